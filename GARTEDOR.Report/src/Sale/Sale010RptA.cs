/*
 * Shop sales summary: SaleSummaryReport groups rows by WarehouseName and totals Qty, HangPriceAmt
 * and SaleAmount. The four captions are taken in field order.
 */
using System;

namespace GARTEDOR.Report.Sale
{
    /// <summary>
    /// 店铺销售汇总表：按店铺汇总数量、吊牌金额和销售金额
    /// </summary>
    public class Sale010RptA : SaleSummaryReport
    {
        public Sale010RptA(DateTime beginDate, DateTime endDate)
            : base("店铺销售汇总表", beginDate, endDate,
                new string[] { "WarehouseName" },
                new string[] { "Qty", "HangPriceAmt", "SaleAmount" },
                new string[] { "店铺", "数量", "吊牌金额", "销售金额" })
        {
        }
    }
}
