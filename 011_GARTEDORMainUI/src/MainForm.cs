using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using GARTEDOR.BaseUI;
using GARTEDOR.CommonData;
using GARTEDOR.Login;
using GARTEDOR.MainUI.Navigation;
using GARTEDOR.MainUI.SysSetting;
using GARTEDOR.OEM;
using GARTEDOR.PosUI;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.MainUI
{
    /// <summary>
    /// 后台主窗口：菜单由发现的模块生成，导航界面和各模块窗口在其中打开。
    /// </summary>
    public class MainForm : XtraForm, IMainForm
    {
        private FormList formList = new FormList();
        private ModuleProxy moduleProxy;
        private MainMenu menu;
        private bool isExit = false;

        public MainForm()
        {
            InitializeComponent();
            moduleProxy = new ModuleProxy(this);
            menu = new MainMenu(barMainMenu, new BarMenuItemClickEventDelegate(MenuItemClick));
            string productName = string.IsNullOrEmpty(OEMInfo.ProductName) ? Global.VersionInfo.ProjectName : OEMInfo.ProductName;
            this.Text = string.Format("{0} - {1}（版本：{2}）", productName, Global.User.EmpName, Global.VersionInfo.VersionId);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            UserSettings.Settings.Load();
            ModuleInfoAnalyse.Instance.AssignModulePrivilege();
            BuildMenu();
            SetBackGround();
            ShowForm(new FormTypeParam(typeof(NavigationForm), this, null, null, FormInvokeMode.OnlyInvoke, false, FormShowMode.None));
        }

        /// <summary>
        /// 由模块生成菜单，最后加上系统的登录操作
        /// </summary>
        private void BuildMenu()
        {
            menu.BuildMenuTree(ModuleInfoAnalyse.Instance.RootModuleList, ModuleInfoAnalyse.Instance.ModuleInfoList, false, Global.ModuleType);

            BarSubItem system = new BarSubItem();
            system.Caption = "系统";
            barManager.Items.Add(system);
            AddMenuItem(system, "切换到前台", new ItemClickEventHandler(SwitchToPos_ItemClick));
            AddMenuItem(system, "注销", new ItemClickEventHandler(Logout_ItemClick));
            AddMenuItem(system, "退出", new ItemClickEventHandler(Exit_ItemClick));
            barMainMenu.LinksPersistInfo.Add(new LinkPersistInfo(system));
        }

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
        private void ShowForm(FormParam param)
        {
            Form form = ModuleProxy.GetDestForm(param);
            if (form == null)
            {
                CommonTools.ShowWarning("没有找到要打开的窗口，或者您没有运行该窗口的权限。");
                return;
            }
            moduleProxy.InvokeForm(form, param);
        }

        private void OpenModule(string nodeName)
        {
            if (string.IsNullOrEmpty(nodeName)) return;
            Global.LastLoadModuleName = nodeName;
            ShowForm(new FormNodeParam(nodeName, this, null, null, FormInvokeMode.OnlyInvoke, false, FormShowMode.None));
        }

        #region 菜单和导航的点击

        private void MenuItemClick(BarButtonMenu menuItem)
        {
            if (menuItem != null) OpenModule(menuItem.NodeName);
        }

        public void NavigationBottonClick(ModuleButtonCtl bt)
        {
            OpenModule(bt.NodeName);
        }

        public void BarItemClick(ModuleNavBarItem bt)
        {
            OpenModule(bt.NodeName);
        }

        public void ModuleSmallButtonClick(ModuleSmallButton bt)
        {
            OpenModule(bt.NodeName);
        }

        private void SwitchToPos_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationLoader.SwitchSystem(Global.SubSystemType.PosSystem);
        }

        private void Logout_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!CommonTools.Confirm("确定要注销并重新登录吗？")) return;
            ApplicationLoader.SystemLogout = true;
            isExit = true;
            Close();
        }

        private void Exit_ItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
        }

        #endregion

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // 导航界面总是拒绝关闭，主窗口关闭时不受它影响
            e.Cancel = false;
            if (this.Modal)
            {
                // 从前台切换来的后台以对话框显示，关闭时切换回前台
                if (Global.ExecutingForm == this) ApplicationLoader.SwitchSystem(Global.StartUpSystem);
            }
            else if (!isExit)
            {
                if (!CommonTools.Confirm("确定要退出系统吗？"))
                {
                    e.Cancel = true;
                    return;
                }
                ApplicationLoader.SystemLogout = false;
            }
            base.OnFormClosing(e);
        }

        /// <summary>
        /// 按用户设置显示背景图片
        /// </summary>
        public void SetBackGround()
        {
            UserSettings setting = UserSettings.Settings;
            if (!string.IsNullOrEmpty(setting.Filename) && File.Exists(setting.Filename))
            {
                this.BackgroundImage = Image.FromFile(setting.Filename);
                this.BackgroundImageLayout = setting.StretchImage ? ImageLayout.Stretch : ImageLayout.Tile;
            }
            else
            {
                this.BackgroundImage = null;
            }
        }

        #region IMainForm 成员

        public void ShowPopForm(Form destForm)
        {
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
            get { return false; }
        }

        public int LoginTimes { get; set; }

        public Global.SubSystemType SystemType
        {
            get { return Global.SubSystemType.MainSystem; }
        }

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
            get { return formList.Count; }
        }

        #endregion

        #region 界面

        private IContainer components = null;
        private BarManager barManager;
        private Bar barMainMenu;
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
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 700);
            this.Controls.Add(this.barDockControlTop);
            this.IsMdiContainer = true;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
