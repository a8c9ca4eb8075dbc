/*
 * Converts sale order details between a flat list, with one record per goods, color and size, and
 * a size-across view, with one row per goods number, Property1 and color. In the view, quantities
 * are spread into numbered columns named "_Property_1", "_Property_2" and so on. ToViewListByStyle
 * checks the color and size tables and then builds the view through ToSize. RestoreToDetail
 * reverses this by reading those columns back into detail records. Both directions need the same
 * colorGroup and sizeGroup tables, because a column's number is the size's position in sizeGroup
 * plus one.
 */
using System;
using System.Collections.Generic;

namespace GARTEDOR.MOD
{
    public class SaleOrderModeConvert
    {
        /// <summary>
        /// Goods number that marks the totals row in a view list. Remove uses it to drop that row
        /// before restoring details.
        /// </summary>
        const string CONST_SEPERATOR = ".";
        const string SPERATE = ".";

        #region 明细方式还原到 具体的数据
        /// <summary>
        /// 合并的订单明细 还原的数据
        /// </summary>
        /// <param name="poSource">来源集合</param>
        /// <param name="colorGroup">颜色 Key=商品编号,Value 商品对应的颜色</param>
        /// <param name="sizeGroup">商品编号 Key=商品编号 ,Value 商品对应的尺码</param>
        /// <returns>返回还原后的SaleOrderDetailList</returns>
        public static SaleOrderDetailList RestoreToDetail(SaleOrderDetailViewList poSource,
            IDictionary<string, string[]> colorGroup,
            IDictionary<string, string[]> sizeGroup)
        {
            // Only the 尺码横排 style is handled. For any other style the returned list is empty.
            SaleOrderDetailList result = new SaleOrderDetailList();
            switch (poSource.Style)
            {
                case DisplayStyle.尺码横排:
                    //获取所有明细表的GoodsNo
                    IDictionary<CombineKey, List<SaleOrderDetailView>> groupingSource = QUERY.GroupBy<SaleOrderDetailView, CombineKey>(poSource, (eachView) => { if (String.IsNullOrEmpty(eachView.GoodsNoOfG) || String.IsNullOrEmpty(eachView.Property1)) return null; return new CombineKey(eachView.GoodsNoOfG, eachView.Property1); });
                    // The totals row is dropped so it does not turn into detail records.
                    Remove(groupingSource);
                    //处理明细的部分
                    QUERY.ForEach(groupingSource.Keys, key =>
                                                           QUERY.ForEach(colorGroup[key.GoodNo], (eachColor, idx) =>
                                                           {
                                                               // Only the first view row with the matching color is
                                                               // used for each color in the group. A color with no
                                                               // row in the view produces nothing.
                                                               var uniqueInstance = QUERY.FirstOrDefault(groupingSource[key], v => v.Color == eachColor);
                                                               if (null == uniqueInstance) return;
                                                               // The size at index 0 maps to column "_Property_1",
                                                               // index 1 to "_Property_2", and so on, matching how
                                                               // ToSize wrote them.
                                                               QUERY.ForEach(sizeGroup[key.GoodNo],
                                                                             (eachSize, idx2) =>
                                                                             {
                                                                                 var value = Reflect.GetValue(uniqueInstance, "_Property_" + (idx2 + 1));
                                                                                 // An empty size cell means no quantity for that
                                                                                 // size, so no detail record is created for it.
                                                                                 if (null == value || string.IsNullOrEmpty(value.ToString())) return;
                                                                                 SaleOrderDetail detailItem = new SaleOrderDetail();
                                                                                 // Shared fields such as price come from the view
                                                                                 // row. Only SizeValue and Qty differ between the
                                                                                 // records created from one row.
                                                                                 detailItem.Copy(uniqueInstance);
                                                                                 //还原的可用数据
                                                                                 detailItem.SizeValue = eachSize;
                                                                                 // double.Parse throws a FormatException if the cell
                                                                                 // holds non-numeric text.
                                                                                 detailItem.Qty = double.Parse(value.ToString());
                                                                                 result.Add(detailItem);
                                                                             }
                                                                    );
                                                           }));
                    break;
            }
            return result;
        }
        #endregion

