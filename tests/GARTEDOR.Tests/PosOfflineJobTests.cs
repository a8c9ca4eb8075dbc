using System;
using System.IO;
using GARTEDOR.AppServer;
using GARTEDOR.CommonData;
using GARTEDOR.LocalDataAcceess;
using GARTEDOR.LocalDataAccess;
using GARTEDOR.MOD;
using GARTEDOR.PosUI.Pos.OffLineHandler;
using GARTEDOR.RPC;
using GARTEDOR.RPC.OffLine;
using Xunit;

namespace GARTEDOR.Tests
{
    /// <summary>
    /// The till offline (issue 22): bills kept in the local db4o file are uploaded through the till's uploader, a return
    /// puts the goods back; the shop's daily close against the in-process stand-in.
    /// </summary>
    public class PosOfflineJobTests : IClassFixture<AppServerFixture>
    {
        private const string Customer = "POSOFF";
        private readonly Db db;

        public PosOfflineJobTests(AppServerFixture fixture)
        {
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
