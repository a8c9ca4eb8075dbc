// Stand-in for the DevExpress library: the small "please wait" window shown during long work.
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    /// <summary>A borderless top-most window with a caption line, shown as soon as it is created and closed by the caller.</summary>
    public class WaitDialogForm : Form
    {
        private readonly Label label = new Label();

        public WaitDialogForm() : this("正在加载数据...")
        {
        }

        public WaitDialogForm(string caption) : this(caption, "请稍候")
        {
        }

        public WaitDialogForm(string caption, string title)
        {
            FormBorderStyle = FormBorderStyle.FixedSingle;
            ControlBox = false;
            ShowInTaskbar = false;
            TopMost = true;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(260, 50);
            Text = title;
            label.Dock = DockStyle.Fill;
            label.BorderStyle = BorderStyle.FixedSingle;
            label.TextAlign = ContentAlignment.MiddleCenter;
            Controls.Add(label);
            Caption = caption;
            Show();
            Refresh();
        }

        public string Caption
        {
            get { return label.Text; }
            set
            {
                label.Text = value;
                label.Refresh();
            }
        }
    }
}
