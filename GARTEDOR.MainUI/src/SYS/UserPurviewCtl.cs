/*
 * Hosts five editors for one user on tab pages and drives them together. Init loads the group list
 * and builds the permission trees. SetData fills every editor for a given Employee, and Save
 * writes them back in a fixed order. The group page is a ListView with check boxes, handled
 * through UserGroupGrid. The current user is kept so Save knows whose permissions to write.
 */
using System.Windows.Forms;
using DevExpress.XtraTab;
using GARTEDOR.MOD;

namespace GARTEDOR.MainUI.SYS
{
    /// <summary>
    /// 一个用户的全部权限：所属用户组、操作权限、敏感字段数据权限、数据权限和 POS 操作权限，各占一页
    /// </summary>
    public class UserPurviewCtl : UserControl
    {
        private Employee user;

        private ListView lvUserGroup;
        private UserGroupGrid userGroupGrid;
        private UserActionTree actionTree;
        private UserViewTree viewTree;
        private UserDataTree dataTree;
        private UserPOSActionCtl posActionCtl;

        public UserPurviewCtl()
        {
            lvUserGroup = new ListView();
            // The check boxes mark the groups the user belongs to.
            lvUserGroup.CheckBoxes = true;
            lvUserGroup.View = View.Details;
            lvUserGroup.Columns.Add("用户组名称", 121);
            lvUserGroup.Columns.Add("用户组备注", 150);
            userGroupGrid = new UserGroupGrid(lvUserGroup);

            actionTree = new UserActionTree();
            viewTree = new UserViewTree();
            dataTree = new UserDataTree();
            posActionCtl = new UserPOSActionCtl();

            XtraTabControl tabControl = new XtraTabControl();
            tabControl.Dock = DockStyle.Fill;
            AddPage(tabControl, "用户组", lvUserGroup);
            AddPage(tabControl, "操作权限", actionTree);
            AddPage(tabControl, "敏感字段数据权限", viewTree);
            AddPage(tabControl, "数据权限", dataTree);
            AddPage(tabControl, "Pos操作权限", posActionCtl);
            Controls.Add(tabControl);
        }

        /// <summary>
        /// Each editor fills its whole tab page.
        /// </summary>
        private static void AddPage(XtraTabControl tabControl, string text, Control control)
        {
            XtraTabPage page = new XtraTabPage();
            page.Text = text;
            control.Dock = DockStyle.Fill;
            page.Controls.Add(control);
            tabControl.TabPages.Add(page);
        }

        /// <summary>
        /// 加载用户组列表并构建各权限树，须在 SetData 之前调用
        /// </summary>
        public void Init()
        {
            userGroupGrid.BindingUserGroup();
            actionTree.BuildTree();
            viewTree.BuildTree();
            dataTree.BuildTree();
        }

        /// <summary>
        /// 显示指定用户的权限
        /// </summary>
        public void SetData(Employee user)
        {
            // Kept so that Save writes to the same user.
            this.user = user;
            userGroupGrid.FillGrid(user.EmpId);
            actionTree.FillTree(user);
            viewTree.FillTree(user);
            dataTree.FillTree(user);
            // The POS editor loads by employee id alone, while the trees receive the whole
            // Employee.
            posActionCtl.UserChanged(user.EmpId);
        }

        /// <summary>
        /// 保存当前用户的权限，任一部分失败即停止并返回 false
        /// </summary>
        public bool Save()
        {
            // With no user shown there is nothing to save, and this is reported as false.
            if (user == null) return false;

            // The && chain stops at the first false, in the order groups, operations, POS,
            // sensitive fields, data; parts already saved are not undone here.
            return userGroupGrid.SaveGroupUser(user) &&
                actionTree.Save(user) &&
                posActionCtl.Save() &&
                viewTree.Save(user) &&
                dataTree.Save(user);
        }
    }
}
