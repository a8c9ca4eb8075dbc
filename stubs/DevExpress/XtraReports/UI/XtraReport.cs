// Stand-in for the DevExpress library: banded reports laid out from their controls and printed or previewed
// through System.Drawing.Printing (positions and sizes in report units, Dpi of them to the inch).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraGrid.StandIn;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.BarCode;

namespace DevExpress.XtraReports.UI
{
    public enum PageBreak { AfterBand = 1 }
    public enum ReportUnit { TenthsOfAMillimeter = 1 }

    public class DrawEventArgs : EventArgs
    {
        public DrawEventArgs(IGraphics graphics, RectangleF bounds) { UniGraphics = graphics; Bounds = bounds; }
        public IGraphics UniGraphics { get; private set; }
        public RectangleF Bounds { get; private set; }
    }

    public class StyleUsing
    {
        public bool UseFont { get; set; }
    }

    /// <summary>Binds a property of a report control (only "Text" is drawn) to a field of the report's current row.</summary>
    public class XRBinding
    {
        public XRBinding(string propertyName, object dataSource, string dataMember)
        {
            PropertyName = propertyName;
            DataSource = dataSource;
            DataMember = dataMember;
        }
        internal string PropertyName { get; private set; }
        internal object DataSource { get; private set; }
        internal string DataMember { get; private set; }
    }

    public class XRBindingCollection : IEnumerable
    {
        private readonly List<XRBinding> list = new List<XRBinding>();
        public void AddRange(XRBinding[] bindings) { list.AddRange(bindings); }
        public IEnumerator GetEnumerator() { return list.GetEnumerator(); }
    }

    public class XRControlCollection : IEnumerable
    {
        private readonly XRControl owner;
        private readonly List<XRControl> list = new List<XRControl>();
        internal XRControlCollection(XRControl owner) { this.owner = owner; }
        public void AddRange(XRControl[] controls)
        {
            foreach (XRControl c in controls) { c.Parent = owner; list.Add(c); }
        }
        public IEnumerator GetEnumerator() { return list.GetEnumerator(); }
    }

    public class XRControl : Component
    {
        private readonly XRControlCollection controls;
        private readonly XRBindingCollection dataBindings = new XRBindingCollection();
        private readonly StyleUsing parentStyleUsing = new StyleUsing();

        public XRControl()
        {
            controls = new XRControlCollection(this);
            Visible = true;
            Size = new Size(100, 25);
            Font = new Font("Times New Roman", 9.75f);
        }

        public string Name { get; set; }
        public virtual string Text { get; set; }
        public bool Visible { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public int Width { get { return Size.Width; } }
        public int Height { get { return Size.Height; } set { Size = new Size(Size.Width, value); } }
        public XRControl Parent { get; internal set; }
        public Font Font { get; set; }
        public float Dpi { get; set; }
        public PaddingInfo Padding { get; set; }
        public TextAlignment TextAlignment { get; set; }
        public StyleUsing ParentStyleUsing { get { return parentStyleUsing; } }
        public XRControlCollection Controls { get { return controls; } }
        public XRBindingCollection DataBindings { get { return dataBindings; } }

        /// <summary>Draws the control; the text drawn is the bound field of the current row, else Text.</summary>
        protected virtual void OnDraw(DrawEventArgs e)
        {
            GdiGraphics gdi = e.UniGraphics as GdiGraphics;
            if (gdi == null) return;
            RectangleF r = e.Bounds;
            r = new RectangleF(r.X + Padding.Left, r.Y + Padding.Top, Math.Max(0, r.Width - Padding.Left - Padding.Right), Math.Max(0, r.Height - Padding.Top - Padding.Bottom));
            using (StringFormat f = new StringFormat())
            {
                f.LineAlignment = StringAlignment.Center;
                f.Alignment = TextAlignment == TextAlignment.MiddleLeft ? StringAlignment.Near
                    : TextAlignment == TextAlignment.MiddleRight ? StringAlignment.Far : StringAlignment.Center;
                gdi.Graphics.DrawString(DrawnText, Font, Brushes.Black, r, f);
            }
        }

        internal object CurrentRow;

        internal string DrawnText
        {
            get
            {
                foreach (XRBinding b in dataBindings)
                {
                    if (b.PropertyName == "Text") return Convert.ToString(ListData.GetValue(b.DataSource ?? CurrentRow, b.DataMember));
                }
                return Text;
            }
        }

        internal void Draw(Graphics g, PointF origin, object row)
        {
            if (!Visible) return;
            CurrentRow = row;
            RectangleF bounds = new RectangleF(origin.X + Location.X, origin.Y + Location.Y, Size.Width, Size.Height);
            OnDraw(new DrawEventArgs(new GdiGraphics(g), bounds));
            foreach (XRControl c in controls) c.Draw(g, bounds.Location, row);
        }
    }

