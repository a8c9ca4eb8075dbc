/*
 * Handles the 修改日期 action by opening the DateSelectorCtl floating input. Only operators who hold
 * the 零售管理.POS系统 / 零售收银.修改开单日期 privilege get the selector; anyone else gets a message naming the
 * missing privilege. Any other action arriving on ActionChanged is ignored.
 */
using System;
using GARTEDOR.PosUI.Pos.INPUT;
using GARTEDOR.PosUI.Pos.INPUT.INPUTCTL;
using GARTEDOR.CommonData;

namespace GARTEDOR.PosUI.Pos.OnLineHandler
{
    public class PosInputBillDate : IPosHandler
    {
        #region IPosHandler 成员

        /// <summary>
        /// poss的操作类型
        /// </summary>
        public PosActionEnu Action
        {
            get
            {
                return PosActionEnu.修改日期;
            }
        }

        /// <summary>
        /// 注册事件
        /// </summary>
        /// <param name="ctx"></param>
        public void Register(PosContext ctx)
        {
            // Remove-then-add stops repeated Register calls on one instance from stacking
            // duplicate handlers.
            ctx.ActionChanged -= new PosContext.ActionChangedHander(ctx_ActionChanged);
            ctx.ActionChanged += new PosContext.ActionChangedHander(ctx_ActionChanged); 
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
                case PosActionEnu.修改日期:
                    if (!Privilege.Instance.HasPrivilege("零售管理.POS系统", "零售收银.修改开单日期"))
                    {
                        ctx.MsgVO.CountlimiteEnqueue = "您不具备修改开单日期的权限，如果需要请联系系统管理员增加该权限！需要的权限【零售管理.POS系统.零售收银.修改开单日期】";
                        // Returning here has the same effect as break because nothing follows the
                        // switch, so the date selector is never shown without the privilege.
                        return;
                    }
                    FloatingControlHelper.Instance.Input<DateSelectorCtl>(ctx);
                    break;
                default:
                    break;
            }
        }

        #endregion
    }
}
