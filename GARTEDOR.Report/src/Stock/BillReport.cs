/*
 * Lays out a bill printout in code: a bold title, header pairs three to a line, one caption per
 * column, one detail line per row, and a totals line. All Build overloads end in the one that
 * takes fields and caption labels. The StoIoVO overload supplies the standard header and
 * Qty/Amount totals, and the column-pair overload turns field/caption pairs into plain labels. The
 * size-across overload builds goods, color, Property_n and total columns from labels prepared by
 * SizeCaptions. Sum computes the fixed totals.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using GARTEDOR.MOD;

namespace GARTEDOR.Report.Stock
{
    /// <summary>
    /// 单据打印报表：标题，表头各项（每行三项），列标题，明细每行一条，末行合计。
    /// 入库、出库、付款、报价等单据的打印都用它排版。
    /// </summary>
    public class BillReport : TableReport
    {
        /// <summary>
        /// 金工石格式的明细列（字段、标题交替）
        /// </summary>
        public static readonly string[] JewelryColumns =
        {
            "GoodsNoOfGoods", "商品编号", "GoodsNameOfGoods", "商品名称", "Certificate1NoOfJ", "证书号",
            "FinishedWeightOfJ", "成品重", "GoldFinenessOfJ", "成色", "GoldWeightOfJ", "金重",
            "MainStoneQtyOfJ", "主石数", "MainStoneCtOfJ", "主石重", "AuxStoneQtyOfJ", "辅石数", "AuxStoneCtOfJ", "辅石重",
            "Qty", "数量", "Price", "单价", "Amount", "金额"
        };

        /// <summary>
        /// 裸钻格式的明细列（字段、标题交替）
        /// </summary>
        public static readonly string[] DiamondColumns =
        {
            "GoodsNoOfGoods", "商品编号", "GoodsNameOfGoods", "商品名称", "Certificate1NoOfJ", "证书号",
            "MainStoneCtOfJ", "钻重", "ColOfJ", "颜色", "PurityOfJ", "净度", "JewelrySizeOfJ", "尺寸",
            "Qty", "数量", "Price", "单价", "Amount", "金额"
        };

        /// <summary>
        /// 明细方式的明细列（字段、标题交替）
        /// </summary>
        public static readonly string[] DetailColumns =
        {
            "GoodsNoOfGoods", "商品编号", "GoodsNameOfGoods", "商品名称", "Color", "颜色", "SizeValue", "尺码",
            "Qty", "数量", "Price", "单价", "Amount", "金额", "Remark", "备注"
        };

        /// <summary>
        /// 出入库单：表头为单号、日期、往来单位（供应商或客户）、仓库、制单人、备注，明细为 columns 各列，合计数量和金额
        /// </summary>
        protected void Build(string title, StoIoVO vo, bool isSupplier, string[] columns)
        {
            // The header comes from Header, and the totals come from the Qty and Amount properties
            // of each detail row.
            Build(title, Header(vo.StoIo, isSupplier), vo.DetailList, columns, "Qty", "Amount");
        }

        /// <summary>
        /// 尺码横排：每个货号、颜色一行，第 i 个尺码列的标题为 sizeCaptions[i]，合计数量和金额
        /// </summary>
        protected void Build(string title, StoIoViewVO vo, bool isSupplier, XRLabel[] sizeCaptions)
        {
            List<string> fields = new List<string>(new string[] { "GoodsNoOfGoods", "GoodsNameOfGoods", "ColorOfC" });
            List<XRLabel> captions = new List<XRLabel>();
            // These captions get zero width here; the last Build overload gives every caption its
            // position and size.
            foreach (string text in new string[] { "商品编号", "商品名称", "颜色" })
                captions.Add(NewLabel(text, 0, 0, 0, TextAlignment.MiddleLeft));
            // Size columns bind to Property_1 … Property_n, one per size caption; with 3 size
            // captions the report has 3 + 3 + 3 = 9 fields.
            for (int i = 0; i < sizeCaptions.Length; i++)
                fields.Add("Property_" + (i + 1));
            captions.AddRange(sizeCaptions);
            fields.AddRange(new string[] { "SubTotal", "Price", "AmountForView" });
            foreach (string text in new string[] { "数量", "单价", "金额" })
                captions.Add(NewLabel(text, 0, 0, 0, TextAlignment.MiddleLeft));
            Build(title, Header(vo.StoIo, isSupplier), vo.DetailListView, fields.ToArray(), captions.ToArray(), "SubTotal", "AmountForView");
        }

        /// <summary>
        /// 尺码列标题：各货号的尺码组（相同的只算一次），第 i 列画出每组的第 i 个尺码，一组一行
        /// </summary>
        protected static XRLabel[] SizeCaptions(IDictionary<string, string[]> sizes)
        {
            List<string[]> groups = new List<string[]>();
            List<string> keys = new List<string>();
            int count = 0;
            foreach (string[] group in sizes.Values)
            {
                // Groups are compared by their tab-joined sizes, so goods with the same size list
                // share one group, and the first such list is kept.
                string key = string.Join("\t", group);
                if (keys.Contains(key)) continue;
                keys.Add(key);
                groups.Add(group);
                // count is the longest group: groups S,M,L and M,L,XL,XXL give 4 caption labels,
                // each built from its column index and the whole list of distinct groups. An empty
                // dictionary gives no captions.
                count = Math.Max(count, group.Length);
            }
            XRLabel[] captions = new XRLabel[count];
            for (int i = 0; i < count; i++)
                captions[i] = new MultiLable(i, groups);
            return captions;
        }

        private static string[] Header(StoIo io, bool isSupplier)
        {
            // Twelve entries form six title/value pairs, which the layout prints as two lines of
            // three.
            return new string[]
            {
                "单据编号", io.BillNo, "单据日期", string.Format("{0:yyyy-MM-dd}", io.BillDate),
                isSupplier ? "供应商" : "客户", isSupplier ? io.SupplierNameOfSupplier : io.CustomerNameOfC,
                "仓库", io.WarehouseNameOfWarehouse, "制单人", io.CreatedBy, "备注", io.Remark
            };
        }

        /// <summary>
        /// header 为“标题、值”交替；columns 为“字段、标题”交替；sumFields 中的列在末行合计
        /// </summary>
        protected void Build(string title, string[] header, IList rows, string[] columns, params string[] sumFields)
        {
            // Integer halving drops a trailing unpaired entry. Each caption is a plain label whose
            // position and size are set later.
            string[] fields = new string[columns.Length / 2];
            XRLabel[] captions = new XRLabel[fields.Length];
            for (int i = 0; i < fields.Length; i++)
            {
                fields[i] = columns[2 * i];
                captions[i] = new XRLabel();
                captions[i].Text = columns[2 * i + 1];
            }
            Build(title, header, rows, fields, captions, sumFields);
        }

        /// <summary>
        /// 列标题由调用者给出（尺码横排的尺码标题要画几行）；标题的高度取最高的一个
        /// </summary>
        protected void Build(string title, string[] header, IList rows, string[] fields, XRLabel[] captions, params string[] sumFields)
        {
            this.Name = title;
            // fields must not be empty, because the printable width is divided evenly among them;
            // any remainder from the division is left unused at the right.
            int width = PageWidth - Margins.Left - Margins.Right;
            int columnWidth = width / fields.Length;

            Band top = new Band();
            lblTitle = NewLabel(title, 0, 0, width, TextAlignment.MiddleCenter);
            lblTitle.Font = new Font(lblTitle.Font.FontFamily, 14f, FontStyle.Bold);
            lblTitle.Height = ROW_HEIGHT * 2;
            top.Controls.AddRange(new XRControl[] { lblTitle });
            int y = lblTitle.Height;
            for (int i = 0; i + 1 < header.Length; i += 2)
            {
                // Header pairs fill three equal slots per line, and y moves down after the third
                // slot or after the last pair. With six pairs and a 50-high title, the lines sit
                // at y 50 and 75, and the captions start at y 100.
                int col = (i / 2) % 3;
                top.Controls.AddRange(new XRControl[] { NewLabel(header[i] + "：" + header[i + 1], width / 3 * col, y, width / 3, TextAlignment.MiddleLeft) });
                if (col == 2 || i + 2 >= header.Length) y += ROW_HEIGHT;
            }
            int captionHeight = ROW_HEIGHT;
            for (int i = 0; i < captions.Length; i++)
            {
                captions[i].Location = new Point(columnWidth * i, y);
                // A caption is never shorter than one row; a taller one, as size captions can be,
                // makes the whole caption line that tall.
                captions[i].Size = new Size(columnWidth, Math.Max(ROW_HEIGHT, captions[i].Height));
                captionHeight = Math.Max(captionHeight, captions[i].Height);
            }
            top.Controls.AddRange(captions);
            top.Height = y + captionHeight;

            DetailBand detail = new DetailBand();
            detail.Height = ROW_HEIGHT;
            Band bottom = new Band();
            bottom.Height = ROW_HEIGHT;
            bottom.Controls.AddRange(new XRControl[] { NewLabel("合计", 0, 0, columnWidth, TextAlignment.MiddleLeft) });
            for (int i = 0; i < fields.Length; i++)
            {
                XRLabel cell = NewLabel(null, columnWidth * i, 0, columnWidth, TextAlignment.MiddleLeft);
                cell.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, fields[i]) });
                detail.Controls.AddRange(new XRControl[] { cell });
                if (Array.IndexOf(sumFields, fields[i]) >= 0)
                {
                    // Totals are computed once from rows when Build runs and stored as fixed text,
                    // so rows changed afterwards do not alter the printed totals.
                    bottom.Controls.AddRange(new XRControl[] { NewLabel(Sum(rows, fields[i]).ToString(), columnWidth * i, 0, columnWidth, TextAlignment.MiddleLeft) });
                }
            }
            this.Bands.AddRange(new Band[] { top, detail, bottom });
            this.DataSource = rows;
        }

        /// <summary>
        /// 明细中该字段之和，保留两位小数
        /// </summary>
        public static double Sum(IList rows, string field)
        {
            double sum = 0d;
            foreach (object row in rows)
            {
                // Properties are looked up per row with case-insensitive matching, so rows of
                // mixed types still work. A row without the field is skipped, and a null value
                // counts as 0.
                PropertyDescriptor prop = TypeDescriptor.GetProperties(row).Find(field, true);
                if (prop != null)
                    sum += Convert.ToDouble(prop.GetValue(row) ?? 0d);
            }
            // Rounding happens once at the end, so 1.111 + 2.222 gives 3.33.
            return Math.Round(sum, 2);
        }
    }
}
