/*
 * Handles the offline return-to-input action by putting the sale back into goods-entry state and
 * focusing the goods input box. It listens on OffLineActionChanged, the same event
 * PosOffLinePresent uses to clear gift mode for this action.
 */
using System;
using GARTEDOR.PosUI.Pos.INPUT;
using GARTEDOR.MOD;
using GARTEDOR.RPC;

namespace GARTEDOR.PosUI.Pos.OffLineHandler
{
    /// <summary>
    /// 返回录入商品的状态，正常销售
    /// </summary>
    public class PosOffLineToInputState : IPosHandler
    {
        #region IPosHandler 成员

        public PosActionEnu Action
        {
            get { return PosActionEnu.返回录入状态; }
        }

        public void Register(PosContext ctx)
        {
            ctx.OffLineActionChanged -= new PosContext.ActionChangedHander(ctx_ActionChanged);
            ctx.OffLineActionChanged += new PosContext.ActionChangedHander(ctx_ActionChanged);
        }

        private void ctx_ActionChanged(PosContext ctx, PosActionEnu action)
        {
            if (action != PosActionEnu.返回录入状态)
                return;

            ctx.RetailState = RetailState.录入商品;
            ctx.RetailPosForm.GoodsInputer.SetFocus();
        }
        #endregion
    }
}
