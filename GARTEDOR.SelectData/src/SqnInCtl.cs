/*
 * Serial-number editor for one bill detail line. SetData binds the line and its serial list,
 * pressing Enter in the text box adds a serial, and Delete on the grid removes the focused one.
 * Both paths change the bound list in place, so the caller owns it and saves it. ReadOnly, or
 * having no list bound, blocks all input.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using GARTEDOR.BaseUI;
using GARTEDOR.MOD;
using GARTEDOR.UtilityControls;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.SelectData
{
    /// <summary>
    /// 单据明细行的序列号：输入框中输入（或扫描）序列号回车即加入当前明细的序列号列表，选中行按 Delete 删除
    /// </summary>
    public class SqnInCtl : XtraUserControl
    {
        private readonly TextEditEx txtSqn = new TextEditEx();
        private readonly GridControl grid = GridUtil.NewGrid(DockStyle.Fill, false, "Sqn", "序列号");
        private readonly GridView view;
        private StoIo stoIo;
        private StoIoDetail detail;
        private StoIoSqnDetailList list;
        private bool readOnly;

        public SqnInCtl()
        {
            LabelEx lblSqn = new LabelEx();
            lblSqn.Text = "序列号：";
            lblSqn.AutoSize = true;
            lblSqn.Location = new Point(6, 9);
            txtSqn.Location = new Point(60, 5);
            txtSqn.Size = new Size(150, 21);
            txtSqn.KeyDown += delegate(object sender, KeyEventArgs e)
            {
                if (e.KeyCode == Keys.Enter) AddSqn(txtSqn.Text.Trim());
            };
            PanelControl top = new PanelControl();
            top.Dock = DockStyle.Top;
            top.Height = 32;
            top.Controls.Add(lblSqn);
            top.Controls.Add(txtSqn);
            // The grid's key handler below needs this view to find the focused row.
            view = (GridView)grid.MainView;
            grid.KeyDown += delegate(object sender, KeyEventArgs e)
            {
                StoIoSqnDetail row = view.GetFocusedRow() as StoIoSqnDetail;
                // With no list bound the grid has no rows, so row is null and nothing is removed.
                if (e.KeyCode == Keys.Delete && !readOnly && row != null) list.Remove(row);
            };
            Controls.Add(grid);
            Controls.Add(top);
            Size = new Size(240, 200);
        }

        /// <summary>
        /// 显示明细行的序列号；三者都为 null 时清空
        /// </summary>
        public void SetData(StoIo stoIo, StoIoDetail detail, StoIoSqnDetailList list)
        {
            this.stoIo = stoIo;
            this.detail = detail;
            this.list = list;
            grid.DataSource = list;
            // Recomputed both here and in the ReadOnly setter, so the text box stays locked
            // whenever the control is read-only or no list is bound.
            txtSqn.Properties.ReadOnly = readOnly || list == null;
        }

        public bool ReadOnly
        {
            get { return readOnly; }
            set
            {
                readOnly = value;
                txtSqn.Properties.ReadOnly = readOnly || list == null;
            }
        }

        private void AddSqn(string sqn)
        {
            // Blank input (after the caller's Trim) is ignored. The duplicate check is an exact,
            // case-sensitive comparison against serials already in this list only.
            if (readOnly || list == null || sqn.Length == 0) return;
            foreach (StoIoSqnDetail item in list)
            {
                if (item.Sqn == sqn)
                {
                    CommonTools.ShowWarning("序列号[{0}]已经录入。", sqn);
                    return;
                }
            }
            StoIoSqnDetail row = new StoIoSqnDetail();
            // The new row takes its bill and detail keys from the objects passed to SetData, so
            // those objects must be non-null whenever the list is.
            row.SqnDetId = Sequence.NewKey();
            row.BillId = stoIo.BillId;
            row.RefDetId = detail.DetailId;
            row.Sqn = sqn;
            list.Add(row);
            // The text box is cleared only after a successful add, so a duplicate stays in the box
            // where the user can correct it.
            txtSqn.Text = "";
        }
    }
}
