/*
 * Holds settings for printing a report: printer name, paper margins, spacing and how many
 * characters fit on one line.
 */
namespace GARTEDOR.PosUI.PosReport
{
    public class PrinterContext
    {
        private string printerName;
        public string PrinterName
        {
            get { return printerName; }
            set { printerName = value; }
        }
        /// <summary>
        /// Each instance gets its own Margins object, with all four sides starting at zero.
        /// </summary>
        public PrinterContext.Margins PaperMargins = new Margins();
        public float Space = 2;
        //单行可印刷的ASCII字符数量
        public int PerLineAsciiNumber = 29;
        //单行可印刷的汉字数量
        public int PerLineHzNumber = 15;

        public class Margins
        {
            public float Top = 0;
            public float Bottom = 0;
            public float Left = 0;
            public float Right = 0;
        }
    }
}