        #region 将标准对象转为不同的展示 基于 明细方式的模式

        /// <summary>
        /// Calls the full overload with both hasTitle and isSubtotal set to true.
        /// </summary>
        public static SaleOrderDetailViewList ToViewListByStyle(SaleOrderDetailList poSource, IDictionary<string, string[]> colorGroup, IDictionary<string, string[]> sizeGroup, DisplayStyle style)
        {
            return ToViewListByStyle(poSource, colorGroup, sizeGroup, style, true, true);
        }

        /// <summary>
        /// 通过明细的方式展示
        /// </summary>
        /// <param name="poSource"></param>
        /// <param name="colorGroup"></param>
        /// <param name="sizeGroup"></param>
        /// <param name="style"></param>
        /// <returns></returns>
        public static SaleOrderDetailViewList ToViewListByStyle(SaleOrderDetailList poSource, IDictionary<string, string[]> colorGroup, IDictionary<string, string[]> sizeGroup, DisplayStyle style, bool hasTitle, bool isSubtotal)
        {
            #region 参数检查
            // Both 明细方式 and 尺码横排 are checked. Any other style skips validation and returns an
            // empty list.
            switch (style)
            {
                case DisplayStyle.明细方式:
                case DisplayStyle.尺码横排:
                    // Any color list that is empty fails the whole conversion before any row is
                    // built.
                    if (LinQ.LinQ_VS_05.Any(colorGroup.Keys, key =>
                    {
                        return colorGroup[key].Length == 0;
                    }))
                    {
                        throw new Exception("颜色组资料不全。");
                    }
                    // The predicate throws on an empty size list and otherwise returns false. Any
                    // therefore visits every goods number instead of stopping early, and its
                    // result is not needed.
                    LinQ.LinQ_VS_05.Any(sizeGroup.Keys, key =>
                    {
                        if (sizeGroup[key].Length == 0)
                        {
                            throw new Exception(String.Format("商品编号{0} 尺码组资料不全。", key));
                        }
                        return false;
                    });
                    // An exception is thrown if PromiseConvert returns false.
                    if (!PromiseConvert(poSource, colorGroup, sizeGroup, style))
                    {
                        throw new Exception("商品资料不全不能进行尺码横排转换.");
                    }
                    break;
            }
            #endregion
            // The list carries the style, which RestoreToDetail later reads through its Style
            // property.
            SaleOrderDetailViewList result = new SaleOrderDetailViewList(style);
            // Only 尺码横排 fills the list. For 明细方式 the checks run, but the returned list is empty.
            switch (style)
            {
                case DisplayStyle.尺码横排:
                    ToSize(poSource, result, colorGroup, sizeGroup, hasTitle, isSubtotal);
                    break;
            }
            return result;
        }
        #region 转为尺码横排
        /// <summary>
        /// 将标准化列表变为尺码横排的数据
        /// </summary>
        /// <param name="poSource"></param>
        /// <param name="poTarget"></param>
        /// <param name="colorGroup"></param>
        /// <param name="sizeGroup"></param>
        private static void ToSize(SaleOrderDetailList poSource, SaleOrderDetailViewList poTarget, IDictionary<string, string[]> colorGroup, IDictionary<string, string[]> sizeGroup)
        {
            // Calls the full overload with hasTitle and isSubtal set to true. The full overload
            // does not read either flag.
            ToSize(poSource, poTarget, colorGroup, sizeGroup, true, true);
        }
        private static void ToSize(SaleOrderDetailList poSource, SaleOrderDetailViewList poTarget, IDictionary<string, string[]> colorGroup, IDictionary<string, string[]> sizeGroup, bool hasTitle, bool isSubtal)
        {
            // Details are grouped by goods number together with Property1. Each group becomes one
            // view row per color.
            var groupedByKey = QUERY.GroupBy(poSource, eachDeail => new CombineKey(eachDeail.GoodsNoOfG, eachDeail.Property1));
            QUERY.ForEach(groupedByKey.Keys, eachKey =>
            {
                // A group with no details is skipped, so the indexed read of its first element
                // below cannot fail.
                if (groupedByKey[eachKey].Count == 0) return;
                // A row is added for every color in the goods number's color list, even a color
                // with no details. Such a row keeps the shared fields but has empty size columns.
                QUERY.ForEach(colorGroup[eachKey.GoodNo], eachColor =>
                {
                    SaleOrderDetailView soView = new SaleOrderDetailView();
                    QUERY.ForEach(sizeGroup[eachKey.GoodNo], (eachSize, index) =>
                                                             {
                                                                 // Looks for the single detail with this size and
                                                                 // color. If several details match, only the first
                                                                 // one's quantity is used.
                                                                 var eachDetail =
                                                                     QUERY.FirstOrDefault(groupedByKey[eachKey],
                                                                                          detail => (detail.SizeValue == eachSize) && (detail.Color == eachColor));
                                                                 // On the first size, the row takes its shared fields
                                                                 // from the group's first detail. Amount and SubTotal
                                                                 // are then reset to 0, because the copied values
                                                                 // belong to a single detail.
                                                                 if (index == 0)
                                                                 {
                                                                     //写公共属性
                                                                     soView.Copy(groupedByKey[eachKey][0]);
                                                                     //这三个属性特殊
                                                                     Reflect.SetValue(soView, "amount", 0);
                                                                     soView.SubTotal = 0;
                                                                     soView.Color = eachColor;
                                                                 }
                                                                 // For example, with sizes [S, M, L] and a Red detail
                                                                 // of size M and quantity 2, the Red row gets
                                                                 // "_Property_2" = 2 and nothing in columns 1 and 3.
                                                                 if (eachDetail != null)
                                                                     Reflect.CopyValue(eachDetail, "Qty", soView, "_Property_" + (index + 1));
                                                             });
                    // Raised only after all size columns are filled and before the row is added to
                    // the list.
                    soView.RaiseSubTotalChange();
                    poTarget.Add(soView);
                });
            });
        }

