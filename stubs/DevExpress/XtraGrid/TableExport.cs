// Stand-in for the DevExpress library: export and printing of what a stand-in grid shows (its visible columns and formatted cells).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;

namespace DevExpress.XtraGrid.StandIn
{
    internal static class TableExport
    {
        private static List<DataGridViewColumn> Columns(DataGridView grid)
        {
            List<DataGridViewColumn> list = new List<DataGridViewColumn>();
            foreach (DataGridViewColumn c in grid.Columns) if (c.Visible) list.Add(c);
            list.Sort(delegate(DataGridViewColumn a, DataGridViewColumn b) { return a.DisplayIndex.CompareTo(b.DisplayIndex); });
            return list;
        }

        private static string Cell(DataGridViewRow row, DataGridViewColumn col)
        {
            object v = row.Cells[col.Index].FormattedValue;
            return v == null ? "" : Convert.ToString(v);
        }

        private static IEnumerable<DataGridViewRow> Rows(DataGridView grid)
        {
            foreach (DataGridViewRow r in grid.Rows) if (r.Visible && !r.IsNewRow) yield return r;
        }

        /// <summary>An HTML table saved as .xls, which spreadsheet programs open as a sheet.</summary>
        internal static void ToXls(DataGridView grid, string path, IList<string[]> extraRows)
        {
            // Where the DevExpress grid's XLS export writes a binary Excel workbook, this stub
            // writes an HTML table of the formatted cell text under the given name, saved as UTF-8
            // with a byte order mark. The extraRows follow the data rows as plain cells, with no
            // column alignment checks.
            StringBuilder sb = new StringBuilder();
            sb.Append("<html><head><meta http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\"></head><body><table border=\"1\">\r\n<tr>");
            List<DataGridViewColumn> cols = Columns(grid);
            foreach (DataGridViewColumn c in cols) sb.Append("<th>").Append(WebUtility.HtmlEncode(c.HeaderText)).Append("</th>");
            sb.Append("</tr>\r\n");
            foreach (DataGridViewRow r in Rows(grid))
            {
                sb.Append("<tr>");
                foreach (DataGridViewColumn c in cols) sb.Append("<td>").Append(WebUtility.HtmlEncode(Cell(r, c))).Append("</td>");
                sb.Append("</tr>\r\n");
            }
            if (extraRows != null)
            {
                foreach (string[] row in extraRows)
                {
                    sb.Append("<tr>");
                    foreach (string s in row) sb.Append("<td>").Append(WebUtility.HtmlEncode(s ?? "")).Append("</td>");
                    sb.Append("</tr>\r\n");
                }
            }
            sb.Append("</table></body></html>");
            File.WriteAllText(path, sb.ToString(), new UTF8Encoding(true));
        }

        internal static void ToText(DataGridView grid, string path, string separator)
        {
            StringBuilder sb = new StringBuilder();
            List<DataGridViewColumn> cols = Columns(grid);
            List<string> line = new List<string>();
            foreach (DataGridViewColumn c in cols) line.Add(Quote(c.HeaderText, separator));
            sb.Append(string.Join(separator, line.ToArray())).Append("\r\n");
            foreach (DataGridViewRow r in Rows(grid))
            {
                line.Clear();
                foreach (DataGridViewColumn c in cols) line.Add(Quote(Cell(r, c), separator));
                sb.Append(string.Join(separator, line.ToArray())).Append("\r\n");
            }
            File.WriteAllText(path, sb.ToString(), new UTF8Encoding(true));
        }

        private static string Quote(string s, string separator)
        {
            if (s.Contains(separator) || s.Contains("\"") || s.Contains("\n")) return "\"" + s.Replace("\"", "\"\"") + "\"";
            return s;
        }

        /// <summary>A document printing the grid's visible columns and rows, page after page.</summary>
        internal static PrintDocument Document(DataGridView grid, string title)
        {
            PrintDocument doc = new PrintDocument();
            doc.DocumentName = title ?? "";
            int next = 0;
            doc.BeginPrint += delegate { next = 0; };
            doc.PrintPage += delegate(object sender, PrintPageEventArgs e)
            {
                List<DataGridViewColumn> cols = Columns(grid);
                List<DataGridViewRow> rows = new List<DataGridViewRow>(Rows(grid));
                Rectangle m = e.MarginBounds;
                Font font = grid.Font;
                float h = font.GetHeight(e.Graphics) + 4;
                int total = 0;
                foreach (DataGridViewColumn c in cols) total += c.Width;
                float scale = total > m.Width ? (float)m.Width / total : 1f;
                float y = m.Top;
                if (next == 0 && !string.IsNullOrEmpty(title))
                {
                    e.Graphics.DrawString(title, new Font(font, FontStyle.Bold), Brushes.Black, m.Left, y);
                    y += h * 1.5f;
                }
                DrawRow(e.Graphics, font, cols, scale, m.Left, y, h, delegate(DataGridViewColumn c) { return c.HeaderText; });
                y += h;
                while (next < rows.Count && y + h <= m.Bottom)
                {
                    DataGridViewRow r = rows[next++];
                    DrawRow(e.Graphics, font, cols, scale, m.Left, y, h, delegate(DataGridViewColumn c) { return Cell(r, c); });
                    y += h;
                }
                e.HasMorePages = next < rows.Count;
            };
            return doc;
        }

        private static void DrawRow(Graphics g, Font font, List<DataGridViewColumn> cols, float scale, float x, float y, float h, Func<DataGridViewColumn, string> text)
        {
            foreach (DataGridViewColumn c in cols)
            {
                RectangleF r = new RectangleF(x, y, c.Width * scale, h);
                g.DrawRectangle(Pens.Gray, r.X, r.Y, r.Width, r.Height);
                g.DrawString(text(c), font, Brushes.Black, new RectangleF(r.X + 2, r.Y + 2, r.Width - 4, r.Height - 2));
                x += r.Width;
            }
        }

