/*
 * Shows a daily retail trend screen: Query builds a date-range and shop filter, fetches a per-shop
 * list and a total list, and keeps both in fields. SetDataSource then points the shared
 * bindingSource at one of the two lists, depending on the summary checkbox. The line chart and the
 * pivot grid both read from that bindingSource, so a single swap refreshes both views. Chart
 * series are created per WarehouseName, with BillDate as the argument and Amt as the value, so
 * label visibility has to be reapplied after every rebind.
 */
namespace GARTEDOR.SalesUI.RetailAnalysis
{
    using DevExpress.Data;
    using DevExpress.Utils;
    using DevExpress.XtraCharts;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Mask;
    using DevExpress.XtraPivotGrid;
    using DevExpress.XtraTab;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using GARTEDOR.BaseUI;
    using GARTEDOR.CommonData;
    using GARTEDOR.MOD;
    using GARTEDOR.RPC.PROXY;
    using GARTEDOR.SelectData;
    using GARTEDOR.UtilityControls;
    using GARTEDOR.UtilityTools;

    [ModuleInfo(ModuleName="零售管理.零售分析.零售每日趋势", IsPop=false, Sequence=999.0, Image="报表", ModuleType=ModuleTypes.SalesRptForm), ToolbarSequence(Actions="查询,ESC:重置,|,导出")]
    public class ShopDayRetailReport : ListBaseForm
    {
        private GARTEDOR.UtilityControls.CheckEditEx chkLabel;
        private GARTEDOR.UtilityControls.CheckEditEx chkTotal;
        private IContainer components = null;
        private DevExpress.XtraCharts.ChartControl chartControl1;
        private PivotGridField fieldAmt;
        private PivotGridField fieldBillDate;
        private PivotGridField fieldQty;
        private PivotGridField fieldTagAmt;
        private PivotGridField fieldWarehouseName;
        /// <summary>
        /// Both lists start empty, so toggling the summary box before any query binds an empty list
        /// instead of null.
        /// </summary>
        private RpRetailShopDayList listForShop = new RpRetailShopDayList();
        private RpRetailShopDayList listForTotal = new RpRetailShopDayList();
        private StockQueryList list = new StockQueryList();
        private PanelControl panelControl1;
        private PivotGridControl pivotGridControl1;
        private LabelEx labelEx1;
        private LabelEx labelEx2;
        private DateSelector txtBillDate;
        private WarehouseButtonEdit txtWarehouseId;
        private TextEditEx txtWarehouseName;
        private XtraTabControl xtraTabControl1;
        private XtraTabPage xtraTabPage1;
        private XtraTabPage xtraTabPage2;

        public ShopDayRetailReport(object formParam)
        {
            this.InitializeComponent();
            base.FormParam = formParam as FormParam;
            // This replaces the SaleDate type that InitializeComponent assigns, so it must run
            // after that call.
            this.txtBillDate.DateSelectorType = DateSelectorType.SalesDate;
            // In store mode the shop filter is fixed to the logged-in shop and cannot be edited,
            // so Query always filters on that shop's number.
            if (Global.SystemType == Global.SubSystemType.StoreManage)
            {
                this.txtWarehouseId.Tag = Global.Shop.WarehouseId;
                this.txtWarehouseId.Text = Global.Shop.WarehouseNo;
                this.txtWarehouseName.Text = Global.Shop.WarehouseName;
                this.txtWarehouseId.ReadOnly = true;
            }
        }

        private void chkLabel_CheckedChanged(object sender, EventArgs e)
        {
            this.SetSeriesLabel(this.chartControl1, this.chkLabel.Checked);
        }

