/*
 * Base for pick-a-record editors: a button edit for the number and a read-only name box beside it,
 * 212 by 21 pixels in all. Subclasses override SelectData to open their chooser when the button is
 * clicked, and ValidDate to check a typed number. Returning false cancels Validating and keeps
 * focus in txtNo.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using GARTEDOR.UtilityControls;

namespace GARTEDOR.SelectData.BizSelectControl
{
    /// <summary>
    /// 选择资料单元格：左边输入编号（按钮打开选择窗口），右边显示名称；离开编号框时校验输入
    /// </summary>
    public class SelectBaseEdit : UserControl
    {
        protected ButtonEditEx txtNo;
        protected TextEditEx txtName;

        public SelectBaseEdit()
        {
            txtNo = new ButtonEditEx();
            txtNo.Properties.Buttons.Add(new DevExpress.XtraEditors.Controls.EditorButton());
            txtNo.Location = new Point(0, 0);
            txtNo.Size = new Size(90, 21);
            txtNo.ButtonClick += delegate { SelectData(); };
            txtNo.Validating += delegate(object sender, CancelEventArgs e) { e.Cancel = !ValidDate(); };
            txtName = new TextEditEx();
            txtName.Location = new Point(92, 0);
            txtName.Size = new Size(120, 21);
            txtName.Properties.ReadOnly = true;
            // Read-only and out of the tab order, so Tab moves straight past the name.
            txtName.TabStop = false;
            Controls.Add(txtNo);
            Controls.Add(txtName);
            Size = new Size(212, 21);
        }

        /// <summary>
        /// 打开选择窗口
        /// </summary>
        protected virtual void SelectData()
        {
        }

        /// <summary>
        /// 校验输入的编号，false 时焦点留在编号框
        /// </summary>
        protected virtual bool ValidDate()
        {
            // By default every entry passes.
            return true;
        }
    }
}