        /// <summary>
        /// A PDF of the grid's text, one line per row with the cells in columns, in a CJK font every PDF reader has
        /// (STSong-Light, UCS-2 encoded), A4 landscape.
        /// </summary>
        internal static void ToPdf(DataGridView grid, string path, string title)
        {
            // Unlike the DevExpress PDF export, which renders the grid's layout and appearance,
            // this stub writes only text, with no colors or images, and cuts each cell to its
            // column width divided by the 8-point font size. For example, a 100-point column keeps
            // 12 characters.
            List<DataGridViewColumn> cols = Columns(grid);
            List<string[]> lines = new List<string[]>();
            List<string> head = new List<string>();
            foreach (DataGridViewColumn c in cols) head.Add(c.HeaderText);
            lines.Add(head.ToArray());
            foreach (DataGridViewRow r in Rows(grid))
            {
                List<string> line = new List<string>();
                foreach (DataGridViewColumn c in cols) line.Add(Cell(r, c));
                lines.Add(line.ToArray());
            }
            int total = 0;
            foreach (DataGridViewColumn c in cols) total += Math.Max(1, c.Width);
            const float pageW = 842, pageH = 595, margin = 30, size = 8, lead = 12;
            int perPage = (int)((pageH - 2 * margin) / lead) - 1;
            List<string> pages = new List<string>();
            for (int start = 0; start < lines.Count || pages.Count == 0; start += perPage)
            {
                StringBuilder sb = new StringBuilder();
                float y = pageH - margin;
                if (start == 0 && !string.IsNullOrEmpty(title))
                {
                    sb.AppendFormat("BT /F1 {0} Tf {1} {2} Td <{3}> Tj ET\n", size + 4, margin, y - size - 4, Hex(title));
                    y -= lead * 2;
                }
                for (int i = start; i < Math.Min(lines.Count, start + perPage); i++)
                {
                    y -= lead;
                    float x = margin;
                    for (int j = 0; j < cols.Count; j++)
                    {
                        float w = (pageW - 2 * margin) * Math.Max(1, cols[j].Width) / total;
                        string text = lines[i][j];
                        int fit = Math.Max(1, (int)(w / size));
                        if (text.Length > fit) text = text.Substring(0, fit);
                        sb.AppendFormat(System.Globalization.CultureInfo.InvariantCulture, "BT /F1 {0} Tf {1:0.##} {2:0.##} Td <{3}> Tj ET\n", size, x, y, Hex(text));
                        x += w;
                    }
                }
                pages.Add(sb.ToString());
                if (lines.Count == 0) break;
            }
            List<string> objs = new List<string>();
            objs.Add("<< /Type /Catalog /Pages 2 0 R >>");
            StringBuilder kids = new StringBuilder();
            for (int i = 0; i < pages.Count; i++) kids.AppendFormat("{0} 0 R ", 5 + i * 2);
            objs.Add("<< /Type /Pages /Kids [" + kids + "] /Count " + pages.Count + " >>");
            objs.Add("<< /Type /Font /Subtype /Type0 /BaseFont /STSong-Light /Encoding /UniGB-UCS2-H /DescendantFonts [4 0 R] >>");
            objs.Add("<< /Type /Font /Subtype /CIDFontType0 /BaseFont /STSong-Light /CIDSystemInfo << /Registry (Adobe) /Ordering (GB1) /Supplement 2 >> /FontDescriptor << /Type /FontDescriptor /FontName /STSong-Light /Flags 6 /FontBBox [-25 -254 1000 880] /ItalicAngle 0 /Ascent 880 /Descent -120 /CapHeight 880 /StemV 93 >> /DW 1000 >>");
            for (int i = 0; i < pages.Count; i++)
            {
                objs.Add("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 " + pageW + " " + pageH + "] /Resources << /Font << /F1 3 0 R >> >> /Contents " + (6 + i * 2) + " 0 R >>");
                byte[] content = Encoding.ASCII.GetBytes(pages[i]);
                objs.Add("<< /Length " + content.Length + " >>\nstream\n" + pages[i] + "endstream");
            }
            using (MemoryStream ms = new MemoryStream())
            {
                List<long> offsets = new List<long>();
                Action<string> write = delegate(string s) { byte[] b = Encoding.ASCII.GetBytes(s); ms.Write(b, 0, b.Length); };
                write("%PDF-1.4\n");
                for (int i = 0; i < objs.Count; i++)
                {
                    offsets.Add(ms.Position);
                    write((i + 1) + " 0 obj\n" + objs[i] + "\nendobj\n");
                }
                long xref = ms.Position;
                write("xref\n0 " + (objs.Count + 1) + "\n0000000000 65535 f \n");
                foreach (long o in offsets) write(o.ToString("0000000000") + " 00000 n \n");
                write("trailer\n<< /Size " + (objs.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
                File.WriteAllBytes(path, ms.ToArray());
            }
        }

        private static string Hex(string s)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in s) sb.Append(((int)c).ToString("X4"));
            return sb.ToString();
        }

        internal static void Preview(DataGridView grid, string title)
        {
            using (PrintPreviewDialog dlg = new PrintPreviewDialog())
            {
                dlg.Document = Document(grid, title);
                dlg.WindowState = FormWindowState.Maximized;
                dlg.ShowDialog();
            }
        }

        internal static void Print(DataGridView grid, string title)
        {
            Document(grid, title).Print();
        }
    }
}
