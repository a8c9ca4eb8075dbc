/*
 * Prints the totals block of a receipt: the quantity and payable amount share one row, then the
 * received and change amounts follow on their own lines. Print runs PrintSum and then
 * PrintReceipt, reading values from the entity and labelling them with the setting's separator and
 * currency symbol.
 */
using System;
using System.Text;
using GARTEDOR.PosUI.Device;
namespace GARTEDOR.PosUI.ReceiptReport
{
    /// <summary>
    /// 小票交易汇总数据部分
    /// </summary>
    class ReceiptTotal : ReceiptBase
    {
        public ReceiptTotal(IPrinter printer, ReceiptEntity entity, PrinterSetting setting)
            : base(printer, entity, setting)
        { }

        /// <summary>
        /// 输出交易汇总数据部分
        /// </summary>
        public override void Print()
        {
            PrintSum(entity.Qty, entity.PayableAmt);
            PrintReceipt(entity.ReceiptAmt, entity.ChangeAmt);
        }

        /// <summary>
        /// 输出总数，总金额
        /// </summary>
        /// <param name="qty"></param>
        /// <param name="amount"></param>
        protected virtual void PrintSum(double qty, double amount)
        {
            string sumStr = "总数" + setting.Separator + qty.ToString("F0");
            // Print rather than PrintLine keeps the total on the same row, which Break ends.
            printer.Print(sumStr);
            int sumStrCount = System.Text.Encoding.Default.GetByteCount(sumStr);//获取字符串的长度            
            // Width is counted in bytes, so a 6-byte sumStr gets 4 spaces; Math.Max gives no
            // padding at 10 bytes or more.
            string temp = new string(' ', Math.Max(0, 10 - sumStrCount));
            printer.Print(temp + "总计" + setting.Separator + setting.RMB + amount.ToString("N2"));
            printer.Break();
        }

        /// <summary>
        /// 输出应收，实收，找零金额
        /// </summary>
        /// <param name="receipt">实收</param>
        /// <param name="change">找零</param>
        protected virtual void PrintReceipt(double receipt, double change)
        {
            // The fixed 10-space indent puts these amounts at the total's column when the first
            // part is short.
            string temp = new string(' ', 10);
            printer.PrintLine(temp + "实收" + setting.Separator + setting.RMB + receipt.ToString("N2"));
            printer.PrintLine(temp + "找零" + setting.Separator + setting.RMB + change.ToString("N2"));
        }

    }
}
