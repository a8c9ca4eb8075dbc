/*
 * Manages a user's permissions. Picking an employee in the department/user tree reloads that
 * record from the server and hands it to the permission control. Toolbar actions save that
 * control's permissions or reset the selected user's password. On load the tree is built and the
 * permission control initialized, with any error shown. F1 returns focus to the tree.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using GARTEDOR.BaseUI;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.RPC.PROXY;
using GARTEDOR.SelectData.BizSelectControl;
using GARTEDOR.UtilityControls;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.MainUI.SYS
{
    [ModuleInfo(ModuleName = "系统管理.用户权限管理", IsSystemModule = true, Sequence = 1.00, IsNecessary = false)]
    public partial class GroupUserManagerFromNew : ToolbarBaseForm
    {
        #region 构造
        public GroupUserManagerFromNew()
        {
            InitializeComponent();
        }
        #endregion

        #region 事件处理
        //加载窗口时执行的方法
        private void GroupUserManagerFrom_Load(object sender, EventArgs e)
        {
            try
            {
                // Both setup steps share one try, so if building the tree throws, the permission
                // control is not initialized.
                deptUserTree.BuildTree();
                userPurviewCtl2.Init();
            }
            catch (Exception ex)
            {
                CommonTools.ShowError(ex);
            }
        }
        //用用户绑定UI
        private void BindingUser(Employee user)
        {
            bsUser.DataSource = user;
            // Clearing IsModified after binding marks the freshly loaded record as unchanged.
            user.IsModified = false;
        }
        private void GroupUserManagerFrom_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F1:
                    deptUserTree.Focus();
                    break;
            }
        }
        //保存权限
        [MethodProperty(MethodName = "保存", IsPrivilege = false)]
        private void Save()
        {
            // Save acts on the tree's current selection; the permission control holds the data
            // SetData gave it when that employee was selected.
            var user = deptUserTree.SelectedEmployee;
            if (user == null)
            {
                CommonTools.ShowMsg("请选择一个用户！");
                return;
            }
            // In trial-user mode these three account numbers, compared in lower case, cannot have
            // their permissions changed.
            if (Global.IsTryAppUser && (user.EmpNo.ToLower() == "admin" || user.EmpNo.ToLower() == "alsaren" || user.EmpNo.ToLower() == "administrator"))
            {
                CommonTools.ShowMsg("您正处于测试模式，管理员和测试账号的权限不能被修改！");
                return;
            }

            CommonTools.ShowWait("正在保存用户权限，请稍候...");
            try
            {
                if (userPurviewCtl2.Save())
                {
                    CommonTools.CloseWait();
                    CommonTools.ShowMsg("用户权限保存成功！");
                }
                else
                {
                    CommonTools.CloseWait();
                    CommonTools.ShowWarning("用户权限保存失败！");
                }
            }
            finally
            {
                // Runs even when the permission save throws, so the wait dialog is always closed;
                // the branches above close it before showing their message.
                CommonTools.CloseWait();
            }   
        }
        //修改密码
        [MethodProperty(MethodName = "重置密码", IsPrivilege = true, Image = "Modify")]
        private void ModifyPassword()
        {
            var user = deptUserTree.SelectedEmployee;
            if (user == null)
            {
                CommonTools.ShowMsg("请选择一个用户！");
                return;
            }
            // Only when the dialog reports a change is the employee reloaded from the server and
            // copied into the tree's own instance, keeping it current.
            var result = UserPassword.ShowModify(user);
            if (result)
            {
                var r = EmployeeProxy.GetWith(user.EmpId);
                user.Copy(r);
            }
        }
        //用户选择变化事件
        void deptUserTree_SelectedEmployeeChanged(object sender, Employee employee)
        {
            // A null selection, such as the "所有员工" root, is ignored.
            if (employee != null)
            {
                try
                {
                    CommonTools.ShowWait("正在初始化数据，请稍候...");
                    try
                    {

                        //检索出该用户的权限
                        var r = EmployeeProxy.GetWith(employee.EmpId);
                        // The tree's employee instance is overwritten in place with the server
                        // copy, so the permission control and the binding below see current data.
                        employee.Copy(r);
                        userPurviewCtl2.SetData(employee);
                    }
                    finally
                    {
                        CommonTools.CloseWait();
                    }
                    // Binding happens after the wait dialog closes; any exception from loading,
                    // SetData or binding is shown rather than rethrown.
                    BindingUser(employee);
                }
                catch (Exception ex)
                {
                    CommonTools.ShowError(ex);
                }
            }
        }
        #endregion
    }
}
