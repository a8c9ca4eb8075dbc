/*
 * Measures and draws receipt text with one format, built on GenericTypographic and also measuring
 * trailing spaces, so the widths used to place columns match what DrawText paints. GetTextWidth
 * always measures in the default 9-point font.
 */
using System.Drawing;

namespace GARTEDOR.PosUI.PosReport
{
    /// <summary>
    /// 小票打印的文字度量与绘制（以默认字体计算列位置，空格也计入宽度）
    /// </summary>
    public static class PrintAction
    {
        private static readonly Font defaultFont = new Font("宋体", 9f);

        private static StringFormat Format()
        {
            StringFormat format = new StringFormat(StringFormat.GenericTypographic);
            // Without this flag, trailing spaces would add no width and space-padded columns would
            // measure short.
            format.FormatFlags |= StringFormatFlags.MeasureTrailingSpaces;
            return format;
        }

        public static Font GetDefaultFont()
        {
            return defaultFont;
        }

        public static SizeF GetTextSize(Graphics canvas, string text, Font font)
        {
            return canvas.MeasureString(text, font, PointF.Empty, Format());
        }

        public static float GetTextWidth(Graphics canvas, string text)
        {
            return GetTextSize(canvas, text, defaultFont).Width;
        }

        public static float GetTextHeight(Graphics canvas, string text, Font font)
        {
            return GetTextSize(canvas, text, font).Height;
        }

        public static void DrawText(string text, Graphics canvas, PointF point, Font font)
        {
            canvas.DrawString(text, font, Brushes.Black, point, Format());
        }
    }
}
