namespace GARTEDOR.PosUI
{
    partial class StockBizDetailForm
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StockBizDetailForm));
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colWarehouseName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOutQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIoTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreatedBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmpName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOutCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit1 = new GARTEDOR.SelectData.ColorLookUpEdit();
            this.colSizeValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBrandName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProperty1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProperty2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProperty3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSeries = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colYears = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTagPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInTagAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOutTagAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStockAuditTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStockNewMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStockNewPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStockNewQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStockOldMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStockOldPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStockOldQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtBillDate = new GARTEDOR.UtilityControls.DateSelector();
            this.labelEx2 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx1 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx3 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx4 = new GARTEDOR.UtilityControls.LabelEx();
            this.cmbIoTypeFlag = new GARTEDOR.UtilityControls.ComBoxEx();
            this.txtWareHouseId = new GARTEDOR.SelectData.WarehouseButtonEdit();
            this.txtWarehouseName = new GARTEDOR.UtilityControls.TextEditEx();
            this.txtGoodsName = new GARTEDOR.UtilityControls.TextEditEx();
            this.txtGoodsNo = new GARTEDOR.SelectData.GoodsButtonEdit();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.pivotGridControl1 = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.fieldBillDate = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldBillNo = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldWarehouseName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldIoTypeName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldGoodsTypeName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldGoodsNo = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldGoodsName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldSeries = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldBrandName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldTagPrice = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldColor = new GARTEDOR.SelectData.ColorPivotGridField();
            this.fieldSizeValue = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldProperty1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldProperty2 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldProperty3 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldEmpName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldInQty = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldOutQty = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldInTagAmount = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldOutTagAmount = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldInCost = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldOutCost = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDay = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldMonth = new DevExpress.XtraPivotGrid.PivotGridField();
            this.labelEx5 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtGoodsTypeId = new GARTEDOR.UtilityControls.ButtonEditEx();
            this.chkShowTotal = new GARTEDOR.UtilityControls.CheckEditEx();
            this.cmbSeries = new GARTEDOR.UtilityControls.ComBoxEx();
            this.cmbYears = new GARTEDOR.UtilityControls.ComBoxEx();
            this.labelEx6 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx7 = new GARTEDOR.UtilityControls.LabelEx();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGrid)).BeginInit();
            this.pnlGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbIoTypeFlag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWareHouseId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWarehouseName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsTypeId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSeries.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbYears.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridStyleController
            // 
            this.gridStyleController.Grid = this.gridControl;
            this.gridStyleController.IsReadOnly = true;
            this.gridStyleController.ShowGroupPanel = true;
            // 
            // pnlBase
            // 
            this.pnlBase.Panel1.Controls.Add(this.cmbSeries);
            this.pnlBase.Panel1.Controls.Add(this.cmbYears);
            this.pnlBase.Panel1.Controls.Add(this.labelEx6);
            this.pnlBase.Panel1.Controls.Add(this.labelEx7);
            this.pnlBase.Panel1.Controls.Add(this.chkShowTotal);
            this.pnlBase.Panel1.Controls.Add(this.txtGoodsTypeId);
            this.pnlBase.Panel1.Controls.Add(this.labelEx5);
            this.pnlBase.Panel1.Controls.Add(this.txtWarehouseName);
            this.pnlBase.Panel1.Controls.Add(this.txtGoodsName);
            this.pnlBase.Panel1.Controls.Add(this.txtWareHouseId);
            this.pnlBase.Panel1.Controls.Add(this.txtGoodsNo);
            this.pnlBase.Panel1.Controls.Add(this.labelEx1);
            this.pnlBase.Panel1.Controls.Add(this.cmbIoTypeFlag);
            this.pnlBase.Panel1.Controls.Add(this.txtBillDate);
            this.pnlBase.Panel1.Controls.Add(this.labelEx4);
            this.pnlBase.Panel1.Controls.Add(this.labelEx3);
            this.pnlBase.Panel1.Controls.Add(this.labelEx2);
            this.pnlBase.Size = new System.Drawing.Size(1199, 104);
            this.pnlBase.SplitterPosition = 47;
            // 
            // pnlGrid
            // 
            this.pnlGrid.Controls.Add(this.xtraTabControl1);
            this.pnlGrid.Location = new System.Drawing.Point(0, 194);
            this.pnlGrid.Size = new System.Drawing.Size(1199, 352);
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(GARTEDOR.MOD.StockBizDetailList);
            // 
            // lblTitle
            // 
            this.lblTitle.Caption = "仓库业务明细表";
            this.lblTitle.Location = new System.Drawing.Point(0, 39);
            this.lblTitle.Size = new System.Drawing.Size(1199, 51);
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
            // gridControl
            // 
            this.gridControl.DataSource = this.bindingSource;
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.EmbeddedNavigator.TextStringFormat = "第{0}行，共{1}行";

            this.gridControl.Location = new System.Drawing.Point(0, 0);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEdit1});
            this.gridControl.Size = new System.Drawing.Size(1189, 321);
            this.gridControl.TabIndex = 1;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gridView.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gridView.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Black;
            this.gridView.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.gridView.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.gridView.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.gridView.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(221, 231, 234);
            this.gridView.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(221, 231, 234);
            this.gridView.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.gridView.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.gridView.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.gridView.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.gridView.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gridView.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.gridView.Appearance.Empty.Options.UseBackColor = true;
            this.gridView.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(221, 231, 234);
            this.gridView.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(221, 231, 234);
            this.gridView.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.gridView.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridView.Appearance.EvenRow.Options.UseBorderColor = true;
            this.gridView.Appearance.EvenRow.Options.UseForeColor = true;
            this.gridView.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(216, 209, 179);
            this.gridView.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(216, 209, 179);
            this.gridView.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
            this.gridView.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.gridView.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.gridView.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.gridView.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gridView.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
            this.gridView.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
            this.gridView.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gridView.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gridView.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(122, 114, 113);
            this.gridView.Appearance.FixedLine.Options.UseBackColor = true;
            this.gridView.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.gridView.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.gridView.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridView.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridView.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(200, 192, 157);
            this.gridView.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(226, 219, 188);
            this.gridView.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.gridView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.gridView.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.gridView.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.gridView.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.gridView.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gridView.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.gridView.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gridView.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(216, 209, 179);
            this.gridView.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(216, 209, 179);
            this.gridView.Appearance.GroupButton.Options.UseBackColor = true;
            this.gridView.Appearance.GroupButton.Options.UseBorderColor = true;
            this.gridView.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gridView.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gridView.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.gridView.Appearance.GroupFooter.Options.UseBackColor = true;
            this.gridView.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.gridView.Appearance.GroupFooter.Options.UseForeColor = true;
            this.gridView.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(246, 242, 213);
            this.gridView.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            this.gridView.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
            this.gridView.Appearance.GroupPanel.Options.UseBackColor = true;
            this.gridView.Appearance.GroupPanel.Options.UseForeColor = true;
            this.gridView.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gridView.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gridView.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.gridView.Appearance.GroupRow.Options.UseBackColor = true;
            this.gridView.Appearance.GroupRow.Options.UseBorderColor = true;
            this.gridView.Appearance.GroupRow.Options.UseForeColor = true;
            this.gridView.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.gridView.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.gridView.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.gridView.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gridView.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gridView.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gridView.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(237, 230, 203);
            this.gridView.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.FromArgb(237, 230, 203);
            this.gridView.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.Black;
            this.gridView.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridView.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gridView.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridView.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.gridView.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridView.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(242, 244, 236);
            this.gridView.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(242, 244, 236);
            this.gridView.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.gridView.Appearance.OddRow.Options.UseBackColor = true;
            this.gridView.Appearance.OddRow.Options.UseBorderColor = true;
            this.gridView.Appearance.OddRow.Options.UseForeColor = true;
            this.gridView.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(251, 252, 247);
            this.gridView.Appearance.Preview.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.gridView.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(148, 148, 148);
            this.gridView.Appearance.Preview.Options.UseBackColor = true;
            this.gridView.Appearance.Preview.Options.UseFont = true;
            this.gridView.Appearance.Preview.Options.UseForeColor = true;
            this.gridView.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(242, 244, 236);
            this.gridView.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.gridView.Appearance.Row.Options.UseBackColor = true;
            this.gridView.Appearance.Row.Options.UseForeColor = true;
            this.gridView.Appearance.RowSeparator.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gridView.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.White;
            this.gridView.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gridView.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(221, 215, 188);
            this.gridView.Appearance.SelectedRow.BorderColor = System.Drawing.Color.FromArgb(237, 230, 203);
            this.gridView.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.gridView.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView.Appearance.SelectedRow.Options.UseBorderColor = true;
            this.gridView.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridView.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
            this.gridView.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gridView.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.gridView.Appearance.VertLine.Options.UseBackColor = true;
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colWarehouseName,
            this.colOutQty,
            this.colBillDate,
            this.colGoodsName,
            this.colIoTypeName,
            this.colCreatedBy,
            this.colInQty,
            this.colGoodsNo,
            this.colBillNo,
            this.colGoodsTypeName,
            this.colPrice,
            this.colEmpName,
            this.colInCost,
            this.colOutCost,
            this.colColor,
            this.colSizeValue,
            this.colBrandName,
            this.colProperty1,
            this.colProperty2,
            this.colProperty3,
            this.colRemark,
            this.colSeries,
            this.colYears,
            this.colTagPrice,
            this.colInTagAmount,
            this.colOutTagAmount,
            this.colStockAuditTime,
            this.colStockNewMoney,
            this.colStockNewPrice,
            this.colStockNewQty,
            this.colStockOldMoney,
            this.colStockOldPrice,
            this.colStockOldQty});
            this.gridView.CustomizationFormBounds = new System.Drawing.Rectangle(784, 445, 208, 191);
            this.gridView.GridControl = this.gridControl;
            this.gridView.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "OutRouteQty", null, "{0:n}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Qty", null, "{0:n}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "EnRouteQty", null, "{0:n}")});
            this.gridView.IndicatorWidth = 42;
            this.gridView.Name = "gridView";
            this.gridView.NewItemRowText = "在这里增加新行，【向下键】确认录入内容";
            this.gridView.OptionsNavigation.AutoFocusNewRow = true;
            this.gridView.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridView.OptionsView.ColumnAutoWidth = false;
            this.gridView.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView.OptionsView.EnableAppearanceOddRow = true;
            this.gridView.OptionsView.ShowFooter = true;
            this.gridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colBillDate, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colWarehouseName
            // 
            this.colWarehouseName.Caption = "仓库";
            this.colWarehouseName.FieldName = "WarehouseName";
            this.colWarehouseName.Name = "colWarehouseName";
            this.colWarehouseName.OptionsColumn.ReadOnly = true;
            this.colWarehouseName.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "WarehouseName", "共：{0}行")});
            this.colWarehouseName.Visible = true;
            this.colWarehouseName.VisibleIndex = 2;
            this.colWarehouseName.Width = 92;
            // 
            // colOutQty
            // 
            this.colOutQty.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.colOutQty.AppearanceHeader.Options.UseFont = true;
            this.colOutQty.Caption = "出库数量";
            this.colOutQty.DisplayFormat.FormatString = "{0:#,###.##;-#,###.##;#}";
            this.colOutQty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOutQty.FieldName = "OutQty";
            this.colOutQty.Name = "colOutQty";
            this.colOutQty.OptionsColumn.ReadOnly = true;
            this.colOutQty.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "OutQty", "{0:###.###}")});
            this.colOutQty.Visible = true;
            this.colOutQty.VisibleIndex = 12;
            this.colOutQty.Width = 70;
            // 
            // colBillDate
            // 
            this.colBillDate.Caption = "单据日期";
            this.colBillDate.FieldName = "BillDate";
            this.colBillDate.Name = "colBillDate";
            this.colBillDate.OptionsColumn.ReadOnly = true;
            this.colBillDate.Visible = true;
            this.colBillDate.VisibleIndex = 1;
            this.colBillDate.Width = 94;
            // 
            // colGoodsName
            // 
            this.colGoodsName.Caption = "商品名称";
            this.colGoodsName.FieldName = "GoodsName";
            this.colGoodsName.Name = "colGoodsName";
            this.colGoodsName.OptionsColumn.ReadOnly = true;

            this.colGoodsName.Visible = true;
            this.colGoodsName.VisibleIndex = 4;
            this.colGoodsName.Width = 122;
            // 
            // colIoTypeName
            // 
            this.colIoTypeName.Caption = "业务类型";
            this.colIoTypeName.FieldName = "IoTypeName";
            this.colIoTypeName.Name = "colIoTypeName";
            this.colIoTypeName.OptionsColumn.ReadOnly = true;

            this.colIoTypeName.Visible = true;
            this.colIoTypeName.VisibleIndex = 18;
            this.colIoTypeName.Width = 89;
            // 
            // colCreatedBy
            // 
            this.colCreatedBy.Caption = "建单人";
            this.colCreatedBy.FieldName = "CreatedBy";
            this.colCreatedBy.Name = "colCreatedBy";
            this.colCreatedBy.OptionsColumn.ReadOnly = true;
            this.colCreatedBy.Visible = true;
            this.colCreatedBy.VisibleIndex = 25;
            // 
            // colInQty
            // 
            this.colInQty.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.colInQty.AppearanceHeader.Options.UseFont = true;
            this.colInQty.Caption = "入库数量";
            this.colInQty.DisplayFormat.FormatString = "{0:#,###.##;-#,###.##;#}";
            this.colInQty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colInQty.FieldName = "InQty";
            this.colInQty.Name = "colInQty";
            this.colInQty.OptionsColumn.ReadOnly = true;
            this.colInQty.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "InQty", "{0:###.###}")});
            this.colInQty.Visible = true;
            this.colInQty.VisibleIndex = 15;
            this.colInQty.Width = 70;
            // 
            // colGoodsNo
            // 
            this.colGoodsNo.Caption = "商品编号";
            this.colGoodsNo.FieldName = "GoodsNo";
            this.colGoodsNo.Name = "colGoodsNo";
            this.colGoodsNo.OptionsColumn.ReadOnly = true;
            this.colGoodsNo.Visible = true;
            this.colGoodsNo.VisibleIndex = 3;
            this.colGoodsNo.Width = 80;
            // 
            // colBillNo
            // 
            this.colBillNo.Caption = "单据编号";
            this.colBillNo.FieldName = "BillNo";
            this.colBillNo.Name = "colBillNo";
            this.colBillNo.OptionsColumn.ReadOnly = true;
            this.colBillNo.Visible = true;
            this.colBillNo.VisibleIndex = 0;
            this.colBillNo.Width = 105;
            // 
            // colGoodsTypeName
            // 
            this.colGoodsTypeName.Caption = "商品类型";
            this.colGoodsTypeName.FieldName = "GoodsTypeName";
            this.colGoodsTypeName.Name = "colGoodsTypeName";
            this.colGoodsTypeName.OptionsColumn.ReadOnly = true;
            this.colGoodsTypeName.Visible = true;
            this.colGoodsTypeName.VisibleIndex = 20;
            this.colGoodsTypeName.Width = 88;
            // 
            // colPrice
            // 
            this.colPrice.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.colPrice.AppearanceHeader.Options.UseFont = true;
            this.colPrice.Caption = "成本价";
            this.colPrice.FieldName = "Price";
            this.colPrice.Name = "colPrice";
            this.colPrice.OptionsColumn.ReadOnly = true;
            this.colPrice.Visible = true;
            this.colPrice.VisibleIndex = 11;
            this.colPrice.Width = 87;
            // 
            // colEmpName
            // 
            this.colEmpName.Caption = "管理员";
            this.colEmpName.FieldName = "EmpName";
            this.colEmpName.Name = "colEmpName";
            this.colEmpName.OptionsColumn.ReadOnly = true;
            this.colEmpName.Visible = true;
            this.colEmpName.VisibleIndex = 24;
            // 
            // colInCost
            // 
            this.colInCost.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.colInCost.AppearanceHeader.Options.UseFont = true;
            this.colInCost.Caption = "入库成本";
            this.colInCost.DisplayFormat.FormatString = "{0:#,###.00;-#,###.00;#}";
            this.colInCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colInCost.FieldName = "InCost";
            this.colInCost.Name = "colInCost";
            this.colInCost.OptionsColumn.ReadOnly = true;
            this.colInCost.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "InCost", "{0:c}")});
            this.colInCost.Visible = true;
            this.colInCost.VisibleIndex = 16;
            this.colInCost.Width = 95;
            // 
            // colOutCost
            // 
            this.colOutCost.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.colOutCost.AppearanceHeader.Options.UseFont = true;
            this.colOutCost.Caption = "出库成本";
            this.colOutCost.DisplayFormat.FormatString = "{0:#,###.00;-#,###.00;#}";
            this.colOutCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOutCost.FieldName = "OutCost";
            this.colOutCost.Name = "colOutCost";
            this.colOutCost.OptionsColumn.ReadOnly = true;
            this.colOutCost.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "OutCost", "{0:c}")});
            this.colOutCost.Visible = true;
            this.colOutCost.VisibleIndex = 13;
            this.colOutCost.Width = 94;
            // 
            // colColor
            // 
            this.colColor.Caption = "颜色";
            this.colColor.ColumnEdit = this.repositoryItemLookUpEdit1;
            this.colColor.FieldName = "Color";
            this.colColor.Name = "colColor";
            this.colColor.OptionsColumn.ReadOnly = true;
            this.colColor.Visible = true;
            this.colColor.VisibleIndex = 5;
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.DisplayMember = "Color";
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            this.repositoryItemLookUpEdit1.NullText = "";
            this.repositoryItemLookUpEdit1.ValueMember = "ColorId";
            // 
            // colSizeValue
            // 
            this.colSizeValue.Caption = "尺码";
            this.colSizeValue.FieldName = "SizeValue";
            this.colSizeValue.Name = "colSizeValue";
            this.colSizeValue.OptionsColumn.ReadOnly = true;
            this.colSizeValue.Visible = true;
            this.colSizeValue.VisibleIndex = 6;
            // 
            // colBrandName
            // 
            this.colBrandName.Caption = "品牌";
            this.colBrandName.FieldName = "BrandName";
            this.colBrandName.Name = "colBrandName";
            this.colBrandName.OptionsColumn.ReadOnly = true;
            this.colBrandName.Visible = true;
            this.colBrandName.VisibleIndex = 19;
            // 
            // colProperty1
            // 
            this.colProperty1.Caption = "Property1";
            this.colProperty1.FieldName = "Property1";
            this.colProperty1.Name = "colProperty1";
            this.colProperty1.OptionsColumn.ReadOnly = true;
            this.colProperty1.Visible = true;
            this.colProperty1.VisibleIndex = 7;
            this.colProperty1.Width = 66;
            // 
            // colProperty2
            // 
            this.colProperty2.Caption = "Property2";
            this.colProperty2.FieldName = "Property2";
            this.colProperty2.Name = "colProperty2";
            this.colProperty2.OptionsColumn.ReadOnly = true;
            this.colProperty2.Visible = true;
            this.colProperty2.VisibleIndex = 8;
            this.colProperty2.Width = 65;
            // 
            // colProperty3
            // 
            this.colProperty3.Caption = "Property3";
            this.colProperty3.FieldName = "Property3";
            this.colProperty3.Name = "colProperty3";
            this.colProperty3.OptionsColumn.ReadOnly = true;
            this.colProperty3.Visible = true;
            this.colProperty3.VisibleIndex = 9;
            this.colProperty3.Width = 64;
            // 
            // colRemark
            // 
            this.colRemark.Caption = "备注";
            this.colRemark.FieldName = "Remark";
            this.colRemark.Name = "colRemark";
            this.colRemark.OptionsColumn.ReadOnly = true;
            this.colRemark.Visible = true;
            this.colRemark.VisibleIndex = 23;
            this.colRemark.Width = 215;
            // 
            // colSeries
            // 
            this.colSeries.Caption = "系列";
            this.colSeries.FieldName = "Series";
            this.colSeries.Name = "colSeries";
            this.colSeries.OptionsColumn.ReadOnly = true;
            this.colSeries.Visible = true;
            this.colSeries.VisibleIndex = 22;
            // 
            // colYears
            // 
            this.colYears.Caption = "年份";
            this.colYears.FieldName = "Years";
            this.colYears.Name = "colYears";
            this.colYears.OptionsColumn.ReadOnly = true;
            this.colYears.Visible = true;
            this.colYears.VisibleIndex = 21;
            // 
            // colTagPrice
            // 
            this.colTagPrice.Caption = "吊牌价";
            this.colTagPrice.FieldName = "TagPrice";
            this.colTagPrice.Name = "colTagPrice";
            this.colTagPrice.OptionsColumn.ReadOnly = true;
            this.colTagPrice.Visible = true;
            this.colTagPrice.VisibleIndex = 10;
            // 
            // colInTagAmount
            // 
            this.colInTagAmount.Caption = "入库吊牌额";
            this.colInTagAmount.FieldName = "InTagAmount";
            this.colInTagAmount.Name = "colInTagAmount";
            this.colInTagAmount.OptionsColumn.ReadOnly = true;
            this.colInTagAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "InTagAmount", "{0:c2}")});
            this.colInTagAmount.Visible = true;
            this.colInTagAmount.VisibleIndex = 17;
            this.colInTagAmount.Width = 90;
            // 
            // colOutTagAmount
            // 
            this.colOutTagAmount.Caption = "出库吊牌额";
            this.colOutTagAmount.FieldName = "OutTagAmount";
            this.colOutTagAmount.Name = "colOutTagAmount";
            this.colOutTagAmount.OptionsColumn.ReadOnly = true;
            this.colOutTagAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "OutTagAmount", "{0:c2}")});
            this.colOutTagAmount.Visible = true;
            this.colOutTagAmount.VisibleIndex = 14;
            this.colOutTagAmount.Width = 92;
            // 
            // colStockAuditTime
            // 
            this.colStockAuditTime.Caption = "审核时间";
            this.colStockAuditTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colStockAuditTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colStockAuditTime.FieldName = "StockAuditTime";
            this.colStockAuditTime.Name = "colStockAuditTime";
            this.colStockAuditTime.OptionsColumn.ReadOnly = true;
            this.colStockAuditTime.Visible = true;
            this.colStockAuditTime.VisibleIndex = 26;
            this.colStockAuditTime.Width = 138;
            // 
            // colStockNewMoney
            // 
            this.colStockNewMoney.Caption = "仓库新成本额";
            this.colStockNewMoney.FieldName = "StockNewMoney";
            this.colStockNewMoney.Name = "colStockNewMoney";
            this.colStockNewMoney.OptionsColumn.ReadOnly = true;
            this.colStockNewMoney.Visible = true;
            this.colStockNewMoney.VisibleIndex = 27;
            this.colStockNewMoney.Width = 86;
            // 
            // colStockNewPrice
            // 
            this.colStockNewPrice.Caption = "仓库新成本价";
            this.colStockNewPrice.FieldName = "StockNewPrice";
            this.colStockNewPrice.Name = "colStockNewPrice";
            this.colStockNewPrice.OptionsColumn.ReadOnly = true;
            this.colStockNewPrice.Visible = true;
            this.colStockNewPrice.VisibleIndex = 28;
            this.colStockNewPrice.Width = 87;
            // 
            // colStockNewQty
            // 
            this.colStockNewQty.Caption = "仓库新数量";
            this.colStockNewQty.FieldName = "StockNewQty";
            this.colStockNewQty.Name = "colStockNewQty";
            this.colStockNewQty.OptionsColumn.ReadOnly = true;
            this.colStockNewQty.Visible = true;
            this.colStockNewQty.VisibleIndex = 29;
            this.colStockNewQty.Width = 83;
            // 
            // colStockOldMoney
            // 
            this.colStockOldMoney.Caption = "仓库原成本额";
            this.colStockOldMoney.FieldName = "StockOldMoney";
            this.colStockOldMoney.Name = "colStockOldMoney";
            this.colStockOldMoney.OptionsColumn.ReadOnly = true;
            this.colStockOldMoney.Visible = true;
            this.colStockOldMoney.VisibleIndex = 30;
            this.colStockOldMoney.Width = 87;
            // 
            // colStockOldPrice
            // 
            this.colStockOldPrice.Caption = "仓库原成本价";
            this.colStockOldPrice.FieldName = "StockOldPrice";
            this.colStockOldPrice.Name = "colStockOldPrice";
            this.colStockOldPrice.OptionsColumn.ReadOnly = true;
            this.colStockOldPrice.Visible = true;
            this.colStockOldPrice.VisibleIndex = 31;
            this.colStockOldPrice.Width = 86;
            // 
            // colStockOldQty
            // 
            this.colStockOldQty.Caption = "仓库原数量";
            this.colStockOldQty.FieldName = "StockOldQty";
            this.colStockOldQty.Name = "colStockOldQty";
            this.colStockOldQty.OptionsColumn.ReadOnly = true;
            this.colStockOldQty.Visible = true;
            this.colStockOldQty.VisibleIndex = 32;
            // 
            // txtBillDate
            // 
            this.txtBillDate.BeginDateFieldName = "StartDate";
            this.txtBillDate.DateSelectorType = GARTEDOR.UtilityControls.DateSelectorType.AccountMounth;
            this.txtBillDate.EditValue = "";
            this.txtBillDate.EndDateFieldName = "EndDate";
            this.txtBillDate.EnterMoveNextControl = true;
            this.txtBillDate.FoucusColor = System.Drawing.SystemColors.Info;
            this.txtBillDate.IsDateNull = true;
            this.txtBillDate.Location = new System.Drawing.Point(125, 3);
            this.txtBillDate.Name = "txtBillDate";
            this.txtBillDate.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtBillDate.Properties.Appearance.Options.UseBackColor = true;
            this.txtBillDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtBillDate.ReadOnly = false;
            this.txtBillDate.Size = new System.Drawing.Size(279, 21);
            this.txtBillDate.TabIndex = 0;
            // 
            // labelEx2
            // 
            this.labelEx2.Location = new System.Drawing.Point(31, 3);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(93, 24);
            this.labelEx2.TabIndex = 16;
            this.labelEx2.Text = "日期范围：";
            this.labelEx2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx1
            // 
            this.labelEx1.Location = new System.Drawing.Point(31, 33);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(93, 24);
            this.labelEx1.TabIndex = 23;
            this.labelEx1.Text = "仓库：";
            this.labelEx1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx3
            // 
            this.labelEx3.Location = new System.Drawing.Point(416, 33);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(93, 24);
            this.labelEx3.TabIndex = 23;
            this.labelEx3.Text = "商品编号：";
            this.labelEx3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx4
            // 
            this.labelEx4.Location = new System.Drawing.Point(425, 5);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(85, 24);
            this.labelEx4.TabIndex = 1;
            this.labelEx4.Text = "业务类型：";
            this.labelEx4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbIoTypeFlag
            // 
            this.cmbIoTypeFlag.FoucusColor = System.Drawing.SystemColors.Info;
            this.cmbIoTypeFlag.Location = new System.Drawing.Point(510, 5);
            this.cmbIoTypeFlag.Name = "cmbIoTypeFlag";
            this.cmbIoTypeFlag.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cmbIoTypeFlag.Properties.Appearance.Options.UseBackColor = true;
            this.cmbIoTypeFlag.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbIoTypeFlag.ReadOnly = false;
            this.cmbIoTypeFlag.Size = new System.Drawing.Size(117, 21);
            this.cmbIoTypeFlag.TabIndex = 1;
            // 
            // txtWareHouseId
            // 
            this.txtWareHouseId.AlwaysShowButton = false;
            this.txtWareHouseId.EditValue = "";
            this.txtWareHouseId.Location = new System.Drawing.Point(125, 33);
            this.txtWareHouseId.Name = "txtWareHouseId";
            this.txtWareHouseId.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtWareHouseId.Properties.Appearance.Options.UseBackColor = true;
            this.txtWareHouseId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtWareHouseId.Properties.MaxLength = 20;
            this.txtWareHouseId.ReadOnly = false;
            this.txtWareHouseId.Size = new System.Drawing.Size(117, 21);
            this.txtWareHouseId.TabIndex = 2;
            this.txtWareHouseId.Tag = "";
            this.txtWareHouseId.Warehouse = null;
            // 
            // txtWarehouseName
            // 
            this.txtWarehouseName.Location = new System.Drawing.Point(248, 33);
            this.txtWarehouseName.Name = "txtWarehouseName";
            this.txtWarehouseName.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtWarehouseName.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtWarehouseName.Properties.Appearance.Options.UseBackColor = true;
            this.txtWarehouseName.Properties.Appearance.Options.UseForeColor = true;
            this.txtWarehouseName.Properties.ReadOnly = true;
            this.txtWarehouseName.ReadOnly = true;
            this.txtWarehouseName.Size = new System.Drawing.Size(155, 21);
            this.txtWarehouseName.TabIndex = 3;
            // 
            // txtGoodsName
            // 
            this.txtGoodsName.Location = new System.Drawing.Point(633, 33);
            this.txtGoodsName.Name = "txtGoodsName";
            this.txtGoodsName.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtGoodsName.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtGoodsName.Properties.Appearance.Options.UseBackColor = true;
            this.txtGoodsName.Properties.Appearance.Options.UseForeColor = true;
            this.txtGoodsName.Properties.ReadOnly = true;
            this.txtGoodsName.ReadOnly = true;
            this.txtGoodsName.Size = new System.Drawing.Size(155, 21);
            this.txtGoodsName.TabIndex = 5;
            // 
            // txtGoodsNo
            // 
            this.txtGoodsNo.AlwaysShowButton = false;
            this.txtGoodsNo.Location = new System.Drawing.Point(510, 33);
            this.txtGoodsNo.Name = "txtGoodsNo";
            this.txtGoodsNo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtGoodsNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtGoodsNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtGoodsNo.Properties.MaxLength = 20;
            this.txtGoodsNo.ReadOnly = false;
            this.txtGoodsNo.Size = new System.Drawing.Size(117, 21);
            this.txtGoodsNo.TabIndex = 24;
            this.txtGoodsNo.Tag = "";
            this.txtGoodsNo.TagIsId = false;
            this.txtGoodsNo.GoodsChanged += new GARTEDOR.SelectData.GoodsButtonEdit.GoodsChangedHandler(this.txtGoodsId_GoodsChanged);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(2, 2);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(1195, 348);
            this.xtraTabControl1.TabIndex = 3;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.gridControl);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(1189, 321);
            this.xtraTabPage1.Text = "明细数据";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.pivotGridControl1);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(1189, 321);
            this.xtraTabPage2.Text = "汇总数据";
            // 
            // pivotGridControl1
            // 
            this.pivotGridControl1.Cursor = System.Windows.Forms.Cursors.Default;
            this.pivotGridControl1.DataSource = this.bindingSource;
            this.pivotGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pivotGridControl1.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.fieldBillDate,
            this.fieldBillNo,
            this.fieldWarehouseName,
            this.fieldIoTypeName,
            this.fieldGoodsTypeName,
            this.fieldGoodsNo,
            this.fieldGoodsName,
            this.fieldSeries,
            this.fieldBrandName,
            this.fieldTagPrice,
            this.fieldColor,
            this.fieldSizeValue,
            this.fieldProperty1,
            this.fieldProperty2,
            this.fieldProperty3,
            this.fieldEmpName,
            this.fieldInQty,
            this.fieldOutQty,
            this.fieldInTagAmount,
            this.fieldOutTagAmount,
            this.fieldInCost,
            this.fieldOutCost,
            this.fieldDay,
            this.fieldMonth});
            this.pivotGridControl1.Location = new System.Drawing.Point(0, 0);
            this.pivotGridControl1.Name = "pivotGridControl1";
            this.pivotGridControl1.Size = new System.Drawing.Size(1189, 321);
            this.pivotGridControl1.TabIndex = 0;
            // 
            // fieldBillDate
            // 
            this.fieldBillDate.AreaIndex = 0;
            this.fieldBillDate.Caption = "单据日期";
            this.fieldBillDate.FieldName = "BillDate";
            this.fieldBillDate.Name = "fieldBillDate";
            // 
            // fieldBillNo
            // 
            this.fieldBillNo.AreaIndex = 1;
            this.fieldBillNo.Caption = "单据编号";
            this.fieldBillNo.FieldName = "BillNo";
            this.fieldBillNo.Name = "fieldBillNo";
            // 
            // fieldWarehouseName
            // 
            this.fieldWarehouseName.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldWarehouseName.AreaIndex = 0;
            this.fieldWarehouseName.Caption = "仓库";
            this.fieldWarehouseName.FieldName = "WarehouseName";
            this.fieldWarehouseName.Name = "fieldWarehouseName";
            // 
            // fieldIoTypeName
            // 
            this.fieldIoTypeName.AreaIndex = 2;
            this.fieldIoTypeName.Caption = "业务类型";
            this.fieldIoTypeName.FieldName = "IoTypeName";
            this.fieldIoTypeName.Name = "fieldIoTypeName";
            // 
            // fieldGoodsTypeName
            // 
            this.fieldGoodsTypeName.AreaIndex = 3;
            this.fieldGoodsTypeName.Caption = "商品类型";
            this.fieldGoodsTypeName.FieldName = "GoodsTypeName";
            this.fieldGoodsTypeName.Name = "fieldGoodsTypeName";
            // 
            // fieldGoodsNo
            // 
            this.fieldGoodsNo.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldGoodsNo.AreaIndex = 1;
            this.fieldGoodsNo.Caption = "商品编号";
            this.fieldGoodsNo.FieldName = "GoodsNo";
            this.fieldGoodsNo.Name = "fieldGoodsNo";
            // 
            // fieldGoodsName
            // 
            this.fieldGoodsName.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldGoodsName.AreaIndex = 2;
            this.fieldGoodsName.Caption = "商品名称";
            this.fieldGoodsName.FieldName = "GoodsName";
            this.fieldGoodsName.Name = "fieldGoodsName";
            // 
            // fieldSeries
            // 
            this.fieldSeries.AreaIndex = 4;
            this.fieldSeries.Caption = "系列";
            this.fieldSeries.FieldName = "Series";
            this.fieldSeries.Name = "fieldSeries";
            // 
            // fieldBrandName
            // 
            this.fieldBrandName.AreaIndex = 5;
            this.fieldBrandName.Caption = "品牌";
            this.fieldBrandName.FieldName = "BrandName";
            this.fieldBrandName.Name = "fieldBrandName";
            // 
            // fieldTagPrice
            // 
            this.fieldTagPrice.AreaIndex = 6;
            this.fieldTagPrice.Caption = "吊牌价";
            this.fieldTagPrice.FieldName = "TagPrice";
            this.fieldTagPrice.Name = "fieldTagPrice";
            // 
            // fieldColor
            // 
            this.fieldColor.AreaIndex = 12;
            this.fieldColor.Caption = "颜色";
            this.fieldColor.FieldName = "Color";
            this.fieldColor.Name = "fieldColor";
            // 
            // fieldSizeValue
            // 
            this.fieldSizeValue.AreaIndex = 13;
            this.fieldSizeValue.Caption = "尺码";
            this.fieldSizeValue.FieldName = "SizeValue";
            this.fieldSizeValue.Name = "fieldSizeValue";
            // 
            // fieldProperty1
            // 
            this.fieldProperty1.AreaIndex = 14;
            this.fieldProperty1.Caption = "Property1";
            this.fieldProperty1.FieldName = "Property1";
            this.fieldProperty1.Name = "fieldProperty1";
            // 
            // fieldProperty2
            // 
            this.fieldProperty2.AreaIndex = 7;
            this.fieldProperty2.Caption = "Property2";
            this.fieldProperty2.FieldName = "Property2";
            this.fieldProperty2.Name = "fieldProperty2";
            // 
            // fieldProperty3
            // 
            this.fieldProperty3.AreaIndex = 8;
            this.fieldProperty3.Caption = "Property3";
            this.fieldProperty3.FieldName = "Property3";
            this.fieldProperty3.Name = "fieldProperty3";
            // 
            // fieldEmpName
            // 
            this.fieldEmpName.AreaIndex = 9;
            this.fieldEmpName.Caption = "相关人";
            this.fieldEmpName.FieldName = "EmpName";
            this.fieldEmpName.Name = "fieldEmpName";
            // 
            // fieldInQty
            // 
            this.fieldInQty.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldInQty.AreaIndex = 0;
            this.fieldInQty.Caption = "入库数量";
            this.fieldInQty.FieldName = "InQty";
            this.fieldInQty.Name = "fieldInQty";
            // 
            // fieldOutQty
            // 
            this.fieldOutQty.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldOutQty.AreaIndex = 3;
            this.fieldOutQty.Caption = "出库数量";
            this.fieldOutQty.FieldName = "OutQty";
            this.fieldOutQty.Name = "fieldOutQty";
            // 
            // fieldInTagAmount
            // 
            this.fieldInTagAmount.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldInTagAmount.AreaIndex = 2;
            this.fieldInTagAmount.Caption = "入库吊牌额";
            this.fieldInTagAmount.FieldName = "InTagAmount";
            this.fieldInTagAmount.Name = "fieldInTagAmount";
            // 
            // fieldOutTagAmount
            // 
            this.fieldOutTagAmount.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldOutTagAmount.AreaIndex = 5;
            this.fieldOutTagAmount.Caption = "出库吊牌额";
            this.fieldOutTagAmount.FieldName = "OutTagAmount";
            this.fieldOutTagAmount.Name = "fieldOutTagAmount";
            // 
            // fieldInCost
            // 
            this.fieldInCost.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldInCost.AreaIndex = 1;
            this.fieldInCost.Caption = "入库成本";
            this.fieldInCost.FieldName = "InCost";
            this.fieldInCost.Name = "fieldInCost";
            // 
            // fieldOutCost
            // 
            this.fieldOutCost.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldOutCost.AreaIndex = 4;
            this.fieldOutCost.Caption = "出库成本";
            this.fieldOutCost.FieldName = "OutCost";
            this.fieldOutCost.Name = "fieldOutCost";
            // 
            // fieldDay
            // 
            this.fieldDay.AreaIndex = 10;
            this.fieldDay.Caption = "日";
            this.fieldDay.FieldName = "Day";
            this.fieldDay.Name = "fieldDay";
            // 
            // fieldMonth
            // 
            this.fieldMonth.AreaIndex = 11;
            this.fieldMonth.Caption = "月";
            this.fieldMonth.FieldName = "Month";
            this.fieldMonth.Name = "fieldMonth";
            // 
            // labelEx5
            // 
            this.labelEx5.Location = new System.Drawing.Point(796, 33);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(93, 24);
            this.labelEx5.TabIndex = 25;
            this.labelEx5.Text = "商品类型：";
            this.labelEx5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtGoodsTypeId
            // 
            this.txtGoodsTypeId.AlwaysShowButton = false;
            this.txtGoodsTypeId.Location = new System.Drawing.Point(885, 33);
            this.txtGoodsTypeId.Name = "txtGoodsTypeId";
            this.txtGoodsTypeId.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtGoodsTypeId.Properties.Appearance.Options.UseBackColor = true;
            this.txtGoodsTypeId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtGoodsTypeId.ReadOnly = false;
            this.txtGoodsTypeId.Size = new System.Drawing.Size(117, 21);
            this.txtGoodsTypeId.TabIndex = 26;
            this.txtGoodsTypeId.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(txtGoodsTypeId_ButtonClick);
            // 
            // chkShowTotal
            // 
            this.chkShowTotal.DefaultChecked = true;
            this.chkShowTotal.EditValue = true;
            this.chkShowTotal.Location = new System.Drawing.Point(812, 5);
            this.chkShowTotal.Name = "chkShowTotal";
            this.chkShowTotal.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chkShowTotal.Properties.Appearance.Options.UseBackColor = true;
            this.chkShowTotal.Properties.Caption = "显示汇总报表的合计项";
            this.chkShowTotal.ReadOnly = false;
            this.chkShowTotal.Size = new System.Drawing.Size(149, 19);
            this.chkShowTotal.TabIndex = 207;
            this.chkShowTotal.CheckedChanged += new System.EventHandler(this.chkShowTotal_CheckedChanged);
            // 
            // cmbSeries
            // 
            this.cmbSeries.FoucusColor = System.Drawing.SystemColors.Info;
            this.cmbSeries.Location = new System.Drawing.Point(125, 61);
            this.cmbSeries.Name = "cmbSeries";
            this.cmbSeries.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cmbSeries.Properties.Appearance.Options.UseBackColor = true;
            this.cmbSeries.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSeries.ReadOnly = false;
            this.cmbSeries.Size = new System.Drawing.Size(117, 21);
            this.cmbSeries.TabIndex = 211;
            // 
            // cmbYears
            // 
            this.cmbYears.FoucusColor = System.Drawing.SystemColors.Info;
            this.cmbYears.Location = new System.Drawing.Point(510, 61);
            this.cmbYears.Name = "cmbYears";
            this.cmbYears.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cmbYears.Properties.Appearance.Options.UseBackColor = true;
            this.cmbYears.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbYears.ReadOnly = false;
            this.cmbYears.Size = new System.Drawing.Size(117, 21);
            this.cmbYears.TabIndex = 210;
            // 
            // labelEx6
            // 
            this.labelEx6.Location = new System.Drawing.Point(425, 61);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.Size = new System.Drawing.Size(85, 24);
            this.labelEx6.TabIndex = 209;
            this.labelEx6.Text = "年份：";
            this.labelEx6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx7
            // 
            this.labelEx7.Location = new System.Drawing.Point(40, 61);
            this.labelEx7.Name = "labelEx7";
            this.labelEx7.Size = new System.Drawing.Size(85, 24);
            this.labelEx7.TabIndex = 208;
            this.labelEx7.Text = "系列：";
            this.labelEx7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // StockBizDetailForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1199, 546);
            this.Name = "StockBizDetailForm";
            this.Text = "仓库业务明细表";
            this.Load += new System.EventHandler(this.StockBizDetailForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlGrid)).EndInit();
            this.pnlGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbIoTypeFlag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWareHouseId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWarehouseName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsTypeId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSeries.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbYears.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private GARTEDOR.UtilityControls.DateSelector txtBillDate;
        private GARTEDOR.UtilityControls.LabelEx labelEx2;
        private GARTEDOR.UtilityControls.LabelEx labelEx1;
        private DevExpress.XtraGrid.Columns.GridColumn colWarehouseName;
        private DevExpress.XtraGrid.Columns.GridColumn colOutQty;
        private DevExpress.XtraGrid.Columns.GridColumn colBillDate;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsName;
        private DevExpress.XtraGrid.Columns.GridColumn colIoTypeName;
        private DevExpress.XtraGrid.Columns.GridColumn colCreatedBy;
        private DevExpress.XtraGrid.Columns.GridColumn colInQty;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsNo;
        private DevExpress.XtraGrid.Columns.GridColumn colBillNo;
        private GARTEDOR.UtilityControls.LabelEx labelEx3;
        private GARTEDOR.UtilityControls.ComBoxEx cmbIoTypeFlag;
        private GARTEDOR.UtilityControls.LabelEx labelEx4;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsTypeName;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colEmpName;
        private DevExpress.XtraGrid.Columns.GridColumn colInCost;
        private DevExpress.XtraGrid.Columns.GridColumn colOutCost;
        private GARTEDOR.SelectData.WarehouseButtonEdit txtWareHouseId;
        private GARTEDOR.UtilityControls.TextEditEx txtGoodsName;
        private GARTEDOR.UtilityControls.TextEditEx txtWarehouseName;
        private DevExpress.XtraGrid.Columns.GridColumn colColor;
        private DevExpress.XtraGrid.Columns.GridColumn colSizeValue;
        private GARTEDOR.SelectData.GoodsButtonEdit txtGoodsNo;
        private DevExpress.XtraGrid.Columns.GridColumn colBrandName;
        private DevExpress.XtraGrid.Columns.GridColumn colProperty1;
        private DevExpress.XtraGrid.Columns.GridColumn colProperty2;
        private DevExpress.XtraGrid.Columns.GridColumn colProperty3;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark;
        private DevExpress.XtraGrid.Columns.GridColumn colSeries;
        private DevExpress.XtraGrid.Columns.GridColumn colYears;
        private DevExpress.XtraGrid.Columns.GridColumn colTagPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colInTagAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colOutTagAmount;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraPivotGrid.PivotGridControl pivotGridControl1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldBillDate;
        private DevExpress.XtraPivotGrid.PivotGridField fieldBillNo;
        private DevExpress.XtraPivotGrid.PivotGridField fieldWarehouseName;
        private DevExpress.XtraPivotGrid.PivotGridField fieldIoTypeName;
        private DevExpress.XtraPivotGrid.PivotGridField fieldGoodsTypeName;
        private DevExpress.XtraPivotGrid.PivotGridField fieldGoodsNo;
        private DevExpress.XtraPivotGrid.PivotGridField fieldGoodsName;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSeries;
        private DevExpress.XtraPivotGrid.PivotGridField fieldBrandName;
        private DevExpress.XtraPivotGrid.PivotGridField fieldTagPrice;
        private GARTEDOR.SelectData.ColorPivotGridField fieldColor;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSizeValue;
        private DevExpress.XtraPivotGrid.PivotGridField fieldProperty1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldProperty2;
        private DevExpress.XtraPivotGrid.PivotGridField fieldProperty3;
        private DevExpress.XtraPivotGrid.PivotGridField fieldEmpName;
        private DevExpress.XtraPivotGrid.PivotGridField fieldInQty;
        private DevExpress.XtraPivotGrid.PivotGridField fieldOutQty;
        private DevExpress.XtraPivotGrid.PivotGridField fieldInTagAmount;
        private DevExpress.XtraPivotGrid.PivotGridField fieldOutTagAmount;
        private DevExpress.XtraPivotGrid.PivotGridField fieldInCost;
        private DevExpress.XtraPivotGrid.PivotGridField fieldOutCost;
        private DevExpress.XtraPivotGrid.PivotGridField fieldDay;
        private DevExpress.XtraPivotGrid.PivotGridField fieldMonth;
        private GARTEDOR.UtilityControls.ButtonEditEx txtGoodsTypeId;
        private GARTEDOR.UtilityControls.LabelEx labelEx5;
        private GARTEDOR.UtilityControls.CheckEditEx chkShowTotal;
        private GARTEDOR.UtilityControls.ComBoxEx cmbSeries;
        private GARTEDOR.UtilityControls.ComBoxEx cmbYears;
        private GARTEDOR.UtilityControls.LabelEx labelEx6;
        private GARTEDOR.UtilityControls.LabelEx labelEx7;
        private GARTEDOR.SelectData.ColorLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colStockAuditTime;
        private DevExpress.XtraGrid.Columns.GridColumn colStockNewMoney;
        private DevExpress.XtraGrid.Columns.GridColumn colStockNewPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colStockNewQty;
        private DevExpress.XtraGrid.Columns.GridColumn colStockOldMoney;
        private DevExpress.XtraGrid.Columns.GridColumn colStockOldPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colStockOldQty;
    }
}
