/*
 * Hosts the front-end main window. On load it builds the menu from the discovered modules, opens
 * the navigation form and loads the employee's register settings and store. When started online it
 * switches the whole front end to offline mode once the connection checker reports that the server
 * is lost. A navigation click either opens a module by node name or, for transfer-in and
 * transfer-out, first picks a bill of this store and opens it for auditing.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using GARTEDOR.BaseUI;
using GARTEDOR.CommonData;
using GARTEDOR.Login;
using GARTEDOR.MOD;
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
    public class MenuForm : ModuleMainForm
    {
        public delegate void HasPosShopPrivilegeChangedHandler(bool hasPrivilege);

        /// <summary>
        /// 当前员工对本机店铺是否有权限；没有时导航上只能进入零售设置
        /// </summary>
        public event HasPosShopPrivilegeChangedHandler HasPosShopPrivilegeChanged;

        /// <summary>
        /// Wraps barMainMenu and routes item clicks to MenuItemClick.
        /// </summary>
        private MainMenu menu;

        public MenuForm()
            : base(" POS前台", "确定要退出前台吗？")
        {
            menu = new MainMenu(barMainMenu, new BarMenuItemClickEventDelegate(MenuItemClick));
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Privileges are assigned before the tree is built from the module lists.
            ModuleInfoAnalyse.Instance.AssignModulePrivilege();
            menu.BuildMenuTree(ModuleInfoAnalyse.Instance.RootModuleList, ModuleInfoAnalyse.Instance.ModuleInfoList, false);
            AddSystemMenu("切换到后台", Global.SubSystemType.BackendSystem);
            // The navigation form is shown before LoadShop, so the privilege event reaches only
            // handlers attached by then.
            ShowForm(new FormTypeParam(typeof(NavigationForm), this, null, null, FormInvokeMode.OnlyInvoke, false, FormShowMode.None));
            LoadShop();
            if (!Global.Offline)
            {
                // 连线监测发现服务器断线时切换到离线模式（导航和收银按离线处理）
                RpcOffLineChecker checker = LocalDataAcceess.Single<RpcOffLineChecker>.Instance;
                // Captured on the UI thread so the checker can post state changes back to it.
                checker.SyncContext = System.Threading.SynchronizationContext.Current;
                checker.ConnectStateChanged += delegate(string message, ConnectedState state)
                {
                    // Only the first switch to off-line does anything; other states, and repeated
                    // reports while already offline, are ignored.
                    if (state != ConnectedState.CS_OFF_LINE || Global.Offline) return;
                    Global.SystemType = Global.SubSystemType.POSOffline;
                    Singleton<PosUI.Pos.PosContext>.Instance.RaiseChanged2OffLineMode();
                };
            }
        }

        /// <summary>
        /// 取本员工的前台设置和所在店铺，并通知导航是否有该店铺的权限
        /// </summary>
        private void LoadShop()
        {
            if (!Global.Offline)
            {
                Response<PosConfig> response = Rpc.Call<PosConfig>(new PosConfigRequest { ActionMode = PosConfigRequest.ActionType.Get, EmpId = Global.User.EmpId });
                // On failure the error is shown and Global.PosConfig keeps its previous value.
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
            // With no config there is no shop. Offline, the shop is read from the locally
            // downloaded warehouses; online, it is asked from the server.
            Global.Shop = Global.PosConfig == null ? null : Global.Offline
                ? CacheForWarehouse.GetWareHouseById(Global.PosConfig.WarehouseId) : WarehouseProxy.Get(Global.PosConfig.WarehouseId);
            // Offline the privilege check is skipped, so any shop that is found counts as
            // permitted.
            bool hasPrivilege = Global.Shop != null
                && (Global.Offline || Privilege.Instance.GetEmpHasPrivilege(Global.Shop.WarehouseId, Global.User.EmpId));
            // The event is raised for false as well as for true.
            if (HasPosShopPrivilegeChanged != null)
            {
                HasPosShopPrivilegeChanged(hasPrivilege);
            }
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
            // A null result, meaning nothing was picked, opens nothing.
            StoIo bill = SelectShopBillForm.Select(this, bt.Caption, ioTypeFlag);
            // The picked bill is passed along with "Audit" to the module's form.
            if (bill != null) ShowForm(new FormNodeParam(bt.NodeName, this, "Audit", bill, FormInvokeMode.OnlyInvoke, true, FormShowMode.None));
        }

        /// <summary>
        /// 退出前台
        /// </summary>
        public void Exit()
        {
            Close();
        }

        #endregion

        public override Global.SubSystemType SystemType
        {
            get { return Global.SubSystemType.PosSystem; }
        }
    }
}
