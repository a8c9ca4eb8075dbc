/*
 * Shared base for the main windows: an MDI container whose menu bar gets a "系统" menu with switch,
 * logout and exit entries, and which opens module windows as maximised MDI children. The
 * constructor builds the title from OEM and Global data. Menu clicks are deferred with
 * BeginInvoke. Logout sets isExit before calling Close, so OnFormClosing skips the exit
 * confirmation. OnFormClosing either switches back to the start-up system when shown modally, or
 * asks exitQuestion and cancels the close if the user declines. Derived classes supply SystemType.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using GARTEDOR.BaseUI;
using GARTEDOR.CommonData;
using GARTEDOR.OEM;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.Login
{
    /// <summary>
    /// 后台主窗口和前台主窗口共用的部分：系统菜单（切换、注销、退出）、打开模块窗口、关闭时的确认和 IMainForm 成员。
    /// </summary>
    public abstract class ModuleMainForm : XtraForm, IMainForm
    {
        /// <summary>
        /// Owned by this form and exposed through FormList and OpenFormsCount.
        /// </summary>
        private FormList formList = new FormList();
        private ModuleProxy moduleProxy;
        /// <summary>
        /// Set only by logout, so that closing does not ask the exit question a second time.
        /// </summary>
        private bool isExit = false;
        private string exitQuestion;

        /// <param name="systemName">标题里产品名后的系统名</param>
        /// <param name="exitQuestion">退出时的确认</param>
        protected ModuleMainForm(string systemName, string exitQuestion)
        {
            InitializeComponent();
            // Created after InitializeComponent so the proxy receives a fully built form.
            moduleProxy = new ModuleProxy(this);
            this.exitQuestion = exitQuestion;
            // Falls back to the project name when no OEM product name is set. For product P,
            // system S, employee E and version V the title becomes "PS - E（版本：V）".
            string productName = string.IsNullOrEmpty(OEMInfo.ProductName) ? Global.VersionInfo.ProjectName : OEMInfo.ProductName;
            this.Text = string.Format("{0}{1} - {2}（版本：{3}）", productName, systemName, Global.User.EmpName, Global.VersionInfo.VersionId);
        }

        /// <summary>
        /// 在由模块生成的菜单后加上系统的登录操作
        /// </summary>
        protected void AddSystemMenu(string switchCaption, Global.SubSystemType switchTo)
        {
            // The menu is appended after the module menus already on barMainMenu, because it is
            // added last to LinksPersistInfo.
            BarSubItem system = new BarSubItem();
            system.Caption = "系统";
            barManager.Items.Add(system);
            // 切换只提供给可以登录那一系统的员工（离线时无从查起，也切换不了）
            if (!Global.Offline && ApplicationLoader.MaySwitchTo(switchTo))
                AddMenuItem(system, switchCaption, delegate(object sender, ItemClickEventArgs e) { ApplicationLoader.SwitchSystem(switchTo); });
            AddMenuItem(system, "注销", new ItemClickEventHandler(Logout_ItemClick));
            AddMenuItem(system, "退出", delegate(object sender, ItemClickEventArgs e) { Close(); });
            barMainMenu.LinksPersistInfo.Add(new LinkPersistInfo(system));
        }

        /// <summary>
        /// Every item is registered with barManager first and then linked under parent; an item
        /// that is not in barManager.Items would not be managed by the bar manager.
        /// </summary>
        private void AddMenuItem(BarSubItem parent, string caption, ItemClickEventHandler click)
        {
            BarButtonItem item = new BarButtonItem();
            item.Caption = caption;
            // 等菜单关闭、鼠标放开后再执行：这些操作会弹出对话框或关闭本窗口
            item.ItemClick += delegate(object sender, ItemClickEventArgs e) { BeginInvoke(click, sender, e); };
            barManager.Items.Add(item);
            parent.LinksPersistInfo.Add(new LinkPersistInfo(item));
        }

        /// <summary>
        /// 打开模块窗口
        /// </summary>
        protected void ShowForm(FormParam param)
        {
            // A null result covers both an unknown target and missing rights, so the user sees one
            // message for either case.
            Form form = ModuleProxy.GetDestForm(param);
            if (form == null)
            {
                CommonTools.ShowWarning("没有找到要打开的窗口，或者您没有运行该窗口的权限。");
                return;
            }
            moduleProxy.InvokeForm(form, param);
        }

        protected void OpenModule(string nodeName)
        {
            // Null or empty node names are ignored before LastLoadModuleName is overwritten.
            if (string.IsNullOrEmpty(nodeName)) return;
            Global.LastLoadModuleName = nodeName;
            ShowForm(new FormNodeParam(nodeName, this, null, null, FormInvokeMode.OnlyInvoke, false, FormShowMode.None));
        }

        private void Logout_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!CommonTools.Confirm("确定要注销并重新登录吗？")) return;
            // SystemLogout tells ApplicationLoader to return to login rather than exit. It is set
            // before Close so that it is already in place when the form closes.
            ApplicationLoader.SystemLogout = true;
            isExit = true;
            Close();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // 导航界面总是拒绝关闭，主窗口关闭时不受它影响
            e.Cancel = false;
            // A modal main window never asks the exit question; it switches back only when it is
            // the current ExecutingForm.
            if (this.Modal)
            {
                // 从另一系统切换来的主窗口以对话框显示，关闭时切换回去
                if (Global.ExecutingForm == this) ApplicationLoader.SwitchSystem(Global.StartUpSystem);
            }
            else if (!isExit)
            {
                // Declining the question cancels the close and returns before base.OnFormClosing,
                // so FormClosing subscribers are not called.
                if (!CommonTools.Confirm(exitQuestion))
                {
                    e.Cancel = true;
                    return;
                }
                // Set only on a confirmed exit, as opposed to the logout path above.
                ApplicationLoader.SystemLogout = false;
            }
            // Reached on every path that does not cancel, so FormClosing subscribers see the final
            // Cancel value.
            base.OnFormClosing(e);
        }

        #region IMainForm 成员

        public void ShowPopForm(Form destForm)
        {
            // A form that is already an MDI child keeps its parent and window state and is only
            // shown and brought to the front.
            if (!destForm.IsMdiChild)
            {
                destForm.MdiParent = this;
                destForm.WindowState = FormWindowState.Maximized;
            }
            destForm.Show();
            destForm.Activate();
        }

        public void MinimizeForm()
        {
            this.WindowState = FormWindowState.Minimized;
        }

        public bool IsWatchIdle
        {
            // Always false, so this window never asks for idle watching.
            get { return false; }
        }

        public int LoginTimes { get; set; }

        public abstract Global.SubSystemType SystemType { get; }

        public Type InstanceType
        {
            get { return GetType(); }
        }

        public FormList FormList
        {
            get { return formList; }
        }

        public int OpenFormsCount
        {
            // Counts entries in formList, not the MDI children actually open.
            get { return formList.Count; }
        }

        #endregion

        #region 界面

        private IContainer components = null;
        private BarManager barManager;
        protected Bar barMainMenu;
        private BarDockControl barDockControlTop;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barMainMenu = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager
            // 
            this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] { this.barMainMenu });
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.Form = this;
            // 
            // barMainMenu
            // 
            this.barMainMenu.BarName = "MainMenu";
            this.barMainMenu.OptionsBar.UseWholeRow = true;
            this.barMainMenu.Text = "主菜单";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Name = "barDockControlTop";
            // 
            // ModuleMainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 700);
            this.Controls.Add(this.barDockControlTop);
            this.IsMdiContainer = true;
            this.Name = GetType().Name;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
