/*
 * Handles the 普通折扣 action raised through PosContext's OffLineActionChanged event. It first checks
 * that the current user holds that POS privilege, then refuses while the context is in return
 * mode. Otherwise it marks the context as discounting and opens the OffLineCuteRateInputCtl
 * floating input.
 */
using System;

using System.Windows.Forms;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.RPC.OffLine;
using GARTEDOR.PosUI.Pos.PO;
using GARTEDOR.PosUI.Pos.INPUT;
using GARTEDOR.PosUI.Pos.INPUT.INPUTCTL;
using GARTEDOR.PosUI.Pos;

namespace GARTEDOR.PosUI.Pos.OffLineHandler
{
    /// <summary>
    /// 打折命令处理对象
    /// </summary>
    public class PosOffLineDiscount : IPosHandler
    {
        #region IPosHandler 成员

        /// <summary>
        /// 注册打折命令处理
        /// </summary>
        /// <param name="ctx">收银上下文</param>
        public void Register(PosContext ctx)
        {
            // Removing the handler before adding it keeps a single subscription even if Register
            // runs more than once on the same context.
            ctx.OffLineActionChanged -= new PosContext.ActionChangedHander(ctx_ActionChanged);
            ctx.OffLineActionChanged += new PosContext.ActionChangedHander(ctx_ActionChanged);
        }
        #endregion

        public PosActionEnu Action
        {
            get { return PosActionEnu.普通折扣; }
        }

        private void ctx_ActionChanged(PosContext ctx, PosActionEnu action)
        {
            // Other action values fall through untouched.
            switch (action)
            {
                case PosActionEnu.普通折扣:
                    if (Privilege.Instance.HasPosPrivilege(Privilege.PosActionType.普通折扣, CacheForUserPosActionsList.SelectByUserId(Global.User.EmpId)))
                    {
                        // In return mode only a message is queued, and IsDiscount keeps whatever
                        // value it already had.
                        if (ctx.Return)
                        {
                            ctx.MsgVO.CountlimiteEnqueue = "当前业务为退货，不允许普通折扣销售；";
                        }
                        else
                        {
                            ctx.MsgVO.CountlimiteEnqueue = "普通折扣；";
                            ctx.IsDiscount = true;//根据IsDiscount，UIPO处理当前的聚焦点
                            FloatingControlHelper.Instance.Input<INPUT.INPUTCTL.OffLineCuteRateInputCtl>(ctx);
                        }
                    }
                    else
                    {
                        // Without the privilege, IsDiscount is explicitly cleared before the
                        // refusal message is queued.
                        ctx.IsDiscount = false;
                        ctx.MsgVO.CountlimiteEnqueue = "您没有处理折扣的权限，请与系统管理员联系；";
                    }
                    break;
            }
        }
    }
}
