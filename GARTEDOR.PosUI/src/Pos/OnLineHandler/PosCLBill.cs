/*
 * Responds to the 结单 action on a PosContext. When a user is set, it opens the balance bill form;
 * otherwise it queues a message asking for a salesperson first.
 */
using System;
using GARTEDOR.CommonData;

namespace GARTEDOR.PosUI.Pos.OnLineHandler
{
    public class PosCLBill : IPosHandler
    {
        #region IPosHandler 成员

        public PosActionEnu Action
        {
            get { return PosActionEnu.结单; }
        }

        public void Register(PosContext ctx)
        {
            // Removing before adding leaves one subscription for this handler instance, even if
            // Register is called repeatedly on the same context.
            ctx.ActionChanged -= new PosContext.ActionChangedHander(ctx_ActionChanged);
            ctx.ActionChanged += new PosContext.ActionChangedHander(ctx_ActionChanged);
            
        }

        void ctx_ActionChanged(PosContext ctx, PosActionEnu action)
        {
            switch (action)
            {
                case PosActionEnu.结单:
                    if (Global.User == null)
                    {
                        ctx.MsgVO.CountlimiteEnqueue = "请先输入营业员；";
                    }
                    else
                    {
                        // Reached only when Global.User is set.
                        BalanceBillForm.ShowForm(); 
                    }
                    break;
            }
        }

        #endregion
    }
}
