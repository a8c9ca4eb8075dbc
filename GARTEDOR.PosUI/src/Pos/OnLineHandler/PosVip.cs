/*
 * On the VIP刷卡 action, opens the floating VIP input control over the till; every other action is
 * ignored.
 */
using GARTEDOR.PosUI.Pos.INPUT;
using GARTEDOR.PosUI.Pos.INPUT.INPUTCTL;

namespace GARTEDOR.PosUI.Pos.OnLineHandler
{
    /// <summary>
    /// 实现：VIP刷卡
    /// </summary>
    public class PosVip : GARTEDOR.PosUI.Pos.IPosHandler
    {
        #region IPosHandler 成员

        public PosActionEnu Action
        {
            get { return PosActionEnu.VIP刷卡; }
        }

        public void Register(PosContext ctx)
        {
            // Removing the handler before adding it keeps one subscription when Register is called
            // repeatedly.
            ctx.ActionChanged -= new PosContext.ActionChangedHander(ctx_ActionChanged);
            ctx.ActionChanged += new PosContext.ActionChangedHander(ctx_ActionChanged);
        }

        #endregion

        private void ctx_ActionChanged(PosContext ctx, PosActionEnu action)
        {
            if (action == PosActionEnu.VIP刷卡)
                FloatingControlHelper.Instance.Input<VipInputCtl>(ctx);
        }
    }
}
