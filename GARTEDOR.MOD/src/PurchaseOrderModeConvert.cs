/*
 * Converts between detail rows, one per goods, color and size, and size-across view rows, one per
 * goods, Property1 and color, whose quantities sit in _Property_1, _Property_2, … columns in the
 * order of the goods' size list. ToViewListByStyle validates the color and size lists, pivots
 * details into view rows through ToSize and then sorts them. RestoreToDetail reverses the pivot,
 * turning each filled size column back into a detail copy. Both directions look up colorGroup and
 * sizeGroup by goods number, so size order must be the same when converting out and back.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using GARTEDOR.MOD.LinQ;

namespace GARTEDOR.MOD
{
    public class PurchaseOrderModeConvert
    {
        #region 变量定义
        private const string CONST_SEPERATOR =  ".";
        #endregion
        #region 私有变量
        const string SPERATE = ".";
        #endregion
        #region 公共方法

        public static PurchOrderDetailList RestoreToDetail(
            PurchOrderDetailViewList poSource,
            IDictionary<string, string[]> colorGroup,
            IDictionary<string, string[]> sizeGroup)
        {
            PurchOrderDetailList result = new PurchOrderDetailList();

            switch (poSource.Style)
            {
                case DisplayStyle.尺码横排:
                    // Rows with an empty goods number or Property1 are given a null key.
                    IDictionary<CombineKey, List<PurchOrderDetailView>> groupingSource = poSource.GroupBy(eachView=>{
                        if(string.IsNullOrEmpty(eachView.GoodsNoOfGoods)||string.IsNullOrEmpty(eachView.Property1)) return null;
                    return new CombineKey(eachView.GoodsNoOfGoods, eachView.Property1); 
                    });
                    // Groups whose goods number is exactly "." are dropped before expansion.
                    Remove(groupingSource);
                    groupingSource.Keys.ForEach(key =>
                    {
                        // Both dictionaries must hold every goods number being restored, or the
                        // indexer throws.
                        colorGroup[key.GoodNo].ForEach((eachColor, idx) =>
                        {
                            // Only the first view row carrying this color in the group is
                            // expanded; later duplicates are ignored.
                            PurchOrderDetailView uniqueInstance = groupingSource[key].FirstOrDefault(v => v.Color == eachColor);
                            if (uniqueInstance == null) return;
                            sizeGroup[key.GoodNo].ForEach((eachSize, idx2) =>
                            {
                                // Size position maps to a one-based column, e.g. the second size
                                // in the list is read from _Property_2.
                                object value = uniqueInstance.GetValue("_Property_" + (idx2+1));
                                // Blank cells produce no detail line, so only sizes with a
                                // quantity are restored.
                                if (value == null || string.IsNullOrEmpty(value.ToString())) return;
                                PurchOrderDetail copyIntance = new PurchOrderDetail();
                                copyIntance.Copy(uniqueInstance);
                                copyIntance.SizeValue = eachSize;
                                // Non-numeric cell text makes double.Parse throw a
                                // FormatException.
                                copyIntance.Qty = double.Parse(value.ToString());
                                result.Add(copyIntance);
                            });

                        });

                    });
                    break;
                default:
                    break;
            }
            return result;
        }

        public static PurchOrderDetailViewList ToViewListByStyle(
            PurchOrderDetailList poSource,
            IDictionary<string, string[]> colorGroup,
            IDictionary<string, string[]> sizeGroup,
            IDictionary<string, string> colorDic,
            DisplayStyle style)
        {

            return ToViewListByStyle(poSource, colorGroup, sizeGroup, colorDic, style, true, true);
        }

        public static PurchOrderDetailViewList ToViewListByStyle(
            PurchOrderDetailList poSource,
            IDictionary<string, string[]> colorGroup,
            IDictionary<string, string[]> sizeGroup,
            IDictionary<string, string> colorDic,
            DisplayStyle style,
            bool hasTitle,
            bool isSubtotal)
        {
            switch (style)
            {
                case DisplayStyle.明细方式:
                case DisplayStyle.尺码横排:
                    // Any goods with an empty color or size list aborts the conversion, which also
                    // guarantees ToSize always sees a size at index 0.
                    if (colorGroup.Keys.Any(key => colorGroup[key].Length == 0) ||
                        sizeGroup.Keys.Any(key => sizeGroup[key].Length == 0))
                    {
                        throw new Exception("采购单资料不全不能进行尺码横排转换.");
                    }
                    // The conversion also aborts when PromiseConvert reports false.
                    if (PromiseConvert(poSource, colorGroup, sizeGroup, style) == false)
                    {
                        throw new Exception("采购单资料不全不能进行尺码横排转换.");
                    }
                    break;
            }
            PurchOrderDetailViewList poList = new PurchOrderDetailViewList(style);
            // Only the size-across style fills the list; other styles return an empty list tagged
            // with that style.
            switch (style)
            {
                case DisplayStyle.尺码横排:
                    ToSize(poSource, poList, colorGroup, sizeGroup, colorDic,hasTitle,isSubtotal);
                    break;
                default:
                    break;
            }
            PurchOrderCompare.Sort(poList);
            return poList;
        }
        #endregion
        #region 私有方法

        private static void ToSize(PurchOrderDetailList poSource,
            PurchOrderDetailViewList poTarget,
            IDictionary<string, string[]> colorGroup,
            IDictionary<string, string[]> sizeGroup,
            IDictionary<string, string> colorDic)
        {

            // Convenience overload that passes true for both the title and subtotal switches.
            ToSize(poSource, poTarget, colorGroup, sizeGroup, colorDic, true, true);
        }
        private static void ToSize(PurchOrderDetailList poSource,
            PurchOrderDetailViewList poTarget,
            IDictionary<string, string[]> colorGroup,
            IDictionary<string, string[]> sizeGroup,
            IDictionary<string, string> colorDic,
            bool hasTitle,
            bool isSubTotal)
        {
            IDictionary<CombineKey, List<PurchOrderDetail>> groupedByKey = 
                poSource.GroupBy(eachDeail=> 
                { return new CombineKey( eachDeail.GoodsNoOfGoods , eachDeail.Property1); });
            // Each goods and Property1 group yields one view row per color in that goods' color
            // list, even when no detail has that color.
            groupedByKey.Keys.ForEach(eachKey =>
            {
                if (groupedByKey[eachKey].Count == 0) return;
                colorGroup[eachKey.GoodNo].ForEach(eachColor =>
                {
                    PurchOrderDetailView soView = new PurchOrderDetailView();
                    sizeGroup[eachKey.GoodNo].ForEach((eachSize, index) =>
                    {
                        // Finds the detail for this size and color; it can be null, which leaves
                        // that size column empty.
                        PurchOrderDetail eachDetail = groupedByKey[eachKey].FirstOrDefault(
                            eachDetail2 => eachDetail2.SizeValue == eachSize &&
                                           eachDetail2.Color == eachColor);
                        // The first size initialises the row from the group's first detail, so
                        // this runs before any quantity is copied; amount and SubTotal are then
                        // reset to 0.
                        if (index == 0)
                        {
                            soView.Copy(groupedByKey[eachKey][0]);
                            soView.SetValue("amount", 0);
                            soView.SubTotal = 0;
                            soView.Color = eachColor;
                            if (colorDic.ContainsKey(soView.Color))
                            {
                                // The display color comes from colorDic, falling back to the color
                                // code itself when it has no entry.
                                soView.ColorOfC = colorDic[soView.Color];
                            }
                            else
                            {
                                soView.ColorOfC = soView.Color;
                            }
                        }
                        // The quantity lands in the column for this size's position, e.g. the
                        // third size writes _Property_3.
                        if (eachDetail != null) eachDetail.CopyValue("Qty", soView, "_Property_" + (index + 1).ToString());

                    });
                    // Raised once per row, only after every size column has been written.
                    soView.RaiseSubTotalChange();
                    poTarget.Add(soView);
                });
            });
        }

        private static void Remove(IDictionary<CombineKey, List<PurchOrderDetailView>> source)
        {
            // Keys are copied into a new list first, because removing entries while enumerating
            // the dictionary's own key collection would fail.
            new List<CombineKey>(source.Keys).ForEach(Key =>
            {
                if (Key.GoodNo == @".")
                {
                    source.Remove(Key);
                }
            });
        }

        private static bool PromiseConvert(PurchOrderDetailList poList,
            IDictionary<string, string[]> colorGroup,
            IDictionary<string, string[]> sizeGroup,
            DisplayStyle style)
        {
            // Groups details by goods number, then by Property1, and for each color in the
            // size-across style checks that the lines carry one price and one tax rate.
            var groupDetails = poList.GroupBy(eachDetail => eachDetail.GoodsNoOfGoods);
            groupDetails.Keys.ForEach(eachKey =>
            {
                var groupByBei = groupDetails[eachKey].GroupBy(eachPO => eachPO.Property1);
                groupByBei.Keys.ForEach(eachClub =>
                {
                    switch (style)
                    {
                        case DisplayStyle.尺码横排:
                            colorGroup[eachKey].ForEach(eachColor =>
                            {
                                double price = 0.0;
                                double taxRate = 0.0;
                                bool isValid = true;
                                // The details are passed through While with a color-match
                                // predicate and the check action.
                                groupByBei[eachClub].While(eachDetail => eachDetail.Color.Equals(eachColor), eachDetail =>
                                {
                                    // The first price seen becomes the reference while it is still
                                    // 0.0, so a zero-priced line is followed by the next price.
                                    if (price == 0.0)
                                    {
                                        price = eachDetail.Price;
                                        taxRate = eachDetail.TaxRate;

                                    }
                                    else
                                    {
                                        // Any mismatch clears isValid for good, e.g. prices 10,
                                        // 10, 12 end with isValid false.
                                        isValid &= price == eachDetail.Price;
                                        isValid &= taxRate == eachDetail.TaxRate;
                                    }
                                });
                            });
                            break;
                    }
                });

            });
            return true;
        }
        #endregion
    }
}
