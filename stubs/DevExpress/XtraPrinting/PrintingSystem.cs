// Stand-in for the DevExpress library: the printing side of reports, on System.Drawing.Printing.
using System.Drawing;
using System.Drawing.Printing;

namespace DevExpress.XtraPrinting
{
    public enum TextAlignment { MiddleLeft, MiddleCenter, MiddleRight }

    public struct PaddingInfo
    {
        public PaddingInfo(int left, int right, int top, int bottom, float dpi) { Left = left; Right = right; Top = top; Bottom = bottom; Dpi = dpi; }
        public int Left { get; private set; }
        public int Right { get; private set; }
        public int Top { get; private set; }
        public int Bottom { get; private set; }
        public float Dpi { get; private set; }
    }

    public class TextExportOptions
    {
        public TextExportOptions(string separator) { Separator = separator; }
        internal string Separator { get; private set; }
    }

    /// <summary>Drawing surface handed to a report control's OnDraw.</summary>
    public interface IGraphics
    {
    }

    public class GdiGraphics : IGraphics
    {
        public GdiGraphics(Graphics graphics) { Graphics = graphics; }
        public Graphics Graphics { get; private set; }
    }

    /// <summary>A created document: what a preview shows and a printer prints.</summary>
    public class Document
    {
        /// <summary>
        /// Holds no pages here, unlike DevExpress, whose Document lists its created pages; the
        /// pages come only from the print document's PrintPage drawing.
        /// </summary>
        internal Document(PrintingSystem printingSystem) { PrintingSystem = printingSystem; }
        public PrintingSystem PrintingSystem { get; private set; }
    }

    public class PrintingSystem
    {
        public PrintingSystem(PrintDocument printDocument)
        {
            PrintDocument = printDocument;
            Document = new Document(this);
        }
        public Document Document { get; private set; }
        internal PrintDocument PrintDocument { get; private set; }
    }
}
