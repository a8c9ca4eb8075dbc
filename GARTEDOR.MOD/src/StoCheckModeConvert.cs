/*
 * Converts stock-check details between one record per size and a size-across layout, where each
 * row holds one goods number, first property and color, with one quantity column per size.
 * ToViewListByStyle checks the color and size groups and then has ToSize build the wide rows.
 * RestoreToDetail reverses this, splitting each filled size column back into its own detail. Both
 * directions share one mapping: the size at position n in a goods number's size group sits in the
 * view field _Property_{n+1}, and its stock quantity in _StockQty_{n+1}. Styles other than the
 * size-across one give empty results.
 */
using System;
using System.Collections.Generic;
using System.Data;
using GARTEDOR.MOD.LinQ;

namespace GARTEDOR.MOD
{
    /// <summary>
    /// 盘点单型态转换 业务类
    /// </summary>
    public class StoCheckModeConvert
    {
        #region Members
        private const string CONST_SEPERATOR = ".";
        /// <summary>
        /// Six dot-separated parts in CreateKey's argument order; for example goods G1, color Red,
        /// size M, property A and two empty properties give "G1.Red.M.A..".
        /// </summary>
        private const string KeyFormatString = "{0}.{1}.{2}.{3}.{4}.{5}";
        /// <summary>
        /// 简化书写
        /// </summary>
        private const string SPERATE = ".";
        #endregion

        #region  Methods
        /// <summary>
        /// Restores with no stock-quantity callback and no change handler.
        /// </summary>
        public static StoCheckDetailList RestoreToDetail(StoCheckDetailViewList poSource, IDictionary<string, string[]> colorGroup, IDictionary<string, string[]> sizeGroup)
        {
            return RestoreToDetail(poSource, colorGroup, sizeGroup, null);
        }

        /// <summary>
        /// Restores with no stock-quantity callback.
        /// </summary>
        public static StoCheckDetailList RestoreToDetail(StoCheckDetailViewList poSource, IDictionary<string, string[]> colorGroup, IDictionary<string, string[]> sizeGroup, StoCheckDetail.ChangedHandler Changed)
        {
            return RestoreToDetail(poSource, colorGroup, sizeGroup, null, Changed);
        }

        /// <summary>
        /// Rebuilds one detail per filled size cell from size-across view rows, reading the layout
        /// from poSource.Style. Any other style returns an empty list. Each new detail gets Changed
        /// attached, and GetStockQty is called on it when a callback is given.
        /// </summary>
        public static StoCheckDetailList RestoreToDetail(StoCheckDetailViewList poSource, IDictionary<string, string[]> colorGroup, IDictionary<string, string[]> sizeGroup, GetStockQtyHandle<StoCheckDetail> GetStockQty, StoCheckDetail.ChangedHandler Changed)
        {
            StoCheckDetailList result = new StoCheckDetailList();
            DisplayStyle style = poSource.Style;
            switch (style)
            {
                case DisplayStyle.尺码横排:
                    // Rows are grouped by goods number plus first property; a row lacking either
                    // gets a null key.
                    IDictionary<CombineKey, List<StoCheckDetailView>> groupingSource =
                        poSource.GroupBy<StoCheckDetailView, CombineKey>(delegate(StoCheckDetailView eachView)
                        {
                            // 如果没有商品或者没有属性1， 那么认为这个row无效
                            if (string.IsNullOrEmpty(eachView.GoodsNoOfG) || string.IsNullOrEmpty(eachView.Property1))
                                return null;

                            // 成立的
                            return new CombineKey(eachView.GoodsNoOfG, eachView.Property1);
                        });
                    // 移除
                    Remove(groupingSource);
                    groupingSource.Keys.ForEach(delegate(CombineKey key)
                    {
                        // Colors are walked in colorGroup order, and the first view row in the
                        // group with that color supplies the cells.
                        colorGroup[key.GoodNo].ForEach(delegate(string eachColor, int idx)
                        {
                            StoCheckDetailView uniqueInstance = groupingSource[key].FirstOrDefault(delegate(StoCheckDetailView v) { return v.Color == eachColor; });
                            sizeGroup[key.GoodNo].ForEach(delegate(string eachSize, int idx2)
                            {
                                // The size's position picks the column: the third size in the
                                // goods number's size group is read from _Property_3.
                                object eachQty = Reflect.GetValue(uniqueInstance, "_Property_" + (idx2 + 1));

                                // Blank cells produce no detail. For sizes S, M, L with cells "2",
                                // "" and "5", the result is two details: S with 2 and L with 5.
                                if (eachQty == null || string.IsNullOrEmpty(eachQty.ToString()))
                                    return;

                                StoCheckDetail newDetail = new StoCheckDetail();
                                // Shared fields come from the view row first, and the size and
                                // quantity then overwrite them.
                                newDetail.Copy(uniqueInstance);
                                newDetail.Changed += Changed;
                                newDetail.SizeValue = eachSize;
                                // double.Parse uses the current culture and throws FormatException
                                // on non-numeric text.
                                newDetail.CheckQty = double.Parse(eachQty.ToString());
                                if (GetStockQty != null)
                                {
                                    // The callback gets the finished detail, after size and
                                    // quantity are set.
                                    GetStockQty(newDetail);
                                }
                                result.Add(newDetail);
                            });
                        });
                    });

                    break;
                default:
                    break;
            }

            return result;
        }

