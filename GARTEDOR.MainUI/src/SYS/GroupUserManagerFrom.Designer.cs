namespace GARTEDOR.MainUI.SYS {
	partial class GroupUserManagerFrom {
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GroupUserManagerFrom));
			System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem("sfdsdf");
			System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem("esrweras");
			this.bsUserList = new System.Windows.Forms.BindingSource(this.components);
			this.gscUser = new GARTEDOR.UtilityControls.GridStyleController(this.components);
			this.deptUserTree = new GARTEDOR.SelectData.BizSelectControl.DeptUserTree();
			this.tabControl = new DevExpress.XtraTab.XtraTabControl();
			this.tabPage1 = new DevExpress.XtraTab.XtraTabPage();
			this.lvUserGroup = new System.Windows.Forms.ListView();
			this.colGroupName = new System.Windows.Forms.ColumnHeader();
			this.colGroupRemark = new System.Windows.Forms.ColumnHeader();
			this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
			this.chkAllowViewWholeprice = new DevExpress.XtraEditors.CheckEdit();
			this.bsUser = new System.Windows.Forms.BindingSource(this.components);
			this.chkAllowViewCost = new DevExpress.XtraEditors.CheckEdit();
			this.tabPage3 = new DevExpress.XtraTab.XtraTabPage();
			this.userActionTree1 = new UserActionTree();
			this.tabPage4 = new DevExpress.XtraTab.XtraTabPage();
			this.pnlUser = new DevExpress.XtraEditors.PanelControl();
			this.txtUserNo = new GARTEDOR.UtilityControls.TextEditEx();
			this.txtConfirm = new GARTEDOR.UtilityControls.TextEditEx();
			this.txtPassword = new GARTEDOR.UtilityControls.TextEditEx();
			this.txtUserName = new GARTEDOR.UtilityControls.TextEditEx();
			this.labelEx7 = new GARTEDOR.UtilityControls.LabelEx();
			this.labelEx6 = new GARTEDOR.UtilityControls.LabelEx();
			this.labelEx5 = new GARTEDOR.UtilityControls.LabelEx();
			this.labelEx4 = new GARTEDOR.UtilityControls.LabelEx();
			this.tabPosActions = new DevExpress.XtraTab.XtraTabPage();
			this.userPOSActionCtl1 = new UserPOSActionCtl();
			this.tabViews = new DevExpress.XtraTab.XtraTabPage();
			this.userViewTree1 = new UserViewTree();
			this.tabUserData = new DevExpress.XtraTab.XtraTabPage();
			this.userDataTree1 = new UserDataTree();
			this.imageList = new System.Windows.Forms.ImageList(this.components);
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
			((System.ComponentModel.ISupportInitialize)(this.lblTitle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bsUserList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.deptUserTree)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
			this.tabControl.SuspendLayout();
			this.tabPage1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
			this.panelControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkAllowViewWholeprice.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bsUser)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkAllowViewCost.Properties)).BeginInit();
			this.tabPage3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.userActionTree1)).BeginInit();
			this.tabPage4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pnlUser)).BeginInit();
			this.pnlUser.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtUserNo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtConfirm.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtUserName.Properties)).BeginInit();
			this.tabPosActions.SuspendLayout();
			this.tabViews.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.userViewTree1)).BeginInit();
			this.tabUserData.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.userDataTree1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblTitle
			// 
			this.lblTitle.Caption = "用户权限管理";
			this.lblTitle.Location = new System.Drawing.Point(0, 39);
			this.lblTitle.Size = new System.Drawing.Size(1092, 51);
			// 
			// ImageList16
			// 
			this.ImageList16.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImageList16.ImageStream")));
			this.ImageList16.Images.SetKeyName(0, "(07,42).png");
			this.ImageList16.Images.SetKeyName(1, "(08,33).png");
			this.ImageList16.Images.SetKeyName(2, "(10,35).png");
			this.ImageList16.Images.SetKeyName(3, "(11,18).png");
			this.ImageList16.Images.SetKeyName(4, "(13,03).png");
			this.ImageList16.Images.SetKeyName(5, "(14,37).png");
			this.ImageList16.Images.SetKeyName(6, "(14,45).png");
			this.ImageList16.Images.SetKeyName(7, "(16,43).png");
			this.ImageList16.Images.SetKeyName(8, "(21,47).png");
			this.ImageList16.Images.SetKeyName(9, "(25,28).png");
			this.ImageList16.Images.SetKeyName(10, "(32,02).png");
			this.ImageList16.Images.SetKeyName(11, "(32,13).png");
			this.ImageList16.Images.SetKeyName(12, "(38,05).png");
			this.ImageList16.Images.SetKeyName(13, "(42,46).png");
			this.ImageList16.Images.SetKeyName(14, "(47,06).png");
			this.ImageList16.Images.SetKeyName(15, "mail.png");
			this.ImageList16.Images.SetKeyName(16, "Name.png");
			// 
			// bsUserList
			// 
			this.bsUserList.DataSource = typeof(GARTEDOR.MOD.EmployeeList);
			// 
			// gscUser
			// 
			this.gscUser.Grid = null;
			this.gscUser.IsControlCellStyle = true;
			this.gscUser.IsEditable = true;
			this.gscUser.IsReadOnly = true;
			this.gscUser.IsShowFooter = false;
			// 
			// deptUserTree
			// 
			this.deptUserTree.Dock = System.Windows.Forms.DockStyle.Fill;
			this.deptUserTree.Location = new System.Drawing.Point(2, 2);
			this.deptUserTree.Name = "deptUserTree";
			this.deptUserTree.BeginUnboundLoad();
			this.deptUserTree.AppendNode(new object[] {
			"所有员工",
			""}, -1);
			this.deptUserTree.EndUnboundLoad();
			this.deptUserTree.Size = new System.Drawing.Size(367, 412);
			this.deptUserTree.TabIndex = 8;
			this.deptUserTree.SelectedEmployeeChanged += new GARTEDOR.SelectData.BizSelectControl.DeptUserTree.SelectedEmployeeChangedHandler(this.deptUserTree_SelectedEmployeeChanged);
			// 
			// tabControl
			// 
			this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.False;
			this.tabControl.Location = new System.Drawing.Point(371, 90);
			this.tabControl.Name = "tabControl";
			this.tabControl.SelectedTabPage = this.tabPage1;
			this.tabControl.Size = new System.Drawing.Size(721, 416);
			this.tabControl.TabIndex = 9;
			this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
			this.tabPage1,
			this.tabPage3,
			this.tabPage4,
			this.tabPosActions,
			this.tabViews,
			this.tabUserData});
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.lvUserGroup);
			this.tabPage1.Controls.Add(this.panelControl2);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Size = new System.Drawing.Size(715, 389);
			this.tabPage1.Text = "用户组(F2)";
			// 
			// lvUserGroup
			// 
			this.lvUserGroup.CheckBoxes = true;
			this.lvUserGroup.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.colGroupName,
			this.colGroupRemark});
			this.lvUserGroup.Dock = System.Windows.Forms.DockStyle.Fill;
			listViewItem1.StateImageIndex = 0;
			listViewItem2.StateImageIndex = 0;
			this.lvUserGroup.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
			listViewItem1,
			listViewItem2});
			this.lvUserGroup.Location = new System.Drawing.Point(0, 0);
			this.lvUserGroup.Name = "lvUserGroup";
			this.lvUserGroup.Size = new System.Drawing.Size(715, 313);
			this.lvUserGroup.TabIndex = 0;
			this.lvUserGroup.UseCompatibleStateImageBehavior = false;
			this.lvUserGroup.View = System.Windows.Forms.View.Details;
			// 
			// colGroupName
			// 
			this.colGroupName.Text = "用户组名称";
			this.colGroupName.Width = 121;
			// 
			// colGroupRemark
			// 
			this.colGroupRemark.Text = "用户组备注";
			this.colGroupRemark.Width = 150;
			// 
			// panelControl2
			// 
			this.panelControl2.Controls.Add(this.chkAllowViewWholeprice);
			this.panelControl2.Controls.Add(this.chkAllowViewCost);
			this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelControl2.Location = new System.Drawing.Point(0, 313);
			this.panelControl2.Name = "panelControl2";
			this.panelControl2.Size = new System.Drawing.Size(715, 76);
			this.panelControl2.TabIndex = 1;
			// 
			// chkAllowViewWholeprice
			// 
			this.chkAllowViewWholeprice.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsUser, "AllowViewWholesalePriceB", true));
			this.chkAllowViewWholeprice.Location = new System.Drawing.Point(22, 41);
			this.chkAllowViewWholeprice.Name = "chkAllowViewWholeprice";
			this.chkAllowViewWholeprice.Properties.Caption = "允许查看批发价";
			this.chkAllowViewWholeprice.Size = new System.Drawing.Size(173, 19);
			this.chkAllowViewWholeprice.TabIndex = 0;
			// 
			// bsUser
			// 
			this.bsUser.DataSource = typeof(GARTEDOR.MOD.Employee);
			// 
			// chkAllowViewCost
			// 
			this.chkAllowViewCost.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsUser, "AllowViewCostB", true));
			this.chkAllowViewCost.Location = new System.Drawing.Point(22, 16);
			this.chkAllowViewCost.MenuManager = this.BarManager;
			this.chkAllowViewCost.Name = "chkAllowViewCost";
			this.chkAllowViewCost.Properties.Caption = "允许查看采购价格和成本";
			this.chkAllowViewCost.Size = new System.Drawing.Size(173, 19);
			this.chkAllowViewCost.TabIndex = 0;
			// 
			// tabPage3
			// 
			this.tabPage3.Controls.Add(this.userActionTree1);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Size = new System.Drawing.Size(715, 389);
			this.tabPage3.Text = "操作权限(F3)";
			// 
			// userActionTree1
			// 
			this.userActionTree1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.userActionTree1.Location = new System.Drawing.Point(0, 0);
			this.userActionTree1.Name = "userActionTree1";
			this.userActionTree1.Size = new System.Drawing.Size(715, 389);
			this.userActionTree1.TabIndex = 0;
			// 
			// tabPage4
			// 
			this.tabPage4.Controls.Add(this.pnlUser);
			this.tabPage4.Name = "tabPage4";
			this.tabPage4.Size = new System.Drawing.Size(715, 389);
			this.tabPage4.Text = "用户帐号(F4)";
			this.tabPage4.Resize += new System.EventHandler(this.tabPage4_Resize);
			// 
			// pnlUser
			// 
			this.pnlUser.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pnlUser.Controls.Add(this.txtUserNo);
			this.pnlUser.Controls.Add(this.txtConfirm);
			this.pnlUser.Controls.Add(this.txtPassword);
			this.pnlUser.Controls.Add(this.txtUserName);
			this.pnlUser.Controls.Add(this.labelEx7);
			this.pnlUser.Controls.Add(this.labelEx6);
			this.pnlUser.Controls.Add(this.labelEx5);
			this.pnlUser.Controls.Add(this.labelEx4);
			this.pnlUser.Location = new System.Drawing.Point(68, 42);
			this.pnlUser.Name = "pnlUser";
			this.pnlUser.Size = new System.Drawing.Size(377, 146);
			this.pnlUser.TabIndex = 0;
			// 
			// txtUserNo
			// 
			this.txtUserNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsUser, "EmpNo", true));
			this.txtUserNo.Location = new System.Drawing.Point(103, 41);
			this.txtUserNo.Name = "txtUserNo";
			this.txtUserNo.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.txtUserNo.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
			this.txtUserNo.Properties.Appearance.Options.UseBackColor = true;
			this.txtUserNo.Properties.Appearance.Options.UseForeColor = true;
			this.txtUserNo.Properties.ReadOnly = true;
			this.txtUserNo.ReadOnly = true;
			this.txtUserNo.Size = new System.Drawing.Size(226, 21);
			this.txtUserNo.TabIndex = 21;
			// 
			// txtConfirm
			// 
			this.txtConfirm.Location = new System.Drawing.Point(103, 104);
			this.txtConfirm.Name = "txtConfirm";
			this.txtConfirm.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.txtConfirm.Properties.Appearance.Options.UseBackColor = true;
			this.txtConfirm.Properties.PasswordChar = '*';
			this.txtConfirm.ReadOnly = false;
			this.txtConfirm.Size = new System.Drawing.Size(226, 21);
			this.txtConfirm.TabIndex = 18;
			// 
			// txtPassword
			// 
			this.txtPassword.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsUser, "Password", true));
			this.txtPassword.Location = new System.Drawing.Point(103, 72);
			this.txtPassword.Name = "txtPassword";
			this.txtPassword.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.txtPassword.Properties.Appearance.Options.UseBackColor = true;
			this.txtPassword.Properties.PasswordChar = '*';
			this.txtPassword.ReadOnly = false;
			this.txtPassword.Size = new System.Drawing.Size(226, 21);
			this.txtPassword.TabIndex = 19;
			// 
			// txtUserName
			// 
			this.txtUserName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsUser, "EmpName", true));
			this.txtUserName.Location = new System.Drawing.Point(103, 8);
			this.txtUserName.Name = "txtUserName";
			this.txtUserName.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.txtUserName.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
			this.txtUserName.Properties.Appearance.Options.UseBackColor = true;
			this.txtUserName.Properties.Appearance.Options.UseForeColor = true;
			this.txtUserName.Properties.ReadOnly = true;
			this.txtUserName.ReadOnly = true;
			this.txtUserName.Size = new System.Drawing.Size(226, 21);
			this.txtUserName.TabIndex = 20;
			// 
			// labelEx7
			// 
			this.labelEx7.Location = new System.Drawing.Point(10, 41);
			this.labelEx7.Name = "labelEx7";
			this.labelEx7.Size = new System.Drawing.Size(92, 24);
			this.labelEx7.TabIndex = 15;
			this.labelEx7.Text = "工号：";
			this.labelEx7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labelEx6
			// 
			this.labelEx6.Location = new System.Drawing.Point(10, 105);
			this.labelEx6.Name = "labelEx6";
			this.labelEx6.Size = new System.Drawing.Size(92, 24);
			this.labelEx6.TabIndex = 14;
			this.labelEx6.Text = "确认密码：";
			this.labelEx6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labelEx5
			// 
			this.labelEx5.Location = new System.Drawing.Point(10, 73);
			this.labelEx5.Name = "labelEx5";
			this.labelEx5.Size = new System.Drawing.Size(92, 24);
			this.labelEx5.TabIndex = 17;
			this.labelEx5.Text = "密码：";
			this.labelEx5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labelEx4
			// 
			this.labelEx4.Location = new System.Drawing.Point(10, 9);
			this.labelEx4.Name = "labelEx4";
			this.labelEx4.Size = new System.Drawing.Size(92, 24);
			this.labelEx4.TabIndex = 16;
			this.labelEx4.Text = "姓名：";
			this.labelEx4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// tabPosActions
			// 
			this.tabPosActions.Controls.Add(this.userPOSActionCtl1);
			this.tabPosActions.Name = "tabPosActions";
			this.tabPosActions.Size = new System.Drawing.Size(715, 389);
			this.tabPosActions.Text = "Pos操作权限(F5)";
			// 
			// userPOSActionCtl1
			// 
			this.userPOSActionCtl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.userPOSActionCtl1.Location = new System.Drawing.Point(0, 0);
			this.userPOSActionCtl1.Name = "userPOSActionCtl1";
			this.userPOSActionCtl1.Size = new System.Drawing.Size(715, 389);
			this.userPOSActionCtl1.TabIndex = 0;
			// 
			// tabViews
			// 
			this.tabViews.Controls.Add(this.userViewTree1);
			this.tabViews.Name = "tabViews";
			this.tabViews.Size = new System.Drawing.Size(715, 389);
			this.tabViews.Text = "敏感字段数据权限";
			// 
			// userViewTree1
			// 
			this.userViewTree1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.userViewTree1.Location = new System.Drawing.Point(0, 0);
			this.userViewTree1.Name = "userViewTree1";
			this.userViewTree1.Size = new System.Drawing.Size(715, 389);
			this.userViewTree1.TabIndex = 0;
			// 
			// tabUserData
			// 
			this.tabUserData.Controls.Add(this.userDataTree1);
			this.tabUserData.Name = "tabUserData";
			this.tabUserData.Size = new System.Drawing.Size(715, 389);
			this.tabUserData.Text = "数据权限";
			// 
			// userDataTree1
			// 
			this.userDataTree1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.userDataTree1.Location = new System.Drawing.Point(0, 0);
			this.userDataTree1.Name = "userDataTree1";
			this.userDataTree1.Size = new System.Drawing.Size(715, 389);
			this.userDataTree1.TabIndex = 0;
			// 
			// imageList
			// 
			this.imageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
			this.imageList.ImageSize = new System.Drawing.Size(16, 16);
			this.imageList.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// panelControl1
			// 
			this.panelControl1.Controls.Add(this.deptUserTree);
			this.panelControl1.Dock = System.Windows.Forms.DockStyle.Left;
			this.panelControl1.Location = new System.Drawing.Point(0, 90);
			this.panelControl1.Name = "panelControl1";
			this.panelControl1.Size = new System.Drawing.Size(371, 416);
			this.panelControl1.TabIndex = 8;
			// 
			// splitterControl1
			// 
			this.splitterControl1.Location = new System.Drawing.Point(371, 90);
			this.splitterControl1.Name = "splitterControl1";
			this.splitterControl1.Size = new System.Drawing.Size(5, 416);
			this.splitterControl1.TabIndex = 10;
			this.splitterControl1.TabStop = false;
			// 
			// GroupUserManagerFrom
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1092, 506);
			this.Controls.Add(this.splitterControl1);
			this.Controls.Add(this.tabControl);
			this.Controls.Add(this.panelControl1);
			this.Name = "GroupUserManagerFrom";
			this.Text = "用户权限管理";
			this.Load += new System.EventHandler(this.GroupUserManagerFrom_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GroupUserManagerFrom_KeyDown);
			this.Controls.SetChildIndex(this.lblTitle, 0);
			this.Controls.SetChildIndex(this.panelControl1, 0);
			this.Controls.SetChildIndex(this.tabControl, 0);
			this.Controls.SetChildIndex(this.splitterControl1, 0);
			((System.ComponentModel.ISupportInitialize)(this.lblTitle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bsUserList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.deptUserTree)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
			this.tabControl.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
			this.panelControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.chkAllowViewWholeprice.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bsUser)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkAllowViewCost.Properties)).EndInit();
			this.tabPage3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.userActionTree1)).EndInit();
			this.tabPage4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pnlUser)).EndInit();
			this.pnlUser.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtUserNo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtConfirm.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtUserName.Properties)).EndInit();
			this.tabPosActions.ResumeLayout(false);
			this.tabViews.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.userViewTree1)).EndInit();
			this.tabUserData.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.userDataTree1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		private GARTEDOR.UtilityControls.GridStyleController gscUser;
		private System.Windows.Forms.BindingSource bsUserList;
		private DevExpress.XtraTab.XtraTabControl tabControl;
		private DevExpress.XtraTab.XtraTabPage tabPage1;
		private DevExpress.XtraTab.XtraTabPage tabPage3;
		private DevExpress.XtraEditors.PanelControl panelControl1;
		private DevExpress.XtraEditors.SplitterControl splitterControl1;
		private System.Windows.Forms.ImageList imageList;
		private System.Windows.Forms.ListView lvUserGroup;
		private System.Windows.Forms.ColumnHeader colGroupName;
		private System.Windows.Forms.ColumnHeader colGroupRemark;
		private DevExpress.XtraTab.XtraTabPage tabPage4;
		private DevExpress.XtraEditors.PanelControl pnlUser;
		private GARTEDOR.UtilityControls.TextEditEx txtConfirm;
		private GARTEDOR.UtilityControls.TextEditEx txtPassword;
		private GARTEDOR.UtilityControls.TextEditEx txtUserName;
		private GARTEDOR.UtilityControls.LabelEx labelEx7;
		private GARTEDOR.UtilityControls.LabelEx labelEx6;
		private GARTEDOR.UtilityControls.LabelEx labelEx5;
		private GARTEDOR.UtilityControls.LabelEx labelEx4;
		private System.Windows.Forms.BindingSource bsUser;
		private GARTEDOR.UtilityControls.TextEditEx txtUserNo;
		private GARTEDOR.SelectData.BizSelectControl.DeptUserTree deptUserTree;
		private DevExpress.XtraTab.XtraTabPage tabPosActions;
		private DevExpress.XtraTab.XtraTabPage tabViews;
		private DevExpress.XtraTab.XtraTabPage tabUserData;
		private UserActionTree userActionTree1;
		private UserViewTree userViewTree1;
		private UserDataTree userDataTree1;
		private UserPOSActionCtl userPOSActionCtl1;
		private DevExpress.XtraEditors.PanelControl panelControl2;
		private DevExpress.XtraEditors.CheckEdit chkAllowViewWholeprice;
		private DevExpress.XtraEditors.CheckEdit chkAllowViewCost;
	}
}
