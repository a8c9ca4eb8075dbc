/*
 * Shows a modal dialog that asks for a customer name and phone number for a retail bill.
 * AddCustomer creates and shows the form; on OK it copies both text fields into a new
 * RetailCustomer tagged with the bill id. The dialog closes with OK only when the trimmed name is
 * non-empty.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using GARTEDOR.MOD;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.PosUI.Pos.INPUT.INPUTCTL
{
    /// <summary>
    /// 录入零售单的客户资料（挂账、暂存单据时用）：客户名称、电话
    /// </summary>
    public class CustomerEditForm : XtraForm
    {
        private readonly TextEdit txtName = new TextEdit();
        private readonly TextEdit txtTel = new TextEdit();

        /// <summary>
        /// Being private, the form is only created through AddCustomer; every control is placed at
        /// fixed coordinates inside the 300x120 client area.
        /// </summary>
        private CustomerEditForm()
        {
            this.Text = "客户资料";
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ClientSize = new Size(300, 120);
            AddRow("客户名称：", txtName, 12);
            AddRow("电话：", txtTel, 44);
            SimpleButton btnOK = new SimpleButton();
            btnOK.Text = "确定";
            btnOK.Location = new Point(120, 80);
            btnOK.Click += new EventHandler(btnOK_Click);
            SimpleButton btnCancel = new SimpleButton();
            btnCancel.Text = "取消";
            btnCancel.Location = new Point(205, 80);
            // The cancel button closes the dialog through its DialogResult. The OK button has
            // none, so its click handler decides whether to close.
            btnCancel.DialogResult = DialogResult.Cancel;
            this.Controls.Add(btnOK);
            this.Controls.Add(btnCancel);
            this.AcceptButton = btnOK;
            this.CancelButton = btnCancel;
        }

        private void AddRow(string caption, TextEdit edit, int top)
        {
            LabelControl label = new LabelControl();
            label.Text = caption;
            // The label sits 3 px below the edit's top, so a row at 12 puts the label at 15.
            label.Location = new Point(12, top + 3);
            label.AutoSize = true;
            edit.Location = new Point(90, top);
            edit.Size = new Size(190, 21);
            this.Controls.Add(label);
            this.Controls.Add(edit);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // A blank or whitespace-only name leaves DialogResult unset, so the dialog stays open.
            if (String.IsNullOrEmpty(txtName.Text.Trim()))
            {
                CommonTools.ShowWarning("请输入客户名称。");
                txtName.Focus();
                return;
            }
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 新增零售单的客户资料，取消时返回false
        /// </summary>
        public static bool AddCustomer(string billId, out RetailCustomer customer)
        {
            // The out parameter must be assigned before the early return on cancel.
            customer = null;
            using (CustomerEditForm form = new CustomerEditForm())
            {
                if (form.ShowDialog() != DialogResult.OK) return false;
                customer = new RetailCustomer();
                customer.BillId = billId;
                // The untrimmed text is stored; the phone is not checked and may be empty.
                customer.CustomerName = form.txtName.Text;
                customer.Tel = form.txtTel.Text;
                return true;
            }
        }
    }
}
