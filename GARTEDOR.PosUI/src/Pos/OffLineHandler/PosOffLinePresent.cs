/*
 * Toggles gift entry mode for the offline POS when the context raises its offline action event.
 * Register hooks ctx_ActionChanged onto OffLineActionChanged. On the gift action the handler flips
 * ctx.IsPresent, checking the current employee's cached POS permissions before switching it on. On
 * the return-to-input action it clears the flag again; PosOffLineToInputState listens on the same
 * event for that action.
 */
using System;
using GARTEDOR.UtilityControls;
using GARTEDOR.PosUI.Pos.INPUT;
using GARTEDOR.PosUI.Pos.INPUT.INPUTCTL;
using GARTEDOR.PosUI.Cash;
using GARTEDOR.MOD;
using GARTEDOR.CommonData;
using GARTEDOR.PosUI.Pos.Shortcuts;
using GARTEDOR.RPC.OffLine;

namespace GARTEDOR.PosUI.Pos.OffLineHandler
{
    public class PosOffLinePresent : IPosHandler
    {
        #region IPosHandler 成员

        public void Register(PosContext ctx)
        {
            // Removing before adding stops a repeated Register call on the same instance from
            // attaching the handler twice, which would turn IsPresent on and straight back off in
            // one action.
            ctx.OffLineActionChanged -= new PosContext.ActionChangedHander(ctx_ActionChanged);
            ctx.OffLineActionChanged += new PosContext.ActionChangedHander(ctx_ActionChanged);
        }

        public PosActionEnu Action
        {
            get { return PosActionEnu.赠品; }
        }

        private void ctx_ActionChanged(PosContext ctx, PosActionEnu action)
        {
            switch (action)
            {
                case PosActionEnu.赠品:
                    {
                        // Gift entry is ignored entirely during a return, without any message.
                        if (ctx.Return)
                            return;

                        if (ctx.IsPresent)
                        {
                            ctx.IsPresent = false;
                            ctx.MsgVO.CurrentMsg = "正常销售";
                            ctx.RetailState = RetailState.录入商品;
                            ctx.RetailPosForm.GoodsInputer.SetFocus();
                        }
                        else
                        {
                            // Permissions come from the cache, keyed by the logged-in user's
                            // employee id, so no second login is asked for here.
                            GARTEDOR.MOD.UserPosActionsQueryList userPosList = CacheForUserPosActionsList.SelectByUserId(GARTEDOR.CommonData.Global.User.EmpId);
                            if (Privilege.Instance.HasPosPrivilege(GARTEDOR.CommonData.Privilege.PosActionType.Present, userPosList))
                            {
                                ctx.MsgVO.CurrentMsg = "请输入赠品";
                                ctx.IsPresent = true;
                                ctx.RetailPosForm.GoodsInputer.SetFocus();
                            }
                            else
                            {
                                ctx.MsgVO.CountlimiteEnqueue = "您没有发放赠品的权限，请与系统管理员联系；";
                                ctx.RetailPosForm.GoodsInputer.SetFocus();
                            }
                        }
                        break;
                    }
                case PosActionEnu.返回录入状态:
                    {
                        ctx.IsPresent = false;
                        break;
                    }
                default:
                    break;
            }

        }
        #endregion
    }
}
