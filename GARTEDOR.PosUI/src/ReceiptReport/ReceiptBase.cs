/*
 * Base for text receipts sent line by line to an IPrinter device. The constructor stores the
 * printer, the receipt entity and the settings, then opens the printer on the configured port, so
 * subclasses can print as soon as construction ends. The alignment helpers pad with spaces,
 * measuring text in default-encoding bytes against PerLineAsciiNumber, so a character that encodes
 * to several bytes takes that many columns.
 */
using System.Text;
using GARTEDOR.CommonData;
using GARTEDOR.PosUI.Device;

namespace GARTEDOR.PosUI.ReceiptReport
{
    internal abstract class ReceiptBase
    {
        /// <summary>
        /// 构造一个小票
        /// </summary>
        /// <param name="printer"></param>
        /// <param name="entity"></param>
        /// <param name="setting"></param>
        public ReceiptBase(IPrinter printer, ReceiptEntity entity, PrinterSetting setting)
        {
            this.printer = printer;
            this.entity = entity;
            this.setting = setting;

            // The passed setting replaces the one from the field initializer, so a null setting
            // fails here.
            printer.Open(this.setting.PrintPortName);

        }

        /// <summary>
        /// 打印小票
        /// </summary>
        public abstract void Print();

        /// <summary>
        /// 打印机设置
        /// </summary>
        protected PrinterSetting setting = new PrinterSetting();

        /// <summary>
        /// 打印机
        /// </summary>
        protected IPrinter printer = null;

        /// <summary>
        /// 小票实体
        /// </summary>
        protected ReceiptEntity entity = null;

        /// <summary>
        /// 使指定字符串在一行上居中
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        protected string AlignToCenter(string text)
        {
            int len = Encoding.Default.GetByteCount(text);
            if (len >= this.setting.PerLineAsciiNumber)
            {
                return text;
            }

            // For example, a width of 32 and a 10-byte text give (32-10)/2 = 11 leading spaces. An
            // odd gap of 21 gives 10. No trailing spaces are added.
            int preAddNumber = (this.setting.PerLineAsciiNumber - len) / 2;

            // A one-byte gap gives 1/2 = 0, so the text is returned unchanged.
            if (preAddNumber < 1)
            {
                return text;
            }

            return new string(' ', preAddNumber) + text;
        }

        /// <summary>
        /// 左右对齐:leftText放在左边，text放在右边
        /// </summary>
        /// <param name="leftText"></param>
        /// <param name="text"></param>
        /// <returns></returns>
        protected string AlignToRight(string leftText, string text)
        {
            int len1 = Encoding.Default.GetByteCount(leftText);
            int len2 = Encoding.Default.GetByteCount(text);

            // For example, a width of 32, a 10-byte left text and an 8-byte right text give 14
            // spaces. The result holds only the spaces and the right text, so the caller prints
            // leftText before it.
            int preAddNumber = this.setting.PerLineAsciiNumber - len1 - len2;

            if (preAddNumber < 1)
            {
                // When the two texts fill or overflow the line, the right text comes back without
                // padding.
                return text;
            }

            return new string(' ', preAddNumber) + text;
        }

        /// <summary>
        /// 打印横行
        /// </summary>
        protected virtual void PrintHorizontalLine()
        {
            // HorizontalLineChar is repeated PerLineAsciiNumber times to fill one full line.
            string sRemark = new string(this.setting.HorizontalLineChar, this.setting.PerLineAsciiNumber);
            printer.PrintLine(sRemark);
        }
    }
}
