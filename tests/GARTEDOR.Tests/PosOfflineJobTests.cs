using System;
using System.Collections;
using System.IO;
using System.Reflection;
using GARTEDOR.AppServer;
using GARTEDOR.BLL;
using GARTEDOR.CommonData;
using GARTEDOR.LocalDataAcceess;
using GARTEDOR.LocalDataAccess;
using GARTEDOR.MOD;
using GARTEDOR.PosUI.Pos.OffLineHandler;
using GARTEDOR.PosUI.StoIoUI;
using GARTEDOR.RPC;
using GARTEDOR.RPC.OffLine;
using Xunit;

namespace GARTEDOR.Tests
{
    /// <summary>
    /// The till offline: bills kept in the local db4o file are uploaded through the till's uploader, a return
    /// puts the goods back; the shop's daily close against the in-process stand-in.
    /// </summary>
    public class PosOfflineJobTests : IClassFixture<AppServerFixture>
    {
        private const string Customer = "POSOFF";
        private readonly AppServerFixture fixture;
        private readonly Db db;

        public PosOfflineJobTests(AppServerFixture fixture)
        {
            this.fixture = fixture;
            db = new Db(fixture.Settings.DbPath, null);
            Global.User = fixture.Login("admin", "123").EmpInfo;
            Single<OffLineDBForBiz>.Instance.Initailze(Customer);
        }

        private double Stock()
        {
            return Convert.ToDouble(db.Scalar("select qty from stock where warehouse_id = 'WH0002' and goods_id = 'G0002' and color = '-' and size_value = '-'"));
        }

        private static StoIoVO OffLineBill(string billNo, int ioMode, string refBillId)
        {
            StoIoVO vo = new StoIoVO();
            vo.StoIo.Copy(StoIoManager.NewStoIoMaster(ioMode == -1 ? "RO" : "RR", ioMode));
            vo.BillNo = billNo;
            vo.WarehouseId = "WH0002";
            vo.RefBillId = refBillId;
            vo.StateNameOfState = OffLineRetailDataUploader.NOT_UPLOADED;
            vo.vip = new Vip();
            vo.retaildetaillist.Add(new RetailDetail { DetailId = Guid.NewGuid().ToString(), GoodsId = "G0002", Qty = 2, SalePrice = 99, Amount = 198 });
            vo.retailCashDetailList.Add(new RetailCashDetail { PayTypeId = "CASH", Amount = ioMode * -198, FactAmount = ioMode * -198 });
            return vo;
        }

        // Two bills sold offline go up once the till is online: the shop's stock drops, they are marked uploaded and are
        // not sent again; a return of one of them (io mode 1) is saved as RR and raises the stock back.
        [Fact]
        public void OffLineBillsAreUploadedOnceAndReturnRaisesStock()
        {
            double before = Stock();
            StoIoVO first = OffLineBill("LX0001", -1, null);
            Single<OffLineDBForBiz>.Instance.Store(first);
            Single<OffLineDBForBiz>.Instance.Store(OffLineBill("LX0002", -1, null));
            Assert.Equal(2, OffLineRetailDataUploader.Upload());
            Assert.Equal(before - 4, Stock());
            Assert.Equal(0, OffLineRetailDataUploader.Upload());
            Assert.Equal(2L, db.Scalar("select count(*) from retail_cash_detail c join sto_io s on s.bill_id = c.ref_bill_id where s.bill_no in ('LX0001', 'LX0002')"));

            Single<OffLineDBForBiz>.Instance.Store(OffLineBill("LX0003", 1, first.BillId));
            Assert.Equal(1, OffLineRetailDataUploader.Upload());
            Assert.Equal(before - 2, Stock());
            Assert.Equal("RR", db.Scalar("select io_type_flag from sto_io where bill_no = 'LX0003'"));
            File.Delete(Path.Combine(Path.GetDirectoryName(typeof(OffLineDBForBiz).Assembly.Location), "Data", Customer + "-" + OffLineDBForBiz.KEY));
        }

        // The cashier signed in offline (not an admin, so no system module passes by that) may run the till's navigation
        // and 零售收银: offline only the modules marked for it run.
        [Fact]
        public void CashierStartsOfflineWithTheNavigationAndTheTill()
        {
            string folder = Path.GetDirectoryName(typeof(OffLineDBForBiz).Assembly.Location);
            ModuleInfoAnalyse.Instance.Analyse(Path.Combine(folder, "GARTEDOR.PosUI.exe"));
            Global.User = fixture.Login("cashier", "123").EmpInfo;
            Global.SubSystemType system = Global.SystemType;
            Global.SystemType = Global.SubSystemType.POSOffline;
            try
            {
                ModuleInfoAnalyse.Instance.AssignModulePrivilege();
                Assert.True(ModuleInfoAnalyse.Instance.GetModuleInfoByClassName("GARTEDOR.PosUI.Navigation.NavigationForm").IsCanRun);
                Assert.True(ModuleInfoAnalyse.Instance.GetModuleInfoByClassName("GARTEDOR.PosUI.RetailPosForm").IsCanRun);
            }
            finally
            {
                Global.SystemType = system;
            }
        }

