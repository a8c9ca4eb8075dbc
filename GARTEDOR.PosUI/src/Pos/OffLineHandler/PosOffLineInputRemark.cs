/*
 * Opens the floating RemarkInputCtl input when the context's offline action changes to 录入备注, and
 * ignores every other action value.
 */
using System;
using GARTEDOR.PosUI.Pos.INPUT;
using GARTEDOR.PosUI.Pos.INPUT.INPUTCTL;

namespace GARTEDOR.PosUI.Pos.OffLineHandler
{
    public class PosOffLineInputRemark : IPosHandler 
    {
        #region IPosHandler 成员

        public PosActionEnu Action
        {
            get { return PosActionEnu.录入备注; }
        }

        public void Register(PosContext ctx)
        {
            // Removing the handler before adding it means a repeated Register call on the same
            // context leaves one subscription, so the input does not open twice.
            ctx.OffLineActionChanged -= ctx_ActionChanged;
            ctx.OffLineActionChanged += ctx_ActionChanged;
        }

        #endregion

        void ctx_ActionChanged(PosContext ctx, PosActionEnu action)
        {
            switch (action)
            {
                case PosActionEnu.录入备注:
                    FloatingControlHelper.Instance.Input<RemarkInputCtl>(ctx);
                    break;
                default:
                    break;
            }
        }
    }
}
