/*
 * Prints a store's retail sales and returns for one day. ShowPreview queries the bills, resolves
 * the store name and passes both to the private constructor. The constructor defines the table
 * columns and adds a footer band with signed totals.
 */
using System;
using DevExpress.XtraReports.UI;
using GARTEDOR.MOD;
using GARTEDOR.RPC.PROXY;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.PosUI.DailyBiz
{
    /// <summary>
    /// 日结销售清单：店铺一天的零售单（销售、退货），各单的数量、金额、实收，合计中退货冲减
    /// </summary>
    public class DailyCloseReport : GARTEDOR.Report.TableReport
    {
        private DailyCloseReport(string warehouseName, DateTime date, StoIoList bills)
        {
            AddSummaryTable("日结销售清单", 110, 2,
                new string[] { "BillNo", "IoTypeFlag", "Qty", "Amount", "PaymentAmount" },
                new string[] { "单据编号", "类型", "数量", "金额", "实收" });
            lblDate.Text = string.Format("店铺：{0}    日期：{1:yyyy-MM-dd}", warehouseName, date);
            double qty = 0, amount = 0, paid = 0;
            foreach (StoIo io in bills)
            {
                //退货冲减合计
                int sign = io.IoTypeFlag == "RR" ? -1 : 1;
                // Example: a sale of 3 pieces for 300 and a return of 1 piece for 100 give totals
                // of 2 pieces and 200, while the footer still counts 2 bills.
                qty += sign * io.Qty;
                amount += sign * io.Amount;
                paid += sign * io.PaymentAmount;
            }
            Band footer = new Band();
            footer.Height = ROW_HEIGHT;
            footer.Controls.AddRange(new XRControl[] { NewLabel(string.Format("合计：{0} 张    数量 {1}    金额 {2:0.00}    实收 {3:0.00}", bills.Count, qty, amount, paid),
                0, 0, 550, DevExpress.XtraPrinting.TextAlignment.MiddleLeft) });
            Bands.AddRange(new Band[] { footer });
            // The data source is bound after the footer band is added.
            DataSource = bills;
        }

        /// <summary>
        /// 预览店铺 warehouseId 在 date 这一天的零售单
        /// </summary>
        public static void ShowPreview(string warehouseId, DateTime date)
        {
            // Selects retail sales (RO) and returns (RR) of this warehouse from the start of date
            // to 23:59:59 of that day, ordered by bill_no.
            StoIoList bills = StoIoProxy.Select(SqlBuilder.And()
                .Add(SqlBuilder.Equal("warehouse_id", warehouseId))
                .Add(SqlBuilder.InArray("io_type_flag", new object[] { "RO", "RR" }))
                .Add(SqlBuilder.BetweenTime("bill_date", date.ToString("yyyy-MM-dd"), date.ToString("yyyy-MM-dd") + " 23:59:59")).ToString(), "bill_no");
            Warehouse warehouse = WarehouseProxy.Get(warehouseId);
            // Falls back to the id when no warehouse is found and to an empty list when the query
            // returns null, so the report still opens.
            new DailyCloseReport(warehouse == null ? warehouseId : warehouse.WarehouseName, date, bills ?? new StoIoList()).ShowPreview();
        }
    }
}
