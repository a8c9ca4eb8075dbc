/*
 * Shop gross-profit report: SaleSummaryReport groups detail rows by WarehouseName and sums Qty,
 * SaleAmount, CostAmount and GrossProfit. The five captions match the fields by position.
 */
using System;

namespace GARTEDOR.Report.Sale
{
    /// <summary>
    /// 店铺销售毛利表：按店铺汇总数量、销售金额、销售成本和毛利
    /// </summary>
    public class Sale009RptA : SaleSummaryReport
    {
        public Sale009RptA(DateTime beginDate, DateTime endDate)
            : base("店铺销售毛利表", beginDate, endDate,
                new string[] { "WarehouseName" },
                new string[] { "Qty", "SaleAmount", "CostAmount", "GrossProfit" },
                new string[] { "店铺", "数量", "销售金额", "销售成本", "毛利" })
        {
        }
    }
}