    public class XRLabel : XRControl
    {
    }

    /// <summary>A bar code; the stand-in draws its text in a frame.</summary>
    public class XRBarCode : XRControl
    {
        public bool AutoModule { get; set; }
        public PaddingInfo PaddingInfo { get { return Padding; } set { Padding = value; } }
        public Code128Generator Symbology { get; set; }

        protected override void OnDraw(DrawEventArgs e)
        {
            base.OnDraw(e);
            GdiGraphics gdi = e.UniGraphics as GdiGraphics;
            if (gdi != null) gdi.Graphics.DrawRectangle(Pens.Black, e.Bounds.X, e.Bounds.Y, e.Bounds.Width, e.Bounds.Height);
        }
    }

    public class Band : XRControl
    {
    }

    public class DetailBand : Band
    {
        public bool PrintOnEmptyDataSource { get; set; }
        public int RepeatCountOnEmptyDataSource { get; set; } = 1;
        public PageBreak PageBreak { get; set; }
    }

    public class BandCollection : IEnumerable
    {
        private readonly XtraReportBase owner;
        private readonly List<Band> list = new List<Band>();
        internal BandCollection(XtraReportBase owner) { this.owner = owner; }
        public void AddRange(Band[] bands) { foreach (Band b in bands) { b.Parent = owner; list.Add(b); } }
        public IEnumerator GetEnumerator() { return list.GetEnumerator(); }
    }

    public class XtraReportBase : Band
    {
        private readonly BandCollection bands;

        public XtraReportBase() { bands = new BandCollection(this); }

        public event PrintEventHandler BeforePrint;

        public BandCollection Bands { get { return bands; } }
        public object DataSource { get; set; }

        internal void OnBeforePrint(PrintEventArgs e)
        {
            if (BeforePrint != null) BeforePrint(this, e);
        }
    }

    public class XtraReport : XtraReportBase, ISupportInitialize
    {
        private PrintingSystem printingSystem;

        public Margins Margins { get; set; } = new Margins(100, 100, 100, 100);
        public int PageWidth { get; set; } = 850;
        public int PageHeight { get; set; } = 1100;
        public PaperKind PaperKind { get; set; } = PaperKind.Letter;
        public string PaperName { get; set; }
        public string PrinterName { get; set; }
        public ReportUnit ReportUnit { get; set; }

        public PrintingSystem PrintingSystem
        {
            get
            {
                if (printingSystem == null) CreateDocument();
                return printingSystem;
            }
        }

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>Report units to the inch: Dpi when set, else as ReportUnit says.</summary>
        private float UnitsPerInch
        {
            get { return Dpi > 0 ? Dpi : ReportUnit == ReportUnit.TenthsOfAMillimeter ? 254f : 100f; }
        }

        private int ToHundredths(int units) { return (int)Math.Round(units * 100f / UnitsPerInch); }

