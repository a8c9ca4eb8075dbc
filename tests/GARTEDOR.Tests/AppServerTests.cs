using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using GARTEDOR.AppServer;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.RPC.PROXY;
using GARTEDOR.RPC.SYS;
using GARTEDOR.UtilityTools;
using Xunit;

namespace GARTEDOR.Tests
{
    /// <summary>
    /// The application server stand-in (stubs/AppServer), started in-process on a free loopback port with a fresh
    /// database from its schema.sql and seed.sql.
    /// </summary>
    public class AppServerFixture : IDisposable
    {
        public readonly Settings Settings;
        private readonly Server server;

        public AppServerFixture()
        {
            Settings = Settings.Load();
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            Settings.Port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Settings.DbPath = Path.Combine(Path.GetTempPath(), "appserver-" + Guid.NewGuid().ToString("N") + ".db");
            server = new Server(Settings);
            server.Start();
            Rpc.URL = "127.0.0.1:" + Settings.Port;
        }

        public void Dispose()
        {
            server.Dispose();
            File.Delete(Settings.DbPath);
        }
    }

    public class AppServerTests : IClassFixture<AppServerFixture>
    {
        private readonly AppServerFixture fixture;

        public AppServerTests(AppServerFixture fixture)
        {
            this.fixture = fixture;
        }

        private LoginResponse Login(string account, string password)
        {
            LoginRequest request = new LoginRequest();
            request.LoginCode = account;
            request.CustomerCode = "DEMO";
            request.Host = "test-host";
            request.Mac = "00-11-22-33-44-55";
            request.Password = Security.MD5(password);
            request.ProjectId = "GARTEDOR.EShang";
            request.ProjectVersion = fixture.Settings.ServerVersion;
            request.ProjectPurview = "GARTEDOR.MainUI";
            Response<LoginResponse> response = Rpc.Call<LoginResponse>(request);
            Assert.True(response.IsDone, response.Exception == null ? "" : response.Exception.ToString());
            return response.Value;
        }

        [Fact]
        public void AdminSignInReturnsEmployeeCompanyAndIdentity()
        {
            LoginResponse result = Login("admin", "123");

            Assert.Equal(LoginResponse.CodeEnum.Ok, result.Code);
            Assert.False(string.IsNullOrEmpty(result.Identity));
            Assert.Equal("admin", result.EmpInfo.EmpNo);
            Assert.Equal("总经办", result.EmpInfo.DeptNameOfD);
            Assert.Equal("COM0001", result.CompInfo.ComId);
            Assert.Equal("COM0001", result.BizParamConfig.CompanyId);
        }

        [Fact]
        public void WrongPasswordIsRefused()
        {
            LoginResponse result = Login("admin", "wrong");

            Assert.Equal(LoginResponse.CodeEnum.UserNotFound, result.Code);
            Assert.Null(result.Identity);
        }

        [Fact]
        public void GoodsSelectWithWhereFragmentReturnsThoseGoods()
        {
            Rpc.ClientIdentity = Login("admin", "123").Identity;

            GoodsList list = GoodsProxy.Select("g.goods_no like 'A%'", "g.goods_no desc");

            Assert.Equal(new[] { "A002", "A001" }, new[] { list[0].GoodsNo, list[1].GoodsNo });
            Assert.Equal(2, list.Count);
            Assert.Equal("牛仔裤", list[0].GoodsName);
        }

        [Fact]
        public void TrialExistsIsTrueForANewMac()
        {
            TryappUserRequest request = new TryappUserRequest();
            request.ActionMode = TryappUserRequest.ActionType.Exists;
            request.Mac = Guid.NewGuid().ToString("N");
            request.Date1 = DateTime.Today.AddDays(-4).ToString("yyyy-MM-dd");
            request.Date2 = DateTime.Today.ToString("yyyy-MM-dd") + " 23:59";

            Response<bool> response = Rpc.Call<bool>(request);

            Assert.True(response.IsDone, response.Exception == null ? "" : response.Exception.ToString());
            Assert.True(response.Value);

            // once the machine is registered, it is no longer a first trial
            request.ActionMode = TryappUserRequest.ActionType.Save;
            request.TryappUserInfo = new TryappUserInfo();
            request.TryappUserInfo.UserId = Guid.NewGuid().ToString("N");
            request.TryappUserInfo.Mac = request.Mac;
            Assert.Equal(request.TryappUserInfo.UserId, Rpc.Call<TryappUserInfo>(request).Value.UserId);
            request.ActionMode = TryappUserRequest.ActionType.Exists;
            Assert.False(Rpc.Call<bool>(request).Value);
        }
    }
}
