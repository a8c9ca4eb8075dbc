/*
 * Converts stock in/out details between two shapes: a flat list with one row per goods, color and
 * size, and a size-across view with one row per goods number, Property1 and color, where each
 * size's quantity sits in a _Property_N column. A size's column is its position in sizeGroup for
 * that goods plus one, so the same sizeGroup must be used in both directions. ToViewListByStyle
 * validates the color and size groups, pivots through ToSize and sorts with StoIoCompare, and
 * RestoreToDetail reverses the pivot. Only the size-across style converts anything; the detail
 * style yields an empty result.
 */
using System;
using System.Collections.Generic;
using GARTEDOR.MOD.LinQ;

namespace GARTEDOR.MOD
{
	/// <summary>
	/// 过时类，用VIDAR.SelectData.SizCross.StoIoModeConvert代替
	/// </summary>
	[Obsolete("过时类，用VIDAR.SelectData.SizCross.StoIoModeConvert代替")]
    public class StoIoModeConvert2
    {
        /// <summary>
        /// CreateKey joins its six parts with dots in this fixed order: goods, color, size, then
        /// Property1 to Property3.
        /// </summary>
        private const string KeyFormatString = "{0}.{1}.{2}.{3}.{4}.{5}";
        private const string CONST_SEPERATOR = ".";
        private const string SPERATE = ".";

        public static string CreateKey(string goodsNo, string color, string sizeValue, string property1, string property2, string property3)
        {
            return string.Format(KeyFormatString, goodsNo, color, sizeValue, property1, property2, property3);
        }

        public static StoIoDetailList RestoreToDetail(StoIoDetailViewList poSource, IDictionary<string, string[]> colorGroup, IDictionary<string, string[]> sizeGroup)
        {
            // Passes no stock callback, so restored details carry only what is copied from the
            // view rows.
            return RestoreToDetail(poSource, colorGroup, sizeGroup, null);
        }

        /// <summary>
        /// Unpivots size-across view rows into one detail per filled size cell, and returns an
        /// empty list for any other style. Colors and sizes are walked in colorGroup and sizeGroup
        /// order, which fixes the order of the result.
        /// </summary>
        public static StoIoDetailList RestoreToDetail(StoIoDetailViewList poSource, IDictionary<string, string[]> colorGroup, IDictionary<string, string[]> sizeGroup, GetStockQtyHandle<StoIoDetail> GetStockQty)
        {
            #region 变量
            StoIoDetailList result = new StoIoDetailList();
            #endregion

            DisplayStyle style = poSource.Style;
            switch (style)
            {
                case DisplayStyle.明细方式:
                    break;
                case DisplayStyle.尺码横排:                    
                    var groupingSource = poSource.GroupBy(eachView =>
                    {
                        // A row with no goods number or no Property1 is grouped under a null key
                        // rather than under its own key.
                        if (string.IsNullOrEmpty(eachView.GoodsNoOfGoods) || string.IsNullOrEmpty(eachView.Property1)) return null;
                        return new CombineKey(eachView.GoodsNoOfGoods, eachView.Property1);
                    });
                    Remove(groupingSource);
                    groupingSource.Keys.ForEach(key =>
                    {
                        // Indexing colorGroup and sizeGroup by the goods number throws if either
                        // dictionary has no entry for it.
                        colorGroup[key.GoodNo].ForEach((eachColor, idx) =>
                        {
                            // Only the first row of each color in a group is read, so other rows
                            // with the same color add nothing.
                            var uniqueInstance = groupingSource[key].FirstOrDefault(v => v.Color == eachColor);                            
                            if (uniqueInstance == null) return;

                            sizeGroup[key.GoodNo].ForEach((eachSize, idx2) =>
                            {
                                // Size index 0 maps to _Property_1. With sizes S, M and L, and
                                // _Property_2 holding 3, a detail with size M and quantity 3 is
                                // produced.
                                object qty = Reflect.GetValue(uniqueInstance, "_Property_" + (idx2 + 1));
                                // Empty cells produce no detail, so unfilled sizes are absent from
                                // the result.
                                if (qty == null || string.IsNullOrEmpty(qty.ToString())) return;

                                StoIoDetail detail = new StoIoDetail();
                                detail.Copy(uniqueInstance);
                                detail.SizeValue = eachSize;
                                // Double.Parse throws on cell text that is not a number in the
                                // current culture's format.
                                detail.Qty = Double.Parse(qty.ToString());
                                if (GetStockQty != null)
                                {
                                    // The callback runs on each detail after its size and quantity
                                    // are set and before it is added, so it can fill stock figures
                                    // from them.
                                    GetStockQty(detail);
                                }
                                result.Add(detail);
                            });
                        });
                    });
                    break;
                default:
                    break;
            }
            return result;
        }

