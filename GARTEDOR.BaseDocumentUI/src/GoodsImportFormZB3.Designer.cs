namespace GARTEDOR.BaseDocumentUI
{
    partial class GoodsImportFormZB3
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GoodsImportFormZB3));
            this.bsGoodsList = new System.Windows.Forms.BindingSource(this.components);
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colGoodsNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSpec = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRetailPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPurchPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsTypeNameOfT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnGoodsType = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colBrandNameOfB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnBrand = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colWholesalePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBarcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoldFinenessOfJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoldWastageOfJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFinishedWeightOfJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoldCostOfJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCertificate1FeeOfJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCertificate1NoOfJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoldPerCostOfJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWorkFee1OfJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJewelrySizeOfJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStockQtyOfP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnDelete = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colRetailPriceType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmbPriceType = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colWorkFeeRetailOfJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHangPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.imageComboBoxEdit1 = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.chkPurchIn = new DevExpress.XtraEditors.CheckEdit();
            this.chkUpdateExist = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGrid)).BeginInit();
            this.pnlGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsGoodsList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnGoodsType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnBrand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPriceType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboBoxEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPurchIn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUpdateExist.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridStyleController
            // 
            this.gridStyleController.Grid = this.gridControl1;
            this.gridStyleController.IsAutoAddNew = true;
            // 
            // pnlBase
            // 
            this.pnlBase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBase.Location = new System.Drawing.Point(0, 100);
            this.pnlBase.Size = new System.Drawing.Size(1217, 560);
            // 
            // pnlGrid
            // 
            this.pnlGrid.Controls.Add(this.gridControl1);
            this.pnlGrid.Controls.Add(this.panelControl1);
            this.pnlGrid.Location = new System.Drawing.Point(0, 100);
            this.pnlGrid.Size = new System.Drawing.Size(1217, 560);
            // 
            // lblTitle
            // 
            this.lblTitle.Caption = "录入金类商品";
            this.lblTitle.Location = new System.Drawing.Point(0, 39);
            this.lblTitle.Size = new System.Drawing.Size(1217, 61);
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
            // bsGoodsList
            // 
            this.bsGoodsList.DataSource = typeof(GARTEDOR.MOD.GoodsList);
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bsGoodsList;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.EmbeddedNavigator.TextStringFormat = "第{0}行，共{1}行";
            this.gridControl1.Location = new System.Drawing.Point(2, 53);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.btnGoodsType,
            this.btnBrand,
            this.btnDelete,
            this.cmbPriceType});
            this.gridControl1.Size = new System.Drawing.Size(1213, 505);
            this.gridControl1.TabIndex = 12;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gridView1.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gridView1.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.gridView1.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.gridView1.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.gridView1.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(221, 231, 234);
            this.gridView1.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(221, 231, 234);
            this.gridView1.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.gridView1.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.gridView1.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.gridView1.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gridView1.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.gridView1.Appearance.Empty.Options.UseBackColor = true;
            this.gridView1.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(221, 231, 234);
            this.gridView1.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(221, 231, 234);
            this.gridView1.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridView1.Appearance.EvenRow.Options.UseBorderColor = true;
            this.gridView1.Appearance.EvenRow.Options.UseForeColor = true;
            this.gridView1.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(216, 209, 179);
            this.gridView1.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(216, 209, 179);
            this.gridView1.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.gridView1.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.gridView1.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.gridView1.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gridView1.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
            this.gridView1.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gridView1.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gridView1.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(122, 114, 113);
            this.gridView1.Appearance.FixedLine.Options.UseBackColor = true;
            this.gridView1.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.gridView1.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridView1.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridView1.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(200, 192, 157);
            this.gridView1.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(226, 219, 188);
            this.gridView1.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView1.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.gridView1.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView1.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.gridView1.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.gridView1.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gridView1.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.gridView1.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gridView1.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(216, 209, 179);
            this.gridView1.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(216, 209, 179);
            this.gridView1.Appearance.GroupButton.Options.UseBackColor = true;
            this.gridView1.Appearance.GroupButton.Options.UseBorderColor = true;
            this.gridView1.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gridView1.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gridView1.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.GroupFooter.Options.UseBackColor = true;
            this.gridView1.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.gridView1.Appearance.GroupFooter.Options.UseForeColor = true;
            this.gridView1.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(246, 242, 213);
            this.gridView1.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            this.gridView1.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.GroupPanel.Options.UseBackColor = true;
            this.gridView1.Appearance.GroupPanel.Options.UseForeColor = true;
            this.gridView1.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gridView1.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gridView1.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.GroupRow.Options.UseBackColor = true;
            this.gridView1.Appearance.GroupRow.Options.UseBorderColor = true;
            this.gridView1.Appearance.GroupRow.Options.UseForeColor = true;
            this.gridView1.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.gridView1.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.gridView1.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gridView1.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gridView1.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gridView1.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(237, 230, 203);
            this.gridView1.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.FromArgb(237, 230, 203);
            this.gridView1.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridView1.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gridView1.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridView1.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.gridView1.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridView1.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(242, 244, 236);
            this.gridView1.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(242, 244, 236);
            this.gridView1.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.OddRow.Options.UseBackColor = true;
            this.gridView1.Appearance.OddRow.Options.UseBorderColor = true;
            this.gridView1.Appearance.OddRow.Options.UseForeColor = true;
            this.gridView1.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(251, 252, 247);
            this.gridView1.Appearance.Preview.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.gridView1.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(148, 148, 148);
            this.gridView1.Appearance.Preview.Options.UseBackColor = true;
            this.gridView1.Appearance.Preview.Options.UseFont = true;
            this.gridView1.Appearance.Preview.Options.UseForeColor = true;
            this.gridView1.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(242, 244, 236);
            this.gridView1.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.Row.Options.UseBackColor = true;
            this.gridView1.Appearance.Row.Options.UseForeColor = true;
            this.gridView1.Appearance.RowSeparator.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gridView1.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.White;
            this.gridView1.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gridView1.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(221, 215, 188);
            this.gridView1.Appearance.SelectedRow.BorderColor = System.Drawing.Color.FromArgb(237, 230, 203);
            this.gridView1.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView1.Appearance.SelectedRow.Options.UseBorderColor = true;
            this.gridView1.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridView1.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
            this.gridView1.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gridView1.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.gridView1.Appearance.VertLine.Options.UseBackColor = true;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colGoodsNo,
            this.colGoodsName,
            this.colSpec,
            this.colRetailPrice,
            this.colPurchPrice,
            this.colGoodsTypeNameOfT,
            this.colBrandNameOfB,
            this.colWholesalePrice,
            this.colBarcode,
            this.colGoldFinenessOfJ,
            this.colGoldWastageOfJ,
            this.colFinishedWeightOfJ,
            this.colGoldCostOfJ,
            this.colCertificate1FeeOfJ,
            this.colCertificate1NoOfJ,
            this.colGoldPerCostOfJ,
            this.colWorkFee1OfJ,
            this.colJewelrySizeOfJ,
            this.colStockQtyOfP,
            this.gridColumn1,
            this.colRetailPriceType,
            this.colWorkFeeRetailOfJ,
            this.colHangPrice});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.IndicatorWidth = 42;
            this.gridView1.Name = "gridView1";
            this.gridView1.NewItemRowText = "在这里增加新行，【向下键】确认录入内容";
            this.gridView1.OptionsNavigation.AutoFocusNewRow = true;
            this.gridView1.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView1.OptionsView.EnableAppearanceOddRow = true;
            this.gridView1.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colGoodsNo, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridView1.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gridView1_InitNewRow);
            // 
            // colGoodsNo
            // 
            this.colGoodsNo.Caption = "商品编号";
            this.colGoodsNo.FieldName = "GoodsNo";
            this.colGoodsNo.Name = "colGoodsNo";
            this.colGoodsNo.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "GoodsNo", "共：{0}行")});
            this.colGoodsNo.Visible = true;
            this.colGoodsNo.VisibleIndex = 1;
            this.colGoodsNo.Width = 99;
            // 
            // colGoodsName
            // 
            this.colGoodsName.Caption = "商品简称";
            this.colGoodsName.FieldName = "GoodsName";
            this.colGoodsName.Name = "colGoodsName";
            this.colGoodsName.Visible = true;
            this.colGoodsName.VisibleIndex = 2;
            this.colGoodsName.Width = 112;
            // 
            // colSpec
            // 
            this.colSpec.Caption = "规格";
            this.colSpec.FieldName = "Spec";
            this.colSpec.Name = "colSpec";
            this.colSpec.Visible = true;
            this.colSpec.VisibleIndex = 4;
            this.colSpec.Width = 87;
            // 
            // colRetailPrice
            // 
            this.colRetailPrice.AppearanceHeader.ForeColor = System.Drawing.Color.Blue;
            this.colRetailPrice.AppearanceHeader.Options.UseForeColor = true;
            this.colRetailPrice.Caption = "商品零售价";
            this.colRetailPrice.FieldName = "RetailPriceOfP";
            this.colRetailPrice.Name = "colRetailPrice";
            this.colRetailPrice.Visible = true;
            this.colRetailPrice.VisibleIndex = 20;
            this.colRetailPrice.Width = 87;
            // 
            // colPurchPrice
            // 
            this.colPurchPrice.AppearanceHeader.ForeColor = System.Drawing.Color.Blue;
            this.colPurchPrice.AppearanceHeader.Options.UseForeColor = true;
            this.colPurchPrice.Caption = "采购参考价";
            this.colPurchPrice.FieldName = "PurchPriceOfP";
            this.colPurchPrice.Name = "colPurchPrice";
            this.colPurchPrice.Visible = true;
            this.colPurchPrice.VisibleIndex = 18;
            this.colPurchPrice.Width = 83;
            // 
            // colGoodsTypeNameOfT
            // 
            this.colGoodsTypeNameOfT.Caption = "商品类型";
            this.colGoodsTypeNameOfT.ColumnEdit = this.btnGoodsType;
            this.colGoodsTypeNameOfT.FieldName = "GoodsTypeNameOfT";
            this.colGoodsTypeNameOfT.Name = "colGoodsTypeNameOfT";
            this.colGoodsTypeNameOfT.Visible = true;
            this.colGoodsTypeNameOfT.VisibleIndex = 5;
            this.colGoodsTypeNameOfT.Width = 94;
            // 
            // btnGoodsType
            // 
            this.btnGoodsType.AutoHeight = false;
            this.btnGoodsType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnGoodsType.Name = "btnGoodsType";
            this.btnGoodsType.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnGoodsType_ButtonClick);
            // 
            // colBrandNameOfB
            // 
            this.colBrandNameOfB.Caption = "品牌";
            this.colBrandNameOfB.ColumnEdit = this.btnBrand;
            this.colBrandNameOfB.FieldName = "BrandNameOfB";
            this.colBrandNameOfB.Name = "colBrandNameOfB";
            this.colBrandNameOfB.Visible = true;
            this.colBrandNameOfB.VisibleIndex = 6;
            // 
            // btnBrand
            // 
            this.btnBrand.AutoHeight = false;
            this.btnBrand.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnBrand.Name = "btnBrand";
            this.btnBrand.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnBrand_ButtonClick);
            // 
            // colWholesalePrice
            // 
            this.colWholesalePrice.AppearanceHeader.ForeColor = System.Drawing.Color.Blue;
            this.colWholesalePrice.AppearanceHeader.Options.UseForeColor = true;
            this.colWholesalePrice.Caption = "批发价";
            this.colWholesalePrice.FieldName = "WholesalePriceOfP";
            this.colWholesalePrice.Name = "colWholesalePrice";
            this.colWholesalePrice.Visible = true;
            this.colWholesalePrice.VisibleIndex = 19;
            this.colWholesalePrice.Width = 85;
            // 
            // colBarcode
            // 
            this.colBarcode.Caption = "条码";
            this.colBarcode.FieldName = "Barcode";
            this.colBarcode.Name = "colBarcode";
            this.colBarcode.Visible = true;
            this.colBarcode.VisibleIndex = 3;
            // 
            // colGoldFinenessOfJ
            // 
            this.colGoldFinenessOfJ.Caption = "成色";
            this.colGoldFinenessOfJ.FieldName = "GoldFinenessOfJ";
            this.colGoldFinenessOfJ.Name = "colGoldFinenessOfJ";
            this.colGoldFinenessOfJ.Visible = true;
            this.colGoldFinenessOfJ.VisibleIndex = 11;
            // 
            // colGoldWastageOfJ
            // 
            this.colGoldWastageOfJ.Caption = "损耗";
            this.colGoldWastageOfJ.DisplayFormat.FormatString = "p";
            this.colGoldWastageOfJ.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colGoldWastageOfJ.FieldName = "GoldWastageOfJ";
            this.colGoldWastageOfJ.Name = "colGoldWastageOfJ";
            this.colGoldWastageOfJ.Visible = true;
            this.colGoldWastageOfJ.VisibleIndex = 13;
            this.colGoldWastageOfJ.Width = 59;
            // 
            // colFinishedWeightOfJ
            // 
            this.colFinishedWeightOfJ.Caption = "净重g";
            this.colFinishedWeightOfJ.FieldName = "FinishedWeightOfJ";
            this.colFinishedWeightOfJ.Name = "colFinishedWeightOfJ";
            this.colFinishedWeightOfJ.Visible = true;
            this.colFinishedWeightOfJ.VisibleIndex = 12;
            this.colFinishedWeightOfJ.Width = 50;
            // 
            // colGoldCostOfJ
            // 
            this.colGoldCostOfJ.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.colGoldCostOfJ.AppearanceHeader.Options.UseFont = true;
            this.colGoldCostOfJ.Caption = "金料额";
            this.colGoldCostOfJ.FieldName = "GoldCostOfJ";
            this.colGoldCostOfJ.Name = "colGoldCostOfJ";
            this.colGoldCostOfJ.Visible = true;
            this.colGoldCostOfJ.VisibleIndex = 15;
            // 
            // colCertificate1FeeOfJ
            // 
            this.colCertificate1FeeOfJ.Caption = "证书费";
            this.colCertificate1FeeOfJ.FieldName = "Certificate1FeeOfJ";
            this.colCertificate1FeeOfJ.Name = "colCertificate1FeeOfJ";
            this.colCertificate1FeeOfJ.Visible = true;
            this.colCertificate1FeeOfJ.VisibleIndex = 8;
            this.colCertificate1FeeOfJ.Width = 80;
            // 
            // colCertificate1NoOfJ
            // 
            this.colCertificate1NoOfJ.Caption = "证书号";
            this.colCertificate1NoOfJ.FieldName = "Certificate1NoOfJ";
            this.colCertificate1NoOfJ.Name = "colCertificate1NoOfJ";
            this.colCertificate1NoOfJ.Visible = true;
            this.colCertificate1NoOfJ.VisibleIndex = 9;
            this.colCertificate1NoOfJ.Width = 106;
            // 
            // colGoldPerCostOfJ
            // 
            this.colGoldPerCostOfJ.Caption = "金单价";
            this.colGoldPerCostOfJ.FieldName = "GoldPerCostOfJ";
            this.colGoldPerCostOfJ.Name = "colGoldPerCostOfJ";
            this.colGoldPerCostOfJ.Visible = true;
            this.colGoldPerCostOfJ.VisibleIndex = 14;
            // 
            // colWorkFee1OfJ
            // 
            this.colWorkFee1OfJ.Caption = "加工费";
            this.colWorkFee1OfJ.FieldName = "WorkFee1OfJ";
            this.colWorkFee1OfJ.Name = "colWorkFee1OfJ";
            this.colWorkFee1OfJ.Visible = true;
            this.colWorkFee1OfJ.VisibleIndex = 16;
            // 
            // colJewelrySizeOfJ
            // 
            this.colJewelrySizeOfJ.Caption = "手寸";
            this.colJewelrySizeOfJ.FieldName = "JewelrySizeOfJ";
            this.colJewelrySizeOfJ.Name = "colJewelrySizeOfJ";
            this.colJewelrySizeOfJ.Visible = true;
            this.colJewelrySizeOfJ.VisibleIndex = 10;
            this.colJewelrySizeOfJ.Width = 63;
            // 
            // colStockQtyOfP
            // 
            this.colStockQtyOfP.Caption = "数量";
            this.colStockQtyOfP.FieldName = "StockQtyOfP";
            this.colStockQtyOfP.Name = "colStockQtyOfP";
            this.colStockQtyOfP.Visible = true;
            this.colStockQtyOfP.VisibleIndex = 7;
            this.colStockQtyOfP.Width = 57;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "删除";
            this.gridColumn1.ColumnEdit = this.btnDelete;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 51;
            // 
            // btnDelete
            // 
            this.btnDelete.AutoHeight = false;
            this.btnDelete.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btnDelete.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnDelete_ButtonClick);
            // 
            // colRetailPriceType
            // 
            this.colRetailPriceType.AppearanceHeader.ForeColor = System.Drawing.Color.Blue;
            this.colRetailPriceType.AppearanceHeader.Options.UseForeColor = true;
            this.colRetailPriceType.Caption = "零售计价";
            this.colRetailPriceType.ColumnEdit = this.cmbPriceType;
            this.colRetailPriceType.FieldName = "RetailPriceType";
            this.colRetailPriceType.Name = "colRetailPriceType";
            this.colRetailPriceType.Visible = true;
            this.colRetailPriceType.VisibleIndex = 21;
            // 
            // cmbPriceType
            // 
            this.cmbPriceType.AutoHeight = false;
            this.cmbPriceType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbPriceType.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("按件计价", "P", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("金类", "gold", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("白银", "silver", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("白金", "platinum", -1)});
            this.cmbPriceType.Name = "cmbPriceType";
            // 
            // colWorkFeeRetailOfJ
            // 
            this.colWorkFeeRetailOfJ.Caption = "加工费(售）";
            this.colWorkFeeRetailOfJ.FieldName = "WorkFeeRetailOfJ";
            this.colWorkFeeRetailOfJ.Name = "colWorkFeeRetailOfJ";
            this.colWorkFeeRetailOfJ.Visible = true;
            this.colWorkFeeRetailOfJ.VisibleIndex = 17;
            // 
            // colHangPrice
            // 
            this.colHangPrice.AppearanceHeader.ForeColor = System.Drawing.Color.Blue;
            this.colHangPrice.AppearanceHeader.Options.UseForeColor = true;
            this.colHangPrice.Caption = "吊牌价";
            this.colHangPrice.FieldName = "HangPrice";
            this.colHangPrice.Name = "colHangPrice";
            this.colHangPrice.Visible = true;
            this.colHangPrice.VisibleIndex = 22;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.simpleButton1);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.imageComboBoxEdit1);
            this.panelControl1.Controls.Add(this.chkPurchIn);
            this.panelControl1.Controls.Add(this.chkUpdateExist);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(2, 2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1213, 51);
            this.panelControl1.TabIndex = 13;
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(789, 13);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(51, 23);
            this.simpleButton1.TabIndex = 3;
            this.simpleButton1.Text = "更新";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(556, 18);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(84, 14);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "零售计价方式：";
            // 
            // imageComboBoxEdit1
            // 
            this.imageComboBoxEdit1.Location = new System.Drawing.Point(646, 15);
            this.imageComboBoxEdit1.Name = "imageComboBoxEdit1";
            this.imageComboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imageComboBoxEdit1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("按件计价", "P", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("金类", "gold", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("白银", "silver", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("白金", "platinum", -1)});
            this.imageComboBoxEdit1.Size = new System.Drawing.Size(142, 21);
            this.imageComboBoxEdit1.TabIndex = 1;
            // 
            // chkPurchIn
            // 
            this.chkPurchIn.EditValue = true;
            this.chkPurchIn.Location = new System.Drawing.Point(402, 16);
            this.chkPurchIn.Name = "chkPurchIn";
            this.chkPurchIn.Properties.Caption = "同时生成采购入库单";
            this.chkPurchIn.Size = new System.Drawing.Size(162, 19);
            this.chkPurchIn.TabIndex = 0;
            // 
            // chkUpdateExist
            // 
            this.chkUpdateExist.Location = new System.Drawing.Point(34, 16);
            this.chkUpdateExist.Name = "chkUpdateExist";
            this.chkUpdateExist.Properties.Caption = "如果系统中已经存在导入的商品编号，则进行覆盖更新";
            this.chkUpdateExist.Size = new System.Drawing.Size(404, 19);
            this.chkUpdateExist.TabIndex = 0;
            // 
            // GoodsImportFormZB3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1217, 660);
            this.Name = "GoodsImportFormZB3";
            this.Text = "录入金类商品";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.GoodsImportFormZB3_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlGrid)).EndInit();
            this.pnlGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsGoodsList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnGoodsType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnBrand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPriceType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboBoxEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPurchIn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUpdateExist.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingSource bsGoodsList;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsTypeNameOfT;
        private DevExpress.XtraGrid.Columns.GridColumn colPurchPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsName;
        private DevExpress.XtraGrid.Columns.GridColumn colSpec;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsNo;
        private DevExpress.XtraGrid.Columns.GridColumn colBrandNameOfB;
        private DevExpress.XtraGrid.Columns.GridColumn colRetailPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colWholesalePrice;
        private DevExpress.XtraGrid.Columns.GridColumn colBarcode;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.CheckEdit chkUpdateExist;
        private DevExpress.XtraGrid.Columns.GridColumn colGoldFinenessOfJ;
        private DevExpress.XtraGrid.Columns.GridColumn colGoldWastageOfJ;
        private DevExpress.XtraGrid.Columns.GridColumn colFinishedWeightOfJ;
        private DevExpress.XtraGrid.Columns.GridColumn colGoldCostOfJ;
        private DevExpress.XtraGrid.Columns.GridColumn colCertificate1FeeOfJ;
        private DevExpress.XtraGrid.Columns.GridColumn colCertificate1NoOfJ;
        private DevExpress.XtraGrid.Columns.GridColumn colGoldPerCostOfJ;
        private DevExpress.XtraGrid.Columns.GridColumn colWorkFee1OfJ;
        private DevExpress.XtraGrid.Columns.GridColumn colJewelrySizeOfJ;
        private DevExpress.XtraGrid.Columns.GridColumn colStockQtyOfP;
        private DevExpress.XtraEditors.CheckEdit chkPurchIn;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnGoodsType;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnBrand;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnDelete;
        private DevExpress.XtraGrid.Columns.GridColumn colRetailPriceType;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox cmbPriceType;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ImageComboBoxEdit imageComboBoxEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colWorkFeeRetailOfJ;
        private DevExpress.XtraGrid.Columns.GridColumn colHangPrice;
    }
}
