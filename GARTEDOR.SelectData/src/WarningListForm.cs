/*
 * Modal list of problem rows. The grid shows whatever columns the DataTable contains, and Show
 * returns whether the user confirmed.
 */
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using GARTEDOR.BaseUI;
using GARTEDOR.UtilityControls;

namespace GARTEDOR.SelectData
{
    /// <summary>
    /// 列出有问题的数据行（如导入时无效的行及其原因），请用户浏览后确定或取消
    /// </summary>
    public class WarningListForm : BaseForm
    {
        public enum WarningButtons
        {
            OK,
            OKCancel
        }

        private WarningListForm(DataTable table, WarningButtons buttons)
        {
            Text = "提示信息";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(700, 400);
            GridControl grid = GridUtil.NewGrid(DockStyle.Fill, false);
            grid.DataSource = table;
            Panel bottom = new Panel();
            bottom.Dock = DockStyle.Bottom;
            bottom.Height = 40;
            ButtonEx btnOK = new ButtonEx();
            btnOK.Text = "确定(&O)";
            btnOK.DialogResult = DialogResult.OK;
            // With two buttons, OK moves left to make room for Cancel at the right edge; with only
            // one, OK sits at the right edge itself.
            btnOK.Location = new Point(ClientSize.Width - (buttons == WarningButtons.OKCancel ? 170 : 85), 8);
            bottom.Controls.Add(btnOK);
            AcceptButton = btnOK;
            // Only the OKCancel variant sets a CancelButton. In OK-only mode, closing the window
            // any other way than pressing OK makes Show return false.
            if (buttons == WarningButtons.OKCancel)
            {
                ButtonEx btnCancel = new ButtonEx();
                btnCancel.Text = "取消(&C)";
                btnCancel.DialogResult = DialogResult.Cancel;
                btnCancel.Location = new Point(ClientSize.Width - 85, 8);
                bottom.Controls.Add(btnCancel);
                CancelButton = btnCancel;
            }
            Controls.Add(grid);
            Controls.Add(bottom);
        }

        public static bool Show(DataTable table)
        {
            return Show(table, WarningButtons.OK);
        }

        /// <summary>
        /// 返回用户是否按了确定
        /// </summary>
        public static bool Show(DataTable table, WarningButtons buttons)
        {
            using (WarningListForm form = new WarningListForm(table, buttons))
            {
                return form.ShowDialog() == DialogResult.OK;
            }
        }
    }
}
