/*
 * Builds a small fixed confirmation dialog whose label and read-only bill-number box are public,
 * so the caller fills them before ShowDialog. Enter or OK returns OK, and Esc or Cancel returns
 * Cancel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using GARTEDOR.UtilityControls;

namespace GARTEDOR.PosUI.Cash
{
    /// <summary>
    /// 收银的单号确认框（如暂存单据）：标题、提示文字和单据号码由调用者设置，确定后返回 OK
    /// </summary>
    public class RetailCommonForm : XtraForm
    {
        /// <summary>
        /// The caller sets the prompt text, and AutoSize lets a longer prompt widen the label.
        /// </summary>
        public LabelEx labelEx1 = new LabelEx();
        public TextEditEx txtBillBo = new TextEditEx();

        public RetailCommonForm()
        {
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ClientSize = new Size(320, 90);
            labelEx1.Location = new Point(12, 15);
            labelEx1.AutoSize = true;
            txtBillBo.Location = new Point(120, 12);
            txtBillBo.Size = new Size(185, 21);
            // Display only: the cashier confirms the number but cannot edit it.
            txtBillBo.Properties.ReadOnly = true;
            SimpleButton btnOK = new SimpleButton();
            btnOK.Text = "确定";
            btnOK.Location = new Point(140, 52);
            btnOK.DialogResult = DialogResult.OK;
            SimpleButton btnCancel = new SimpleButton();
            btnCancel.Text = "取消";
            btnCancel.Location = new Point(225, 52);
            btnCancel.DialogResult = DialogResult.Cancel;
            this.Controls.Add(labelEx1);
            this.Controls.Add(txtBillBo);
            this.Controls.Add(btnOK);
            this.Controls.Add(btnCancel);
            this.AcceptButton = btnOK;
            this.CancelButton = btnCancel;
        }
    }
}
