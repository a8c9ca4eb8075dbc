using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.PosUI.Pos;
using GARTEDOR.UtilityTools;
using Xunit;

namespace GARTEDOR.Tests
{
    /// <summary>
    /// The till's bill arithmetic (PosExecuteHandler).
    /// </summary>
    public class PosTests
    {
        private static RetailDetail Line(string goodsId, double salePrice, double qty)
        {
            RetailDetail detail = new RetailDetail();
            detail.GoodsId = goodsId;
            detail.SalePrice = salePrice;
            detail.Qty = qty;
            detail.Amount = BizMathUtil.Round(salePrice * qty);
            return detail;
        }

        // A line's amount is its (discounted) sale price times its quantity, rounded to the money places;
        // the bill's quantity and amount are the sums over its lines.
        [Fact]
        public void LineAmountIsSalePriceTimesQtyRoundedAndBillTotalsAreTheSums()
        {
            Global.BizParamConfig.FormatMoneyPoint = 2;
            PosContext ctx = Singleton<PosContext>.Instance;
            ctx.VO.retaildetaillist.Clear();
            RetailDetail discounted = Line("G1", 33.335, 1);
            discounted.OriginalSalePrice = 39.2;
            discounted.Discount = 0.15;
            ctx.VO.retaildetaillist.Add(discounted);
            ctx.VO.retaildetaillist.Add(Line("G2", 19.99, 2));

            discounted.Qty = 3;
            PosExecuteHandler.SummaryDetail(discounted, ctx);

            Assert.Equal(100.01, discounted.Amount);
            Assert.Equal(5, ctx.VO.StoIo.Qty);
            Assert.Equal(139.99, ctx.VO.StoIo.Amount);

            ctx.VO.retaildetaillist.RemoveAt(0);
            PosExecuteHandler.SummaryDetail(null, ctx);
            Assert.Equal(2, ctx.VO.StoIo.Qty);
            Assert.Equal(39.98, ctx.VO.StoIo.Amount);
        }

        // The quantity a goods' promotion price is looked up for counts every line of that goods and no other.
        [Fact]
        public void SumQtyCountsAllLinesOfTheGoodsOnly()
        {
            PosContext ctx = Singleton<PosContext>.Instance;
            ctx.VO.retaildetaillist.Clear();
            ctx.VO.retaildetaillist.Add(Line("A", 10, 2));
            ctx.VO.retaildetaillist.Add(Line("B", 10, 5));
            ctx.VO.retaildetaillist.Add(Line("A", 8, 1));

            Assert.Equal(3, PosExecuteHandler.SumQty("A"));
            Assert.Equal(0, PosExecuteHandler.SumQty("C"));
        }
    }
}
