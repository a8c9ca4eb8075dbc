/*
 * Previews a purchase-in bill, fetched by id, in the JewelryColumns layout; isSupplier is true, so
 * the header shows the supplier title.
 */
using GARTEDOR.BLL;

namespace GARTEDOR.Report.Stock
{
    /// <summary>
    /// 入库验收单打印：金工石格式
    /// </summary>
    public class PurchInReportZB : BillReport
    {
        public static void ShowPreview(string billId)
        {
            PurchInReportZB report = new PurchInReportZB();
            report.Build("入库验收单", StoIoHandler.Get(billId), true, JewelryColumns);
            report.ShowPreview();
        }
    }
}
