/*
 * Subscribes to a context's action changes and runs the invoice print step only when the action
 * becomes 打印发票; nothing happens until Register is called with that context.
 */
using System;
using GARTEDOR.Hardware;
using System.IO.Ports;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using System.Drawing.Printing;

namespace GARTEDOR.PosUI.Pos.OnLineHandler
{
    public class PosPrintInvoice : IPosHandler
    {
        #region IPosHandler 成员

        public PosActionEnu Action
        {
            get { return PosActionEnu.打印发票; }
        }

        public void Register(PosContext ctx)
        {
            // Removing before adding keeps a single subscription, so repeated Register calls on
            // one context still run the handler once per change.
            ctx.ActionChanged -= new PosContext.ActionChangedHander(ctx_ActionChanged);
            ctx.ActionChanged += new PosContext.ActionChangedHander(ctx_ActionChanged);
        }

        void ctx_ActionChanged(PosContext ctx, PosActionEnu action)
        {
            // Any other action value is ignored.
            switch (action)
            {
                case PosActionEnu.打印发票:
                    Invoice_Print();
                    break;
            }
        }
        /// <summary>
        /// 打印发票
        /// </summary>
        private void Invoice_Print() { }
        #endregion
    }
}
