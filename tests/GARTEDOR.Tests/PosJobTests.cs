using GARTEDOR.AppServer;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.PosUI.Pos;
using GARTEDOR.PosUI.Pos.INPUT.INPUTCTL;
using GARTEDOR.RPC;
using GARTEDOR.UtilityTools;
using Xunit;

namespace GARTEDOR.Tests
{
    /// <summary>
    /// The till selling online (issue 21): goods entry through PosExecuteHandler and the save the cashier screen sends,
    /// against the in-process stand-in.
    /// </summary>
    public class PosJobTests : IClassFixture<AppServerFixture>
    {
        private class Inputer : IGoodsInputer
        {
            public void SetFocus() { }
            public void SetReadOnly(bool readOnly) { }
        }

        private readonly Db db;
        private readonly PosContext ctx = Singleton<PosContext>.Instance;

        public PosJobTests(AppServerFixture fixture)
        {
            db = new Db(fixture.Settings.DbPath, null);
            Global.User = fixture.Login("admin", "123").EmpInfo;
            PosExecuteHandler.CreateNewBill(ctx);
            ctx.VO.WarehouseId = "WH0002";
            ctx.GoodsCache.Clear();
        }

        private double Stock(string goodsId, string color, string size)
        {
            return System.Convert.ToDouble(db.Scalar("select qty from stock where warehouse_id = 'WH0002' and goods_id = @a0 and color = @a1 and size_value = @a2", goodsId, color, size));
        }

        // A bill of one goods by barcode (white M) and one by number is priced, passes the stock check, is saved with its
        // cash line, lowers the shop's stock and reads back with its lines and pay line.
        [Fact]
        public void BillByBarcodeAndNumberIsSavedLowersStockAndReadsBack()
        {
            double white = Stock("G0001", "白色", "M"), jeans = Stock("G0002", "-", "-");
            PosExecuteHandler.GoodsNoInput_new(new Inputer(), "69000000011011", "barcode", ctx);
            PosExecuteHandler.GoodsNoInput_new(new Inputer(), "A002", "barcode", ctx);
            Assert.True(ctx.VO.retaildetaillist.Count == 2, ctx.MsgVO.CountlimiteEnqueue);
            Assert.Equal("白色", ctx.VO.retaildetaillist[0].Color);
            Assert.Equal(188, ctx.VO.Amount);
            string msg;
            Assert.True(RetailPosVO.IsEnoughStock(ctx.VO.retaildetaillist, "WH0002", Global.BizParamConfig, out msg), msg);

            RetailCashDetail cash = new RetailCashDetail();
            cash.PayTypeId = "CASH";
            cash.Amount = 188;
            ctx.VO.retailCashDetailList.Add(cash);
            ResultValue result = RetailPosVO.SaveRetailPos(ctx.VO, ctx.VO.retailCashDetailList, true);
            Assert.True(result.IsSuccess);
            StoIoVO saved = (StoIoVO)result.Obj;
            Assert.StartsWith("RO", saved.BillNo);
            Assert.Equal(white - 1, Stock("G0001", "白色", "M"));
            Assert.Equal(jeans - 1, Stock("G0002", "-", "-"));

            RetailPosResponse back = RetailPosVO.GetRetailPosBill(saved.BillId);
            Assert.Equal(2, back.retailDetailList.Count);
            Assert.Equal(188, back.cashDetailList[0].Amount);
        }

        // The part of a bill paid from a deposit counts as the deposit's used amount.
        [Fact]
        public void DepositPaymentCountsAsTheDepositsUsedAmount()
        {
            PosExecuteHandler.GoodsNoInput_new(new Inputer(), "B001", "barcode", ctx);
            ctx.VO.retailDeposit.BillId = "RD0001";
            RetailCashDetail deposit = new RetailCashDetail();
            deposit.PayTypeId = "定金";
            deposit.ReceivedAmount = deposit.FactAmount = 50;
            RetailCashDetail cash = new RetailCashDetail();
            cash.PayTypeId = "现金";
            cash.ReceivedAmount = cash.FactAmount = 39;
            ctx.VO.retailCashDetailList.Add(deposit);
            ctx.VO.retailCashDetailList.Add(cash);
            Assert.True(RetailPosVO.SaveRetailPos(ctx.VO, ctx.VO.retailCashDetailList, true).IsSuccess);
            Assert.Equal(50.0, System.Convert.ToDouble(db.Scalar("select matched_amount from retail_deposit where bill_id = 'RD0001'")));
        }

        // An unknown code adds no line and leaves the till's message.
        [Fact]
        public void UnknownBarcodeAddsNoLineAndSaysSo()
        {
            PosExecuteHandler.GoodsNoInput_new(new Inputer(), "999999", "barcode", ctx);
            Assert.Empty(ctx.VO.retaildetaillist);
            Assert.StartsWith("找不到商品：[999999]", ctx.MsgVO.CountlimiteEnqueue);
        }
    }
}
