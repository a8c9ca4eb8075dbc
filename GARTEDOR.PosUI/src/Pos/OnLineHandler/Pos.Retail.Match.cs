/*
 * Opens the on-account settlement window when the context raises the on-account settlement action
 * in online mode; other actions are ignored.
 */
using System;
using GARTEDOR.UtilityTools;
using System.Drawing.Printing;
using GARTEDOR.PosUI.Pos;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.PosUI.Pos.Print;
using GARTEDOR.CommonData;
using GARTEDOR.PosUI.Pos.INPUT;
using GARTEDOR.PosUI.Device;
using System.Windows.Forms;
using GARTEDOR.Report;


namespace GARTEDOR.PosUI.Pos.OnLineHandler
{
    public class PosRetailMatch : IPosHandler
    {
        public PosActionEnu Action
        {
            get { return PosActionEnu.挂账结算; }
        }
        public void Register(PosContext ctx)
        {
            // Removing before adding keeps a repeated Register from subscribing the handler twice.
            ctx.ActionChanged-= new PosContext.ActionChangedHander(ctx_ActionChanged);
            ctx.ActionChanged += new PosContext.ActionChangedHander(ctx_ActionChanged);
        }

        private void ctx_ActionChanged(PosContext ctx, PosActionEnu action)
        {
            switch (action)
            {
                case PosActionEnu.挂账结算:
                    {
                         // ShowMatchForm is static, and this handler passes it nothing from the
                         // context.
                         RetailMatchForm.ShowMatchForm();
                        break;
                    }
            }
        }


    }
}