        public static StoIoDetailViewList ToViewListByStyle(StoIoDetailList poSource, IDictionary<string, string[]> colorGroup, IDictionary<string, string[]> sizeGroup, IDictionary<string, string> colorDic, DisplayStyle style)
        {
            // Defaults both hasTitle and isSubtotal to true.
            return ToViewListByStyle(poSource, colorGroup, sizeGroup, colorDic, style, true, true);
        }

        /// <summary>
        /// Builds the view list. For both named styles, every goods number's color and size groups
        /// must be non-empty and PromiseConvert must pass, or an exception is thrown. Only the
        /// size-across style then fills rows, and the result is sorted before it is returned.
        /// </summary>
        public static StoIoDetailViewList ToViewListByStyle(StoIoDetailList poSource, IDictionary<string, string[]> colorGroup, IDictionary<string, string[]> sizeGroup, IDictionary<string, string> colorDic, DisplayStyle style, bool hasTitle, bool isSubtotal)
        {
            #region Check
            switch (style)
            {
                case DisplayStyle.明细方式:
                case DisplayStyle.尺码横排:                    
                    if(colorGroup.Keys.Any(key => colorGroup[key].Length == 0)) 
                    {
                        throw new Exception("颜色组资料不全。");
                    }
                    // Any is used only as a loop here. The predicate throws on the first empty
                    // size group and otherwise returns false, so every key is visited.
                    sizeGroup.Keys.Any(key => 
                    {
                        if (sizeGroup[key].Length == 0)
                        {
                            throw new Exception(string.Format("商品编号{0} 尺码组资料不全。", key));
                        }
                        return false;
                    });                    
                    if (!PromiseConvert(poSource, colorGroup, sizeGroup, style))
                    {
                        throw new Exception("商品资料不全不能进行尺码横排转换.");
                    }
                    break;
                default:
                    break;
            }
            #endregion
            StoIoDetailViewList result = new StoIoDetailViewList(style);
            #region Fill Here
            switch (style)
            {
                case DisplayStyle.明细方式:
                    break;
                case DisplayStyle.尺码横排:
                    ToSize(poSource, result, colorGroup, sizeGroup, colorDic, hasTitle, isSubtotal);                    
                    break;
                default:
                    break;
            }
            #endregion
            StoIoCompare.Sort(result);
            return result;
        }

        private static void ToSize(StoIoDetailList poSource, StoIoDetailViewList poTarget, IDictionary<string, string[]> colorGroup, IDictionary<string, string[]> sizeGroup, IDictionary<string, string> colorDic)
        {
            ToSize(poSource, poTarget, colorGroup, sizeGroup, colorDic, true, true);
        }

