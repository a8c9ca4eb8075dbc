/*
 * Builds a read-only grid dialog in which the OK button and a double-click both go through Choose.
 * Choose asks the overridable Accept about the focused row and closes with OK only when Accept
 * agrees. Cancel closes through the button's DialogResult and through the form's CancelButton,
 * which also answers Esc.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using GARTEDOR.BaseUI;

namespace GARTEDOR.PosUI.Cash
{
    /// <summary>
    /// 收银从列表中选一行的对话框：只读表格，确定或双击时交给 Accept 判断当前行
    /// </summary>
    public class PickRowForm : XtraForm
    {
        /// <summary>
        /// Main view of the grid, kept so Choose can read the focused row.
        /// </summary>
        protected readonly GridView view;
        protected readonly PanelControl bottom = new PanelControl();

        /// <summary>
        /// columns：字段名与标题交替
        /// </summary>
        protected PickRowForm(string okText, object dataSource, params string[] columns)
        {
            this.ClientSize = new Size(560, 300);
            // Columns come in field and caption pairs, e.g. "BillNo", "暂存单据号码".
            GridControl grid = GridUtil.NewGrid(DockStyle.Fill, false, columns);
            grid.DataSource = dataSource;
            view = (GridView)grid.MainView;
            view.DoubleClick += delegate { Choose(); };
            bottom.Dock = DockStyle.Bottom;
            bottom.Height = 40;
            SimpleButton btnOK = new SimpleButton();
            btnOK.Text = okText;
            btnOK.Location = new Point(380, 8);
            btnOK.Click += delegate { Choose(); };
            SimpleButton btnCancel = new SimpleButton();
            btnCancel.Text = "取消";
            btnCancel.Location = new Point(465, 8);
            btnCancel.DialogResult = DialogResult.Cancel;
            bottom.Controls.Add(btnOK);
            bottom.Controls.Add(btnCancel);
            this.Controls.Add(grid);
            this.Controls.Add(bottom);
            this.CancelButton = btnCancel;
        }

        /// <summary>
        /// 当前行可选时返回 true
        /// </summary>
        protected virtual bool Accept(object row)
        {
            return row != null;
        }

        private void Choose()
        {
            // Setting DialogResult closes a modal dialog, while a refused row leaves it open for
            // another pick.
            if (Accept(view.GetFocusedRow())) this.DialogResult = DialogResult.OK;
        }
    }
}
