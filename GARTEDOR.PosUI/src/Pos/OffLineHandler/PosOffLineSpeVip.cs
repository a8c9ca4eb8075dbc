/*
 * Offline handler for VIP lookup. It checks the user's VIP-sale privilege and that the bill is
 * neither a return nor already discounted, then lets the user pick a card. A valid card's identity
 * is copied into the bill, and its discount is applied to lines flagged true in ModifyPriceDct.
 * Each outcome queues a status message on ctx.MsgVO.
 */
using System;
using GARTEDOR.PosUI.Pos;
using GARTEDOR.CommonData;
using GARTEDOR.UtilityTools;
using GARTEDOR.RPC.OffLine;

namespace GARTEDOR.PosUI.Pos.OffLineHandler
{
    public class PosOffLineSpeVip : IPosHandler
    {
        #region IPosFunction 成员

        public void Register(PosContext ctx)
        {
            ctx.OffLineActionChanged -= new PosContext.ActionChangedHander(ctx_ActionChanged);
            ctx.OffLineActionChanged += new PosContext.ActionChangedHander(ctx_ActionChanged);
        }

        #endregion

        #region IHander 成员

        public PosActionEnu Action
        {
            get
            {
                return PosActionEnu.VIP查询;
            }
        }

        #endregion

        private void ctx_ActionChanged(PosContext ctx, PosActionEnu action)
        {
            switch (action)
            {
                case PosActionEnu.VIP查询:
                    // The privilege is checked against the cached action list of the logged-in
                    // user. The checks that follow run in order, and the first one that matches
                    // queues its message and stops, so a discounted return reports only the return
                    // message.
                    if (Privilege.Instance.HasPosPrivilege(Privilege.PosActionType.VIP销售, CacheForUserPosActionsList.SelectByUserId(Global.User.EmpId)))
                    {
                        if (ctx.Return)
                        {
                            ctx.MsgVO.CountlimiteEnqueue = "零售退货，不允许VIP销售；";
                            break;
                        }
                        if (ctx.IsDiscount)
                        {
                            ctx.MsgVO.CountlimiteEnqueue = "普通折扣，不允许VIP销售；";
                            break;
                        }
                        if (ctx.IsSpeDiscount)
                        {
                            ctx.MsgVO.CountlimiteEnqueue = "特殊折扣，不允许VIP销售；";
                            break;
                        }

                        ctx.VO.vip = new MOD.Vip();
                        // If selection fails, the else branch resets ctx.VO.vip to a new empty
                        // Vip.
                        if (PosUI.SelectData.SelectVIPCardForm.Get(ctx.RetailPosForm, false, out ctx.VO.vip))
                        {
                            // A card counts as active only when IsUsed equals 1; any other value
                            // goes to the not-yet-active branch.
                            if (ctx.VO.vip.IsUsed == 1)
                            {
                                if (ctx.VO.vip.IsPermanent == 0)
                                {
                                    // Non-permanent cards expire at ToDate, and a date equal to
                                    // now already counts as expired; permanent cards skip this
                                    // check.
                                    if (ctx.VO.vip.ToDate <= Global.Now)
                                    {
                                        ctx.MsgVO.CountlimiteEnqueue = "该VIP卡已经失效，不能进行打折！";
                                        ctx.IsVip = false;
                                        return;
                                    }
                                }
                                ctx.IsVip = true;
                                ctx.VO.VipId = ctx.VO.vip.VipId;
                                ctx.VO.VipNoOfV = ctx.VO.vip.VipNo;
                                ctx.VO.VipNameOfV = ctx.VO.vip.VipName;
                                // Lines not flagged in ModifyPriceDct keep their price.
                                foreach (MOD.RetailDetail item in ctx.VO.retaildetaillist)
                                {
                                    if (Singleton<PosContext>.Instance.ModifyPriceDct[item.DetailId] == true)
                                    {
                                        // 离线没有服务器的价格：同离线刷VIP卡，按原价和VIP折扣定价
                                        item.SalePrice = BizMathUtil.Round(item.OriginalSalePrice * (1d - ctx.VO.vip.DiscountOfT));
                                        // Amount uses the already rounded price: an original price
                                        // of 100 with DiscountOfT 0.12 gives 88, and a quantity of
                                        // 3 gives 264.
                                        item.Amount = BizMathUtil.Round(item.SalePrice* item.Qty);
                                        item.VipNo = ctx.VO.vip.VipNo;

                                        // A message is queued only when the card gives a discount.
                                        if (ctx.VO.vip.DiscountOfT != 0)
                                            Singleton<PosContext>.Instance.MsgVO.CountlimiteEnqueue = "更新：" + item.GoodsNoOfG + "->商品价格；";
                                    }

                                }
                                // The summary messages are queued only for an accepted card and
                                // show its number and both point balances.
                                ctx.MsgVO.CurrentMsg = "VIP查询";
                                ctx.ResetFormState = true;
                                ctx.MsgVO.CountlimiteEnqueue = "VIP折扣";
                                ctx.MsgVO.CountlimiteEnqueue = "VIP：" + ctx.VO.vip.VipNo;
                                ctx.MsgVO.CountlimiteEnqueue = "累计积分：[" + ctx.VO.vip.CumulativeIntegral + "]，可用积分：[" + ctx.VO.vip.VipIntegral + "]；";
                            }
                            else
                            {
                                ctx.MsgVO.CountlimiteEnqueue = "该VIP卡尚未生效，不能进行打折；";
                                ctx.IsVip = false;
                            }
                        }
                        else
                        {
                            ctx.VO.vip = new MOD.Vip();
                        }

                    }
                    else
                    {
                        ctx.MsgVO.CountlimiteEnqueue = "您没有处理VIP销售的权限，请与系统管理员联系！";
                    }
                    break;

                default:
                    return;
            }
        }
    }
}
