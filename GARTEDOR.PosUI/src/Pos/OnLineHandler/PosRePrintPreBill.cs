/*
 * Handles the reprint-previous-bill action. If the context has a PriorBillId, which a save sets,
 * and the user confirms, it fetches that bill's header, detail lines, payments, stock lines,
 * points lines and VIP through an RPC call and prints them as a small receipt. Fetch or print
 * errors are shown in an error dialog.
 */
using System;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.PosUI.Pos.OnLineHandler
{
    /// <summary>
    ///  实现：重打前单：如果有前单则确认后打印，否则提示无记录。
    /// </summary>
    public class PosRePrintPreBill : GARTEDOR.PosUI.Pos.IPosHandler
    {
        #region IPosHandler 成员

        public PosActionEnu Action
        {
            get { return PosActionEnu.重打前单; }
        }

        public void Register(PosContext ctx)
        {
            // Unsubscribing before subscribing keeps this handler attached only once.
            ctx.ActionChanged -= new PosContext.ActionChangedHander(ctx_ActionChanged);
            ctx.ActionChanged += new PosContext.ActionChangedHander(ctx_ActionChanged);
        }

        #endregion

        private void ctx_ActionChanged(PosContext ctx, PosActionEnu action)
        {
            switch (action)
            {
                case PosActionEnu.重打前单:

                    // Without a previous bill, a message is queued and no confirmation dialog
                    // appears.
                    if (string.IsNullOrEmpty(ctx.PriorBillId))
                    {
                        ctx.MsgVO.CountlimiteEnqueue = "系统没有可供打印的前单；";
                        return;
                    }
                    if (!CommonTools.Confirm("您需要重打前单吗？"))
                    {
                        return;
                    }
                    try
                    {
                        MOD.StoIo vo;
                        MOD.RetailDetailList retailList;
                        MOD.RetailCashDetailList cashList;
                        MOD.StoIoDetailList stoioList;
                        MOD.RetailVipintegralDetailList integralList;
                        MOD.Vip vip;
                        // The receipt prints only when the fetch reports success; a false result
                        // prints nothing and shows no message.
                        if (RPC.RetailPosVO.GetRetailPosBill(ctx.PriorBillId, out vo, out retailList, out cashList, out stoioList, out integralList, out vip))
                        {
                            Print.BrushCardManager.PrintPosSmallBill(vo, retailList, cashList, stoioList, integralList, vip);
                        }
                    }
                    catch (Exception ex)
                    {
                        CommonTools.ShowError(ex);
                    }
                    break;
            }
        }
    }
}
