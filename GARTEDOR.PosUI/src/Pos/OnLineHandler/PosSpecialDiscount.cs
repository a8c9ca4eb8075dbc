/*
 * Starts special-discount entry on the online special-discount action, and refuses it during a
 * return. Otherwise a user must authenticate through PrivilegeFrom. That user's permissions are
 * appended to ctx.VUserPosActionsList and checked for the discount right. On success IsSpeDiscount
 * is set and the floating rate input control is shown. Cancelling the dialog, or getting no
 * permissions back, clears IsSpeDiscount.
 */
using System;
using System.Collections.Generic;
using GARTEDOR.UtilityControls;
using GARTEDOR.PosUI.Pos.INPUT;
using GARTEDOR.PosUI.Pos.INPUT.INPUTCTL;
using GARTEDOR.PosUI.Cash;
using GARTEDOR.MOD;
using GARTEDOR.CommonData;
using GARTEDOR.PosUI.Pos.Shortcuts;
using GARTEDOR.PosUI.Pos.PrivilegeUtil;

namespace GARTEDOR.PosUI.Pos.OnLineHandler
{
    /// <summary>
    /// 特殊折扣
    /// </summary>
    public class PosSpecialDiscount : IPosHandler
    {
        #region 成员
        RetailPosForm form = null;
        #endregion

        #region IPosHandler 成员

        public void Register(PosContext ctx)
        {
            ctx.ActionChanged -= new PosContext.ActionChangedHander(ctx_ActionChanged);
            ctx.ActionChanged += new PosContext.ActionChangedHander(ctx_ActionChanged);
        }

        public PosActionEnu Action
        {
            get { return PosActionEnu.特殊折扣; }
        }

        private void ctx_ActionChanged(PosContext ctx, PosActionEnu action)
        {
            if (PosActionEnu.特殊折扣 != action)
                return;

            if (ctx.Return)
            {
                ctx.MsgVO.CountlimiteEnqueue = "当前业务为退货，不允许特殊折扣销售；";
                return;
            }

            GARTEDOR.MOD.UserPosActionsQueryList list = null;
            if (GARTEDOR.PosUI.Pos.PrivilegeUtil.PrivilegeFrom.Show(out list))
            {
                // The returned permissions are added to the context list even when they lack the
                // discount right.
                ctx.VUserPosActionsList.AddRange(list);        
            }
            if (list == null || list.Count == 0)
            {
                ctx.IsSpeDiscount = false;
                return;
            }

            //判断权限
            if (GARTEDOR.CommonData.Privilege.Instance.HasPosPrivilege(GARTEDOR.CommonData.Privilege.PosActionType.Discount, list))
            {
                ctx.MsgVO.CountlimiteEnqueue = "特殊折扣；";
                ctx.IsSpeDiscount = true;
                ctx.MsgVO.CurrentMsg = "特殊折扣";
                GARTEDOR.PosUI.Pos.INPUT.FloatingControlHelper.Instance.Input<CuteRateInputCtl>(ctx);
            }
            else
            {
                ctx.MsgVO.CountlimiteEnqueue = "您没有处理特殊折扣的权限，请与系统管理员联系；";
            }
        }
        #endregion

        #region 方法
        public RetailPosForm Form
        {
            set { form = value; }
            get { return form; }
        }

        #endregion
    }
}
