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
