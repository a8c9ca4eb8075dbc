/*
 * A dialog lets the logged-in user change their password. The constructor fills the user number
 * and name from the global user and clears the three password boxes. On OK, ValidData compares the
 * MD5 hash of the typed old password with the stored hash, then requires a non-empty new password
 * that matches the confirmation. The new password's hash is then sent in an employee RPC request,
 * and only a completed call returning true updates the cached hash and closes the dialog.
 */
using System;
using System.Windows.Forms;
using GARTEDOR.BaseUI;
using GARTEDOR.RPC;
using GARTEDOR.UtilityTools;
using GARTEDOR.CommonData;

namespace GARTEDOR.PosUI.SYS
{
    /// <summary>
    /// 窗体名：修改密码
    /// </summary>
    [ModuleInfo(ModuleName = "销售管理.修改密码", IsPop = true, IsFix = true, IsShowInMenu = false, IsPrivilege = false, Image = "单据编号规则")]
    public partial class ChangePassword :BaseForm
    {
        #region 构造函数
        public ChangePassword()
        {
            InitializeComponent();
            ShowData();
        }
        #endregion

        #region 界面赋值
        private void ShowData()
        {
            txtUserNo.Text = Global.User.EmpNo;
            txtUserName.Text = Global.User.EmpName;
            txtOldPassword.Text = "";
            txtNewPassword.Text = "";
            txtConfirm.Text = "";
            txtNewPassword.Focus();
        }
        #endregion

        #region 验证
        private bool ValidData()
        {
            if (Security.MD5(txtOldPassword.Text) != Global.User.Password)
            {
                CommonTools.ShowMsg("旧密码验证失败！请重新输入旧密码！");
                txtOldPassword.Focus();
                return false;
            }          

            if (string.IsNullOrEmpty(txtNewPassword.Text))
            {
                CommonTools.ShowMsg("新密码不能为空！");
                txtNewPassword.Focus();
                return false;
            }

            if (txtNewPassword.Text != txtConfirm.Text)
            {
                CommonTools.ShowMsg("确认新密码失败，请重新输入新密码！");
                // Both boxes are cleared so the user must retype the new password and its
                // confirmation together.
                txtNewPassword.Text = "";
                txtConfirm.Text = "";
                txtNewPassword.Focus();
                return false;
            }

            return true;
        }
        #endregion

        #region 确定
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (!ValidData())
                return;


            Response<bool> returnValue;
            returnValue = Rpc.Call<bool>(new EmployeeRequest()
            {
                Action = EmployeeRequest.ActionType.ChangePassword,
                EmpId = Global.User.EmpId,
                Password = Security.MD5(txtNewPassword.Text)               
            });

            // There are three outcomes: the call completed with true (success), completed with
            // false (the change was refused), or did not complete (its exception is shown).
            if (returnValue.IsDone && returnValue.Value)
            {
                // Keeping the cached hash in step means a second change in the same session checks
                // the old password against the new hash.
                Global.User.Password = Security.MD5(txtNewPassword.Text);
                CommonTools.ShowMsg("密码修改完毕！");  
                DialogResult = DialogResult.OK;
            }
            else if (returnValue.IsDone)
            {
                CommonTools.ShowError("密码修改失败！");
            }
            else
            {                
                CommonTools.ShowError(returnValue.Exception);
            }

   
        }
        #endregion

        #region 取消
        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
        #endregion

    }
}