        public static string CreateKey(string goodsNo, string color, string sizeValue, string property1, string property2, string property3)
        {
            return string.Format(KeyFormatString, goodsNo, color, sizeValue, property1, property2, property3);
        }

        /// <summary>
        /// Converts with no stock-quantity callback.
        /// </summary>
        public static StoCheckDetailViewList ToViewListByStyle(StoCheckDetailList poSource, IDictionary<string, string[]> colorGroup, IDictionary<string, string[]> sizeGroup, DisplayStyle style, bool hasTitle, bool isSubtotal)
        {
            return ToViewListByStyle(poSource, colorGroup, sizeGroup, style, null, hasTitle, isSubtotal);
        }

        /// <summary>
        /// Checks the groups for the detail and size-across styles, then builds rows only for the
        /// size-across style; every other style returns an empty list tagged with that style.
        /// </summary>
        public static StoCheckDetailViewList ToViewListByStyle(StoCheckDetailList poSource, IDictionary<string, string[]> colorGroup, IDictionary<string, string[]> sizeGroup, DisplayStyle style, GetStockQtyHandle<StoCheckDetail> GetStockQty,bool hasTitle, bool isSubtotal)
        {
            switch (style)
            {
                case DisplayStyle.明细方式:
                case DisplayStyle.尺码横排:
                    // Any goods number with an empty color list stops the conversion with a
                    // general message.
                    if (colorGroup.Keys.Any(
                        delegate(string key)
                        {
                            return colorGroup[key].Length == 0;
                        })
                        )
                    {
                        throw new Exception("颜色组资料不全。");
                    }
                    // The predicate itself throws for the first goods number with an empty size
                    // list and names it in the message. Otherwise it returns false, so the result
                    // of Any is not used.
                    if (sizeGroup.Keys.Any(
                        delegate(string key)
                        {
                            if (sizeGroup[key].Length == 0)
                            {
                                throw new Exception(string.Format("商品编号{0} 尺码组资料不全。", key));
                            }
                            return false;
                        })
                        )
                        ;
                    if (!PromiseConvert(poSource, colorGroup, sizeGroup, style))
                    {
                        throw new Exception("商品资料不全不能进行尺码横排转换。");
                    }
                    break;
                default:
                    break;
            }

            // The list keeps the style, which RestoreToDetail later reads back through Style.
            StoCheckDetailViewList result = new StoCheckDetailViewList(style);
            switch (style)
            {
                case DisplayStyle.尺码横排:
                    ToSize(poSource, result, colorGroup, sizeGroup, GetStockQty, hasTitle, isSubtotal);
                    break;
                default:
                    break;
            }

            return result;
        }

        /// <summary>
        /// Builds rows with titles and subtotals on and passes no stock-quantity callback.
        /// </summary>
        private static void ToSize(StoCheckDetailList poSource, StoCheckDetailViewList poTarget, IDictionary<string, string[]> colorGroup, IDictionary<string, string[]> sizeGroup, GetStockQtyHandle<StoCheckDetail> GetStockQty)
        {
            ToSize(poSource, poTarget, colorGroup, sizeGroup, null, true, true);
        }

