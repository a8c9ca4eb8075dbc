/*
 * Edits one employee's account and permissions. Picking an employee in the department tree fills
 * the group list, the action, view and data trees and the POS control, then binds that employee to
 * the account fields. Save writes the password first, if it was edited, and then group, action,
 * POS, view and data permissions in that order. storedPassword is set by BindingUser and read and
 * reset by SavePassword.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.BaseUI;
using GARTEDOR.UtilityTools;
using GARTEDOR.CommonData;
using GARTEDOR.SelectData;
using GARTEDOR.Login;

namespace GARTEDOR.MainUI.SYS {
	public partial class GroupUserManagerFrom : ToolbarBaseForm {
		private UserGroupGrid userGroupGrid;
		// the shown user's password as stored (its MD5): left so, it is not hashed again on saving
		private string storedPassword;

		public GroupUserManagerFrom() {
			InitializeComponent();

			// lvUserGroup exists only after InitializeComponent, so the grid wrapper must be built
			// here.
			this.userGroupGrid = new UserGroupGrid(this.lvUserGroup);
		}

		private void GroupUserManagerFrom_Load(object sender, EventArgs e) {
			try {
				this.CreateControls();
				this.userGroupGrid.BindingUserGroup();

				this.deptUserTree.BuildTree();
			} catch (Exception ex) {
				CommonTools.ShowError(ex);
			}
		}

		private void CreateControls() {
			// The permission trees are built only at run time, never while the designer hosts the
			// form.
			if (!this.DesignMode) {
				this.userActionTree1.BuildTree();
				this.userViewTree1.BuildTree();
				this.userDataTree1.BuildTree();
			}
		}

		private UserActionTree actionTree {
			get {
				return this.userActionTree1;
			}
		}

		private UserViewTree viewTree {
			get {
				return this.userViewTree1;
			}
		}

		private UserDataTree dataTree {
			get {
				return this.userDataTree1;
			}
		}

		private UserPOSActionCtl posActionCtl {
			get {
				return this.userPOSActionCtl1;
			}
		}

		private void BindingUser(Employee user) {
			this.bsUser.DataSource = user;
			// Putting the stored value into the confirm box lets an untouched password pass the
			// confirm check in SavePassword.
			this.txtConfirm.Text = user.Password;
			this.storedPassword = user.Password;

			// Cleared after binding so that Save writes the password only after later edits.
			user.IsModified = false;
		}

		private void tabPage4_Resize(object sender, EventArgs e) {
			// Centers the panel, e.g. a 715x389 page and a 377x146 panel give Left 169 and Top
			// 121.
			this.pnlUser.Left = (this.tabPage4.Width - this.pnlUser.Width) / 2;
			this.pnlUser.Top = (this.tabPage4.Height - this.pnlUser.Height) / 2;
		}

		private void GroupUserManagerFrom_KeyDown(object sender, KeyEventArgs e) {
			// Only F1 to F5 are handled; the sensitive-field and data tabs have no key.
			switch (e.KeyCode) {
				case Keys.F1:
					this.deptUserTree.Focus();
					break;
				case Keys.F2:
					this.tabControl.Focus();
					this.tabControl.SelectedTabPage = this.tabPage1;
					break;
				case Keys.F3:
					this.tabControl.Focus();
					this.tabControl.SelectedTabPage = this.tabPage3;
					break;
				case Keys.F4:
					this.tabControl.Focus();
					this.tabControl.SelectedTabPage = this.tabPage4;
					break;
				case Keys.F5:
					this.tabControl.Focus();
					this.tabControl.SelectedTabPage = this.tabPosActions;
					break;
			}
		}

		[MethodProperty(MethodName = "保存", IsPrivilege = false)]
		private void Save() {
			bool success = false;

			Employee user = this.deptUserTree.SelectedEmployee;
			if (user == null) {
				CommonTools.ShowMsg("请选择一个用户！");
				return;
			} else if (Global.IsTryAppUser && (user.EmpNo.ToLower() == "admin" || user.EmpNo.ToLower() == "alsaren" || user.EmpNo.ToLower() == "administrator")) {
				CommonTools.ShowMsg("您正处于测试模式，管理员和测试账号的权限不能被修改！");
				return;
			}

			// A rejected or failed password save does not stop the permission save below.
			if (user.IsModified) {
				if (this.SavePassword(user)) {
					CommonTools.ShowMsg("密码修改成功！");
				}
			}

			CommonTools.ShowWait("正在保存用户权限，请稍候...");
			try {
				// && stops at the first false, so later parts are skipped; posActionCtl.Save takes
				// no user and works on the employee passed to UserChanged.
				success =
					this.userGroupGrid.SaveGroupUser(user) &&
					this.actionTree.Save(user) &&
					this.posActionCtl.Save() &&
					this.viewTree.Save(user) &&
					this.dataTree.Save(user);
			} finally {
				CommonTools.CloseWait();
			}

			if (success) {
				CommonTools.ShowMsg("用户权限保存成功！");
			} else {
				CommonTools.ShowWarning("用户权限保存失败！");
			}
		}

		private bool SavePassword(Employee user) {
			// This check compares EmpId, while Save compares EmpNo.
			if (Global.IsTryAppUser && string.Equals("administrator", user.EmpId)) {
				CommonTools.ShowMsg("试用用户不能修改超级管理员的密码!");
				return false;
			}

			// Pushes pending edits from the bound text boxes into user before checking them.
			this.bsUser.EndEdit();
			if (string.IsNullOrEmpty(user.Password)) {
				CommonTools.ShowMsg("密码不能为空！");

				this.tabControl.SelectedTabPage = this.tabPage4;
				this.txtPassword.Focus();

				return false;
			} else if (this.txtConfirm.Text != user.Password) {
				CommonTools.ShowMsg("确认密码失败，请重新输入密码！");
				this.tabControl.SelectedTabPage = this.tabPage4;
				this.txtConfirm.Text = "";
				this.txtPassword.Focus();

				return false;
			} else {
				if (user.Password != this.storedPassword)
					user.Password = GARTEDOR.UtilityTools.Security.MD5(user.Password);

				Response<Employee> resp = Rpc.Call<Employee>(new EmployeeRequest { Action = EmployeeRequest.ActionType.Update, Employee = user });
				if (resp.IsDone) {
					// The server's copy replaces the local values, and the new hash becomes
					// storedPassword, so a later save without typing sends it unchanged.
					user.Copy(resp.Value);

					this.txtConfirm.Text = user.Password;
					this.storedPassword = user.Password;
					user.IsModified = false;

					return true;
				} else {
					CommonTools.ShowError(resp.Exception);

					return false;
				}
			}
		}
		

		private void deptUserTree_SelectedEmployeeChanged(object sender, Employee employee) {
			if (employee != null) {
				try {
					// A null selection is ignored; any exception while filling is shown and skips
					// BindingUser, which must run last.
					this.userGroupGrid.FillGrid(employee.EmpId);

					CommonTools.ShowWait("正在初始化数据，请稍候...");
					try {
						this.actionTree.FillTree(employee);
						this.viewTree.FillTree(employee);
						this.dataTree.FillTree(employee);
						this.posActionCtl.UserChanged(employee.EmpId);
					} finally {
						CommonTools.CloseWait();
					}

					this.BindingUser(employee);
				} catch (Exception ex) {
					CommonTools.ShowError(ex);
				}
			}
		}
	}
}
