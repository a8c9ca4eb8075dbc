using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using DevExpress.XtraBars;
using GARTEDOR.CommonData;
using GARTEDOR.Login.LOGIN;
using GARTEDOR.RPC;
using GARTEDOR.RPC.PROXY;
using GARTEDOR.RPC.SYS;
using Xunit;

namespace GARTEDOR.Tests
{
    /// <summary>
    /// The start of the programs without their windows: the modules the built programs carry are found under their
    /// [RootModule], admin signs in through LoginContext and its handlers against the stand-in, may run the
    /// navigation module, and after the sign-out ApplicationLoader does the server no longer serves the session; the
    /// back office's menu built for admin lists the discovered modules the server's rights let him run.
    /// </summary>
    public class StartTests : IClassFixture<AppServerFixture>
    {
        public StartTests(AppServerFixture fixture)
        {
        }

        private static ModuleInfo Discover(string program, string className)
        {
            string folder = Path.GetDirectoryName(typeof(LoginContext).Assembly.Location);
            ModuleInfoAnalyse.Instance.Analyse(Path.Combine(folder, program));
            return ModuleInfoAnalyse.Instance.GetModuleInfoByClassName(className);
        }

        /// <summary>
        /// admin 在后台登录，同 LoginForm：LoginContext 及其处理器
        /// </summary>
        private static LoginContext SignInAdmin()
        {
            Global.StartUpSystem = Global.SystemType = Global.SubSystemType.MainSystem;
            Global.LoadVersionInfo();
            LoginContext ctx = new LoginContext();
            ctx.RegisterHandler(typeof(WaitInputHandler));
            ctx.RegisterHandler(typeof(LoginExecuteHandler));
            ctx.Account = "admin";
            ctx.Password = "123";
            ctx.CustomerCode = "DEMO";
            ctx.State = LoginStateEnu.WaitInput;
            ctx.RaiseUIEvent(LoginContext.EventFlags.BtnLogin);
            return ctx;
        }

        [Fact]
        public void AdminMenuListsTheDiscoveredModulesHeMayRun()
        {
            Discover("GARTEDOR.VIPManageUI.dll", "GARTEDOR.VIPManageUI.VipupgradeListForm");
            Assert.Equal(LoginStateEnu.LoginDone, SignInAdmin().State);
            ModuleInfoAnalyse.Instance.AssignModulePrivilege();

            // 同 MainForm：由发现的模块生成菜单；没有运行权限的模块不进菜单
            BarManager manager = new BarManager();
            Bar bar = new Bar();
            bar.Manager = manager;
            new GARTEDOR.MainUI.MainMenu(bar, null).BuildMenuTree(ModuleInfoAnalyse.Instance.RootModuleList,
                ModuleInfoAnalyse.Instance.ModuleInfoList, false, Global.ModuleType);
            BarSubItem vip = (BarSubItem)bar.LinksPersistInfo[0].Item;
            Assert.Equal("VIP管理", vip.Caption);
            Assert.Contains(vip.LinksPersistInfo.Cast<LinkPersistInfo>(), l => l.Item.Caption == "VIP升级记录" && l.Item.Enabled);
        }

        // 导航界面: built again on the way back to the standard view, a module button still opens its module once a click.
        [Fact]
        public void TheNavigationBuiltAgainOpensAModuleOncePerClick()
        {
            SignInAdmin();
            int opened = 0;
            List<ModuleInfo> modules = new List<ModuleInfo> { new ModuleInfo { ModuleName = "采购管理.采购订单", IsCanRun = true } };
            using (GARTEDOR.MainUI.Navigation.NavigationCtl navigation = new GARTEDOR.MainUI.Navigation.NavigationCtl(delegate { opened++; }, null, null))
            {
                navigation.BuildNavigation(new List<RootModuleAttribute>(), modules);
                navigation.BuildNavigation(new List<RootModuleAttribute>(), modules);
                System.Windows.Forms.Control button = navigation.Controls.Find("moduleButtonCtl1", true)[0];
                button.GetType().GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(button, new object[] { EventArgs.Empty });
            }
            Assert.Equal(1, opened);
        }

        // 导航界面: the trial view (试用导航) is built with its header background, as the standard view is.
        [Fact]
        public void TheTrialNavigationIsBuiltWithItsHeaderBackground()
        {
            SignInAdmin();
            using (GARTEDOR.MainUI.Navigation.TryAppNavigationCtl navigation = new GARTEDOR.MainUI.Navigation.TryAppNavigationCtl(null, null, null))
            {
                Assert.NotNull(navigation.Controls.Find("pnlHeader", true)[0].BackgroundImage);
            }
        }

        [Fact]
        public void SignInFindsTheProgramsModulesAndSignOutEndsTheSession()
        {
            ModuleInfo till = Discover("GARTEDOR.PosUI.exe", "GARTEDOR.PosUI.Navigation.NavigationForm");
            Assert.Equal("销售管理.零售管理.模块导航", till.ModuleName);

            ModuleInfo navigation = Discover("GARTEDOR.MainUI.exe", "GARTEDOR.MainUI.Navigation.NavigationForm");
            Assert.Equal("系统管理.导航界面", navigation.ModuleName);
            Assert.Contains(ModuleInfoAnalyse.Instance.RootModuleList, r => r.RootModuleName == "系统管理");

            Assert.Equal(LoginStateEnu.LoginDone, SignInAdmin().State);
            Assert.Equal("admin", Global.User.EmpNo);
            ModuleInfoAnalyse.Instance.AssignModulePrivilege();
            Assert.True(navigation.IsCanRun);
            Assert.NotNull(WarehouseProxy.Get("WH0001"));

            // 注销，同 ApplicationLoader 关闭主窗口后；再用原来的会话标识，服务器已不认
            string identity = Rpc.ClientIdentity;
            Rpc.Call(new LogoutRequest());
            Global.Logout();
            Rpc.ClientIdentity = identity;
            Assert.Throws<ApplicationException>(() => WarehouseProxy.Get("WH0001"));
            Rpc.ClientIdentity = null;
        }
    }
}
