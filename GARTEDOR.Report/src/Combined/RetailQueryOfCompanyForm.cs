/*
 * Runs a filtered retail query and shows the rows two ways: a flat detail grid (grdList) on the
 * first tab and a pivot summary (pivotGridControl1) on the second, both bound to the same
 * bindingSource. The picker buttons and combo boxes fill editor Text or Tag values, and Query
 * reads them to build a SQL condition string. Query passes that string to
 * FranchiseeRetailOfCompanyProxy.Select and assigns the result to bindingSource. Export, layout
 * and total-toggle actions then work on whichever control they target.
 */
namespace GARTEDOR.Report.Combined
{
    using DevExpress.Data;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraPivotGrid;
    using DevExpress.XtraTab;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using GARTEDOR.BaseUI;
    using GARTEDOR.BLL;
    using GARTEDOR.CommonData;
    using GARTEDOR.MOD;
    using GARTEDOR.RPC.PROXY;
    using GARTEDOR.SelectData;
    using GARTEDOR.UtilityControls;
    using GARTEDOR.UtilityTools;

    [ModuleInfo(ModuleName="报表统计.合并公司零售报表", RootModuleName="报表统计", Sequence=28.0, IsHR=false, Image="报表", ModuleType=ModuleTypes.List)]
    public class RetailQueryOfCompanyForm : ListBaseForm
    {
        /// <summary>
        /// Created in InitializeComponent and passed to the ButtonEditEx, DateSelector and
        /// CheckEditEx constructors, so Dispose releases those components through it.
        /// </summary>
        private IContainer components = null;
        private GridControl grdList;
        private GridView grdView;
        private GridView grdViewDetail;
        private GridColumn colQty;
        private GridColumn colAmount;
        private GridColumn colIoTypeNameOfType;
        private ButtonEditEx beGoodsNo;
        private LabelEx labelEx3;
        private GridColumn colComName;
        private GridColumn colGoodsNo;
        private GridColumn colGoodsName;
        private GridColumn colSizeValue;
        private GridColumn colColor;
        private GridColumn colProperty1;
        private GridColumn colProperty2;
        private GridColumn colProperty3;
        private GridColumn colQty1;
        private XtraTabControl xtraTabControl1;
        private XtraTabPage xtraTabPage1;
        private XtraTabPage xtraTabPage2;
        private PivotGridControl pivotGridControl1;
        private PivotGridField fieldComName;
        private PivotGridField fieldGoodsNo;
        private PivotGridField fieldGoodsName;
        private PivotGridField fieldSizeValue;
        private ColorPivotGridField fieldColor;
        private PivotGridField fieldProperty1;
        private PivotGridField fieldProperty2;
        private PivotGridField fieldProperty3;
        private PivotGridField fieldQty;
        private GridColumn colAmount1;
        private PivotGridField fieldAmount;
        private DateSelector txtBillDate;
        private LabelEx labelEx5;
        private ButtonEditEx beCompId;
        private LabelEx labelEx1;
        private GridColumn colHangPrice;
        private GridColumn colHangPriceAmt;
        private PivotGridField pivotGridField1;
        private PivotGridField pivotGridField2;
        private GridColumn colSeries;
        private GridColumn colYears;
        private PivotGridField fieldSeries;
        private PivotGridField fieldYears;
        private LabelEx labelEx2;
        private ButtonEditEx txtGoodsTypeId;
        private GridColumn colGoodsTypeName;
        private PivotGridField pivotGridField3;
        private ComBoxEx cmbSeries;
        private ComBoxEx cmbYears;
        private LabelEx labelEx6;
        private LabelEx labelEx4;
        private CheckEditEx chkShowTotal;
        private ColorLookUpEdit repositoryItemLookUpEdit1;
        private ComBoxEx cmbBrandId;
        private LabelEx labelEx8;

        public RetailQueryOfCompanyForm()
        {
            this.InitializeComponent();
            this.beGoodsNo.ButtonClick += new ButtonPressedEventHandler(this.beGoodsNo_ButtonClick);
            this.beCompId.ButtonClick += new ButtonPressedEventHandler(this.beCompId_ButtonClick);
            // Removing the handler before adding it leaves exactly one subscription, even if this
            // handler was already attached.
            this.txtGoodsTypeId.ButtonClick -= new ButtonPressedEventHandler(this.txtGoodsTypeId_ButtonClick);
            this.txtGoodsTypeId.ButtonClick += new ButtonPressedEventHandler(this.txtGoodsTypeId_ButtonClick);
        }

        /// <summary>
        /// A cancelled dialog leaves the editor unchanged. Query filters on Text (com_no), not on
        /// the ComId stored in Tag, so typed text is also honoured.
        /// </summary>
        private void beCompId_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            Company company;
            if (SelectCompForm.Get(out company))
            {
                this.beCompId.Tag = company.ComId;
                this.beCompId.Text = company.ComNo;
            }
        }

