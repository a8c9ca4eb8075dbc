/*
 * Lets a sales settlement draw on a customer's advance receipts. Get queries the customer's
 * receipt bills over RPC, and ReceivedList credits back whatever the current settlement has
 * already used. The private dialog then shows the adjusted bills, with their summed available
 * amount prefilled as the amount to use. OK accepts only an amount no greater than that sum, and
 * Get returns both the adjusted list and the chosen amount. One list object travels from the
 * query, through the adjustment and the grid, to the caller.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using GARTEDOR.BaseUI;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.UtilityControls;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.SelectData
{
    /// <summary>
    /// 销售结算时选用客户的预收款（与采购结算的 SelectPaymentForm 相对）：列出客户的收款单，
    /// 本结算单已用的金额算作可用，输入本次使用的金额（不超过可用的合计）
    /// </summary>
    public class SelectReceivedForm : BaseForm
    {
        /// <summary>
        /// Holds the limit (LeftAmount) and the chosen amount (PaymentAmount). OK compares the two,
        /// and Get reads PaymentAmount after the dialog closes.
        /// </summary>
        private readonly SelectReceived selectReceived = new SelectReceived();
        private readonly ReceivedList list;
        private readonly SpinEditEx txtPayAmount = new SpinEditEx();

        private SelectReceivedForm(ReceivedList list)
        {
            this.list = list;
            // Adds up LeftAmount over all bills, which already includes amounts credited back by
            // ReceivedList. For example, bills with 300 and 200 left give 500, which becomes both
            // the limit and the prefilled amount. An empty list gives 0.
            double left = 0.0;
            foreach (Received received in list)
            {
                left += received.LeftAmount;
            }
            selectReceived.LeftAmount = left;
            selectReceived.PaymentAmount = left;

            Text = "选择预收款";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(600, 360);
            GridControl grid = GridUtil.NewGrid(DockStyle.Fill, false, "ReceivedNo", "收款单号", "BillDate", "日期", "ReceivedAmt", "收款金额",
                "MatchedAmt", "已结算金额", "LeftAmount", "可用金额", "Remark", "备注");
            grid.DataSource = list;

            Panel bottom = new Panel();
            bottom.Dock = DockStyle.Bottom;
            bottom.Height = 40;
            LabelEx lblLeft = new LabelEx();
            lblLeft.AutoSize = true;
            lblLeft.Location = new Point(10, 13);
            lblLeft.Text = string.Format("可用预收款：{0}    本次使用：", left);
            txtPayAmount.Location = new Point(220, 9);
            txtPayAmount.Size = new Size(120, 21);
            txtPayAmount.EditValue = (decimal)left;
            ButtonEx btnOk = new ButtonEx();
            btnOk.Text = "确定(&O)";
            btnOk.Location = new Point(430, 8);
            btnOk.Click += delegate { OK(); };
            ButtonEx btnCancel = new ButtonEx();
            btnCancel.Text = "取消(&C)";
            btnCancel.Location = new Point(515, 8);
            btnCancel.DialogResult = DialogResult.Cancel;
            bottom.Controls.AddRange(new Control[] { lblLeft, txtPayAmount, btnOk, btnCancel });
            CancelButton = btnCancel;
            Controls.Add(grid);
            Controls.Add(bottom);
        }

        private void OK()
        {
            // The editor is not bound, so its value is read here on confirm. The form closes with
            // OK only if the check below passes; otherwise it stays open with focus back on the
            // editor.
            selectReceived.PaymentAmount = System.Convert.ToDouble(txtPayAmount.EditValue);
            if (selectReceived.PaymentAmount > selectReceived.LeftAmount)
            {
                CommonTools.ShowWarning("本次使用金额不能大于可用预收款金额。");
                txtPayAmount.Focus();
                return;
            }
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 返回 true 时 list 为客户的收款单（已加回本结算单用过的金额），amount 为本次使用的金额
        /// </summary>
        public static bool Get(IWin32Window owner, string customerId, ReceiveMatchDetail2List detail2List, out ReceivedList list, out double amount)
        {
            list = null;
            amount = 0.0;
            ReceivedQueryRequest request = new ReceivedQueryRequest();
            request.QueryAction = ReceivedQueryRequest.ActionMode.ReceivedQuery;
            request.CustomerId = customerId;
            Response<ReceivedList> response = Rpc.Call<ReceivedList>(request);
            if (!response.IsDone)
            {
                CommonTools.ShowError(response.Exception);
                return false;
            }
            // The adjustment has to run before the dialog opens so that both the grid and the
            // summed limit include what this settlement already used.
            ReceivedList received = ReceivedList(response.Value, detail2List);
            using (SelectReceivedForm form = new SelectReceivedForm(received))
            {
                if (form.ShowDialog(owner) != DialogResult.OK) return false;
                // list and amount are set only on OK, so after a cancel or a failed query the
                // caller gets null and 0.
                list = received;
                amount = form.selectReceived.PaymentAmount;
            }
            return true;
        }

        /// <summary>
        /// 本结算单已用的金额加回各收款单：已结算金额减去、可用金额加上该单第一条明细的 UsedAmount；list 在原处修改并返回
        /// </summary>
        public static ReceivedList ReceivedList(ReceivedList list, ReceiveMatchDetail2List detail2List)
        {
            Dictionary<string, double> used = new Dictionary<string, double>();
            foreach (ReceiveMatchDetail2 detail in detail2List)
            {
                // Keyed by PaymentId, which is matched below against each bill's ReceivedId.
                if (!used.ContainsKey(detail.PaymentId)) used.Add(detail.PaymentId, detail.UsedAmount);
            }
            foreach (Received received in list)
            {
                double amount;
                // Bills that no detail refers to keep the values the server returned. For example,
                // MatchedAmt 800 and LeftAmount 200 with a used amount of 150 become 650 and 350.
                if (used.TryGetValue(received.ReceivedId, out amount))
                {
                    received.MatchedAmt -= amount;
                    received.LeftAmount += amount;
                }
            }
            return list;
        }
    }
}
