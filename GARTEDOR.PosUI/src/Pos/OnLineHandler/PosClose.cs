/*
 * Handles the 退出 action in two stages. If a floating input is open on the retail form, the first
 * 退出 only closes that input. Otherwise the user is asked to confirm, and the retail form closes
 * only if they agree.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using GARTEDOR.UtilityTools;
using GARTEDOR.PosUI.Pos.INPUT;

namespace GARTEDOR.PosUI.Pos.OnLineHandler
{
    public class PosClose : IPosHandler
    {
        public PosActionEnu Action
        {
            get { return PosActionEnu.退出; }
        }

        public void Register(PosContext ctx)
        {
            ctx.ActionChanged -= new PosContext.ActionChangedHander(ctx_ActionChanged);
            ctx.ActionChanged += new PosContext.ActionChangedHander(ctx_ActionChanged);
        }

        private void ctx_ActionChanged(PosContext ctx, PosActionEnu action)
        {
            switch (action)
            {
                case PosActionEnu.退出:

                    // An open inputer takes priority; return so that no confirmation is shown in
                    // the same step.
                    if (FloatingControlHelper.Instance.IsinputerOpen(ctx.RetailPosForm))
                    {
                        FloatingControlHelper.Instance.Remove(ctx.RetailPosForm);
                        return;
                    }

                    if (CommonTools.Confirm("是否关闭零售收银窗体？"))
                    {
                        ctx.RetailPosForm.Close();
                    }
                    break;
            }
        }
    }
}
