/*
 * Online handler for the "use deposit" action. It lets the cashier pick a retail deposit bill for
 * the shop's warehouse. It copies that bill's header into the current bill's deposit and appends
 * its detail lines as new retail lines. It then re-totals the bill, records a price-modification
 * flag for each line, and moves the till to the goods-entry state. Register must hook it to
 * ctx.ActionChanged before it reacts.
 */
using System;
using System.Collections.Generic;
using GARTEDOR.MOD;
using System.Windows.Forms;
using GARTEDOR.UtilityTools;
using GARTEDOR.CommonData;

namespace GARTEDOR.PosUI.Pos.OnLineHandler
{
    public class PosOpenDeposit : IPosHandler
    {
        #region IPosHandler 成员

        public PosActionEnu Action
        {
            get { return PosActionEnu.使用定金; }
        }

        public void Register(PosContext ctx)
        {
            ctx.ActionChanged -= new PosContext.ActionChangedHander(ctx_ActionChanged);
            ctx.ActionChanged += new PosContext.ActionChangedHander(ctx_ActionChanged);
        }

        #endregion

        #region private 实现

        private void ctx_ActionChanged(PosContext ctx, PosActionEnu action)
        {
            switch (action)
            {
                case PosActionEnu.使用定金:
                    // A deposit cannot be applied while the context is in return mode. A message
                    // is set and nothing on the bill changes.
                    if (ctx.Return)
                    {
                        ctx.MsgVO.CountlimiteEnqueue = "退货状态不能使用定金。";
                        return;
                    }

                    RetailDepositVO retailDepositVO;
                    // When Get returns false, the handler stops before touching the bill.
                    if (!SelectRetailDepositForm.Get(Global.Shop.WarehouseId, out retailDepositVO)) return;

                    //定金单表头
                    ctx.VO.retailDeposit.Copy(retailDepositVO.RetailDeposit);
                    //定金单明细
                    RetailDetailList retailDetailList = this.RetailDetail2RetailDepDetail(ctx.VO, retailDepositVO.RetailDepDetailList);
                    // The converted lines are appended, so any lines already entered stay on the
                    // bill.
                    ctx.VO.retaildetaillist.AddRange(retailDetailList);//添加定金单明细行

                    // The summary is triggered with the first line of the whole list and is
                    // skipped when the list is empty. An empty list can occur when the deposit has
                    // no details and the bill had none.
                    if (ctx.VO.retaildetaillist.Count > 0)
                    {//触发汇总
                        PosExecuteHandler.SummaryDetail(ctx.VO.retaildetaillist[0], ctx);
                    }

                    //强制不用调价
                    foreach (RetailDetail detail in ctx.VO.retaildetaillist)
                    {
                        // This covers every line on the bill, not just the deposit lines. A
                        // DetailId already in ModifyPriceDct keeps its existing value, which also
                        // keeps Add from throwing on a duplicate key.
                        if (ctx.ModifyPriceDct.ContainsKey(detail.DetailId)) continue;
                        bool v = true;

                        // Gift lines (IsPresent == 1) and points-redemption lines
                        // (IsRedemptionPoints == 1) are stored as false, and every other line as
                        // true. For example, a line with IsPresent 1 and IsRedemptionPoints 0 maps
                        // to false.
                        if(detail.IsPresent == 1 || detail.IsRedemptionPoints == 1) v = false;

                        ctx.ModifyPriceDct.Add(detail.DetailId,v);
                    }

                    ctx.Return = false;

                    ctx.MsgVO.CurrentMsg = "请输入商品";
                    // The remaining usable amount is Amount minus MatchedAmount. For example, a
                    // deposit of 500 with 200 already matched shows [300].
                    ctx.MsgVO.CountlimiteEnqueue = String.Format("使用零售定金单，单据剩余可用金额：[{0}]；", ctx.VO.retailDeposit.Amount - ctx.VO.retailDeposit.MatchedAmount);
                    ctx.RetailState = RetailState.录入商品;
                    break;
                default:
                    break;
            }

        }

        /// <summary>
        /// 定金单转换，形成零售单参考项
        /// </summary>
        /// <param name="vo"></param>
        /// <param name="detailList"></param>
        /// <returns></returns>
        private RetailDetailList RetailDetail2RetailDepDetail(StoIo vo, RetailDepDetailList detailList)
        {
            // Each deposit detail becomes a new RetailDetail that belongs to the current bill
            // (vo.BillId). Goods, size, tax, gift, points, VIP, quantity and amount fields are
            // copied across.
            RetailDetailList list = new RetailDetailList();
            foreach (RetailDepDetail depositDetail in detailList)
            {
                RetailDetail retailDetail = new RetailDetail();
                retailDetail.BillId = vo.BillId;
                // A fresh key is generated so the new line never shares an id with the deposit
                // detail or with other lines.
                retailDetail.DetailId = Sequence.NewKey();
                retailDetail.GoodsId = depositDetail.GoodsId;
                retailDetail.GoodsNoOfG = depositDetail.GoodsNoOfG;
                retailDetail.GoodsNameOfG = depositDetail.GoodsNameOfG;
                // The hang price is looked up through GoodsProxy for each line rather than copied
                // from the deposit detail.
                retailDetail.HangPriceOfG = GARTEDOR.RPC.PROXY.GoodsProxy.Get(depositDetail.GoodsId).HangPrice;
                retailDetail.Color = depositDetail.Color;
                retailDetail.SizeValue = depositDetail.SizeValue;
                // The original and sale prices pass through BizMathUtil.Round, while Discount and
                // Amount are copied unrounded.
                retailDetail.OriginalSalePrice = BizMathUtil.Round(depositDetail.OriginalSalePrice);
                retailDetail.SalePrice = BizMathUtil.Round(depositDetail.SalePrice);
                retailDetail.TaxRate = depositDetail.TaxRate;
                retailDetail.IsPresent = depositDetail.IsPresent;
                retailDetail.IsRedemptionPoints = depositDetail.IsRedemptionPoints;
                retailDetail.IsReturn = depositDetail.IsReturn;
                retailDetail.PerIntegral = depositDetail.PerIntegral;
                retailDetail.TotalIntegral = depositDetail.TotalIntegral;
                retailDetail.VipNo = depositDetail.VipNo;
                retailDetail.UnitOfG = depositDetail.UnitOfG;
                retailDetail.RefDetailId = depositDetail.RefDetailId;
                retailDetail.Discount = depositDetail.Discount;
                retailDetail.Qty = depositDetail.Qty;
                retailDetail.Amount = depositDetail.Amount;
                list.Add(retailDetail);
            }

            return list;
        }
        #endregion
    }
}
