/*
 * Renders one chosen column of a list of string rows as a vertically stacked label. Each row gets
 * an equal horizontal band, with that row's cell text horizontally centred in it and a line
 * between bands. The constructor stores the column index and the rows and scales the height by the
 * row count. OnDraw then renders, but only when the drawing surface is GDI-based.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GARTEDOR.MOD;
using GARTEDOR.UtilityTools;
using DevExpress.XtraReports.UI;
using System.Drawing;
using DevExpress.XtraPrinting;

namespace GARTEDOR.Report
{
    public sealed class MultiLable : XRLabel
    {
        public IList<string[]> columns;
        int drawColumn;
        public MultiLable(int drawColumn, IList<string[]> columns) {
            this.drawColumn = drawColumn;
            this.columns = columns;
            // Height is multiplied by the row count, e.g. 20 high with 3 rows gives 60, so each
            // row keeps one original-height band.
            this.Size = new Size(this.Size.Width,this.Size.Height*columns.Count);
        }

        protected override void OnDraw(DevExpress.XtraReports.UI.DrawEventArgs e) {
            Rectangle tempBounds = Rectangle.Truncate(e.Bounds);
            if (e.UniGraphics is GdiGraphics) { 
                GdiGraphics gdiGraphics = (GdiGraphics)e.UniGraphics;
                int maxColumns = QUERY.Max(columns, eachItem => eachItem.Length);
                for (int i = 0; i < columns.Count; i++) {
                    string[] columnRow = columns[i];
                    // A row too short to have the chosen column draws nothing, not even its
                    // separator line.
                    if (drawColumn >= columnRow.Length) {
                        continue;
                    }
                    for (int j = 0; j < columnRow.Length; j++) {
                        bool isEnd = false;
                        if (j == drawColumn) {
                            SizeF measureSize = gdiGraphics.Graphics.MeasureString(columnRow[j], this.Font);
                            int centerX=0;
                            // Text wider than the label starts at the left edge; otherwise width
                            // 100 and text width 40 give centerX 30.
                            if (measureSize.Width >= this.Width) {
                                centerX = 0;
                            } else {
                                centerX = this.Width/2 - (int)measureSize.Width/2;
                            }                            
                            // Y is the top of band i plus half a band, so the text starts at the
                            // band's vertical middle.
                            gdiGraphics.Graphics.DrawString(columnRow[j], this.Font, Brushes.Black,new PointF(tempBounds.X+centerX, tempBounds.Y + i * (tempBounds.Height / columns.Count) + this.Height/columns.Count/2));
                            isEnd = true;
                        }
                        // The separator goes on the top edge of every band except the first.
                        if (j == drawColumn && i != 0) {
                            gdiGraphics.Graphics.DrawLine(new Pen(Brushes.Black), new Point(tempBounds.X, tempBounds.Y + i * (tempBounds.Height / columns.Count)), new Point(tempBounds.X + tempBounds.Width, tempBounds.Y + i * (tempBounds.Height / columns.Count)));
                        }
                        if (isEnd) {
                            break;
                        }
                    }
                }
            }
        }
    }
}
