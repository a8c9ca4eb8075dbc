/*
 * Five print layouts for one sale outbound bill, all laid out by BillReport with the customer
 * title in the header (isSupplier false). LoadData and the two static ShowPreview methods fetch
 * the bill through StoIoHandler.Get and choose a fixed column set. The two size-across reports
 * take an already loaded StoIoViewVO and build their size captions from a size dictionary; the
 * number of size columns equals the longest distinct size group.
 */
using System.Collections.Generic;
using GARTEDOR.BLL;
using GARTEDOR.MOD;
using GARTEDOR.Report.Stock;

namespace GARTEDOR.Report.Sale
{
    /// <summary>
    /// 销售发货单打印：明细方式
    /// </summary>
    public class SaleOutReport : BillReport
    {
        /// <summary>
        /// Only master.BillId is used; the full bill with its detail list is reloaded through
        /// StoIoHandler.
        /// </summary>
        public void LoadData(StoIo master)
        {
            Build("销售发货单", StoIoHandler.Get(master.BillId), false, DetailColumns);
        }
    }

    /// <summary>
    /// 销售发货单打印：金工石格式
    /// </summary>
    public class SaleOutReportZB : BillReport
    {
        public static void ShowPreview(string billId)
        {
            // The report is fully built before ShowPreview, because Build adds the bands and sets
            // the data source.
            SaleOutReportZB report = new SaleOutReportZB();
            report.Build("销售发货单", StoIoHandler.Get(billId), false, JewelryColumns);
            report.ShowPreview();
        }
    }

    /// <summary>
    /// 销售发货单打印：裸钻格式
    /// </summary>
    public class SaleOutReportZB2 : BillReport
    {
        public static void ShowPreview(string billId)
        {
            SaleOutReportZB2 report = new SaleOutReportZB2();
            report.Build("销售发货单", StoIoHandler.Get(billId), false, DiamondColumns);
            report.ShowPreview();
        }
    }

    /// <summary>
    /// 销售发货单打印：尺码横排。sizeRelationDic 为各货号的尺码组，列标题由它画出
    /// </summary>
    public class SaleOutHReport : BillReport
    {
        public SaleOutHReport(StoIoViewVO vo, IDictionary<string, string[]> sizeRelationDic, IDictionary<string, string[]> sizeDic)
        {
            Build("销售发货单", vo, false, SizeCaptions(sizeRelationDic));
        }
    }

    /// <summary>
    /// 销售发货单打印：尺码横排（新），相同的尺码组只画一行标题
    /// </summary>
    public class SaleOutHReportNew : BillReport
    {
        public SaleOutHReportNew(StoIoViewVO vo, IDictionary<string, string[]> sizesView, SizeValueCaption sizeData)
        {
            Build("销售发货单", vo, false, SizeCaptions(sizesView));
        }
    }
}
