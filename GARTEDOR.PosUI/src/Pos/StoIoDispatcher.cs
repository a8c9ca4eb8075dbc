/*
 * Turns the goods lines of a retail sale or return (gsDetailList) into stock in/out detail lines
 * on a StoIoVO. Dispatch checks the counts and loads goods records for the distinct goods ids
 * through LoadGoodsList. It then builds one StoIoDetail per goods line with NewDetail, optionally
 * attaching the first stock row from RetailPosVO.CheckStock. The serial numbers are merged with
 * StoIoUtil.SqnMerge, and TagAmt is totalled from the new lines. Failures are reported to the user
 * with CommonTools and signalled by a false return. On some of those failures vo.DetailList is
 * left cleared or partly filled.
 */
using System;
using System.Collections.Generic;
using GARTEDOR.MOD;
using GARTEDOR.CommonData;
using GARTEDOR.RPC.PROXY;
using GARTEDOR.SelectData;
using GARTEDOR.UtilityTools;
using GARTEDOR.RPC;

namespace GARTEDOR.PosUI.Pos
{
    public class StoIoDispatcher 
    {
        /// <summary>
        /// Rewrites vo.DetailList, vo.sqnList and vo.TagAmt from vo.gsDetailList. Returns true only
        /// when every goods line produced a detail.
        /// </summary>
        public static bool Dispatch(StoIoVO vo, bool isReturn)
        {
            // Rejects an empty goods list, or one with fewer lines than retaildetaillist, before
            // anything on vo is changed.
            if (vo.gsDetailList.Count == 0 || vo.gsDetailList.Count < vo.retaildetaillist.Count)
            {
                CommonTools.ShowWarning("自动配货错误，请与系统管理员联系。");
                return false;
            }
            GoodsList gl = LoadGoodsList(vo.gsDetailList);
            // LoadGoodsList has already shown the error, so this just stops.
            if (gl == null)
            {
                return false;
            }

            // Indexes goods by GoodsId; if the query returns a duplicate id, the first record is
            // kept.
            Dictionary<string, Goods> dict_goods = new Dictionary<string, Goods>();

            foreach (Goods goods in gl)
            {
                if (dict_goods.ContainsKey(goods.GoodsId))
                {
                    continue;
                }
                dict_goods.Add(goods.GoodsId ,goods);
            }

            // Cleared before building, so a repeated call does not append to earlier lines.
            vo.TagAmt = 0;
            vo.DetailList.Clear();
            if (!isReturn)
            {
                try
                {
                    foreach (RetailGsDetail gsDetail in vo.gsDetailList)
                    {
                        // The dictionary indexer is used for the lookup, so an id absent from the
                        // query result is not returned as null here.
                        Goods goods = dict_goods[gsDetail.GoodsId];

                        if (goods == null)
                        {
                            CommonTools.ShowWarning("找不到相应的商品资料，请与系统管理员联系。");
                            vo.DetailList.Clear();
                            return false;
                        }
                        // When negative stock is allowed, sales skip the stock query and the
                        // detail takes its cost price from the goods record.
                        if (Global.BizParamConfig.AllowNegativeStock == 1)
                        {
                            StoIoDetail detail = NewDetail(gsDetail, goods);
                            vo.DetailList.Add(detail);
                        }
                        else
                        {
                            // Only the first stock row is used; it supplies the cost price and
                            // StockId. With no row, the goods purchase price is used instead.
                            ResultValue res = RetailPosVO.CheckStock(gsDetail, vo.StoIo.WarehouseId);
                            if (res.StockList.Count > 0)
                            {
                                StoIoDetail detail = NewDetail(gsDetail, goods, res.StockList[0]);
                                vo.DetailList.Add(detail);
                            }
                            else
                            {
                                StoIoDetail detail = NewDetail(gsDetail, goods);
                                vo.DetailList.Add(detail);
                            }
                        }
                    }
                    // Built after all details exist, because it reads the serial-number entries
                    // that NewDetail attached to each line.
                    vo.sqnList = StoIoUtil.SqnMerge(vo.DetailList);
                }
                catch (Exception exp)
                {
                    // Any exception in the sale branch is shown and turns into a false return,
                    // possibly leaving DetailList partly filled.
                    CommonTools.ShowError(exp);
                    return false;
                }
            }
            else
            {
                // Returns always query stock, whatever AllowNegativeStock says. This loop has no
                // try/catch, so exceptions reach the caller.
                foreach (RetailGsDetail gsDetail in vo.gsDetailList)
                {
                    Goods goods = dict_goods[gsDetail.GoodsId];

                    if (goods == null)
                    {
                        CommonTools.ShowWarning("找不到相应的商品资料，请与系统管理员联系。");
                        vo.DetailList.Clear();
                        return false;
                    }

                    ResultValue res = RetailPosVO.CheckStock(gsDetail, vo.StoIo.WarehouseId);
                    if (res.StockList.Count > 0)
                    {
                        StoIoDetail detail = NewDetail(gsDetail, goods, res.StockList[0]);
                        vo.DetailList.Add(detail);
                    }
                    else
                    {
                        StoIoDetail detail = NewDetail(gsDetail, goods);
                        vo.DetailList.Add(detail);
                    }
                }
                vo.sqnList = StoIoUtil.SqnMerge(vo.DetailList);
            }

            // Tag amount is the sum of TagPrice × Qty, e.g. lines at 199 × 2 and 99 × 1 give 497.
            vo.TagAmt = vo.DetailList.SumThat(
                delegate(StoIoDetail detail)
                {
                    return detail.TagPrice * detail.Qty;
                }
            );
            return true;
        }

