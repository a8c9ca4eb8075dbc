namespace GARTEDOR.Report.Franchisee
{
    partial class SalePerCustomerTransactionForm
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SalePerCustomerTransactionForm));
            this.grdViewDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIoTypeNameOfType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdList = new DevExpress.XtraGrid.GridControl();
            this.grdView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSaleType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWarehouseName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmpNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmpName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQty1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSaleAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPerCustomerTransaction = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit1 = new GARTEDOR.SelectData.ColorLookUpEdit();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.chkVip = new GARTEDOR.UtilityControls.CheckEditEx();
            this.txtBillDate = new GARTEDOR.UtilityControls.DateSelector();
            this.labelEx5 = new GARTEDOR.UtilityControls.LabelEx();
            this.chkSalesman = new GARTEDOR.UtilityControls.CheckEditEx();
            this.chkShop = new GARTEDOR.UtilityControls.CheckEditEx();
            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            this.txtWarehouseName = new GARTEDOR.UtilityControls.TextEditEx();
            this.txtWarehouseId = new GARTEDOR.SelectData.WarehouseButtonEdit();
            this.labelEx1 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx7 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtDeptCode = new GARTEDOR.UtilityControls.ButtonEditEx();
            this.labelEx2 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtGoodsTypeCode = new GARTEDOR.UtilityControls.ButtonEditEx();
            this.txtGoodsName = new GARTEDOR.UtilityControls.TextEditEx();
            this.txtGoodsNo = new GARTEDOR.SelectData.GoodsButtonEdit();
            this.labelEx4 = new GARTEDOR.UtilityControls.LabelEx();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkVip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSalesman.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShop.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWarehouseName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWarehouseId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeptCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsTypeCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsNo.Properties)).BeginInit();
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
            this.pnlBase.Panel1.Controls.Add(this.labelEx7);
            this.pnlBase.Panel1.Controls.Add(this.txtDeptCode);
            this.pnlBase.Panel1.Controls.Add(this.labelEx2);
            this.pnlBase.Panel1.Controls.Add(this.txtGoodsTypeCode);
            this.pnlBase.Panel1.Controls.Add(this.txtGoodsName);
            this.pnlBase.Panel1.Controls.Add(this.txtGoodsNo);
            this.pnlBase.Panel1.Controls.Add(this.labelEx4);
            this.pnlBase.Panel1.Controls.Add(this.txtWarehouseName);
            this.pnlBase.Panel1.Controls.Add(this.txtWarehouseId);
            this.pnlBase.Panel1.Controls.Add(this.labelEx1);
            this.pnlBase.Panel1.Controls.Add(this.txtBillDate);
            this.pnlBase.Panel1.Controls.Add(this.labelEx5);
            this.pnlBase.Panel1.Controls.Add(this.chkSalesman);
            this.pnlBase.Panel1.Controls.Add(this.chkShop);
            this.pnlBase.Panel1.Controls.Add(this.memoEdit1);
            this.pnlBase.Panel1.Controls.Add(this.chkVip);
            this.pnlBase.Size = new System.Drawing.Size(1058, 118);
            this.pnlBase.SplitterPosition = 67;
            // 
            // pnlGrid
            // 
            this.pnlGrid.Dock = System.Windows.Forms.DockStyle.None;
            this.pnlGrid.Location = new System.Drawing.Point(207, 78);
            this.pnlGrid.Size = new System.Drawing.Size(573, 34);
            this.pnlGrid.Visible = false;
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(GARTEDOR.MOD.SalePerCustomerTransactionList);
            // 
            // lblTitle
            // 
            this.lblTitle.Caption = "客单价分析";
            this.lblTitle.Location = new System.Drawing.Point(0, 34);
            this.lblTitle.Size = new System.Drawing.Size(1058, 44);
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
            this.grdList.EmbeddedNavigator.Name = "";
            this.grdList.EmbeddedNavigator.TextStringFormat = "第{0}行，共{1}行";
            this.grdList.Location = new System.Drawing.Point(0, 0);
            this.grdList.MainView = this.grdView;
            this.grdList.Name = "grdList";
            this.grdList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEdit1});
            this.grdList.Size = new System.Drawing.Size(1049, 294);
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
            this.colSaleType,
            this.colWarehouseName,
            this.colEmpNo,
            this.colEmpName,
            this.colQty1,
            this.colSaleAmount,
            this.colBillQty,
            this.colPerCustomerTransaction});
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
            // colSaleType
            // 
            this.colSaleType.Caption = "是否VIP";
            this.colSaleType.FieldName = "SaleType";
            this.colSaleType.Name = "colSaleType";
            this.colSaleType.OptionsColumn.ReadOnly = true;
            this.colSaleType.Visible = true;
            this.colSaleType.VisibleIndex = 1;
            this.colSaleType.Width = 81;
            // 
            // colWarehouseName
            // 
            this.colWarehouseName.Caption = "店铺";
            this.colWarehouseName.FieldName = "WarehouseName";
            this.colWarehouseName.Name = "colWarehouseName";
            this.colWarehouseName.OptionsColumn.ReadOnly = true;
            this.colWarehouseName.Visible = true;
            this.colWarehouseName.VisibleIndex = 0;
            this.colWarehouseName.Width = 122;
            // 
            // colEmpNo
            // 
            this.colEmpNo.Caption = "业务员编号";
            this.colEmpNo.FieldName = "EmpNo";
            this.colEmpNo.Name = "colEmpNo";
            this.colEmpNo.OptionsColumn.ReadOnly = true;
            this.colEmpNo.Visible = true;
            this.colEmpNo.VisibleIndex = 2;
            this.colEmpNo.Width = 95;
            // 
            // colEmpName
            // 
            this.colEmpName.Caption = "业务员姓名";
            this.colEmpName.FieldName = "EmpName";
            this.colEmpName.Name = "colEmpName";
            this.colEmpName.OptionsColumn.ReadOnly = true;
            this.colEmpName.Visible = true;
            this.colEmpName.VisibleIndex = 3;
            this.colEmpName.Width = 87;
            // 
            // colQty1
            // 
            this.colQty1.Caption = "销售数量";
            this.colQty1.DisplayFormat.FormatString = "{0:n2}";
            this.colQty1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQty1.FieldName = "Qty";
            this.colQty1.Name = "colQty1";
            this.colQty1.OptionsColumn.ReadOnly = true;
            this.colQty1.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colQty1.Visible = true;
            this.colQty1.VisibleIndex = 4;
            this.colQty1.Width = 80;
            // 
            // colSaleAmount
            // 
            this.colSaleAmount.Caption = "销售金额";
            this.colSaleAmount.FieldName = "SaleAmount";
            this.colSaleAmount.Name = "colSaleAmount";
            this.colSaleAmount.OptionsColumn.ReadOnly = true;
            this.colSaleAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colSaleAmount.Visible = true;
            this.colSaleAmount.VisibleIndex = 5;
            this.colSaleAmount.Width = 91;
            // 
            // colBillQty
            // 
            this.colBillQty.Caption = "顾客数";
            this.colBillQty.DisplayFormat.FormatString = "{0:n2}";
            this.colBillQty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBillQty.FieldName = "BillQty";
            this.colBillQty.Name = "colBillQty";
            this.colBillQty.OptionsColumn.ReadOnly = true;
            this.colBillQty.SummaryItem.DisplayFormat = "{0:n0}";
            this.colBillQty.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colBillQty.Visible = true;
            this.colBillQty.VisibleIndex = 6;
            this.colBillQty.Width = 92;
            // 
            // colPerCustomerTransaction
            // 
            this.colPerCustomerTransaction.Caption = "客单价";
            this.colPerCustomerTransaction.FieldName = "PerCustomerTransaction";
            this.colPerCustomerTransaction.Name = "colPerCustomerTransaction";
            this.colPerCustomerTransaction.OptionsColumn.ReadOnly = true;
            this.colPerCustomerTransaction.Visible = true;
            this.colPerCustomerTransaction.VisibleIndex = 7;
            this.colPerCustomerTransaction.Width = 107;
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
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 196);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(1058, 326);
            this.xtraTabControl1.TabIndex = 17;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1});
            this.xtraTabControl1.Text = "xtraTabControl1";
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.grdList);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(1049, 294);
            this.xtraTabPage1.Text = "明细数据";
            // 
            // chkVip
            // 
            this.chkVip.DefaultChecked = true;
            this.chkVip.EditValue = true;
            this.chkVip.Location = new System.Drawing.Point(109, 92);
            this.chkVip.Name = "chkVip";
            this.chkVip.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chkVip.Properties.Appearance.Options.UseBackColor = true;
            this.chkVip.Properties.Caption = "区分VIP销售";
            this.chkVip.ReadOnly = false;
            this.chkVip.Size = new System.Drawing.Size(128, 19);
            this.chkVip.TabIndex = 211;
            // 
            // txtBillDate
            // 
            this.txtBillDate.BeginDateFieldName = "Begintime";
            this.txtBillDate.DateSelectorType = GARTEDOR.UtilityControls.DateSelectorType.自定义;
            this.txtBillDate.EditValue = "";
            this.txtBillDate.EndDateFieldName = "EndTime";
            this.txtBillDate.FoucusColor = System.Drawing.SystemColors.Info;
            this.txtBillDate.IsDateNull = true;
            this.txtBillDate.Location = new System.Drawing.Point(115, 11);
            this.txtBillDate.Name = "txtBillDate";
            this.txtBillDate.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtBillDate.Properties.Appearance.Options.UseBackColor = true;
            this.txtBillDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtBillDate.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Optimistic;
            this.txtBillDate.Properties.Mask.EditMask = "\\d{2}\\d{2}?年([1-9]|10|11|12)月(0?[1-9]|[12]\\d|30|31)日 — \\d{2}\\d{2}?年([1-9]|10|11|12)月(0?[1-9]|[12]\\d|30|31)日";
            this.txtBillDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtBillDate.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtBillDate.ReadOnly = false;
            this.txtBillDate.Size = new System.Drawing.Size(285, 21);
            this.txtBillDate.TabIndex = 213;
            // 
            // labelEx5
            // 
            this.labelEx5.Location = new System.Drawing.Point(15, 11);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(94, 21);
            this.labelEx5.TabIndex = 212;
            this.labelEx5.Text = "日期范围：";
            this.labelEx5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkSalesman
            // 
            this.chkSalesman.DefaultChecked = true;
            this.chkSalesman.EditValue = true;
            this.chkSalesman.Location = new System.Drawing.Point(223, 92);
            this.chkSalesman.Name = "chkSalesman";
            this.chkSalesman.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chkSalesman.Properties.Appearance.Options.UseBackColor = true;
            this.chkSalesman.Properties.Caption = "区分业务员";
            this.chkSalesman.ReadOnly = false;
            this.chkSalesman.Size = new System.Drawing.Size(101, 19);
            this.chkSalesman.TabIndex = 214;
            // 
            // chkShop
            // 
            this.chkShop.DefaultChecked = true;
            this.chkShop.EditValue = true;
            this.chkShop.Location = new System.Drawing.Point(341, 92);
            this.chkShop.Name = "chkShop";
            this.chkShop.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chkShop.Properties.Appearance.Options.UseBackColor = true;
            this.chkShop.Properties.Caption = "区分店铺";
            this.chkShop.ReadOnly = false;
            this.chkShop.Size = new System.Drawing.Size(128, 19);
            this.chkShop.TabIndex = 214;
            // 
            // memoEdit1
            // 
            this.memoEdit1.EditValue = "客单价=销售额÷顾客数，每一个顾客平均购买商品的金额。\r\nVIP客户在一天内的消费算作1个顾客数。\r\n非VIP客户的业务，每一单算作1个顾客数。\r\n退货算作负1个顾客数。";
            this.memoEdit1.Location = new System.Drawing.Point(663, 2);
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Properties.ReadOnly = true;
            this.memoEdit1.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.memoEdit1.Size = new System.Drawing.Size(347, 108);
            this.memoEdit1.TabIndex = 215;
            // 
            // txtWarehouseName
            // 
            this.txtWarehouseName.Location = new System.Drawing.Point(220, 38);
            this.txtWarehouseName.Name = "txtWarehouseName";
            this.txtWarehouseName.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtWarehouseName.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtWarehouseName.Properties.Appearance.Options.UseBackColor = true;
            this.txtWarehouseName.Properties.Appearance.Options.UseForeColor = true;
            this.txtWarehouseName.Properties.ReadOnly = true;
            this.txtWarehouseName.ReadOnly = true;
            this.txtWarehouseName.Size = new System.Drawing.Size(180, 21);
            this.txtWarehouseName.TabIndex = 217;
            // 
            // txtWarehouseId
            // 
            this.txtWarehouseId.AlwaysShowButton = false;
            this.txtWarehouseId.EditValue = "";
            this.txtWarehouseId.Location = new System.Drawing.Point(114, 38);
            this.txtWarehouseId.Name = "txtWarehouseId";
            this.txtWarehouseId.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtWarehouseId.Properties.Appearance.Options.UseBackColor = true;
            this.txtWarehouseId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtWarehouseId.Properties.MaxLength = 20;
            this.txtWarehouseId.ReadOnly = false;
            this.txtWarehouseId.Size = new System.Drawing.Size(100, 21);
            this.txtWarehouseId.TabIndex = 216;
            this.txtWarehouseId.Tag = "";
            this.txtWarehouseId.Warehouse = null;
            this.txtWarehouseId.WarehouseType = GARTEDOR.SelectData.WarehouseType.店铺;
            this.txtWarehouseId.WarehouseChanged += new GARTEDOR.SelectData.WarehouseButtonEdit.WarehouseChangedHandler(this.txtWarehouseId_WarehouseChanged);
            // 
            // labelEx1
            // 
            this.labelEx1.Location = new System.Drawing.Point(48, 36);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(60, 21);
            this.labelEx1.TabIndex = 218;
            this.labelEx1.Text = "店铺：";
            this.labelEx1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx7
            // 
            this.labelEx7.Location = new System.Drawing.Point(423, 11);
            this.labelEx7.Name = "labelEx7";
            this.labelEx7.Size = new System.Drawing.Size(73, 21);
            this.labelEx7.TabIndex = 225;
            this.labelEx7.Text = "部门：";
            this.labelEx7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDeptCode
            // 
            this.txtDeptCode.AlwaysShowButton = false;
            this.txtDeptCode.EnterMoveNextControl = true;
            this.txtDeptCode.Location = new System.Drawing.Point(502, 11);
            this.txtDeptCode.Name = "txtDeptCode";
            this.txtDeptCode.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtDeptCode.Properties.Appearance.Options.UseBackColor = true;
            this.txtDeptCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtDeptCode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtDeptCode.ReadOnly = false;
            this.txtDeptCode.Size = new System.Drawing.Size(100, 21);
            this.txtDeptCode.TabIndex = 224;
            this.txtDeptCode.ToolTip = "仓库或店铺所属的部门";
            this.txtDeptCode.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtDeptCode_ButtonClick);
            // 
            // labelEx2
            // 
            this.labelEx2.Location = new System.Drawing.Point(413, 38);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(87, 21);
            this.labelEx2.TabIndex = 223;
            this.labelEx2.Text = "商品类型：";
            this.labelEx2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtGoodsTypeCode
            // 
            this.txtGoodsTypeCode.AlwaysShowButton = false;
            this.txtGoodsTypeCode.EnterMoveNextControl = true;
            this.txtGoodsTypeCode.Location = new System.Drawing.Point(502, 38);
            this.txtGoodsTypeCode.Name = "txtGoodsTypeCode";
            this.txtGoodsTypeCode.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtGoodsTypeCode.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtGoodsTypeCode.Properties.Appearance.Options.UseBackColor = true;
            this.txtGoodsTypeCode.Properties.Appearance.Options.UseForeColor = true;
            this.txtGoodsTypeCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtGoodsTypeCode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtGoodsTypeCode.ReadOnly = false;
            this.txtGoodsTypeCode.Size = new System.Drawing.Size(100, 21);
            this.txtGoodsTypeCode.TabIndex = 222;
            this.txtGoodsTypeCode.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtGoodsTypeCode_ButtonClick);
            // 
            // txtGoodsName
            // 
            this.txtGoodsName.Enabled = false;
            this.txtGoodsName.EnterMoveNextControl = true;
            this.txtGoodsName.Location = new System.Drawing.Point(219, 65);
            this.txtGoodsName.Name = "txtGoodsName";
            this.txtGoodsName.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtGoodsName.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtGoodsName.Properties.Appearance.Options.UseBackColor = true;
            this.txtGoodsName.Properties.Appearance.Options.UseForeColor = true;
            this.txtGoodsName.Properties.ReadOnly = true;
            this.txtGoodsName.ReadOnly = true;
            this.txtGoodsName.Size = new System.Drawing.Size(181, 21);
            this.txtGoodsName.TabIndex = 220;
            // 
            // txtGoodsNo
            // 
            this.txtGoodsNo.AlwaysShowButton = false;
            this.txtGoodsNo.Location = new System.Drawing.Point(114, 65);
            this.txtGoodsNo.Name = "txtGoodsNo";
            this.txtGoodsNo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtGoodsNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtGoodsNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtGoodsNo.Properties.MaxLength = 20;
            this.txtGoodsNo.ReadOnly = false;
            this.txtGoodsNo.Size = new System.Drawing.Size(100, 21);
            this.txtGoodsNo.TabIndex = 219;
            this.txtGoodsNo.GoodsChanged += new GARTEDOR.SelectData.GoodsButtonEdit.GoodsChangedHandler(this.txtGoodsNo_GoodsChanged);
            // 
            // labelEx4
            // 
            this.labelEx4.Location = new System.Drawing.Point(37, 63);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(75, 21);
            this.labelEx4.TabIndex = 221;
            this.labelEx4.Text = "商品编号：";
            this.labelEx4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // SalePerCustomerTransactionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(1058, 522);
            this.Controls.Add(this.xtraTabControl1);
            this.Name = "SalePerCustomerTransactionForm";
            this.Text = "客单价分析";
            this.Controls.SetChildIndex(this.pnlGrid, 0);
            this.Controls.SetChildIndex(this.lblTitle, 0);
            this.Controls.SetChildIndex(this.pnlBase, 0);
            this.Controls.SetChildIndex(this.xtraTabControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkVip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSalesman.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShop.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWarehouseName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWarehouseId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeptCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsTypeCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsNo.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl grdList;
        private DevExpress.XtraGrid.Views.Grid.GridView grdView;
        private DevExpress.XtraGrid.Views.Grid.GridView grdViewDetail;
        private DevExpress.XtraGrid.Columns.GridColumn colQty;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colIoTypeNameOfType;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private GARTEDOR.UtilityControls.CheckEditEx chkVip;
        private GARTEDOR.SelectData.ColorLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colSaleType;
        private DevExpress.XtraGrid.Columns.GridColumn colWarehouseName;
        private DevExpress.XtraGrid.Columns.GridColumn colEmpNo;
        private DevExpress.XtraGrid.Columns.GridColumn colEmpName;
        private DevExpress.XtraGrid.Columns.GridColumn colQty1;
        private DevExpress.XtraGrid.Columns.GridColumn colSaleAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colBillQty;
        private DevExpress.XtraGrid.Columns.GridColumn colPerCustomerTransaction;
        private GARTEDOR.UtilityControls.DateSelector txtBillDate;
        private GARTEDOR.UtilityControls.LabelEx labelEx5;
        private GARTEDOR.UtilityControls.CheckEditEx chkShop;
        private GARTEDOR.UtilityControls.CheckEditEx chkSalesman;
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        private GARTEDOR.UtilityControls.TextEditEx txtWarehouseName;
        private GARTEDOR.SelectData.WarehouseButtonEdit txtWarehouseId;
        private GARTEDOR.UtilityControls.LabelEx labelEx1;
        private GARTEDOR.UtilityControls.LabelEx labelEx7;
        private GARTEDOR.UtilityControls.ButtonEditEx txtDeptCode;
        private GARTEDOR.UtilityControls.LabelEx labelEx2;
        private GARTEDOR.UtilityControls.ButtonEditEx txtGoodsTypeCode;
        private GARTEDOR.UtilityControls.TextEditEx txtGoodsName;
        private GARTEDOR.SelectData.GoodsButtonEdit txtGoodsNo;
        private GARTEDOR.UtilityControls.LabelEx labelEx4;
    }
}
