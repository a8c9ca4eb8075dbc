namespace GARTEDOR.Report.Sale
{
    partial class Sale009Form
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Sale009Form));
            DevExpress.XtraCharts.PointSeriesLabel pointSeriesLabel1 = new DevExpress.XtraCharts.PointSeriesLabel();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView1 = new DevExpress.XtraCharts.LineSeriesView();
            this.txtBillDate = new GARTEDOR.UtilityControls.DateSelector();
            this.labelEx1 = new GARTEDOR.UtilityControls.LabelEx();
            this.pivotGridControl1 = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.pivotGridField1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField2 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField4 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField6 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCostAmount = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField9 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField10 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField11 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField3 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldGrossProfit = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridColor = new GARTEDOR.SelectData.ColorPivotGridField();
            this.pivotGridSizeValue = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField5 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField12 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField13 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField14 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField15 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField16 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField17 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField18 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDay = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldBilldate = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldYear = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldMonth = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldPurchPrice = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField8 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.comboChartType = new GARTEDOR.UtilityControls.ComBoxEx();
            this.labelEx5 = new GARTEDOR.UtilityControls.LabelEx();
            this.chartControl1 = new DevExpress.XtraCharts.ChartControl();
            this.beEmpName = new GARTEDOR.UtilityControls.ButtonEditEx();
            this.labelEx2 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtWarehouseName = new GARTEDOR.UtilityControls.TextEditEx();
            this.txtWarehouseId = new GARTEDOR.SelectData.WarehouseButtonEdit();
            this.labelEx4 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx3 = new GARTEDOR.UtilityControls.LabelEx();
            this.chkShowTotal = new GARTEDOR.UtilityControls.CheckEditEx();
            this.cmbMethod = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelEx6 = new GARTEDOR.UtilityControls.LabelEx();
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
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboChartType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beEmpName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWarehouseName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWarehouseId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMethod.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridStyleController
            // 
            this.gridStyleController.IsReadOnly = true;
            this.gridStyleController.ShowGroupPanel = true;
            // 
            // pnlBase
            // 
            this.pnlBase.Panel1.Controls.Add(this.cmbMethod);
            this.pnlBase.Panel1.Controls.Add(this.chkShowTotal);
            this.pnlBase.Panel1.Controls.Add(this.txtWarehouseName);
            this.pnlBase.Panel1.Controls.Add(this.txtWarehouseId);
            this.pnlBase.Panel1.Controls.Add(this.labelEx3);
            this.pnlBase.Panel1.Controls.Add(this.labelEx4);
            this.pnlBase.Panel1.Controls.Add(this.beEmpName);
            this.pnlBase.Panel1.Controls.Add(this.labelEx2);
            this.pnlBase.Panel1.Controls.Add(this.labelEx6);
            this.pnlBase.Panel1.Controls.Add(this.txtBillDate);
            this.pnlBase.Panel1.Controls.Add(this.labelEx1);
            this.pnlBase.Size = new System.Drawing.Size(1107, 91);
            this.pnlBase.SplitterPosition = 25;
            // 
            // pnlGrid
            // 
            this.pnlGrid.Controls.Add(this.xtraTabControl1);
            this.pnlGrid.Location = new System.Drawing.Point(0, 181);
            this.pnlGrid.Size = new System.Drawing.Size(1107, 416);
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(GARTEDOR.MOD.ROSale009AList);
            // 
            // lblTitle
            // 
            this.lblTitle.Caption = "商品销售毛利表";
            this.lblTitle.Location = new System.Drawing.Point(0, 39);
            this.lblTitle.Size = new System.Drawing.Size(1107, 51);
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
            this.txtBillDate.DateSelectorType = GARTEDOR.UtilityControls.DateSelectorType.None;
            this.txtBillDate.EditValue = "";
            this.txtBillDate.EndDateFieldName = "EndDate";
            this.txtBillDate.FoucusColor = System.Drawing.SystemColors.Info;
            this.txtBillDate.IsDateNull = true;
            this.txtBillDate.Location = new System.Drawing.Point(106, 15);
            this.txtBillDate.Name = "txtBillDate";
            this.txtBillDate.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtBillDate.Properties.Appearance.Options.UseBackColor = true;
            this.txtBillDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtBillDate.ReadOnly = false;
            this.txtBillDate.Size = new System.Drawing.Size(306, 21);
            this.txtBillDate.TabIndex = 0;
            // 
            // labelEx1
            // 
            this.labelEx1.Location = new System.Drawing.Point(21, 15);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(83, 24);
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
            this.fieldCostAmount,
            this.pivotGridField9,
            this.pivotGridField10,
            this.pivotGridField11,
            this.pivotGridField3,
            this.fieldGrossProfit,
            this.pivotGridColor,
            this.pivotGridSizeValue,
            this.pivotGridField5,
            this.pivotGridField12,
            this.pivotGridField13,
            this.pivotGridField14,
            this.pivotGridField15,
            this.pivotGridField16,
            this.pivotGridField17,
            this.pivotGridField18,
            this.fieldDay,
            this.fieldBilldate,
            this.fieldYear,
            this.fieldMonth,
            this.fieldPurchPrice});
            this.pivotGridControl1.Location = new System.Drawing.Point(0, 0);
            this.pivotGridControl1.Name = "pivotGridControl1";
            this.pivotGridControl1.OptionsDataField.AreaIndex = 0;
            this.pivotGridControl1.Size = new System.Drawing.Size(1097, 385);
            this.pivotGridControl1.TabIndex = 0;
            // 
            // pivotGridField1
            // 
            this.pivotGridField1.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.pivotGridField1.AreaIndex = 1;
            this.pivotGridField1.Caption = "商品编号";
            this.pivotGridField1.FieldName = "GoodsNo";
            this.pivotGridField1.Name = "pivotGridField1";
            // 
            // pivotGridField2
            // 
            this.pivotGridField2.AreaIndex = 4;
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
            this.pivotGridField6.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
            this.pivotGridField6.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.pivotGridField6.AreaIndex = 1;
            this.pivotGridField6.Caption = "销售金额";
            this.pivotGridField6.FieldName = "SaleAmount";
            this.pivotGridField6.Name = "pivotGridField6";
            // 
            // fieldCostAmount
            // 
            this.fieldCostAmount.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
            this.fieldCostAmount.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldCostAmount.AreaIndex = 3;
            this.fieldCostAmount.Caption = "销售成本";
            this.fieldCostAmount.FieldName = "CostAmount";
            this.fieldCostAmount.Name = "fieldCostAmount";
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
            this.pivotGridField10.AreaIndex = 1;
            this.pivotGridField10.Caption = "营业员姓名";
            this.pivotGridField10.FieldName = "EmpName";
            this.pivotGridField10.Name = "pivotGridField10";
            // 
            // pivotGridField11
            // 
            this.pivotGridField11.AreaIndex = 0;
            this.pivotGridField11.Caption = "营业员编号";
            this.pivotGridField11.FieldName = "EmpNo";
            this.pivotGridField11.Name = "pivotGridField11";
            // 
            // pivotGridField3
            // 
            this.pivotGridField3.AreaIndex = 2;
            this.pivotGridField3.Caption = "商品分类";
            this.pivotGridField3.FieldName = "GoodsTypeName";
            this.pivotGridField3.Name = "pivotGridField3";
            // 
            // fieldGrossProfit
            // 
            this.fieldGrossProfit.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
            this.fieldGrossProfit.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldGrossProfit.AreaIndex = 4;
            this.fieldGrossProfit.Caption = "毛利";
            this.fieldGrossProfit.FieldName = "GrossProfit";
            this.fieldGrossProfit.Name = "fieldGrossProfit";
            // 
            // pivotGridColor
            // 
            this.pivotGridColor.AreaIndex = 15;
            this.pivotGridColor.Caption = "颜色";
            this.pivotGridColor.FieldName = "Color";
            this.pivotGridColor.Name = "pivotGridColor";
            // 
            // pivotGridSizeValue
            // 
            this.pivotGridSizeValue.AreaIndex = 16;
            this.pivotGridSizeValue.Caption = "尺码";
            this.pivotGridSizeValue.FieldName = "SizeValue";
            this.pivotGridSizeValue.Name = "pivotGridSizeValue";
            // 
            // pivotGridField5
            // 
            this.pivotGridField5.AreaIndex = 3;
            this.pivotGridField5.Caption = "品牌";
            this.pivotGridField5.FieldName = "BrandName";
            this.pivotGridField5.Name = "pivotGridField5";
            // 
            // pivotGridField12
            // 
            this.pivotGridField12.AreaIndex = 5;
            this.pivotGridField12.FieldName = "Property1";
            this.pivotGridField12.Name = "pivotGridField12";
            // 
            // pivotGridField13
            // 
            this.pivotGridField13.AreaIndex = 6;
            this.pivotGridField13.FieldName = "Property2";
            this.pivotGridField13.Name = "pivotGridField13";
            // 
            // pivotGridField14
            // 
            this.pivotGridField14.AreaIndex = 7;
            this.pivotGridField14.FieldName = "Property3";
            this.pivotGridField14.Name = "pivotGridField14";
            // 
            // pivotGridField15
            // 
            this.pivotGridField15.AreaIndex = 8;
            this.pivotGridField15.Caption = "系列";
            this.pivotGridField15.FieldName = "Series";
            this.pivotGridField15.Name = "pivotGridField15";
            // 
            // pivotGridField16
            // 
            this.pivotGridField16.AreaIndex = 9;
            this.pivotGridField16.Caption = "年份";
            this.pivotGridField16.FieldName = "Years";
            this.pivotGridField16.Name = "pivotGridField16";
            // 
            // pivotGridField17
            // 
            this.pivotGridField17.AreaIndex = 10;
            this.pivotGridField17.Caption = "吊牌价";
            this.pivotGridField17.FieldName = "HangPrice";
            this.pivotGridField17.Name = "pivotGridField17";
            // 
            // pivotGridField18
            // 
            this.pivotGridField18.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.pivotGridField18.AreaIndex = 2;
            this.pivotGridField18.Caption = "吊牌金额";
            this.pivotGridField18.FieldName = "HangPriceAmt";
            this.pivotGridField18.Name = "pivotGridField18";
            // 
            // fieldDay
            // 
            this.fieldDay.AreaIndex = 13;
            this.fieldDay.Caption = "日";
            this.fieldDay.FieldName = "Day";
            this.fieldDay.Name = "fieldDay";
            // 
            // fieldBilldate
            // 
            this.fieldBilldate.AreaIndex = 14;
            this.fieldBilldate.Caption = "日期";
            this.fieldBilldate.FieldName = "Billdate";
            this.fieldBilldate.Name = "fieldBilldate";
            // 
            // fieldYear
            // 
            this.fieldYear.AreaIndex = 11;
            this.fieldYear.Caption = "年";
            this.fieldYear.FieldName = "Year";
            this.fieldYear.Name = "fieldYear";
            // 
            // fieldMonth
            // 
            this.fieldMonth.AreaIndex = 12;
            this.fieldMonth.Caption = "月";
            this.fieldMonth.FieldName = "Month";
            this.fieldMonth.Name = "fieldMonth";
            // 
            // fieldPurchPrice
            // 
            this.fieldPurchPrice.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldPurchPrice.AreaIndex = 2;
            this.fieldPurchPrice.Caption = "采购参考价";
            this.fieldPurchPrice.FieldName = "PurchPrice";
            this.fieldPurchPrice.Name = "fieldPurchPrice";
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
            this.xtraTabControl1.Size = new System.Drawing.Size(1103, 412);
            this.xtraTabControl1.TabIndex = 1;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.pivotGridControl1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(1097, 385);
            this.xtraTabPage1.Text = "数字报表";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.splitContainer1);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(1097, 385);
            this.xtraTabPage2.Text = "图形报表";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.comboChartType);
            this.splitContainer1.Panel1.Controls.Add(this.labelEx5);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.chartControl1);
            this.splitContainer1.Size = new System.Drawing.Size(1097, 385);
            this.splitContainer1.SplitterDistance = 46;
            this.splitContainer1.SplitterWidth = 5;
            this.splitContainer1.TabIndex = 4;
            // 
            // comboChartType
            // 
            this.comboChartType.FoucusColor = System.Drawing.SystemColors.Info;
            this.comboChartType.Location = new System.Drawing.Point(110, 7);
            this.comboChartType.Name = "comboChartType";
            this.comboChartType.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.comboChartType.Properties.Appearance.Options.UseBackColor = true;
            this.comboChartType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboChartType.ReadOnly = false;
            this.comboChartType.Size = new System.Drawing.Size(174, 21);
            this.comboChartType.TabIndex = 0;
            // 
            // labelEx5
            // 
            this.labelEx5.Location = new System.Drawing.Point(20, 7);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(83, 24);
            this.labelEx5.TabIndex = 6;
            this.labelEx5.Text = "图表类型：";
            this.labelEx5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chartControl1
            // 
            this.chartControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartControl1.Location = new System.Drawing.Point(0, 0);
            this.chartControl1.Name = "chartControl1";
            this.chartControl1.SeriesSerializable = new DevExpress.XtraCharts.Series[0];
            pointSeriesLabel1.LineVisible = true;
            this.chartControl1.SeriesTemplate.Label = pointSeriesLabel1;
            this.chartControl1.SeriesTemplate.View = lineSeriesView1;
            this.chartControl1.Size = new System.Drawing.Size(1097, 334);
            this.chartControl1.TabIndex = 1;
            // 
            // beEmpName
            // 
            this.beEmpName.AlwaysShowButton = false;
            this.beEmpName.Location = new System.Drawing.Point(537, 15);
            this.beEmpName.Name = "beEmpName";
            this.beEmpName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.beEmpName.Properties.Appearance.Options.UseBackColor = true;
            this.beEmpName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beEmpName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.beEmpName.ReadOnly = false;
            this.beEmpName.Size = new System.Drawing.Size(117, 21);
            this.beEmpName.TabIndex = 7;
            this.beEmpName.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.beEmpName_ButtonClick);
            // 
            // labelEx2
            // 
            this.labelEx2.Location = new System.Drawing.Point(458, 15);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(76, 24);
            this.labelEx2.TabIndex = 4;
            this.labelEx2.Text = "业务员：";
            this.labelEx2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtWarehouseName
            // 
            this.txtWarehouseName.Location = new System.Drawing.Point(229, 47);
            this.txtWarehouseName.Name = "txtWarehouseName";
            this.txtWarehouseName.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtWarehouseName.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtWarehouseName.Properties.Appearance.Options.UseBackColor = true;
            this.txtWarehouseName.Properties.Appearance.Options.UseForeColor = true;
            this.txtWarehouseName.Properties.ReadOnly = true;
            this.txtWarehouseName.ReadOnly = true;
            this.txtWarehouseName.Size = new System.Drawing.Size(183, 21);
            this.txtWarehouseName.TabIndex = 10;
            // 
            // txtWarehouseId
            // 
            ((GARTEDOR.UtilityControls.ButtonEditEx)this.txtWarehouseId).AlwaysShowButton = false;
            this.txtWarehouseId.EditValue = "";
            this.txtWarehouseId.Location = new System.Drawing.Point(106, 47);
            this.txtWarehouseId.Name = "txtWarehouseId";
            this.txtWarehouseId.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtWarehouseId.Properties.Appearance.Options.UseBackColor = true;
            this.txtWarehouseId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtWarehouseId.Properties.MaxLength = 20;
            ((GARTEDOR.UtilityControls.ButtonEditEx)this.txtWarehouseId).ReadOnly = false;
            this.txtWarehouseId.Size = new System.Drawing.Size(117, 21);
            this.txtWarehouseId.TabIndex = 9;
            this.txtWarehouseId.Tag = "";
            this.txtWarehouseId.Warehouse = null;
            // 
            // labelEx4
            // 
            this.labelEx4.Location = new System.Drawing.Point(31, 47);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(73, 24);
            this.labelEx4.TabIndex = 8;
            this.labelEx4.Text = "店铺：";
            this.labelEx4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx3
            // 
            this.labelEx3.AutoSize = true;
            this.labelEx3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEx3.ForeColor = System.Drawing.Color.Blue;
            this.labelEx3.Location = new System.Drawing.Point(684, 50);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(292, 14);
            this.labelEx3.TabIndex = 11;
            this.labelEx3.Text = "注：此报表没有统计\"待扣库存\"状态的零售单据。";
            // 
            // chkShowTotal
            // 
            this.chkShowTotal.DefaultChecked = true;
            this.chkShowTotal.EditValue = true;
            this.chkShowTotal.Location = new System.Drawing.Point(685, 17);
            this.chkShowTotal.Name = "chkShowTotal";
            this.chkShowTotal.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chkShowTotal.Properties.Appearance.Options.UseBackColor = true;
            this.chkShowTotal.Properties.Caption = "显示汇总报表的合计项";
            this.chkShowTotal.ReadOnly = false;
            this.chkShowTotal.Size = new System.Drawing.Size(149, 19);
            this.chkShowTotal.TabIndex = 12;
            this.chkShowTotal.CheckedChanged += new System.EventHandler(this.chkShowTotal_CheckedChanged);
            // 
            // cmbMethod
            // 
            this.cmbMethod.EditValue = "加权平均成本";
            this.cmbMethod.Location = new System.Drawing.Point(537, 47);
            this.cmbMethod.Name = "cmbMethod";
            this.cmbMethod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbMethod.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("加权平均成本", "加权平均成本", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("采购参考价", "采购参考价", -1)});
            this.cmbMethod.Size = new System.Drawing.Size(117, 21);
            this.cmbMethod.TabIndex = 13;
            this.cmbMethod.SelectedIndexChanged += new System.EventHandler(this.cmbMethod_SelectedIndexChanged);
            // 
            // labelEx6
            // 
            this.labelEx6.Location = new System.Drawing.Point(458, 44);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.Size = new System.Drawing.Size(76, 24);
            this.labelEx6.TabIndex = 4;
            this.labelEx6.Text = "计算方法：";
            this.labelEx6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Sale009Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1107, 597);
            this.Name = "Sale009Form";
            this.Text = "商品销售毛利表";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Sale009Form_KeyDown);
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
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.comboChartType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beEmpName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWarehouseName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWarehouseId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMethod.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private GARTEDOR.UtilityControls.DateSelector txtBillDate;
        private GARTEDOR.UtilityControls.LabelEx labelEx1;
        private DevExpress.XtraPivotGrid.PivotGridControl pivotGridControl1;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField1;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField2;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField4;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField6;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCostAmount;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField8;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField9;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField10;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField11;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private GARTEDOR.UtilityControls.LabelEx labelEx5;
        private DevExpress.XtraCharts.ChartControl chartControl1;
        private GARTEDOR.UtilityControls.ComBoxEx comboChartType;
        private GARTEDOR.UtilityControls.ButtonEditEx beEmpName;
        private GARTEDOR.UtilityControls.LabelEx labelEx2;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField3;
        private GARTEDOR.UtilityControls.TextEditEx txtWarehouseName;
        private GARTEDOR.SelectData.WarehouseButtonEdit txtWarehouseId;
        private GARTEDOR.UtilityControls.LabelEx labelEx4;
        private DevExpress.XtraPivotGrid.PivotGridField fieldGrossProfit;
        private GARTEDOR.SelectData.ColorPivotGridField pivotGridColor;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridSizeValue;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField5;
        private GARTEDOR.UtilityControls.LabelEx labelEx3;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField12;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField13;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField14;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField15;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField16;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField17;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField18;
        private GARTEDOR.UtilityControls.CheckEditEx chkShowTotal;
        private DevExpress.XtraPivotGrid.PivotGridField fieldDay;
        private DevExpress.XtraPivotGrid.PivotGridField fieldBilldate;
        private DevExpress.XtraPivotGrid.PivotGridField fieldYear;
        private DevExpress.XtraPivotGrid.PivotGridField fieldMonth;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbMethod;
        private GARTEDOR.UtilityControls.LabelEx labelEx6;
        private DevExpress.XtraPivotGrid.PivotGridField fieldPurchPrice;
    }
}
