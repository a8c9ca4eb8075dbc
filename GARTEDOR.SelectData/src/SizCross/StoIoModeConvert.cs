/*
 * Converts stock in/out detail rows, each carrying one size and quantity, into size-across view
 * rows, one per goods number, Property1 and color, and converts such views back into details. In a
 * view row, each size's quantity sits in a numbered _Property_N field. Size order comes from the
 * caller's sizeGroup dictionary keyed by goods number, and color order from DB._Instance.GetColor,
 * with the N-th size of a group mapping to _Property_N. Only DisplayStyle.Multi produces rows in
 * either direction, and other styles yield empty lists. Field access goes through Reflect with
 * member-name strings, so the view's member names must match those strings.
 */
using System;
using System.Data;
using System.Collections.Generic;
using GARTEDOR.MOD;

using System.Collections;
using GARTEDOR.MOD.LinQ;
using GARTEDOR.SelectData.SizeCross;

namespace GARTEDOR.SelectData.SizCross
{
    /// <summary>
    /// 出入库单对象转换. 将Detail对象转换为View(尺码横排)对象
    /// </summary>
    public class StoIoModeConvert
    {
        private const string KeyFormatString = "{0}.{1}.{2}.{3}.{4}.{5}";
        private const string CONST_SEPERATOR = ".";
        private const string SPERATE = ".";

        /// <summary>
        /// 生成Hash用的Key
        /// </summary>
        /// <param name="goodsNo"></param>
        /// <param name="color"></param>
        /// <param name="sizeValue"></param>
        /// <param name="property1"></param>
        /// <param name="property2"></param>
        /// <param name="property3"></param>
        /// <returns></returns>
        public static string CreateKey(string goodsNo, string color, string sizeValue
            , string property1, string property2, string property3)
        {
            // Joins the six parts with dots. For example, ("A1", "Red", "M", "", "", "") gives
            // "A1.Red.M...".
            return string.Format(KeyFormatString
                , goodsNo
                , color
                , sizeValue
                , property1, property2, property3);
        }
        /// <summary>
        /// 数据转换对象
        /// </summary>
        /// <param name="poSource"></param>
        /// <returns></returns>
        public static StoIoDetailList RestoreToDetail(StoIoDetailViewList poSource, IDictionary<string, string[]> sizeGroup)
        {
            // Runs the same conversion without a stock-quantity callback.
            return RestoreToDetail(poSource, sizeGroup, null);
        }
        /// <summary>
        /// 数据转换对象
        /// </summary>
        /// <param name="poSource"></param>
        /// <returns></returns>
        public static StoIoDetailList RestoreToDetail(StoIoDetailViewList poSource, IDictionary<string, string[]> sizeGroup
            ,GetStockQtyHandle<StoIoDetail> GetStockQty)
        {
            // The result starts empty and is returned empty for any style other than Multi.
            StoIoDetailList result = new StoIoDetailList();

            DisplayStyle displayStyle = poSource.Style;

            switch (displayStyle)
            {
                case DisplayStyle.Multi:
                    {
                        // Groups views by goods number plus Property1. A view missing either value
                        // gets a null key.
                        IDictionary<CombineKey, List<StoIoDetailView>> groupingSource = poSource.GroupBy(eachView =>
                        {
                            if (string.IsNullOrEmpty(eachView.GoodsNoOfGoods) || string.IsNullOrEmpty(eachView.Property1))
                                return null;
                            return new CombineKey(eachView.GoodsNoOfGoods, eachView.Property1);
                        });
                        // Drops any group whose goods number is "." before conversion.
                        Remove(groupingSource);

                        groupingSource.Keys.ForEach(key =>
                        {
                            // Colors are walked in the order DB._Instance.GetColor returns them.
                            // For each color, only the first view in the group with that color is
                            // converted, so further views of the same color are ignored. A color
                            // with no view produces nothing.
                            string[] colors = DB._Instance.GetColor(key.GoodNo);
                            colors.ForEach((eachColor, idx) =>
                            {
                                StoIoDetailView uniqueInstance
                                    = groupingSource[key].FirstOrDefault(v => v.Color == eachColor);
                                if (uniqueInstance == null)
                                    return;

                                // sizeGroup must contain the goods number, or the dictionary
                                // indexer throws. Size index i reads _Property_(i+1). For example,
                                // with sizes S, M, L and a view holding "2", "" and "5", two
                                // details are produced: S with Qty 2 and L with Qty 5, and the
                                // empty cell is skipped.
                                sizeGroup[key.GoodNo].ForEach((eachSize, idx2) =>
                                {
                                    object qty = Reflect.GetValue(uniqueInstance, "_Property_" + (idx2 + 1).ToString());
                                    if (qty == null ||
                                        string.IsNullOrEmpty(qty.ToString()))
                                        return;

                                    StoIoDetail newDetail = new StoIoDetail();
                                    // Each new detail first copies the view's other values, then
                                    // overrides size and quantity. A non-numeric cell makes
                                    // double.Parse throw.
                                    newDetail.Copy(uniqueInstance);
                                    newDetail.SizeValue = eachSize;
                                    newDetail.Qty = double.Parse(qty.ToString());
                                    // The optional callback runs on each detail before it is
                                    // added, so it sees the final size and quantity.
                                    if (GetStockQty != null)
                                    {
                                        GetStockQty(newDetail);
                                    }
                                    result.Add(newDetail);
                                });
                            });
                        });
                    }
                    break;
                case DisplayStyle.ClubDispatch:
                    {
                        break;
                    }
            }

            return result;
        }

