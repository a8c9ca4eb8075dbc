/*
 * Hangs the current bill, parking it for later, on the online hang-bill action. An empty bill is
 * refused with a message. If no customer is attached, the customer edit form is offered first, but
 * cancelling it does not stop the hang. When CacheData.HangBill succeeds, a fresh bill is started
 * and the form is flagged for reset; on failure the current bill is left as it is.
 */
using System;
using GARTEDOR.UtilityControls;
using GARTEDOR.PosUI.Pos.INPUT;
using GARTEDOR.PosUI.Pos.INPUT.INPUTCTL;
using GARTEDOR.PosUI.Cash;
using GARTEDOR.MOD;
using GARTEDOR.CommonData;
using System.Windows.Forms;
using GARTEDOR.Login;

namespace GARTEDOR.PosUI.Pos.OnLineHandler
{
    /// <summary>
    /// 暂存
    /// </summary>
    public class PosHangBill : IPosHandler
    {
        #region IPosHandler 成员

        public void Register(PosContext ctx)
        {
            ctx.ActionChanged -= new PosContext.ActionChangedHander(ctx_ActionChanged);
            ctx.ActionChanged += new PosContext.ActionChangedHander(ctx_ActionChanged);
        }

        public PosActionEnu Action { get {return PosActionEnu.暂存单据; } }

        private void ctx_ActionChanged(PosContext ctx, PosActionEnu action)
        {
            if (PosActionEnu.暂存单据 != action)
                return;

            if (ctx.VO.retaildetaillist.Count == 0)
            {
                ctx.MsgVO.CountlimiteEnqueue = "零售单据没有明细，不能暂存；";
                return;
            }

            CacheData cd = new CacheData();
            if (ctx.VO.retailCustomer == null)
            {
                GARTEDOR.MOD.RetailCustomer customer = null;
                // The customer is entered against the bill id of the bill being hung.
                if (GARTEDOR.PosUI.Pos.INPUT.INPUTCTL.CustomerEditForm.AddCustomer(ctx.VO.BillId, out customer))
                {
                    ctx.VO.retailCustomer = customer;
                }
            }
            if (cd.HangBill(ctx.VO))
            {
                PosExecuteHandler.CreateNewBill(ctx);
                ctx.ResetFormState = true;
            }
        }

        #endregion
    }
}
