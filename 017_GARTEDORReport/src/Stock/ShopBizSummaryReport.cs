using System;
using System.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using GARTEDOR.MOD;

namespace GARTEDOR.Report.Stock
{
    /// <summary>
    /// 店铺进出库业务汇总打印报表：每个店铺、商品一行，列出期初、各项出入库和期末数量。
    /// </summary>
    public class ShopBizSummaryReport : XtraReport
    {
        private const int COLUMN_WIDTH = 80;
        private const int ROW_HEIGHT = 25;

        private static readonly string[] FIELDS = { "WarehouseName", "GoodsNo", "GoodsName", "QcQty", "PiQty", "PrQty", "OoQty", "OiQty", "MoQty", "MiQty", "CpQty", "ClQty", "RoQty", "RrQty", "QmQty" };
        private static readonly string[] CAPTIONS = { "店铺", "商品编号", "商品名称", "期初", "采购入库", "采购退货", "其他出库", "其他入库", "调出", "调入", "盘盈", "盘亏", "零售销售", "零售退货", "期末" };

        public ShopBizSummaryReport(DateTime beginDate, DateTime endDate, StockQueryList list)
        {
            Band header = new Band();
            header.Height = ROW_HEIGHT * 3;
            XRLabel lblTitle = NewLabel("店铺进出库业务汇总", 0, 0, COLUMN_WIDTH * FIELDS.Length, TextAlignment.MiddleCenter);
            XRLabel lblDate = NewLabel(string.Format("日期：{0:yyyy-MM-dd} 至 {1:yyyy-MM-dd}", beginDate, endDate), 0, ROW_HEIGHT, COLUMN_WIDTH * FIELDS.Length, TextAlignment.MiddleLeft);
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