        private void chkShop_CheckedChanged(object sender, EventArgs e)
        {
            this.SetDataSource();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ShopDayRetailReport));
            DevExpress.XtraCharts.XYDiagram diagram = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.LineSeriesView view = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.XtraCharts.ChartTitle title = new DevExpress.XtraCharts.ChartTitle();
            this.txtBillDate = new DateSelector(this.components);
            this.labelEx2 = new LabelEx();
            this.labelEx1 = new LabelEx();
            this.txtWarehouseId = new WarehouseButtonEdit(this.components);
            this.txtWarehouseName = new TextEditEx();
            this.xtraTabControl1 = new XtraTabControl();
            this.xtraTabPage1 = new XtraTabPage();
            this.chartControl1 = new DevExpress.XtraCharts.ChartControl();
            this.panelControl1 = new PanelControl();
            this.chkLabel = new CheckEditEx(this.components);
            this.chkTotal = new CheckEditEx(this.components);
            this.xtraTabPage2 = new XtraTabPage();
            this.pivotGridControl1 = new PivotGridControl();
            this.fieldWarehouseName = new PivotGridField();
            this.fieldBillDate = new PivotGridField();
            this.fieldAmt = new PivotGridField();
            this.fieldQty = new PivotGridField();
            this.fieldTagAmt = new PivotGridField();
            ((ISupportInitialize) this.pnlBase).BeginInit();
            this.pnlBase.SuspendLayout();
            ((ISupportInitialize) this.pnlGrid).BeginInit();
            this.pnlGrid.SuspendLayout();
            ((ISupportInitialize) this.bindingSource).BeginInit();
            ((ISupportInitialize) this.lblTitle).BeginInit();
            this.txtBillDate.Properties.BeginInit();
            ((ISupportInitialize) this.txtWarehouseId.Properties).BeginInit();
            ((ISupportInitialize) this.txtWarehouseName.Properties).BeginInit();
            this.xtraTabControl1.BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((ISupportInitialize) this.chartControl1).BeginInit();
            ((ISupportInitialize) diagram).BeginInit();
            ((ISupportInitialize) view).BeginInit();
            ((ISupportInitialize) this.panelControl1).BeginInit();
            this.panelControl1.SuspendLayout();
            this.chkLabel.Properties.BeginInit();
            this.chkTotal.Properties.BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((ISupportInitialize) this.pivotGridControl1).BeginInit();
            base.SuspendLayout();
            this.gridStyleController.IsReadOnly = true;
            this.gridStyleController.ShowGroupPanel = true;
            this.pnlBase.Panel1.Controls.Add(this.txtWarehouseName);
            this.pnlBase.Panel1.Controls.Add(this.txtWarehouseId);
            this.pnlBase.Panel1.Controls.Add(this.txtBillDate);
            this.pnlBase.Panel1.Controls.Add(this.labelEx2);
            this.pnlBase.Panel1.Controls.Add(this.labelEx1);
            this.pnlBase.Size = new Size(0x3b2, 0x2f);
            this.pnlBase.SplitterPosition = 0x2f;
            this.pnlGrid.Controls.Add(this.xtraTabControl1);
            this.pnlGrid.Location = new Point(0, 0x7d);
            this.pnlGrid.Size = new Size(0x3b2, 0x157);
            this.bindingSource.DataSource = typeof(RpRetailShopDay);
            this.lblTitle.Caption = "零售每日分析";
            this.lblTitle.Location = new Point(0, 0x22);
            this.lblTitle.Size = new Size(0x3b2, 0x2c);
            this.ImageList16.ImageStream = (ImageListStreamer) resources.GetObject("ImageList16.ImageStream");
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
            this.ImageList16.Images.SetKeyName(0x10, "Name.png");
            this.txtBillDate.BeginDateFieldName = "StartDate";
            this.txtBillDate.DateSelectorType = DateSelectorType.SaleDate;
            this.txtBillDate.EditValue = "";
            this.txtBillDate.EndDateFieldName = "EndDate";
            this.txtBillDate.EnterMoveNextControl = true;
            this.txtBillDate.FoucusColor = SystemColors.Info;
            this.txtBillDate.IsDateNull = true;
            this.txtBillDate.Location = new Point(0x6b, 12);
            this.txtBillDate.Name = "txtBillDate";
            this.txtBillDate.Properties.Appearance.BackColor = Color.White;
            this.txtBillDate.Properties.Appearance.Options.UseBackColor = true;
            this.txtBillDate.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.txtBillDate.Properties.Mask.AutoComplete = AutoCompleteType.Optimistic;
            this.txtBillDate.Properties.Mask.EditMask = @"\d{2}\d{2}?年([1-9]|10|11|12)月(0?[1-9]|[12]\d|30|31)日 — \d{2}\d{2}?年([1-9]|10|11|12)月(0?[1-9]|[12]\d|30|31)日";
            this.txtBillDate.Properties.Mask.MaskType = MaskType.RegEx;
            this.txtBillDate.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtBillDate.ReadOnly = false;
            this.txtBillDate.Size = new Size(0xf3, 0x15);
            this.txtBillDate.TabIndex = 0;
            this.labelEx2.Location = new Point(0x1b, 12);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new Size(80, 0x15);
            this.labelEx2.TabIndex = 0x10;
            this.labelEx2.Text = "日期范围：";
            this.labelEx2.TextAlign = ContentAlignment.MiddleRight;
            this.labelEx1.Location = new Point(0x16b, 12);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new Size(60, 0x15);
            this.labelEx1.TabIndex = 0x17;
            this.labelEx1.Text = "店铺：";
            this.labelEx1.TextAlign = ContentAlignment.MiddleRight;
            this.txtWarehouseId.AlwaysShowButton = false;
            this.txtWarehouseId.EditValue = "";
            this.txtWarehouseId.Location = new Point(0x1a7, 12);
            this.txtWarehouseId.Name = "txtWarehouseId";
            this.txtWarehouseId.Properties.Appearance.BackColor = Color.White;
            this.txtWarehouseId.Properties.Appearance.Options.UseBackColor = true;
            this.txtWarehouseId.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.txtWarehouseId.Properties.MaxLength = 20;
            this.txtWarehouseId.ReadOnly = false;
            this.txtWarehouseId.Size = new Size(100, 0x15);
            this.txtWarehouseId.TabIndex = 1;
            this.txtWarehouseId.Tag = "";
            this.txtWarehouseId.Warehouse = null;
            this.txtWarehouseId.WarehouseType = GARTEDOR.SelectData.WarehouseType.Shop;
            this.txtWarehouseId.WarehouseChanged += new WarehouseButtonEdit.WarehouseChangedHandler(this.txtWarehouseId_WarehouseChanged);
            this.txtWarehouseName.Location = new Point(0x211, 12);
            this.txtWarehouseName.Name = "txtWarehouseName";
            this.txtWarehouseName.Properties.Appearance.BackColor = SystemColors.ButtonFace;
            this.txtWarehouseName.Properties.Appearance.ForeColor = SystemColors.ControlText;
            this.txtWarehouseName.Properties.Appearance.Options.UseBackColor = true;
            this.txtWarehouseName.Properties.Appearance.Options.UseForeColor = true;
            this.txtWarehouseName.Properties.ReadOnly = true;
            this.txtWarehouseName.ReadOnly = true;
            this.txtWarehouseName.Size = new Size(0xf2, 0x15);
            this.txtWarehouseName.TabIndex = 2;
            this.xtraTabControl1.Dock = DockStyle.Fill;
            this.xtraTabControl1.Location = new Point(2, 2);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new Size(0x3ae, 0x153);
            this.xtraTabControl1.TabIndex = 3;
            this.xtraTabControl1.TabPages.AddRange(new XtraTabPage[] { this.xtraTabPage1, this.xtraTabPage2 });
            this.xtraTabControl1.Text = "销售数据";
            this.xtraTabPage1.Controls.Add(this.chartControl1);
            this.xtraTabPage1.Controls.Add(this.panelControl1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new Size(0x3a5, 0x133);
            this.xtraTabPage1.Text = "每日销售趋势";
            this.chartControl1.DataSource = this.bindingSource;
            diagram.AxisX.Label.Angle = 0x13b;
            diagram.AxisX.Range.SideMarginsEnabled = true;
            diagram.AxisY.Range.SideMarginsEnabled = true;
            diagram.EnableZooming = true;
            diagram.EnableScrolling = true;
            this.chartControl1.Diagram = diagram;
            this.chartControl1.Dock = DockStyle.Fill;
            this.chartControl1.Location = new Point(0, 0x20);
            this.chartControl1.Name = "chartControl1";
            this.chartControl1.SeriesDataMember = "WarehouseName";
            this.chartControl1.SeriesSerializable = new Series[0];
            this.chartControl1.SeriesSorting = SortingMode.Ascending;
            this.chartControl1.SeriesTemplate.ArgumentDataMember = "BillDate";
            this.chartControl1.SeriesTemplate.SeriesPointsSortingKey = SeriesPointKey.Value_1;
            this.chartControl1.SeriesTemplate.View = view;
            this.chartControl1.SeriesTemplate.ValueDataMembersSerializable = "Amt";
            this.chartControl1.SeriesTemplate.PointOptionsTypeName = "PointOptions";
            this.chartControl1.Size = new Size(0x3a5, 0x113);
            this.chartControl1.TabIndex = 0;
            title.Text = "";
            this.chartControl1.Titles.AddRange(new ChartTitle[] { title });
            this.panelControl1.Controls.Add(this.chkLabel);
            this.panelControl1.Controls.Add(this.chkTotal);
            this.panelControl1.Dock = DockStyle.Top;
            this.panelControl1.Location = new Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new Size(0x3a5, 0x20);
            this.panelControl1.TabIndex = 1;
            this.chkLabel.DefaultChecked = true;
            this.chkLabel.EditValue = true;
            this.chkLabel.Location = new Point(0x66, 5);
            this.chkLabel.Name = "chkLabel";
            this.chkLabel.Properties.Appearance.BackColor = Color.Transparent;
            this.chkLabel.Properties.Appearance.Options.UseBackColor = true;
            this.chkLabel.Properties.Caption = "显示标签值";
            this.chkLabel.ReadOnly = false;
            this.chkLabel.Size = new Size(100, 0x13);
            this.chkLabel.TabIndex = 0x19;
            this.chkLabel.CheckedChanged += new EventHandler(this.chkLabel_CheckedChanged);
            this.chkTotal.DefaultChecked = true;
            this.chkTotal.EditValue = true;
            this.chkTotal.Location = new Point(7, 5);
            this.chkTotal.Name = "chkTotal";
            this.chkTotal.Properties.Appearance.BackColor = Color.Transparent;
            this.chkTotal.Properties.Appearance.Options.UseBackColor = true;
            this.chkTotal.Properties.Caption = "汇总";
            this.chkTotal.ReadOnly = false;
            this.chkTotal.Size = new Size(0x44, 0x13);
            this.chkTotal.TabIndex = 0x18;
            this.chkTotal.CheckedChanged += new EventHandler(this.chkShop_CheckedChanged);
            this.xtraTabPage2.Controls.Add(this.pivotGridControl1);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new Size(0x3a5, 0x133);
            this.xtraTabPage2.Text = "销售数据";
            this.pivotGridControl1.Cursor = Cursors.Default;
            this.pivotGridControl1.DataSource = this.bindingSource;
            this.pivotGridControl1.Dock = DockStyle.Fill;
            this.pivotGridControl1.Fields.AddRange(new PivotGridField[] { this.fieldWarehouseName, this.fieldBillDate, this.fieldAmt, this.fieldQty, this.fieldTagAmt });
            this.pivotGridControl1.Location = new Point(0, 0);
            this.pivotGridControl1.Name = "pivotGridControl1";
            this.pivotGridControl1.Size = new Size(0x3a5, 0x133);
            this.pivotGridControl1.TabIndex = 0;
            this.fieldWarehouseName.Area = PivotArea.RowArea;
            this.fieldWarehouseName.AreaIndex = 0;
            this.fieldWarehouseName.Caption = "店铺";
            this.fieldWarehouseName.FieldName = "WarehouseName";
            this.fieldWarehouseName.Name = "fieldWarehouseName";
            this.fieldBillDate.Area = PivotArea.ColumnArea;
            this.fieldBillDate.AreaIndex = 0;
            this.fieldBillDate.Caption = "日期";
            this.fieldBillDate.CellFormat.FormatString = "d";
            this.fieldBillDate.CellFormat.FormatType = FormatType.DateTime;
            this.fieldBillDate.FieldName = "BillDate";
            this.fieldBillDate.Name = "fieldBillDate";
            this.fieldBillDate.ValueFormat.FormatString = "d";
            this.fieldBillDate.ValueFormat.FormatType = FormatType.DateTime;
            this.fieldAmt.Area = PivotArea.DataArea;
            this.fieldAmt.AreaIndex = 0;
            this.fieldAmt.Caption = "零售额";
            this.fieldAmt.FieldName = "Amt";
            this.fieldAmt.Name = "fieldAmt";
            this.fieldQty.Area = PivotArea.FilterArea;
            this.fieldQty.AreaIndex = 1;
            this.fieldQty.Caption = "零售数量";
            this.fieldQty.FieldName = "Qty";
            this.fieldQty.Name = "fieldQty";
            this.fieldTagAmt.Area = PivotArea.FilterArea;
            this.fieldTagAmt.AreaIndex = 0;
            this.fieldTagAmt.Caption = "吊牌额";
            this.fieldTagAmt.FieldName = "TagAmt";
            this.fieldTagAmt.Name = "fieldTagAmt";
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x3b2, 0x1d4);
            base.Name = "ShopDayRetailReport";
            this.Text = "零售每日分析";
            base.Load += new EventHandler(this.ShopDayRetailReport_Load);
            ((ISupportInitialize) this.pnlBase).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((ISupportInitialize) this.pnlGrid).EndInit();
            this.pnlGrid.ResumeLayout(false);
            ((ISupportInitialize) this.bindingSource).EndInit();
            ((ISupportInitialize) this.lblTitle).EndInit();
            this.txtBillDate.Properties.EndInit();
            ((ISupportInitialize) this.txtWarehouseId.Properties).EndInit();
            ((ISupportInitialize) this.txtWarehouseName.Properties).EndInit();
            this.xtraTabControl1.EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((ISupportInitialize) diagram).EndInit();
            ((ISupportInitialize) view).EndInit();
            ((ISupportInitialize) this.chartControl1).EndInit();
            ((ISupportInitialize) this.panelControl1).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.chkLabel.Properties.EndInit();
            this.chkTotal.Properties.EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            ((ISupportInitialize) this.pivotGridControl1).EndInit();
            base.ResumeLayout(false);
        }

        [MethodProperty(MethodName="查询")]
        private void Query()
        {
            // The end bound is the end date's 23:59:59, so bills from any time on the last
            // selected day are included. Both bounds are formatted as yyyy-MM-dd plus a time and
            // passed as text.
            SqlBuilder where = SqlBuilder.And().Add(SqlBuilder.BetweenTime("m.bill_date", this.txtBillDate.BeginDate.ToString("yyyy-MM-dd") + " 00:00:00", this.txtBillDate.EndDate.ToString("yyyy-MM-dd") + " 23:59:59")).Add(SqlBuilder.Equal("w.warehouse_no", this.txtWarehouseId.Text));
            // When data permissions are on, an extra clause restricts the result to the warehouses
            // the current user may see.
            if (Global.BizParamConfig.IsUseDataPurview == 1)
            {
                where.Add(SqlBuilder.And(GARTEDOR.BLL.DataPurviewBO.getWarehouseSqlClause("w.WAREHOUSE_ID", Global.User)));
            }
            try
            {
                CommonTools.ShowWait("正在检索数据...");
                // Both calls use the same filter and differ only in the "0" or "1" argument. The
                // two results are kept so the summary toggle can switch views without querying
                // again.
                this.listForShop = RpRetailShopDayProxy.Select(Global.LoginInfo.CompInfo.ComId, "0", where.ToString());
                this.listForTotal = RpRetailShopDayProxy.Select(Global.LoginInfo.CompInfo.ComId, "1", where.ToString());
                this.SetDataSource();
            }
            catch (Exception ex)
            {
                CommonTools.CloseWait();
                CommonTools.ShowError(ex);
            }
            finally
            {
                CommonTools.CloseWait();
            }
        }

        [MethodProperty(MethodName="保存布局", IsPrivilege=false, ParentItemName="布局", Sequence=802.0, Image="Save")]
        private void SaveGridLayout()
        {
            // Only the pivot grid layout is saved; the chart has no layout handling here.
            base.SaveLayout(this.pivotGridControl1);
        }

        private void SetDataSource()
        {
            // Changing DataSource rebinds the chart and the pivot grid together, because both are
            // bound to bindingSource.
            if (this.chkTotal.Checked)
            {
                this.bindingSource.DataSource = this.listForTotal;
            }
            else
            {
                this.bindingSource.DataSource = this.listForShop;
            }
            // Series are regenerated from the new data, so label visibility has to be reapplied
            // after the rebind.
            this.SetSeriesLabel(this.chartControl1, this.chkLabel.Checked);
        }

        private void SetSeriesLabel(DevExpress.XtraCharts.ChartControl chart, bool visible)
        {
            // Visibility follows chkLabel.Checked for every series currently in the chart. Series
            // created by a later rebind are only covered when this method runs again.
            foreach (Series series in chart.Series)
            {
                if (this.chkLabel.Checked)
                {
                    series.Label.Visible = true;
                }
                else
                {
                    series.Label.Visible = false;
                }
            }
        }

        private void ShopDayRetailReport_Load(object sender, EventArgs e)
        {
        }

        [MethodProperty(MethodName="恢复布局", IsPrivilege=false, ParentItemName="布局", Sequence=804.0, Image="Backward")]
        private void ToGridDefaultLayout()
        {
            base.ToDefaultLayout(this.pivotGridControl1);
        }

        private void txtWarehouseId_WarehouseChanged(WarehouseButtonEdit sender)
        {
            Warehouse warehouse = sender.Warehouse;
            // A null warehouse clears the name box, keeping the displayed name in step with the
            // selection.
            if (warehouse != null)
            {
                this.txtWarehouseName.Text = warehouse.WarehouseName;
            }
            else
            {
                this.txtWarehouseName.Text = "";
            }
        }

        [MethodProperty(MethodName="导出CSV", Image="Export", ParentItemName="常用", ShowInToolbar=false, Sequence=998.0)]
        protected override void ExportCSV()
        {
        }

        [MethodProperty(MethodName="导出XLS", Image="Export", ParentItemName="常用", Sequence=997.0)]
        protected override void Export()
        {
            // Exports the pivot grid, titled with the form caption, not the chart.
            ControlUtil.ExportPivotGrid(this.Text, this.pivotGridControl1);
        }
    }
}