        // A VIP's bill paid two ways (cash and card, no points used) earns the bill's points once, in one row.
        [Fact]
        public void VipBillPaidTwoWaysEarnsItsPointsOnce()
        {
            StoIoVO vo = OffLineBill("LX0010", -1, null);
            vo.vip = new Vip { VipId = "V0004", ConversionIntegralOfT = 10 };
            vo.retailCashDetailList[0].FactAmount = 98;
            vo.retailCashDetailList.Add(new RetailCashDetail { PayTypeId = "CARD", Amount = 100, FactAmount = 100 });
            PosOffLineSave save = new PosOffLineSave();
            MethodInfo earn = typeof(PosOffLineSave).GetMethod("NewVipIntegralDetail", BindingFlags.Instance | BindingFlags.NonPublic);
            foreach (RetailCashDetail cash in vo.retailCashDetailList)
                earn.Invoke(save, new object[] { vo, cash, 198d });
            RetailVipintegralDetail row = Assert.Single(vo.vipintegralDetailList);
            Assert.Equal(198, row.Amount);
            Assert.Equal(19, row.Integral);
        }

        // 退货 online: a return of an earlier sale saved at the till becomes an audited RR bill with its refund, and the
        // goods go back into the shop's stock.
        [Fact]
        public void OnlineReturnPutsGoodsBackAndPaysBack()
        {
            double before = Stock();
            StoIoVO vo = OffLineBill(null, 1, "RO.SEED2");
            vo.retaildetaillist[0].Qty = 1;   // RO.SEED2 sold one
            ResultValue saved = RetailPosVO.SaveRetailPos(vo, vo.retailCashDetailList, false);
            Assert.Equal("RR", ((StoIoVO)saved.Obj).IoTypeFlag);
            Assert.Equal("OP", ((StoIoVO)saved.Obj).BillStateFlag);
            Assert.Equal(-198, Assert.Single(saved.cashDetailList).FactAmount);
            Assert.Equal(before + 1, Stock());
        }

        // 调入单 at the till: the shop is offered its pending move in (made when the central warehouse's move out is
        // audited), not the other warehouse's; receiving it raises the shop's stock.
        [Fact]
        public void TheShopReceivesItsPendingMoveIn()
        {
            Global.Shop = new Warehouse { WarehouseId = "WH0002" };
            double before = Stock();
            StoIoVO mo = new StoIoVO { IoTypeFlag = "MO", IoMode = -1, BillDate = DateTime.Today, WarehouseId = "WH0000", InWarehouseId = "WH0002" };
            mo.DetailList.Add(new StoIoDetail { GoodsId = "G0002", Qty = 3 });
            StoIo bill;
            Assert.True(StoIoHandler.Insert(mo, out bill) && StoIoHandler.Audit(bill));

            object picker = typeof(SelectShopBillForm).GetConstructors(BindingFlags.Instance | BindingFlags.NonPublic)[0].Invoke(new object[] { "调入单", "MI" });
            IList pending = (IList)typeof(SelectShopBillForm).GetMethod("Query", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(picker, new object[] { "" });
            StoIo mi = (StoIo)Assert.Single(pending);
            Assert.Equal(bill.BillId, mi.RefBillId);
            Assert.True(StoIoHandler.Audit(mi));
            Assert.Equal(before + 3, Stock());
        }

        // A day is closed once: closing it again answers the message the form shows, the list has it as closed, and a
        // bill of that day is no longer taken; cancelling the close opens it again.
        [Fact]
        public void ClosedDayRefusesSecondCloseAndBills()
        {
            StoDailyCloseRequest req = new StoDailyCloseRequest { ActionMode = StoDailyCloseRequest.ActionType.Close, WarehouseId = "WH0002", Date = 20200105 };
            DataPack pack = Rpc.Call<DataPack>(req).Value;
            Assert.Equal(20200105, ((DailyClose)pack["RETURN_VALUE"]).Date);
            Assert.Equal("2020-01-05 已经日结，不能重复日结。", Rpc.Call<DataPack>(req).Value["ERROR_MSG"]);
            Assert.Equal(20200105, GARTEDOR.RPC.PROXY.DailyCloseProxy.MaxDateByWarehouseIdAndStateFlag("WH0002", 1));
            DailyCloseList list = Rpc.Call<DailyCloseList>(new StoDailyCloseRequest { ActionMode = StoDailyCloseRequest.ActionType.Query, WarehouseId = "WH0002", QueryDate = 20200101 }).Value;
            Assert.Equal("已日结", list[0].StateFlagText);

            OffLineRetailDataUploadRequest upload = new OffLineRetailDataUploadRequest();
            StoIoVO bill = OffLineBill("LX0009", -1, null);
            bill.BillDate = new DateTime(2020, 1, 5);
            upload.StoIoVOList.Add(bill);
            Assert.False(Rpc.Call<bool>(upload).IsDone);

            req.ActionMode = StoDailyCloseRequest.ActionType.AntiClose;
            Assert.False(Rpc.Call<DataPack>(req).Value.ContainsKey("ERROR_MSG"));
            Assert.True(Rpc.Call<bool>(upload).IsDone);
        }
    }
}
