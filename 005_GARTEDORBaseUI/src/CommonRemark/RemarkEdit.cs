using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;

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
    public class RemarkEdit : XtraUserControl
    {
        private readonly MemoEdit memo = new MemoEdit();

        public RemarkEdit()
        {
            memo.Dock = DockStyle.Fill;
            Controls.Add(memo);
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
            set { memo.Text = value; }
        }

        public bool ReadOnly
        {
            get { return memo.Properties.ReadOnly; }
            set { memo.Properties.ReadOnly = value; }
        }
    }
}
