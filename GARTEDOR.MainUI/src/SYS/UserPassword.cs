/*
 * A modal dialog that changes an employee's password. ShowModify creates the form, assigns the
 * employee and binds it, then shows it and returns true only if the dialog closes with OK. The OK
 * button validates the input, then sends an RPC carrying the MD5 hash of the new password. Only a
 * completed call that returns true sets DialogResult to OK, which closes the form. A strength
 * meter updates as the new password is typed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using GARTEDOR.CommonData;
using GARTEDOR.UtilityTools;
using GARTEDOR.RPC;

namespace GARTEDOR.MainUI.SYS
{
    public partial class UserPassword : BaseUI.BaseForm
    {

        /// <summary>
        /// ShowModify sets this before BindUI. btnOK_Click reads EmpId from it, so it must be
        /// non-null before OK is pressed.
        /// </summary>
        public MOD.Employee emp = null;

        public UserPassword()
        {
            InitializeComponent();
            RegEvent();
            this.pictureBox1.Image = Properties.Resources._48;
        }

        private void RegEvent()
        {

            this.txtNewPassword.TextChanged += (sender, e) => {
                // The meter gets the trimmed text, but validation and hashing use the untrimmed
                // text.
                passWordStrong1.ShowLevel(this.txtNewPassword.Text.Trim());
            };

        }

        private void BindUI()
        { 
            this.bindingSource1.DataSource = emp;

        }

        public static bool ShowModify(MOD.Employee e)
        {
            using (UserPassword frm = new UserPassword())
            {
                // Must be assigned before BindUI, because binding reads emp.
                frm.emp = e;
                frm.BindUI();
                // The using disposes the form either way. Any result other than OK, including
                // closing the window, returns false.
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    return true;
                }
            }
            return false;
        }


        private bool ValidData()
        {
            // Trial-mode users are blocked before any field check.
            if (Global.IsTryAppUser)
            {
                CommonTools.ShowMsg("您现在正处于试用模式，不允许修改密码！");
                return false;
            }

            if (string.IsNullOrEmpty(this.txtNewPassword.Text))
            {
                CommonTools.ShowMsg("新密码不能为空！");
                this.txtNewPassword.Focus();
                return false;
            }
            if (this.txtNewPassword.Text != this.txtConfirm.Text)
            {
                CommonTools.ShowMsg("确认新密码失败，请重新输入新密码！");
                // Both boxes are cleared on a mismatch, so the user retypes both.
                this.txtNewPassword.Text = "";
                this.txtConfirm.Text = "";
                this.txtNewPassword.Focus();
                return false;
            }
            return true;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (!ValidData())
            {
                return;
            }
            var rep = Rpc.Call<bool>(new EmployeeRequest 
            { 
                Action = EmployeeRequest.ActionType.ChangePassword,
                EmpId = this.emp.EmpId,
                Password = Security.MD5( this.txtNewPassword.Text) 
            });
            // IsDone false means the call itself failed, so its exception is shown. IsDone with a
            // false value means the change was refused.
            if (rep.IsDone && rep.Value)
            {

                // Setting DialogResult on a modal form closes it.
                this.DialogResult = DialogResult.OK; 
            }
            else if (rep.IsDone)
            {
                CommonTools.ShowError("密码修改失败！");
            }
            else
            {
                CommonTools.ShowError(rep.Exception);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

    }
}
