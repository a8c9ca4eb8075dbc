/*
 * Reminder panel for receivables. A fill-docked grid shows the receivable number, customer, due
 * date, receivable and outstanding amounts, and remark, and BindData points it at the list from
 * the day's reminder response.
 */
using System.Windows.Forms;
using GARTEDOR.BaseUI;
using GARTEDOR.MOD;

namespace GARTEDOR.MainUI.Remind
{
    /// <summary>
    /// 每日提醒：已到账款到期日、尚未收完的应收账款
    /// </summary>
    public class ReceivableDueRemind : UserControl, IRemind
    {
        private readonly BindingSource bindingSource = new BindingSource();

        public ReceivableDueRemind()
        {
            // The arguments come in pairs: bound field name, then column caption.
            DevExpress.XtraGrid.GridControl grid = GridUtil.NewGrid(DockStyle.Fill, false, "ReceivableNo", "应收单号", "CustomerNameOfC", "客户",
                "LastPayDate", "账款到期日", "EstaAmt", "应收金额", "LeftAmount", "未收金额", "Remark", "备注");
            grid.DataSource = bindingSource;
            Controls.Add(grid);
        }

        public string Caption
        {
            get { return "到期应收账款"; }
        }

        public string PrivilegeModuleName
        {
            get { return "批发管理.收款单"; }
        }

        public void BindData(TodayRemindResponse data)
        {
            // Replacing the DataSource shows the new list; data must not be null.
            bindingSource.DataSource = data.ReceivableList;
        }
    }
}
