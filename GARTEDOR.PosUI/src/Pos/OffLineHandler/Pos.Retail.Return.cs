/*
 * Runs a return against an earlier sale, in both offline and online mode. After the privilege and
 * discount checks, the cashier picks the source sale, and its lines are copied into the current
 * bill. The context then switches to return state. Each line's quantity is cut to what earlier
 * return bills of the same source have not yet returned, and the line amounts and bill totals are
 * recomputed. Cancelling the pick sends the context back to entry state.
 */
using System;
using System.Collections.Generic;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.BLL;
using GARTEDOR.MOD.LinQ;
using GARTEDOR.RPC;
using GARTEDOR.RPC.OffLine;
using GARTEDOR.UtilityTools;
using GARTEDOR.SelectData;

namespace GARTEDOR.PosUI.Pos.OffLineHandler
{
    public class PosOffLineReturn : IPosOffLineHandler
    {
        /// <summary>
        /// Exposed through Form and VO. The return handling itself works on the context passed to
        /// the handler, not on these fields.
        /// </summary>
        private RetailPosForm form;        
        private StoIoVO vo;

        #region IPosHandler 成员

        public PosActionEnu Action
        {
            get { return PosActionEnu.退货; }
        }

        public RetailPosForm Form
        {
            get
            {
                return form;
            }
            set
            {
                form = value;
            }
        }

        public StoIoVO VO
        {
            get
            {
                return vo;
            }
            set
            {
                vo = value;
            }
        }


        public void Register(PosContext ctx)
        {
            // Removing before adding keeps repeated Register calls from adding the handler twice
            // to either event.
            ctx.OffLineActionChanged -= new PosContext.ActionChangedHander(ctx_ActionChanged);
            ctx.OffLineActionChanged += new PosContext.ActionChangedHander(ctx_ActionChanged);
            // 在线时同样按原单退货（SelectRetailDetailForm 在线时从服务器取原单）
            ctx.ActionChanged -= new PosContext.ActionChangedHander(ctx_ActionChanged);
            ctx.ActionChanged += new PosContext.ActionChangedHander(ctx_ActionChanged);
        }

        #endregion

        private void ctx_ActionChanged(PosContext ctx, PosActionEnu action)
        {
            switch (action)
            {
                case PosActionEnu.退货:
                    {
                        // The refusal checks run in order: normal discount, VIP, then special
                        // discount. The first one that applies queues its message and stops,
                        // leaving the bill unchanged.
                        if (Privilege.Instance.HasPosPrivilege(Privilege.PosActionType.退货))
                        {
                            if (ctx.IsDiscount)
                            {
                                ctx.MsgVO.CountlimiteEnqueue = "普通折扣，不允许退货！";
                                return;
                            }
                            else if (ctx.IsVip)
                            {
                                ctx.MsgVO.CountlimiteEnqueue = "VIP消费，不允许退货";
                                return;
                            }
                            else if (ctx.IsSpeDiscount)
                            {
                                ctx.MsgVO.CountlimiteEnqueue = "特殊折扣，不允许退货";
                                return;
                            }
                            StoIoVO newStoIoVO;
                            // Get returns false when no sale is picked, and the context is then
                            // sent back to entry state.
                            if ( SelectRetailDetailForm.Get(out newStoIoVO))
                            {
                                // Order matters. The bill is copied and the return state set
                                // before AdjustReturnStoIoDetail trims quantities, and amounts are
                                // recomputed only after that, so the totals use the trimmed
                                // quantities.
                                ctx.VO.Copy(newStoIoVO);
                                ctx.Return = true;
                                ctx.MsgVO.CurrentMsg = "退货";
                                ctx.RetailState = RetailState.退货;
                                AdjustReturnStoIoDetail(ctx.VO);
                                // 退货数量调整后重算各行金额和整单合计
                                foreach (RetailDetail detail in ctx.VO.retaildetaillist) PosExecuteHandler.SummaryDetail(detail, ctx);
                                ctx.ResetFormState = true;
                            }
                            else
                            {
                                ctx.RaiseActionChanged(PosActionEnu.返回录入状态);
                            }
                        }
                        else
                        {
                            ctx.Return = false;
                            ctx.MsgVO.CountlimiteEnqueue = "您没有处理销售退货的权限，请与系统管理员联系；";
                        }
                        break;
                    }
                default: break;
            }
        }

        /// <summary>
        /// 调整新单退货数量
        /// </summary>
        /// <param name="newStoIoVO">新单</param>
        private void AdjustReturnStoIoDetail(StoIoVO newStoIoVO)
        {
            // refStoVO is the source sale, found by the new bill's RefBillId.
            StoIoVO refStoVO = CacheForStoIoVO.GetStoIoVOByBillId(newStoIoVO.RefBillId);
            // Collects the earlier returns of the same source bill (RefBillId, ignoring case).
            // Bills with a null RefBillId are skipped.
            IList<StoIoVO> stoIoVO = CacheForStoIoVO.GetStoIoVOForAll(new Predicate<StoIoVO>(s => s.RefBillId == null ? false : s.RefBillId.ToLower() == newStoIoVO.RefBillId.ToLower()));

            // With no earlier return bills, quantities stay as copied from the source sale.
            if (stoIoVO.Count == 0) return;
            // Removing lines from the new bill's list does not disturb this loop, which walks the
            // source bill's list.
            foreach (var eachRefDetail in refStoVO.retaildetaillist)
            {
                // A source line with no line in the new bill was returned in full already (left out
                // when the sale was picked).
                var retailDetail = newStoIoVO.retaildetaillist.FirstOrDefault(sio => sio.RefDetailId == null ? false : sio.RefDetailId.ToLower() == eachRefDetail.DetailId.ToLower());
                if (retailDetail == null) continue;
                // The earlier returns' quantities are truncated to int before summing, and
                // RefDetailId is lower-cased here without a null check.
                int existReturnedQty = stoIoVO.Sum(sio => sio.retaildetaillist.Sum(sioDetail => sioDetail.RefDetailId.ToLower() == eachRefDetail.DetailId.ToLower() ? (int)sioDetail.Qty : 0));
                // Example: a source line has qty 5 and earlier returns of 2 and 1 sum to 3. Then
                // left is 2, and Qty and ReturnAbleQty both become 2. Earlier returns of 5 or more
                // give 0, and the line is removed.
                int left = (int)(existReturnedQty >= eachRefDetail.Qty ? 0 : eachRefDetail.Qty - existReturnedQty);
                // 已退完的行不再退（同在线的原单）
                if (left == 0) newStoIoVO.retaildetaillist.Remove(retailDetail);
                else retailDetail.ReturnAbleQty = retailDetail.Qty = left;
            }
        }

    }
}