        /// <summary>
        /// 转换列表式布局
        /// </summary>
        /// <param name="poSource">细节集</param>
        public static StoIoDetailViewList ToViewListByStyle(
            StoIoDetailList poSource
            , IDictionary<string, string[]> sizeGroup
            , DisplayStyle style)
        {
            // Defaults both hasTitle and isSubtotal to true.
            return ToViewListByStyle(poSource, sizeGroup, style, true, true);
        }
        /// <summary>
        /// 转换列表式布局
        /// </summary>
        /// <param name="poSource">细节集</param>
        public static StoIoDetailViewList ToViewListByStyle(
            StoIoDetailList poSource
            , IDictionary<string, string[]> sizeGroup
            , DisplayStyle style, bool hasTitle, bool isSubtotal)
        {
            switch (style)
            {
                // SizeDispatch falls through to Multi, so both styles get the size-group and
                // PromiseConvert checks, even though only Multi is converted below.
                case DisplayStyle.SizeDispatch:

                case DisplayStyle.Multi:
                    // Any is used here as a loop: the lambda always returns false, so every key is
                    // visited, and the first goods number with an empty size group throws. This
                    // also guarantees that ToSize's index-0 initialisation runs for every row it
                    // builds.
                    sizeGroup.Keys.Any(key =>
                    {
                        if (sizeGroup[key].Length == 0)
                        {
                            throw new Exception(string.Format("商品编号{0} 尺码组资料不全。", key));
                        }
                        return false;
                    });

                    if (!PromiseConvert(poSource, sizeGroup,style))
                    {
                        throw new Exception("商品资料不全不能进行尺码横排转换.");
                    }

                    break;
            }


            // For styles other than Multi, this list stays empty but is still sorted and returned.
            StoIoDetailViewList resultView = new StoIoDetailViewList(style);
            switch (style)
            {
                case DisplayStyle.Multi:
                    ToSize(poSource, resultView, sizeGroup, hasTitle, isSubtotal);
                    break;
                case DisplayStyle.ClubDispatch:
                    break;
            }
            StoIoCompare.Sort(resultView);
            return resultView;
        }

