using System.Drawing;
using System.Windows.Forms;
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
            edit.Name = "txt" + member;
            edit.DataBindings.Add(new Binding("Text", source, member, true));
            edit.Properties.ReadOnly = readOnly;
            Place(header, caption, edit, x, y);
            return edit;
        }

        /// <summary>
        /// 把输入控件（caption 不为空时连同其标签）放到表头的 (x, y)
        /// </summary>
        public static void Place(Control header, string caption, Control edit, int x, int y)
        {
            if (caption != null)
            {
                LabelEx label = new LabelEx();
                label.Text = caption;
                label.Location = new Point(x, y + 2);
                label.Size = new Size(60, 20);
                header.Controls.Add(label);
                x += 66;
            }
            edit.Location = new Point(x, y);
            edit.Size = new Size(150, 21);
            header.Controls.Add(edit);
        }
    }
}
