/*
 * Prints a stock-movement list with one line per shop and goods. FIELDS and CAPTIONS pair by
 * position, the first three columns are left-aligned and the rest right-aligned, and the list is
 * bound directly, so no total row is added. Fifteen 80-wide columns give a 1200-wide title and
 * date line.
 */
using System;
using GARTEDOR.MOD;

namespace GARTEDOR.Report.Stock
{
    /// <summary>
    /// 店铺进出库业务汇总打印报表：每个店铺、商品一行，列出期初、各项出入库和期末数量。
    /// </summary>
    public class ShopBizSummaryReport : TableReport
    {
        private const int COLUMN_WIDTH = 80;

        private static readonly string[] FIELDS = { "WarehouseName", "GoodsNo", "GoodsName", "QcQty", "PiQty", "PrQty", "OoQty", "OiQty", "MoQty", "MiQty", "CpQty", "ClQty", "RoQty", "RrQty", "QmQty" };
        private static readonly string[] CAPTIONS = { "店铺", "商品编号", "商品名称", "期初", "采购入库", "采购退货", "其他出库", "其他入库", "调出", "调入", "盘盈", "盘亏", "零售销售", "零售退货", "期末" };

        public ShopBizSummaryReport(DateTime beginDate, DateTime endDate, StockQueryList list)
        {
            AddSummaryTable("店铺进出库业务汇总", COLUMN_WIDTH, 3, FIELDS, CAPTIONS);
            lblDate.Text = string.Format("日期：{0:yyyy-MM-dd} 至 {1:yyyy-MM-dd}", beginDate, endDate);
            this.DataSource = list;
        }
    }
}
