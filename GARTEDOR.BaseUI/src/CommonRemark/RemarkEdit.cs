/*
 * Wraps a MemoEdit that fills the control and exposes its text as the bindable Remark. The value
 * last assigned through Remark is remembered. Each binding added to DataBindings gets a Parse
 * handler that returns that value instead of the text whenever the text still equals it, with null
 * treated as empty text.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using GARTEDOR.UtilityControls;

namespace GARTEDOR.BaseUI.CommonRemark
{
    /// <summary>
    /// 使用备注的单据类型
    /// </summary>
    public enum BillType
    {
        采购入库验收单,
        退货单,
        PurInquiry,
        ProxySaleMatch,
        ItemTranferOut,
        PYPK,
        ApplyDeliverGoods,
        GoodsPriceAdjust,
        Receivable,
        Received,
        ReceivedNo,
        InvoiceAdvanceReceived,
        SaleQuote,
        VipMoneyAdd
    }

    /// <summary>
    /// 单据备注的输入框，可绑定 Remark；BillType 标明是哪种单据的备注。
    /// </summary>
    public class RemarkEdit : XtraUserControl, IControlExpand
    {
        private readonly MemoEdit memo = new MemoEdit();
        private string remark;

        public RemarkEdit()
        {
            memo.Dock = DockStyle.Fill;
            Controls.Add(memo);
            // 备注没有改动时写回给进来的值：空备注（null）不写成 ""，关闭窗体时的校验不会把单据标为已修改
            DataBindings.CollectionChanged += delegate(object sender, CollectionChangeEventArgs e)
            {
                Binding binding = e.Element as Binding;
                // E.g. Remark set to null shows an empty memo; parsing "" back matches null ?? ""
                // and writes null again, while edited text passes through unchanged.
                if (e.Action == CollectionChangeAction.Add && binding != null)
                    binding.Parse += delegate(object s, ConvertEventArgs c) { if (Equals(c.Value, remark ?? string.Empty)) c.Value = remark; };
            };
        }

        /// <summary>
        /// 单据类型
        /// </summary>
        public BillType BillType { get; set; }

        /// <summary>
        /// 备注内容
        /// </summary>
        [Bindable(true)]
        public string Remark
        {
            get { return memo.Text; }
            // The setter records the value for that comparison; the getter reads the memo, so it
            // returns what the user typed.
            set { remark = value; memo.Text = value; }
        }

        public bool ReadOnly
        {
            get { return memo.Properties.ReadOnly; }
            set { memo.Properties.ReadOnly = value; }
        }

        public void ResetControl()
        {
            // Clears through the setter, so the remembered value becomes null too.
            Remark = null;
        }
    }
}
