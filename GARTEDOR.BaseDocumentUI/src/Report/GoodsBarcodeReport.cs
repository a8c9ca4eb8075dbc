/*
 * Prints a goods label carrying a Code 128 barcode. The constructor first builds the fixed layout,
 * then binds the report's source to the given item. The barcode and two value labels fill from
 * that item's Barcode, GoodsNo and GoodsName fields, and each sits beside a fixed caption label.
 */
namespace GARTEDOR.BaseDocumentUI.Report
{
    using DevExpress.XtraReports.UI;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Printing;
    using GARTEDOR.BaseUI.Report;
    using GARTEDOR.MOD;

    public class GoodsBarcodeReport : BaseReport
    {
        private IContainer components;
        private DetailBand Detail;
        private XRLabel xrLabel1;
        private XRLabel xrLabel3;
        private XRLabel xrLabel4;
        private XRLabel xrLabel8;
        /// <summary>
        /// AutoModule scales the bar width so the code fills its 50.8 mm box.
        /// </summary>
        private XRBarCode xrBarCode1;

        public GoodsBarcodeReport(Goods goods)
        {
            this.InitializeComponent();
            // Set after InitializeComponent, which points the source at the Goods type; one item
            // gives one detail band and page.
            this.bsList.DataSource = goods;
        }

        protected override void Dispose(bool disposing)
        {
            // Nothing in this class assigns components, so it can be null here.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sizes are tenths of a millimetre: page 0x231 × 0x159 is 56.1 × 34.5 mm.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraPrinting.BarCode.Code128Generator generator = new DevExpress.XtraPrinting.BarCode.Code128Generator();
            this.Detail = new DetailBand();
            this.xrBarCode1 = new XRBarCode();
            this.xrLabel3 = new XRLabel();
            this.xrLabel4 = new XRLabel();
            this.xrLabel8 = new XRLabel();
            this.xrLabel1 = new XRLabel();
            ((ISupportInitialize)this.bsList).BeginInit();
            ((ISupportInitialize)this).BeginInit();
            this.bsList.DataSource = typeof(GARTEDOR.MOD.Goods);
            this.Detail.Controls.AddRange(new XRControl[] { this.xrBarCode1, this.xrLabel3, this.xrLabel4, this.xrLabel8, this.xrLabel1 });
            this.Detail.Dpi = 254f;
            this.Detail.Height = 0x13b;
            this.Detail.Name = "Detail";
            this.Detail.PageBreak = PageBreak.AfterBand;
            this.xrBarCode1.AutoModule = true;
            this.xrBarCode1.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Barcode") });
            this.xrBarCode1.Dpi = 254f;
            this.xrBarCode1.Font = new Font("宋体", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 0x86);
            this.xrBarCode1.Location = new Point(11, 0x15);
            this.xrBarCode1.Name = "xrBarCode1";
            this.xrBarCode1.PaddingInfo = new DevExpress.XtraPrinting.PaddingInfo(0x19, 0x19, 0, 0, 254f);
            this.xrBarCode1.ParentStyleUsing.UseFont = false;
            this.xrBarCode1.Size = new Size(0x1fc, 0x94);
            this.xrBarCode1.Symbology = generator;
            this.xrBarCode1.Text = "xrBarCode1";
            this.xrBarCode1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrLabel3.Dpi = 254f;
            this.xrLabel3.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.xrLabel3.Location = new Point(11, 0x94);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254f);
            this.xrLabel3.ParentStyleUsing.UseFont = false;
            this.xrLabel3.Size = new Size(0x7f, 0x40);
            this.xrLabel3.Text = "编码:";
            this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel4.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "GoodsNo") });
            this.xrLabel4.Dpi = 254f;
            this.xrLabel4.Font = new Font("宋体", 12f, FontStyle.Bold, GraphicsUnit.Point, 0x86);
            this.xrLabel4.Location = new Point(0x8a, 0x94);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254f);
            this.xrLabel4.ParentStyleUsing.UseFont = false;
            this.xrLabel4.Size = new Size(0x17d, 0x40);
            this.xrLabel4.Text = "xrLabel4";
            this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel8.Dpi = 254f;
            this.xrLabel8.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.xrLabel8.Location = new Point(11, 0xd4);
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254f);
            this.xrLabel8.ParentStyleUsing.UseFont = false;
            this.xrLabel8.Size = new Size(0x7f, 0x3f);
            this.xrLabel8.Text = "名称:";
            this.xrLabel8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel1.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "GoodsName") });
            this.xrLabel1.Dpi = 254f;
            this.xrLabel1.Font = new Font("宋体", 12f, FontStyle.Bold, GraphicsUnit.Point, 0x86);
            this.xrLabel1.Location = new Point(0x8a, 0xd4);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254f);
            this.xrLabel1.ParentStyleUsing.UseFont = false;
            this.xrLabel1.Size = new Size(0x17d, 0x3f);
            this.xrLabel1.Text = "xrLabel1";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            base.Bands.AddRange(new Band[] { this.Detail });
            base.DataSource = this.bsList;
            base.Dpi = 254f;
            base.Margins = new Margins(10, 10, 20, 20);
            base.PageHeight = 0x159;
            base.PageWidth = 0x231;
            base.PaperKind = PaperKind.Custom;
            base.PaperName = "新卷";
            base.PrinterName = "EasyCoder PC4 (203 dpi)";
            base.ReportUnit = ReportUnit.TenthsOfAMillimeter;
            ((ISupportInitialize)this.bsList).EndInit();
            ((ISupportInitialize)this).EndInit();
        }
    }
}
