/*
 * Lists user groups in a left-hand grid and shows the selected group's operation rights and POS
 * rights in two tabs. On load it first places a rights control in each tab page, then fetches all
 * groups by RPC into the binding source; every change of the current row reloads both rights
 * controls for that group. The attributed methods in the Option region view, add, modify or delete
 * a group, or save both rights controls for the current group. RefreshUserGroup puts an inserted
 * or updated group into the list, and F1 to F3 move focus between the grid and the two tabs.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GARTEDOR.RPC;
using GARTEDOR.BaseUI;
using GARTEDOR.MOD;
using GARTEDOR.CommonData;
using GARTEDOR.UtilityTools;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using GARTEDOR.UtilityControls;
using GARTEDOR.Login;
using DevExpress.XtraTab;
using DevExpress.XtraEditors;
namespace GARTEDOR.MainUI.SYS
{
    /// <summary>
    /// 用户组管理
    /// </summary>
    [ModuleInfo(ModuleName = "系统管理.用户组管理", IsSystemModule = true, Sequence = 2.0d, IsNecessary = false)]

    public partial class UserGroupForm : SingleBaseForm
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 构造函数
        /// </summary>
        public UserGroupForm()
        {
            InitializeComponent();
        }

        private void UserGroupForm_Load(object sender, EventArgs e)
        {
            // The rights controls must exist before any data is bound, because a position change
            // calls them through GetControl and would find nothing otherwise.
            CreateControls();
            BindUserGroupData();
        }

        private void CreateControls()
        {
            // In the designer no rights controls are created, so no tree is built there.
            if (!DesignMode)
            {
                // The tree's structure is built once here; FillTree later fills it for whichever
                // group is current.
                GroupActionTree groupTree = tabAction.CreateControl<GroupActionTree>();
                groupTree.BuildTree();
                // The instance is not kept; the groupPOSActionCtl property finds it in the page
                // again when needed.
                GroupPOSActionCtl groupPOSActionCtl = tabPOSAction.CreateControl<GroupPOSActionCtl>();

            }
        }

        /// <summary>
        /// Each access looks the control up in the tab page again rather than caching it.
        /// </summary>
        private GroupActionTree actionTree
        {
            get
            {
                return tabAction.GetControl<GroupActionTree>();
            }
        }

        private GroupPOSActionCtl groupPOSActionCtl
        {
            get
            {
                return tabPOSAction.GetControl<GroupPOSActionCtl>();
            }
        }

        private void BindUserGroupData()
        {
            // On success the returned list replaces the data source; on failure only the error is
            // shown and the grid keeps its previous contents.
            UserGroupRequest request = new UserGroupRequest() { Action = Actions.Get };
            var response = Rpc.Call<UserGroupList>(request);
            if (response.IsDone)
            {
                bindingSource.DataSource = response.Value;
            }
            else
            {
                response.Exception.ShowError();
            }
        }

        private void bindingSource_PositionChanged(object sender, EventArgs e)
        {
            UserGroup userGroup = (UserGroup)bindingSource.Current;
            // Mono's binding source also reports the position while the form is built, before any group is listed.
            if (userGroup == null) return;
            // The finally block closes the wait dialog even if FillTree or GroupChanged throws.
            CommonTools.ShowWait("正在初始化数据，请稍候...");
            try
            {
                actionTree.FillTree(userGroup);
                groupPOSActionCtl.GroupChanged(userGroup.GroupId);
            }
            finally
            {

                CommonTools.CloseWait();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Option

        /// <summary>
        /// 浏览
        /// </summary>
        [MethodProperty(MethodName = "浏览")]
        private void View()
        {
            if (this.bindingSource.Current == null)
            {
                CommonTools.ShowMsg("请选择要浏览的用户组！");
                return;
            }
            // Opens the edit form by type in "View" mode, passing the current group as its only
            // argument.
            this.LoadForm(typeof(UserGroupEditForm), "View", new object[] { this.bindingSource.Current });
        }
        
        /// <summary>
        /// 新增
        /// </summary>
        [MethodProperty(MethodName = "新增")]
        private void Add()
        {
            // Add and Modify open the edit form by its module name, not by type; Add passes no
            // group.
            this.LoadForm("系统管理.用户组管理编辑", "Add", null);
        }

        /// <summary>
        /// 修改
        /// </summary>
        [MethodProperty(MethodName = "修改")]
        private void Modify()
        {
            if (this.bindingSource.Current == null)
            {
                CommonTools.ShowMsg("请选择要修改的用户组！");
                return;
            }
            this.LoadForm("系统管理.用户组管理编辑", "Modify", new object[] { this.bindingSource.Current });
        }

        /// <summary>
        /// 删除
        /// </summary>
        [MethodProperty(MethodName = "删除")]
        private void Del()
        {
            if (this.bindingSource.Current == null)
            {
                // Unlike View and Modify, an empty selection returns here without a message.
                return;
            }
            UserGroup userGroup = this.bindingSource.Current as UserGroup;
            if (CommonTools.Confirm("您真的要删除[{0}]用户组吗？", userGroup.GroupName))
            {
                // The linked-user check runs only after the user confirms, so declining never
                // calls the server.
                if (!ValidDelete(userGroup)) return;
                UserGroupRequest request = new UserGroupRequest();
                request.Action = Actions.Delete;
                request.UserGroup = userGroup;
                var response = Rpc.Call<bool>(request);
                if (response.IsDone)
                {
                    if (response.Value)
                    {
                        // Only the local list is changed, with no reload; the new current row
                        // fires PositionChanged, which returns early if no group is left.
                        this.bindingSource.List.Remove(userGroup);
                        CommonTools.ShowMsg("用户组删除成功！");
                    }
                    else
                    {
                        CommonTools.ShowMsg("用户组删除失败！");
                    }
                }
                else
                {
                    response.Exception.ShowError();
                }

            }
        }

        /// <summary>
        /// 保存
        /// </summary>
        [MethodProperty(MethodName = "保存", Separate = SeparatePos.Start, IsPrivilege = false)]
        private void Save()
        {
            UserGroup userGroup = (UserGroup)this.bindingSource.Current;
            // No group is listed (none yet, or the last one deleted): there are no rights to save.
            if (userGroup == null) return;
             bool result = false;
             CommonTools.ShowWait("正在保存数据，请稍候...");
             try
             {
                // Because of the short-circuit, POS rights are saved only if the action tree
                // saved; the success message needs both to return true.
                result = actionTree.Save(userGroup)
                     && groupPOSActionCtl.Save();
             }
             finally
             {
                 CommonTools.CloseWait();
             }
             if (result)
             {
                CommonTools.ShowMsg("更新权限成功！");
             }
        }

        #endregion Option

        /// <summary>
        /// Insert appends the group; Update replaces the entry with the same GroupId at its old
        /// index; any other action leaves the list as it is.
        /// </summary>
        public void RefreshUserGroup(UserGroup userGroup, Actions action)
        {
            switch (action)
            {
                case Actions.Insert:
                    this.bindingSource.Add(userGroup);
                    break;
                case Actions.Update:
                    foreach (UserGroup group in this.bindingSource.List)
                    {
                        if (group.GroupId == userGroup.GroupId)
                        {
                            try
                            {
                                // Detaching the handler keeps Remove and Insert from each
                                // reloading the rights controls; the finally block reattaches it
                                // even if either throws.
                                bindingSource.PositionChanged -= bindingSource_PositionChanged;
                                // For example, a match at index 2 is removed and the new object is
                                // inserted at index 2, so the row order is unchanged.
                                var index = this.bindingSource.IndexOf(group);
                                this.bindingSource.Remove(group);
                                this.bindingSource.Insert(index, userGroup);
                            }
                            finally
                            {
                                bindingSource.PositionChanged += bindingSource_PositionChanged;
                            }
                            // Leaving the loop right after the list is changed is required, as
                            // continuing to enumerate a modified list would fail.
                            break;
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Returns true only when the server reports no users in the group; a failed call also
        /// returns false, so Del does not go on.
        /// </summary>
        private bool ValidDelete(UserGroup userGroup)
        {
            UserGroupRequest request = new UserGroupRequest();
            request.Action = Actions.GetUserByGroup;
            request.UserGroup = userGroup;
            var response = Rpc.Call<GroupUserList>(request);
            if (response.IsDone)
            {
                if (response.Value.Count > 0)
                {
                    string empNameOfE = "";
                    foreach (GroupUser user in response.Value)
                    {
                        // Joins the users' names with commas, e.g. users X and Y give "X,Y" in the
                        // warning.
                        empNameOfE += string.IsNullOrEmpty(empNameOfE) ? user.EmpNameOfE : "," + user.EmpNameOfE;
                    }
                    CommonTools.ShowWarning("用户组：[{0}]已经与用户关联，\r\n请先在[用户权限管理]窗体中删除相关用户：\r\n[{1}]\r\n与此用户组的关联关系。", userGroup.GroupName, empNameOfE);
                    return false;
                }
                return true;
            }
            else
            {
                response.Exception.ShowError();
                return false;
            }
        }

        private void UserGroupForm_KeyDown(object sender, KeyEventArgs e)
        {
            // The keys match the "(F1)", "(F2)" and "(F3)" marks in the grid and tab captions.
            switch (e.KeyCode)
            {
                case Keys.F1:
                    grdUserGroup.Focus();
                    break;
                case Keys.F2:
                    tabControl.Focus();
                    // The tab is selected before the focus call, so focus goes to a control on the
                    // page now showing.
                    tabControl.SelectedTabPage = tabAction;
                    actionTree.Focus();
                    break;
                case Keys.F3:
                    tabControl.Focus();
                    tabControl.SelectedTabPage = tabPOSAction;
                    groupPOSActionCtl.Focus();
                    break;
            }
        }

        private void gvUserGroup_DoubleClick(object sender, EventArgs e)
        {
            // A double click behaves exactly like View.
            if (this.bindingSource.Current == null)
            {
                CommonTools.ShowMsg("请选择要浏览的用户组！");
                return;
            }
            this.LoadForm(typeof(UserGroupEditForm), "View", new object[] { this.bindingSource.Current });
        }
    }
}
