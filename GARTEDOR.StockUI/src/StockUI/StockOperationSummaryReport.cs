/*
 * Prints the warehouse activity summary from a StockQueryList. The constructor lays out one table
 * from the parallel FIELDS and CAPTIONS arrays, and the date label is filled only when printing
 * starts.
 */
using GARTEDOR.MOD;
using GARTEDOR.Report;

namespace GARTEDOR.StockUI
{
    /// <summary>
    /// 仓库业务量汇总打印报表：每个仓库、商品一行，列出期初、各项出入库和期末数量。
    /// </summary>
    public class StockOperationSummaryReport : TableReport
    {
        private const int COLUMN_WIDTH = 80;

        /// <summary>
        /// FIELDS and CAPTIONS are matched by position, so both must keep the same length and
        /// order. Each has 15 entries.
        /// </summary>
        private static readonly string[] FIELDS = { "WarehouseName", "GoodsNo", "GoodsName", "QcQty", "PiQty", "PrQty", "OoQty", "OiQty", "MoQty", "MiQty", "CpQty", "ClQty", "RoQty", "RrQty", "QmQty" };
        private static readonly string[] CAPTIONS = { "仓库", "商品编号", "商品名称", "期初", "采购入库", "采购退货", "其他出库", "其他入库", "调出", "调入", "盘盈", "盘亏", "零售", "零售退货", "期末" };

        /// <summary>
        /// 打印的日期范围
        /// </summary>
        public string strBeginDate;
        public string strEndDate;

        public StockOperationSummaryReport()
        {
            AddSummaryTable("仓库业务量汇总", COLUMN_WIDTH, 3, FIELDS, CAPTIONS);
            // 日期在创建报表之后才设置
            this.BeforePrint += delegate { lblDate.Text = "日期：" + strBeginDate + " 至 " + strEndDate; };
        }

        public void SetData(StockQueryList list)
        {
            this.DataSource = list;
        }
    }
}
