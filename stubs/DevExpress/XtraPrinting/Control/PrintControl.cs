// Stand-in for the DevExpress library: a print preview control built on System.Windows.Forms.PrintPreviewControl.
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraPrinting.Control
{
    public class PrintControl : System.Windows.Forms.Control
    {
        private readonly PrintPreviewControl preview = new PrintPreviewControl();
        private PrintingSystem printingSystem;

        public PrintControl()
        {
            preview.Dock = DockStyle.Fill;
            Controls.Add(preview);
        }

        /// <summary>
        /// Only stored here; DevExpress uses IsMetric for measuring units and TooltipFont for its
        /// tooltips.
        /// </summary>
        public bool IsMetric { get; set; }
        public Font TooltipFont { get; set; }

        public float Zoom
        {
            get { return (float)preview.Zoom; }
            set { preview.Zoom = value; }
        }

        public PrintingSystem PrintingSystem
        {
            get { return printingSystem; }
            set
            {
                printingSystem = value;
                preview.Document = value == null ? null : value.PrintDocument;
                preview.InvalidatePreview();
            }
        }
    }
}
