/*
 * Prints a whole receipt by creating five section printers that share the same printer, receipt
 * data and style settings. It then opens the configured port and prints header, title, item
 * details, totals and footer in that order between Begin and End.
 */
using GARTEDOR.PosUI.Device;
namespace GARTEDOR.PosUI.ReceiptReport
{
    /// <summary>
    /// 小票
    /// </summary>
    public class Receipt
    {

        #region public void Print(IPrinter printer, ReceiptEntity entity, PrinterSetting setting)
        /// <summary>
        /// 打印小票
        /// </summary>
        /// <param name="printer">打印机</param>
        /// <param name="entity">要打印的实体</param>
        /// <param name="setting">机器打印样式设置</param>
        public void Print(IPrinter printer, ReceiptEntity entity, PrinterSetting setting)
        {
            //头

            ReceiptHeader header = new ReceiptHeader(printer, entity, setting);
            //标题
            ReceiptTitle title = new ReceiptTitle(printer, entity, setting);
            //详单
            ReceiptDetail detail = new ReceiptDetail(printer, entity, setting);
            //合计
            ReceiptTotal total = new ReceiptTotal(printer, entity, setting);
            //尾
            ReceiptFooter footer = new ReceiptFooter(printer, entity, setting);

            // The sections are built before the port is opened, and each one only writes when its
            // Print is called. The output order is fixed by the calls below, not by the order of
            // construction.
            printer.Open(setting.PrintPortName);
            printer.Begin();
            header.Print();//头
            title.Print();//标题
            detail.Print();//详单
            total.Print();//合计
            footer.Print();//尾
            printer.End();
        }

        #endregion
    }
}