        /// <summary>
        /// 移除最后一行 总合计
        /// </summary>
        /// <param name="source"></param>
        private static void Remove(IDictionary<CombineKey, List<SaleOrderDetailView>> source)
        {
            // The keys are copied into a new list first, so the dictionary can have entries
            // removed while the loop runs.
            QUERY.ForEach(new List<CombineKey>(source.Keys), Key =>
            {
                if (Key.GoodNo == CONST_SEPERATOR)
                {
                    source.Remove(Key);
                }
            });
        }
        #endregion
        /// <summary>
        /// 检查转换的逻辑的可靠性
        /// </summary>
        /// <returns></returns>
        private static bool PromiseConvert(SaleOrderDetailList poList, IDictionary<string, string[]> colorGroup, IDictionary<string, string[]> sizeGroup, DisplayStyle style)
        {
            // Details are grouped by goods number and then by Property1, mirroring the grouping
            // key that ToSize uses.
            var groupDetails = QUERY.GroupBy(poList, delegate(SaleOrderDetail eachDetail) { return eachDetail.GoodsNoOfG; });
            QUERY.ForEach(groupDetails.Keys,
                delegate(string eachKey)
                {
                    var groupByBei = QUERY.GroupBy(groupDetails[eachKey],
                        delegate(SaleOrderDetail eachPO) { return eachPO.Property1; });
                    QUERY.ForEach(groupByBei.Keys, delegate(string eachClub)
                    {
                        switch (style)
                        {
                            case DisplayStyle.尺码横排:
                                // The colorGroup indexer needs an entry for every goods number
                                // found in the details.
                                QUERY.ForEach(colorGroup[eachKey],
                                    delegate(string eachColor)
                                    {
                                        // The first price and tax rate found for a color become
                                        // the reference values. A price of 0 counts as not yet
                                        // set, so the next detail's values take its place.
                                        double price = 0;
                                        double taxRate = 0;
                                        bool isValid = true;
                                        QUERY.While(groupByBei[eachClub], (eachDetail => eachDetail.Color.Equals(eachColor)), (eachDetail) =>
                                        {
                                            if (price == 0)
                                            {
                                                price = eachDetail.Price;
                                                taxRate = eachDetail.TaxRate;
                                            }
                                            else
                                            {
                                                // Each later detail of the same color has its price
                                                // and tax rate compared with the reference values.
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
