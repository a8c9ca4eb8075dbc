/*
 * Dialog that edits one employee's permissions through a docked UserPurviewCtl, with OK and Cancel
 * buttons in a bottom panel. Modify prepares the control, OK saves through it and closes, and
 * Cancel closes without saving.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using GARTEDOR.BaseUI;
using GARTEDOR.CommonData;
using GARTEDOR.UtilityTools;
using GARTEDOR.MOD;

namespace GARTEDOR.MainUI.SYS.GroupUserManager
{
	/// <summary>
	/// 编辑用户权限窗体
	/// </summary>
	[ModuleInfo(ModuleName="系统管理.用户权限管理编辑", IsSystemModule = true, Sequence = 1, IsNecessary = false, IsShowInMenu = false, IsPrivilege = false, IsPop = true)] 	 
	public class UserPurviewEditForm : BaseForm
	{
		//用户权限控件
		UserPurviewCtl userPurviewCtl1;
		private GARTEDOR.UtilityControls.ApplicationCaption applicationCaption1;
		private DevExpress.XtraEditors.PanelControl panelControl1;
		private DevExpress.XtraEditors.SimpleButton simpleButton2;
		private DevExpress.XtraEditors.SimpleButton btnOK;

		//释放资源
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 构造函数
		/// </summary>
		public UserPurviewEditForm()
		{
			//初始化组件
			InitializeComponent();
		}

		/// <summary>
		/// 初始化员工数据
		/// </summary>
		/// <param name="user"></param>
		public void Modify(Employee user)
		{
			// Init is called before SetData each time the form is prepared for an employee.
			this.userPurviewCtl1.Init();
            this.userPurviewCtl1.SetData(user);
		}

		private void simpleButton2_Click(object sender, EventArgs e)
		{
			// Setting DialogResult closes a modally shown form, here without saving.
			DialogResult = DialogResult.Cancel;
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
            //保存数据
            this.userPurviewCtl1.Save();

			// Setting DialogResult closes a modal form, so Save has to run before it.
			DialogResult = DialogResult.OK;
		}

		/// <summary>
		/// 释放资源 
		/// </summary>
		/// <param name="disposing"></param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserPurviewEditForm));
			this.userPurviewCtl1 = new UserPurviewCtl();
			this.applicationCaption1 = new GARTEDOR.UtilityControls.ApplicationCaption();
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			this.btnOK = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.applicationCaption1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			this.SuspendLayout();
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
			// userPurviewCtl1
			// 
			this.userPurviewCtl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.userPurviewCtl1.Location = new System.Drawing.Point(0, 60);
			this.userPurviewCtl1.Name = "userPurviewCtl1";
			this.userPurviewCtl1.Size = new System.Drawing.Size(827, 462);
			this.userPurviewCtl1.TabIndex = 0;
			// 
			// applicationCaption1
			// 
			this.applicationCaption1.Caption = "分配用户权限";
			this.applicationCaption1.Dock = System.Windows.Forms.DockStyle.Top;
			this.applicationCaption1.Location = new System.Drawing.Point(0, 0);
			this.applicationCaption1.Name = "applicationCaption1";
			this.applicationCaption1.Size = new System.Drawing.Size(827, 60);
			this.applicationCaption1.TabIndex = 1;
			// 
			// panelControl1
			// 
			this.panelControl1.Controls.Add(this.simpleButton2);
			this.panelControl1.Controls.Add(this.btnOK);
			this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelControl1.Location = new System.Drawing.Point(0, 522);
			this.panelControl1.Name = "panelControl1";
			this.panelControl1.Size = new System.Drawing.Size(827, 53);
			this.panelControl1.TabIndex = 2;
			// 
			// btnOK
			// 
			this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnOK.Location = new System.Drawing.Point(644, 18);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.TabIndex = 0;
			this.btnOK.Text = "确认";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// simpleButton2
			// 
			this.simpleButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.simpleButton2.Location = new System.Drawing.Point(725, 18);
			this.simpleButton2.Name = "simpleButton2";
			this.simpleButton2.Size = new System.Drawing.Size(75, 23);
			this.simpleButton2.TabIndex = 1;
			this.simpleButton2.Text = "取消";
			this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
			// 
			// UserPurviewEditForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(827, 575);
			this.Controls.Add(this.userPurviewCtl1);
			this.Controls.Add(this.applicationCaption1);
			this.Controls.Add(this.panelControl1);
			this.Name = "UserPurviewEditForm";
			this.Text = "分配用户权限";
			((System.ComponentModel.ISupportInitialize)(this.applicationCaption1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
