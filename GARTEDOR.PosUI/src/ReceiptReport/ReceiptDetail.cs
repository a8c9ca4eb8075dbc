/*
 * Prints the goods section of a receipt. When there are items, it prints a horizontal rule, one
 * block per item, and a closing rule. Each block puts the goods code, padded to a fixed width,
 * then the quantity/price text, and the amount aligned to the right. The amount drops to a second
 * line when it does not fit, and the goods name can follow on its own line.
 */
using System.Text;
using GARTEDOR.PosUI.Device;

namespace GARTEDOR.PosUI.ReceiptReport
{
    /// <summary>
    /// 小票打印的商品明细打印类
    /// </summary>
    class ReceiptDetail : ReceiptBase
    {
        /// <summary>
        /// 商品编号最大长度，不足的补空格，超过的不处理
        /// </summary>
        public int GoodsNoMaxLength = 12;

        #region 构造函数

        /// <summary>
        /// All state comes from ReceiptBase: the printer, the receipt entity and the printer
        /// settings.
        /// </summary>
        public ReceiptDetail(IPrinter printer, ReceiptEntity entity, PrinterSetting setting)
            : base(printer, entity, setting)
        { }
        #endregion

        #region public virtual void Print()

        /// <summary>
        /// 打印商品明细信息
        /// </summary>
        public override void Print()
        {
            // With a null or empty list nothing is printed, not even the two rules.
            if (entity.DetailList == null || entity.DetailList.Count == 0)
            {
                return;
            }

            //打印一行分隔横线
            PrintHorizontalLine();

            //打印每一条明细
            foreach (ReceiptDetailEntity detail in entity.DetailList)
            {
                PrintDetail(detail);
            }

            //打印一行分隔横线
            PrintHorizontalLine();
        }
        #endregion

        #region protected virtual void PrintDetail(ReceiptDetailEntity detail)

        /// <summary>
        /// 打印一条明细
        /// </summary>
        /// <param name="detail">明细对象</param>
        protected virtual void PrintDetail(ReceiptDetailEntity detail)
        {
            string text = detail.GoodsNo;
            //中文字符一般占两个字节
            int goodsNoLength = System.Text.Encoding.Default.GetByteCount(detail.GoodsNo);
            //商品编号的长度不足指定长度，补空格
            if (goodsNoLength < GoodsNoMaxLength)
            {
                // Example: goods code "A123" is 4 bytes, so 8 spaces are added to reach 12
                // columns. A 14-byte code gets no padding and pushes the rest of the line right.
                text += new string(' ', GoodsNoMaxLength - goodsNoLength);
            }
            text += detail.QtyAndPriceText;
            // barLength is the width already used by the padded code plus quantity/price.
            int barLength = System.Text.Encoding.Default.GetByteCount(text);

            int amountLength = System.Text.Encoding.Default.GetByteCount(detail.AmountText);

            // Example with PerLineAsciiNumber 32: a text of 18 bytes plus an amount "10.00" of 5
            // bytes is 23, which fits on one line. A text of 30 bytes plus 5 is 35, so the amount
            // wraps.
            if (barLength + amountLength > setting.PerLineAsciiNumber)
            {
                printer.PrintLine(text);
                // With an empty leading text, AlignToRight has the whole line to place the amount
                // on its own row.
                text = AlignToRight("", detail.AmountText);
                printer.PrintLine(text);
            }
            else
            {
                // AlignToRight is given the text already on the line, and its result is appended
                // to it.
                text += AlignToRight(text, detail.AmountText);
                printer.PrintLine(text);
            }
            // The goods name is printed only when the printer setting asks for it, always below
            // the code and amount lines.
            if (setting.PrintGoodsName)
            {
                printer.PrintLine(detail.GoodsName);
            }
        }

        #endregion
    }
}
