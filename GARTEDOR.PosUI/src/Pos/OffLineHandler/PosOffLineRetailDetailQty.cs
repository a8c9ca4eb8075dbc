/*
 * Offline handler that opens the floating detail-quantity input when the context raises 修改明细数量 and
 * ignores every other action.
 */
using System;
using GARTEDOR.CommonData;
using GARTEDOR.PosUI.Pos.INPUT.INPUTCTL;
using GARTEDOR.PosUI.Pos.INPUT;

namespace GARTEDOR.PosUI.Pos.OffLineHandler
{
    public class PosOffLineRetailDetailQty : IPosHandler
    {
        #region IHander 成员
        public PosActionEnu Action
        {
            get
            {
                return PosActionEnu.修改明细数量;
            }
        }
        #endregion

        public void Register(PosContext ctx)
        {
            // Detaching before attaching keeps a single subscription even if Register runs more
            // than once.
            ctx.OffLineActionChanged -= new PosContext.ActionChangedHander(ctx_ActionChanged);
            ctx.OffLineActionChanged += new PosContext.ActionChangedHander(ctx_ActionChanged);
        }

        private void ctx_ActionChanged(PosContext ctx, PosActionEnu action)
        {
            switch (action)
            {
                case PosActionEnu.修改明细数量:
                    FloatingControlHelper.Instance.Input<RetailDetailQtyInputCtl>(ctx);
                    break;
                default:
                    return;
            }
        }

    }
}
