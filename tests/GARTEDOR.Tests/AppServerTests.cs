/*
 * Integration tests that start the application server in-process and drive it over RPC: signing in
 * with a right and a wrong password, a goods query that takes SQL text, registering a trial
 * machine, saving goods details, and inserting, auditing and reading back a stock bill. xUnit
 * builds one AppServerFixture for the whole class, so every test talks to the same server and
 * database and sees what earlier tests wrote. Rpc.URL and Rpc.ClientIdentity are static: the
 * fixture's constructor sets the first and Login sets the second, so calls made after a sign-in
 * carry that identity until another Login replaces it.
 */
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
            // The loaded settings are changed below before the server is built, so the server uses
            // the port and database path chosen here.
            Settings = Settings.Load();
            // Binding port 0 asks the operating system for an unused loopback port. The listener
            // is stopped at once so that the server can bind that same port.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            Settings.Port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            // A new GUID in the file name gives each fixture its own database file, which Dispose
            // deletes.
            Settings.DbPath = Path.Combine(Path.GetTempPath(), "appserver-" + Guid.NewGuid().ToString("N") + ".db");
            server = new Server(Settings);
            server.Start();
            // Rpc.URL is static, so every Rpc.Call in these tests goes to this server.
            Rpc.URL = "127.0.0.1:" + Settings.Port;
        }

        /// <summary>
        /// 登录；成功时此后的请求带上会话标识
        /// </summary>
        public LoginResponse Login(string account, string password)
        {
            LoginRequest request = new LoginRequest();
            request.LoginCode = account;
            request.CustomerCode = "DEMO";
            request.Host = "test-host";
            request.Mac = "00-11-22-33-44-55";
            // The password is sent as Security.MD5 of the plain text, never as typed.
            request.Password = Security.MD5(password);
            request.ProjectId = "GARTEDOR.EShang";
            // ProjectVersion is copied from the same settings the server was started with.
            request.ProjectVersion = Settings.ServerVersion;
            request.ProjectPurview = "GARTEDOR.MainUI";
            Response<LoginResponse> response = Rpc.Call<LoginResponse>(request);
            // IsDone only shows that the call completed. A refused login still completes and
            // reports its outcome in Code, as WrongPasswordIsRefused checks.
            Assert.True(response.IsDone, response.Exception == null ? "" : response.Exception.ToString());
            // The identity is stored only when one came back, so a refused login leaves the
            // earlier identity in place for later calls.
            if (response.Value.Identity != null) Rpc.ClientIdentity = response.Value.Identity;
            return response.Value;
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
            return fixture.Login(account, password);
        }

        [Fact]
        public void AdminSignInReturnsEmployeeCompanyAndIdentity()
        {
            LoginResponse result = Login("admin", "123");

            // The expected employee, department and company values are the ones the fresh database
            // holds for the admin account.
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

            // A wrong password is reported as UserNotFound and returns no identity, so Login keeps
            // the previous identity.
            Assert.Equal(LoginResponse.CodeEnum.UserNotFound, result.Code);
            Assert.Null(result.Identity);
        }

        [Fact]
        public void GoodsSelectWithWhereFragmentReturnsThoseGoods()
        {
            Login("admin", "123");

            // The first argument is a where-clause fragment on alias g and the second is an
            // order-by clause; both are SQL text.
            GoodsList list = GoodsProxy.Select("g.goods_no like 'A%'", "g.goods_no desc");

            // Descending order puts A002 before A001, and the count of 2 shows that no other goods
            // number starts with A.
            Assert.Equal(new[] { "A002", "A001" }, new[] { list[0].GoodsNo, list[1].GoodsNo });
            Assert.Equal(2, list.Count);
            Assert.Equal("牛仔裤", list[0].GoodsName);
        }

        [Fact]
        public void TrialExistsIsTrueForANewMac()
        {
            TryappUserRequest request = new TryappUserRequest();
            request.ActionMode = TryappUserRequest.ActionType.Exists;
            // A fresh GUID as Mac ensures that no stored trial record matches it.
            request.Mac = Guid.NewGuid().ToString("N");
            // Date1 is four days back and Date2 ends at 23:59 today, so the window covers the last
            // five calendar days, including all of today.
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
            // Save returns the saved TryappUserInfo, whose UserId must match the one sent.
            Assert.Equal(request.TryappUserInfo.UserId, Rpc.Call<TryappUserInfo>(request).Value.UserId);
            request.ActionMode = TryappUserRequest.ActionType.Exists;
            Assert.False(Rpc.Call<bool>(request).Value);
        }

        [Fact]
        public void GoodsInfoSavedThroughItsRequestIsReadBackWithItsBarcodes()
        {
            Login("admin", "123");
            GoodsRequest get = new GoodsRequest { Action = GoodsRequest.ActionType.GetGoodsInfoVO, PkId = "G0001" };
            // G0001 is already in the database with seven barcodes and a retail price of 59.
            GoodsInfoVO vo = Rpc.Call<GoodsInfoVO>(get).Value;
            Assert.Equal("圆领T恤", vo.Goods.GoodsName);
            Assert.Equal(7, vo.BarcodeList.Count);
            Assert.Equal(59, vo.BizProperty.RetailPrice);

            vo.Goods.GoodsName = "圆领短袖T恤";
            vo.BizProperty.RetailPrice = 69;
            // The whole VO read above is sent back, barcodes included, with only the name and the
            // price changed.
            GoodsRequest save = new GoodsRequest { Action = GoodsRequest.ActionType.SaveGoodsInfoVO, GoodsInfoVO = vo };
            Response<GoodsInfoVO> saved = Rpc.Call<GoodsInfoVO>(save);
            Assert.True(saved.IsDone, saved.Exception == null ? "" : saved.Exception.ToString());

            GoodsInfoVO again = Rpc.Call<GoodsInfoVO>(get).Value;
            Assert.Equal("圆领短袖T恤", again.Goods.GoodsName);
            Assert.Equal(69, again.BizProperty.RetailPrice);
            // The barcode count is unchanged, so saving the VO neither dropped nor duplicated its
            // barcodes.
            Assert.Equal(7, again.BarcodeList.Count);
        }

        [Fact]
        public void BillOfTwoLinesIsNumberedByItsRuleAuditedAndReadBack()
        {
            Login("admin", "123");
            StoIoVO vo = new StoIoVO();
            vo.IoTypeFlag = "PI";
            vo.BillDate = new DateTime(2026, 3, 5);
            vo.WarehouseId = "WH0000";
            vo.SupplierId = "SUP0001";
            vo.CompanyId = "COM0001";
            vo.EmpId = "administrator";
            foreach (string goods in new[] { "G0002", "G0003" })
            {
                StoIoDetail line = new StoIoDetail();
                line.GoodsId = goods;
                line.Qty = 5;
                line.Price = 10;
                vo.DetailList.Add(line);
            }
            Response<StoIoVO> inserted = Rpc.Call<StoIoVO>(new StoIoRequest { ActionMode = StoIoRequest.ActionType.Insert, VO = vo });
            Assert.True(inserted.IsDone, inserted.Exception == null ? "" : inserted.Exception.ToString());
            // The bill number joins the type flag PI, the bill date as a four-digit year followed
            // by month and day, and a four-digit sequence, here the first one.
            Assert.Equal("PI202603050001", inserted.Value.BillNo);
            // A new bill starts in state NA, and the audit below moves it to OP.
            Assert.Equal("NA", inserted.Value.BillStateFlag);

            StoIoRequest audit = new StoIoRequest { ActionMode = StoIoRequest.ActionType.Audit, PkId = inserted.Value.BillId };
            // The audit is addressed by the BillId returned from the insert and gives true on
            // success.
            Assert.True(Rpc.Call<bool>(audit).Value);

            StoIoVO read = Rpc.Call<StoIoVO>(new StoIoRequest { ActionMode = StoIoRequest.ActionType.Get, PkId = inserted.Value.BillId }).Value;
            Assert.Equal("OP", read.BillStateFlag);
            // AuditedBy is compared with a display name, not with the login code admin.
            Assert.Equal("管理员", read.AuditedBy);
            // Detail lines come back in the order in which they were added.
            Assert.Equal(new[] { "G0002", "G0003" }, new[] { read.DetailList[0].GoodsId, read.DetailList[1].GoodsId });
            // Inserting the same client-side VO again gives the next sequence number, 0002, after
            // the same PI prefix and date.
            Assert.Equal("PI202603050002", Rpc.Call<StoIoVO>(new StoIoRequest { ActionMode = StoIoRequest.ActionType.Insert, VO = vo }).Value.BillNo);
        }
    }
}
