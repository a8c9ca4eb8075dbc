using System;
using System.IO;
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
    /// navigation module, and after the sign-out ApplicationLoader does the server no longer serves the session.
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

        [Fact]
        public void SignInFindsTheProgramsModulesAndSignOutEndsTheSession()
        {
            ModuleInfo till = Discover("GARTEDOR.PosUI.exe", "GARTEDOR.PosUI.Navigation.NavigationForm");
            Assert.Equal("销售管理.零售管理.模块导航", till.ModuleName);

            ModuleInfo navigation = Discover("GARTEDOR.MainUI.exe", "GARTEDOR.MainUI.Navigation.NavigationForm");
            Assert.Equal("系统管理.导航界面", navigation.ModuleName);
            Assert.Contains(ModuleInfoAnalyse.Instance.RootModuleList, r => r.RootModuleName == "系统管理");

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

            Assert.Equal(LoginStateEnu.LoginDone, ctx.State);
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
