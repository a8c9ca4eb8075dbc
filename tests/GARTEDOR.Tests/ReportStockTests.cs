using System;
using System.Data;
using GARTEDOR.MOD;
using GARTEDOR.Report.Sale;
using Xunit;

namespace GARTEDOR.Tests
{
    /// <summary>
    /// The print reports of the report and stock parts.
    /// </summary>
    public class ReportStockTests
    {
        private static ROSale009 Row(string goodsNo, double qty, double amount)
        {
            ROSale009 row = new ROSale009();
            row.GoodsNo = goodsNo;
            row.Qty = qty;
            row.SaleAmount = amount;
            return row;
        }

        // The goods sales summary prints one line per goods with its quantities and amounts added up, then a total line.
        [Fact]
        public void GoodsSalesSummarySumsEachGoodsAndEndsWithTheTotal()
        {
            ROSale009List list = new ROSale009List();
            list.Add(Row("A1", 2, 100.5));
            list.Add(Row("B2", 1, 30));
            list.Add(Row("A1", 3, 50.25));
            Sale010RptB report = new Sale010RptB(new DateTime(2024, 1, 1), new DateTime(2024, 1, 31));
            report.BindingSource.DataSource = list;

            DataTable table = report.Summarize();

            Assert.Equal(3, table.Rows.Count);
            Assert.Equal("A1", table.Rows[0]["GoodsNo"]);
            Assert.Equal(5d, table.Rows[0]["Qty"]);
            Assert.Equal(150.75, table.Rows[0]["SaleAmount"]);
            Assert.Equal("B2", table.Rows[1]["GoodsNo"]);
            Assert.Equal(1d, table.Rows[1]["Qty"]);
            Assert.Equal("合计", table.Rows[2]["GoodsNo"]);
            Assert.Equal(6d, table.Rows[2]["Qty"]);
            Assert.Equal(180.75, table.Rows[2]["SaleAmount"]);
        }
    }
}
