/*
 * Previews a purchase-in bill, fetched by id, in the DiamondColumns layout; isSupplier is true, so
 * the header shows the supplier.
 */
using GARTEDOR.BLL;

namespace GARTEDOR.Report.Stock
{
    /// <summary>
    /// 入库验收单打印：裸钻格式
    /// </summary>
    public class PurchInReportZB2 : BillReport
    {
        public static void ShowPreview(string billId)
        {
            PurchInReportZB2 report = new PurchInReportZB2();
            report.Build("入库验收单", StoIoHandler.Get(billId), true, DiamondColumns);
            report.ShowPreview();
        }
    }
}
