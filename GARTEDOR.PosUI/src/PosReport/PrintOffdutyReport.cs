/*
 * Prints the shift handover report: a bold title, then a header block from ShiftRecord. The header
 * shows the cashier, the bill number range, the time span and the bill count, and starts just
 * below the title's bottom edge.
 */
using System;
using System.Drawing;
using GARTEDOR.PosUI.PosReport.OffdutyReport;
using GARTEDOR.MOD;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.PosUI.PosReport
{
    public class PrintOffdutyReport : PrintReport
    {
        public RtlShiftRecord ShiftRecord;

        /// <summary>
        /// The title's Bottom becomes the header's Top, so the header starts where the title ends.
        /// </summary>
        protected override void ToPrint()
        {
            float top = PrintTitle();
            PrintHeader(top);
        }

        private float PrintTitle()
        {
            Title title = new Title(this.Canvas, this.Context);
            title.TitleText = "交班报表";
            title.PageFont = new Font("宋体", 14, FontStyle.Bold);
            title.Print();
            return title.Bottom;
        }

        private void PrintHeader(float top)
        {
            // Any exception while filling or printing the header is shown to the user instead of
            // propagating out of ToPrint.
            try
            {
                new Header(this.Canvas, this.Context)
                {
                    Top = top,
                    EmpNo = ShiftRecord.EmpNoOfE,
                    EmpName = ShiftRecord.EmpNameOfE,
                    BeginBillNo = ShiftRecord.BeginNo,
                    EndBillNo = ShiftRecord.EndNo,
                    BeginTime = ShiftRecord.BeginTime,
                    EndTime = ShiftRecord.EndTime,
                    BillCount = ShiftRecord.BillCount
                }.Print();
            }
            catch (Exception ex)
            {
                CommonTools.ShowError(ex);
            }
        }
    }
}
