/*
 * Opens ClearChangeCtl as a floating input whenever the context's action changes to 优惠. Register
 * hooks ctx.ActionChanged. Every other action is ignored.
 */
using System;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using GARTEDOR.UtilityTools;
using GARTEDOR.PosUI.Pos.INPUT;
using GARTEDOR.PosUI.Pos.INPUT.INPUTCTL;

namespace GARTEDOR.PosUI.Pos.OnLineHandler
{
    public class ClearChange : IPosHandler
    {
        public PosActionEnu Action
        {
            get { return PosActionEnu.优惠; }
        }

        public void Register(PosContext ctx)
        {
            // Removing the handler before adding it leaves exactly one subscription, even if
            // Register runs more than once on the same context.
            ctx.ActionChanged -= new PosContext.ActionChangedHander(ctx_ActionChanged);
            ctx.ActionChanged += new PosContext.ActionChangedHander(ctx_ActionChanged);
        }

        private void ctx_ActionChanged(PosContext ctx, PosActionEnu action)
        {
            switch (action)
            {
                case PosActionEnu.优惠:
                    FloatingControlHelper.Instance.Input<ClearChangeCtl>(ctx);
                    break;
            }
        }
    }
}
