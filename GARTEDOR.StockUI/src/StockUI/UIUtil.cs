/*
 * Static helpers that build bill forms in code. Field binds a text box to one member of a
 * BindingSource, Place puts a control and an optional label into the header, and EditGrid fills
 * the body with an editable grid over the detail source. ImplUIFormat applies a form's decimal
 * format.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using GARTEDOR.BaseUI;
using GARTEDOR.UtilityControls;

namespace GARTEDOR.StockUI
{
    /// <summary>
    /// 界面格式：按业务参数设置数字的小数位数。
    /// </summary>
    public static class UIUtil
    {
        public static void ImplUIFormat(IUIFormat form)
        {
            form.DecimalDigitsFormat();
        }

        /// <summary>
        /// 单据表头的一个文本框，绑定 source 的 member
        /// </summary>
        public static TextEditEx Field(Control header, BindingSource source, string caption, string member, int x, int y, bool readOnly)
        {
            TextEditEx edit = new TextEditEx();
            // The name is "txt" plus the member, so BillNo gives txtBillNo.
            edit.Name = "txt" + member;
            // Passing true turns on formatting, so the bound value is converted to and from
            // display text.
            edit.DataBindings.Add(new Binding("Text", source, member, true));
            edit.Properties.ReadOnly = readOnly;
            Place(header, caption, edit, x, y);
            return edit;
        }

        /// <summary>
        /// 单据明细的可编辑表格（各列都可输入），绑定 source，放满 body
        /// </summary>
        public static GridView EditGrid(Control body, BindingSource source, params string[] columns)
        {
            GridControl grid = GridUtil.NewGrid(DockStyle.Fill, false, columns);
            GridView view = (GridView)grid.MainView;
            view.OptionsBehavior.Editable = true;
            // Every column is made editable here. Callers lock single columns afterwards, as
            // StockCheckEditForm does for StockQty.
            foreach (GridColumn c in view.Columns) c.OptionsColumn.AllowEdit = true;
            grid.DataSource = source;
            body.Controls.Add(grid);
            return view;
        }

        /// <summary>
        /// 把输入控件（caption 不为空时连同其标签）放到表头的 (x, y)
        /// </summary>
        public static void Place(Control header, string caption, Control edit, int x, int y)
        {
            // With a null caption no label is made, and the editor goes at x itself.
            if (caption != null)
            {
                LabelEx label = new LabelEx();
                label.Text = caption;
                label.Location = new Point(x, y + 2);
                label.Size = new Size(60, 20);
                header.Controls.Add(label);
                // The label is 60 wide with a 6 px gap after it, so x = 12 puts the label at 12
                // and the editor at 78.
                x += 66;
            }
            edit.Location = new Point(x, y);
            edit.Size = new Size(150, 21);
            header.Controls.Add(edit);
        }
    }
}