        /// <summary>
        /// Tag and Text both receive the goods number. Query reads Text, so a number typed by hand
        /// filters the same way as a picked one.
        /// </summary>
        private void beGoodsNo_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            Goods goods;
            if (SelectGoodsForm.Get(out goods))
            {
                this.beGoodsNo.Tag = goods.GoodsNo;
                this.beGoodsNo.Text = goods.GoodsNo;
            }
        }

        /// <summary>
        /// chkShowTotal starts checked (EditValue true), so pivot totals are shown until the user
        /// clears it.
        /// </summary>
        private void chkShowTotal_CheckedChanged(object sender, EventArgs e)
        {
            PivotHelper.ShowTotal(this.pivotGridControl1, this.chkShowTotal.Checked);
        }

        /// <summary>
        /// Acts on the pivot control, the same one that ToGridDefaultLayout restores.
        /// </summary>
        [MethodProperty(MethodName="保存布局(汇总)", IsPrivilege=false, ParentItemName="布局", Sequence=804.0, Image="Save")]
        private void SaveGridLayout()
        {
            base.SaveLayout(this.pivotGridControl1);
        }

        /// <summary>
        /// Acts on the detail grid, the same one that ToPivotDefaultLayout restores.
        /// </summary>
        [MethodProperty(MethodName="保存布局", IsPrivilege=false, ParentItemName="布局", Sequence=802.0, Image="Save")]
        private void SavePivotLayout()
        {
            base.SaveLayout(this.grdList);
        }

        [MethodProperty(MethodName="查询")]
        private void Query()
        {
            // A null combo value becomes an empty string before it reaches SqlBuilder.Like. The
            // goods-type condition uses the code kept in Tag rather than the displayed name. Dates
            // are widened to whole days: begin at 00:00:00 and end at 23:59:59, so a one-day range
            // covers that full day. OrEqual is added to the Equal builder itself, which keeps the
            // two bill_state_flag tests grouped as OP or NA.
            SqlBuilder childSqlBuilder = SqlBuilder.And().Add(SqlBuilder.Equal("pub_goods.goods_no", this.beGoodsNo.Text)).Add(SqlBuilder.Like("pub_goods.years", (this.cmbYears.EditValue == null) ? "" : this.cmbYears.EditValue.ToString())).Add(SqlBuilder.Like("pub_goods.series", (this.cmbSeries.EditValue == null) ? "" : this.cmbSeries.EditValue.ToString())).Add(SqlBuilder.Like("pub_goods.brand_id", (this.cmbBrandId.EditValue == null) ? "" : this.cmbBrandId.EditValue.ToString())).Add(SqlBuilder.Equal("pub_company.com_no", this.beCompId.Text)).Add(SqlBuilder.Left("pub_goods_type.code", this.txtGoodsTypeId.Tag as string)).Add(SqlBuilder.BetweenTime("sto_io.bill_date", this.txtBillDate.BeginDate.ToString("yyyy-MM-dd") + " 00:00:00", this.txtBillDate.EndDate.ToString("yyyy-MM-dd") + " 23:59:59")).Add(SqlBuilder.Equal("sto_io.bill_state_flag", "OP").Add(SqlBuilder.OrEqual("sto_io.bill_state_flag", "NA")));
            // When data purview is on, rows must match the user's company clause or warehouse
            // clause. Either one is enough, because the two are joined with " or " inside a single
            // And.
            if (Global.BizParamConfig.IsUseDataPurview == 1)
            {
                childSqlBuilder.Add(SqlBuilder.And(DataPurviewBO.getCompanySqlClause("sto_io.company_id", Global.User) + " or " + DataPurviewBO.getWarehouseSqlClause("sto_io.warehouse_id", Global.User, false)));
            }
            try
            {
                // Both views are bound to bindingSource, so this one assignment refreshes the
                // detail grid and the pivot together. If the call throws, the error is shown and
                // the previous data stays in place.
                this.bindingSource.DataSource = FranchiseeRetailOfCompanyProxy.Select(Global.User.ComId, 1, childSqlBuilder.ToString());
            }
            catch (Exception exception)
            {
                CommonTools.ShowError(exception);
            }
        }

        [MethodProperty(MethodName="导出CSV", Image="Export", ParentItemName="常用", Sequence=998.0)]
        protected override void ExportCSV()
        {
            try
            {
                // gridStyleController.Grid is set to grdList in InitializeComponent, so CSV export
                // always takes the detail grid, whichever tab is selected.
                GridControl grid = base.gridStyleController.Grid;
                if (grid != null)
                {
                    ControlUtil.ExportGrid(base.Text, grid, ControlUtil.ExportDocumentType.CSV);
                }
            }
            catch (Exception exception)
            {
                CommonTools.ShowError(exception);
            }
        }

        [MethodProperty(MethodName="导出XLS", Image="Export", ParentItemName="常用", Sequence=997.0)]
        protected override void Export()
        {
            try
            {
                // Tab index 0 holds the detail grid. An ungrouped GridView goes through the OleDB
                // Excel export. A grouped view, or a main view that is not a GridView, uses
                // ControlUtil.ExportGrid. Any other tab exports the pivot.
                if (this.xtraTabControl1.SelectedTabPageIndex == 0)
                {
                    GridControl grid = base.gridStyleController.Grid;
                    if (grid == null)
                    {
                        return;
                    }
                    GridView defaultView = grid.DefaultView as GridView;
                    if ((defaultView != null) && (defaultView.GroupCount < 1))
                    {
                        ExportToExcelUtil.ExportToExcelOleDB(base.Text, defaultView);
                    }
                    else
                    {
                        ControlUtil.ExportGrid(base.Text, grid, ControlUtil.ExportDocumentType.Excel);
                    }
                }
                else
                {
                    ControlUtil.ExportPivotGrid(base.Text, this.pivotGridControl1);
                }
            }
            catch (Exception exception)
            {
                CommonTools.ShowError(exception);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Binds grdList and pivotGridControl1 to bindingSource, registers grdViewDetail in the
        /// grid's view collection alongside the main grdView, and makes the style controller's grid
        /// read-only. The inherited pnlGrid is hidden, and the tab control fills the remaining
        /// client area.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(RetailQueryOfCompanyForm));
            this.grdViewDetail = new GridView();
            this.colIoTypeNameOfType = new GridColumn();
            this.colQty = new GridColumn();
            this.colAmount = new GridColumn();
            this.grdList = new GridControl();
            this.grdView = new GridView();
            this.colComName = new GridColumn();
            this.colSeries = new GridColumn();
            this.colYears = new GridColumn();
            this.colGoodsNo = new GridColumn();
            this.colGoodsName = new GridColumn();
            this.colSizeValue = new GridColumn();
            this.colColor = new GridColumn();
            this.repositoryItemLookUpEdit1 = new ColorLookUpEdit();
            this.colProperty1 = new GridColumn();
            this.colProperty2 = new GridColumn();
            this.colProperty3 = new GridColumn();
            this.colQty1 = new GridColumn();
            this.colHangPrice = new GridColumn();
            this.colAmount1 = new GridColumn();
            this.colHangPriceAmt = new GridColumn();
            this.colGoodsTypeName = new GridColumn();
            this.beGoodsNo = new ButtonEditEx(this.components);
            this.labelEx3 = new LabelEx();
            this.xtraTabControl1 = new XtraTabControl();
            this.xtraTabPage1 = new XtraTabPage();
            this.xtraTabPage2 = new XtraTabPage();
            this.pivotGridControl1 = new PivotGridControl();
            this.fieldComName = new PivotGridField();
            this.fieldGoodsNo = new PivotGridField();
            this.fieldGoodsName = new PivotGridField();
            this.fieldSizeValue = new PivotGridField();
            this.fieldColor = new ColorPivotGridField();
            this.fieldProperty1 = new PivotGridField();
            this.fieldProperty2 = new PivotGridField();
            this.fieldProperty3 = new PivotGridField();
            this.fieldQty = new PivotGridField();
            this.fieldAmount = new PivotGridField();
            this.pivotGridField1 = new PivotGridField();
            this.pivotGridField2 = new PivotGridField();
            this.fieldSeries = new PivotGridField();
            this.fieldYears = new PivotGridField();
            this.pivotGridField3 = new PivotGridField();
            this.txtBillDate = new DateSelector(this.components);
            this.labelEx5 = new LabelEx();
            this.beCompId = new ButtonEditEx(this.components);
            this.labelEx1 = new LabelEx();
            this.labelEx2 = new LabelEx();
            this.txtGoodsTypeId = new ButtonEditEx(this.components);
            this.cmbSeries = new ComBoxEx();
            this.cmbYears = new ComBoxEx();
            this.labelEx6 = new LabelEx();
            this.labelEx4 = new LabelEx();
            this.chkShowTotal = new CheckEditEx(this.components);
            this.cmbBrandId = new ComBoxEx();
            this.labelEx8 = new LabelEx();
            this.pnlBase.BeginInit();
            this.pnlBase.SuspendLayout();
            this.pnlGrid.BeginInit();
            ((ISupportInitialize)this.bindingSource).BeginInit();
            this.lblTitle.BeginInit();
            this.grdViewDetail.BeginInit();
            this.grdList.BeginInit();
            this.grdView.BeginInit();
            this.repositoryItemLookUpEdit1.BeginInit();
            this.beGoodsNo.Properties.BeginInit();
            this.xtraTabControl1.BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            this.pivotGridControl1.BeginInit();
            this.txtBillDate.Properties.BeginInit();
            this.beCompId.Properties.BeginInit();
            this.txtGoodsTypeId.Properties.BeginInit();
            this.cmbSeries.Properties.BeginInit();
            this.cmbYears.Properties.BeginInit();
            this.chkShowTotal.Properties.BeginInit();
            this.cmbBrandId.Properties.BeginInit();
            base.SuspendLayout();
            this.gridStyleController.Grid = this.grdList;
            this.gridStyleController.IsReadOnly = true;
            this.gridStyleController.ShowGroupPanel = true;
            this.pnlBase.Panel1.Controls.Add(this.cmbBrandId);
            this.pnlBase.Panel1.Controls.Add(this.labelEx8);
            this.pnlBase.Panel1.Controls.Add(this.cmbSeries);
            this.pnlBase.Panel1.Controls.Add(this.chkShowTotal);
            this.pnlBase.Panel1.Controls.Add(this.cmbYears);
            this.pnlBase.Panel1.Controls.Add(this.labelEx6);
            this.pnlBase.Panel1.Controls.Add(this.labelEx4);
            this.pnlBase.Panel1.Controls.Add(this.labelEx2);
            this.pnlBase.Panel1.Controls.Add(this.txtGoodsTypeId);
            this.pnlBase.Panel1.Controls.Add(this.txtBillDate);
            this.pnlBase.Panel1.Controls.Add(this.labelEx1);
            this.pnlBase.Panel1.Controls.Add(this.labelEx5);
            this.pnlBase.Panel1.Controls.Add(this.beCompId);
            this.pnlBase.Panel1.Controls.Add(this.beGoodsNo);
            this.pnlBase.Panel1.Controls.Add(this.labelEx3);
            this.pnlBase.Size = new Size(0x4ca, 0x4f);
            this.pnlBase.SplitterPosition = 0x2f;
            this.pnlGrid.Dock = DockStyle.None;
            this.pnlGrid.Location = new Point(0xf1, 0x5b);
            this.pnlGrid.Size = new Size(0x29c, 40);
            this.pnlGrid.Visible = false;
            this.bindingSource.DataSource = typeof(FranchiseeRetailOfCompanyList);
            this.lblTitle.Caption = "合并公司零售报表";
            this.lblTitle.Location = new Point(0, 0x27);
            this.lblTitle.Size = new Size(0x4ca, 0x33);
            this.ImageList16.ImageStream = (ImageListStreamer)resources.GetObject("ImageList16.ImageStream");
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
            GridColumn[] columns = new GridColumn[] { this.colIoTypeNameOfType, this.colQty, this.colAmount };
            this.grdViewDetail.Columns.AddRange(columns);
            this.grdViewDetail.GridControl = this.grdList;
            this.grdViewDetail.Name = "grdViewDetail";
            this.grdViewDetail.NewItemRowText = "在这里增加新行，【向下键】确认录入内容";
            this.grdViewDetail.OptionsView.ColumnAutoWidth = false;
            this.grdViewDetail.OptionsView.ShowFooter = true;
            this.grdViewDetail.OptionsView.ShowGroupPanel = false;
            this.grdViewDetail.SortInfo.AddRange(new GridColumnSortInfo[] { new GridColumnSortInfo(this.colQty, ColumnSortOrder.Descending) });
            this.colIoTypeNameOfType.Caption = "业务类型";
            this.colIoTypeNameOfType.FieldName = "IoTypeNameOfType";
            this.colIoTypeNameOfType.Name = "colIoTypeNameOfType";
            this.colIoTypeNameOfType.OptionsColumn.ReadOnly = true;
            this.colIoTypeNameOfType.Visible = true;
            this.colIoTypeNameOfType.VisibleIndex = 0;
            this.colIoTypeNameOfType.Width = 110;
            this.colQty.Caption = "数量";
            this.colQty.FieldName = "Qty";
            this.colQty.Name = "colQty";
            this.colQty.OptionsColumn.ReadOnly = true;
            this.colQty.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(SummaryItemType.Sum) });
            this.colQty.Visible = true;
            this.colQty.VisibleIndex = 1;
            this.colQty.Width = 80;
            this.colAmount.Caption = "金额";
            this.colAmount.FieldName = "Amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.OptionsColumn.ReadOnly = true;
            this.colAmount.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(SummaryItemType.Sum) });
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 2;
            this.colAmount.Width = 80;
            this.grdList.DataMember = null;
            this.grdList.DataSource = this.bindingSource;
            this.grdList.Dock = DockStyle.Fill;
            this.grdList.EmbeddedNavigator.TextStringFormat = "第{0}行，共{1}行";
            this.grdList.Location = new Point(0, 0);
            this.grdList.MainView = this.grdView;
            this.grdList.Name = "grdList";
            this.grdList.RepositoryItems.AddRange(new RepositoryItem[] { this.repositoryItemLookUpEdit1 });
            this.grdList.Size = new Size(0x4c4, 0x19d);
            this.grdList.TabIndex = 15;
            this.grdList.ViewCollection.AddRange(new BaseView[] { this.grdView, this.grdViewDetail });
            this.grdView.Appearance.ColumnFilterButton.BackColor = Color.FromArgb(0xec, 0xe8, 0xc9);
            this.grdView.Appearance.ColumnFilterButton.BorderColor = Color.FromArgb(0xec, 0xe8, 0xc9);
            this.grdView.Appearance.ColumnFilterButton.ForeColor = Color.Black;
            this.grdView.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.grdView.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.grdView.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.grdView.Appearance.ColumnFilterButtonActive.BackColor = Color.FromArgb(0xdd, 0xe7, 0xea);
            this.grdView.Appearance.ColumnFilterButtonActive.BorderColor = Color.FromArgb(0xdd, 0xe7, 0xea);
            this.grdView.Appearance.ColumnFilterButtonActive.ForeColor = Color.Black;
            this.grdView.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.grdView.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.grdView.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.grdView.Appearance.Empty.BackColor = Color.FromArgb(0xec, 0xe8, 0xc9);
            this.grdView.Appearance.Empty.BackColor2 = Color.White;
            this.grdView.Appearance.Empty.Options.UseBackColor = true;
            this.grdView.Appearance.EvenRow.BackColor = Color.FromArgb(0xdd, 0xe7, 0xea);
            this.grdView.Appearance.EvenRow.BorderColor = Color.FromArgb(0xdd, 0xe7, 0xea);
            this.grdView.Appearance.EvenRow.ForeColor = Color.Black;
            this.grdView.Appearance.EvenRow.Options.UseBackColor = true;
            this.grdView.Appearance.EvenRow.Options.UseBorderColor = true;
            this.grdView.Appearance.EvenRow.Options.UseForeColor = true;
            this.grdView.Appearance.FilterCloseButton.BackColor = Color.FromArgb(0xd8, 0xd1, 0xb3);
            this.grdView.Appearance.FilterCloseButton.BorderColor = Color.FromArgb(0xd8, 0xd1, 0xb3);
            this.grdView.Appearance.FilterCloseButton.ForeColor = Color.Black;
            this.grdView.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.grdView.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.grdView.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.grdView.Appearance.FilterPanel.BackColor = Color.FromArgb(0xec, 0xe8, 0xc9);
            this.grdView.Appearance.FilterPanel.BackColor2 = Color.White;
            this.grdView.Appearance.FilterPanel.ForeColor = Color.Black;
            this.grdView.Appearance.FilterPanel.Options.UseBackColor = true;
            this.grdView.Appearance.FilterPanel.Options.UseForeColor = true;
            this.grdView.Appearance.FixedLine.BackColor = Color.FromArgb(0x7a, 0x72, 0x71);
            this.grdView.Appearance.FixedLine.Options.UseBackColor = true;
            this.grdView.Appearance.FocusedCell.BackColor = Color.White;
            this.grdView.Appearance.FocusedCell.ForeColor = Color.Black;
            this.grdView.Appearance.FocusedCell.Options.UseBackColor = true;
            this.grdView.Appearance.FocusedCell.Options.UseForeColor = true;
            this.grdView.Appearance.FocusedRow.BackColor = Color.FromArgb(200, 0xc0, 0x9d);
            this.grdView.Appearance.FocusedRow.BorderColor = Color.FromArgb(0xe2, 0xdb, 0xbc);
            this.grdView.Appearance.FocusedRow.ForeColor = Color.Black;
            this.grdView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.grdView.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.grdView.Appearance.FocusedRow.Options.UseForeColor = true;
            this.grdView.Appearance.FooterPanel.BackColor = Color.FromArgb(0xd8, 0xd1, 170);
            this.grdView.Appearance.FooterPanel.BorderColor = Color.FromArgb(0xd8, 0xd1, 170);
            this.grdView.Appearance.FooterPanel.ForeColor = Color.Black;
            this.grdView.Appearance.FooterPanel.Options.UseBackColor = true;
            this.grdView.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.grdView.Appearance.FooterPanel.Options.UseForeColor = true;
            this.grdView.Appearance.GroupButton.BackColor = Color.FromArgb(0xd8, 0xd1, 0xb3);
            this.grdView.Appearance.GroupButton.BorderColor = Color.FromArgb(0xd8, 0xd1, 0xb3);
            this.grdView.Appearance.GroupButton.Options.UseBackColor = true;
            this.grdView.Appearance.GroupButton.Options.UseBorderColor = true;
            this.grdView.Appearance.GroupFooter.BackColor = Color.FromArgb(0xec, 0xe8, 0xc9);
            this.grdView.Appearance.GroupFooter.BorderColor = Color.FromArgb(0xec, 0xe8, 0xc9);
            this.grdView.Appearance.GroupFooter.ForeColor = Color.Black;
            this.grdView.Appearance.GroupFooter.Options.UseBackColor = true;
            this.grdView.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.grdView.Appearance.GroupFooter.Options.UseForeColor = true;
            this.grdView.Appearance.GroupPanel.BackColor = Color.FromArgb(0xf6, 0xf2, 0xd5);
            this.grdView.Appearance.GroupPanel.BackColor2 = Color.White;
            this.grdView.Appearance.GroupPanel.ForeColor = Color.Black;
            this.grdView.Appearance.GroupPanel.Options.UseBackColor = true;
            this.grdView.Appearance.GroupPanel.Options.UseForeColor = true;
            this.grdView.Appearance.GroupRow.BackColor = Color.FromArgb(0xec, 0xe8, 0xc9);
            this.grdView.Appearance.GroupRow.BorderColor = Color.FromArgb(0xec, 0xe8, 0xc9);
            this.grdView.Appearance.GroupRow.ForeColor = Color.Black;
            this.grdView.Appearance.GroupRow.Options.UseBackColor = true;
            this.grdView.Appearance.GroupRow.Options.UseBorderColor = true;
            this.grdView.Appearance.GroupRow.Options.UseForeColor = true;
            this.grdView.Appearance.HeaderPanel.BackColor = Color.FromArgb(0xd8, 0xd1, 170);
            this.grdView.Appearance.HeaderPanel.BorderColor = Color.FromArgb(0xd8, 0xd1, 170);
            this.grdView.Appearance.HeaderPanel.ForeColor = Color.Black;
            this.grdView.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.grdView.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.grdView.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.grdView.Appearance.HideSelectionRow.BackColor = Color.FromArgb(0xed, 230, 0xcb);
            this.grdView.Appearance.HideSelectionRow.BorderColor = Color.FromArgb(0xed, 230, 0xcb);
            this.grdView.Appearance.HideSelectionRow.ForeColor = Color.Black;
            this.grdView.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdView.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdView.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdView.Appearance.HorzLine.BackColor = Color.FromArgb(0xd8, 0xd1, 170);
            this.grdView.Appearance.HorzLine.Options.UseBackColor = true;
            this.grdView.Appearance.OddRow.BackColor = Color.FromArgb(0xf2, 0xf4, 0xec);
            this.grdView.Appearance.OddRow.BorderColor = Color.FromArgb(0xf2, 0xf4, 0xec);
            this.grdView.Appearance.OddRow.ForeColor = Color.Black;
            this.grdView.Appearance.OddRow.Options.UseBackColor = true;
            this.grdView.Appearance.OddRow.Options.UseBorderColor = true;
            this.grdView.Appearance.OddRow.Options.UseForeColor = true;
            this.grdView.Appearance.Preview.BackColor = Color.FromArgb(0xfb, 0xfc, 0xf7);
            this.grdView.Appearance.Preview.Font = new Font("Tahoma", 7.5f);
            this.grdView.Appearance.Preview.ForeColor = Color.FromArgb(0x94, 0x94, 0x94);
            this.grdView.Appearance.Preview.Options.UseBackColor = true;
            this.grdView.Appearance.Preview.Options.UseFont = true;
            this.grdView.Appearance.Preview.Options.UseForeColor = true;
            this.grdView.Appearance.Row.BackColor = Color.FromArgb(0xf2, 0xf4, 0xec);
            this.grdView.Appearance.Row.ForeColor = Color.Black;
            this.grdView.Appearance.Row.Options.UseBackColor = true;
            this.grdView.Appearance.Row.Options.UseForeColor = true;
            this.grdView.Appearance.RowSeparator.BackColor = Color.FromArgb(0xec, 0xe8, 0xc9);
            this.grdView.Appearance.RowSeparator.BackColor2 = Color.White;
            this.grdView.Appearance.RowSeparator.Options.UseBackColor = true;
            this.grdView.Appearance.SelectedRow.BackColor = Color.FromArgb(0xdd, 0xd7, 0xbc);
            this.grdView.Appearance.SelectedRow.BorderColor = Color.FromArgb(0xed, 230, 0xcb);
            this.grdView.Appearance.SelectedRow.ForeColor = Color.Black;
            this.grdView.Appearance.SelectedRow.Options.UseBackColor = true;
            this.grdView.Appearance.SelectedRow.Options.UseBorderColor = true;
            this.grdView.Appearance.SelectedRow.Options.UseForeColor = true;
            this.grdView.Appearance.TopNewRow.BackColor = Color.White;
            this.grdView.Appearance.TopNewRow.Options.UseBackColor = true;
            this.grdView.Appearance.VertLine.BackColor = Color.FromArgb(0xd8, 0xd1, 170);
            this.grdView.Appearance.VertLine.Options.UseBackColor = true;
            GridColumn[] gridColumns = new GridColumn[] { this.colComName, this.colSeries, this.colYears, this.colGoodsNo, this.colGoodsName, this.colSizeValue, this.colColor, this.colProperty1, this.colProperty2, this.colProperty3, this.colQty1, this.colHangPrice, this.colAmount1, this.colHangPriceAmt, this.colGoodsTypeName };
            this.grdView.Columns.AddRange(gridColumns);
            this.grdView.CustomizationFormBounds = new Rectangle(0x139, -61, 200, 450);
            this.grdView.GridControl = this.grdList;
            this.grdView.IndicatorWidth = 0x2a;
            this.grdView.Name = "grdView";
            this.grdView.NewItemRowText = "在这里增加新行，【向下键】确认录入内容";
            this.grdView.OptionsNavigation.AutoFocusNewRow = true;
            this.grdView.OptionsNavigation.EnterMoveNextColumn = true;
            this.grdView.OptionsView.ColumnAutoWidth = false;
            this.grdView.OptionsView.EnableAppearanceEvenRow = true;
            this.grdView.OptionsView.EnableAppearanceOddRow = true;
            this.grdView.OptionsView.ShowFooter = true;
            this.colComName.Caption = "公司";
            this.colComName.FieldName = "ComName";
            this.colComName.Name = "colComName";
            this.colComName.OptionsColumn.ReadOnly = true;
            this.colComName.Visible = true;
            this.colComName.VisibleIndex = 0;
            this.colComName.Width = 0x57;
            this.colSeries.Caption = "系列";
            this.colSeries.FieldName = "Series";
            this.colSeries.Name = "colSeries";
            this.colSeries.OptionsColumn.ReadOnly = true;
            this.colSeries.Visible = true;
            this.colSeries.VisibleIndex = 1;
            this.colSeries.Width = 110;
            this.colYears.Caption = "年份";
            this.colYears.FieldName = "Years";
            this.colYears.Name = "colYears";
            this.colYears.OptionsColumn.ReadOnly = true;
            this.colYears.Visible = true;
            this.colYears.VisibleIndex = 2;
            this.colYears.Width = 110;
            this.colGoodsNo.Caption = "商品编号";
            this.colGoodsNo.FieldName = "GoodsNo";
            this.colGoodsNo.Name = "colGoodsNo";
            this.colGoodsNo.OptionsColumn.ReadOnly = true;
            this.colGoodsNo.Visible = true;
            this.colGoodsNo.VisibleIndex = 3;
            this.colGoodsNo.Width = 0x5e;
            this.colGoodsName.Caption = "商品名称";
            this.colGoodsName.FieldName = "GoodsName";
            this.colGoodsName.Name = "colGoodsName";
            this.colGoodsName.OptionsColumn.ReadOnly = true;
            this.colGoodsName.Visible = true;
            this.colGoodsName.VisibleIndex = 4;
            this.colGoodsName.Width = 0x61;
            this.colSizeValue.Caption = "尺码";
            this.colSizeValue.FieldName = "SizeValue";
            this.colSizeValue.Name = "colSizeValue";
            this.colSizeValue.OptionsColumn.ReadOnly = true;
            this.colSizeValue.Visible = true;
            this.colSizeValue.VisibleIndex = 5;
            this.colSizeValue.Width = 0x39;
            this.colColor.Caption = "颜色";
            this.colColor.ColumnEdit = this.repositoryItemLookUpEdit1;
            this.colColor.FieldName = "Color";
            this.colColor.Name = "colColor";
            this.colColor.OptionsColumn.ReadOnly = true;
            this.colColor.Visible = true;
            this.colColor.VisibleIndex = 6;
            this.colColor.Width = 50;
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            EditorButton[] buttons = new EditorButton[] { new EditorButton(ButtonPredefines.Combo) };
            this.repositoryItemLookUpEdit1.Buttons.AddRange(buttons);
            this.repositoryItemLookUpEdit1.DisplayMember = "Color";
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            this.repositoryItemLookUpEdit1.NullText = "";
            this.repositoryItemLookUpEdit1.ValueMember = "ColorId";
            this.colProperty1.Caption = "Property1";
            this.colProperty1.FieldName = "Property1";
            this.colProperty1.Name = "colProperty1";
            this.colProperty1.OptionsColumn.ReadOnly = true;
            this.colProperty1.Visible = true;
            this.colProperty1.VisibleIndex = 7;
            this.colProperty1.Width = 60;
            this.colProperty2.Caption = "Property2";
            this.colProperty2.FieldName = "Property2";
            this.colProperty2.Name = "colProperty2";
            this.colProperty2.OptionsColumn.ReadOnly = true;
            this.colProperty2.Visible = true;
            this.colProperty2.VisibleIndex = 8;
            this.colProperty2.Width = 0x34;
            this.colProperty3.Caption = "Property3";
            this.colProperty3.FieldName = "Property3";
            this.colProperty3.Name = "colProperty3";
            this.colProperty3.OptionsColumn.ReadOnly = true;
            this.colProperty3.Visible = true;
            this.colProperty3.VisibleIndex = 9;
            this.colProperty3.Width = 0x36;
            this.colQty1.Caption = "零售数量";
            this.colQty1.FieldName = "Qty";
            this.colQty1.Name = "colQty1";
            this.colQty1.OptionsColumn.ReadOnly = true;
            this.colQty1.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(SummaryItemType.Sum, "Qty", "{0:n0}") });
            this.colQty1.Visible = true;
            this.colQty1.VisibleIndex = 10;
            this.colHangPrice.Caption = "吊牌价";
            this.colHangPrice.FieldName = "HangPrice";
            this.colHangPrice.Name = "colHangPrice";
            this.colHangPrice.OptionsColumn.ReadOnly = true;
            this.colHangPrice.Visible = true;
            this.colHangPrice.VisibleIndex = 12;
            this.colAmount1.Caption = "零售金额";
            this.colAmount1.FieldName = "Amount";
            this.colAmount1.Name = "colAmount1";
            this.colAmount1.OptionsColumn.ReadOnly = true;
            this.colAmount1.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(SummaryItemType.Sum, "Amount", "{0:c2}") });
            this.colAmount1.Visible = true;
            this.colAmount1.VisibleIndex = 11;
            this.colAmount1.Width = 0x54;
            this.colHangPriceAmt.Caption = "吊牌金额";
            this.colHangPriceAmt.FieldName = "HangPriceAmt";
            this.colHangPriceAmt.Name = "colHangPriceAmt";
            this.colHangPriceAmt.OptionsColumn.ReadOnly = true;
            this.colHangPriceAmt.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(SummaryItemType.Sum, "HangPriceAmt", "{0:c2}") });
            this.colHangPriceAmt.Visible = true;
            this.colHangPriceAmt.VisibleIndex = 13;
            this.colGoodsTypeName.Caption = "商品类型";
            this.colGoodsTypeName.FieldName = "GoodsTypeName";
            this.colGoodsTypeName.Name = "colGoodsTypeName";
            this.colGoodsTypeName.OptionsColumn.ReadOnly = true;
            this.colGoodsTypeName.Visible = true;
            this.colGoodsTypeName.VisibleIndex = 14;
            this.beGoodsNo.AlwaysShowButton = false;
            this.beGoodsNo.EnterMoveNextControl = true;
            this.beGoodsNo.Location = new Point(0x7e, 0x29);
            this.beGoodsNo.Name = "beGoodsNo";
            this.beGoodsNo.Properties.Appearance.BackColor = Color.White;
            this.beGoodsNo.Properties.Appearance.Options.UseBackColor = true;
            EditorButton[] buttonArray2 = new EditorButton[] { new EditorButton() };
            this.beGoodsNo.Properties.Buttons.AddRange(buttonArray2);
            this.beGoodsNo.ReadOnly = false;
            this.beGoodsNo.Size = new Size(0x75, 0x15);
            this.beGoodsNo.TabIndex = 5;
            this.labelEx3.Location = new Point(0x23, 0x29);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new Size(0x57, 0x18);
            this.labelEx3.TabIndex = 4;
            this.labelEx3.Text = "商品编号：";
            this.labelEx3.TextAlign = ContentAlignment.MiddleRight;
            this.xtraTabControl1.Dock = DockStyle.Fill;
            this.xtraTabControl1.Location = new Point(0, 0xa9);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new Size(0x4ca, 0x1b8);
            this.xtraTabControl1.TabIndex = 2;
            this.xtraTabControl1.TabPages.AddRange(new XtraTabPage[] { this.xtraTabPage1, this.xtraTabPage2 });
            this.xtraTabPage1.Controls.Add(this.grdList);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new Size(0x4c4, 0x19d);
            this.xtraTabPage1.Text = "明细数据";
            this.xtraTabPage2.Controls.Add(this.pivotGridControl1);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new Size(0x4c4, 0x19c);
            this.xtraTabPage2.Text = "汇总数据";
            this.pivotGridControl1.Cursor = Cursors.Default;
            this.pivotGridControl1.DataSource = this.bindingSource;
            this.pivotGridControl1.Dock = DockStyle.Fill;
            this.pivotGridControl1.Fields.AddRange(new PivotGridField[] { this.fieldComName, this.fieldGoodsNo, this.fieldGoodsName, this.fieldSizeValue, this.fieldColor, this.fieldProperty1, this.fieldProperty2, this.fieldProperty3, this.fieldQty, this.fieldAmount, this.pivotGridField1, this.pivotGridField2, this.fieldSeries, this.fieldYears, this.pivotGridField3 });
            this.pivotGridControl1.Location = new Point(0, 0);
            this.pivotGridControl1.Name = "pivotGridControl1";
            this.pivotGridControl1.OptionsDataField.Area = PivotDataArea.ColumnArea;
            this.pivotGridControl1.OptionsDataField.AreaIndex = 0;
            this.pivotGridControl1.Size = new Size(0x4c4, 0x19c);
            this.pivotGridControl1.TabIndex = 0;
            this.fieldComName.Area = PivotArea.RowArea;
            this.fieldComName.AreaIndex = 0;
            this.fieldComName.Caption = "公司";
            this.fieldComName.FieldName = "ComName";
            this.fieldComName.Name = "fieldComName";
            this.fieldGoodsNo.Area = PivotArea.RowArea;
            this.fieldGoodsNo.AreaIndex = 3;
            this.fieldGoodsNo.Caption = "商品编号";
            this.fieldGoodsNo.FieldName = "GoodsNo";
            this.fieldGoodsNo.Name = "fieldGoodsNo";
            this.fieldGoodsName.Area = PivotArea.RowArea;
            this.fieldGoodsName.AreaIndex = 4;
            this.fieldGoodsName.Caption = "商品名称";
            this.fieldGoodsName.FieldName = "GoodsName";
            this.fieldGoodsName.Name = "fieldGoodsName";
            this.fieldSizeValue.AreaIndex = 0;
            this.fieldSizeValue.Caption = "尺码";
            this.fieldSizeValue.FieldName = "SizeValue";
            this.fieldSizeValue.Name = "fieldSizeValue";
            this.fieldColor.AreaIndex = 1;
            this.fieldColor.Caption = "颜色";
            this.fieldColor.FieldName = "Color";
            this.fieldColor.Name = "fieldColor";
            this.fieldProperty1.AreaIndex = 2;
            this.fieldProperty1.Caption = "Property1";
            this.fieldProperty1.FieldName = "Property1";
            this.fieldProperty1.Name = "fieldProperty1";
            this.fieldProperty2.AreaIndex = 3;
            this.fieldProperty2.Caption = "Property2";
            this.fieldProperty2.FieldName = "Property2";
            this.fieldProperty2.Name = "fieldProperty2";
            this.fieldProperty3.AreaIndex = 4;
            this.fieldProperty3.Caption = "Property3";
            this.fieldProperty3.FieldName = "Property3";
            this.fieldProperty3.Name = "fieldProperty3";
            this.fieldQty.Area = PivotArea.DataArea;
            this.fieldQty.AreaIndex = 0;
            this.fieldQty.Caption = "零售数量";
            this.fieldQty.FieldName = "Qty";
            this.fieldQty.Name = "fieldQty";
            this.fieldAmount.Area = PivotArea.DataArea;
            this.fieldAmount.AreaIndex = 1;
            this.fieldAmount.Caption = "零售金额";
            this.fieldAmount.FieldName = "Amount";
            this.fieldAmount.Name = "fieldAmount";
            this.pivotGridField1.Area = PivotArea.RowArea;
            this.pivotGridField1.AreaIndex = 5;
            this.pivotGridField1.Caption = "吊牌价";
            this.pivotGridField1.FieldName = "HangPrice";
            this.pivotGridField1.Name = "pivotGridField1";
            this.pivotGridField2.Area = PivotArea.DataArea;
            this.pivotGridField2.AreaIndex = 2;
            this.pivotGridField2.Caption = "吊牌金额";
            this.pivotGridField2.FieldName = "HangPriceAmt";
            this.pivotGridField2.Name = "pivotGridField2";
            this.fieldSeries.Area = PivotArea.RowArea;
            this.fieldSeries.AreaIndex = 1;
            this.fieldSeries.Caption = "系列";
            this.fieldSeries.FieldName = "Series";
            this.fieldSeries.Name = "fieldSeries";
            this.fieldSeries.Width = 110;
            this.fieldYears.Area = PivotArea.RowArea;
            this.fieldYears.AreaIndex = 2;
            this.fieldYears.Caption = "年份";
            this.fieldYears.FieldName = "Years";
            this.fieldYears.Name = "fieldYears";
            this.fieldYears.Width = 110;
            this.pivotGridField3.AreaIndex = 5;
            this.pivotGridField3.Caption = "商品类型";
            this.pivotGridField3.FieldName = "GoodsTypeName";
            this.pivotGridField3.Name = "pivotGridField3";
            this.txtBillDate.BeginDateFieldName = "Begintime";
            this.txtBillDate.DateSelectorType = DateSelectorType.ThisMonth;
            this.txtBillDate.EditValue = "";
            this.txtBillDate.EndDateFieldName = "EndTime";
            this.txtBillDate.FoucusColor = SystemColors.Info;
            this.txtBillDate.IsDateNull = true;
            this.txtBillDate.Location = new Point(0x7e, 9);
            this.txtBillDate.Name = "txtBillDate";
            this.txtBillDate.Properties.Appearance.BackColor = Color.White;
            this.txtBillDate.Properties.Appearance.Options.UseBackColor = true;
            EditorButton[] buttonArray3 = new EditorButton[] { new EditorButton(ButtonPredefines.Combo) };
            this.txtBillDate.Properties.Buttons.AddRange(buttonArray3);
            this.txtBillDate.ReadOnly = false;
            this.txtBillDate.Size = new Size(0x14c, 0x15);
            this.txtBillDate.TabIndex = 1;
            this.labelEx5.Location = new Point(9, 9);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new Size(110, 0x18);
            this.labelEx5.TabIndex = 0;
            this.labelEx5.Text = "日期范围：";
            this.labelEx5.TextAlign = ContentAlignment.MiddleRight;
            this.beCompId.AlwaysShowButton = false;
            this.beCompId.EnterMoveNextControl = true;
            this.beCompId.Location = new Point(0x233, 9);
            this.beCompId.Name = "beCompId";
            this.beCompId.Properties.Appearance.BackColor = Color.White;
            this.beCompId.Properties.Appearance.Options.UseBackColor = true;
            EditorButton[] buttonArray4 = new EditorButton[] { new EditorButton() };
            this.beCompId.Properties.Buttons.AddRange(buttonArray4);
            this.beCompId.ReadOnly = false;
            this.beCompId.Size = new Size(0x75, 0x15);
            this.beCompId.TabIndex = 3;
            this.labelEx1.Location = new Point(0x1d8, 9);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new Size(0x57, 0x18);
            this.labelEx1.TabIndex = 2;
            this.labelEx1.Text = "加盟商：";
            this.labelEx1.TextAlign = ContentAlignment.MiddleRight;
            this.labelEx2.Location = new Point(0x2af, 0x29);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new Size(0x65, 0x18);
            this.labelEx2.TabIndex = 0xc0;
            this.labelEx2.Text = "商品类型：";
            this.labelEx2.TextAlign = ContentAlignment.MiddleRight;
            this.txtGoodsTypeId.AlwaysShowButton = false;
            this.txtGoodsTypeId.EnterMoveNextControl = true;
            this.txtGoodsTypeId.Location = new Point(0x317, 0x29);
            this.txtGoodsTypeId.Name = "txtGoodsTypeId";
            this.txtGoodsTypeId.Properties.Appearance.BackColor = Color.White;
            this.txtGoodsTypeId.Properties.Appearance.ForeColor = SystemColors.ControlText;
            this.txtGoodsTypeId.Properties.Appearance.Options.UseBackColor = true;
            this.txtGoodsTypeId.Properties.Appearance.Options.UseForeColor = true;
            EditorButton[] buttonArray5 = new EditorButton[] { new EditorButton() };
            this.txtGoodsTypeId.Properties.Buttons.AddRange(buttonArray5);
            this.txtGoodsTypeId.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.txtGoodsTypeId.ReadOnly = false;
            this.txtGoodsTypeId.Size = new Size(0x75, 0x15);
            this.txtGoodsTypeId.TabIndex = 0xbf;
            this.cmbSeries.FoucusColor = SystemColors.Info;
            this.cmbSeries.Location = new Point(0x156, 0x29);
            this.cmbSeries.Name = "cmbSeries";
            this.cmbSeries.Properties.Appearance.BackColor = Color.White;
            this.cmbSeries.Properties.Appearance.Options.UseBackColor = true;
            EditorButton[] buttonArray6 = new EditorButton[] { new EditorButton(ButtonPredefines.Combo) };
            this.cmbSeries.Properties.Buttons.AddRange(buttonArray6);
            this.cmbSeries.ReadOnly = false;
            this.cmbSeries.Size = new Size(0x75, 0x15);
            this.cmbSeries.TabIndex = 0xce;
            this.cmbYears.FoucusColor = SystemColors.Info;
            this.cmbYears.Location = new Point(0x233, 0x29);
            this.cmbYears.Name = "cmbYears";
            this.cmbYears.Properties.Appearance.BackColor = Color.White;
            this.cmbYears.Properties.Appearance.Options.UseBackColor = true;
            EditorButton[] buttonArray7 = new EditorButton[] { new EditorButton(ButtonPredefines.Combo) };
            this.cmbYears.Properties.Buttons.AddRange(buttonArray7);
            this.cmbYears.ReadOnly = false;
            this.cmbYears.Size = new Size(0x75, 0x15);
            this.cmbYears.TabIndex = 0xcd;
            this.labelEx6.Location = new Point(0x1d7, 0x29);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.Size = new Size(0x55, 0x18);
            this.labelEx6.TabIndex = 0xcc;
            this.labelEx6.Text = "年份：";
            this.labelEx6.TextAlign = ContentAlignment.MiddleRight;
            this.labelEx4.Location = new Point(0xfe, 0x29);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new Size(0x55, 0x18);
            this.labelEx4.TabIndex = 0xcb;
            this.labelEx4.Text = "系列：";
            this.labelEx4.TextAlign = ContentAlignment.MiddleRight;
            this.chkShowTotal.DefaultChecked = true;
            this.chkShowTotal.EditValue = true;
            this.chkShowTotal.Location = new Point(0x3aa, 10);
            this.chkShowTotal.Name = "chkShowTotal";
            this.chkShowTotal.Properties.Appearance.BackColor = Color.Transparent;
            this.chkShowTotal.Properties.Appearance.Options.UseBackColor = true;
            this.chkShowTotal.Properties.Caption = "显示汇总报表的合计项";
            this.chkShowTotal.ReadOnly = false;
            this.chkShowTotal.Size = new Size(0x95, 0x13);
            this.chkShowTotal.TabIndex = 0xcf;
            this.chkShowTotal.CheckedChanged += new EventHandler(this.chkShowTotal_CheckedChanged);
            this.cmbBrandId.FoucusColor = SystemColors.Info;
            this.cmbBrandId.Location = new Point(0x317, 10);
            this.cmbBrandId.Name = "cmbBrandId";
            this.cmbBrandId.Properties.Appearance.BackColor = Color.White;
            this.cmbBrandId.Properties.Appearance.Options.UseBackColor = true;
            EditorButton[] buttonArray8 = new EditorButton[] { new EditorButton(ButtonPredefines.Combo) };
            this.cmbBrandId.Properties.Buttons.AddRange(buttonArray8);
            this.cmbBrandId.ReadOnly = false;
            this.cmbBrandId.Size = new Size(0x75, 0x15);
            this.cmbBrandId.TabIndex = 0xd1;
            this.labelEx8.Location = new Point(0x2bf, 9);
            this.labelEx8.Name = "labelEx8";
            this.labelEx8.Size = new Size(0x55, 0x18);
            this.labelEx8.TabIndex = 0xd0;
            this.labelEx8.Text = "品牌：";
            this.labelEx8.TextAlign = ContentAlignment.MiddleRight;
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.ClientSize = new Size(0x4ca, 0x261);
            base.Controls.Add(this.xtraTabControl1);
            base.Name = "RetailQueryOfCompanyForm";
            this.Text = "合并公司零售报表";
            base.Controls.SetChildIndex(this.pnlGrid, 0);
            base.Controls.SetChildIndex(this.lblTitle, 0);
            base.Controls.SetChildIndex(this.pnlBase, 0);
            base.Controls.SetChildIndex(this.xtraTabControl1, 0);
            this.pnlBase.EndInit();
            this.pnlBase.ResumeLayout(false);
            this.pnlGrid.EndInit();
            ((ISupportInitialize)this.bindingSource).EndInit();
            this.lblTitle.EndInit();
            this.grdViewDetail.EndInit();
            this.grdList.EndInit();
            this.grdView.EndInit();
            this.repositoryItemLookUpEdit1.EndInit();
            this.beGoodsNo.Properties.EndInit();
            this.xtraTabControl1.EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            this.pivotGridControl1.EndInit();
            this.txtBillDate.Properties.EndInit();
            this.beCompId.Properties.EndInit();
            this.txtGoodsTypeId.Properties.EndInit();
            this.cmbSeries.Properties.EndInit();
            this.cmbYears.Properties.EndInit();
            this.chkShowTotal.Properties.EndInit();
            this.cmbBrandId.Properties.EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Runs after base.OnLoad and switches the date range to ThisDay, replacing the ThisMonth
        /// value set in InitializeComponent. If filling a combo fails, the error is shown and the
        /// form still opens with that combo unfilled.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            this.txtBillDate.DateSelectorType = DateSelectorType.ThisDay;
            try
            {
                ComboxUtil.FillGoodsSeriesCombox(this.cmbSeries, true);
                ComboxUtil.FillGoodsYearCombox(this.cmbYears, true);
                ComboxUtil.FillBrandCombox(this.cmbBrandId, true);
            }
            catch (Exception exception)
            {
                CommonTools.ShowError(exception);
            }
        }

        /// <summary>
        /// Restores the pivot control's default layout, pairing with SaveGridLayout.
        /// </summary>
        [MethodProperty(MethodName="恢复布局(汇总)", IsPrivilege=false, ParentItemName="布局", Sequence=805.0, Image="Backward")]
        private void ToGridDefaultLayout()
        {
            base.ToDefaultLayout(this.pivotGridControl1);
        }

        /// <summary>
        /// Restores the detail grid's default layout, pairing with SavePivotLayout.
        /// </summary>
        [MethodProperty(MethodName="恢复布局", IsPrivilege=false, ParentItemName="布局", Sequence=803.0, Image="Backward")]
        private void ToPivotDefaultLayout()
        {
            base.ToDefaultLayout(this.grdList);
        }

        /// <summary>
        /// The text editor is disabled, so this picker is the only way to set the value. Text shows
        /// the type name, while Tag holds the code that Query passes to SqlBuilder.Left.
        /// </summary>
        private void txtGoodsTypeId_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            GoodsType type;
            if (SelectGoodsTypeForm.Get(out type))
            {
                this.txtGoodsTypeId.Text = type.GoodsTypeName;
                this.txtGoodsTypeId.Tag = type.Code;
            }
        }
    }
}