        /// <summary>
        /// Groups details by goods number plus first property and emits one view row per color of
        /// that goods number. Each size column is filled from the detail whose size and color both
        /// match.
        /// </summary>
        private static void ToSize(StoCheckDetailList poSource, StoCheckDetailViewList poTarget, IDictionary<string, string[]> colorGroup, IDictionary<string, string[]> sizeGroup, GetStockQtyHandle<StoCheckDetail> GetStockQty,bool hasTitle,bool isSubtal)
        {
            IDictionary<CombineKey, List<StoCheckDetail>> groupedByKey = poSource.GroupBy<StoCheckDetail, CombineKey>(delegate(StoCheckDetail eachDeail) { return new CombineKey(eachDeail.GoodsNoOfG, eachDeail.Property1); });

            groupedByKey.Keys.ForEach(delegate(CombineKey eachKey)
            {
                // 空情况不在这里管
                if (groupedByKey[eachKey].Count == 0)
                {
                    return;
                }
                // A row is added for every color in the group, even when no detail has that color;
                // its size cells then stay unset.
                colorGroup[eachKey.GoodNo].ForEach(delegate(string eachColor)
               {
                   StoCheckDetailView soView = new StoCheckDetailView();
                   sizeGroup[eachKey.GoodNo].ForEach(
                       delegate(string eachSize, int index)
                       {
                           StoCheckDetail soDetail = groupedByKey[eachKey].FirstOrDefault(delegate(StoCheckDetail eachDetail) { return eachDetail.SizeValue == eachSize && eachDetail.Color == eachColor; });
                           // Shared fields are set only on the first size pass. This relies on the
                           // size list being non-empty, which ToViewListByStyle checks beforehand.
                           if (index == 0)
                           {
                               soView.Copy(groupedByKey[eachKey][0]);
                               // Amount and subtotal are zeroed so the copied detail's totals are
                               // not carried into the row.
                               Reflect.SetValue(soView, "amount", 0); soView.SubTotal = 0;
                               soView.Color = eachColor;
                           }
                           if (soDetail != null)
                           {
                               // The detail's CheckQty goes into the column for this size's
                               // position. With sizes S, M, L, a detail of size M fills
                               // _Property_2 and _StockQty_2.
                               Reflect.CopyValue(soDetail, "CheckQty", soView, "_Property_" + (index + 1));
                               
                               object eachStockQty = Reflect.GetValue(soDetail, "StockQty");
                               Reflect.SetValue(soView, "_StockQty_" + (index + 1), eachStockQty);
                           }
                       });
                   // The subtotal change is raised once, after all size columns are written.
                   soView.RaiseSubTotalChange();
                   poTarget.Add(soView);
               });

            });
        }

        private static void Remove(IDictionary<CombineKey, List<StoCheckDetailView>> source)
        {
            new List<CombineKey>(source.Keys).ForEach(delegate(CombineKey Key)
            {
                // Drops groups whose goods number is a bare "."; the keys are copied first, so
                // entries can be removed from the dictionary on the way.
                if (Key.GoodNo == ".")
                {
                    source.Remove(Key);
                }
            });
        }

        /// <summary>
        /// Groups details by goods number and then by first property. For the size-across style it
        /// walks each color of the goods number and compares detail prices through the While
        /// helper, and it returns true once the walk completes.
        /// </summary>
        private static bool PromiseConvert(StoCheckDetailList poList, IDictionary<string, string[]> colorGroup, IDictionary<string, string[]> sizeGroup, DisplayStyle style)
        {
            IDictionary<string, List<StoCheckDetail>> groupDetails = poList.GroupBy<StoCheckDetail, string>(delegate(StoCheckDetail eachDetail)
            {
                return eachDetail.GoodsNoOfG;
            });
            groupDetails.Keys.ForEach(delegate(string eachKey)
            {
                IDictionary<string, List<StoCheckDetail>> groupByBei = groupDetails[eachKey].GroupBy<StoCheckDetail, string>(delegate(StoCheckDetail eachPO)
                {
                    return eachPO.Property1;
                });
                groupByBei.Keys.ForEach(delegate(string eachClub)
                {
                    switch (style)
                    {
                        case DisplayStyle.尺码横排:
                            colorGroup[eachKey].ForEach(delegate(string eachColor)
                            {
                                double price = 0;
                                bool isValid = true;
                                groupByBei[eachClub].While(delegate(StoCheckDetail eachDetail) { return eachDetail.Color.Equals(eachColor); }
                                    , delegate(StoCheckDetail eachDetail)
                                    {
                                        if (price == 0)
                                        {
                                            price = eachDetail.Price;
                                            return;
                                        }
                                        isValid = isValid && price == eachDetail.Price;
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
        #endregion
    }
}
