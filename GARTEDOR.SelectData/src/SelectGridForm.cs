/*
 * Base dialog for the pick-from-list forms. The constructor lays out a search bar, the result
 * grid, a chosen grid in multi mode and an OK/Cancel bar. Each subclass supplies Query, which Find
 * calls with the trimmed search text on load and on every search. Single mode stores the focused
 * row in Selected when confirmed; multi mode collects rows in one list that backs the chosen grid
 * and is read through Chosen after ShowDialog returns OK.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using GARTEDOR.BaseUI;
using GARTEDOR.UtilityControls;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.SelectData
{
    /// <summary>
    /// 选择资料对话框的共同部分：上方查找框（编号或名称的一部分，回车查找），中间是查到的资料，下方确定、取消。
    /// 单选时双击、回车或确定即选中当前行；多选时双击或回车把当前行加入下方“已选”表格（双击移出），确定返回已选的行。
    /// </summary>
    public abstract class SelectGridForm : BaseForm
    {
        private readonly TextEditEx txtKey = new TextEditEx();
        private readonly GridControl gridFound;
        private readonly GridView view;
        private readonly BindingSource bsChosen;
        private readonly bool multi;
        /// <summary>
        /// The chosen grid's BindingSource wraps this same list, so the rows added in Pick and
        /// removed by double-click are exactly what Chosen returns.
        /// </summary>
        private readonly ArrayList chosen = new ArrayList();
        /// <summary>
        /// Set only by OK in single mode. OK is refused while it is null, so a result of OK always
        /// carries a row, and cancel leaves it null.
        /// </summary>
        private object selected;

        /// <summary>
        /// columns：字段名与标题交替，如 "WarehouseNo", "编号", "WarehouseName", "名称"
        /// </summary>
        protected SelectGridForm(string title, bool multi, params string[] columns)
        {
            this.multi = multi;
            Text = title;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(600, multi ? 480 : 380);

            PanelControl top = new PanelControl();
            top.Dock = DockStyle.Top;
            top.Height = 34;
            LabelEx lblKey = new LabelEx();
            lblKey.Text = "查找：";
            lblKey.AutoSize = true;
            lblKey.Location = new Point(10, 10);
            txtKey.Location = new Point(50, 6);
            txtKey.Size = new Size(220, 21);
            txtKey.KeyDown += delegate(object sender, KeyEventArgs e)
            {
                if (e.KeyCode == Keys.Enter) Find();
            };
            top.Controls.Add(lblKey);
            top.Controls.Add(txtKey);
            top.Controls.Add(NewButton("查找(&F)", 280, delegate { Find(); }));

            PanelControl bottom = new PanelControl();
            bottom.Dock = DockStyle.Bottom;
            bottom.Height = 40;
            // The buttons' x positions are taken from ClientSize, so ClientSize must be set first.
            // At width 600 they fall at 430 and 515.
            bottom.Controls.Add(NewButton("确定(&O)", ClientSize.Width - 170, delegate { OK(); }));
            bottom.Controls.Add(NewButton("取消(&C)", ClientSize.Width - 85, delegate { DialogResult = DialogResult.Cancel; }));

            gridFound = GridUtil.NewGrid(DockStyle.Fill, false, columns);
            view = (GridView)gridFound.MainView;
            view.DoubleClick += delegate { Pick(); };
            gridFound.KeyDown += delegate(object sender, KeyEventArgs e)
            {
                if (e.KeyCode == Keys.Enter) Pick();
            };
            // The fill grid is added before the docked bars because WinForms lays out docked
            // controls in reverse order of addition. The other order would let the grid spread
            // under the bars.
            Controls.Add(gridFound);
            if (multi)
            {
                GridControl gridChosen = GridUtil.NewGrid(DockStyle.Bottom, false, columns);
                GridView viewChosen = (GridView)gridChosen.MainView;
                gridChosen.Height = 150;
                bsChosen = new BindingSource(chosen, null);
                gridChosen.DataSource = bsChosen;
                viewChosen.ViewCaption = "已选";
                viewChosen.DoubleClick += delegate
                {
                    if (bsChosen.Current != null) bsChosen.RemoveCurrent();
                };
                Controls.Add(gridChosen);
            }
            Controls.Add(bottom);
            Controls.Add(top);
        }

        /// <summary>
        /// 查出与查找内容（可为空）相符的资料
        /// </summary>
        protected abstract IList Query(string key);

        /// <summary>
        /// 打开时查找框里的内容
        /// </summary>
        protected string Key
        {
            set { txtKey.Text = value; }
        }

        /// <summary>
        /// 单选时选中的行
        /// </summary>
        protected object Selected
        {
            get { return selected; }
        }

        /// <summary>
        /// 多选时已选的行，按选入的先后
        /// </summary>
        protected IList Chosen
        {
            get { return chosen; }
        }

        /// <summary>
        /// 预先放入“已选”的行（多选）
        /// </summary>
        protected void Choose(object row)
        {
            // Meant to be called before ShowDialog. Duplicates are skipped using the row type's
            // Equals, and OnLoad refreshes the binding so preset rows appear.
            if (!chosen.Contains(row)) chosen.Add(row);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The first search uses the preset Key or empty text, and an empty key lists every row
            // Query returns.
            Find();
            if (bsChosen != null) bsChosen.ResetBindings(false);
        }

        private void Find()
        {
            IList list;
            try
            {
                // Any exception from Query, such as a failed RPC in a subclass, is shown to the
                // user and leaves an empty grid instead of closing the dialog.
                list = Query(txtKey.Text.Trim());
            }
            catch (Exception ex)
            {
                CommonTools.ShowError(ex);
                list = new ArrayList();
            }
            gridFound.DataSource = list;
        }

        private void Pick()
        {
            object row = view.GetFocusedRow();
            if (row == null) return;
            if (!multi)
            {
                OK();
            }
            else if (!chosen.Contains(row))
            {
                // Adding through the BindingSource updates both the list and its grid, and the
                // Contains check keeps a row from being added twice.
                bsChosen.Add(row);
            }
        }

        private void OK()
        {
            if (multi)
            {
                if (chosen.Count == 0)
                {
                    CommonTools.ShowMsg("请至少选择一项（双击或回车加入“已选”）。");
                    return;
                }
            }
            else
            {
                // Single mode reads the focused row at confirm time. Double-click and Enter reach
                // OK through Pick, so they take the same row the OK button would.
                selected = view.GetFocusedRow();
                if (selected == null)
                {
                    CommonTools.ShowMsg("请选择一项。");
                    return;
                }
            }
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 查找内容为空，或任一值包含它（不分大小写）
        /// </summary>
        protected static bool Like(string key, params string[] values)
        {
            // Example: key "ab" matches "xABy" because case is ignored. A null or empty key
            // matches everything, and null values are skipped.
            if (string.IsNullOrEmpty(key)) return true;
            foreach (string value in values)
            {
                if (value != null && value.IndexOf(key, StringComparison.OrdinalIgnoreCase) >= 0) return true;
            }
            return false;
        }

        /// <summary>
        /// 列表中满足条件的项
        /// </summary>
        protected static List<T> Filter<T>(IEnumerable<T> list, Predicate<T> match)
        {
            List<T> result = new List<T>();
            // A null source yields an empty list, so a proxy returning null shows an empty grid.
            if (list == null) return result;
            foreach (T item in list)
            {
                if (match(item)) result.Add(item);
            }
            return result;
        }

        private static ButtonEx NewButton(string text, int x, EventHandler click)
        {
            ButtonEx button = new ButtonEx();
            button.Text = text;
            button.Location = new Point(x, 7);
            button.Size = new Size(75, 23);
            button.Click += click;
            return button;
        }
    }
}
