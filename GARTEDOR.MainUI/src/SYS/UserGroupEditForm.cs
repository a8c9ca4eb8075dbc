/*
 * Edits a single user group in a pop-up form whose controls are bound through bindingSource to a
 * UserGroup object. Add or Modify puts the form into edit state and records in RequestAction
 * whether the later save is an insert or an update, while View shows a group in view state. Save
 * commits the bound controls, validates the group name and sends a UserGroupRequest carrying that
 * action over Rpc. On success AfterSave returns to view state, hands the saved group and action to
 * the opening UserGroupForm taken from formParam.SourceForm, and after an insert offers to start
 * another new group.
 */
using System;
using System.Windows.Forms;
using GARTEDOR.BaseUI;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.UtilityControls;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.MainUI.SYS
{
    /// <summary>
    /// 类名：用户组资料编辑窗体
    /// </summary>
    [ModuleInfo(ModuleName = "系统管理.用户组管理编辑", IsShowInMenu = false, IsPop = true)]
    public partial class UserGroupEditForm : SingleBaseForm
    {
        #region 字段

        /// <summary>
        /// Kept from construction; AfterSave reads its SourceForm to refresh the list form that
        /// opened this one.
        /// </summary>
        private FormParam formParam;

        #endregion

        #region 构造函数

        /// <summary>
        ///  构造函数
        /// </summary>
        /// <param name="formParam">窗体级参数</param>
        public UserGroupEditForm(FormParam formParam)
        {
            InitializeComponent();
            this.formParam = formParam;
        }

        #endregion

        #region 私有方法

        /// <summary>
        /// 查看信息
        /// </summary>
        /// <param name="userGroup">用户组</param>
        private void View(UserGroup userGroup)
        {
            if (userGroup == null)
            {
                return;
            }

            userGroup.UpdatedBy = Global.User.EmpName;
            bindingSource.DataSource = userGroup;
            SetViewState();
        }

        /// <summary>
        /// 新增
        /// </summary>
        private void Add()
        {
            // AddNew appends a fresh UserGroup to the binding source and makes it Current, so Save
            // later reads it through bindingSource.Current.
            UserGroup userGroup = (UserGroup)bindingSource.AddNew();

            userGroup.GroupId = Sequence.NewKey();
            userGroup.CreatedBy = Global.User.EmpName;
            userGroup.CompanyId = Global.LoginInfo.CompInfo.ComId;
            // Tells Save to send an insert rather than an update for this object.
            RequestAction = Actions.Insert;
            SetEditState();
        }

        /// <summary>
        /// 修改
        /// </summary>
        private void Modify()
        {
            // If Current is null or not a UserGroup, the as cast yields null and the overload
            // returns without changing any state.
            Modify(bindingSource.Current as UserGroup);
        }

        /// <summary>
        /// 修改
        /// </summary>
        private void Modify(UserGroup userGroup)
        {
            if (userGroup == null)
            {
                return;
            }

            RequestAction = Actions.Update;
            userGroup.UpdatedBy = Global.User.EmpName;
            bindingSource.DataSource = userGroup;
            SetEditState();
        }

        /// <summary>
        /// 保存
        /// </summary>
        [MethodProperty(MethodName = "保存", Separate = SeparatePos.First, IsPrivilege = false)]
        private void Save()
        {
            // Pushes text still pending in the bound controls into the UserGroup before it is read
            // and validated, so the last typed value is included.
            bindingSource.EndEdit();

            UserGroup userGroup = (UserGroup)bindingSource.Current;

            if (!ValidInputData(userGroup))
            {
                return;
            }

            UserGroupRequest request = new UserGroupRequest();

            request.Action = RequestAction;
            request.UserGroup = userGroup;

            // IsDone false means the call itself failed and its Exception is shown; IsDone true
            // with Value false means the save was declined and only a message appears.
            Response<Boolean> response = Rpc.Call<Boolean>(request);

            if (response.IsDone)
            {
                if (response.Value)
                {
                    AfterSave(userGroup);
                }
                else
                {
                    CommonTools.ShowMsg("用户级资料保存失败！");
                }
            }
            else
            {
                CommonTools.ShowError(response.Exception);
            }
        }

        /// <summary>
        /// 保存之后
        /// </summary>
        private void AfterSave(UserGroup userGroup)
        {
            SetViewState();

            UserGroupForm burdenItemForm = formParam.SourceForm as UserGroupForm;

            if (burdenItemForm != null)
            {
                // The list form is refreshed with the action of the save just completed, before
                // the switch below may call Add.
                burdenItemForm.RefreshUserGroup(userGroup, RequestAction);
            }

            switch (RequestAction)
            {
                case Actions.Insert:
                    if (CommonTools.Confirm("新增用户组资料保存成功！\r\n\r\n您需要继续新增用户组吗？"))
                    {
                        Add();
                    }
                    break;

                case Actions.Update:
                    CommonTools.ShowMsg("用户组资料已更新！");
                    break;
            }
        }

        /// <summary>
        /// 检查用户输入数据
        /// </summary>
        private Boolean ValidInputData(UserGroup userGroup)
        {
            // Only the name is checked: null or empty shows a message, focuses txtGroupName for
            // correction and makes Save return before any Rpc call.
            if (String.IsNullOrEmpty(userGroup.GroupName))
            {
                CommonTools.ShowMsg("用户组名称不能为空！");
                txtGroupName.Focus();
                return false;
            }

            return true;
        }
        #endregion
    }
}
