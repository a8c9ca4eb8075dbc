/*
 * Shows a salesperson sales summary as a pivot grid and as a bar chart, both drawn from one query
 * result. Query sends a search request, binds the returned list to the grid's binding source and
 * calls InitDrawing. InitDrawing runs Analyse, which totals quantity and amount per salesperson
 * name into two dictionaries, and then turns those totals into chart points. The lst field and the
 * two dictionaries are the state these steps share. On tills, a reset fixes the shop and, when a
 * day limit is configured, the date range, then queries at once. The order combo, shown only on
 * the chart tab, changes how the points in a series are sorted.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraCharts;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.UtilityControls;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.Report.Sale
{
	/// <summary>
	/// Salesperson summary report. The pivot grid binds to the query result, and the chart shows
	/// per-salesperson totals built from that same result.
	/// </summary>
	[ModuleInfo(ModuleName = "零售管理.营业员业绩汇总表", RootModuleName = "零售管理", Sequence = 14.0, IsShowInMenu = false, Image = "报表"), ToolbarSequence(Actions = "查询,ESC:重置,|,导出")]
	public class Sale010FormA : BaseUI.ListBaseForm
	{
		private UtilityControls.DateSelector txtBillDate;
		private UtilityControls.LabelEx labelEx1;

		private DevExpress.XtraTab.XtraTabControl tabControl;
		private DevExpress.XtraTab.XtraTabPage tabPageNum;

		private DevExpress.XtraPivotGrid.PivotGridControl pivotGridControl1;
		private DevExpress.XtraPivotGrid.PivotGridField pivotGridField1;
		private DevExpress.XtraPivotGrid.PivotGridField pivotGridField2;
		private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldQty;
		private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldAmount;
		private DevExpress.XtraPivotGrid.PivotGridField pivotGridField9;
		private DevExpress.XtraPivotGrid.PivotGridField fieldSalesman;
		private DevExpress.XtraPivotGrid.PivotGridField pivotGridField11;
		private DevExpress.XtraPivotGrid.PivotGridField pivotGridField3;
		private SelectData.ColorPivotGridField pivotGridFieldColor;
		private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldSizeValue;

		private DevExpress.XtraTab.XtraTabPage tabPageGraph;
		private ChartControl chartControl1;
		private UtilityControls.ButtonEditEx btEmpName;
		private UtilityControls.LabelEx labelEx2;
		private UtilityControls.LabelEx lblOrderBy;
		private UtilityControls.ComBoxEx cmbOrderBy;
		private UtilityControls.TextEditEx txtWarehouseName;
		private SelectData.WarehouseButtonEdit txtWarehouseId;
		private UtilityControls.LabelEx labelEx4;

		private System.ComponentModel.IContainer components = null;
		private DevExpress.XtraPivotGrid.PivotGridField pivotGridField4;
		private DevExpress.XtraPivotGrid.PivotGridField pivotGridField5;
		private DevExpress.XtraPivotGrid.PivotGridField pivotGridField6;
		private DevExpress.XtraPivotGrid.PivotGridField pivotGridField7;
		private DevExpress.XtraPivotGrid.PivotGridField pivotGridField8;
		private DevExpress.XtraPivotGrid.PivotGridField pivotGridField12;
		private DevExpress.XtraPivotGrid.PivotGridField pivotGridField13;
		private DevExpress.XtraPivotGrid.PivotGridField pivotGridField14;
		private UtilityControls.CheckEditEx chkShowTotal;
		private DevExpress.XtraPivotGrid.PivotGridField pivotGridField10;
		private DevExpress.XtraPivotGrid.PivotGridField pivotGridField15;
		private DevExpress.XtraPivotGrid.PivotGridField pivotGridField16;
        private DevExpress.XtraPivotGrid.PivotGridField fieldBilldate;
		
		/// <summary>
		/// Holds the last successful query result. It is replaced only when a call succeeds, and
		/// the chart is rebuilt from it.
		/// </summary>
		private GARTEDOR.MOD.ROSale009List lst = null;

		/// <summary>
		/// Null until the first OnLoad assigns it. It maps each dictionary pair to a combo value,
		/// which is the key, and display text, which is the label.
		/// </summary>
		private static UtilityControls.ComBoxEx.ComboBoxItemHandler<string, string> orderByItemHandler;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Sale010FormA));
            DevExpress.XtraCharts.XYDiagram xyDiagram1 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.SideBySideBarSeriesView sideBySideBarSeriesView1 = new DevExpress.XtraCharts.SideBySideBarSeriesView();
            DevExpress.XtraCharts.PointOptions pointOptions1 = new DevExpress.XtraCharts.PointOptions();
            DevExpress.XtraCharts.Series series2 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.SideBySideBarSeriesView sideBySideBarSeriesView2 = new DevExpress.XtraCharts.SideBySideBarSeriesView();
            DevExpress.XtraCharts.ChartTitle chartTitle1 = new DevExpress.XtraCharts.ChartTitle();
            this.pivotGridControl1 = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.pivotGridField1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField2 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridFieldQty = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridFieldAmount = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField9 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldSalesman = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField11 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField3 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridFieldColor = new GARTEDOR.SelectData.ColorPivotGridField();
            this.pivotGridFieldSizeValue = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField4 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField5 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField6 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField7 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField8 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField12 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField13 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField14 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField10 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField15 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField16 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.txtBillDate = new GARTEDOR.UtilityControls.DateSelector(this.components);
            this.labelEx1 = new GARTEDOR.UtilityControls.LabelEx();
            this.tabControl = new DevExpress.XtraTab.XtraTabControl();
            this.tabPageNum = new DevExpress.XtraTab.XtraTabPage();
            this.tabPageGraph = new DevExpress.XtraTab.XtraTabPage();
            this.chartControl1 = new DevExpress.XtraCharts.ChartControl();
            this.labelEx2 = new GARTEDOR.UtilityControls.LabelEx();
            this.btEmpName = new GARTEDOR.UtilityControls.ButtonEditEx(this.components);
            this.lblOrderBy = new GARTEDOR.UtilityControls.LabelEx();
            this.cmbOrderBy = new GARTEDOR.UtilityControls.ComBoxEx();
            this.txtWarehouseName = new GARTEDOR.UtilityControls.TextEditEx();
            this.txtWarehouseId = new GARTEDOR.SelectData.WarehouseButtonEdit(this.components);
            this.labelEx4 = new GARTEDOR.UtilityControls.LabelEx();
            this.chkShowTotal = new GARTEDOR.UtilityControls.CheckEditEx(this.components);
            this.fieldBilldate = new DevExpress.XtraPivotGrid.PivotGridField();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGrid)).BeginInit();
            this.pnlGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.tabPageNum.SuspendLayout();
            this.tabPageGraph.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btEmpName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOrderBy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWarehouseName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWarehouseId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowTotal.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Panel1.Controls.Add(this.chkShowTotal);
            this.pnlBase.Panel1.Controls.Add(this.txtWarehouseName);
            this.pnlBase.Panel1.Controls.Add(this.txtWarehouseId);
            this.pnlBase.Panel1.Controls.Add(this.labelEx4);
            this.pnlBase.Panel1.Controls.Add(this.cmbOrderBy);
            this.pnlBase.Panel1.Controls.Add(this.btEmpName);
            this.pnlBase.Panel1.Controls.Add(this.lblOrderBy);
            this.pnlBase.Panel1.Controls.Add(this.labelEx2);
            this.pnlBase.Panel1.Controls.Add(this.txtBillDate);
            this.pnlBase.Panel1.Controls.Add(this.labelEx1);
            this.pnlBase.Size = new System.Drawing.Size(792, 72);
            // 
            // pnlGrid
            // 
            this.pnlGrid.Controls.Add(this.tabControl);
            this.pnlGrid.Location = new System.Drawing.Point(0, 150);
            this.pnlGrid.Size = new System.Drawing.Size(792, 416);
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(GARTEDOR.MOD.ROSale009List);
            // 
            // lblTitle
            // 
            this.lblTitle.Caption = "营业员业绩汇总表";
            this.lblTitle.Location = new System.Drawing.Point(0, 34);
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
            // pivotGridControl1
            // 
            this.pivotGridControl1.Cursor = System.Windows.Forms.Cursors.Default;
            this.pivotGridControl1.DataSource = this.bindingSource;
            this.pivotGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pivotGridControl1.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.pivotGridField1,
            this.pivotGridField2,
            this.pivotGridFieldQty,
            this.pivotGridFieldAmount,
            this.pivotGridField9,
            this.fieldSalesman,
            this.pivotGridField11,
            this.pivotGridField3,
            this.pivotGridFieldColor,
            this.pivotGridFieldSizeValue,
            this.pivotGridField4,
            this.pivotGridField5,
            this.pivotGridField6,
            this.pivotGridField7,
            this.pivotGridField8,
            this.pivotGridField12,
            this.pivotGridField13,
            this.pivotGridField14,
            this.pivotGridField10,
            this.pivotGridField15,
            this.fieldBilldate,
            this.pivotGridField16});
            this.pivotGridControl1.Location = new System.Drawing.Point(0, 0);
            this.pivotGridControl1.Name = "pivotGridControl1";
            this.pivotGridControl1.Size = new System.Drawing.Size(779, 380);
            this.pivotGridControl1.TabIndex = 0;
            // 
            // pivotGridField1
            // 
            this.pivotGridField1.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.pivotGridField1.AreaIndex = 3;
            this.pivotGridField1.Caption = "商品编号";
            this.pivotGridField1.FieldName = "GoodsNo";
            this.pivotGridField1.Name = "pivotGridField1";
            // 
            // pivotGridField2
            // 
            this.pivotGridField2.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.pivotGridField2.AreaIndex = 4;
            this.pivotGridField2.Caption = "商品名称";
            this.pivotGridField2.FieldName = "GoodsName";
            this.pivotGridField2.Name = "pivotGridField2";
            // 
            // pivotGridFieldQty
            // 
            this.pivotGridFieldQty.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.pivotGridFieldQty.AreaIndex = 0;
            this.pivotGridFieldQty.Caption = "数量";
            this.pivotGridFieldQty.CellFormat.FormatString = "n2";
            this.pivotGridFieldQty.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.pivotGridFieldQty.FieldName = "Qty";
            this.pivotGridFieldQty.GrandTotalCellFormat.FormatString = "n2";
            this.pivotGridFieldQty.GrandTotalCellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.pivotGridFieldQty.Name = "pivotGridFieldQty";
            this.pivotGridFieldQty.TotalCellFormat.FormatString = "n2";
            this.pivotGridFieldQty.TotalCellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.pivotGridFieldQty.TotalValueFormat.FormatString = "n2";
            this.pivotGridFieldQty.TotalValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.pivotGridFieldQty.ValueFormat.FormatString = "n2";
            this.pivotGridFieldQty.ValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // pivotGridFieldAmount
            // 
            this.pivotGridFieldAmount.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.pivotGridFieldAmount.AreaIndex = 1;
            this.pivotGridFieldAmount.Caption = "销售金额";
            this.pivotGridFieldAmount.FieldName = "SaleAmount";
            this.pivotGridFieldAmount.Name = "pivotGridFieldAmount";
            this.pivotGridFieldAmount.SortBySummaryInfo.FieldName = "SaleAmount";
            this.pivotGridFieldAmount.SortOrder = DevExpress.XtraPivotGrid.PivotSortOrder.Descending;
            // 
            // pivotGridField9
            // 
            this.pivotGridField9.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.pivotGridField9.AreaIndex = 0;
            this.pivotGridField9.Caption = "店铺";
            this.pivotGridField9.FieldName = "WarehouseName";
            this.pivotGridField9.Name = "pivotGridField9";
            // 
            // fieldSalesman
            // 
            this.fieldSalesman.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldSalesman.AreaIndex = 1;
            this.fieldSalesman.Caption = "营业员姓名";
            this.fieldSalesman.FieldName = "EmpName";
            this.fieldSalesman.Name = "fieldSalesman";
            // 
            // pivotGridField11
            // 
            this.pivotGridField11.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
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
            this.pivotGridFieldColor.AreaIndex = 7;
            this.pivotGridFieldColor.Caption = "颜色";
            this.pivotGridFieldColor.FieldName = "Color";
            this.pivotGridFieldColor.Name = "pivotGridFieldColor";
            // 
            // pivotGridFieldSizeValue
            // 
            this.pivotGridFieldSizeValue.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.pivotGridFieldSizeValue.AreaIndex = 8;
            this.pivotGridFieldSizeValue.Caption = "尺码";
            this.pivotGridFieldSizeValue.FieldName = "SizeValue";
            this.pivotGridFieldSizeValue.Name = "pivotGridFieldSizeValue";
            // 
            // pivotGridField4
            // 
            this.pivotGridField4.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.pivotGridField4.AreaIndex = 2;
            this.pivotGridField4.Caption = "品牌";
            this.pivotGridField4.FieldName = "BrandName";
            this.pivotGridField4.Name = "pivotGridField4";
            // 
            // pivotGridField5
            // 
            this.pivotGridField5.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.pivotGridField5.AreaIndex = 9;
            this.pivotGridField5.FieldName = "Property1";
            this.pivotGridField5.Name = "pivotGridField5";
            // 
            // pivotGridField6
            // 
            this.pivotGridField6.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.pivotGridField6.AreaIndex = 10;
            this.pivotGridField6.FieldName = "Property2";
            this.pivotGridField6.Name = "pivotGridField6";
            // 
            // pivotGridField7
            // 
            this.pivotGridField7.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.pivotGridField7.AreaIndex = 11;
            this.pivotGridField7.FieldName = "Property3";
            this.pivotGridField7.Name = "pivotGridField7";
            // 
            // pivotGridField8
            // 
            this.pivotGridField8.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.pivotGridField8.AreaIndex = 5;
            this.pivotGridField8.Caption = "系列";
            this.pivotGridField8.FieldName = "Series";
            this.pivotGridField8.Name = "pivotGridField8";
            // 
            // pivotGridField12
            // 
            this.pivotGridField12.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.pivotGridField12.AreaIndex = 6;
            this.pivotGridField12.Caption = "年份";
            this.pivotGridField12.FieldName = "Years";
            this.pivotGridField12.Name = "pivotGridField12";
            // 
            // pivotGridField13
            // 
            this.pivotGridField13.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.pivotGridField13.AreaIndex = 12;
            this.pivotGridField13.Caption = "吊牌价";
            this.pivotGridField13.FieldName = "HangPrice";
            this.pivotGridField13.Name = "pivotGridField13";
            // 
            // pivotGridField14
            // 
            this.pivotGridField14.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.pivotGridField14.AreaIndex = 2;
            this.pivotGridField14.Caption = "吊牌金额";
            this.pivotGridField14.FieldName = "HangPriceAmt";
            this.pivotGridField14.Name = "pivotGridField14";
            // 
            // pivotGridField10
            // 
            this.pivotGridField10.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.pivotGridField10.AreaIndex = 13;
            this.pivotGridField10.Caption = "年";
            this.pivotGridField10.FieldName = "Year";
            this.pivotGridField10.Name = "pivotGridField10";
            // 
            // pivotGridField15
            // 
            this.pivotGridField15.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.pivotGridField15.AreaIndex = 14;
            this.pivotGridField15.Caption = "月";
            this.pivotGridField15.FieldName = "Month";
            this.pivotGridField15.Name = "pivotGridField15";
            // 
            // pivotGridField16
            // 
            this.pivotGridField16.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.pivotGridField16.AreaIndex = 15;
            this.pivotGridField16.Caption = "日";
            this.pivotGridField16.FieldName = "Day";
            this.pivotGridField16.Name = "pivotGridField16";
            // 
            // txtBillDate
            // 
            this.txtBillDate.BeginDateFieldName = "BeginDate";
            this.txtBillDate.DateSelectorType = GARTEDOR.UtilityControls.DateSelectorType.Month;
            this.txtBillDate.EditValue = "";
            this.txtBillDate.EndDateFieldName = "EndDate";
            this.txtBillDate.FoucusColor = System.Drawing.SystemColors.Info;
            this.txtBillDate.IsDateNull = true;
            this.txtBillDate.Location = new System.Drawing.Point(81, 14);
            this.txtBillDate.Name = "txtBillDate";
            this.txtBillDate.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtBillDate.Properties.Appearance.Options.UseBackColor = true;
            this.txtBillDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtBillDate.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Optimistic;
            this.txtBillDate.Properties.Mask.EditMask = "\\d{2}\\d{2}?年([1-9]|10|11|12)月(0?[1-9]|[12]\\d|30|31)日 — \\d{2}\\d{2}?年([1-" +
    "9]|10|11|12)月(0?[1-9]|[12]\\d|30|31)日";
            this.txtBillDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtBillDate.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtBillDate.ReadOnly = false;
            this.txtBillDate.Size = new System.Drawing.Size(237, 21);
            this.txtBillDate.TabIndex = 2;
            // 
            // labelEx1
            // 
            this.labelEx1.Location = new System.Drawing.Point(10, 14);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(71, 21);
            this.labelEx1.TabIndex = 1;
            this.labelEx1.Text = "日期范围：";
            this.labelEx1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabControl
            // 
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Location = new System.Drawing.Point(2, 2);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedTabPage = this.tabPageNum;
            this.tabControl.Size = new System.Drawing.Size(788, 412);
            this.tabControl.TabIndex = 2;
            this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPageNum,
            this.tabPageGraph});
            this.tabControl.Text = "xtraTabControl1";
            this.tabControl.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            // 
            // tabPageNum
            // 
            this.tabPageNum.Controls.Add(this.pivotGridControl1);
            this.tabPageNum.Name = "tabPageNum";
            this.tabPageNum.Size = new System.Drawing.Size(779, 380);
            this.tabPageNum.Text = "数字报表";
            // 
            // tabPageGraph
            // 
            this.tabPageGraph.Controls.Add(this.chartControl1);
            this.tabPageGraph.Name = "tabPageGraph";
            this.tabPageGraph.Size = new System.Drawing.Size(779, 414);
            this.tabPageGraph.Text = "图形报表";
            // 
            // xyDiagram1
            // 
            xyDiagram1.AxisX.Title.Text = "营业员";
            xyDiagram1.AxisX.Title.Visible = true;
            xyDiagram1.AxisX.Tickmarks.Length = 1;
            xyDiagram1.AxisX.Tickmarks.MinorLength = 1;
            xyDiagram1.AxisX.Range.MinValueInternal = -0.5;
            xyDiagram1.AxisX.Range.MaxValueInternal = 4.5;
            xyDiagram1.AxisX.Range.Auto = false;
            xyDiagram1.AxisX.Range.SideMarginsEnabled = true;
            xyDiagram1.AxisY.Title.Text = "销售额";
            xyDiagram1.AxisY.Title.Visible = true;
            xyDiagram1.AxisY.Range.SideMarginsEnabled = true;
            xyDiagram1.EnableZooming = true;
            xyDiagram1.EnableScrolling = true;

            this.chartControl1.Diagram = xyDiagram1;
            this.chartControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartControl1.Location = new System.Drawing.Point(0, 0);
            this.chartControl1.Name = "chartControl1";
            // 
            // series1
            // 
            series1.Name = "金额";
            sideBySideBarSeriesView1.BarWidth = 0.3;
            sideBySideBarSeriesView1.Shadow.Size = 1;
            sideBySideBarSeriesView1.Shadow.Visible = true;
            series1.View = sideBySideBarSeriesView1;
            pointOptions1.HiddenSerializableString = "to be serialized";
            pointOptions1.ValueNumericOptions.Format = DevExpress.XtraCharts.NumericFormat.Number;
            series1.PointOptions = pointOptions1;
            series1.PointOptionsTypeName = "PointOptions";
            series1.SeriesPointsSorting = DevExpress.XtraCharts.SortingMode.Descending;
            series1.SeriesPointsSortingKey = DevExpress.XtraCharts.SeriesPointKey.Value_1;
            // 
            // series2
            // 
            series2.Name = "数量";
            sideBySideBarSeriesView2.BarWidth = 0.3;
            sideBySideBarSeriesView2.Shadow.Size = 1;
            sideBySideBarSeriesView2.Shadow.Visible = true;
            series2.View = sideBySideBarSeriesView2;
            series2.PointOptionsTypeName = "PointOptions";
            series2.SeriesPointsSorting = DevExpress.XtraCharts.SortingMode.Descending;
            series2.SeriesPointsSortingKey = DevExpress.XtraCharts.SeriesPointKey.Value_1;

            this.chartControl1.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        series1,
        series2};
            this.chartControl1.SeriesSorting = DevExpress.XtraCharts.SortingMode.Descending;
            this.chartControl1.SeriesTemplate.PointOptionsTypeName = "PointOptions";
            this.chartControl1.Size = new System.Drawing.Size(779, 414);
            this.chartControl1.TabIndex = 1;
            chartTitle1.Text = "";
            this.chartControl1.Titles.AddRange(new DevExpress.XtraCharts.ChartTitle[] {
            chartTitle1});
            // 
            // labelEx2
            // 
            this.labelEx2.Location = new System.Drawing.Point(334, 14);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(55, 21);
            this.labelEx2.TabIndex = 3;
            this.labelEx2.Text = "营业员：";
            this.labelEx2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btEmpName
            // 
            this.btEmpName.AlwaysShowButton = false;
            this.btEmpName.Location = new System.Drawing.Point(391, 14);
            this.btEmpName.Name = "btEmpName";
            this.btEmpName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.btEmpName.Properties.Appearance.Options.UseBackColor = true;
            this.btEmpName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btEmpName.ReadOnly = false;
            this.btEmpName.Size = new System.Drawing.Size(100, 21);
            this.btEmpName.TabIndex = 4;
            this.btEmpName.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btEmpId_ButtonClick);
            // 
            // lblOrderBy
            // 
            this.lblOrderBy.Location = new System.Drawing.Point(508, 41);
            this.lblOrderBy.Name = "lblOrderBy";
            this.lblOrderBy.Size = new System.Drawing.Size(91, 21);
            this.lblOrderBy.TabIndex = 2;
            this.lblOrderBy.Text = "图形报表排序：";
            this.lblOrderBy.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbOrderBy
            // 
            this.cmbOrderBy.FoucusColor = System.Drawing.SystemColors.Info;
            this.cmbOrderBy.Location = new System.Drawing.Point(602, 41);
            this.cmbOrderBy.Name = "cmbOrderBy";
            this.cmbOrderBy.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cmbOrderBy.Properties.Appearance.Options.UseBackColor = true;
            this.cmbOrderBy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbOrderBy.ReadOnly = false;
            this.cmbOrderBy.Size = new System.Drawing.Size(133, 21);
            this.cmbOrderBy.TabIndex = 5;
            // 
            // txtWarehouseName
            // 
            this.txtWarehouseName.Location = new System.Drawing.Point(187, 41);
            this.txtWarehouseName.Name = "txtWarehouseName";
            this.txtWarehouseName.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtWarehouseName.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtWarehouseName.Properties.Appearance.Options.UseBackColor = true;
            this.txtWarehouseName.Properties.Appearance.Options.UseForeColor = true;
            this.txtWarehouseName.Properties.ReadOnly = true;
            this.txtWarehouseName.ReadOnly = true;
            this.txtWarehouseName.Size = new System.Drawing.Size(304, 21);
            this.txtWarehouseName.TabIndex = 8;
            // 
            // txtWarehouseId
            // 
            this.txtWarehouseId.AlwaysShowButton = false;
            this.txtWarehouseId.EditValue = "";
            this.txtWarehouseId.Location = new System.Drawing.Point(81, 41);
            this.txtWarehouseId.Name = "txtWarehouseId";
            this.txtWarehouseId.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtWarehouseId.Properties.Appearance.Options.UseBackColor = true;
            this.txtWarehouseId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtWarehouseId.Properties.MaxLength = 20;
            this.txtWarehouseId.ReadOnly = false;
            this.txtWarehouseId.Size = new System.Drawing.Size(100, 21);
            this.txtWarehouseId.TabIndex = 7;
            this.txtWarehouseId.Tag = "";
            this.txtWarehouseId.Warehouse = null;
            this.txtWarehouseId.WarehouseChanged += new GARTEDOR.SelectData.WarehouseButtonEdit.WarehouseChangedHandler(this.txtWarehouseId_WarehouseChanged);
            // 
            // labelEx4
            // 
            this.labelEx4.Location = new System.Drawing.Point(18, 40);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(63, 21);
            this.labelEx4.TabIndex = 6;
            this.labelEx4.Text = "店铺：";
            this.labelEx4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkShowTotal
            // 
            this.chkShowTotal.DefaultChecked = true;
            this.chkShowTotal.EditValue = true;
            this.chkShowTotal.Location = new System.Drawing.Point(509, 14);
            this.chkShowTotal.Name = "chkShowTotal";
            this.chkShowTotal.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chkShowTotal.Properties.Appearance.Options.UseBackColor = true;
            this.chkShowTotal.Properties.Caption = "显示汇总报表的合计项";
            this.chkShowTotal.ReadOnly = false;
            this.chkShowTotal.Size = new System.Drawing.Size(128, 19);
            this.chkShowTotal.TabIndex = 9;
            this.chkShowTotal.CheckedChanged += new System.EventHandler(this.chkShowTotal_CheckedChanged);
            // 
            // fieldBilldate
            // 
            this.fieldBilldate.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.fieldBilldate.AreaIndex = 16;
            this.fieldBilldate.Caption = "日期";
            this.fieldBilldate.FieldName = "Billdate";
            this.fieldBilldate.Name = "fieldBilldate";
            // 
            // Sale010FormA
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Name = "Sale010FormA";
            this.Text = "营业员业绩汇总表";
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlGrid)).EndInit();
            this.pnlGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.tabPageNum.ResumeLayout(false);
            this.tabPageGraph.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btEmpName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOrderBy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWarehouseName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWarehouseId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowTotal.Properties)).EndInit();
            this.ResumeLayout(false);

		}

		/// <summary>
		/// Maps order codes to their labels for cmbOrderBy and is filled in OnLoad. The keys are
		/// the strings cmbOrderBy_SelectedIndexChanged switches on, so a new entry needs a matching
		/// case there.
		/// </summary>
		private System.Collections.Generic.Dictionary<string, string> orderByDic = new Dictionary<string, string>();

		/// <summary>
		/// Keyed by salesperson name, not number. Two employees with the same name therefore share
		/// one bar. Both dictionaries are rebuilt on every query.
		/// </summary>
		private Dictionary<string, double> qtyDic = new Dictionary<string, double>();
		private Dictionary<string, double> amtDic = new Dictionary<string, double>();

		public Sale010FormA()
		{
			InitializeComponent();

			// The designer sets Month. This constructor switches the selector to MonthDay, and
			// OnAfterReset sets MonthDay again after every reset.
			txtBillDate.DateSelectorType = DateSelectorType.MonthDay;
		}

		public Sale010FormA(object formParm)
		{
			InitializeComponent();
			FormParam = base.FormParam;

			ResetControl();
		}
		protected override void OnAfterReset()
		{
			base.OnAfterReset();

			txtBillDate.DateSelectorType = DateSelectorType.MonthDay;

			// Only till systems lock the shop to the current shop. Other systems leave the shop
			// picker and the dates open for the user.
			if (Global.SystemType == Global.SubSystemType.POS)
			{
				// Tag carries the warehouse id and Text the number. The name box is filled
				// directly here, so the shown name matches the fixed shop.
				this.txtWarehouseId.Tag = Global.Shop.WarehouseId;
				this.txtWarehouseId.Text = Global.Shop.WarehouseNo;
				this.txtWarehouseName.Text = Global.Shop.WarehouseName;
				txtWarehouseId.ReadOnly = txtWarehouseName.ReadOnly = true;

				// 加入日期权限控制
				if (Global.BizParamConfig.PosDatePurview > 0)
				{
					// Reached only when PosDatePurview is positive. With zero or less, the
					// selector stays enabled and its range is not set here.
					DateTime dtEnd = Global.Now.Date;
					// The range includes today. For example, a PosDatePurview of 7 gives today-6
					// through today, which is 7 days. Locking the selector stops tills from
					// widening the range.
					DateTime dtBegin = (Global.Now.Date).AddDays(-(Global.BizParamConfig.PosDatePurview - 1));
					txtBillDate.SetCustomDate(dtBegin, dtEnd);
					txtBillDate.Enabled = false;
				}

				// On tills the shop and dates are already fixed, so the report loads at once
				// without waiting for the user.
				Query();
			}
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

			// The order controls start hidden because the number tab is the first page selected.
			// The tab change handler shows them when the chart tab is chosen.
			lblOrderBy.Visible = cmbOrderBy.Visible = false;

			orderByDic.Add("AMT_D", "按金额降序排列");
			orderByDic.Add("AMT_A", "按金额升序排列");

			// The item handler is static and cached, so every instance of this form reuses one
			// delegate.
			cmbOrderBy.Bind(orderByDic, orderByItemHandler ?? (orderByItemHandler = new ComBoxEx.ComboBoxItemHandler<string, string>(
				delegate(KeyValuePair<string, string> pair, out object value, out string text)
				{
					value = pair.Key;
					text = pair.Value;
				})));

			// The handler is attached after Bind, so any selection change raised while the combo
			// is filled is not handled.
			cmbOrderBy.SelectedIndexChanged += new EventHandler(cmbOrderBy_SelectedIndexChanged);
		}

		#region 按钮相关

		[MethodProperty(MethodName = "查询", Sequence = 1.0)]
		private void Query()
		{
			// The base form builds the request. Only the action mode is set here.
			Sale009Request req = GetQueryRequest<Sale009Request>();
			req.ActionMode = Sale009Request.ActionType.Search;
			try
			{
				CommonTools.ShowWait("正在检索数据..");
				// The grid is emptied before the call, so a failed query leaves it blank rather
				// than showing stale rows.
				bindingSource.Clear();
				Response<MOD.ROSale009List> response = RPC.Rpc.Call<MOD.ROSale009List>(req);
				if (response.IsDone)
				{
					// lst is assigned before InitDrawing because Analyse reads the field, not the
					// response.
					lst = response.Value;
					bindingSource.DataSource = lst;
					InitDrawing();
				}
				else
				{
					// The wait box is closed before the error dialog so it cannot cover the
					// dialog. The finally block closing it again must tolerate a second close.
					CommonTools.CloseWait();
					CommonTools.ShowError(response.Exception);
				}
			}
			catch (Exception ex)
			{
				// If the call throws, the grid stays cleared and lst still holds the previous
				// result, so the chart keeps its old bars.
				CommonTools.ShowError(ex);
			}
			finally
			{
				CommonTools.CloseWait();
			}
		}

		[MethodProperty(MethodName = "保存数据交叉表布局", IsPrivilege = false, ParentItemName = "布局", Sequence = 805.0, Image = "Save")]
		private void SavePivotLayout()
		{
			SaveLayout(pivotGridControl1);
		}

		[MethodProperty(MethodName = "恢复数据交叉表布局", IsPrivilege = false, ParentItemName = "布局", Sequence = 805.0, Image = "Backward")]
		private void ToPivotDefaultLayout()
		{
			ToDefaultLayout(pivotGridControl1);
		}

		[MethodProperty(MethodName = "导出")]
		protected void Export()
		{
			DevExpress.XtraPivotGrid.PivotGridControl pg = pivotGridControl1;
			if (pg == null) return;
			UtilityControls.ControlUtil.ExportPivotGrid(Text, pg);
		}

		#endregion

		private void InitDrawing()
		{
			// Series[0] is the amount series and Series[1] is the quantity series, following the
			// order in SeriesSerializable. Both are cleared so a requery does not append to the
			// old bars.
			this.chartControl1.Series[0].Points.Clear();
			this.chartControl1.Series[1].Points.Clear();

			// Analyse refills amtDic and qtyDic from lst before any points are added, so the loops
			// below see only the current result.
			Analyse(this.lst);

			foreach (KeyValuePair<string, double> pair in amtDic)
			{
				// Each name becomes one point whose argument is the name and whose single value is
				// the total. Bar order comes from the series sort on that value, which the
				// designer sets to descending and the order combo can change, not from dictionary
				// order.
				DevExpress.XtraCharts.SeriesPoint point1 = new DevExpress.XtraCharts.SeriesPoint(pair.Key, new object[] { pair.Value });
				this.chartControl1.Series[0].Points.AddRange(new DevExpress.XtraCharts.SeriesPoint[] { point1});
			}

			foreach (KeyValuePair<string, double> pair in qtyDic)
			{
				DevExpress.XtraCharts.SeriesPoint point1 = new DevExpress.XtraCharts.SeriesPoint(pair.Key, new object[] { pair.Value });
				this.chartControl1.Series[1].Points.AddRange(new DevExpress.XtraCharts.SeriesPoint[] { point1 });
			}

		}
		

		private void Analyse(MOD.ROSale009List list)
		{
			qtyDic.Clear();
			amtDic.Clear();

			foreach (var info in list)
			{
				string key = info.EmpName;

				// A null name goes into the "未录入" bucket. An empty string is a different key and
				// gets its own bar.
				if (key == null)
				{
					key = "未录入";
				}

				// Repeated names are summed. For example, rows with Qty 2 and 3 for the same name
				// give one point of 5.
				if (!qtyDic.ContainsKey(key)) qtyDic.Add(key, info.Qty);
				else
				{
					qtyDic[key] = qtyDic[key] + info.Qty;
				}

				if (!amtDic.ContainsKey(key)) amtDic.Add(key, info.SaleAmount);
				else
				{
					amtDic[key] = amtDic[key] + info.SaleAmount;
				}
			}
		}

		/// <summary>
		/// If the selection dialog returns false, the previous name and Tag stay as they were.
		/// </summary>
		private void btEmpId_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			MOD.Employee emp = null;

			if (SelectData.SelectEmployeeForm.Get(out emp))
			{
				// Tag holds the employee name, not an id, so the filter matches on name.
				this.btEmpName.Tag = emp.EmpName;
				this.btEmpName.Text = emp.EmpName;
			}
		}

		private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
		{
			// Any page other than the number page counts as the chart page and shows the order
			// controls.
			if (e.Page.Equals(tabPageNum))
			{
				this.lblOrderBy.Visible = this.cmbOrderBy.Visible = false;
			}
			else
			{
				this.lblOrderBy.Visible = this.cmbOrderBy.Visible = true;
			}
		}

		private void cmbOrderBy_SelectedIndexChanged(object sender, EventArgs e)
		{
            DevExpress.XtraEditors.Controls.ImageComboBoxItem item = this.cmbOrderBy.SelectedItem as DevExpress.XtraEditors.Controls.ImageComboBoxItem;
			// Series are looked up by display name. These names must stay equal to the series
			// names set in InitializeComponent.
			if (item == null || item.Value == null) return;
			// Each case changes sorting on one series only, and the other series keeps its current
			// order. Values that match no case are ignored.
			switch (item.Value.ToString())
			{
				case "AMT_A":
					this.chartControl1.GetSeriesByName("金额").SeriesPointsSorting = SortingMode.Ascending;
					break;
				case "AMT_D":
					this.chartControl1.GetSeriesByName("金额").SeriesPointsSorting = SortingMode.Descending;
					break;
				case "QTY_A":
					this.chartControl1.GetSeriesByName("数量").SeriesPointsSorting = SortingMode.Descending;
					break;
				case "QTY_D":
					this.chartControl1.GetSeriesByName("数量").SeriesPointsSorting = SortingMode.Ascending;
					break;
			}
		}

		private void txtWarehouseId_WarehouseChanged(SelectData.WarehouseButtonEdit sender)
		{
			// Warehouse is null when the selection has been cleared.
			MOD.Warehouse wh = sender.Warehouse;

			if (wh != null)
			{
				this.txtWarehouseName.Text = wh.WarehouseName;
			}
			else
			{
				// Clearing the shop also clears its shown name, so the name cannot outlive the
				// selection.
				this.txtWarehouseName.Text = "";
			}
		}

		private void chkShowTotal_CheckedChanged(object sender, EventArgs e)
		{
			// Runs only when the box changes. The designer's default checked state is therefore
			// not pushed to the grid by this handler.
			GARTEDOR.CommonData.PivotHelper.ShowTotal(pivotGridControl1, chkShowTotal.Checked);
		}		
	}

}
