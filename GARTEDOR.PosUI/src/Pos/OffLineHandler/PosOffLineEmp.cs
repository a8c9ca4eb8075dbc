/*
 * Responds to the offline 营业员刷卡 action by showing the OffLineEmpInputCtl floating input for the
 * context. Register hooks the context's OffLineActionChanged event rather than ActionChanged, so
 * this handler only sees actions raised on the offline path, and it ignores any other action
 * value.
 */
using System;
using GARTEDOR.PosUI.Pos.INPUT;
using GARTEDOR.PosUI.Pos.INPUT.INPUTCTL;

namespace GARTEDOR.PosUI.Pos.OffLineHandler
{
    public class PosOffLineEmp:IPosHandler
    {
        #region IPosHandler 成员

        /// <summary>
        /// OFFLINE 类型
        /// </summary>
        public PosActionEnu Action
        {
            get
            {
                return PosActionEnu.营业员刷卡;
            }
        }

        /// <summary>
        /// 注册
        /// </summary>
        /// <param name="ctx"></param>
        public void Register(PosContext ctx)
        {
            // Removing before adding keeps a single subscription from this instance even if
            // Register runs twice, so one action never opens the input control twice.
            ctx.OffLineActionChanged -= new PosContext.ActionChangedHander(ctx_ActionChanged);
            ctx.OffLineActionChanged += new PosContext.ActionChangedHander(ctx_ActionChanged);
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
                case PosActionEnu.营业员刷卡:
                    FloatingControlHelper.Instance.Input<OffLineEmpInputCtl>(ctx);
                    break;
                default:
                    break;
            }        

        }

        #endregion
    }
}
