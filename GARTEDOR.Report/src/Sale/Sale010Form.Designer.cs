namespace GARTEDOR.Report.Sale
{
    partial class Sale010Form
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Sale010Form));
            DevExpress.XtraCharts.XYDiagram xyDiagram1 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Series series3 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.SideBySideBarSeriesView sideBySideBarSeriesView5 = new DevExpress.XtraCharts.SideBySideBarSeriesView();
            DevExpress.XtraCharts.Series series4 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.SideBySideBarSeriesView sideBySideBarSeriesView6 = new DevExpress.XtraCharts.SideBySideBarSeriesView();
            DevExpress.XtraCharts.ChartTitle chartTitle4 = new DevExpress.XtraCharts.ChartTitle();
            this.txtBillDate = new GARTEDOR.UtilityControls.DateSelector(this.components);
            this.labelEx1 = new GARTEDOR.UtilityControls.LabelEx();
            this.pivotGridControl1 = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.pivotGridField1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField2 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField4 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField6 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField9 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField10 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField11 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField3 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridFieldColor = new GARTEDOR.SelectData.ColorPivotGridField();
            this.pivotGridFieldSizeValue = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField5 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField7 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField12 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField13 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField14 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField15 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField16 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField17 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField21 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField22 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField23 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField24 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField8 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.chartControl1 = new DevExpress.XtraCharts.ChartControl();
            this.txtWarehouseName = new GARTEDOR.UtilityControls.TextEditEx();
            this.txtWarehouseId = new GARTEDOR.SelectData.WarehouseButtonEdit(this.components);
            this.labelEx4 = new GARTEDOR.UtilityControls.LabelEx();
            this.chkShowTotal = new GARTEDOR.UtilityControls.CheckEditEx(this.components);
            this.pivotGridField18 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField19 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField20 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldBilldate = new DevExpress.XtraPivotGrid.PivotGridField();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGrid)).BeginInit();
            this.pnlGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesView6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWarehouseName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWarehouseId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowTotal.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridStyleController
            // 
            this.gridStyleController.IsReadOnly = true;
            this.gridStyleController.ShowGroupPanel = true;
            // 
            // pnlBase
            // 
            this.pnlBase.Panel1.Controls.Add(this.chkShowTotal);
            this.pnlBase.Panel1.Controls.Add(this.txtWarehouseName);
            this.pnlBase.Panel1.Controls.Add(this.txtWarehouseId);
            this.pnlBase.Panel1.Controls.Add(this.labelEx4);
            this.pnlBase.Panel1.Controls.Add(this.labelEx1);
            this.pnlBase.Panel1.Controls.Add(this.txtBillDate);
            this.pnlBase.Size = new System.Drawing.Size(949, 75);
            this.pnlBase.SplitterPosition = 25;
            // 
            // pnlGrid
            // 
            this.pnlGrid.Controls.Add(this.xtraTabControl1);
            this.pnlGrid.Location = new System.Drawing.Point(0, 153);
            this.pnlGrid.Size = new System.Drawing.Size(949, 359);
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(GARTEDOR.MOD.ROSale009List);
            // 
            // lblTitle
            // 
            this.lblTitle.Caption = "商品销售汇总表";
            this.lblTitle.Location = new System.Drawing.Point(0, 34);
            this.lblTitle.Size = new System.Drawing.Size(949, 44);
            // 
            // ImageList16
            // 
            this.ImageList16.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImageList16.ImageStream")));
            this.ImageList16.Images.SetKeyName(0, "(07,42).png");
            this.ImageList16.Images.SetKeyName(1, "(08,33).png");
            this.ImageList16.Images.SetKeyName(2, "(10,35).png");
            this.ImageList16.Images.SetKeyName(3, "(11,18).png");
            this.ImageList16.Images.SetKeyName(4, "(13,03).png");
            this.ImageList16.Images.SetKeyName(5, "(14,37).png");
            this.ImageList16.Images.SetKeyName(6, "(14,45).png");
            this.ImageList16.Images.SetKeyName(7, "(16,43).png");
            this.ImageList16.Images.SetKeyName(8, "(21,47).png");
            this.ImageList16.Images.SetKeyName(9, "(25,28).png");
            this.ImageList16.Images.SetKeyName(10, "(32,02).png");
            this.ImageList16.Images.SetKeyName(11, "(32,13).png");
            this.ImageList16.Images.SetKeyName(12, "(38,05).png");
            this.ImageList16.Images.SetKeyName(13, "(42,46).png");
            this.ImageList16.Images.SetKeyName(14, "(47,06).png");
            this.ImageList16.Images.SetKeyName(15, "mail.png");
            this.ImageList16.Images.SetKeyName(16, "Name.png");
            // 
            // txtBillDate
            // 
            this.txtBillDate.BeginDateFieldName = "BeginDate";
            this.txtBillDate.DateSelectorType = GARTEDOR.UtilityControls.DateSelectorType.Today;
            this.txtBillDate.EditValue = "";
            this.txtBillDate.EndDateFieldName = "EndDate";
            this.txtBillDate.FoucusColor = System.Drawing.SystemColors.Info;
            this.txtBillDate.IsDateNull = true;
            this.txtBillDate.Location = new System.Drawing.Point(74, 13);
            this.txtBillDate.Name = "txtBillDate";
            this.txtBillDate.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtBillDate.Properties.Appearance.Options.UseBackColor = true;
            this.txtBillDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtBillDate.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Optimistic;
            this.txtBillDate.Properties.Mask.EditMask = "\\d{2}\\d{2}?年([1-9]|10|11|12)月(0?[1-9]|[12]\\d|30|31)日 — \\d{2}\\d{2}?年([1-9]|10|11|1" +
                "2)月(0?[1-9]|[12]\\d|30|31)日";
            this.txtBillDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtBillDate.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtBillDate.ReadOnly = false;
            this.txtBillDate.Size = new System.Drawing.Size(262, 21);
            this.txtBillDate.TabIndex = 0;
            // 
            // labelEx1
            // 
            this.labelEx1.Location = new System.Drawing.Point(3, 13);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(71, 21);
            this.labelEx1.TabIndex = 0;
            this.labelEx1.Text = "日期范围：";
            this.labelEx1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pivotGridControl1
            // 
            this.pivotGridControl1.Cursor = System.Windows.Forms.Cursors.Default;
            this.pivotGridControl1.DataSource = this.bindingSource;
            this.pivotGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pivotGridControl1.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.pivotGridField1,
            this.pivotGridField2,
            this.pivotGridField4,
            this.pivotGridField6,
            this.pivotGridField9,
            this.pivotGridField10,
            this.pivotGridField11,
            this.pivotGridField3,
            this.pivotGridFieldColor,
            this.pivotGridFieldSizeValue,
            this.pivotGridField5,
            this.pivotGridField7,
            this.pivotGridField12,
            this.pivotGridField13,
            this.pivotGridField14,
            this.pivotGridField15,
            this.pivotGridField16,
            this.pivotGridField17,
            this.pivotGridField21,
            this.pivotGridField22,
            this.pivotGridField23,
            this.pivotGridField24});
            this.pivotGridControl1.Location = new System.Drawing.Point(0, 0);
            this.pivotGridControl1.Name = "pivotGridControl1";
            this.pivotGridControl1.Size = new System.Drawing.Size(936, 323);
            this.pivotGridControl1.TabIndex = 0;
            // 
            // pivotGridField1
            // 
            this.pivotGridField1.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.pivotGridField1.AreaIndex = 2;
            this.pivotGridField1.Caption = "商品编号";
            this.pivotGridField1.FieldName = "GoodsNo";
            this.pivotGridField1.Name = "pivotGridField1";
            // 
            // pivotGridField2
            // 
            this.pivotGridField2.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.pivotGridField2.AreaIndex = 3;
            this.pivotGridField2.Caption = "商品名称";
            this.pivotGridField2.FieldName = "GoodsName";
            this.pivotGridField2.Name = "pivotGridField2";
            // 
            // pivotGridField4
            // 
            this.pivotGridField4.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.pivotGridField4.AreaIndex = 0;
            this.pivotGridField4.Caption = "数量";
            this.pivotGridField4.CellFormat.FormatString = "n2";
            this.pivotGridField4.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.pivotGridField4.FieldName = "Qty";
            this.pivotGridField4.GrandTotalCellFormat.FormatString = "n2";
            this.pivotGridField4.GrandTotalCellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.pivotGridField4.Name = "pivotGridField4";
            this.pivotGridField4.TotalCellFormat.FormatString = "n2";
            this.pivotGridField4.TotalCellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.pivotGridField4.TotalValueFormat.FormatString = "n2";
            this.pivotGridField4.TotalValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.pivotGridField4.ValueFormat.FormatString = "n2";
            this.pivotGridField4.ValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // pivotGridField6
            // 
            this.pivotGridField6.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.pivotGridField6.AreaIndex = 1;
            this.pivotGridField6.Caption = "销售金额";
            this.pivotGridField6.FieldName = "SaleAmount";
            this.pivotGridField6.Name = "pivotGridField6";
            // 
            // pivotGridField9
            // 
            this.pivotGridField9.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.pivotGridField9.AreaIndex = 0;
            this.pivotGridField9.Caption = "店铺";
            this.pivotGridField9.FieldName = "WarehouseName";
            this.pivotGridField9.Name = "pivotGridField9";
            // 
            // pivotGridField10
            // 
            this.pivotGridField10.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.pivotGridField10.AreaIndex = 1;
            this.pivotGridField10.Caption = "营业员姓名";
            this.pivotGridField10.FieldName = "EmpName";
            this.pivotGridField10.Name = "pivotGridField10";
            // 
            // pivotGridField11
            // 
            this.pivotGridField11.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.pivotGridField11.AreaIndex = 0;
            this.pivotGridField11.Caption = "营业员编号";
            this.pivotGridField11.FieldName = "EmpNo";
            this.pivotGridField11.Name = "pivotGridField11";
            // 
            // pivotGridField3
            // 
            this.pivotGridField3.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.pivotGridField3.AreaIndex = 1;
            this.pivotGridField3.Caption = "商品分类";
            this.pivotGridField3.FieldName = "GoodsTypeName";
            this.pivotGridField3.Name = "pivotGridField3";
            // 
            // pivotGridFieldColor
            // 
            this.pivotGridFieldColor.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.pivotGridFieldColor.AreaIndex = 3;
            this.pivotGridFieldColor.Caption = "颜色";
            this.pivotGridFieldColor.FieldName = "Color";
            this.pivotGridFieldColor.Name = "pivotGridFieldColor";
            // 
            // pivotGridFieldSizeValue
            // 
            this.pivotGridFieldSizeValue.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.pivotGridFieldSizeValue.AreaIndex = 4;
            this.pivotGridFieldSizeValue.Caption = "尺码";
            this.pivotGridFieldSizeValue.FieldName = "SizeValue";
            this.pivotGridFieldSizeValue.Name = "pivotGridFieldSizeValue";
            // 
            // pivotGridField5
            // 
            this.pivotGridField5.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.pivotGridField5.AreaIndex = 2;
            this.pivotGridField5.Caption = "品牌";
            this.pivotGridField5.FieldName = "BrandName";
            this.pivotGridField5.Name = "pivotGridField5";
            // 
            // pivotGridField7
            // 
            this.pivotGridField7.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.pivotGridField7.AreaIndex = 5;
            this.pivotGridField7.FieldName = "Property1";
            this.pivotGridField7.Name = "pivotGridField7";
            // 
            // pivotGridField12
            // 
            this.pivotGridField12.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.pivotGridField12.AreaIndex = 6;
            this.pivotGridField12.FieldName = "Property2";
            this.pivotGridField12.Name = "pivotGridField12";
            // 
            // pivotGridField13
            // 
            this.pivotGridField13.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.pivotGridField13.AreaIndex = 7;
            this.pivotGridField13.FieldName = "Property3";
            this.pivotGridField13.Name = "pivotGridField13";
            // 
            // pivotGridField14
            // 
            this.pivotGridField14.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.pivotGridField14.AreaIndex = 8;
            this.pivotGridField14.Caption = "系列";
            this.pivotGridField14.FieldName = "Series";
            this.pivotGridField14.Name = "pivotGridField14";
            // 
            // pivotGridField15
            // 
            this.pivotGridField15.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.pivotGridField15.AreaIndex = 9;
            this.pivotGridField15.Caption = "年份";
            this.pivotGridField15.FieldName = "Years";
            this.pivotGridField15.Name = "pivotGridField15";
            // 
            // pivotGridField16
            // 
            this.pivotGridField16.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.pivotGridField16.AreaIndex = 10;
            this.pivotGridField16.Caption = "吊牌价";
            this.pivotGridField16.FieldName = "HangPrice";
            this.pivotGridField16.Name = "pivotGridField16";
            // 
            // pivotGridField17
            // 
            this.pivotGridField17.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.pivotGridField17.AreaIndex = 2;
            this.pivotGridField17.Caption = "吊牌金额";
            this.pivotGridField17.FieldName = "HangPriceAmt";
            this.pivotGridField17.Name = "pivotGridField17";
            // 
            // pivotGridField21
            // 
            this.pivotGridField21.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.pivotGridField21.AreaIndex = 11;
            this.pivotGridField21.Caption = "年";
            this.pivotGridField21.FieldName = "Year";
            this.pivotGridField21.Name = "pivotGridField21";
            // 
            // pivotGridField22
            // 
            this.pivotGridField22.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.pivotGridField22.AreaIndex = 12;
            this.pivotGridField22.Caption = "月";
            this.pivotGridField22.FieldName = "Month";
            this.pivotGridField22.Name = "pivotGridField22";
            // 
            // pivotGridField23
            // 
            this.pivotGridField23.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.pivotGridField23.AreaIndex = 13;
            this.pivotGridField23.Caption = "日";
            this.pivotGridField23.FieldName = "Day";
            this.pivotGridField23.Name = "pivotGridField23";
            // 
            // pivotGridField24
            // 
            this.pivotGridField24.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.pivotGridField24.AreaIndex = 14;
            this.pivotGridField24.Caption = "日期";
            this.pivotGridField24.FieldName = "Billdate";
            this.pivotGridField24.Name = "pivotGridField24";
            // 
            // pivotGridField8
            // 
            this.pivotGridField8.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.pivotGridField8.AreaIndex = 2;
            this.pivotGridField8.Name = "pivotGridField8";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(2, 2);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(945, 355);
            this.xtraTabControl1.TabIndex = 1;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            this.xtraTabControl1.Text = "xtraTabControl1";
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.pivotGridControl1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(936, 323);
            this.xtraTabPage1.Text = "数字报表";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.chartControl1);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(779, 411);
            this.xtraTabPage2.Text = "图形报表";
            // 
            // chartControl1
            // 
            xyDiagram1.AxisX.Range.Auto = false;
            xyDiagram1.AxisX.Range.MaxValueSerializable = "E";
            xyDiagram1.AxisX.Range.MinValueSerializable = "A";
            xyDiagram1.AxisX.Range.SideMarginsEnabled = true;
            xyDiagram1.AxisX.Tickmarks.Length = 1;
            xyDiagram1.AxisX.Tickmarks.MinorLength = 1;
            xyDiagram1.AxisX.Title.Text = "商品";
            xyDiagram1.AxisX.Title.Visible = true;
            xyDiagram1.AxisY.Range.SideMarginsEnabled = true;
            xyDiagram1.AxisY.Title.Text = "销售额";
            xyDiagram1.AxisY.Title.Visible = true;
            xyDiagram1.EnableZooming = true;
            xyDiagram1.EnableScrolling = true;
            this.chartControl1.Diagram = xyDiagram1;
            this.chartControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartControl1.Location = new System.Drawing.Point(0, 0);
            this.chartControl1.Name = "chartControl1";
            series3.Name = "金额";
            sideBySideBarSeriesView5.BarWidth = 0.4D;
            series3.View = sideBySideBarSeriesView5;
            series3.PointOptionsTypeName = "PointOptions";
            series3.SeriesPointsSorting = DevExpress.XtraCharts.SortingMode.Descending;
            series3.SeriesPointsSortingKey = DevExpress.XtraCharts.SeriesPointKey.Value_1;
            series4.Name = "数量";
            sideBySideBarSeriesView6.BarWidth = 0.4D;
            series4.View = sideBySideBarSeriesView6;
            series4.PointOptionsTypeName = "PointOptions";
            series4.SeriesPointsSorting = DevExpress.XtraCharts.SortingMode.Descending;
            series4.SeriesPointsSortingKey = DevExpress.XtraCharts.SeriesPointKey.Value_1;
            this.chartControl1.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        series3,
        series4};
            this.chartControl1.SeriesSorting = DevExpress.XtraCharts.SortingMode.Ascending;
            this.chartControl1.SeriesTemplate.PointOptionsTypeName = "PointOptions";
            this.chartControl1.Size = new System.Drawing.Size(779, 411);
            this.chartControl1.TabIndex = 1;
            chartTitle4.Text = "";
            this.chartControl1.Titles.AddRange(new DevExpress.XtraCharts.ChartTitle[] {
            chartTitle4});
            // 
            // txtWarehouseName
            // 
            this.txtWarehouseName.Location = new System.Drawing.Point(181, 40);
            this.txtWarehouseName.Name = "txtWarehouseName";
            this.txtWarehouseName.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtWarehouseName.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtWarehouseName.Properties.Appearance.Options.UseBackColor = true;
            this.txtWarehouseName.Properties.Appearance.Options.UseForeColor = true;
            this.txtWarehouseName.Properties.ReadOnly = true;
            this.txtWarehouseName.ReadOnly = true;
            this.txtWarehouseName.Size = new System.Drawing.Size(155, 21);
            this.txtWarehouseName.TabIndex = 6;
            // 
            // txtWarehouseId
            // 
            this.txtWarehouseId.AlwaysShowButton = false;
            this.txtWarehouseId.EditValue = "";
            this.txtWarehouseId.Location = new System.Drawing.Point(75, 40);
            this.txtWarehouseId.Name = "txtWarehouseId";
            this.txtWarehouseId.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtWarehouseId.Properties.Appearance.Options.UseBackColor = true;
            this.txtWarehouseId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtWarehouseId.Properties.MaxLength = 20;
            this.txtWarehouseId.ReadOnly = false;
            this.txtWarehouseId.Size = new System.Drawing.Size(100, 21);
            this.txtWarehouseId.TabIndex = 5;
            this.txtWarehouseId.Tag = "";
            this.txtWarehouseId.Warehouse = null;
            this.txtWarehouseId.WarehouseChanged += new GARTEDOR.SelectData.WarehouseButtonEdit.WarehouseChangedHandler(this.txtWarehouseId_WarehouseChanged);
            // 
            // labelEx4
            // 
            this.labelEx4.Location = new System.Drawing.Point(11, 40);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(63, 21);
            this.labelEx4.TabIndex = 4;
            this.labelEx4.Text = "店铺：";
            this.labelEx4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkShowTotal
            // 
            this.chkShowTotal.DefaultChecked = true;
            this.chkShowTotal.EditValue = true;
            this.chkShowTotal.Location = new System.Drawing.Point(357, 14);
            this.chkShowTotal.Name = "chkShowTotal";
            this.chkShowTotal.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chkShowTotal.Properties.Appearance.Options.UseBackColor = true;
            this.chkShowTotal.Properties.Caption = "显示汇总报表的合计项";
            this.chkShowTotal.ReadOnly = false;
            this.chkShowTotal.Size = new System.Drawing.Size(128, 19);
            this.chkShowTotal.TabIndex = 7;
            this.chkShowTotal.CheckedChanged += new System.EventHandler(this.chkShowTotal_CheckedChanged);
            // 
            // pivotGridField18
            // 
            this.pivotGridField18.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.pivotGridField18.AreaIndex = 13;
            this.pivotGridField18.Caption = "年";
            this.pivotGridField18.FieldName = "Year";
            this.pivotGridField18.Name = "pivotGridField18";
            // 
            // pivotGridField19
            // 
            this.pivotGridField19.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.pivotGridField19.AreaIndex = 14;
            this.pivotGridField19.Caption = "月";
            this.pivotGridField19.FieldName = "Month";
            this.pivotGridField19.Name = "pivotGridField19";
            // 
            // pivotGridField20
            // 
            this.pivotGridField20.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.pivotGridField20.AreaIndex = 15;
            this.pivotGridField20.Caption = "日";
            this.pivotGridField20.FieldName = "Day";
            this.pivotGridField20.Name = "pivotGridField20";
            // 
            // fieldBilldate
            // 
            this.fieldBilldate.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.fieldBilldate.AreaIndex = 16;
            this.fieldBilldate.Caption = "日期";
            this.fieldBilldate.FieldName = "Billdate";
            this.fieldBilldate.Name = "fieldBilldate";
            // 
            // Sale010Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(949, 512);
            this.Name = "Sale010Form";
            this.Text = "商品销售汇总表";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Sale010Form_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlGrid)).EndInit();
            this.pnlGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesView6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWarehouseName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWarehouseId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowTotal.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion


        private GARTEDOR.UtilityControls.DateSelector txtBillDate;
        private GARTEDOR.UtilityControls.LabelEx labelEx1;
        private DevExpress.XtraPivotGrid.PivotGridControl pivotGridControl1;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField1;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField2;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField4;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField6;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField8;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField9;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField10;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField11;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraCharts.ChartControl chartControl1;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField3;
        private SelectData.ColorPivotGridField pivotGridFieldColor;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldSizeValue;
        private GARTEDOR.UtilityControls.TextEditEx txtWarehouseName;
        private GARTEDOR.SelectData.WarehouseButtonEdit txtWarehouseId;
        private GARTEDOR.UtilityControls.LabelEx labelEx4;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField5;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField7;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField12;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField13;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField14;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField15;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField16;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField17;
        private GARTEDOR.UtilityControls.CheckEditEx chkShowTotal;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField18;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField19;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField20;
        private DevExpress.XtraPivotGrid.PivotGridField fieldBilldate;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField21;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField22;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField23;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField24;
    }
}