        /// <summary>
        /// Same as Dispatch for sales. For returns, it reuses the details already stored for
        /// vo.RefBillId, so each new line points back to the earlier stock line rather than to the
        /// retail line.
        /// </summary>
        private static bool DispatchBAK(StoIoVO vo, bool isReturn)
        {
            if (vo.gsDetailList.Count == 0 || vo.gsDetailList.Count < vo.retaildetaillist.Count)
            {
                CommonTools.ShowWarning("自动配货错误，请与系统管理员联系。");
                return false;
            }
            GoodsList gl = LoadGoodsList(vo.gsDetailList);
            if (gl == null)
            {
                return false;
            }

            Dictionary<string, Goods> dict_goods = new Dictionary<string, Goods>();

            foreach (Goods goods in gl)
            {
                if (dict_goods.ContainsKey(goods.GoodsId))
                {
                    continue;
                }
                dict_goods.Add(goods.GoodsId, goods);
            }

            vo.TagAmt = 0;
            vo.DetailList.Clear();
            if (!isReturn)
            {
                try
                {
                    foreach (RetailGsDetail gsDetail in vo.gsDetailList)
                    {
                        Goods goods = dict_goods[gsDetail.GoodsId];

                        if (goods == null)
                        {
                            CommonTools.ShowWarning("找不到相应的商品资料，请与系统管理员联系。");
                            vo.DetailList.Clear();
                            return false;
                        }
                        if (Global.BizParamConfig.AllowNegativeStock == 1)
                        {
                            StoIoDetail detail = NewDetail(gsDetail, goods);
                            vo.DetailList.Add(detail);
                        }
                        else
                        {
                            ResultValue res = RetailPosVO.CheckStock(gsDetail, vo.StoIo.WarehouseId);
                            if (res.StockList.Count > 0)
                            {
                                StoIoDetail detail = NewDetail(gsDetail, goods, res.StockList[0]);
                                vo.DetailList.Add(detail);
                            }
                            else
                            {
                                StoIoDetail detail = NewDetail(gsDetail, goods);
                                vo.DetailList.Add(detail);
                            }
                        }
                    }
                    vo.sqnList = StoIoUtil.SqnMerge(vo.DetailList);
                }
                catch (Exception exp)
                {
                    CommonTools.ShowError(exp);
                    return false;
                }
            }
            else
            {
                // Loaded by bill id. This branch does not query stock for the returned goods.
                StoIoDetailList dtlList = StoIoDetailProxy.SelectByBillId(vo.RefBillId);
                if (dtlList.Count > 0)//如果是配过货的情况
                {
                    foreach (StoIoDetail detail in dtlList)
                    {
                        foreach (RetailGsDetail gs in vo.gsDetailList)
                        {
                            // The first goods line equal on goods, colour, size, the three
                            // properties and sale price is used. Existing details with no equal
                            // goods line produce nothing.
                            if (gs.GoodsId == detail.GoodsId
                                && gs.Color == detail.Color
                                && gs.SizeValue == detail.SizeValue
                                && gs.Property1 == detail.Property1
                                && gs.Property2 == detail.Property2
                                && gs.Property3 == detail.Property3
                                && gs.SalePrice == detail.SalePrice)
                            {
                                Goods goods = dict_goods[gs.GoodsId];

                                if (goods == null)
                                {
                                    CommonTools.ShowWarning("找不到相应的商品资料，请与系统管理员联系。");
                                    vo.DetailList.Clear();
                                    return false;
                                }

                                StoIoDetail d = NewDetail(gs, goods);
                                // Overrides the retail-line id that NewDetail set, linking the
                                // return to the earlier stock detail.
                                d.RefDetailId = detail.DetailId;
                                vo.DetailList.Add(d);
                                break;
                            }
                        }
                    }
                    vo.sqnList = StoIoUtil.SqnMerge(vo.DetailList);
                }
                else//如果会员商品没有被配过货,销售退货不扣会员商品库存
                {
                    // In this branch vo.sqnList is not rebuilt, so it keeps whatever value it had
                    // before the call.
                    foreach (RetailGsDetail detGs in vo.gsDetailList)
                    {
                        Goods goods = dict_goods[detGs.GoodsId];
                        if (goods == null)
                        {
                            CommonTools.ShowWarning("找不到相应的商品资料，请与系统管理员联系。");
                            vo.DetailList.Clear();
                            return false;
                        }

                        StoIoDetail d = new StoIoDetail();
                        d = NewDetail(detGs, goods);
                        vo.DetailList.Add(d);
                    }
                }
            }

            vo.TagAmt = vo.DetailList.SumThat(
                delegate(StoIoDetail detail)
                {
                    return detail.TagPrice * detail.Qty;
                }
            );
            return true;
        }

