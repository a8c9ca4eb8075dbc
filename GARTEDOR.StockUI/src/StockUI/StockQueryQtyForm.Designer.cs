namespace GARTEDOR.StockUI
{
    partial class StockQueryQtyForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StockQueryQtyForm));
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition2 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition3 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.colQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSupplyQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHangPriceAount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelEx1 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtShopNo = new GARTEDOR.UtilityControls.ButtonEditEx();
            this.txtShopName = new GARTEDOR.UtilityControls.TextEditEx();
            this.txtBarcode = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx2 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx3 = new GARTEDOR.UtilityControls.LabelEx();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colWarehouseNameOfW = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsTypeNameOfT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsNoOfG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsNameOfG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEnRouteQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOutRouteQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSpecOfG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit1 = new GARTEDOR.SelectData.ColorLookUpEdit();
            this.colSizeValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIcon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.picGoodsIcon = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.colBrandNameOfB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colViewGoodsImage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btViewGoodsImage = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colProperty1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProperty2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProperty3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colYearsOfG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSeriesOfG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWarehouseNameOfW1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHangPriceOfG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabControl = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageSize = new DevExpress.XtraTab.XtraTabPage();
            this.pivotGridSize = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.pivotGridField14 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField15 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField16 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField17 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField18 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField19 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField20 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotFldColor2 = new GARTEDOR.SelectData.ColorPivotGridField();
            this.pivotGridFieldSizeValue2 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField23 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField24 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField25 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField26 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField27 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField28 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField29 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField30 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldHangPrice = new DevExpress.XtraPivotGrid.PivotGridField();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.pivotGridSummary = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.pivotGridField1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField2 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField3 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField4 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridFieldEnRouteQty = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridFieldQutRouteQty = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField9 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotFldColor = new GARTEDOR.SelectData.ColorPivotGridField();
            this.pivotGridFieldSizeValue = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField5 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField6 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField7 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField8 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField10 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField11 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField12 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField13 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField21 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldHangPrice1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.rgPivotViewType = new DevExpress.XtraEditors.RadioGroup();
            this.txtColor = new GARTEDOR.UtilityControls.TextEditEx();
            this.lblColor = new GARTEDOR.UtilityControls.LabelEx();
            this.txtSize = new GARTEDOR.UtilityControls.TextEditEx();
            this.lblSizeValue = new GARTEDOR.UtilityControls.LabelEx();
            this.txtGoodsNo = new GARTEDOR.SelectData.GoodsButtonEdit();
            this.txtGoodsName = new GARTEDOR.UtilityControls.TextEditEx();
            this.txtProperty1 = new GARTEDOR.UtilityControls.TextEditEx();
            this.lblProperty1 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtProperty2 = new GARTEDOR.UtilityControls.TextEditEx();
            this.lblProperty2 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtProperty3 = new GARTEDOR.UtilityControls.TextEditEx();
            this.lblProperty3 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtGoodsTypeCode = new GARTEDOR.UtilityControls.ButtonEditEx();
            this.labelEx4 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx5 = new GARTEDOR.UtilityControls.LabelEx();
            this.cheHasStock = new GARTEDOR.UtilityControls.CheckEditEx();
            this.labelEx6 = new GARTEDOR.UtilityControls.LabelEx();
            this.cmbSeries = new GARTEDOR.UtilityControls.ComBoxEx();
            this.cmbYears = new GARTEDOR.UtilityControls.ComBoxEx();
            this.labelEx7 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtDeptCode = new GARTEDOR.UtilityControls.ButtonEditEx();
            this.chkShowTotal = new GARTEDOR.UtilityControls.CheckEditEx();
            this.cmbBrandId = new GARTEDOR.UtilityControls.ComBoxEx();
            this.labelEx8 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx9 = new GARTEDOR.UtilityControls.LabelEx();
            this.cmbRowcount = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGrid)).BeginInit();
            this.pnlGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShopNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShopName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picGoodsIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btViewGoodsImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.xtraTabPageSize.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridSize)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridSummary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgPivotViewType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProperty1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProperty2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProperty3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsTypeCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheHasStock.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSeries.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbYears.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeptCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBrandId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRowcount.Properties)).BeginInit();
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
            this.pnlBase.Panel1.Controls.Add(this.labelEx9);
            this.pnlBase.Panel1.Controls.Add(this.cmbRowcount);
            this.pnlBase.Panel1.Controls.Add(this.cmbBrandId);
            this.pnlBase.Panel1.Controls.Add(this.labelEx8);
            this.pnlBase.Panel1.Controls.Add(this.chkShowTotal);
            this.pnlBase.Panel1.Controls.Add(this.txtDeptCode);
            this.pnlBase.Panel1.Controls.Add(this.labelEx7);
            this.pnlBase.Panel1.Controls.Add(this.cmbSeries);
            this.pnlBase.Panel1.Controls.Add(this.labelEx6);
            this.pnlBase.Panel1.Controls.Add(this.cmbYears);
            this.pnlBase.Panel1.Controls.Add(this.labelEx5);
            this.pnlBase.Panel1.Controls.Add(this.labelEx4);
            this.pnlBase.Panel1.Controls.Add(this.txtGoodsTypeCode);
            this.pnlBase.Panel1.Controls.Add(this.cheHasStock);
            this.pnlBase.Panel1.Controls.Add(this.txtProperty3);
            this.pnlBase.Panel1.Controls.Add(this.lblProperty3);
            this.pnlBase.Panel1.Controls.Add(this.txtProperty2);
            this.pnlBase.Panel1.Controls.Add(this.lblProperty2);
            this.pnlBase.Panel1.Controls.Add(this.txtProperty1);
            this.pnlBase.Panel1.Controls.Add(this.lblProperty1);
            this.pnlBase.Panel1.Controls.Add(this.txtGoodsName);
            this.pnlBase.Panel1.Controls.Add(this.txtGoodsNo);
            this.pnlBase.Panel1.Controls.Add(this.txtColor);
            this.pnlBase.Panel1.Controls.Add(this.labelEx3);
            this.pnlBase.Panel1.Controls.Add(this.txtSize);
            this.pnlBase.Panel1.Controls.Add(this.lblColor);
            this.pnlBase.Panel1.Controls.Add(this.lblSizeValue);
            this.pnlBase.Panel1.Controls.Add(this.txtBarcode);
            this.pnlBase.Panel1.Controls.Add(this.txtShopName);
            this.pnlBase.Panel1.Controls.Add(this.labelEx2);
            this.pnlBase.Panel1.Controls.Add(this.txtShopNo);
            this.pnlBase.Panel1.Controls.Add(this.labelEx1);
            this.pnlBase.Size = new System.Drawing.Size(1245, 139);
            this.pnlBase.SplitterPosition = 47;
            // 
            // pnlGrid
            // 
            this.pnlGrid.Controls.Add(this.tabControl);
            this.pnlGrid.Location = new System.Drawing.Point(0, 229);
            this.pnlGrid.Size = new System.Drawing.Size(1245, 427);
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(GARTEDOR.MOD.StockQList);
            // 
            // lblTitle
            // 
            this.lblTitle.Caption = "库存数量查询";
            this.lblTitle.Location = new System.Drawing.Point(0, 39);
            this.lblTitle.Size = new System.Drawing.Size(1245, 51);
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
            // colQty
            // 
            this.colQty.Caption = "库存数量";
            this.colQty.FieldName = "Qty";
            this.colQty.Name = "colQty";
            this.colQty.OptionsColumn.ReadOnly = true;
            this.colQty.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Qty", "{0:n0}")});
            this.colQty.Visible = true;
            this.colQty.VisibleIndex = 17;
            this.colQty.Width = 88;
            // 
            // colSupplyQty
            // 
            this.colSupplyQty.Caption = "可用数量";
            this.colSupplyQty.FieldName = "SupplyQty";
            this.colSupplyQty.Name = "colSupplyQty";
            this.colSupplyQty.OptionsColumn.ReadOnly = true;
            this.colSupplyQty.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SupplyQty", "{0:n0}")});
            this.colSupplyQty.Visible = true;
            this.colSupplyQty.VisibleIndex = 18;
            // 
            // colHangPriceAount
            // 
            this.colHangPriceAount.Caption = "吊牌额";
            this.colHangPriceAount.DisplayFormat.FormatString = "{0:n2}";
            this.colHangPriceAount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colHangPriceAount.FieldName = "HangPriceAmount";
            this.colHangPriceAount.Name = "colHangPriceAount";
            this.colHangPriceAount.OptionsColumn.ReadOnly = true;
            this.colHangPriceAount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "HangPriceAmount", "{0:c2}")});
            this.colHangPriceAount.Visible = true;
            this.colHangPriceAount.VisibleIndex = 20;
            // 
            // labelEx1
            // 
            this.labelEx1.Location = new System.Drawing.Point(19, 10);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(128, 24);
            this.labelEx1.TabIndex = 0;
            this.labelEx1.Text = "仓库/店铺编号：";
            this.labelEx1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtShopNo
            // 
            this.txtShopNo.AlwaysShowButton = false;
            this.txtShopNo.EnterMoveNextControl = true;
            this.txtShopNo.Location = new System.Drawing.Point(149, 12);
            this.txtShopNo.Name = "txtShopNo";
            this.txtShopNo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtShopNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtShopNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtShopNo.ReadOnly = false;
            this.txtShopNo.Size = new System.Drawing.Size(117, 21);
            this.txtShopNo.TabIndex = 0;
            this.txtShopNo.Click += new System.EventHandler(this.txtShopNo_Click);
            // 
            // txtShopName
            // 
            this.txtShopName.Enabled = false;
            this.txtShopName.EnterMoveNextControl = true;
            this.txtShopName.Location = new System.Drawing.Point(273, 12);
            this.txtShopName.Name = "txtShopName";
            this.txtShopName.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtShopName.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtShopName.Properties.Appearance.Options.UseBackColor = true;
            this.txtShopName.Properties.Appearance.Options.UseForeColor = true;
            this.txtShopName.Properties.ReadOnly = true;
            this.txtShopName.ReadOnly = true;
            this.txtShopName.Size = new System.Drawing.Size(278, 21);
            this.txtShopName.TabIndex = 1;
            // 
            // txtBarcode
            // 
            this.txtBarcode.EnterMoveNextControl = true;
            this.txtBarcode.Location = new System.Drawing.Point(665, 12);
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtBarcode.Properties.Appearance.Options.UseBackColor = true;
            this.txtBarcode.ReadOnly = false;
            this.txtBarcode.Size = new System.Drawing.Size(117, 21);
            this.txtBarcode.TabIndex = 4;
            // 
            // labelEx2
            // 
            this.labelEx2.Location = new System.Drawing.Point(577, 10);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(85, 24);
            this.labelEx2.TabIndex = 4;
            this.labelEx2.Text = "条形码：";
            this.labelEx2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx3
            // 
            this.labelEx3.Location = new System.Drawing.Point(59, 41);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(87, 24);
            this.labelEx3.TabIndex = 6;
            this.labelEx3.Text = "商品编号：";
            this.labelEx3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.btViewGoodsImage,
            this.picGoodsIcon,
            this.repositoryItemLookUpEdit1});
            this.gridControl.Size = new System.Drawing.Size(1235, 396);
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
            this.colWarehouseNameOfW,
            this.colGoodsTypeNameOfT,
            this.colGoodsNoOfG,
            this.colGoodsNameOfG,
            this.colQty,
            this.colEnRouteQty,
            this.colOutRouteQty,
            this.colSpecOfG,
            this.colColor,
            this.colSizeValue,
            this.colIcon,
            this.colBrandNameOfB,
            this.colViewGoodsImage,
            this.colProperty1,
            this.colProperty2,
            this.colProperty3,
            this.colYearsOfG,
            this.colSeriesOfG,
            this.colWarehouseNameOfW1,
            this.colHangPriceOfG,
            this.colHangPriceAount,
            this.colSupplyQty});
            styleFormatCondition1.Appearance.ForeColor = System.Drawing.Color.Red;
            styleFormatCondition1.Appearance.Options.UseForeColor = true;
            styleFormatCondition1.Column = this.colQty;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Less;
            styleFormatCondition1.Value1 = 0;
            styleFormatCondition2.Appearance.ForeColor = System.Drawing.Color.Red;
            styleFormatCondition2.Appearance.Options.UseForeColor = true;
            styleFormatCondition2.Column = this.colSupplyQty;
            styleFormatCondition2.Condition = DevExpress.XtraGrid.FormatConditionEnum.Less;
            styleFormatCondition2.Value1 = 0;
            styleFormatCondition3.Appearance.ForeColor = System.Drawing.Color.Red;
            styleFormatCondition3.Appearance.Options.UseForeColor = true;
            styleFormatCondition3.Column = this.colHangPriceAount;
            styleFormatCondition3.Condition = DevExpress.XtraGrid.FormatConditionEnum.Less;
            styleFormatCondition3.Value1 = 0;
            this.gridView.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1,
            styleFormatCondition2,
            styleFormatCondition3});
            this.gridView.GridControl = this.gridControl;
            this.gridView.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "OutRouteQty", this.colOutRouteQty, "{0:n}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Qty", this.colQty, "{0:n}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "EnRouteQty", this.colEnRouteQty, "{0:n}")});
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
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colWarehouseNameOfW, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colGoodsNoOfG, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colWarehouseNameOfW
            // 
            this.colWarehouseNameOfW.Caption = "仓库/店铺编号";
            this.colWarehouseNameOfW.FieldName = "WarehouseNo";
            this.colWarehouseNameOfW.Name = "colWarehouseNameOfW";
            this.colWarehouseNameOfW.OptionsColumn.ReadOnly = true;
            this.colWarehouseNameOfW.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "WarehouseNameOfW", "共：{0}行")});
            this.colWarehouseNameOfW.Visible = true;
            this.colWarehouseNameOfW.VisibleIndex = 0;
            this.colWarehouseNameOfW.Width = 117;
            // 
            // colGoodsTypeNameOfT
            // 
            this.colGoodsTypeNameOfT.Caption = "商品分类";
            this.colGoodsTypeNameOfT.FieldName = "GoodsTypeName";
            this.colGoodsTypeNameOfT.Name = "colGoodsTypeNameOfT";
            this.colGoodsTypeNameOfT.OptionsColumn.ReadOnly = true;
            this.colGoodsTypeNameOfT.Visible = true;
            this.colGoodsTypeNameOfT.VisibleIndex = 2;
            this.colGoodsTypeNameOfT.Width = 82;
            // 
            // colGoodsNoOfG
            // 
            this.colGoodsNoOfG.Caption = "商品编号";
            this.colGoodsNoOfG.FieldName = "GoodsNo";
            this.colGoodsNoOfG.Name = "colGoodsNoOfG";
            this.colGoodsNoOfG.OptionsColumn.ReadOnly = true;
            this.colGoodsNoOfG.Visible = true;
            this.colGoodsNoOfG.VisibleIndex = 4;
            this.colGoodsNoOfG.Width = 91;
            // 
            // colGoodsNameOfG
            // 
            this.colGoodsNameOfG.Caption = "商品名称";
            this.colGoodsNameOfG.FieldName = "GoodsName";
            this.colGoodsNameOfG.Name = "colGoodsNameOfG";
            this.colGoodsNameOfG.OptionsColumn.ReadOnly = true;
            this.colGoodsNameOfG.Visible = true;
            this.colGoodsNameOfG.VisibleIndex = 5;
            this.colGoodsNameOfG.Width = 131;
            // 
            // colEnRouteQty
            // 
            this.colEnRouteQty.Caption = "待收货";
            this.colEnRouteQty.FieldName = "EnRouteQty";
            this.colEnRouteQty.Name = "colEnRouteQty";
            this.colEnRouteQty.OptionsColumn.ReadOnly = true;
            this.colEnRouteQty.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "EnRouteQty", "{0:n0}")});
            this.colEnRouteQty.Visible = true;
            this.colEnRouteQty.VisibleIndex = 15;
            this.colEnRouteQty.Width = 93;
            // 
            // colOutRouteQty
            // 
            this.colOutRouteQty.Caption = "待发货";
            this.colOutRouteQty.FieldName = "OutRouteQty";
            this.colOutRouteQty.Name = "colOutRouteQty";
            this.colOutRouteQty.OptionsColumn.ReadOnly = true;
            this.colOutRouteQty.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "OutRouteQty", "{0:n0}")});
            this.colOutRouteQty.Visible = true;
            this.colOutRouteQty.VisibleIndex = 16;
            this.colOutRouteQty.Width = 89;
            // 
            // colSpecOfG
            // 
            this.colSpecOfG.Caption = "规格";
            this.colSpecOfG.FieldName = "Spec";
            this.colSpecOfG.Name = "colSpecOfG";
            this.colSpecOfG.OptionsColumn.ReadOnly = true;
            this.colSpecOfG.Visible = true;
            this.colSpecOfG.VisibleIndex = 21;
            // 
            // colColor
            // 
            this.colColor.Caption = "颜色";
            this.colColor.ColumnEdit = this.repositoryItemLookUpEdit1;
            this.colColor.FieldName = "Color";
            this.colColor.Name = "colColor";
            this.colColor.OptionsColumn.ReadOnly = true;
            this.colColor.Visible = true;
            this.colColor.VisibleIndex = 10;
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
            this.colSizeValue.VisibleIndex = 11;
            // 
            // colIcon
            // 
            this.colIcon.Caption = "缩略图";
            this.colIcon.ColumnEdit = this.picGoodsIcon;
            this.colIcon.FieldName = "Icon";
            this.colIcon.Name = "colIcon";
            this.colIcon.OptionsColumn.ReadOnly = true;
            this.colIcon.Visible = true;
            this.colIcon.VisibleIndex = 7;
            this.colIcon.Width = 83;
            // 
            // picGoodsIcon
            // 
            this.picGoodsIcon.Name = "picGoodsIcon";
            // 
            // colBrandNameOfB
            // 
            this.colBrandNameOfB.Caption = "品牌";
            this.colBrandNameOfB.FieldName = "BrandName";
            this.colBrandNameOfB.Name = "colBrandNameOfB";
            this.colBrandNameOfB.OptionsColumn.ReadOnly = true;
            this.colBrandNameOfB.Visible = true;
            this.colBrandNameOfB.VisibleIndex = 3;
            // 
            // colViewGoodsImage
            // 
            this.colViewGoodsImage.Caption = "大图";
            this.colViewGoodsImage.ColumnEdit = this.btViewGoodsImage;
            this.colViewGoodsImage.Name = "colViewGoodsImage";
            this.colViewGoodsImage.OptionsColumn.AllowMove = false;
            this.colViewGoodsImage.OptionsColumn.AllowSize = false;
            this.colViewGoodsImage.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colViewGoodsImage.OptionsColumn.FixedWidth = true;
            this.colViewGoodsImage.OptionsColumn.ReadOnly = true;
            this.colViewGoodsImage.OptionsFilter.AllowFilter = false;
            this.colViewGoodsImage.Visible = true;
            this.colViewGoodsImage.VisibleIndex = 6;
            this.colViewGoodsImage.Width = 46;
            // 
            // btViewGoodsImage
            // 
            this.btViewGoodsImage.AutoHeight = false;
            this.btViewGoodsImage.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, false)});
            this.btViewGoodsImage.Name = "btViewGoodsImage";
            this.btViewGoodsImage.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btViewGoodsImage.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btViewGoodsImage_ButtonClick);
            // 
            // colProperty1
            // 
            this.colProperty1.Caption = "Property1";
            this.colProperty1.FieldName = "Property1";
            this.colProperty1.Name = "colProperty1";
            this.colProperty1.OptionsColumn.ReadOnly = true;
            this.colProperty1.Visible = true;
            this.colProperty1.VisibleIndex = 12;
            this.colProperty1.Width = 63;
            // 
            // colProperty2
            // 
            this.colProperty2.Caption = "Property2";
            this.colProperty2.FieldName = "Property2";
            this.colProperty2.Name = "colProperty2";
            this.colProperty2.OptionsColumn.ReadOnly = true;
            this.colProperty2.Visible = true;
            this.colProperty2.VisibleIndex = 13;
            this.colProperty2.Width = 63;
            // 
            // colProperty3
            // 
            this.colProperty3.Caption = "Property3";
            this.colProperty3.FieldName = "Property3";
            this.colProperty3.Name = "colProperty3";
            this.colProperty3.OptionsColumn.ReadOnly = true;
            this.colProperty3.Visible = true;
            this.colProperty3.VisibleIndex = 14;
            this.colProperty3.Width = 60;
            // 
            // colYearsOfG
            // 
            this.colYearsOfG.Caption = "年份";
            this.colYearsOfG.FieldName = "Years";
            this.colYearsOfG.Name = "colYearsOfG";
            this.colYearsOfG.OptionsColumn.ReadOnly = true;
            this.colYearsOfG.Visible = true;
            this.colYearsOfG.VisibleIndex = 8;
            // 
            // colSeriesOfG
            // 
            this.colSeriesOfG.Caption = "系列";
            this.colSeriesOfG.FieldName = "Series";
            this.colSeriesOfG.Name = "colSeriesOfG";
            this.colSeriesOfG.OptionsColumn.ReadOnly = true;
            this.colSeriesOfG.Visible = true;
            this.colSeriesOfG.VisibleIndex = 9;
            // 
            // colWarehouseNameOfW1
            // 
            this.colWarehouseNameOfW1.Caption = "仓库/店铺名称";
            this.colWarehouseNameOfW1.FieldName = "WarehouseName";
            this.colWarehouseNameOfW1.Name = "colWarehouseNameOfW1";
            this.colWarehouseNameOfW1.OptionsColumn.ReadOnly = true;
            this.colWarehouseNameOfW1.Visible = true;
            this.colWarehouseNameOfW1.VisibleIndex = 1;
            this.colWarehouseNameOfW1.Width = 113;
            // 
            // colHangPriceOfG
            // 
            this.colHangPriceOfG.Caption = "吊牌价";
            this.colHangPriceOfG.DisplayFormat.FormatString = "{0:n2}";
            this.colHangPriceOfG.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colHangPriceOfG.FieldName = "HangPrice";
            this.colHangPriceOfG.Name = "colHangPriceOfG";
            this.colHangPriceOfG.OptionsColumn.ReadOnly = true;
            this.colHangPriceOfG.Visible = true;
            this.colHangPriceOfG.VisibleIndex = 19;
            // 
            // tabControl
            // 
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Location = new System.Drawing.Point(2, 2);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedTabPage = this.xtraTabPage1;
            this.tabControl.Size = new System.Drawing.Size(1241, 423);
            this.tabControl.TabIndex = 0;
            this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPageSize,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.gridControl);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(1235, 396);
            this.xtraTabPage1.Text = "详细数据";
            // 
            // xtraTabPageSize
            // 
            this.xtraTabPageSize.Controls.Add(this.pivotGridSize);
            this.xtraTabPageSize.Name = "xtraTabPageSize";
            this.xtraTabPageSize.Size = new System.Drawing.Size(1235, 396);
            this.xtraTabPageSize.Text = "尺码横排";
            // 
            // pivotGridSize
            // 
            this.pivotGridSize.Cursor = System.Windows.Forms.Cursors.Default;
            this.pivotGridSize.DataSource = this.bindingSource;
            this.pivotGridSize.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pivotGridSize.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.pivotGridField14,
            this.pivotGridField15,
            this.pivotGridField16,
            this.pivotGridField17,
            this.pivotGridField18,
            this.pivotGridField19,
            this.pivotGridField20,
            this.pivotFldColor2,
            this.pivotGridFieldSizeValue2,
            this.pivotGridField23,
            this.pivotGridField24,
            this.pivotGridField25,
            this.pivotGridField26,
            this.pivotGridField27,
            this.pivotGridField28,
            this.pivotGridField29,
            this.pivotGridField30,
            this.fieldHangPrice});
            this.pivotGridSize.Location = new System.Drawing.Point(0, 0);
            this.pivotGridSize.Name = "pivotGridSize";
            this.pivotGridSize.OptionsDataField.Area = DevExpress.XtraPivotGrid.PivotDataArea.ColumnArea;
            this.pivotGridSize.OptionsDataField.AreaIndex = 1;
            this.pivotGridSize.Size = new System.Drawing.Size(1235, 396);
            this.pivotGridSize.TabIndex = 1;
            this.pivotGridSize.FieldValueDisplayText += new DevExpress.XtraPivotGrid.PivotFieldDisplayTextEventHandler(this.pivotGridControl2_FieldValueDisplayText);
            // 
            // pivotGridField14
            // 
            this.pivotGridField14.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.pivotGridField14.AreaIndex = 1;
            this.pivotGridField14.Caption = "商品编号";
            this.pivotGridField14.FieldName = "GoodsNo";
            this.pivotGridField14.Name = "pivotGridField14";
            // 
            // pivotGridField15
            // 
            this.pivotGridField15.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.pivotGridField15.AreaIndex = 0;
            this.pivotGridField15.Caption = "仓库/店铺";
            this.pivotGridField15.FieldName = "WarehouseName";
            this.pivotGridField15.Name = "pivotGridField15";
            // 
            // pivotGridField16
            // 
            this.pivotGridField16.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.pivotGridField16.AreaIndex = 2;
            this.pivotGridField16.Caption = "商品名称";
            this.pivotGridField16.FieldName = "GoodsName";
            this.pivotGridField16.Name = "pivotGridField16";
            // 
            // pivotGridField17
            // 
            this.pivotGridField17.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.pivotGridField17.AreaIndex = 0;
            this.pivotGridField17.Caption = "数量";
            this.pivotGridField17.FieldName = "Qty";
            this.pivotGridField17.Name = "pivotGridField17";
            // 
            // pivotGridField18
            // 
            this.pivotGridField18.AreaIndex = 0;
            this.pivotGridField18.Caption = "待收货";
            this.pivotGridField18.FieldName = "EnRouteQty";
            this.pivotGridField18.Name = "pivotGridField18";
            // 
            // pivotGridField19
            // 
            this.pivotGridField19.AreaIndex = 1;
            this.pivotGridField19.Caption = "待发货";
            this.pivotGridField19.FieldName = "OutRouteQty";
            this.pivotGridField19.Name = "pivotGridField19";
            // 
            // pivotGridField20
            // 
            this.pivotGridField20.AreaIndex = 3;
            this.pivotGridField20.Caption = "商品分类";
            this.pivotGridField20.FieldName = "GoodsTypeName";
            this.pivotGridField20.Name = "pivotGridField20";
            // 
            // pivotFldColor2
            // 
            this.pivotFldColor2.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.pivotFldColor2.AreaIndex = 4;
            this.pivotFldColor2.Caption = "颜色";
            this.pivotFldColor2.FieldName = "Color";
            this.pivotFldColor2.Name = "pivotFldColor2";
            this.pivotFldColor2.Width = 70;
            // 
            // pivotGridFieldSizeValue2
            // 
            this.pivotGridFieldSizeValue2.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea;
            this.pivotGridFieldSizeValue2.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.pivotGridFieldSizeValue2.AreaIndex = 0;
            this.pivotGridFieldSizeValue2.Caption = "尺码";
            this.pivotGridFieldSizeValue2.FieldName = "SortId";
            this.pivotGridFieldSizeValue2.Name = "pivotGridFieldSizeValue2";
            this.pivotGridFieldSizeValue2.Width = 70;
            // 
            // pivotGridField23
            // 
            this.pivotGridField23.AreaIndex = 4;
            this.pivotGridField23.Caption = "品牌";
            this.pivotGridField23.FieldName = "BrandName";
            this.pivotGridField23.Name = "pivotGridField23";
            // 
            // pivotGridField24
            // 
            this.pivotGridField24.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.pivotGridField24.AreaIndex = 3;
            this.pivotGridField24.FieldName = "Property1";
            this.pivotGridField24.Name = "pivotGridField24";
            // 
            // pivotGridField25
            // 
            this.pivotGridField25.AreaIndex = 5;
            this.pivotGridField25.FieldName = "Property2";
            this.pivotGridField25.Name = "pivotGridField25";
            // 
            // pivotGridField26
            // 
            this.pivotGridField26.AreaIndex = 6;
            this.pivotGridField26.FieldName = "Property3";
            this.pivotGridField26.Name = "pivotGridField26";
            // 
            // pivotGridField27
            // 
            this.pivotGridField27.AreaIndex = 7;
            this.pivotGridField27.Caption = "年份";
            this.pivotGridField27.FieldName = "Years";
            this.pivotGridField27.Name = "pivotGridField27";
            // 
            // pivotGridField28
            // 
            this.pivotGridField28.AreaIndex = 8;
            this.pivotGridField28.Caption = "系列";
            this.pivotGridField28.FieldName = "Series";
            this.pivotGridField28.Name = "pivotGridField28";
            // 
            // pivotGridField29
            // 
            this.pivotGridField29.AreaIndex = 9;
            this.pivotGridField29.Caption = "仓库/店铺编号";
            this.pivotGridField29.FieldName = "WarehouseNo";
            this.pivotGridField29.Name = "pivotGridField29";
            // 
            // pivotGridField30
            // 
            this.pivotGridField30.AreaIndex = 2;
            this.pivotGridField30.Caption = "可用数量";
            this.pivotGridField30.FieldName = "SupplyQty";
            this.pivotGridField30.Name = "pivotGridField30";
            // 
            // fieldHangPrice
            // 
            this.fieldHangPrice.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldHangPrice.AreaIndex = 5;
            this.fieldHangPrice.Caption = "吊牌价";
            this.fieldHangPrice.FieldName = "HangPrice";
            this.fieldHangPrice.Name = "fieldHangPrice";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.pivotGridSummary);
            this.xtraTabPage2.Controls.Add(this.rgPivotViewType);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(1235, 396);
            this.xtraTabPage2.Text = "汇总分析";
            // 
            // pivotGridSummary
            // 
            this.pivotGridSummary.Cursor = System.Windows.Forms.Cursors.Default;
            this.pivotGridSummary.DataSource = this.bindingSource;
            this.pivotGridSummary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pivotGridSummary.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.pivotGridField1,
            this.pivotGridField2,
            this.pivotGridField3,
            this.pivotGridField4,
            this.pivotGridFieldEnRouteQty,
            this.pivotGridFieldQutRouteQty,
            this.pivotGridField9,
            this.pivotFldColor,
            this.pivotGridFieldSizeValue,
            this.pivotGridField5,
            this.pivotGridField6,
            this.pivotGridField7,
            this.pivotGridField8,
            this.pivotGridField10,
            this.pivotGridField11,
            this.pivotGridField12,
            this.pivotGridField13,
            this.pivotGridField21,
            this.fieldHangPrice1});
            this.pivotGridSummary.Location = new System.Drawing.Point(0, 0);
            this.pivotGridSummary.Name = "pivotGridSummary";
            this.pivotGridSummary.OptionsDataField.Area = DevExpress.XtraPivotGrid.PivotDataArea.ColumnArea;
            this.pivotGridSummary.OptionsDataField.AreaIndex = 1;
            this.pivotGridSummary.Size = new System.Drawing.Size(1235, 358);
            this.pivotGridSummary.TabIndex = 0;
            // 
            // pivotGridField1
            // 
            this.pivotGridField1.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.pivotGridField1.AreaIndex = 0;
            this.pivotGridField1.Caption = "商品编号";
            this.pivotGridField1.FieldName = "GoodsNo";
            this.pivotGridField1.Name = "pivotGridField1";
            // 
            // pivotGridField2
            // 
            this.pivotGridField2.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.pivotGridField2.AreaIndex = 0;
            this.pivotGridField2.Caption = "仓库/店铺";
            this.pivotGridField2.FieldName = "WarehouseName";
            this.pivotGridField2.Name = "pivotGridField2";
            // 
            // pivotGridField3
            // 
            this.pivotGridField3.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.pivotGridField3.AreaIndex = 1;
            this.pivotGridField3.Caption = "商品名称";
            this.pivotGridField3.FieldName = "GoodsName";
            this.pivotGridField3.Name = "pivotGridField3";
            // 
            // pivotGridField4
            // 
            this.pivotGridField4.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea)));
            this.pivotGridField4.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.pivotGridField4.AreaIndex = 0;
            this.pivotGridField4.Caption = "数量";
            this.pivotGridField4.FieldName = "Qty";
            this.pivotGridField4.Name = "pivotGridField4";
            // 
            // pivotGridFieldEnRouteQty
            // 
            this.pivotGridFieldEnRouteQty.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea)));
            this.pivotGridFieldEnRouteQty.AreaIndex = 0;
            this.pivotGridFieldEnRouteQty.Caption = "待收货";
            this.pivotGridFieldEnRouteQty.FieldName = "EnRouteQty";
            this.pivotGridFieldEnRouteQty.Name = "pivotGridFieldEnRouteQty";
            // 
            // pivotGridFieldQutRouteQty
            // 
            this.pivotGridFieldQutRouteQty.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea)));
            this.pivotGridFieldQutRouteQty.AreaIndex = 1;
            this.pivotGridFieldQutRouteQty.Caption = "待发货";
            this.pivotGridFieldQutRouteQty.FieldName = "OutRouteQty";
            this.pivotGridFieldQutRouteQty.Name = "pivotGridFieldQutRouteQty";
            // 
            // pivotGridField9
            // 
            this.pivotGridField9.AreaIndex = 3;
            this.pivotGridField9.Caption = "商品分类";
            this.pivotGridField9.FieldName = "GoodsTypeName";
            this.pivotGridField9.Name = "pivotGridField9";
            // 
            // pivotFldColor
            // 
            this.pivotFldColor.AreaIndex = 6;
            this.pivotFldColor.Caption = "颜色";
            this.pivotFldColor.FieldName = "Color";
            this.pivotFldColor.Name = "pivotFldColor";
            this.pivotFldColor.Width = 70;
            // 
            // pivotGridFieldSizeValue
            // 
            this.pivotGridFieldSizeValue.AreaIndex = 5;
            this.pivotGridFieldSizeValue.Caption = "尺码";
            this.pivotGridFieldSizeValue.FieldName = "SizeValue";
            this.pivotGridFieldSizeValue.Name = "pivotGridFieldSizeValue";
            this.pivotGridFieldSizeValue.Width = 70;
            // 
            // pivotGridField5
            // 
            this.pivotGridField5.AreaIndex = 4;
            this.pivotGridField5.Caption = "品牌";
            this.pivotGridField5.FieldName = "BrandName";
            this.pivotGridField5.Name = "pivotGridField5";
            // 
            // pivotGridField6
            // 
            this.pivotGridField6.AreaIndex = 7;
            this.pivotGridField6.FieldName = "Property1";
            this.pivotGridField6.Name = "pivotGridField6";
            // 
            // pivotGridField7
            // 
            this.pivotGridField7.AreaIndex = 8;
            this.pivotGridField7.FieldName = "Property2";
            this.pivotGridField7.Name = "pivotGridField7";
            // 
            // pivotGridField8
            // 
            this.pivotGridField8.AreaIndex = 9;
            this.pivotGridField8.FieldName = "Property3";
            this.pivotGridField8.Name = "pivotGridField8";
            // 
            // pivotGridField10
            // 
            this.pivotGridField10.AreaIndex = 10;
            this.pivotGridField10.Caption = "年份";
            this.pivotGridField10.FieldName = "Years";
            this.pivotGridField10.Name = "pivotGridField10";
            // 
            // pivotGridField11
            // 
            this.pivotGridField11.AreaIndex = 11;
            this.pivotGridField11.Caption = "系列";
            this.pivotGridField11.FieldName = "Series";
            this.pivotGridField11.Name = "pivotGridField11";
            // 
            // pivotGridField12
            // 
            this.pivotGridField12.AreaIndex = 12;
            this.pivotGridField12.Caption = "仓库/店铺编号";
            this.pivotGridField12.FieldName = "WarehouseNo";
            this.pivotGridField12.Name = "pivotGridField12";
            // 
            // pivotGridField13
            // 
            this.pivotGridField13.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea)));
            this.pivotGridField13.AreaIndex = 2;
            this.pivotGridField13.Caption = "可用数量";
            this.pivotGridField13.FieldName = "SupplyQty";
            this.pivotGridField13.Name = "pivotGridField13";
            // 
            // pivotGridField21
            // 
            this.pivotGridField21.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea)));
            this.pivotGridField21.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.pivotGridField21.AreaIndex = 1;
            this.pivotGridField21.Caption = "吊牌额";
            this.pivotGridField21.FieldName = "HangPriceAmount";
            this.pivotGridField21.Name = "pivotGridField21";
            // 
            // fieldHangPrice1
            // 
            this.fieldHangPrice1.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldHangPrice1.AreaIndex = 2;
            this.fieldHangPrice1.Caption = "吊牌价";
            this.fieldHangPrice1.FieldName = "HangPrice";
            this.fieldHangPrice1.Name = "fieldHangPrice1";
            // 
            // rgPivotViewType
            // 
            this.rgPivotViewType.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.rgPivotViewType.Location = new System.Drawing.Point(0, 358);
            this.rgPivotViewType.Name = "rgPivotViewType";
            this.rgPivotViewType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "区分颜色尺码"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "显示待收货"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(3, "显示待发货"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "默认")});
            this.rgPivotViewType.Size = new System.Drawing.Size(1235, 38);
            this.rgPivotViewType.TabIndex = 5;
            // 
            // txtColor
            // 
            this.txtColor.EnterMoveNextControl = true;
            this.txtColor.Location = new System.Drawing.Point(430, 75);
            this.txtColor.Name = "txtColor";
            this.txtColor.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtColor.Properties.Appearance.Options.UseBackColor = true;
            this.txtColor.ReadOnly = false;
            this.txtColor.Size = new System.Drawing.Size(117, 21);
            this.txtColor.TabIndex = 5;
            // 
            // lblColor
            // 
            this.lblColor.Location = new System.Drawing.Point(344, 73);
            this.lblColor.Name = "lblColor";
            this.lblColor.Size = new System.Drawing.Size(85, 24);
            this.lblColor.TabIndex = 10;
            this.lblColor.Text = "颜色：";
            this.lblColor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSize
            // 
            this.txtSize.EnterMoveNextControl = true;
            this.txtSize.Location = new System.Drawing.Point(665, 75);
            this.txtSize.Name = "txtSize";
            this.txtSize.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtSize.Properties.Appearance.Options.UseBackColor = true;
            this.txtSize.ReadOnly = false;
            this.txtSize.Size = new System.Drawing.Size(117, 21);
            this.txtSize.TabIndex = 6;
            // 
            // lblSizeValue
            // 
            this.lblSizeValue.Location = new System.Drawing.Point(577, 73);
            this.lblSizeValue.Name = "lblSizeValue";
            this.lblSizeValue.Size = new System.Drawing.Size(85, 24);
            this.lblSizeValue.TabIndex = 12;
            this.lblSizeValue.Text = "尺码：";
            this.lblSizeValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtGoodsNo
            // 
            this.txtGoodsNo.AlwaysShowButton = false;
            this.txtGoodsNo.Location = new System.Drawing.Point(149, 43);
            this.txtGoodsNo.Name = "txtGoodsNo";
            this.txtGoodsNo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtGoodsNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtGoodsNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtGoodsNo.Properties.MaxLength = 20;
            this.txtGoodsNo.ReadOnly = false;
            this.txtGoodsNo.Size = new System.Drawing.Size(117, 21);
            this.txtGoodsNo.TabIndex = 2;
            this.txtGoodsNo.GoodsChanged += new GARTEDOR.SelectData.GoodsButtonEdit.GoodsChangedHandler(this.txtGoodsNo_GoodsChanged);
            // 
            // txtGoodsName
            // 
            this.txtGoodsName.Enabled = false;
            this.txtGoodsName.EnterMoveNextControl = true;
            this.txtGoodsName.Location = new System.Drawing.Point(273, 43);
            this.txtGoodsName.Name = "txtGoodsName";
            this.txtGoodsName.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtGoodsName.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtGoodsName.Properties.Appearance.Options.UseBackColor = true;
            this.txtGoodsName.Properties.Appearance.Options.UseForeColor = true;
            this.txtGoodsName.Properties.ReadOnly = true;
            this.txtGoodsName.ReadOnly = true;
            this.txtGoodsName.Size = new System.Drawing.Size(278, 21);
            this.txtGoodsName.TabIndex = 3;
            // 
            // txtProperty1
            // 
            this.txtProperty1.EnterMoveNextControl = true;
            this.txtProperty1.Location = new System.Drawing.Point(149, 106);
            this.txtProperty1.Name = "txtProperty1";
            this.txtProperty1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtProperty1.Properties.Appearance.Options.UseBackColor = true;
            this.txtProperty1.ReadOnly = false;
            this.txtProperty1.Size = new System.Drawing.Size(117, 21);
            this.txtProperty1.TabIndex = 13;
            // 
            // lblProperty1
            // 
            this.lblProperty1.Location = new System.Drawing.Point(62, 104);
            this.lblProperty1.Name = "lblProperty1";
            this.lblProperty1.Size = new System.Drawing.Size(85, 24);
            this.lblProperty1.TabIndex = 14;
            this.lblProperty1.Text = "属性1：";
            this.lblProperty1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtProperty2
            // 
            this.txtProperty2.EnterMoveNextControl = true;
            this.txtProperty2.Location = new System.Drawing.Point(430, 106);
            this.txtProperty2.Name = "txtProperty2";
            this.txtProperty2.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtProperty2.Properties.Appearance.Options.UseBackColor = true;
            this.txtProperty2.ReadOnly = false;
            this.txtProperty2.Size = new System.Drawing.Size(117, 21);
            this.txtProperty2.TabIndex = 15;
            // 
            // lblProperty2
            // 
            this.lblProperty2.Location = new System.Drawing.Point(344, 104);
            this.lblProperty2.Name = "lblProperty2";
            this.lblProperty2.Size = new System.Drawing.Size(85, 24);
            this.lblProperty2.TabIndex = 16;
            this.lblProperty2.Text = "属性2：";
            this.lblProperty2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtProperty3
            // 
            this.txtProperty3.EnterMoveNextControl = true;
            this.txtProperty3.Location = new System.Drawing.Point(665, 106);
            this.txtProperty3.Name = "txtProperty3";
            this.txtProperty3.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtProperty3.Properties.Appearance.Options.UseBackColor = true;
            this.txtProperty3.ReadOnly = false;
            this.txtProperty3.Size = new System.Drawing.Size(117, 21);
            this.txtProperty3.TabIndex = 17;
            // 
            // lblProperty3
            // 
            this.lblProperty3.Location = new System.Drawing.Point(577, 104);
            this.lblProperty3.Name = "lblProperty3";
            this.lblProperty3.Size = new System.Drawing.Size(85, 24);
            this.lblProperty3.TabIndex = 18;
            this.lblProperty3.Text = "属性3：";
            this.lblProperty3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtGoodsTypeCode
            // 
            this.txtGoodsTypeCode.AlwaysShowButton = false;
            this.txtGoodsTypeCode.EnterMoveNextControl = true;
            this.txtGoodsTypeCode.Location = new System.Drawing.Point(149, 75);
            this.txtGoodsTypeCode.Name = "txtGoodsTypeCode";
            this.txtGoodsTypeCode.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtGoodsTypeCode.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtGoodsTypeCode.Properties.Appearance.Options.UseBackColor = true;
            this.txtGoodsTypeCode.Properties.Appearance.Options.UseForeColor = true;
            this.txtGoodsTypeCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtGoodsTypeCode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtGoodsTypeCode.ReadOnly = false;
            this.txtGoodsTypeCode.Size = new System.Drawing.Size(117, 21);
            this.txtGoodsTypeCode.TabIndex = 19;
            // 
            // labelEx4
            // 
            this.labelEx4.Location = new System.Drawing.Point(577, 41);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(85, 24);
            this.labelEx4.TabIndex = 21;
            this.labelEx4.Text = "系列：";
            this.labelEx4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx5
            // 
            this.labelEx5.Location = new System.Drawing.Point(45, 73);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(101, 24);
            this.labelEx5.TabIndex = 22;
            this.labelEx5.Text = "商品类型：";
            this.labelEx5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cheHasStock
            // 
            this.cheHasStock.DefaultChecked = true;
            this.cheHasStock.Location = new System.Drawing.Point(827, 12);
            this.cheHasStock.Name = "cheHasStock";
            this.cheHasStock.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.cheHasStock.Properties.Appearance.Options.UseBackColor = true;
            this.cheHasStock.Properties.Caption = "只查有库存的商品";
            this.cheHasStock.ReadOnly = false;
            this.cheHasStock.Size = new System.Drawing.Size(149, 19);
            this.cheHasStock.TabIndex = 23;
            // 
            // labelEx6
            // 
            this.labelEx6.Location = new System.Drawing.Point(789, 41);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.Size = new System.Drawing.Size(85, 24);
            this.labelEx6.TabIndex = 25;
            this.labelEx6.Text = "年份：";
            this.labelEx6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbSeries
            // 
            this.cmbSeries.FoucusColor = System.Drawing.SystemColors.Info;
            this.cmbSeries.Location = new System.Drawing.Point(665, 43);
            this.cmbSeries.Name = "cmbSeries";
            this.cmbSeries.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cmbSeries.Properties.Appearance.Options.UseBackColor = true;
            this.cmbSeries.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSeries.ReadOnly = false;
            this.cmbSeries.Size = new System.Drawing.Size(117, 21);
            this.cmbSeries.TabIndex = 26;
            // 
            // cmbYears
            // 
            this.cmbYears.FoucusColor = System.Drawing.SystemColors.Info;
            this.cmbYears.Location = new System.Drawing.Point(875, 43);
            this.cmbYears.Name = "cmbYears";
            this.cmbYears.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cmbYears.Properties.Appearance.Options.UseBackColor = true;
            this.cmbYears.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbYears.ReadOnly = false;
            this.cmbYears.Size = new System.Drawing.Size(117, 21);
            this.cmbYears.TabIndex = 26;
            // 
            // labelEx7
            // 
            this.labelEx7.Location = new System.Drawing.Point(791, 73);
            this.labelEx7.Name = "labelEx7";
            this.labelEx7.Size = new System.Drawing.Size(85, 24);
            this.labelEx7.TabIndex = 37;
            this.labelEx7.Text = "部门：";
            this.labelEx7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDeptCode
            // 
            this.txtDeptCode.AlwaysShowButton = false;
            this.txtDeptCode.EnterMoveNextControl = true;
            this.txtDeptCode.Location = new System.Drawing.Point(875, 75);
            this.txtDeptCode.Name = "txtDeptCode";
            this.txtDeptCode.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtDeptCode.Properties.Appearance.Options.UseBackColor = true;
            this.txtDeptCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtDeptCode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtDeptCode.ReadOnly = false;
            this.txtDeptCode.Size = new System.Drawing.Size(117, 21);
            this.txtDeptCode.TabIndex = 36;
            this.txtDeptCode.ToolTip = "仓库或店铺所属的部门";
            this.txtDeptCode.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtDeptCode_ButtonClick);
            // 
            // chkShowTotal
            // 
            this.chkShowTotal.DefaultChecked = true;
            this.chkShowTotal.EditValue = true;
            this.chkShowTotal.Location = new System.Drawing.Point(983, 12);
            this.chkShowTotal.Name = "chkShowTotal";
            this.chkShowTotal.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chkShowTotal.Properties.Appearance.Options.UseBackColor = true;
            this.chkShowTotal.Properties.Caption = "显示汇总报表的合计项";
            this.chkShowTotal.ReadOnly = false;
            this.chkShowTotal.Size = new System.Drawing.Size(149, 19);
            this.chkShowTotal.TabIndex = 38;
            this.chkShowTotal.CheckedChanged += new System.EventHandler(this.chkShowTotal_CheckedChanged);
            // 
            // cmbBrandId
            // 
            this.cmbBrandId.FoucusColor = System.Drawing.SystemColors.Info;
            this.cmbBrandId.Location = new System.Drawing.Point(1093, 43);
            this.cmbBrandId.Name = "cmbBrandId";
            this.cmbBrandId.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cmbBrandId.Properties.Appearance.Options.UseBackColor = true;
            this.cmbBrandId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbBrandId.ReadOnly = false;
            this.cmbBrandId.Size = new System.Drawing.Size(117, 21);
            this.cmbBrandId.TabIndex = 43;
            // 
            // labelEx8
            // 
            this.labelEx8.Location = new System.Drawing.Point(1001, 41);
            this.labelEx8.Name = "labelEx8";
            this.labelEx8.Size = new System.Drawing.Size(85, 24);
            this.labelEx8.TabIndex = 42;
            this.labelEx8.Text = "品牌：";
            this.labelEx8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx9
            // 
            this.labelEx9.Location = new System.Drawing.Point(1001, 72);
            this.labelEx9.Name = "labelEx9";
            this.labelEx9.Size = new System.Drawing.Size(85, 24);
            this.labelEx9.TabIndex = 45;
            this.labelEx9.Text = "行数：";
            this.labelEx9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbRowcount
            // 
            this.cmbRowcount.EditValue = "50000";
            this.cmbRowcount.Location = new System.Drawing.Point(1093, 75);
            this.cmbRowcount.Name = "cmbRowcount";
            this.cmbRowcount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbRowcount.Properties.Items.AddRange(new object[] {
            "10000",
            "20000",
            "50000",
            "100000"});
            this.cmbRowcount.Size = new System.Drawing.Size(117, 21);
            this.cmbRowcount.TabIndex = 44;
            // 
            // StockQueryQtyForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1245, 656);
            this.Name = "StockQueryQtyForm";
            this.Text = "库存数量查询";
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlGrid)).EndInit();
            this.pnlGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShopNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShopName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picGoodsIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btViewGoodsImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPageSize.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridSize)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridSummary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgPivotViewType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProperty1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProperty2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProperty3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsTypeCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheHasStock.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSeries.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbYears.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeptCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBrandId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRowcount.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
