namespace GARTEDOR.Report.Sale
{
    partial class Sale005Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Sale005Form));
            DevExpress.XtraCharts.XYDiagram xyDiagram1 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.SideBySideBarSeriesLabel sideBySideBarSeriesLabel1 = new DevExpress.XtraCharts.SideBySideBarSeriesLabel();
            this.grdControl = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.colGoodsName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.colBiztype = new DevExpress.XtraPivotGrid.PivotGridField();
            this.colYear = new DevExpress.XtraPivotGrid.PivotGridField();
            this.colMonth = new DevExpress.XtraPivotGrid.PivotGridField();
            this.colAmount = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fldColor = new GARTEDOR.SelectData.ColorPivotGridField();
            this.colSizeValue = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField2 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField3 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField4 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField5 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField6 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldQty = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField7 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField8 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.labelEx1 = new GARTEDOR.UtilityControls.LabelEx();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.chartControl = new DevExpress.XtraCharts.ChartControl();
            this.labelEx2 = new GARTEDOR.UtilityControls.LabelEx();
            this.cbeBiztype = new GARTEDOR.UtilityControls.ComBoxEx();
            this.lblInfo = new GARTEDOR.UtilityControls.LabelEx();
            this.chkShowTotal = new GARTEDOR.UtilityControls.CheckEditEx(this.components);
            this.txtBillDate = new GARTEDOR.UtilityControls.DateSelector(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGrid)).BeginInit();
            this.pnlGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeBiztype.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillDate.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            // 
            // pnlBase.Panel1
            // 
            this.pnlBase.Panel1.Controls.Add(this.txtBillDate);
            this.pnlBase.Panel1.Controls.Add(this.lblInfo);
            this.pnlBase.Panel1.Controls.Add(this.chkShowTotal);
            this.pnlBase.Panel1.Controls.Add(this.cbeBiztype);
            this.pnlBase.Panel1.Controls.Add(this.labelEx2);
            this.pnlBase.Panel1.Controls.Add(this.labelEx1);
            this.pnlBase.Size = new System.Drawing.Size(924, 71);
            this.pnlBase.SplitterPosition = 25;
            // 
            // pnlGrid
            // 
            this.pnlGrid.Controls.Add(this.xtraTabControl1);
            this.pnlGrid.Location = new System.Drawing.Point(0, 161);
            this.pnlGrid.Size = new System.Drawing.Size(924, 448);
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(GARTEDOR.MOD.ROSale005List);
            // 
            // lblTitle
            // 
            this.lblTitle.Caption = "销售收入统计表";
            this.lblTitle.Location = new System.Drawing.Point(0, 39);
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
            // grdControl
            // 
            this.grdControl.Cursor = System.Windows.Forms.Cursors.Default;
            this.grdControl.DataSource = this.bindingSource;
            this.grdControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdControl.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.colGoodsName,
            this.colBiztype,
            this.colYear,
            this.colMonth,
            this.colAmount,
            this.fldColor,
            this.colSizeValue,
            this.pivotGridField1,
            this.pivotGridField2,
            this.pivotGridField3,
            this.pivotGridField4,
            this.pivotGridField5,
            this.pivotGridField6,
            this.fieldQty,
            this.pivotGridField7,
            this.pivotGridField8});
            this.grdControl.Location = new System.Drawing.Point(0, 0);
            this.grdControl.Name = "grdControl";
            this.grdControl.OptionsChartDataSource.FieldValuesProvideMode = DevExpress.XtraPivotGrid.PivotChartFieldValuesProvideMode.DisplayText;
            this.grdControl.OptionsDataField.Area = DevExpress.XtraPivotGrid.PivotDataArea.ColumnArea;
            this.grdControl.OptionsDataField.AreaIndex = 2;
            this.grdControl.Size = new System.Drawing.Size(914, 417);
            this.grdControl.TabIndex = 1;
            // 
            // colGoodsName
            // 
            this.colGoodsName.AreaIndex = 2;
            this.colGoodsName.Caption = "商品名称";
            this.colGoodsName.FieldName = "GoodsName";
            this.colGoodsName.Name = "colGoodsName";
            // 
            // colBiztype
            // 
            this.colBiztype.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.colBiztype.AreaIndex = 0;
            this.colBiztype.Caption = "销售类型";
            this.colBiztype.FieldName = "Biztype";
            this.colBiztype.Name = "colBiztype";
            // 
            // colYear
            // 
            this.colYear.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.colYear.AreaIndex = 0;
            this.colYear.Caption = "年度";
            this.colYear.FieldName = "Yyyy";
            this.colYear.Name = "colYear";
            // 
            // colMonth
            // 
            this.colMonth.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.colMonth.AreaIndex = 1;
            this.colMonth.Caption = "月份";
            this.colMonth.FieldName = "Mm";
            this.colMonth.Name = "colMonth";
            // 
            // colAmount
            // 
            this.colAmount.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.colAmount.AreaIndex = 1;
            this.colAmount.Caption = "销售收入";
            this.colAmount.FieldName = "Amount";
            this.colAmount.Name = "colAmount";
            // 
            // fldColor
            // 
            this.fldColor.AreaIndex = 4;
            this.fldColor.Caption = "颜色";
            this.fldColor.FieldName = "Color";
            this.fldColor.Name = "fldColor";
            this.fldColor.Width = 80;
            // 
            // colSizeValue
            // 
            this.colSizeValue.AreaIndex = 5;
            this.colSizeValue.Caption = "尺码";
            this.colSizeValue.FieldName = "SizeValue";
            this.colSizeValue.Name = "colSizeValue";
            this.colSizeValue.Width = 80;
            // 
            // pivotGridField1
            // 
            this.pivotGridField1.AreaIndex = 0;
            this.pivotGridField1.Caption = "商品类型";
            this.pivotGridField1.FieldName = "GoodsTypeName";
            this.pivotGridField1.Name = "pivotGridField1";
            // 
            // pivotGridField2
            // 
            this.pivotGridField2.AreaIndex = 3;
            this.pivotGridField2.Caption = "品牌";
            this.pivotGridField2.FieldName = "BrandName";
            this.pivotGridField2.Name = "pivotGridField2";
            // 
            // pivotGridField3
            // 
            this.pivotGridField3.AreaIndex = 1;
            this.pivotGridField3.Caption = "商品编号";
            this.pivotGridField3.FieldName = "GoodsNo";
            this.pivotGridField3.Name = "pivotGridField3";
            // 
            // pivotGridField4
            // 
            this.pivotGridField4.AreaIndex = 6;
            this.pivotGridField4.FieldName = "Property1";
            this.pivotGridField4.Name = "pivotGridField4";
            // 
            // pivotGridField5
            // 
            this.pivotGridField5.AreaIndex = 7;
            this.pivotGridField5.FieldName = "Property2";
            this.pivotGridField5.Name = "pivotGridField5";
            // 
            // pivotGridField6
            // 
            this.pivotGridField6.AreaIndex = 8;
            this.pivotGridField6.FieldName = "Property3";
            this.pivotGridField6.Name = "pivotGridField6";
            // 
            // fieldQty
            // 
            this.fieldQty.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldQty.AreaIndex = 0;
            this.fieldQty.Caption = "销售数量";
            this.fieldQty.FieldName = "Qty";
            this.fieldQty.Name = "fieldQty";
            // 
            // pivotGridField7
            // 
            this.pivotGridField7.AreaIndex = 9;
            this.pivotGridField7.Caption = "吊牌金额";
            this.pivotGridField7.FieldName = "Tagamount";
            this.pivotGridField7.Name = "pivotGridField7";
            // 
            // pivotGridField8
            // 
            this.pivotGridField8.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.pivotGridField8.AreaIndex = 1;
            this.pivotGridField8.Caption = "店铺/仓库";
            this.pivotGridField8.FieldName = "WarehouseName";
            this.pivotGridField8.Name = "pivotGridField8";
            // 
            // labelEx1
            // 
            this.labelEx1.Location = new System.Drawing.Point(26, 5);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(57, 24);
            this.labelEx1.TabIndex = 0;
            this.labelEx1.Text = "年份：";
            this.labelEx1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(2, 2);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(920, 444);
            this.xtraTabControl1.TabIndex = 2;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.grdControl);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(914, 417);
            this.xtraTabPage1.Text = "数字报表";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.splitContainer1);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(914, 417);
            this.xtraTabPage2.Text = "图形报表";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.Panel1Collapsed = true;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.chartControl);
            this.splitContainer1.Size = new System.Drawing.Size(914, 417);
            this.splitContainer1.SplitterDistance = 42;
            this.splitContainer1.SplitterWidth = 5;
            this.splitContainer1.TabIndex = 3;
            // 
            // chartControl
            // 
            this.chartControl.DataSource = this.grdControl;
            xyDiagram1.AxisX.Label.Angle = 60;
            xyDiagram1.AxisX.Range.ScrollingRange.SideMarginsEnabled = true;
            xyDiagram1.AxisX.Range.SideMarginsEnabled = true;
            xyDiagram1.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram1.AxisY.Range.ScrollingRange.SideMarginsEnabled = true;
            xyDiagram1.AxisY.Range.SideMarginsEnabled = true;
            xyDiagram1.AxisY.VisibleInPanesSerializable = "-1";
            this.chartControl.Diagram = xyDiagram1;
            this.chartControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartControl.Legend.MaxHorizontalPercentage = 30D;
            this.chartControl.Location = new System.Drawing.Point(0, 0);
            this.chartControl.Name = "chartControl";
            this.chartControl.SeriesDataMember = "Series";
            this.chartControl.SeriesSerializable = new DevExpress.XtraCharts.Series[0];
            this.chartControl.SeriesTemplate.ArgumentDataMember = "Arguments";
            sideBySideBarSeriesLabel1.LineVisible = true;
            sideBySideBarSeriesLabel1.ResolveOverlappingMode = DevExpress.XtraCharts.ResolveOverlappingMode.Default;
            this.chartControl.SeriesTemplate.Label = sideBySideBarSeriesLabel1;
            this.chartControl.SeriesTemplate.ValueDataMembersSerializable = "Values";
            this.chartControl.Size = new System.Drawing.Size(914, 417);
            this.chartControl.TabIndex = 1;
            // 
            // labelEx2
            // 
            this.labelEx2.AutoSize = true;
            this.labelEx2.Location = new System.Drawing.Point(353, 10);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(67, 14);
            this.labelEx2.TabIndex = 4;
            this.labelEx2.Text = "销售类型：";
            // 
            // cbeBiztype
            // 
            this.cbeBiztype.FoucusColor = System.Drawing.SystemColors.Info;
            this.cbeBiztype.Location = new System.Drawing.Point(426, 7);
            this.cbeBiztype.Name = "cbeBiztype";
            this.cbeBiztype.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cbeBiztype.Properties.Appearance.Options.UseBackColor = true;
            this.cbeBiztype.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeBiztype.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", null, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("零售单", "零售单", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("分销单", "分销单", -1)});
            this.cbeBiztype.ReadOnly = false;
            this.cbeBiztype.Size = new System.Drawing.Size(117, 21);
            this.cbeBiztype.TabIndex = 5;
            // 
            // lblInfo
            // 
            this.lblInfo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfo.ForeColor = System.Drawing.Color.Blue;
            this.lblInfo.Location = new System.Drawing.Point(23, 38);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(697, 23);
            this.lblInfo.TabIndex = 6;
            this.lblInfo.Text = "提示：先在“数字报表”中选择感兴趣的数据，然后可以切换到“图形报表”查看这些数据的图形化报表。";
            // 
            // chkShowTotal
            // 
            this.chkShowTotal.DefaultChecked = true;
            this.chkShowTotal.EditValue = true;
            this.chkShowTotal.Location = new System.Drawing.Point(561, 8);
            this.chkShowTotal.Name = "chkShowTotal";
            this.chkShowTotal.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chkShowTotal.Properties.Appearance.Options.UseBackColor = true;
            this.chkShowTotal.Properties.Caption = "显示汇总报表的合计项";
            this.chkShowTotal.ReadOnly = false;
            this.chkShowTotal.Size = new System.Drawing.Size(174, 19);
            this.chkShowTotal.TabIndex = 205;
            this.chkShowTotal.CheckedChanged += new System.EventHandler(this.chkShowTotal_CheckedChanged);
            // 
            // txtBillDate
            // 
            this.txtBillDate.BeginDateFieldName = "BeginDate";
            this.txtBillDate.DateSelectorType = GARTEDOR.UtilityControls.DateSelectorType.Day;
            this.txtBillDate.EditValue = "";
            this.txtBillDate.EndDateFieldName = "EndDate";
            this.txtBillDate.EnterMoveNextControl = true;
            this.txtBillDate.FoucusColor = System.Drawing.SystemColors.Info;
            this.txtBillDate.IsDateNull = true;
            this.txtBillDate.Location = new System.Drawing.Point(89, 7);
            this.txtBillDate.Name = "txtBillDate";
            this.txtBillDate.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtBillDate.Properties.Appearance.Options.UseBackColor = true;
            this.txtBillDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtBillDate.ReadOnly = false;
            this.txtBillDate.Size = new System.Drawing.Size(238, 21);
            this.txtBillDate.TabIndex = 206;
            // 
            // Sale005Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(924, 609);
            this.Name = "Sale005Form";
            this.Text = "销售收入统计表";
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlGrid)).EndInit();
            this.pnlGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeBiztype.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillDate.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraPivotGrid.PivotGridControl grdControl;
        private DevExpress.XtraPivotGrid.PivotGridField colGoodsName;
        private DevExpress.XtraPivotGrid.PivotGridField colBiztype;
        private DevExpress.XtraPivotGrid.PivotGridField colYear;
        private DevExpress.XtraPivotGrid.PivotGridField colMonth;
        private DevExpress.XtraPivotGrid.PivotGridField colAmount;
        private GARTEDOR.UtilityControls.LabelEx labelEx1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private GARTEDOR.UtilityControls.LabelEx labelEx2;
        private GARTEDOR.UtilityControls.ComBoxEx cbeBiztype;
        private DevExpress.XtraCharts.ChartControl chartControl;
        private GARTEDOR.SelectData.ColorPivotGridField fldColor;
        private DevExpress.XtraPivotGrid.PivotGridField colSizeValue;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField1;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField2;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField3;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField4;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField5;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField6;
        private DevExpress.XtraPivotGrid.PivotGridField fieldQty;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField7;
        private GARTEDOR.UtilityControls.LabelEx lblInfo;
        private GARTEDOR.UtilityControls.CheckEditEx chkShowTotal;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField8;
        private GARTEDOR.UtilityControls.DateSelector txtBillDate;
    }
}