        public void CreateDocument()
        {
            PrintDocument doc = new PrintDocument();
            doc.DocumentName = Name ?? GetType().Name;
            if (!string.IsNullOrEmpty(PrinterName))
            {
                foreach (string p in PrinterSettings.InstalledPrinters)
                {
                    if (p == PrinterName) { doc.PrinterSettings.PrinterName = p; break; }
                }
            }
            doc.DefaultPageSettings.Margins = new Margins(ToHundredths(Margins.Left), ToHundredths(Margins.Right), ToHundredths(Margins.Top), ToHundredths(Margins.Bottom));
            if (PaperKind == PaperKind.Custom)
                doc.DefaultPageSettings.PaperSize = new PaperSize(PaperName ?? "Custom", ToHundredths(PageWidth), ToHundredths(PageHeight));
            List<KeyValuePair<Band, object>> queue = null;
            // DevExpress raises BeforePrint and lays out pages once, when CreateDocument runs;
            // here both happen every time the print document starts, so a preview followed by a
            // print raises BeforePrint twice.
            doc.BeginPrint += delegate(object sender, PrintEventArgs e)
            {
                OnBeforePrint(e);
                queue = Layout();
            };
            int next = 0;
            doc.PrintPage += delegate(object sender, PrintPageEventArgs e)
            {
                Graphics g = e.Graphics;
                // A page's graphics measure in hundredths of an inch; the report's units are scaled to it (Mono's
                // libgdiplus draws nothing on a page whose PageUnit is set to Inch).
                g.PageUnit = GraphicsUnit.Display;
                g.ScaleTransform(100f / UnitsPerInch, 100f / UnitsPerInch);
                float left = Margins.Left, y = Margins.Top, bottom = PageHeight - Margins.Bottom;
                if (PaperKind != PaperKind.Custom) bottom = e.PageBounds.Height * UnitsPerInch / 100f - Margins.Bottom;
                bool first = true;
                while (next < queue.Count)
                {
                    Band band = queue[next].Key;
                    // A band taller than the space left moves whole to the next page, and one
                    // taller than a page is drawn past the bottom margin, whereas DevExpress can
                    // split a band's content across pages.
                    if (!first && y + band.Height > bottom) break;
                    band.Draw(g, new PointF(left, y), queue[next].Value);
                    y += band.Height;
                    next++;
                    first = false;
                    DetailBand d = band as DetailBand;
                    if (d != null && d.PageBreak == PageBreak.AfterBand) break;
                }
                e.HasMorePages = next < queue.Count;
                if (!e.HasMorePages) next = 0;
            };
            printingSystem = new PrintingSystem(doc);
        }

        /// <summary>The bands in print order with the row each shows: detail bands once per data row.</summary>
        private List<KeyValuePair<Band, object>> Layout()
        {
            List<KeyValuePair<Band, object>> queue = new List<KeyValuePair<Band, object>>();
            IList rows = ListData.GetList(DataSource, null);
            foreach (Band band in Bands)
            {
                DetailBand detail = band as DetailBand;
                if (detail == null)
                {
                    // Every band other than a detail band prints once, in its place in Bands;
                    // DevExpress orders bands by their kind and repeats page headers and footers
                    // on each page.
                    queue.Add(new KeyValuePair<Band, object>(band, null));
                }
                else if (rows != null && rows.Count > 0)
                {
                    foreach (object row in rows) queue.Add(new KeyValuePair<Band, object>(band, row));
                }
                else if (rows == null || detail.PrintOnEmptyDataSource)
                {
                    int n = rows == null ? 1 : Math.Max(1, detail.RepeatCountOnEmptyDataSource);
                    for (int i = 0; i < n; i++) queue.Add(new KeyValuePair<Band, object>(band, null));
                }
            }
            return queue;
        }

        /// <summary>A saved layout is in the library's own format, which the stand-in doesn't read: the report keeps the bands it was built with.</summary>
        public void LoadLayout(System.IO.Stream stream)
        {
        }

        public void ShowPreview()
        {
            // Shows the Windows Forms print preview dialog, not the DevExpress preview form with
            // its export and page setup tools.
            using (PrintPreviewDialog dlg = new PrintPreviewDialog())
            {
                dlg.Document = PrintingSystem.PrintDocument;
                dlg.WindowState = FormWindowState.Maximized;
                // Without a window manager Mono does not maximize the dialog: it takes the screen's working area, so the
                // page can be read and the tool bar's close button is on the screen
                dlg.Bounds = Screen.PrimaryScreen.WorkingArea;
                dlg.ShowDialog();
            }
        }

        public void Print()
        {
            PrintingSystem.PrintDocument.Print();
        }

        public DialogResult PrintDialog()
        {
            using (PrintDialog dlg = new PrintDialog())
            {
                dlg.Document = PrintingSystem.PrintDocument;
                DialogResult r = dlg.ShowDialog();
                if (r == DialogResult.OK) Print();
                return r;
            }
        }
    }
}
