/*
 * Handles the exit action in offline mode. If an inputer is open, exit closes the inputers and
 * floating controls. Only when no inputer is open does it ask for confirmation and close the
 * retail form.
 */
using GARTEDOR.PosUI.Pos.INPUT;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.PosUI.Pos.OffLineHandler
{
    public class PosOffLineClose : IPosHandler
    {
        #region IPosHandler 成员

        public PosActionEnu Action
        {
            get { return PosActionEnu.退出; }
        }

        public void Register(PosContext ctx)
        {
            // Removing before adding keeps repeated Register calls from attaching the handler
            // twice. The removal matches because delegates compare both the target instance and
            // the method.
            ctx.OffLineActionChanged -= new PosContext.ActionChangedHander(ctx_ActionChanged);
            ctx.OffLineActionChanged += new PosContext.ActionChangedHander(ctx_ActionChanged);
        }

        #endregion

        private void ctx_ActionChanged(PosContext ctx, PosActionEnu action)
        {
            switch (action)
            {
                case PosActionEnu.退出:
                    {
                        if (FloatingControlHelper.Instance.IsinputerOpen(ctx.RetailPosForm))
                        {
                            FloatingControlHelper.Instance.Remove(ctx.RetailPosForm);
                        }
                        else if (CommonTools.Confirm("是否关闭零售收银窗体？"))
                        {
                            ctx.RetailPosForm.Close();
                        }
                        break;
                    }
                default: break;
            }
        }
    }
}
