using System.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using GARTEDOR.MOD;

namespace GARTEDOR.StockUI
{
    /// <summary>
    /// 仓库业务量汇总打印报表：每个仓库、商品一行，列出期初、各项出入库和期末数量。
    /// </summary>
    public class StockOperationSummaryReport : XtraReport
    {
        private const int COLUMN_WIDTH = 80;
        private const int ROW_HEIGHT = 25;

        private static readonly string[] FIELDS = { "WarehouseName", "GoodsNo", "GoodsName", "QcQty", "PiQty", "PrQty", "OoQty", "OiQty", "MoQty", "MiQty", "CpQty", "ClQty", "RoQty", "RrQty", "QmQty" };
        private static readonly string[] CAPTIONS = { "仓库", "商品编号", "商品名称", "期初", "采购入库", "采购退货", "其他出库", "其他入库", "调出", "调入", "盘盈", "盘亏", "零售", "零售退货", "期末" };

        /// <summary>
        /// 打印的日期范围
        /// </summary>
        public string strBeginDate;
        public string strEndDate;

        public StockOperationSummaryReport()
        {
            Band header = new Band();
            header.Height = ROW_HEIGHT * 3;
            XRLabel lblTitle = NewLabel("仓库业务量汇总", 0, 0, COLUMN_WIDTH * FIELDS.Length, TextAlignment.MiddleCenter);
            XRLabel lblDate = NewLabel(null, 0, ROW_HEIGHT, COLUMN_WIDTH * FIELDS.Length, TextAlignment.MiddleLeft);
            header.Controls.AddRange(new XRControl[] { lblTitle, lblDate });

            DetailBand detail = new DetailBand();
            detail.Height = ROW_HEIGHT;
            for (int i = 0; i < FIELDS.Length; i++)
            {
                TextAlignment align = i < 3 ? TextAlignment.MiddleLeft : TextAlignment.MiddleRight;
                header.Controls.AddRange(new XRControl[] { NewLabel(CAPTIONS[i], COLUMN_WIDTH * i, ROW_HEIGHT * 2, COLUMN_WIDTH, align) });
                XRLabel cell = NewLabel(null, COLUMN_WIDTH * i, 0, COLUMN_WIDTH, align);
                cell.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, FIELDS[i]) });
                detail.Controls.AddRange(new XRControl[] { cell });
            }
            this.Bands.AddRange(new Band[] { header, detail });

            // 日期在创建报表之后才设置
            this.BeforePrint += delegate { lblDate.Text = "日期：" + strBeginDate + " 至 " + strEndDate; };
        }

        public void SetData(StockQueryList list)
        {
            this.DataSource = list;
        }

        private static XRLabel NewLabel(string text, int x, int y, int width, TextAlignment align)
        {
            XRLabel label = new XRLabel();
            label.Text = text;
            label.Location = new Point(x, y);
            label.Size = new Size(width, ROW_HEIGHT);
            label.TextAlignment = align;
            return label;
        }
    }
}
