/*
 * Base class for reports laid out in code. AddSummaryTable builds a three-row header band (title,
 * a date line whose text the subclass fills, and captions) and a detail band whose labels bind to
 * the given fields. It also sets lblTitle and lblDate, which subclasses restyle afterwards.
 * NewLabel makes every label one ROW_HEIGHT tall.
 */
using System.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace GARTEDOR.Report
{
    /// <summary>
    /// 在代码中排版的打印报表：标签一行高 ROW_HEIGHT；汇总表的表头为标题、日期行和各列标题
    /// </summary>
    public class TableReport : XtraReport
    {
        protected const int ROW_HEIGHT = 25;

        /// <summary>
        /// 标题和日期行（日期的文字由报表填写）
        /// </summary>
        protected XRLabel lblTitle;
        protected XRLabel lblDate;

        /// <summary>
        /// 汇总表：表头为标题（居中）、日期行和各列标题，明细每行一条、各列绑定 fields；前 leftColumns 列左对齐，其余右对齐
        /// </summary>
        protected void AddSummaryTable(string title, int columnWidth, int leftColumns, string[] fields, string[] captions)
        {
            Band header = new Band();
            header.Height = ROW_HEIGHT * 3;
            // The title and date lines span every column; for example, 5 captions of 110 give a
            // 550-wide line. captions is read for every field, so it needs at least fields.Length
            // entries.
            lblTitle = NewLabel(title, 0, 0, columnWidth * captions.Length, TextAlignment.MiddleCenter);
            lblDate = NewLabel(null, 0, ROW_HEIGHT, columnWidth * captions.Length, TextAlignment.MiddleLeft);
            header.Controls.AddRange(new XRControl[] { lblTitle, lblDate });

            DetailBand detail = new DetailBand();
            detail.Height = ROW_HEIGHT;
            for (int i = 0; i < fields.Length; i++)
            {
                // Column i sits at x = columnWidth × i in both the caption row (y 50) and the
                // detail band, so each caption stays above its data.
                TextAlignment align = i < leftColumns ? TextAlignment.MiddleLeft : TextAlignment.MiddleRight;
                header.Controls.AddRange(new XRControl[] { NewLabel(captions[i], columnWidth * i, ROW_HEIGHT * 2, columnWidth, align) });
                XRLabel cell = NewLabel(null, columnWidth * i, 0, columnWidth, align);
                cell.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, fields[i]) });
                detail.Controls.AddRange(new XRControl[] { cell });
            }
            this.Bands.AddRange(new Band[] { header, detail });
        }

        protected static XRLabel NewLabel(string text, int x, int y, int width, TextAlignment align)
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
