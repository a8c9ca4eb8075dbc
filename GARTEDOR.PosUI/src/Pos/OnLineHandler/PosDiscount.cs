/*
 * Handles the 普通折扣 action. It checks the operator's POS privilege and refuses the discount while
 * the sale is a return. Otherwise it flags the context as discounting and opens the
 * CuteRateInputCtl rate input. The operator learns each outcome through a message assigned to
 * ctx.MsgVO.CountlimiteEnqueue.
 */
using System;
using GARTEDOR.CommonData;
using GARTEDOR.PosUI.Pos.INPUT;
using GARTEDOR.PosUI.Pos.INPUT.INPUTCTL;

namespace GARTEDOR.PosUI.Pos.OnLineHandler
{
    public class PosDiscount : IPosHandler
    {
        #region IPosHandler 成员

        /// <summary>
        /// 注册事件
        /// </summary>
        /// <param name="ctx"></param>
        public void Register(PosContext ctx)
        {
            // Unsubscribing first means a repeated Register call on the same instance still leaves
            // one subscription.
            ctx.ActionChanged -= ctx_ActionChanged;
            ctx.ActionChanged += ctx_ActionChanged;
        }

        /// <summary>
        /// poss类型
        /// </summary>
        public PosActionEnu Action
        {
            get
            {
                return PosActionEnu.普通折扣;
            }
        }

        /// <summary>
        /// event
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="action"></param>
        private void ctx_ActionChanged(PosContext ctx, PosActionEnu action)
        {
            switch (action)
            {
                // The privilege check casts this enum value to Privilege.PosActionType, so it
                // depends on both enums giving this action the same numeric value.
                case PosActionEnu.普通折扣:
                    //判断操作员是否有折扣经理的权限
                    if (Privilege.Instance.HasPosPrivilege((Privilege.PosActionType)PosActionEnu.普通折扣))
                    {
                        //退货的一切现金销售时限制使用折扣
                        if (ctx.Return)
                        {
                            ctx.MsgVO.CountlimiteEnqueue = "当前业务为退货，不允许普通折扣销售；";
                            // A return leaves the switch here without touching IsDiscount, so it
                            // keeps whatever value it had before.
                            break;
                        }
                        ctx.MsgVO.CountlimiteEnqueue = "普通折扣；";
                        ctx.IsDiscount = true;
                        FloatingControlHelper.Instance.Input<CuteRateInputCtl>(ctx);
                    }
                    else
                    {
                        ctx.IsDiscount = false;
                        ctx.MsgVO.CountlimiteEnqueue = "您没有处理折扣的权限，请与系统管理员联系；";
                    }
                    break;

                default:
                    break;
            }
        }

        #endregion
    }
}
