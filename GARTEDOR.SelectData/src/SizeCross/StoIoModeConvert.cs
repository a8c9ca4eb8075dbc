/*
 * Converts stock in/out detail lines to and from a size-across grid. In that grid one view row
 * holds a goods number, Property1 and a colour, with one quantity per size in numbered _Property_N
 * columns. ToViewListByStyle checks the size groups, then ToSize builds one row for each colour
 * that DB returns for a goods number. RestoreToDetail reverses this and emits one detail for each
 * non-empty size cell. Both directions map size position i in sizeGroup to column _Property_(i+1),
 * so the size order must match between the two calls.
 */
using System;
using System.Collections.Generic;
using GARTEDOR.MOD;
using GARTEDOR.MOD.LinQ;


namespace GARTEDOR.SelectData.SizeCross
{
    /// <summary>
    /// StoIo DataModelConvert类
    /// </summary>
    public class StoIoModeConvert
    {
        private const string KeyFormatString = "{0}.{1}.{2}.{3}.{4}.{5}";

        private const string CONST_SEPERATOR = ".";

        private const string SPERATE = ".";

        /// <summary>
        /// Joins the six parts with dots. For example ("A","Red","M","","","") gives "A.Red.M...",
        /// with empty parts kept as empty segments.
        /// </summary>
        public static string CreateKey(string goodsNo, string color, string sizeValue, string property1, string property2, string property3)
        {
            return string.Format(KeyFormatString, goodsNo, color, sizeValue, property1, property2, property3);
        }
        /// <summary>
        /// Passes no stock lookup, so quantities are taken only from the grid cells.
        /// </summary>
        public static StoIoDetailList RestoreToDetail(StoIoDetailViewList poSource, IDictionary<string, string[]> sizeGroup)
        {
            return RestoreToDetail(poSource, sizeGroup, null);
        }
        /// <summary>
        /// 根据不同的显示模式对单据资料进行横排类型的转换
        /// </summary>
        /// <param name="poSource">转换来源</param>
        /// <param name="sizeGroup">商品尺码组映射</param>
        /// <returns>转换目标</returns>
        public static StoIoDetailList RestoreToDetail(StoIoDetailViewList poSource, IDictionary<string, string[]> sizeGroup, GetStockQtyHandle<StoIoDetail> GetStockQty)
        {
            // Only SizeH is handled, so any other style returns this empty list.
            StoIoDetailList result = new StoIoDetailList();
            switch (poSource.Style)
            {
                case DisplayStyle.SizeH:
                    IDictionary<CombineKey, List<StoIoDetailView>> groupingSource = poSource.GroupBy((StoIoDetailView eachView) =>
                    {
                        // Rows missing a goods number or Property1 get a null key instead of a
                        // CombineKey.
                        if (string.IsNullOrEmpty(eachView.GoodsNoOfGoods) || string.IsNullOrEmpty(eachView.Property1)) return null;
                        return new CombineKey(eachView.GoodsNoOfGoods, eachView.Property1);
                    });

                    // Drops groups whose goods number is "." before the colour lookup.
                    Remove(groupingSource);
                    groupingSource.Keys.ForEach(key =>
                    {
                        var colors = DB._Instance.GetColor(key.GoodNo);
                        colors.ForEach((eachColor, idx) =>
                        {
                            // Only the first view row per colour is read, so any later rows with
                            // the same colour in the group are ignored.
                            var uniqueInstance = groupingSource[key].FirstOrDefault(v => v.Color == eachColor);
                            if (uniqueInstance == null) return;
                            // Sizes are read in sizeGroup order. For example, with sizes
                            // {"S","M"}, _Property_1 = "3" and _Property_2 empty, this yields one
                            // detail: size S, quantity 3.
                            sizeGroup[key.GoodNo].ForEach((eachSize, idx2) =>
                            {
                                var qty = Reflect.GetValue(uniqueInstance, "_Property_" + (idx2 + 1));
                                // Empty cells produce no detail line, so zero-width sizes are not
                                // stored.
                                if (qty == null || string.IsNullOrEmpty(qty.ToString())) return;
                                StoIoDetail target = new StoIoDetail();
                                target.Copy(uniqueInstance);
                                target.SizeValue = eachSize;
                                // The cell text must parse as a double, otherwise double.Parse
                                // throws and the whole conversion stops.
                                target.Qty = double.Parse(qty.ToString());
                                if (GetStockQty != null)
                                {
                                    // The optional callback can fill in stock quantity on each new
                                    // detail before it is added.
                                    GetStockQty(target);
                                }
                                result.Add(target);
                            });
                        });
                    });
                    break;
            }
            return result;
        }

        /// <summary>
        /// 根据显示模式转换为ViewList
        /// </summary>
        /// <param name="poSource">原始数据</param>
        /// <param name="sizeGroup">尺码组资料</param>
        /// <param name="style">横排模式</param>

        public static StoIoDetailViewList ToViewListByStyle(StoIoDetailList poSource, IDictionary<string, string[]> sizeGroup, DisplayStyle style)
        {
            // Defaults hasTitle and isSubtotal to true.
            return ToViewListByStyle(poSource, sizeGroup, style, true, true);
        }