        private static void ToSize(StoIoDetailList poSource, StoIoDetailViewList poTarget, IDictionary<string, string[]> sizeGroup)
        {
            // Defaults both flags to true.
            ToSize(poSource, poTarget, sizeGroup, true, true);
        }
        private static void ToSize(StoIoDetailList poSource, StoIoDetailViewList poTarget, IDictionary<string, string[]> sizeGroup
            , bool hasTitle, bool isSubtal)
        {
            // Details are grouped by goods number plus Property1, giving one set of color rows per
            // group.
            IDictionary<CombineKey, List<StoIoDetail>> groupedByKey = poSource.GroupBy(eachDeail => new CombineKey(eachDeail.GoodsNoOfGoods, eachDeail.Property1));

            groupedByKey.Keys.ForEach(eachKey =>
            {
                if (groupedByKey[eachKey].Count == 0)
                    return;

                // One view row is created for every color from DB._Instance.GetColor, even when no
                // detail of that color exists. Such rows keep empty size cells.
                string[] colorGroup = DB._Instance.GetColor(eachKey.GoodNo);
                colorGroup.ForEach(eachColor =>
                {

                    StoIoDetailView soView = new StoIoDetailView();
                    // The row is initialised on the first size (index 0). It copies the group's
                    // first detail, then zeroes amount and SubTotal and sets the color, so totals
                    // copied from that single detail are reset.
                    sizeGroup[eachKey.GoodNo].ForEach((eachSize, index) =>
                    {
                        var key = groupedByKey[eachKey].FirstOrDefault(eachDetail => eachDetail.SizeValue == eachSize && eachDetail.Color == eachColor);

                        if (index == 0)
                        {
                            soView.Copy(groupedByKey[eachKey][0]);
                            Reflect.SetValue(soView, "amount", 0);
                            soView.SubTotal = 0;
                            soView.Color = eachColor;
                            // ColorOfC takes ColorCache.ColorDic's entry for the color code when
                            // one exists, and otherwise the code itself.
                            if (ColorCache.ColorDic.ContainsKey(soView.Color))
                            {
                                soView.ColorOfC = ColorCache.ColorDic[soView.Color];
                            }
                            else
                            {
                                soView.ColorOfC = soView.Color;
                            }
                        }
                        // Each size cell gets Qty from the first detail that matches both size and
                        // color. For example, with sizes S, M, L and details S/Red/3 and L/Red/1,
                        // the Red row gets _Property_1 = 3 and _Property_3 = 1, while _Property_2
                        // is left unset.
                        if (key != null)
                            Reflect.CopyValue(key, "Qty", soView, "_Property_" + (index + 1).ToString());
                    });
                    // The subtotal change is raised once, after all size cells are filled.
                    soView.RaiseSubTotalChange();
                    poTarget.Add(soView);
                });
            });

        }

        /// <summary>
        /// Removes entries in place, so the caller's grouping dictionary itself is modified.
        /// </summary>
        private static void Remove(IDictionary<CombineKey, List<StoIoDetailView>> source)
        {
            new List<CombineKey>(source.Keys).ForEach(Key =>
            {
                // The keys are copied first, because removing from a dictionary while
                // enumerating its Keys throws.
                if (Key.GoodNo == ".")
                {
                    source.Remove(Key);
                }
            });
        }
        private static bool PromiseConvert(StoIoDetailList poList, IDictionary<string, string[]> sizeGroup,DisplayStyle style)
        {
                // Groups details by goods number and then by Property1. For Multi, each color from
                // DB._Instance.GetColor is checked against the group's details. The first non-zero
                // price and its tax rate are recorded, and later details are compared with them.
                IDictionary<string, List<StoIoDetail>> groupDetails =
            poList.GroupBy(eachDetail => eachDetail.GoodsNoOfGoods);


            groupDetails.Keys.ForEach(eachKey =>
            {
                IDictionary<string, List<StoIoDetail>> groupByBei = groupDetails[eachKey].GroupBy(eachPO => eachPO.Property1);
                groupByBei.Keys.ForEach(eachClub =>
                {
                    switch (style)
                    {
                        case DisplayStyle.Multi:
                            string[] colorSource = DB._Instance.GetColor(eachKey);
                            colorSource.ForEach(eachColor =>
                            {
                                double price = 0, txtRate = 0;
                                bool isValid = true;
                                groupByBei[eachClub].While(eachDetail => eachDetail.Color.Equals(eachColor), eachDetail =>
                                {
                                    if (price == 0)
                                    {
                                        price = eachDetail.Price;
                                        txtRate = eachDetail.TaxRate;
                                    }
                                    else
                                    {
                                        isValid &= price == eachDetail.Price;
                                        isValid &= txtRate == eachDetail.TaxRate;
                                    }
                                });
                            });
                            break;
                    }
                });
            });
            return true;
        }
    }
}
