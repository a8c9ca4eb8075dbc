/*
 * Goods gross-profit report: rows are grouped on the GoodsNo and GoodsName pair, so both must
 * match for rows to merge. The four amount fields are summed under six captions taken in field
 * order.
 */
using System;

namespace GARTEDOR.Report.Sale
{
    /// <summary>
    /// 商品销售毛利表：按商品汇总数量、销售金额、销售成本和毛利
    /// </summary>
    public class Sale009RptB : SaleSummaryReport
    {
        public Sale009RptB(DateTime beginDate, DateTime endDate)
            : base("商品销售毛利表", beginDate, endDate,
                new string[] { "GoodsNo", "GoodsName" },
                new string[] { "Qty", "SaleAmount", "CostAmount", "GrossProfit" },
                new string[] { "商品编号", "商品名称", "数量", "销售金额", "销售成本", "毛利" })
        {
        }
    }
}
