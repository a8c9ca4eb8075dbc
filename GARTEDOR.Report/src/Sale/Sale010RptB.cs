/*
 * Goods sales summary: rows merge only when GoodsNo and GoodsName both match, and Qty,
 * HangPriceAmt and SaleAmount are totalled under five captions in field order.
 */
using System;

namespace GARTEDOR.Report.Sale
{
    /// <summary>
    /// 商品销售汇总表：按商品汇总数量、吊牌金额和销售金额
    /// </summary>
    public class Sale010RptB : SaleSummaryReport
    {
        public Sale010RptB(DateTime beginDate, DateTime endDate)
            : base("商品销售汇总表", beginDate, endDate,
                new string[] { "GoodsNo", "GoodsName" },
                new string[] { "Qty", "HangPriceAmt", "SaleAmount" },
                new string[] { "商品编号", "商品名称", "数量", "吊牌金额", "销售金额" })
        {
        }
    }
}
