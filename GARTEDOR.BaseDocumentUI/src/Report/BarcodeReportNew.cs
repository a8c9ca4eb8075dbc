/*
 * Prints one label per barcode from BarcodeLable records whose fields are looked up by Chinese
 * column names, so a loaded template can bind to the same names. The built-in layout stacks a
 * Code128 barcode above three text rows.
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
    /// 条码标签报表（自定义模板）：数据为BarcodeLable，模板按其中文字段名取值；
    /// 未载入模板时用默认版式（条码、商品编号、商品简称、零售价）。
    /// </summary>
    public class BarcodeReportNew : BaseReport
    {
        private DetailBand Detail;
        private XRBarCode xrBarCode1;
        private XRLabel xrLabel1;
        private XRLabel xrLabel2;
        private XRLabel xrLabel3;

        public BarcodeReportNew()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// 每个条码转成一条标签记录
        /// </summary>
        public void LoadData(BarcodeQueryList list)
        {
            // Each query becomes one record, in the same order; until this is called, the binding
            // source holds only the type, with no data.
            List<BarcodeLable> lables = new List<BarcodeLable>();
            foreach (BarcodeQuery query in list)
            {
                lables.Add(BarcodePrintingUtil.Transform(query));
            }
            this.bsList.DataSource = lables;
        }

        /// <summary>
        /// Every label is the same full-width bound row, left-aligned, and differs only in its
        /// field and its top position.
        /// </summary>
        private XRLabel NewLabel(string name, string dataMember, int top)
        {
            XRLabel label = new XRLabel();
            label.Dpi = 254f;
            label.Name = name;
            label.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            label.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254f);
            label.ParentStyleUsing.UseFont = false;
            label.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, dataMember) });
            label.Location = new Point(11, top);
            label.Size = new Size(0x208, 0x40);
            label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            return label;
        }

        /// <summary>
        /// The rows sit 0x40 apart below a barcode 0x94 high, at tops 148, 212 and 276; the band
        /// height of 340 equals the last top plus its height of 64.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DetailBand();
            this.xrBarCode1 = new XRBarCode();
            this.xrLabel1 = this.NewLabel("xrLabel1", "商品编号", 0x94);
            this.xrLabel2 = this.NewLabel("xrLabel2", "商品简称", 0xd4);
            this.xrLabel3 = this.NewLabel("xrLabel3", "零售价", 0x114);
            ((ISupportInitialize)this.bsList).BeginInit();
            ((ISupportInitialize)this).BeginInit();
            this.bsList.DataSource = typeof(BarcodeLable);
            this.Detail.Controls.AddRange(new XRControl[] { this.xrBarCode1, this.xrLabel1, this.xrLabel2, this.xrLabel3 });
            this.Detail.Dpi = 254f;
            this.Detail.Height = 0x154;
            this.Detail.Name = "Detail";
            this.Detail.PageBreak = PageBreak.AfterBand;
            this.xrBarCode1.AutoModule = true;
            this.xrBarCode1.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "条码编号") });
            this.xrBarCode1.Dpi = 254f;
            this.xrBarCode1.Font = new Font("宋体", 12f, FontStyle.Bold, GraphicsUnit.Point, 0x86);
            this.xrBarCode1.Location = new Point(11, 0);
            this.xrBarCode1.Name = "xrBarCode1";
            this.xrBarCode1.PaddingInfo = new DevExpress.XtraPrinting.PaddingInfo(0x19, 0x19, 0, 0, 254f);
            this.xrBarCode1.ParentStyleUsing.UseFont = false;
            this.xrBarCode1.Size = new Size(0x208, 0x94);
            this.xrBarCode1.Symbology = new DevExpress.XtraPrinting.BarCode.Code128Generator();
            this.xrBarCode1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            base.Bands.AddRange(new Band[] { this.Detail });
            base.DataSource = this.bsList;
            base.Dpi = 254f;
            base.Margins = new Margins(10, 10, 20, 20);
            base.PageHeight = 0x190;
            base.PageWidth = 0x231;
            base.PaperKind = PaperKind.Custom;
            base.ReportUnit = ReportUnit.TenthsOfAMillimeter;
            ((ISupportInitialize)this.bsList).EndInit();
            ((ISupportInitialize)this).EndInit();
        }
    }
}
