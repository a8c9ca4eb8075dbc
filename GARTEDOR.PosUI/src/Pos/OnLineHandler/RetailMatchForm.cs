/*
 * Settles a shop's unpaid or part-paid retail bills. It lists them and lets the cashier pick one.
 * It then collects the outstanding balance through the cash form and saves the payment on the
 * server.
 */
using System.Windows.Forms;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.PosUI.Cash;
using GARTEDOR.RPC;
using GARTEDOR.RPC.PROXY;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.PosUI.Pos.OnLineHandler
{
    /// <summary>
    /// 挂账结算：本店挂账（未付或部分付款）的零售单，选中一张后以收银窗体收取余款
    /// </summary>
    public class RetailMatchForm : PickRowForm
    {
        private RetailMatchForm(StoIoList list)
            : base("收款", list, "BillNo", "单据编号", "BillDate", "单据日期", "Qty", "数量", "Amount", "金额", "PaymentAmount", "已收")
        {
            this.Text = "挂账结算";
            this.StartPosition = FormStartPosition.CenterParent;
        }

        public static void ShowMatchForm()
        {
            // Only RO bills of this shop whose cash state is N or P are listed. Single quotes in
            // the shop id are doubled so they stay inside the string literal.
            StoIoList list = StoIoProxy.Select(string.Format("i.io_type_flag = 'RO' and i.warehouse_id = '{0}' and i.retail_cash_state_flag in ('N', 'P')",
                Global.Shop.WarehouseId.Replace("'", "''")));
            StoIoVO vo = new StoIoVO();
            using (RetailMatchForm form = new RetailMatchForm(list))
            {
                if (form.ShowDialog() != DialogResult.OK) return;
                // The row is copied while the form is still open, because the grid belongs to the
                // form that is disposed at the end of the using block.
                vo.StoIo.Copy((StoIo)form.view.GetFocusedRow());
            }
            // 收银窗体收的是余款
            StoIoVO rest = new StoIoVO();
            rest.Copy(vo);
            // Example: an amount of 500 with 200 already paid puts a charge of 300 on the cash
            // form.
            rest.Amount = vo.Amount - vo.PaymentAmount;
            // The cash form gets empty VIP and deposit objects instead of those copied from the
            // bill.
            rest.vip = new Vip();
            rest.retailDeposit = new RetailDeposit();
            RetailCashDetailList cashList;
            if (!CashForm.Cash(Singleton<PosContext>.Instance.RetailPosForm, rest, out cashList)) return;
            RetailCashRequest request = new RetailCashRequest();
            request.ActionMode = RetailCashRequest.ActionType.Save;
            // The full bill is sent, not the balance copy, together with the new payment lines.
            request.StoIoVO = vo;
            request.RetailCashDetailList = cashList;
            Response<StoIoVO> response = Rpc.Call<StoIoVO>(request);
            if (!response.IsDone)
            {
                CommonTools.ShowError(response.Exception);
                return;
            }
            // The amounts shown are the ones the server returned after saving.
            CommonTools.ShowMsg("单据 [{0}] 已收 {1}，尚欠 {2}。", response.Value.BillNo, response.Value.PaymentAmount,
                response.Value.Amount - response.Value.PaymentAmount);
        }
    }
}