        /// <summary>
        /// Pivots details into view rows. It makes one row for every color listed in colorGroup for
        /// each goods number and Property1 group, including colors with no details, whose size
        /// cells are left unset.
        /// </summary>
        private static void ToSize(StoIoDetailList poSource, StoIoDetailViewList poTarget, IDictionary<string, string[]> colorGroup, IDictionary<string, string[]> sizeGroup, IDictionary<string, string> colorDic, bool hasTitle, bool isSubtal)
        {
            var groupedByKey = poSource.GroupBy(eachDeail => new CombineKey(eachDeail.GoodsNoOfGoods, eachDeail.Property1));
            groupedByKey.Keys.ForEach(eachKey =>
            {
                if (groupedByKey[eachKey].Count == 0) return;

                colorGroup[eachKey.GoodNo].ForEach(eachColor =>
                {
                    StoIoDetailView soView = new StoIoDetailView();
                    sizeGroup[eachKey.GoodNo].ForEach(
                        (eachSize, index) =>
                        {
                            StoIoDetail eachDetail = groupedByKey[eachKey].FirstOrDefault(v => v.SizeValue == eachSize && v.Color == eachColor);
                            if (index == 0)
                            {
                                // On the first size, the row takes its shared fields from the
                                // group's first detail, whatever that detail's color is. Then
                                // amount and SubTotal are zeroed and the color is replaced with
                                // the one being built.
                                soView.Copy(groupedByKey[eachKey][0]);
                                Reflect.SetValue(soView, "amount", 0);
                                soView.SubTotal = 0;
                                soView.Color = eachColor;
                                // The color name comes from colorDic when it has an entry;
                                // otherwise the color code itself is shown.
                                if (colorDic.ContainsKey(soView.Color))
                                {
                                    soView.ColorOfC = colorDic[soView.Color];
                                }
                                else
                                {
                                    soView.ColorOfC = soView.Color;
                                }
                            }
                            // When several details share a size and color, only the first one's
                            // Qty fills the cell.
                            if (eachDetail != null)
                                Reflect.CopyValue(eachDetail, "Qty", soView, "_Property_" + (index + 1).ToString());
                        });
                    // Called once per row, after every size cell has been written and before the
                    // row is added.
                    soView.RaiseSubTotalChange(); 
                    poTarget.Add(soView);                   
                });
            });
        }

        private static void Remove(IDictionary<CombineKey, List<StoIoDetailView>> source)
        {
            new List<CombineKey>(source.Keys).ForEach(Key =>
                {
                    // Only the exact goods number "." is removed. The keys are copied first,
                    // because removing from a dictionary while enumerating its Keys throws.
                    if (Key.GoodNo == ".")
                    {
                        source.Remove(Key);
                    }
                });
        }

        /// <summary>
        /// Walks details by goods number, then Property1, then each color from colorGroup,
        /// comparing the Price and TaxRate of the visited details against the first ones recorded.
        /// Under the size-across style it indexes colorGroup for every goods number in the list, so
        /// a goods number with no color group throws here.
        /// </summary>
        private static bool PromiseConvert(StoIoDetailList poList, IDictionary<string, string[]> colorGroup, 
                                            IDictionary<string, string[]> sizeGroup, DisplayStyle style)
        { 
            var groupDetails =
                poList.GroupBy(eachDetail => eachDetail.GoodsNoOfGoods);
            groupDetails.Keys.ForEach(eachKey =>
            {
                var groupByBei = groupDetails[eachKey].GroupBy(eachPO => eachPO.Property1);
                groupByBei.Keys.ForEach(eachClub =>
                {                    
                    switch (style)
                    {
                        case DisplayStyle.明细方式:
                            break;
                        case DisplayStyle.尺码横排:
                            colorGroup[eachKey].ForEach(eachColor =>
                                {
                                    double price = 0;
                                    double taxRate = 0;
                                    bool isValid = true;
                                    groupByBei[eachClub].While(eachDetail => eachDetail.Color.Equals(eachColor),
                                        eachDetail =>
                                        {
                                            // A price of zero counts as not yet recorded, so the
                                            // next detail's price and tax rate are taken instead
                                            // of compared.
                                            if (price == 0)
                                            {
                                                price = eachDetail.Price;
                                                taxRate = eachDetail.TaxRate;
                                            }
                                            else
                                            {
                                                isValid &= price == eachDetail.Price;
                                                isValid &= taxRate == eachDetail.TaxRate;
                                            }
                                        });
                                });
                            break;
                        default:
                            break;
                    }
                });
            });
            return true;
        }
    }
}
