/*
 * Opens the cash drawer through a new CashBox whenever the context raises the 开钱箱 action on
 * ActionChanged. Unlike the discount and date handlers, it performs no privilege check and sets no
 * message.
 */
using System;
using GARTEDOR.PosUI.Device;

namespace GARTEDOR.PosUI.Pos.OnLineHandler
{
    public class PosOpenCashBox :IPosHandler
    {
        #region IPosHandler 成员

        /// <summary>
        /// 注册事件
        /// </summary>
        /// <param name="ctx"></param>
        public void Register(PosContext ctx)
        {
            ctx.ActionChanged -= new PosContext.ActionChangedHander(ctx_ActionChanged);
            ctx.ActionChanged += new PosContext.ActionChangedHander(ctx_ActionChanged);
        }

        /// <summary>
        /// poss的类型
        /// </summary>
        public PosActionEnu Action
        {
            get
            {
                return PosActionEnu.开钱箱;
            }
        }

        /// <summary>
        /// event
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="action"></param>
        void ctx_ActionChanged(PosContext ctx, PosActionEnu action)
        {
            switch (action)
            {
                case PosActionEnu.开钱箱:
                    // Each request creates a fresh CashBox and keeps no reference to it, so no
                    // device object is held between actions.
                    new CashBox().Open();
                    break;
                default:
                    break;
            }
        }

        #endregion
    }
}