        public static StoIoDetailViewList ToViewListByStyle(StoIoDetailList poSource, IDictionary<string, string[]> sizeGroup, DisplayStyle style, bool hasTitle, bool isSubtotal)
        {
            switch (style)
            {
                case DisplayStyle.SizeH:
                case DisplayStyle.SizeT:
                    // Any is used only to visit every key, because the lambda returns false. The
                    // first goods number with an empty size array throws, since ToSize relies on
                    // size index 0 to initialise each row.
                    sizeGroup.Keys.Any(key =>
                    {
                        if (sizeGroup[key].Length == 0)
                        {
                            throw new Exception(string.Format("商品编号{0} 尺码组资料不全。", key));
                        }
                        return false;
                    });
                    if (!PromiseConvert(poSource, sizeGroup, style))
                    {
                        throw new Exception("商品资料不全不能进行尺码横排转换.");
                    }
                    break;
            }

            // For SizeT the checks above run, but no rows are built, so an empty sorted list is
            // returned.
            var targetViewList = new StoIoDetailViewList(style);
            switch (style)
            {
                case DisplayStyle.SizeH:
                    ToSize(poSource, targetViewList, sizeGroup, hasTitle, isSubtotal);
                    break;
            }
            // Rows are added in dictionary and colour order, so this sort sets the final display
            // order.
            StoIoCompare.Sort(targetViewList);
            return targetViewList;
        }

        private static void ToSize(StoIoDetailList poSource, StoIoDetailViewList poTarget, IDictionary<string, string[]> sizeGroup)
        {
            ToSize(poSource, poTarget, sizeGroup, true, true);
        }
        private static void ToSize(StoIoDetailList poSource, StoIoDetailViewList poTarget, IDictionary<string, string[]> sizeGroup, bool hasTitle, bool isSubtal)
        {
            // Details are grouped by goods number plus Property1, so each group becomes one block
            // of colour rows.
            var groupedByKey = poSource.GroupBy(eachDeail => new CombineKey(eachDeail.GoodsNoOfGoods, eachDeail.Property1));
            groupedByKey.Keys.ForEach(eachKey =>
            {
                if (groupedByKey[eachKey].Count == 0) return;
                var colors = DB._Instance.GetColor(eachKey.GoodNo);
                // A row is made for every colour DB lists, even when no detail has that colour.
                // Such a row keeps the copied header fields but has no size quantities.
                colors.ForEach(eachColor =>
                {
                    var soView = new StoIoDetailView();
                    sizeGroup[eachKey.GoodNo].ForEach((eachSize, index) =>
                    {
                        var eachDetail = groupedByKey[eachKey].FirstOrDefault(eachDetail2 => eachDetail2.SizeValue == eachSize && eachDetail2.Color == eachColor);
                        // The first size pass initialises the row from the group's first detail.
                        // It resets amount and SubTotal so the copied values do not carry over
                        // before quantities are filled.
                        if (index == 0)
                        {
                            soView.Copy(groupedByKey[eachKey][0]);
                            Reflect.SetValue(soView, "amount", 0);
                            soView.SubTotal = 0;
                            soView.Color = eachColor;
                            if (ColorCache.ColorDic.ContainsKey(soView.Color))
                            {
                                soView.ColorOfC = ColorCache.ColorDic[soView.Color];
                            }
                            else
                            {
                                // Falls back to the raw colour code when the cache has no display
                                // name for it.
                                soView.ColorOfC = soView.Color;
                            }
                        }
                        if (eachDetail != null)
                        {
                            // Cells with no matching size and colour detail are left unset.
                            Reflect.CopyValue(eachDetail, "Qty", soView, "_Property_" + Convert.ToString(index + 1));
                        }
                    });
                    // Raised once after all size columns are filled, so the subtotal reflects the
                    // complete row.
                    soView.RaiseSubTotalChange();
                    poTarget.Add(soView);
                });
            });
        }

        private static void Remove(IDictionary<CombineKey, List<StoIoDetailView>> source)
        {
            // Keys are copied into a new list first, because removing from a dictionary while
            // enumerating its own Keys would throw.
            new List<CombineKey>(source.Keys).ForEach(Key =>
            {
                if (Key.GoodNo == ".")
                {
                    source.Remove(Key);
                }
            });
        }



        /// <summary>
        /// Groups details by goods number and then by Property1. For SizeH it walks each colour's
        /// details, comparing price and tax rate against the first non-zero price found, and then
        /// returns true.
        /// </summary>
        private static bool PromiseConvert(StoIoDetailList poList, IDictionary<string, string[]> sizeGroup, DisplayStyle style)
        {
            var groupDetails = poList.GroupBy(eachDetail => eachDetail.GoodsNoOfGoods);

            groupDetails.Keys.ForEach(eachKey =>
            {
                var groupByBei = groupDetails[eachKey].GroupBy(eachPO => eachPO.Property1);
                groupByBei.Keys.ForEach(eachClub =>
                {
                    switch (style)
                    {
                        case DisplayStyle.SizeH:
                            var colors = DB._Instance.GetColor(eachKey);
                            colors.ForEach(eachColor =>
                            {
                                double price = 0.0;
                                double txtRate = 0.0;
                                bool isValid = true;
                                // A price of 0.0 also means "not yet set", so a detail with a zero
                                // price lets the next detail's price and tax rate become the
                                // reference.
                                groupByBei[eachClub].While(eachDetail => eachDetail.Color.Equals(eachColor), eachDetail => { if (price == 0.0) { price = eachDetail.Price; txtRate = eachDetail.TaxRate; } else { isValid &= (price == eachDetail.Price); isValid &= (txtRate == eachDetail.TaxRate); } });
                            });
                            break;
                    }
                });
            });
            return true;
        }
    }
}