        /// <summary>
        /// Returns null after showing the error if building or running the query throws. Callers
        /// treat null as failure.
        /// </summary>
        private static GoodsList LoadGoodsList(RetailGsDetailList list)
        {
            try
            {
                // Deduplicates ids so each goods id appears once in the IN list.
                List<string> idList = new List<string>();
                foreach (RetailGsDetail detail in list)
                {
                    if (idList.Contains(detail.GoodsId))
                    {
                        continue;
                    }
                    idList.Add(detail.GoodsId);
                }

                SqlBuilder builder = SqlBuilder.InArray("goods_id", idList.ToArray());
                return GoodsProxy.Select(builder.ToString());
            }
            catch (Exception exp)
            {
                CommonTools.ShowError(exp);
                return null;
            }
        }



        /// <summary>
        /// Builds one stock detail from a goods line. The goods record supplies the tag price and
        /// fallback cost, and an optional stock row supplies the cost price and StockId.
        /// </summary>
        private static StoIoDetail NewDetail(RetailGsDetail gsDetail, Goods goods ,Stock stock)
        {
            StoIoDetail detail = new StoIoDetail();
            // A fresh id per call. The serial-number entry below refers to it, so it must be set
            // first.
            detail.DetailId = Guid.NewGuid().ToString();
            // Links the stock line to the retail line; DispatchBAK may replace this link.
            detail.RefDetailId = gsDetail.DetailId;

            detail.GoodsId = gsDetail.GoodsId;
            detail.GoodsNoOfGoods = gsDetail.GoodsNoOfG;
            detail.GoodsNameOfGoods = gsDetail.GoodsNameOfG;



            detail.TagPrice = goods.HangPrice;
            detail.OriginalSalePrice = BizMathUtil.Round(gsDetail.OriginalSalePrice);
            detail.SalePrice = BizMathUtil.Round(gsDetail.SalePrice);
            detail.Qty = gsDetail.Qty;
            detail.BillId = gsDetail.BillId;
            // Amount is worked out from the already rounded sale price, so it matches the price
            // shown on the line.
            detail.Amount = BizMathUtil.Round(detail.SalePrice * detail.Qty);
            detail.TaxRate = gsDetail.TaxRate;
            // Tax is taken out of a tax-inclusive amount: 113 at rate 0.13 gives 113 / 1.13 × 0.13
            // = 13.00.
            detail.TaxAmount = Math.Round(detail.Amount / (1 + detail.TaxRate) * detail.TaxRate, 2);
            detail.Color = gsDetail.Color;
            detail.SizeValue = gsDetail.SizeValue;
            detail.Property1 = gsDetail.Property1;
            detail.Property2 = gsDetail.Property2;
            detail.Property3 = gsDetail.Property3;
            detail.VipNo = gsDetail.VipNo;
            detail.Discount = gsDetail.Discount;
            detail.IsPresent = gsDetail.IsPresent;
            if (stock != null)
            {
                detail.Price = BizMathUtil.Round(stock.Price);
                detail.StockId = stock.StockId;
            }

            // A zero or near-zero price, e.g. no stock row or a stock price of 0, falls back to
            // the goods purchase price.
            if (detail.Price < 0.001)
            {
                detail.Price = goods.PurchPriceOfP;
            }

            detail.SqnDetail = new StoIoSqnDetailList();
            // At most one serial-number entry per line, tied to this detail by RefDetId.
            if (!string.IsNullOrEmpty(gsDetail.Sqn))
            {
                StoIoSqnDetail sqnDetail = new StoIoSqnDetail();
                sqnDetail.SqnDetId = Sequence.NewKey();
                sqnDetail.RefDetId = detail.DetailId;
                sqnDetail.Sqn = gsDetail.Sqn;
                detail.SqnDetail.Add(sqnDetail);
            }
            return detail;
        }

        /// <summary>
        /// Used when no stock row is wanted or found; cost then comes from the goods record.
        /// </summary>
        private static StoIoDetail NewDetail(RetailGsDetail gsDetail, Goods goods)
        {
            return NewDetail(gsDetail, goods, null);
        }
    }
}
