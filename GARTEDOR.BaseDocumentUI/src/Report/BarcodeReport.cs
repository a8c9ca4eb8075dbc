/*
 * Prints one barcode label per query record. InitializeComponent builds a default layout, and the
 * constructor then lets ApplyDesign change the page size, margins, captions and visible rows
 * before the data is bound. The detail band breaks the page after each record, so every record
 * lands on its own label-sized page.
 */
namespace GARTEDOR.BaseDocumentUI.Report
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Printing;
    using DevExpress.XtraReports.UI;
    using GARTEDOR.BaseUI.Report;
    using GARTEDOR.MOD;

    /// <summary>
    /// 条码标签报表：每个条码一张标签，版式取自条码标签模板(BarcodeReportDesign)。
    /// 模板尺寸以毫米计：BarcodeWidth×BarcodeHeight为标签大小，Width×Height为条码大小，边距为标签边距；
    /// 报表单位为0.1毫米。
    /// </summary>
    public class BarcodeReport : BaseReport
    {
        /// <summary>
        /// Height of the title and of each caption/value row in tenths of a millimetre, which is 4
        /// mm.
        /// </summary>
        private const int ROW_HEIGHT = 40;
        private DetailBand Detail;
        private XRLabel lblTitle;
        private XRBarCode xrBarCode1;
        private XRLabel lblGoodsNoCaption;
        private XRLabel lblGoodsNo;
        private XRLabel lblGoodsNameCaption;
        private XRLabel lblGoodsName;
        private XRLabel lblPriceCaption;
        private XRLabel lblPrice;

        /// <summary>
        /// ApplyDesign must run after InitializeComponent because it resizes and hides the controls
        /// that method creates; setting the list last replaces the type-only data source.
        /// </summary>
        public BarcodeReport(BarcodeQueryList list, BarcodeReportDesign design)
        {
            this.InitializeComponent();
            if (design != null)
                this.ApplyDesign(design);
            this.bsList.DataSource = list;
        }

        /// <summary>
        /// 按模板设置标签大小、边距、标题和各行的显示，再自上而下排列可见的行
        /// </summary>
        private void ApplyDesign(BarcodeReportDesign design)
        {
            // Template sizes are in millimetres and the report unit is tenths of a millimetre, so
            // each size is multiplied by 10; a zero or negative size keeps the default page size.
            if (design.BarcodeWidth > 0)
                base.PageWidth = design.BarcodeWidth * 10;
            if (design.BarcodeHeight > 0)
                base.PageHeight = design.BarcodeHeight * 10;
            base.Margins = new Margins(design.MarginLeft * 10, design.MarginRight * 10, design.MarginTop * 10, design.MarginBottom * 10);
            if (!string.IsNullOrEmpty(design.PaperKind))
                base.PaperName = design.PaperKind;

            // Only the value 1 shows a row; any other flag value hides both the caption and its
            // value.
            this.lblTitle.Visible = design.TitleVisible == 1;
            this.lblGoodsNoCaption.Visible = this.lblGoodsNo.Visible = design.GoodsNoVisible == 1;
            this.lblGoodsNameCaption.Visible = this.lblGoodsName.Visible = design.GoodsNameVisible == 1;
            this.lblPriceCaption.Visible = this.lblPrice.Visible = design.PriceVisible == 1;
            if (design.GoodsNoLableCaption != null)
                this.lblGoodsNoCaption.Text = design.GoodsNoLableCaption;
            if (design.GoodsNameLableCaption != null)
                this.lblGoodsNameCaption.Text = design.GoodsNameLableCaption;
            if (design.PriceCaption != null)
                this.lblPriceCaption.Text = design.PriceCaption;

            // Printable area: a 50×30 mm label with margins of 1, 1, 2 and 2 mm gives a width of
            // 480 and a height of 260.
            int width = base.PageWidth - base.Margins.Left - base.Margins.Right;
            int height = base.PageHeight - base.Margins.Top - base.Margins.Bottom;
            List<XRLabel[]> rows = new List<XRLabel[]>();
            if (this.lblGoodsNo.Visible) rows.Add(new XRLabel[] { this.lblGoodsNoCaption, this.lblGoodsNo });
            if (this.lblGoodsName.Visible) rows.Add(new XRLabel[] { this.lblGoodsNameCaption, this.lblGoodsName });
            if (this.lblPrice.Visible) rows.Add(new XRLabel[] { this.lblPriceCaption, this.lblPrice });

            int top = 0;
            if (this.lblTitle.Visible)
            {
                this.lblTitle.Location = new Point(0, 0);
                this.lblTitle.Size = new Size(width, ROW_HEIGHT);
                top = ROW_HEIGHT;
            }
            // 条码占去标题和文字行之外的高度，模板指定了条码大小时按模板
            int barcodeHeight = design.Height > 0 ? design.Height * 10 : height - top - rows.Count * ROW_HEIGHT;
            int barcodeWidth = design.Width > 0 ? design.Width * 10 : width;
            // In that example, with the title and all three rows shown, the barcode height is 260
            // - 40 - 120 = 100, and with no template width it spans the full 480 from x 0; a
            // narrower template width is centred.
            this.xrBarCode1.Location = new Point((width - barcodeWidth) / 2, top);
            // If the rows leave too little room, the computed height can fall below 40 or go
            // negative, so it is clamped to at least one row height.
            this.xrBarCode1.Size = new Size(barcodeWidth, System.Math.Max(ROW_HEIGHT, barcodeHeight));
            top += this.xrBarCode1.Height;
            // The caption takes the left third and the value takes the rest; with a width of 480
            // that is 160 and 320, with rows placed at tops 140, 180 and 220 in the example.
            foreach (XRLabel[] row in rows)
            {
                row[0].Location = new Point(0, top);
                row[0].Size = new Size(width / 3, ROW_HEIGHT);
                row[1].Location = new Point(width / 3, top);
                row[1].Size = new Size(width - width / 3, ROW_HEIGHT);
                top += ROW_HEIGHT;
            }
            // The band is never shorter than the printable height, and it grows past that height
            // when the clamped barcode pushes the rows further down.
            this.Detail.Height = System.Math.Max(top, height);
        }

        /// <summary>
        /// A null dataMember makes a right-aligned fixed caption; otherwise the label is
        /// left-aligned and its Text is bound to that field of each record.
        /// </summary>
        private XRLabel NewLabel(string name, string text, string dataMember, bool bold)
        {
            XRLabel label = new XRLabel();
            label.Dpi = 254f;
            label.Name = name;
            label.Font = new Font("宋体", bold ? 10.5f : 9f, bold ? FontStyle.Bold : FontStyle.Regular, GraphicsUnit.Point, 0x86);
            label.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254f);
            label.ParentStyleUsing.UseFont = false;
            label.Text = text;
            label.TextAlignment = dataMember == null ? DevExpress.XtraPrinting.TextAlignment.MiddleRight : DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            if (dataMember != null)
                label.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, dataMember) });
            return label;
        }

        /// <summary>
        /// 默认版式：56.1×34.5毫米，条码在上，编号、名称、零售价在下
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DetailBand();
            this.xrBarCode1 = new XRBarCode();
            this.lblTitle = this.NewLabel("lblTitle", GARTEDOR.CommonData.Global.LoginInfo == null ? null : GARTEDOR.CommonData.Global.LoginInfo.CompInfo.ComName, null, true);
            this.lblTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.lblTitle.Visible = false;
            this.lblGoodsNoCaption = this.NewLabel("lblGoodsNoCaption", "编码:", null, false);
            this.lblGoodsNo = this.NewLabel("lblGoodsNo", null, "GoodsNoOfG", true);
            this.lblGoodsNameCaption = this.NewLabel("lblGoodsNameCaption", "名称:", null, false);
            this.lblGoodsName = this.NewLabel("lblGoodsName", null, "GoodsNameOfG", true);
            this.lblPriceCaption = this.NewLabel("lblPriceCaption", "零售价:", null, false);
            this.lblPrice = this.NewLabel("lblPrice", null, "RetailPriceOfGp", true);
            ((ISupportInitialize)this.bsList).BeginInit();
            ((ISupportInitialize)this).BeginInit();
            this.bsList.DataSource = typeof(GARTEDOR.MOD.BarcodeQuery);
            this.Detail.Controls.AddRange(new XRControl[] { this.lblTitle, this.xrBarCode1, this.lblGoodsNoCaption, this.lblGoodsNo,
                this.lblGoodsNameCaption, this.lblGoodsName, this.lblPriceCaption, this.lblPrice });
            this.Detail.Dpi = 254f;
            this.Detail.Height = 0x13b;
            this.Detail.Name = "Detail";
            this.Detail.PageBreak = PageBreak.AfterBand;
            this.xrBarCode1.AutoModule = true;
            this.xrBarCode1.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "BarcodeNo") });
            this.xrBarCode1.Dpi = 254f;
            this.xrBarCode1.Font = new Font("宋体", 12f, FontStyle.Bold, GraphicsUnit.Point, 0x86);
            this.xrBarCode1.Location = new Point(11, 0);
            this.xrBarCode1.Name = "xrBarCode1";
            this.xrBarCode1.PaddingInfo = new DevExpress.XtraPrinting.PaddingInfo(0x19, 0x19, 0, 0, 254f);
            this.xrBarCode1.ParentStyleUsing.UseFont = false;
            this.xrBarCode1.Size = new Size(0x1fc, 0x94);
            this.xrBarCode1.Symbology = new DevExpress.XtraPrinting.BarCode.Code128Generator();
            this.xrBarCode1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.lblGoodsNoCaption.Location = new Point(11, 0x94);
            this.lblGoodsNoCaption.Size = new Size(0x7f, ROW_HEIGHT);
            this.lblGoodsNo.Location = new Point(0x8a, 0x94);
            this.lblGoodsNo.Size = new Size(0x17d, ROW_HEIGHT);
            this.lblGoodsNameCaption.Location = new Point(11, 0xbc);
            this.lblGoodsNameCaption.Size = new Size(0x7f, ROW_HEIGHT);
            this.lblGoodsName.Location = new Point(0x8a, 0xbc);
            this.lblGoodsName.Size = new Size(0x17d, ROW_HEIGHT);
            this.lblPriceCaption.Location = new Point(11, 0xe4);
            this.lblPriceCaption.Size = new Size(0x7f, ROW_HEIGHT);
            this.lblPrice.Location = new Point(0x8a, 0xe4);
            this.lblPrice.Size = new Size(0x17d, ROW_HEIGHT);
            base.Bands.AddRange(new Band[] { this.Detail });
            base.DataSource = this.bsList;
            base.Dpi = 254f;
            base.Margins = new Margins(10, 10, 20, 20);
            base.PageHeight = 0x159;
            base.PageWidth = 0x231;
            base.PaperKind = PaperKind.Custom;
            base.ReportUnit = ReportUnit.TenthsOfAMillimeter;
            ((ISupportInitialize)this.bsList).EndInit();
            ((ISupportInitialize)this).EndInit();
        }
    }
}
