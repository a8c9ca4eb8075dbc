/*
 * Holds receipt-printer settings as public mutable fields, each with a default: no printer name,
 * port LPT1, a left space of 2, 32 ASCII or 16 Chinese characters per line (a 2:1 ratio), '-' for
 * horizontal rules, ':' as separator, 3 rows to skip, goods names printed and original prices not.
 * The nested Margins class gives the paper's inner padding.
 */
namespace GARTEDOR.PosUI.ReceiptReport
{
    /// <summary>
    /// 打印机设置
    /// </summary>
    public class PrinterSetting
    {
        /// <summary>
        /// 打印机名称
        /// </summary>
        public string PrinterName="";

        /// <summary>
        /// 打印机端口名
        /// </summary>
        public string PrintPortName="LPT1";

        /// <summary>
        /// 纸张边距
        /// </summary>
        public Margins PaperMargins = new Margins();

        /// <summary>
        /// 左边距
        /// </summary>
        public float Space=2;

        /// <summary>
        /// 每行ASCII字符数
        /// </summary>
        public int PerLineAsciiNumber = 32;

        /// <summary>
        /// 每行汉字字符数
        /// </summary>
        public int PerLineHzNumber = 16;

        /// <summary>
        /// 水平分界线字符
        /// </summary>
        public char HorizontalLineChar = '-';

        /// <summary>
        /// 默认币制
        /// </summary>
        public string RMB = "RMB";

        /// <summary>
        /// 设置分割符
        /// </summary>
        public char Separator = ':';

        /// <summary>
        /// 是否打印原价
        /// </summary>
        public bool PrintOrgPrice = false;

        /// <summary>
        /// 跳过行数 
        /// </summary>
        public int SkipRow = 3;

        /// <summary>
        /// 打印商品名
        /// </summary>
        public bool PrintGoodsName = true;

        /// <summary>
        /// 小票打印页面纸张内边距。
        /// </summary>
        public class Margins
        {
            /// <summary>
            /// All four paddings start at zero, so a new PrinterSetting prints with no margins
            /// until callers set them.
            /// </summary>
            public float Top = 0;
            public float Bottom = 0;
            public float Left = 0;
            public float Right = 0;
        }
    }
}
