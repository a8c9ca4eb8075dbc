using System;
namespace GARTEDOR.Report.Franchisee
{
    partial class RetailQueryForm
    {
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
        #region 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RetailQueryForm));
            grdViewDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
            colIoTypeNameOfType = new DevExpress.XtraGrid.Columns.GridColumn();
            colQty = new DevExpress.XtraGrid.Columns.GridColumn();
            colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            grdList = new DevExpress.XtraGrid.GridControl();
            grdView = new DevExpress.XtraGrid.Views.Grid.GridView();
            colComName = new DevExpress.XtraGrid.Columns.GridColumn();
            colWarehouseName = new DevExpress.XtraGrid.Columns.GridColumn();
            colSeries = new DevExpress.XtraGrid.Columns.GridColumn();
            colYears = new DevExpress.XtraGrid.Columns.GridColumn();
            colGoodsNo = new DevExpress.XtraGrid.Columns.GridColumn();
            colGoodsName = new DevExpress.XtraGrid.Columns.GridColumn();
            colSizeValue = new DevExpress.XtraGrid.Columns.GridColumn();
            colColor = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemLookUpEdit1 = new GARTEDOR.SelectData.ColorLookUpEdit();
            colProperty1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colProperty2 = new DevExpress.XtraGrid.Columns.GridColumn();
            colProperty3 = new DevExpress.XtraGrid.Columns.GridColumn();
            colQty1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colHangPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            colAmount1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colHangPriceAmt = new DevExpress.XtraGrid.Columns.GridColumn();
            colGoodsTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            beGoodsNo = new GARTEDOR.UtilityControls.ButtonEditEx();
            labelEx3 = new GARTEDOR.UtilityControls.LabelEx();
            xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            pivotGridControl1 = new DevExpress.XtraPivotGrid.PivotGridControl();
            fieldComName = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldWarehouseName = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldGoodsNo = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldGoodsName = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldSizeValue = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldColor = new GARTEDOR.SelectData.ColorPivotGridField();
            fieldProperty1 = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldProperty2 = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldProperty3 = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldQty = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldAmount = new DevExpress.XtraPivotGrid.PivotGridField();
            pivotGridField1 = new DevExpress.XtraPivotGrid.PivotGridField();
            pivotGridField2 = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldSeries = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldYears = new DevExpress.XtraPivotGrid.PivotGridField();
            pivotGridField3 = new DevExpress.XtraPivotGrid.PivotGridField();
            txtBillDate = new GARTEDOR.UtilityControls.DateSelector();
            labelEx5 = new GARTEDOR.UtilityControls.LabelEx();
            beCompId = new GARTEDOR.UtilityControls.ButtonEditEx();
            labelEx1 = new GARTEDOR.UtilityControls.LabelEx();
            labelEx2 = new GARTEDOR.UtilityControls.LabelEx();
            txtGoodsTypeId = new GARTEDOR.UtilityControls.ButtonEditEx();
            cmbSeries = new GARTEDOR.UtilityControls.ComBoxEx();
            cmbYears = new GARTEDOR.UtilityControls.ComBoxEx();
            labelEx6 = new GARTEDOR.UtilityControls.LabelEx();
            labelEx4 = new GARTEDOR.UtilityControls.LabelEx();
            chkShowTotal = new GARTEDOR.UtilityControls.CheckEditEx();
            ((System.ComponentModel.ISupportInitialize)this.pnlBase).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.pnlGrid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.bindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.lblTitle).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.grdViewDetail).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.grdList).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.grdView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemLookUpEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.beGoodsNo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.xtraTabControl1).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.pivotGridControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txtBillDate.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.beCompId.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txtGoodsTypeId.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.cmbSeries.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.cmbYears.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.chkShowTotal.Properties).BeginInit();
            this.SuspendLayout();
            // 
            // gridStyleController
            // 
            this.gridStyleController.Grid = this.grdList;
            this.gridStyleController.IsReadOnly = true;
            this.gridStyleController.ShowGroupPanel = true;
            // 
            // pnlBase
            // 
            this.pnlBase.Panel1.Controls.Add(this.chkShowTotal);
            this.pnlBase.Panel1.Controls.Add(this.cmbSeries);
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
            this.pnlBase.Size = new System.Drawing.Size(1048, 79);
            this.pnlBase.SplitterPosition = 67;
            // 
            // pnlGrid
            // 
            this.pnlGrid.Dock = System.Windows.Forms.DockStyle.None;
            this.pnlGrid.Location = new System.Drawing.Point(241, 91);
            this.pnlGrid.Size = new System.Drawing.Size(668, 40);
            this.pnlGrid.Visible = false;
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(GARTEDOR.MOD.FranchiseeRetailList);
            // 
            // lblTitle
            // 
            this.lblTitle.Caption = "加盟商零售统计";
            this.lblTitle.Location = new System.Drawing.Point(0, 39);
            this.lblTitle.Size = new System.Drawing.Size(1048, 51);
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
            // grdViewDetail
            // 
            this.grdViewDetail.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIoTypeNameOfType,
            this.colQty,
            this.colAmount});
            this.grdViewDetail.GridControl = this.grdList;
            this.grdViewDetail.Name = "grdViewDetail";
            this.grdViewDetail.NewItemRowText = "在这里增加新行，【向下键】确认录入内容";
            this.grdViewDetail.OptionsView.ColumnAutoWidth = false;
            this.grdViewDetail.OptionsView.ShowFooter = true;
            this.grdViewDetail.OptionsView.ShowGroupPanel = false;
            this.grdViewDetail.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colQty, DevExpress.Data.ColumnSortOrder.Descending)});
            // 
            // colIoTypeNameOfType
            // 
            this.colIoTypeNameOfType.Caption = "业务类型";
            this.colIoTypeNameOfType.FieldName = "IoTypeNameOfType";
            this.colIoTypeNameOfType.Name = "colIoTypeNameOfType";
            this.colIoTypeNameOfType.OptionsColumn.ReadOnly = true;
            this.colIoTypeNameOfType.Visible = true;
            this.colIoTypeNameOfType.VisibleIndex = 0;
            this.colIoTypeNameOfType.Width = 110;
            // 
            // colQty
            // 
            this.colQty.Caption = "数量";
            this.colQty.FieldName = "Qty";
            this.colQty.Name = "colQty";
            this.colQty.OptionsColumn.ReadOnly = true;
            this.colQty.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colQty.Visible = true;
            this.colQty.VisibleIndex = 1;
            this.colQty.Width = 80;
            // 
            // colAmount
            // 
            this.colAmount.Caption = "金额";
            this.colAmount.FieldName = "Amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.OptionsColumn.ReadOnly = true;
            this.colAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 2;
            this.colAmount.Width = 80;
            // 
            // grdList
            // 
            this.grdList.DataMember = null;
            this.grdList.DataSource = this.bindingSource;
            this.grdList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdList.EmbeddedNavigator.TextStringFormat = "第{0}行，共{1}行";
            this.grdList.Location = new System.Drawing.Point(0, 0);
            this.grdList.MainView = this.grdView;
            this.grdList.Name = "grdList";
            this.grdList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEdit1});
            this.grdList.Size = new System.Drawing.Size(1042, 413);
            this.grdList.TabIndex = 15;
            this.grdList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdView,
            this.grdViewDetail});
            // 
            // grdView
            // 
            this.grdView.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.grdView.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.grdView.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Black;
            this.grdView.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.grdView.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.grdView.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.grdView.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(221, 231, 234);
            this.grdView.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(221, 231, 234);
            this.grdView.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.grdView.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.grdView.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.grdView.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.grdView.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.grdView.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.grdView.Appearance.Empty.Options.UseBackColor = true;
            this.grdView.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(221, 231, 234);
            this.grdView.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(221, 231, 234);
            this.grdView.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.grdView.Appearance.EvenRow.Options.UseBackColor = true;
            this.grdView.Appearance.EvenRow.Options.UseBorderColor = true;
            this.grdView.Appearance.EvenRow.Options.UseForeColor = true;
            this.grdView.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(216, 209, 179);
            this.grdView.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(216, 209, 179);
            this.grdView.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
            this.grdView.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.grdView.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.grdView.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.grdView.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.grdView.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
            this.grdView.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
            this.grdView.Appearance.FilterPanel.Options.UseBackColor = true;
            this.grdView.Appearance.FilterPanel.Options.UseForeColor = true;
            this.grdView.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(122, 114, 113);
            this.grdView.Appearance.FixedLine.Options.UseBackColor = true;
            this.grdView.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.grdView.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.grdView.Appearance.FocusedCell.Options.UseBackColor = true;
            this.grdView.Appearance.FocusedCell.Options.UseForeColor = true;
            this.grdView.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(200, 192, 157);
            this.grdView.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(226, 219, 188);
            this.grdView.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.grdView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.grdView.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.grdView.Appearance.FocusedRow.Options.UseForeColor = true;
            this.grdView.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.grdView.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.grdView.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.grdView.Appearance.FooterPanel.Options.UseBackColor = true;
            this.grdView.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.grdView.Appearance.FooterPanel.Options.UseForeColor = true;
            this.grdView.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(216, 209, 179);
            this.grdView.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(216, 209, 179);
            this.grdView.Appearance.GroupButton.Options.UseBackColor = true;
            this.grdView.Appearance.GroupButton.Options.UseBorderColor = true;
            this.grdView.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.grdView.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.grdView.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.grdView.Appearance.GroupFooter.Options.UseBackColor = true;
            this.grdView.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.grdView.Appearance.GroupFooter.Options.UseForeColor = true;
            this.grdView.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(246, 242, 213);
            this.grdView.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            this.grdView.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
            this.grdView.Appearance.GroupPanel.Options.UseBackColor = true;
            this.grdView.Appearance.GroupPanel.Options.UseForeColor = true;
            this.grdView.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.grdView.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.grdView.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.grdView.Appearance.GroupRow.Options.UseBackColor = true;
            this.grdView.Appearance.GroupRow.Options.UseBorderColor = true;
            this.grdView.Appearance.GroupRow.Options.UseForeColor = true;
            this.grdView.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.grdView.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.grdView.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.grdView.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.grdView.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.grdView.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.grdView.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(237, 230, 203);
            this.grdView.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.FromArgb(237, 230, 203);
            this.grdView.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.Black;
            this.grdView.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdView.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdView.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdView.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.grdView.Appearance.HorzLine.Options.UseBackColor = true;
            this.grdView.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(242, 244, 236);
            this.grdView.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(242, 244, 236);
            this.grdView.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.grdView.Appearance.OddRow.Options.UseBackColor = true;
            this.grdView.Appearance.OddRow.Options.UseBorderColor = true;
            this.grdView.Appearance.OddRow.Options.UseForeColor = true;
            this.grdView.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(251, 252, 247);
            this.grdView.Appearance.Preview.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.grdView.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(148, 148, 148);
            this.grdView.Appearance.Preview.Options.UseBackColor = true;
            this.grdView.Appearance.Preview.Options.UseFont = true;
            this.grdView.Appearance.Preview.Options.UseForeColor = true;
            this.grdView.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(242, 244, 236);
            this.grdView.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.grdView.Appearance.Row.Options.UseBackColor = true;
            this.grdView.Appearance.Row.Options.UseForeColor = true;
            this.grdView.Appearance.RowSeparator.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.grdView.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.White;
            this.grdView.Appearance.RowSeparator.Options.UseBackColor = true;
            this.grdView.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(221, 215, 188);
            this.grdView.Appearance.SelectedRow.BorderColor = System.Drawing.Color.FromArgb(237, 230, 203);
            this.grdView.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.grdView.Appearance.SelectedRow.Options.UseBackColor = true;
            this.grdView.Appearance.SelectedRow.Options.UseBorderColor = true;
            this.grdView.Appearance.SelectedRow.Options.UseForeColor = true;
            this.grdView.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
            this.grdView.Appearance.TopNewRow.Options.UseBackColor = true;
            this.grdView.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.grdView.Appearance.VertLine.Options.UseBackColor = true;
            this.grdView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colComName,
            this.colWarehouseName,
            this.colSeries,
            this.colYears,
            this.colGoodsNo,
            this.colGoodsName,
            this.colSizeValue,
            this.colColor,
            this.colProperty1,
            this.colProperty2,
            this.colProperty3,
            this.colQty1,
            this.colHangPrice,
            this.colAmount1,
            this.colHangPriceAmt,
            this.colGoodsTypeName});
            this.grdView.CustomizationFormBounds = new System.Drawing.Rectangle(313, -61, 200, 450);
            this.grdView.GridControl = this.grdList;
            this.grdView.IndicatorWidth = 42;
            this.grdView.Name = "grdView";
            this.grdView.NewItemRowText = "在这里增加新行，【向下键】确认录入内容";
            this.grdView.OptionsNavigation.AutoFocusNewRow = true;
            this.grdView.OptionsNavigation.EnterMoveNextColumn = true;
            this.grdView.OptionsView.ColumnAutoWidth = false;
            this.grdView.OptionsView.EnableAppearanceEvenRow = true;
            this.grdView.OptionsView.EnableAppearanceOddRow = true;
            this.grdView.OptionsView.ShowFooter = true;
            // 
            // colComName
            // 
            this.colComName.Caption = "加盟商";
            this.colComName.FieldName = "ComName";
            this.colComName.Name = "colComName";
            this.colComName.OptionsColumn.ReadOnly = true;
            this.colComName.Visible = true;
            this.colComName.VisibleIndex = 0;
            this.colComName.Width = 87;
            // 
            // colWarehouseName
            // 
            this.colWarehouseName.Caption = "仓库/店铺";
            this.colWarehouseName.FieldName = "WarehouseName";
            this.colWarehouseName.Name = "colWarehouseName";
            this.colWarehouseName.OptionsColumn.ReadOnly = true;
            this.colWarehouseName.Visible = true;
            this.colWarehouseName.VisibleIndex = 1;
            this.colWarehouseName.Width = 108;
            // 
            // colSeries
            // 
            this.colSeries.Caption = "系列";
            this.colSeries.FieldName = "Series";
            this.colSeries.Name = "colSeries";
            this.colSeries.OptionsColumn.ReadOnly = true;
            this.colSeries.Visible = true;
            this.colSeries.VisibleIndex = 2;
            this.colSeries.Width = 110;
            // 
            // colYears
            // 
            this.colYears.Caption = "年份";
            this.colYears.FieldName = "Years";
            this.colYears.Name = "colYears";
            this.colYears.OptionsColumn.ReadOnly = true;
            this.colYears.Visible = true;
            this.colYears.VisibleIndex = 3;
            this.colYears.Width = 110;
            // 
            // colGoodsNo
            // 
            this.colGoodsNo.Caption = "商品编号";
            this.colGoodsNo.FieldName = "GoodsNo";
            this.colGoodsNo.Name = "colGoodsNo";
            this.colGoodsNo.OptionsColumn.ReadOnly = true;
            this.colGoodsNo.Visible = true;
            this.colGoodsNo.VisibleIndex = 4;
            this.colGoodsNo.Width = 94;
            // 
            // colGoodsName
            // 
            this.colGoodsName.Caption = "商品名称";
            this.colGoodsName.FieldName = "GoodsName";
            this.colGoodsName.Name = "colGoodsName";
            this.colGoodsName.OptionsColumn.ReadOnly = true;
            this.colGoodsName.Visible = true;
            this.colGoodsName.VisibleIndex = 5;
            this.colGoodsName.Width = 97;
            // 
            // colSizeValue
            // 
            this.colSizeValue.Caption = "尺码";
            this.colSizeValue.FieldName = "SizeValue";
            this.colSizeValue.Name = "colSizeValue";
            this.colSizeValue.OptionsColumn.ReadOnly = true;
            this.colSizeValue.Visible = true;
            this.colSizeValue.VisibleIndex = 6;
            this.colSizeValue.Width = 57;
            // 
            // colColor
            // 
            this.colColor.Caption = "颜色";
            this.colColor.ColumnEdit = this.repositoryItemLookUpEdit1;
            this.colColor.FieldName = "Color";
            this.colColor.Name = "colColor";
            this.colColor.OptionsColumn.ReadOnly = true;
            this.colColor.Visible = true;
            this.colColor.VisibleIndex = 7;
            this.colColor.Width = 50;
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
            // colProperty1
            // 
            this.colProperty1.Caption = "Property1";
            this.colProperty1.FieldName = "Property1";
            this.colProperty1.Name = "colProperty1";
            this.colProperty1.OptionsColumn.ReadOnly = true;
            this.colProperty1.Visible = true;
            this.colProperty1.VisibleIndex = 8;
            this.colProperty1.Width = 60;
            // 
            // colProperty2
            // 
            this.colProperty2.Caption = "Property2";
            this.colProperty2.FieldName = "Property2";
            this.colProperty2.Name = "colProperty2";
            this.colProperty2.OptionsColumn.ReadOnly = true;
            this.colProperty2.Visible = true;
            this.colProperty2.VisibleIndex = 9;
            this.colProperty2.Width = 52;
            // 
            // colProperty3
            // 
            this.colProperty3.Caption = "Property3";
            this.colProperty3.FieldName = "Property3";
            this.colProperty3.Name = "colProperty3";
            this.colProperty3.OptionsColumn.ReadOnly = true;
            this.colProperty3.Visible = true;
            this.colProperty3.VisibleIndex = 10;
            this.colProperty3.Width = 54;
            // 
            // colQty1
            // 
            this.colQty1.Caption = "零售数量";
            this.colQty1.FieldName = "Qty";
            this.colQty1.Name = "colQty1";
            this.colQty1.OptionsColumn.ReadOnly = true;
            this.colQty1.SummaryItem.DisplayFormat = "{0:n0}";
            this.colQty1.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colQty1.Visible = true;
            this.colQty1.VisibleIndex = 11;
            // 
            // colHangPrice
            // 
            this.colHangPrice.Caption = "吊牌价";
            this.colHangPrice.FieldName = "HangPrice";
            this.colHangPrice.Name = "colHangPrice";
            this.colHangPrice.OptionsColumn.ReadOnly = true;
            this.colHangPrice.Visible = true;
            this.colHangPrice.VisibleIndex = 13;
            // 
            // colAmount1
            // 
            this.colAmount1.Caption = "零售金额";
            this.colAmount1.FieldName = "Amount";
            this.colAmount1.Name = "colAmount1";
            this.colAmount1.OptionsColumn.ReadOnly = true;
            this.colAmount1.SummaryItem.DisplayFormat = "{0:c2}";
            this.colAmount1.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAmount1.Visible = true;
            this.colAmount1.VisibleIndex = 12;
            this.colAmount1.Width = 84;
            // 
            // colHangPriceAmt
            // 
            this.colHangPriceAmt.Caption = "吊牌金额";
            this.colHangPriceAmt.FieldName = "HangPriceAmt";
            this.colHangPriceAmt.Name = "colHangPriceAmt";
            this.colHangPriceAmt.OptionsColumn.ReadOnly = true;
            this.colHangPriceAmt.SummaryItem.DisplayFormat = "{0:c2}";
            this.colHangPriceAmt.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colHangPriceAmt.Visible = true;
            this.colHangPriceAmt.VisibleIndex = 14;
            // 
            // colGoodsTypeName
            // 
            this.colGoodsTypeName.Caption = "商品类型";
            this.colGoodsTypeName.FieldName = "GoodsTypeName";
            this.colGoodsTypeName.Name = "colGoodsTypeName";
            this.colGoodsTypeName.OptionsColumn.ReadOnly = true;
            this.colGoodsTypeName.Visible = true;
            this.colGoodsTypeName.VisibleIndex = 15;
            // 
            // beGoodsNo
            // 
            this.beGoodsNo.AlwaysShowButton = false;
            this.beGoodsNo.EnterMoveNextControl = true;
            this.beGoodsNo.Location = new System.Drawing.Point(126, 41);
            this.beGoodsNo.Name = "beGoodsNo";
            this.beGoodsNo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.beGoodsNo.Properties.Appearance.Options.UseBackColor = true;
            this.beGoodsNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beGoodsNo.ReadOnly = false;
            this.beGoodsNo.Size = new System.Drawing.Size(117, 21);
            this.beGoodsNo.TabIndex = 5;
            // 
            // labelEx3
            // 
            this.labelEx3.Location = new System.Drawing.Point(35, 41);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(87, 24);
            this.labelEx3.TabIndex = 4;
            this.labelEx3.Text = "商品编号：";
            this.labelEx3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 169);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(1048, 440);
            this.xtraTabControl1.TabIndex = 2;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.grdList);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(1042, 413);
            this.xtraTabPage1.Text = "明细数据";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.pivotGridControl1);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(1042, 412);
            this.xtraTabPage2.Text = "汇总数据";
            // 
            // pivotGridControl1
            // 
            this.pivotGridControl1.Cursor = System.Windows.Forms.Cursors.Default;
            this.pivotGridControl1.DataSource = this.bindingSource;
            this.pivotGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pivotGridControl1.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.fieldComName,
            this.fieldWarehouseName,
            this.fieldGoodsNo,
            this.fieldGoodsName,
            this.fieldSizeValue,
            this.fieldColor,
            this.fieldProperty1,
            this.fieldProperty2,
            this.fieldProperty3,
            this.fieldQty,
            this.fieldAmount,
            this.pivotGridField1,
            this.pivotGridField2,
            this.fieldSeries,
            this.fieldYears,
            this.pivotGridField3});
            this.pivotGridControl1.Location = new System.Drawing.Point(0, 0);
            this.pivotGridControl1.Name = "pivotGridControl1";
            this.pivotGridControl1.OptionsDataField.Area = DevExpress.XtraPivotGrid.PivotDataArea.ColumnArea;
            this.pivotGridControl1.OptionsDataField.AreaIndex = 0;
            this.pivotGridControl1.Size = new System.Drawing.Size(1042, 412);
            this.pivotGridControl1.TabIndex = 0;
            // 
            // fieldComName
            // 
            this.fieldComName.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldComName.AreaIndex = 0;
            this.fieldComName.Caption = "加盟商";
            this.fieldComName.FieldName = "ComName";
            this.fieldComName.Name = "fieldComName";
            // 
            // fieldWarehouseName
            // 
            this.fieldWarehouseName.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldWarehouseName.AreaIndex = 1;
            this.fieldWarehouseName.Caption = "仓库/店铺";
            this.fieldWarehouseName.FieldName = "WarehouseName";
            this.fieldWarehouseName.Name = "fieldWarehouseName";
            // 
            // fieldGoodsNo
            // 
            this.fieldGoodsNo.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldGoodsNo.AreaIndex = 4;
            this.fieldGoodsNo.Caption = "商品编号";
            this.fieldGoodsNo.FieldName = "GoodsNo";
            this.fieldGoodsNo.Name = "fieldGoodsNo";
            // 
            // fieldGoodsName
            // 
            this.fieldGoodsName.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldGoodsName.AreaIndex = 5;
            this.fieldGoodsName.Caption = "商品名称";
            this.fieldGoodsName.FieldName = "GoodsName";
            this.fieldGoodsName.Name = "fieldGoodsName";
            // 
            // fieldSizeValue
            // 
            this.fieldSizeValue.AreaIndex = 0;
            this.fieldSizeValue.Caption = "尺码";
            this.fieldSizeValue.FieldName = "SizeValue";
            this.fieldSizeValue.Name = "fieldSizeValue";
            // 
            // fieldColor
            // 
            this.fieldColor.AreaIndex = 1;
            this.fieldColor.Caption = "颜色";
            this.fieldColor.FieldName = "Color";
            this.fieldColor.Name = "fieldColor";
            // 
            // fieldProperty1
            // 
            this.fieldProperty1.AreaIndex = 2;
            this.fieldProperty1.Caption = "Property1";
            this.fieldProperty1.FieldName = "Property1";
            this.fieldProperty1.Name = "fieldProperty1";
            // 
            // fieldProperty2
            // 
            this.fieldProperty2.AreaIndex = 3;
            this.fieldProperty2.Caption = "Property2";
            this.fieldProperty2.FieldName = "Property2";
            this.fieldProperty2.Name = "fieldProperty2";
            // 
            // fieldProperty3
            // 
            this.fieldProperty3.AreaIndex = 4;
            this.fieldProperty3.Caption = "Property3";
            this.fieldProperty3.FieldName = "Property3";
            this.fieldProperty3.Name = "fieldProperty3";
            // 
            // fieldQty
            // 
            this.fieldQty.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldQty.AreaIndex = 0;
            this.fieldQty.Caption = "零售数量";
            this.fieldQty.FieldName = "Qty";
            this.fieldQty.Name = "fieldQty";
            // 
            // fieldAmount
            // 
            this.fieldAmount.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldAmount.AreaIndex = 1;
            this.fieldAmount.Caption = "零售金额";
            this.fieldAmount.FieldName = "Amount";
            this.fieldAmount.Name = "fieldAmount";
            // 
            // pivotGridField1
            // 
            this.pivotGridField1.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.pivotGridField1.AreaIndex = 6;
            this.pivotGridField1.Caption = "吊牌价";
            this.pivotGridField1.FieldName = "HangPrice";
            this.pivotGridField1.Name = "pivotGridField1";
            // 
            // pivotGridField2
            // 
            this.pivotGridField2.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.pivotGridField2.AreaIndex = 2;
            this.pivotGridField2.Caption = "吊牌金额";
            this.pivotGridField2.FieldName = "HangPriceAmt";
            this.pivotGridField2.Name = "pivotGridField2";
            // 
            // fieldSeries
            // 
            this.fieldSeries.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldSeries.AreaIndex = 2;
            this.fieldSeries.Caption = "系列";
            this.fieldSeries.FieldName = "Series";
            this.fieldSeries.Name = "fieldSeries";
            this.fieldSeries.Width = 110;
            // 
            // fieldYears
            // 
            this.fieldYears.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldYears.AreaIndex = 3;
            this.fieldYears.Caption = "年份";
            this.fieldYears.FieldName = "Years";
            this.fieldYears.Name = "fieldYears";
            this.fieldYears.Width = 110;
            // 
            // pivotGridField3
            // 
            this.pivotGridField3.AreaIndex = 5;
            this.pivotGridField3.Caption = "商品类型";
            this.pivotGridField3.FieldName = "GoodsTypeName";
            this.pivotGridField3.Name = "pivotGridField3";
            // 
            // txtBillDate
            // 
            this.txtBillDate.BeginDateFieldName = "Begintime";
            this.txtBillDate.DateSelectorType = GARTEDOR.UtilityControls.DateSelectorType.THIS_MONTH;
            this.txtBillDate.EditValue = "";
            this.txtBillDate.EndDateFieldName = "EndTime";
            this.txtBillDate.FoucusColor = System.Drawing.SystemColors.Info;
            this.txtBillDate.IsDateNull = true;
            this.txtBillDate.Location = new System.Drawing.Point(126, 9);
            this.txtBillDate.Name = "txtBillDate";
            this.txtBillDate.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtBillDate.Properties.Appearance.Options.UseBackColor = true;
            this.txtBillDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtBillDate.ReadOnly = false;
            this.txtBillDate.Size = new System.Drawing.Size(332, 21);
            this.txtBillDate.TabIndex = 1;
            // 
            // labelEx5
            // 
            this.labelEx5.Location = new System.Drawing.Point(9, 9);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(110, 24);
            this.labelEx5.TabIndex = 0;
            this.labelEx5.Text = "日期范围：";
            this.labelEx5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // beCompId
            // 
            this.beCompId.AlwaysShowButton = false;
            this.beCompId.EnterMoveNextControl = true;
            this.beCompId.Location = new System.Drawing.Point(563, 9);
            this.beCompId.Name = "beCompId";
            this.beCompId.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.beCompId.Properties.Appearance.Options.UseBackColor = true;
            this.beCompId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beCompId.ReadOnly = false;
            this.beCompId.Size = new System.Drawing.Size(117, 21);
            this.beCompId.TabIndex = 3;
            // 
            // labelEx1
            // 
            this.labelEx1.Location = new System.Drawing.Point(472, 9);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(87, 24);
            this.labelEx1.TabIndex = 2;
            this.labelEx1.Text = "加盟商：";
            this.labelEx1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx2
            // 
            this.labelEx2.Location = new System.Drawing.Point(687, 41);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(101, 24);
            this.labelEx2.TabIndex = 192;
            this.labelEx2.Text = "商品类型：";
            this.labelEx2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtGoodsTypeId
            // 
            this.txtGoodsTypeId.AlwaysShowButton = false;
            this.txtGoodsTypeId.EnterMoveNextControl = true;
            this.txtGoodsTypeId.Location = new System.Drawing.Point(791, 41);
            this.txtGoodsTypeId.Name = "txtGoodsTypeId";
            this.txtGoodsTypeId.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtGoodsTypeId.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtGoodsTypeId.Properties.Appearance.Options.UseBackColor = true;
            this.txtGoodsTypeId.Properties.Appearance.Options.UseForeColor = true;
            this.txtGoodsTypeId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtGoodsTypeId.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.txtGoodsTypeId.ReadOnly = false;
            this.txtGoodsTypeId.Size = new System.Drawing.Size(117, 21);
            this.txtGoodsTypeId.TabIndex = 191;
            // 
            // cmbSeries
            // 
            this.cmbSeries.FoucusColor = System.Drawing.SystemColors.Info;
            this.cmbSeries.Location = new System.Drawing.Point(342, 41);
            this.cmbSeries.Name = "cmbSeries";
            this.cmbSeries.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cmbSeries.Properties.Appearance.Options.UseBackColor = true;
            this.cmbSeries.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSeries.ReadOnly = false;
            this.cmbSeries.Size = new System.Drawing.Size(117, 21);
            this.cmbSeries.TabIndex = 206;
            // 
            // cmbYears
            // 
            this.cmbYears.FoucusColor = System.Drawing.SystemColors.Info;
            this.cmbYears.Location = new System.Drawing.Point(563, 41);
            this.cmbYears.Name = "cmbYears";
            this.cmbYears.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cmbYears.Properties.Appearance.Options.UseBackColor = true;
            this.cmbYears.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbYears.ReadOnly = false;
            this.cmbYears.Size = new System.Drawing.Size(117, 21);
            this.cmbYears.TabIndex = 205;
            // 
            // labelEx6
            // 
            this.labelEx6.Location = new System.Drawing.Point(471, 41);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.Size = new System.Drawing.Size(85, 24);
            this.labelEx6.TabIndex = 204;
            this.labelEx6.Text = "年份：";
            this.labelEx6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx4
            // 
            this.labelEx4.Location = new System.Drawing.Point(254, 41);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(85, 24);
            this.labelEx4.TabIndex = 203;
            this.labelEx4.Text = "系列：";
            this.labelEx4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkShowTotal
            // 
            this.chkShowTotal.DefaultChecked = true;
            this.chkShowTotal.EditValue = true;
            this.chkShowTotal.Location = new System.Drawing.Point(713, 10);
            this.chkShowTotal.Name = "chkShowTotal";
            this.chkShowTotal.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chkShowTotal.Properties.Appearance.Options.UseBackColor = true;
            this.chkShowTotal.Properties.Caption = "显示汇总报表的合计项";
            this.chkShowTotal.ReadOnly = false;
            this.chkShowTotal.Size = new System.Drawing.Size(149, 19);
            this.chkShowTotal.TabIndex = 210;
            this.chkShowTotal.CheckedChanged += new System.EventHandler(this.chkShowTotal_CheckedChanged);
            // 
            // RetailQueryForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.ClientSize = new System.Drawing.Size(1048, 609);
            this.Controls.Add(this.xtraTabControl1);
            this.Name = "RetailQueryForm";
            this.Text = "加盟商零售统计";
            this.Controls.SetChildIndex(this.pnlGrid, 0);
            this.Controls.SetChildIndex(this.lblTitle, 0);
            this.Controls.SetChildIndex(this.pnlBase, 0);
            this.Controls.SetChildIndex(this.xtraTabControl1, 0);
            ((System.ComponentModel.ISupportInitialize)this.pnlBase).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.pnlGrid).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.bindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.lblTitle).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.grdViewDetail).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.grdList).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.grdView).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemLookUpEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.beGoodsNo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.xtraTabControl1).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.pivotGridControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txtBillDate.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.beCompId.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txtGoodsTypeId.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.cmbSeries.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.cmbYears.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.chkShowTotal.Properties).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraGrid.GridControl grdList;
        private DevExpress.XtraGrid.Views.Grid.GridView grdView;
        private DevExpress.XtraGrid.Views.Grid.GridView grdViewDetail;
        private DevExpress.XtraGrid.Columns.GridColumn colQty;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colIoTypeNameOfType;
        private GARTEDOR.UtilityControls.ButtonEditEx beGoodsNo;
        private GARTEDOR.UtilityControls.LabelEx labelEx3;
        private DevExpress.XtraGrid.Columns.GridColumn colComName;
        private DevExpress.XtraGrid.Columns.GridColumn colWarehouseName;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsNo;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsName;
        private DevExpress.XtraGrid.Columns.GridColumn colSizeValue;
        private DevExpress.XtraGrid.Columns.GridColumn colColor;
        private DevExpress.XtraGrid.Columns.GridColumn colProperty1;
        private DevExpress.XtraGrid.Columns.GridColumn colProperty2;
        private DevExpress.XtraGrid.Columns.GridColumn colProperty3;
        private DevExpress.XtraGrid.Columns.GridColumn colQty1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraPivotGrid.PivotGridControl pivotGridControl1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldComName;
        private DevExpress.XtraPivotGrid.PivotGridField fieldWarehouseName;
        private DevExpress.XtraPivotGrid.PivotGridField fieldGoodsNo;
        private DevExpress.XtraPivotGrid.PivotGridField fieldGoodsName;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSizeValue;
        private GARTEDOR.SelectData.ColorPivotGridField fieldColor;
        private DevExpress.XtraPivotGrid.PivotGridField fieldProperty1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldProperty2;
        private DevExpress.XtraPivotGrid.PivotGridField fieldProperty3;
        private DevExpress.XtraPivotGrid.PivotGridField fieldQty;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldAmount;
        private GARTEDOR.UtilityControls.DateSelector txtBillDate;
        private GARTEDOR.UtilityControls.LabelEx labelEx5;
        private GARTEDOR.UtilityControls.ButtonEditEx beCompId;
        private GARTEDOR.UtilityControls.LabelEx labelEx1;
        private DevExpress.XtraGrid.Columns.GridColumn colHangPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colHangPriceAmt;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField1;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField2;
        private DevExpress.XtraGrid.Columns.GridColumn colSeries;
        private DevExpress.XtraGrid.Columns.GridColumn colYears;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSeries;
        private DevExpress.XtraPivotGrid.PivotGridField fieldYears;
        private GARTEDOR.UtilityControls.LabelEx labelEx2;
        private GARTEDOR.UtilityControls.ButtonEditEx txtGoodsTypeId;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsTypeName;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField3;
        private GARTEDOR.UtilityControls.ComBoxEx cmbSeries;
        private GARTEDOR.UtilityControls.ComBoxEx cmbYears;
        private GARTEDOR.UtilityControls.LabelEx labelEx6;
        private GARTEDOR.UtilityControls.LabelEx labelEx4;
        private GARTEDOR.UtilityControls.CheckEditEx chkShowTotal;
        private GARTEDOR.SelectData.ColorLookUpEdit repositoryItemLookUpEdit1; // 颜色下拉列表框
    }
}
