/*
 * Handles the POS action that changes a retail detail line's amount. When the context switches to
 * that action, it flags the sale as discounted unless a normal or special discount is already
 * flagged, then opens the floating price input control for the context.
 */
using System;
using GARTEDOR.PosUI;

namespace GARTEDOR.PosUI.Pos.OnLineHandler
{
    /// <summary>
    /// 修改零售明细价格
    /// </summary>
    public class PosRetailDetailPrice : IPosHandler
    {
        #region IPosHandler 成员

        public PosActionEnu Action
        {
            get { return PosActionEnu.修改明细金额; }
        }

        public void Register(GARTEDOR.PosUI.Pos.PosContext ctx)
        {
            // Removing before adding keeps a single subscription even if Register is called more
            // than once.
            ctx.ActionChanged -= new PosContext.ActionChangedHander(ctx_ActionChanged);
            ctx.ActionChanged += new PosContext.ActionChangedHander(ctx_ActionChanged);
        }

        #endregion

        void ctx_ActionChanged(PosContext ctx, PosActionEnu action)
        {
            if (action != PosActionEnu.修改明细金额) return;

            //标记对部分商品进行了折扣吗
            if (!(ctx.IsDiscount || ctx.IsSpeDiscount))//普通(打折)或特殊(优惠卷)折扣
            {
                ctx.IsDiscount = true;
            }

            INPUT.FloatingControlHelper.Instance.Input<INPUT.INPUTCTL.RetailDetailPriceInputCtl>(ctx);
        }
    }
}
