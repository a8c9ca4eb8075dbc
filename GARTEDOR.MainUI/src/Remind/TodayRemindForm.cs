/*
 * Shows a pop-up window of daily reminders. The constructor fetches one TodayRemindResponse from
 * the server, then builds a tab for each IRemind implementation in the assembly that the current
 * user may run, and hands each the same response. A checkbox bound to the shared Global.User edits
 * IsAutoRemind. OnLoad subscribes to that user's Changed event so each toggle is written back
 * through an EmployeeRequest, and Dispose unsubscribes. Loading runs in the constructor, before
 * OnLoad, so the tabs already exist when the binding is set.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraTab;
using GARTEDOR.BaseUI;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.UtilityControls;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.MainUI.Remind
{
	[ModuleInfo(ModuleName = "系统管理.每日提醒", IsSystemModule = false, IsShowInMenu = false, IsPop = true, Sequence = 102)]
	public class TodayRemindForm : SingleBaseForm
	{
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// InitializeComponent must run first, because InitializeControls adds pages to tabControl,
		/// which InitializeComponent creates.
		/// </summary>
		public TodayRemindForm()
		{
			InitializeComponent();

			InitializeControls();
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

			// Replaces the designer's type-only DataSource with the live user object, so the
			// checkbox shows and edits the real IsAutoRemind value.
			bindingSource.DataSource = Global.User;

			// Global.User outlives this form, so the handler is removed before being added to keep
			// a reopened form from subscribing twice and saving twice per change.
			Global.User.Changed -= User_Changed;
			Global.User.Changed += User_Changed;
		}

		private void User_Changed(Employee src, Employee.EventFlag flag)
		{
			switch (flag)
			{
				// The checkbox is bound to IsAutoRemind with OnPropertyChanged, so every toggle
				// reaches this case and is saved to the server at once.
				case Employee.EventFlag.IsAutoRemind: Save(); break;
			}
		}

		private void InitializeControls()
		{
			try
			{
				CommonTools.ShowWait("正在加载数据，请稍候...");

				TodayRemindResponse response = LoadTodayRemindResponse();

				// A failed load has already shown its error; the window then opens with no tabs.
				if (response == null) return;

				Type type = typeof(IRemind);
				// Every concrete IRemind in this assembly becomes a tab; a new reminder kind needs
				// only a class implementing it.
				foreach (Type t in type.Assembly.GetTypes())
				{
					if (!type.IsAssignableFrom(t)) continue;
					if (t.IsAbstract || t.IsInterface) continue;

					// Each implementation must have a public parameterless constructor and also
					// derive from Control, or the cast below yields null.
					IRemind handler = Activator.CreateInstance(t) as IRemind;

					// An empty PrivilegeModuleName means the reminder is shown to every user.
					if (!string.IsNullOrEmpty(handler.PrivilegeModuleName) &&
						!HasPrivilege(handler.PrivilegeModuleName))
					{
						continue;
					}
					handler.BindData(response);

					// The page is added to tabControl before the handler's control is docked
					// inside it, and tabs appear in the order GetTypes returns the types.
					var tp=AddNewTabPage(handler);

					var handlerCtrl = handler as Control;
					
					handlerCtrl.Dock = DockStyle.Fill;
					tp.Controls.Add(handlerCtrl);
				}
			}
			finally
			{
				// Runs even when loading or a handler throws, so the wait dialog never stays open.
				CommonTools.CloseWait();
			}
		}

		private XtraTabPage AddNewTabPage(IRemind handler)
		{
			var tp = new XtraTabPage();
			tp.Text = handler.Caption;
			this.tabControl.TabPages.Add(tp);

			return tp;
		}

		private TodayRemindResponse LoadTodayRemindResponse()
		{
			TodayRemindRequest request = new TodayRemindRequest();

			// A failed call comes back with IsDone false and the failure in Exception. The error
			// is shown here rather than thrown, so the caller only sees null.
			Response<TodayRemindResponse> response = Rpc.Call<TodayRemindResponse>(request);
			if (response.IsDone)
			{
				return response.Value;
			}
			else
			{
				CommonTools.ShowError(response.Exception);
				return null;
			}
		}

		private bool HasPrivilege(string moduleName)
		{
			// A reminder is kept only when the user holds the fixed run action on the named
			// module.
			return Privilege.Instance.HasPrivilege(moduleName, "运行");
		}

		private void Save()
		{
			// Sends the value the binding has already written to Global.User. If the call fails
			// the error is shown, but the local value is not rolled back.
			EmployeeRequest request = new EmployeeRequest() { Action = EmployeeRequest.ActionType.UpdateIsAutoRemind, IsAutoRemind = Global.User.IsAutoRemind, EmpId = Global.User.EmpId };

			var response = Rpc.Call<bool>(request);
			if (!response.IsDone)
			{
				CommonTools.ShowError(response.Exception);
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && Global.User != null)
			{
				// Global.User lives on after the form closes, so without this the closed form
				// would keep receiving Changed and saving.
				Global.User.Changed -= User_Changed;
			}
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
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TodayRemindForm));
			this.splitContainerControl = new DevExpress.XtraEditors.SplitContainerControl();
			this.ceIsAutoRemind = new GARTEDOR.UtilityControls.CheckEditEx(this.components);
			this.tabControl = new DevExpress.XtraTab.XtraTabControl();
			((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
			this.pnlBase.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.lblTitle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl)).BeginInit();
			this.splitContainerControl.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ceIsAutoRemind.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
			this.SuspendLayout();
			// 
			// bindingSource
			// 
			this.bindingSource.DataSource = typeof(GARTEDOR.MOD.Employee);
			// 
			// pnlBase
			// 
			this.pnlBase.Controls.Add(this.splitContainerControl);
			this.pnlBase.Location = new System.Drawing.Point(0, 78);
			this.pnlBase.Size = new System.Drawing.Size(797, 395);
			// 
			// lblTitle
			// 
			this.lblTitle.Caption = "每日提醒";
			this.lblTitle.Location = new System.Drawing.Point(0, 34);
			this.lblTitle.Size = new System.Drawing.Size(797, 44);
			this.lblTitle.TabIndex = 0;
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
			// splitContainerControl
			// 
			this.splitContainerControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainerControl.Horizontal = false;
			this.splitContainerControl.Location = new System.Drawing.Point(0, 0);
			this.splitContainerControl.Name = "splitContainerControl";
			this.splitContainerControl.Panel1.Controls.Add(this.ceIsAutoRemind);
			this.splitContainerControl.Panel1.MinSize = 35;
			this.splitContainerControl.Panel1.Text = "Panel1";
			this.splitContainerControl.Panel2.Controls.Add(this.tabControl);
			this.splitContainerControl.Panel2.Text = "Panel2";
			this.splitContainerControl.Size = new System.Drawing.Size(797, 395);
			this.splitContainerControl.SplitterPosition = 35;
			this.splitContainerControl.TabIndex = 0;
			this.splitContainerControl.Text = "splitContainerControl1";
			// 
			// ceIsAutoRemind
			// 
			this.ceIsAutoRemind.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "IsAutoRemind", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.ceIsAutoRemind.Location = new System.Drawing.Point(10, 6);
			this.ceIsAutoRemind.Name = "ceIsAutoRemind";
			this.ceIsAutoRemind.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.ceIsAutoRemind.Properties.Appearance.Options.UseBackColor = true;
			this.ceIsAutoRemind.Properties.Caption = "启动系统时自动打开该窗口。如果您觉得系统启动速度较慢，您可以取消该选项。";
			this.ceIsAutoRemind.Properties.ValueChecked = 1;
			this.ceIsAutoRemind.Properties.ValueUnchecked = 0;
			ceIsAutoRemind.ReadOnly = false;
			this.ceIsAutoRemind.Size = new System.Drawing.Size(685, 19);
			this.ceIsAutoRemind.TabIndex = 0;
			// 
			// tabControl
			// 
			this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl.Location = new System.Drawing.Point(0, 0);
			this.tabControl.Name = "tabControl";
			this.tabControl.Size = new System.Drawing.Size(793, 350);
			this.tabControl.TabIndex = 0;
			// 
			// TodayRemindForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(797, 473);
			this.Name = "TodayRemindForm";
			this.Text = "每日提醒";
			((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
			this.pnlBase.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.lblTitle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl)).EndInit();
			this.splitContainerControl.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ceIsAutoRemind.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		private DevExpress.XtraEditors.SplitContainerControl splitContainerControl;
		/// <summary>
		/// Bound in InitializeComponent to the user's IsAutoRemind, with checked mapped to 1 and
		/// unchecked to 0.
		/// </summary>
		private CheckEditEx ceIsAutoRemind;
		private DevExpress.XtraTab.XtraTabControl tabControl;
	}
}
