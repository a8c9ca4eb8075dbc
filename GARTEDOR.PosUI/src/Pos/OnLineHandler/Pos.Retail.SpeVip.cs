/*
 * Applies VIP pricing to the current bill in online mode. Pricing goes ahead only when the VIP
 * sale privilege is held and the bill is not a return or under a normal or special discount. The
 * cashier then picks a VIP card, and an inactive or expired card is refused with IsVip left false.
 * For a valid card, the VIP is recorded on the bill. Each line flagged for repricing gets a new
 * price from the price manager, with rounded price and amount. Messages report the price changes
 * and the card's points.
 */
using GARTEDOR.BLL;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.UtilityTools;
using System;

namespace GARTEDOR.PosUI.Pos.OnLineHandler
{
    public class PosSpeVip : IPosHandler
    {
        #region IPosHandler 成员

        public void Register(PosContext ctx)
        {
            ctx.ActionChanged -= new PosContext.ActionChangedHander(ctx_ActionChanged);
            ctx.ActionChanged += new PosContext.ActionChangedHander(ctx_ActionChanged);
        }

        public PosActionEnu Action
        {
            get { return PosActionEnu.VIP查询; }
        }

        #endregion

        private void ctx_ActionChanged(PosContext ctx, PosActionEnu action)
        {
            switch (action)
            {
                case PosActionEnu.VIP查询:
                    {
                        // VIP pricing is gated by the VIP sale privilege.
                        if (Privilege.Instance.HasPosPrivilege(GARTEDOR.CommonData.Privilege.PosActionType.VIP销售))
                        {
                            if (ctx.Return)
                            {
                                ctx.MsgVO.CountlimiteEnqueue = "零售退货，不允许VIP销售；";
                            }
                            else if (ctx.IsDiscount)
                            {
                                ctx.MsgVO.CountlimiteEnqueue = "普通折扣，不允许VIP销售；";
                            }
                            else if (ctx.IsSpeDiscount)
                            {
                                ctx.MsgVO.CountlimiteEnqueue = "特殊折扣，不允许VIP销售；";
                            }
                            else
                            {
                                // Reset before the pick. The same field is passed as the out
                                // target, so the pick overwrites it.
                                ctx.VO.vip = new Vip();
                                if (GARTEDOR.PosUI.VIP.SelectVipForm.Get(out ctx.VO.vip))
                                {
                                    // IsUsed must be exactly 1 for the card to count as active;
                                    // any other value refuses it.
                                    if (!(ctx.VO.vip.IsUsed == 1))
                                    {
                                        ctx.MsgVO.CountlimiteEnqueue = "该VIP卡尚未生效，不能进行打折；";
                                        ctx.IsVip = false;
                                    }
                                    else
                                    {
                                        // Only non-permanent cards (IsPermanent 0) are
                                        // date-checked, and a ToDate at or before Global.Now
                                        // counts as expired. Permanent cards skip this check.
                                        if (ctx.VO.vip.IsPermanent == 0)
                                        {
                                            if (ctx.VO.vip.ToDate <= Global.Now)
                                            {
                                                ctx.MsgVO.CountlimiteEnqueue = "该VIP卡已经失效，不能进行打折！";
                                                ctx.IsVip = false;
                                                // Returning leaves the switch at once. The picked
                                                // card stays in ctx.VO.vip, but IsVip is false and
                                                // no line is repriced.
                                                return;
                                            }
                                        }
                                        ctx.IsVip = true;
                                        ctx.VO.VipId = ctx.VO.vip.VipId;
                                        ctx.VO.VipNoOfV = ctx.VO.vip.VipNo;
                                        ctx.VO.VipNameOfV = ctx.VO.vip.VipName;
                                        foreach (RetailDetail retailDetail in ctx.VO.retaildetaillist)
                                        {
                                            // The repricing flags are read from the shared context
                                            // singleton, not from ctx. Only lines flagged true are
                                            // repriced.
                                            if (Singleton<PosContext>.Instance.ModifyPriceDct[retailDetail.DetailId] == true)
                                            {
                                                // The price depends on the warehouse, the VIP type
                                                // and its discount, the goods number, the bill date
                                                // and the quantity PosExecuteHandler.SumQty returns
                                                // for this goods id.
                                                var price = GoodsPriceManager.GetRetailPrice(ctx.VO.StoIo.WarehouseId, ctx.VO.vip.VipTypeId, ctx.VO.vip.DiscountOfT,
                                                    retailDetail.GoodsNoOfG, ctx.VO.StoIo.BillDate, PosExecuteHandler.SumQty(retailDetail.GoodsId));
                                                retailDetail.SalePrice = BizMathUtil.Round(price.Price);
                                                // Amount is computed from the already rounded price
                                                // and then rounded again.
                                                retailDetail.Amount = BizMathUtil.Round(retailDetail.SalePrice * retailDetail.Qty);
                                                retailDetail.VipNo = ctx.VO.vip.VipNo;
                                                // A message is queued only when the price manager
                                                // reports a price other than the original, naming
                                                // the goods number and its message.
                                                if (!price.IsOrgPrice) Singleton<PosContext>.Instance.MsgVO.CountlimiteEnqueue = "更新：" + retailDetail.GoodsNoOfG + "->" + price.Msg + "；";
                                            }
                                        }
                                        ctx.MsgVO.CurrentMsg = "VIP查询";
                                        ctx.ResetFormState = true;
                                        ctx.MsgVO.CountlimiteEnqueue = "VIP折扣";
                                        ctx.MsgVO.CountlimiteEnqueue = "VIP：" + ctx.VO.vip.VipNo;
                                        ctx.MsgVO.CountlimiteEnqueue = "累计积分：[" + ctx.VO.vip.CumulativeIntegral + "]，可用积分：[" + ctx.VO.vip.VipIntegral + "]；";
                                    }
                                }
                                else
                                {
                                    // A cancelled pick leaves an empty Vip on the bill, and IsVip
                                    // is not changed.
                                    ctx.VO.vip = new Vip();
                                }
                            }
                        }
                        else
                        {
                            ctx.MsgVO.CountlimiteEnqueue = "您没有处理VIP销售的权限，请与系统管理员联系！";
                        }                        
                        break;
                    }
                default: break;
            }
        }
    }
}
