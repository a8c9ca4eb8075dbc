/*
 * Opens the custom shortcut settings form, passing it the retail POS form, when the online
 * ActionChanged event carries the custom-shortcut action; every other action is ignored. Register
 * detaches before attaching, so calling it more than once still leaves only one subscription.
 */
using System;
using GARTEDOR.UtilityControls;
using GARTEDOR.PosUI.Pos.INPUT.INPUTCTL;
using GARTEDOR.PosUI.Pos.Shortcuts;
using GARTEDOR.PosUI.Cash;
using GARTEDOR.CommonData;
using GARTEDOR.Login;
using GARTEDOR.MOD;

namespace GARTEDOR.PosUI.Pos.OnLineHandler
{
    /// <summary>
    /// 自定义快捷键
    /// </summary>
    public class PosCustomShortcuts : IPosHandler
    {
        #region IPosHandler 成员

        public PosActionEnu Action
        {
            get { return PosActionEnu.自定义快捷键; }
        }

        public void Register(PosContext ctx)
        {
            ctx.ActionChanged -= new PosContext.ActionChangedHander(ctx_ActionChanged);
            ctx.ActionChanged += new PosContext.ActionChangedHander(ctx_ActionChanged);
        }

        private void ctx_ActionChanged(PosContext ctx, PosActionEnu action)
        {
            if (PosActionEnu.自定义快捷键 != action)
                return;
            ShortcutsSettingForm.ShowCustomForm(ctx.RetailPosForm);

        }

        #endregion
    }
}
