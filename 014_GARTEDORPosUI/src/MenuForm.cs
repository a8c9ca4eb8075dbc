using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using GARTEDOR.BaseUI;
using GARTEDOR.CommonData;
using GARTEDOR.Login;
using GARTEDOR.MOD;
using GARTEDOR.OEM;
using GARTEDOR.PosUI.Navigation;
using GARTEDOR.PosUI.StoIoUI;
using GARTEDOR.RPC;
using GARTEDOR.RPC.OffLine;
using GARTEDOR.RPC.PROXY;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.PosUI
{
    /// <summary>
    /// 前台主窗口：菜单由发现的模块生成，前台导航和各模块窗口在其中打开。
    /// </summary>
    public class MenuForm : XtraForm, IMainForm
    {
        public delegate void HasPosShopPrivilegeChangedHandler(bool hasPrivilege);

        /// <summary>
        /// 当前员工对本机店铺是否有权限；没有时导航上只能进入零售设置
        /// </summary>
        public event HasPosShopPrivilegeChangedHandler HasPosShopPrivilegeChanged;

        private FormList formList = new FormList();
        private ModuleProxy moduleProxy;
        private MainMenu menu;
        private bool isExit = false;

        public MenuForm()
        {
            InitializeComponent();
            moduleProxy = new ModuleProxy(this);
            menu = new MainMenu(barMainMenu, new BarMenuItemClickEventDelegate(MenuItemClick));
            string productName = string.IsNullOrEmpty(OEMInfo.ProductName) ? Global.VersionInfo.ProjectName : OEMInfo.ProductName;
            this.Text = string.Format("{0} POS前台 - {1}（版本：{2}）", productName, Global.User.EmpName, Global.VersionInfo.VersionId);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            ModuleInfoAnalyse.Instance.AssignModulePrivilege();
            BuildMenu();
            ShowForm(new FormTypeParam(typeof(NavigationForm), this, null, null, FormInvokeMode.OnlyInvoke, false, FormShowMode.None));
            LoadShop();
        }

        /// <summary>
        /// 取本员工的前台设置和所在店铺，并通知导航是否有该店铺的权限
        /// </summary>
        private void LoadShop()
        {
            if (!Global.Offline)
            {
                Response<PosConfig> response = Rpc.Call<PosConfig>(new PosConfigRequest { ActionMode = PosConfigRequest.ActionType.Get, EmpId = Global.User.EmpId });
                if (response.IsDone)
                {
                    Global.PosConfig = response.Value;
                }
                else
                {
                    CommonTools.ShowError(response.Exception);
                }
            }
            else
            {
                // 离线时取本机下载的设置和店铺
                Global.PosConfig = CacheForPosConfig.GetPostConfigByEmployeeId(Global.User.EmpId);
            }
            Global.Shop = Global.PosConfig == null ? null : Global.Offline
                ? CacheForWarehouse.GetWareHouseById(Global.PosConfig.WarehouseId) : WarehouseProxy.Get(Global.PosConfig.WarehouseId);
            bool hasPrivilege = Global.Shop != null
                && (Global.Offline || Privilege.Instance.GetEmpHasPrivilege(Global.Shop.WarehouseId, Global.User.EmpId));
            if (HasPosShopPrivilegeChanged != null)
            {
                HasPosShopPrivilegeChanged(hasPrivilege);
            }
        }

        /// <summary>
        /// 由模块生成菜单，最后加上系统的登录操作
        /// </summary>
        private void BuildMenu()
        {
            menu.BuildMenuTree(ModuleInfoAnalyse.Instance.RootModuleList, ModuleInfoAnalyse.Instance.ModuleInfoList, false);

            BarSubItem system = new BarSubItem();
            system.Caption = "系统";
            barManager.Items.Add(system);
            AddMenuItem(system, "变换风格", delegate { OpenModule("销售管理.变换风格"); });
            AddMenuItem(system, "切换到后台", new ItemClickEventHandler(SwitchToMain_ItemClick));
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
            // 调入单、调出单：先选本店一张未审核的单据，再打开它审核（收货入库、发货出库）
            string ioTypeFlag = bt.PosModule == PosModuleEnu.调入单 ? "MI" : bt.PosModule == PosModuleEnu.调出单 ? "MO" : null;
            if (ioTypeFlag == null || string.IsNullOrEmpty(bt.NodeName))
            {
                OpenModule(bt.NodeName);
                return;
            }
            StoIo bill = SelectShopBillForm.Select(this, bt.Caption, ioTypeFlag);
            if (bill != null) ShowForm(new FormNodeParam(bt.NodeName, this, "Audit", bill, FormInvokeMode.OnlyInvoke, true, FormShowMode.None));
        }

        private void SwitchToMain_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationLoader.SwitchSystem(Global.SubSystemType.BackendSystem);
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
            Exit();
        }

        /// <summary>
        /// 退出前台
        /// </summary>
        public void Exit()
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
                // 从后台切换来的前台以对话框显示，关闭时切换回后台
                if (Global.ExecutingForm == this) ApplicationLoader.SwitchSystem(Global.StartUpSystem);
            }
            else if (!isExit)
            {
                if (!CommonTools.Confirm("确定要退出前台吗？"))
                {
                    e.Cancel = true;
                    return;
                }
                ApplicationLoader.SystemLogout = false;
            }
            base.OnFormClosing(e);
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
            get { return Global.SubSystemType.PosSystem; }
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
            // MenuForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 700);
            this.Controls.Add(this.barDockControlTop);
            this.IsMdiContainer = true;
            this.Name = "MenuForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
