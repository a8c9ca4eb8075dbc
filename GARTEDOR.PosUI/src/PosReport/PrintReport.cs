/*
 * Base for receipts drawn through System.Drawing printing. The constructor picks the configured
 * retail printer and hooks the page event. Print starts the job, and the page handler stores that
 * page's Graphics in Canvas before calling the subclass ToPrint, which draws on it. Errors in
 * either step are shown to the user instead of being thrown.
 */
using System;
using System.Drawing;
using GARTEDOR.CommonData;
using GARTEDOR.UtilityTools;
using GARTEDOR.UtilityControls;
using DevExpress.XtraReports.UI;
using System.Drawing.Printing;

namespace GARTEDOR.PosUI.PosReport
{
    /// <summary>
    /// 打印报告基类
    /// </summary>
    public abstract class PrintReport
    {
        protected System.Drawing.Printing.PrintDocument Printer = new System.Drawing.Printing.PrintDocument();
        protected PrinterContext Context = new PrinterContext();
        protected Graphics Canvas = null;

        public PrintReport()
        {
            string sDefaultPrinter = GARTEDOR.CommonData.Printer.GetPrinterName(GARTEDOR.CommonData.Printer.RETAIL_NAME);
            // A null or empty configured name leaves the system default printer in place.
            if (!string.IsNullOrEmpty(sDefaultPrinter))
            {
                Printer.PrinterSettings.PrinterName =
                    sDefaultPrinter;
            }

            Printer.PrintPage+=new System.Drawing.Printing.PrintPageEventHandler(Printer_PrintPage);
        }

        /// <summary>
        /// 打印小票
        /// </summary>
        public void Print()
        {
            try
            {
                Console.WriteLine("********* PrintReport.Print begin...." + DateTime.Now.ToString());
                Printer.Print();
                Console.WriteLine("********* PrintReport.Print end...." + DateTime.Now.ToString());
            }
            catch (Exception ex)
            {
                // A failure to start the job is shown together with a prompt to set the retail
                // receipt printer again.
                GARTEDOR.UtilityTools.CommonTools.ShowError(ex.ToString() + "请重新设置零售小票打印机！");
            }
        }

        void Printer_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                // Canvas is only valid during this event, so subclasses must draw from inside
                // ToPrint.
                Canvas = e.Graphics;
                ToPrint();
            }
            catch(Exception ex)
            {
                GARTEDOR.UtilityTools.CommonTools.ShowError(ex);
            }
        }

        /// <summary>
        /// ToPrint has no access to the event args and cannot set HasMorePages, which defaults to
        /// false, so each job prints one page.
        /// </summary>
        protected abstract void ToPrint();
    }
}
