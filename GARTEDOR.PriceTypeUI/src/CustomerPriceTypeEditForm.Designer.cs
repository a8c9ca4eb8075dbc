namespace GARTEDOR.PriceTypeUI
{
    partial class CustomerPriceTypeEditForm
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomerPriceTypeEditForm));
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.priceAdjustDetailGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colGoodsNoOfG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsNameOfG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOriginalPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAdjustedPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdPriceAdjust = new DevExpress.XtraGrid.GridControl();
            this.bsAdjust = new System.Windows.Forms.BindingSource(this.components);
            this.gvPriceAdjust = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBillDateText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemark1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStateFlagText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAuditedTimeText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAdjustorName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAuditorName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelEx4 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtDiscountRate = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx3 = new GARTEDOR.UtilityControls.LabelEx();
            this.cmbBasePriceType = new GARTEDOR.UtilityControls.ComBoxEx();
            this.cmbPriceFlag = new GARTEDOR.UtilityControls.ComBoxEx();
            this.labelEx1 = new GARTEDOR.UtilityControls.LabelEx();
            this.textEditEx2 = new GARTEDOR.UtilityControls.TextEditEx();
            this.txtRemark = new GARTEDOR.UtilityControls.MemoEditEx();
            this.labelEx2 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx11 = new GARTEDOR.UtilityControls.LabelEx();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.xtcGoodsPrice = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.grdCustomer = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCustomerNameOfCu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerNoOfCu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerTypeNameOfT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnChooseCustomer = new GARTEDOR.UtilityControls.ButtonEx();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnExecuteAdjust = new GARTEDOR.UtilityControls.ButtonEx();
            this.btnAdjust = new GARTEDOR.UtilityControls.ButtonEx();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.grdGoodsPrice = new DevExpress.XtraGrid.GridControl();
            this.bsGoodsPriceList = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colGoodsNoOfGo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsNameOfGo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUpdatedTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUpdatedBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHangPriceOfGo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPriceRatio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnDelete = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.btnExport = new GARTEDOR.UtilityControls.ButtonEx();
            this.textEditEx12 = new GARTEDOR.UtilityControls.TextEditEx();
            this.textEditEx9 = new GARTEDOR.UtilityControls.TextEditEx();
            this.textEditEx11 = new GARTEDOR.UtilityControls.TextEditEx();
            this.textEditEx10 = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx9 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx12 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx13 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx10 = new GARTEDOR.UtilityControls.LabelEx();
            this.gscDetail = new GARTEDOR.UtilityControls.GridStyleController(this.components);
            this.gridStyleController1 = new GARTEDOR.UtilityControls.GridStyleController(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pnlHeader)).BeginInit();
            this.pnlHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBody)).BeginInit();
            this.pnlBody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MasterSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DetailSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFooter)).BeginInit();
            this.pnlFooter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.priceAdjustDetailGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPriceAdjust)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsAdjust)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPriceAdjust)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscountRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBasePriceType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPriceFlag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtcGoodsPrice)).BeginInit();
            this.xtcGoodsPrice.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdGoodsPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsGoodsPriceList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx12.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx10.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlHeader
            // 
            this.pnlHeader.Controls.Add(this.groupControl1);
            this.pnlHeader.Location = new System.Drawing.Point(0, 78);
            this.pnlHeader.Size = new System.Drawing.Size(772, 138);
            // 
            // pnlBody
            // 
            this.pnlBody.Controls.Add(this.groupControl2);
            this.pnlBody.Location = new System.Drawing.Point(0, 216);
            this.pnlBody.Size = new System.Drawing.Size(772, 260);
            // 
            // GridStyleController
            // 
            this.GridStyleController.Grid = this.grdCustomer;
            this.GridStyleController.IsEditable = false;
            this.GridStyleController.IsReadOnly = true;
            // 
            // MasterSource
            // 
            this.MasterSource.DataSource = typeof(GARTEDOR.MOD.PriceType);
            // 
            // DetailSource
            // 
            this.DetailSource.DataSource = typeof(GARTEDOR.MOD.CustomerList);
            // 
            // pnlFooter
            // 
            this.pnlFooter.Controls.Add(this.textEditEx12);
            this.pnlFooter.Controls.Add(this.textEditEx9);
            this.pnlFooter.Controls.Add(this.textEditEx11);
            this.pnlFooter.Controls.Add(this.textEditEx10);
            this.pnlFooter.Controls.Add(this.labelEx9);
            this.pnlFooter.Controls.Add(this.labelEx12);
            this.pnlFooter.Controls.Add(this.labelEx13);
            this.pnlFooter.Controls.Add(this.labelEx10);
            this.pnlFooter.Location = new System.Drawing.Point(0, 476);
            this.pnlFooter.Size = new System.Drawing.Size(772, 57);
            // 
            // lblTitle
            // 
            this.lblTitle.Caption = "批发价格体系";
            this.lblTitle.Location = new System.Drawing.Point(0, 34);
            this.lblTitle.Size = new System.Drawing.Size(772, 44);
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
            // priceAdjustDetailGridView
            // 
            this.priceAdjustDetailGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colGoodsNoOfG,
            this.colGoodsNameOfG,
            this.colOriginalPrice,
            this.colAdjustedPrice,
            this.colRemark});
            this.priceAdjustDetailGridView.GridControl = this.grdPriceAdjust;
            this.priceAdjustDetailGridView.Name = "priceAdjustDetailGridView";
            this.priceAdjustDetailGridView.OptionsView.ColumnAutoWidth = false;
            this.priceAdjustDetailGridView.OptionsView.ShowFooter = true;
            this.priceAdjustDetailGridView.OptionsView.ShowGroupPanel = false;
            this.priceAdjustDetailGridView.ViewCaption = "调价单明细";
            // 
            // colGoodsNoOfG
            // 
            this.colGoodsNoOfG.Caption = "商品编号";
            this.colGoodsNoOfG.FieldName = "GoodsNoOfG";
            this.colGoodsNoOfG.Name = "colGoodsNoOfG";
            this.colGoodsNoOfG.SummaryItem.DisplayFormat = "共：{0}行";
            this.colGoodsNoOfG.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colGoodsNoOfG.Visible = true;
            this.colGoodsNoOfG.VisibleIndex = 0;
            this.colGoodsNoOfG.Width = 87;
            // 
            // colGoodsNameOfG
            // 
            this.colGoodsNameOfG.Caption = "商品名称";
            this.colGoodsNameOfG.FieldName = "GoodsNameOfG";
            this.colGoodsNameOfG.Name = "colGoodsNameOfG";
            this.colGoodsNameOfG.Visible = true;
            this.colGoodsNameOfG.VisibleIndex = 1;
            this.colGoodsNameOfG.Width = 108;
            // 
            // colOriginalPrice
            // 
            this.colOriginalPrice.Caption = "原价";
            this.colOriginalPrice.FieldName = "OriginalPrice";
            this.colOriginalPrice.Name = "colOriginalPrice";
            this.colOriginalPrice.Visible = true;
            this.colOriginalPrice.VisibleIndex = 2;
            // 
            // colAdjustedPrice
            // 
            this.colAdjustedPrice.Caption = "调后价";
            this.colAdjustedPrice.FieldName = "AdjustedPrice";
            this.colAdjustedPrice.Name = "colAdjustedPrice";
            this.colAdjustedPrice.Visible = true;
            this.colAdjustedPrice.VisibleIndex = 3;
            // 
            // colRemark
            // 
            this.colRemark.Caption = "备注";
            this.colRemark.FieldName = "Remark";
            this.colRemark.Name = "colRemark";
            this.colRemark.Visible = true;
            this.colRemark.VisibleIndex = 4;
            this.colRemark.Width = 148;
            // 
            // grdPriceAdjust
            // 
            this.grdPriceAdjust.DataSource = this.bsAdjust;
            this.grdPriceAdjust.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdPriceAdjust.EmbeddedNavigator.Name = "";
            this.grdPriceAdjust.EmbeddedNavigator.TextStringFormat = "第{0}行，共{1}行";
            gridLevelNode1.LevelTemplate = this.priceAdjustDetailGridView;
            gridLevelNode1.RelationName = "GoodsPriceAdjustDetailList";
            this.grdPriceAdjust.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.grdPriceAdjust.Location = new System.Drawing.Point(0, 39);
            this.grdPriceAdjust.MainView = this.gvPriceAdjust;
            this.grdPriceAdjust.Name = "grdPriceAdjust";
            this.grdPriceAdjust.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1});
            this.grdPriceAdjust.Size = new System.Drawing.Size(450, 0);
            this.grdPriceAdjust.TabIndex = 1;
            this.grdPriceAdjust.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPriceAdjust,
            this.priceAdjustDetailGridView});
            // 
            // bsAdjust
            // 
            this.bsAdjust.DataSource = typeof(GARTEDOR.MOD.GoodsPriceAdjustList);
            // 
            // gvPriceAdjust
            // 
            this.gvPriceAdjust.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gvPriceAdjust.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gvPriceAdjust.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Black;
            this.gvPriceAdjust.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.gvPriceAdjust.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.gvPriceAdjust.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.gvPriceAdjust.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(221, 231, 234);
            this.gvPriceAdjust.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(221, 231, 234);
            this.gvPriceAdjust.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.gvPriceAdjust.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.gvPriceAdjust.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.gvPriceAdjust.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.gvPriceAdjust.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gvPriceAdjust.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.gvPriceAdjust.Appearance.Empty.Options.UseBackColor = true;
            this.gvPriceAdjust.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(221, 231, 234);
            this.gvPriceAdjust.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(221, 231, 234);
            this.gvPriceAdjust.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.gvPriceAdjust.Appearance.EvenRow.Options.UseBackColor = true;
            this.gvPriceAdjust.Appearance.EvenRow.Options.UseBorderColor = true;
            this.gvPriceAdjust.Appearance.EvenRow.Options.UseForeColor = true;
            this.gvPriceAdjust.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(216, 209, 179);
            this.gvPriceAdjust.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(216, 209, 179);
            this.gvPriceAdjust.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
            this.gvPriceAdjust.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.gvPriceAdjust.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.gvPriceAdjust.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.gvPriceAdjust.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gvPriceAdjust.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
            this.gvPriceAdjust.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
            this.gvPriceAdjust.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gvPriceAdjust.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gvPriceAdjust.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(122, 114, 113);
            this.gvPriceAdjust.Appearance.FixedLine.Options.UseBackColor = true;
            this.gvPriceAdjust.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.gvPriceAdjust.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.gvPriceAdjust.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gvPriceAdjust.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gvPriceAdjust.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(200, 192, 157);
            this.gvPriceAdjust.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(226, 219, 188);
            this.gvPriceAdjust.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.gvPriceAdjust.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gvPriceAdjust.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.gvPriceAdjust.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gvPriceAdjust.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.gvPriceAdjust.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.gvPriceAdjust.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.gvPriceAdjust.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gvPriceAdjust.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.gvPriceAdjust.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gvPriceAdjust.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(216, 209, 179);
            this.gvPriceAdjust.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(216, 209, 179);
            this.gvPriceAdjust.Appearance.GroupButton.Options.UseBackColor = true;
            this.gvPriceAdjust.Appearance.GroupButton.Options.UseBorderColor = true;
            this.gvPriceAdjust.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gvPriceAdjust.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gvPriceAdjust.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.gvPriceAdjust.Appearance.GroupFooter.Options.UseBackColor = true;
            this.gvPriceAdjust.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.gvPriceAdjust.Appearance.GroupFooter.Options.UseForeColor = true;
            this.gvPriceAdjust.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(246, 242, 213);
            this.gvPriceAdjust.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            this.gvPriceAdjust.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
            this.gvPriceAdjust.Appearance.GroupPanel.Options.UseBackColor = true;
            this.gvPriceAdjust.Appearance.GroupPanel.Options.UseForeColor = true;
            this.gvPriceAdjust.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gvPriceAdjust.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gvPriceAdjust.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.gvPriceAdjust.Appearance.GroupRow.Options.UseBackColor = true;
            this.gvPriceAdjust.Appearance.GroupRow.Options.UseBorderColor = true;
            this.gvPriceAdjust.Appearance.GroupRow.Options.UseForeColor = true;
            this.gvPriceAdjust.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.gvPriceAdjust.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.gvPriceAdjust.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.gvPriceAdjust.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gvPriceAdjust.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gvPriceAdjust.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gvPriceAdjust.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(237, 230, 203);
            this.gvPriceAdjust.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.FromArgb(237, 230, 203);
            this.gvPriceAdjust.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.Black;
            this.gvPriceAdjust.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gvPriceAdjust.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gvPriceAdjust.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gvPriceAdjust.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.gvPriceAdjust.Appearance.HorzLine.Options.UseBackColor = true;
            this.gvPriceAdjust.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(242, 244, 236);
            this.gvPriceAdjust.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(242, 244, 236);
            this.gvPriceAdjust.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.gvPriceAdjust.Appearance.OddRow.Options.UseBackColor = true;
            this.gvPriceAdjust.Appearance.OddRow.Options.UseBorderColor = true;
            this.gvPriceAdjust.Appearance.OddRow.Options.UseForeColor = true;
            this.gvPriceAdjust.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(251, 252, 247);
            this.gvPriceAdjust.Appearance.Preview.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.gvPriceAdjust.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(148, 148, 148);
            this.gvPriceAdjust.Appearance.Preview.Options.UseBackColor = true;
            this.gvPriceAdjust.Appearance.Preview.Options.UseFont = true;
            this.gvPriceAdjust.Appearance.Preview.Options.UseForeColor = true;
            this.gvPriceAdjust.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(242, 244, 236);
            this.gvPriceAdjust.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.gvPriceAdjust.Appearance.Row.Options.UseBackColor = true;
            this.gvPriceAdjust.Appearance.Row.Options.UseForeColor = true;
            this.gvPriceAdjust.Appearance.RowSeparator.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gvPriceAdjust.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.White;
            this.gvPriceAdjust.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gvPriceAdjust.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(221, 215, 188);
            this.gvPriceAdjust.Appearance.SelectedRow.BorderColor = System.Drawing.Color.FromArgb(237, 230, 203);
            this.gvPriceAdjust.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.gvPriceAdjust.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gvPriceAdjust.Appearance.SelectedRow.Options.UseBorderColor = true;
            this.gvPriceAdjust.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gvPriceAdjust.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
            this.gvPriceAdjust.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gvPriceAdjust.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.gvPriceAdjust.Appearance.VertLine.Options.UseBackColor = true;
            this.gvPriceAdjust.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBillDateText,
            this.colRemark1,
            this.colStateFlagText,
            this.colBillNo,
            this.colAuditedTimeText,
            this.colAdjustorName,
            this.colAuditorName});
            this.gvPriceAdjust.GridControl = this.grdPriceAdjust;
            this.gvPriceAdjust.IndicatorWidth = 42;
            this.gvPriceAdjust.Name = "gvPriceAdjust";
            this.gvPriceAdjust.NewItemRowText = "在这里增加新行，【向下键】确认录入内容";
            this.gvPriceAdjust.OptionsBehavior.Editable = false;
            this.gvPriceAdjust.OptionsCustomization.AllowGroup = false;
            this.gvPriceAdjust.OptionsNavigation.AutoFocusNewRow = true;
            this.gvPriceAdjust.OptionsNavigation.EnterMoveNextColumn = true;
            this.gvPriceAdjust.OptionsView.ColumnAutoWidth = false;
            this.gvPriceAdjust.OptionsView.EnableAppearanceEvenRow = true;
            this.gvPriceAdjust.OptionsView.EnableAppearanceOddRow = true;
            this.gvPriceAdjust.OptionsView.ShowGroupPanel = false;
            this.gvPriceAdjust.MasterRowExpanding += new DevExpress.XtraGrid.Views.Grid.MasterRowCanExpandEventHandler(this.gvPriceAdjust_MasterRowExpanding);
            this.gvPriceAdjust.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvPriceAdjust_FocusedRowChanged);
            // 
            // colBillDateText
            // 
            this.colBillDateText.Caption = "调价日期";
            this.colBillDateText.FieldName = "BillDateText";
            this.colBillDateText.Name = "colBillDateText";
            this.colBillDateText.OptionsColumn.AllowEdit = false;
            this.colBillDateText.OptionsColumn.ReadOnly = true;
            this.colBillDateText.Visible = true;
            this.colBillDateText.VisibleIndex = 1;
            this.colBillDateText.Width = 95;
            // 
            // colRemark1
            // 
            this.colRemark1.Caption = "备注";
            this.colRemark1.FieldName = "Remark";
            this.colRemark1.Name = "colRemark1";
            this.colRemark1.OptionsColumn.AllowEdit = false;
            this.colRemark1.OptionsColumn.ReadOnly = true;
            this.colRemark1.Visible = true;
            this.colRemark1.VisibleIndex = 6;
            this.colRemark1.Width = 162;
            // 
            // colStateFlagText
            // 
            this.colStateFlagText.Caption = "状态";
            this.colStateFlagText.FieldName = "StateFlagText";
            this.colStateFlagText.Name = "colStateFlagText";
            this.colStateFlagText.OptionsColumn.AllowEdit = false;
            this.colStateFlagText.OptionsColumn.ReadOnly = true;
            this.colStateFlagText.Visible = true;
            this.colStateFlagText.VisibleIndex = 3;
            // 
            // colBillNo
            // 
            this.colBillNo.Caption = "调价单号";
            this.colBillNo.FieldName = "BillNo";
            this.colBillNo.Name = "colBillNo";
            this.colBillNo.OptionsColumn.AllowEdit = false;
            this.colBillNo.OptionsColumn.ReadOnly = true;
            this.colBillNo.Visible = true;
            this.colBillNo.VisibleIndex = 0;
            this.colBillNo.Width = 152;
            // 
            // colAuditedTimeText
            // 
            this.colAuditedTimeText.Caption = "审核时间";
            this.colAuditedTimeText.FieldName = "AuditedTimeText";
            this.colAuditedTimeText.Name = "colAuditedTimeText";
            this.colAuditedTimeText.OptionsColumn.AllowEdit = false;
            this.colAuditedTimeText.OptionsColumn.ReadOnly = true;
            this.colAuditedTimeText.Visible = true;
            this.colAuditedTimeText.VisibleIndex = 5;
            this.colAuditedTimeText.Width = 143;
            // 
            // colAdjustorName
            // 
            this.colAdjustorName.Caption = "调价人";
            this.colAdjustorName.FieldName = "AdjustorName";
            this.colAdjustorName.Name = "colAdjustorName";
            this.colAdjustorName.OptionsColumn.AllowEdit = false;
            this.colAdjustorName.OptionsColumn.ReadOnly = true;
            this.colAdjustorName.Visible = true;
            this.colAdjustorName.VisibleIndex = 2;
            this.colAdjustorName.Width = 86;
            // 
            // colAuditorName
            // 
            this.colAuditorName.Caption = "审核人";
            this.colAuditorName.FieldName = "AuditedBy";
            this.colAuditorName.Name = "colAuditorName";
            this.colAuditorName.OptionsColumn.AllowEdit = false;
            this.colAuditorName.OptionsColumn.ReadOnly = true;
            this.colAuditorName.Visible = true;
            this.colAuditorName.VisibleIndex = 4;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.labelEx4);
            this.groupControl1.Controls.Add(this.txtDiscountRate);
            this.groupControl1.Controls.Add(this.labelEx3);
            this.groupControl1.Controls.Add(this.cmbBasePriceType);
            this.groupControl1.Controls.Add(this.cmbPriceFlag);
            this.groupControl1.Controls.Add(this.labelEx1);
            this.groupControl1.Controls.Add(this.textEditEx2);
            this.groupControl1.Controls.Add(this.txtRemark);
            this.groupControl1.Controls.Add(this.labelEx2);
            this.groupControl1.Controls.Add(this.labelEx11);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(772, 138);
            this.groupControl1.TabIndex = 1;
            this.groupControl1.Text = "价格体系";
            // 
            // labelEx4
            // 
            this.labelEx4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelEx4.Location = new System.Drawing.Point(403, 53);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(83, 21);
            this.labelEx4.TabIndex = 7;
            this.labelEx4.Text = "基本价格：";
            this.labelEx4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDiscountRate
            // 
            this.txtDiscountRate.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.MasterSource, "DiscountRate", true));
            this.txtDiscountRate.DataBindings.Add(new System.Windows.Forms.Binding("ReadOnly", this.MasterSource, "DiscountRateReadOnly", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtDiscountRate.Location = new System.Drawing.Point(297, 53);
            this.txtDiscountRate.Name = "txtDiscountRate";
            this.txtDiscountRate.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtDiscountRate.Properties.Appearance.Options.UseBackColor = true;
            this.txtDiscountRate.Properties.DisplayFormat.FormatString = "{0:p}";
            this.txtDiscountRate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtDiscountRate.Properties.EditFormat.FormatString = "{0:p}";
            this.txtDiscountRate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtDiscountRate.ReadOnly = false;
            this.txtDiscountRate.Size = new System.Drawing.Size(100, 21);
            this.txtDiscountRate.TabIndex = 2;
            // 
            // labelEx3
            // 
            this.labelEx3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelEx3.Location = new System.Drawing.Point(231, 53);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(72, 21);
            this.labelEx3.TabIndex = 6;
            this.labelEx3.Text = "折扣率：";
            this.labelEx3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbBasePriceType
            // 
            this.cmbBasePriceType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.MasterSource, "BasePriceType", true));
            this.cmbBasePriceType.FoucusColor = System.Drawing.SystemColors.Info;
            this.cmbBasePriceType.Location = new System.Drawing.Point(492, 53);
            this.cmbBasePriceType.Name = "cmbBasePriceType";
            this.cmbBasePriceType.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cmbBasePriceType.Properties.Appearance.Options.UseBackColor = true;
            this.cmbBasePriceType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbBasePriceType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("批发参考价", "WholesalePrice", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("吊牌价", "TagPrice", -1)});
            this.cmbBasePriceType.ReadOnly = false;
            this.cmbBasePriceType.Size = new System.Drawing.Size(97, 21);
            this.cmbBasePriceType.TabIndex = 1;
            // 
            // cmbPriceFlag
            // 
            this.cmbPriceFlag.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.MasterSource, "PriceFlag", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbPriceFlag.FoucusColor = System.Drawing.SystemColors.Info;
            this.cmbPriceFlag.Location = new System.Drawing.Point(128, 53);
            this.cmbPriceFlag.Name = "cmbPriceFlag";
            this.cmbPriceFlag.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cmbPriceFlag.Properties.Appearance.Options.UseBackColor = true;
            this.cmbPriceFlag.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbPriceFlag.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("按商品价格", "P", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("按折扣率", "D", -1)});
            this.cmbPriceFlag.ReadOnly = false;
            this.cmbPriceFlag.Size = new System.Drawing.Size(97, 21);
            this.cmbPriceFlag.TabIndex = 1;
            // 
            // labelEx1
            // 
            this.labelEx1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelEx1.Location = new System.Drawing.Point(19, 51);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(108, 21);
            this.labelEx1.TabIndex = 4;
            this.labelEx1.Text = "价格体系类型：";
            this.labelEx1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textEditEx2
            // 
            this.textEditEx2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.MasterSource, "PriceTypeName", true));
            this.textEditEx2.Location = new System.Drawing.Point(128, 26);
            this.textEditEx2.Name = "textEditEx2";
            this.textEditEx2.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEditEx2.Properties.Appearance.Options.UseBackColor = true;
            this.textEditEx2.ReadOnly = false;
            this.textEditEx2.Size = new System.Drawing.Size(461, 21);
            this.textEditEx2.TabIndex = 0;
            // 
            // txtRemark
            // 
            this.txtRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.MasterSource, "Remark", true));
            this.txtRemark.Location = new System.Drawing.Point(128, 80);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtRemark.Properties.Appearance.Options.UseBackColor = true;
            this.txtRemark.ReadOnly = false;
            this.txtRemark.Size = new System.Drawing.Size(461, 52);
            this.txtRemark.TabIndex = 3;
            // 
            // labelEx2
            // 
            this.labelEx2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelEx2.Location = new System.Drawing.Point(19, 26);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(108, 21);
            this.labelEx2.TabIndex = 1;
            this.labelEx2.Text = "价格体系名称：";
            this.labelEx2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx11
            // 
            this.labelEx11.Location = new System.Drawing.Point(55, 81);
            this.labelEx11.Name = "labelEx11";
            this.labelEx11.Size = new System.Drawing.Size(72, 21);
            this.labelEx11.TabIndex = 3;
            this.labelEx11.Text = "备注：";
            this.labelEx11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.xtcGoodsPrice);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point(0, 0);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(772, 260);
            this.groupControl2.TabIndex = 3;
            this.groupControl2.Text = "价格体系关联信息";
            // 
            // xtcGoodsPrice
            // 
            this.xtcGoodsPrice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtcGoodsPrice.Location = new System.Drawing.Point(2, 21);
            this.xtcGoodsPrice.Name = "xtcGoodsPrice";
            this.xtcGoodsPrice.SelectedTabPage = this.xtraTabPage1;
            this.xtcGoodsPrice.Size = new System.Drawing.Size(768, 237);
            this.xtcGoodsPrice.TabIndex = 4;
            this.xtcGoodsPrice.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage3,
            this.xtraTabPage2});
            this.xtcGoodsPrice.Text = "xtraTabControl1";
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.grdCustomer);
            this.xtraTabPage1.Controls.Add(this.panelControl1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(759, 205);
            this.xtraTabPage1.Text = "客户信息";
            // 
            // grdCustomer
            // 
            this.grdCustomer.DataSource = this.DetailSource;
            this.grdCustomer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdCustomer.EmbeddedNavigator.Name = "";
            this.grdCustomer.EmbeddedNavigator.TextStringFormat = "第{0}行，共{1}行";
            this.grdCustomer.Location = new System.Drawing.Point(0, 39);
            this.grdCustomer.MainView = this.gridView2;
            this.grdCustomer.Name = "grdCustomer";
            this.grdCustomer.Size = new System.Drawing.Size(759, 166);
            this.grdCustomer.TabIndex = 0;
            this.grdCustomer.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // gridView2
            // 
            this.gridView2.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gridView2.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gridView2.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Black;
            this.gridView2.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.gridView2.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.gridView2.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.gridView2.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(221, 231, 234);
            this.gridView2.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(221, 231, 234);
            this.gridView2.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.gridView2.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.gridView2.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.gridView2.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.gridView2.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gridView2.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.gridView2.Appearance.Empty.Options.UseBackColor = true;
            this.gridView2.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(221, 231, 234);
            this.gridView2.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(221, 231, 234);
            this.gridView2.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.gridView2.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridView2.Appearance.EvenRow.Options.UseBorderColor = true;
            this.gridView2.Appearance.EvenRow.Options.UseForeColor = true;
            this.gridView2.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(216, 209, 179);
            this.gridView2.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(216, 209, 179);
            this.gridView2.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
            this.gridView2.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.gridView2.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.gridView2.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.gridView2.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gridView2.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
            this.gridView2.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
            this.gridView2.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gridView2.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gridView2.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(122, 114, 113);
            this.gridView2.Appearance.FixedLine.Options.UseBackColor = true;
            this.gridView2.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.gridView2.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.gridView2.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridView2.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridView2.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(200, 192, 157);
            this.gridView2.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(226, 219, 188);
            this.gridView2.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.gridView2.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView2.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.gridView2.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView2.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.gridView2.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.gridView2.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.gridView2.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gridView2.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.gridView2.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gridView2.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(216, 209, 179);
            this.gridView2.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(216, 209, 179);
            this.gridView2.Appearance.GroupButton.Options.UseBackColor = true;
            this.gridView2.Appearance.GroupButton.Options.UseBorderColor = true;
            this.gridView2.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gridView2.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gridView2.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.gridView2.Appearance.GroupFooter.Options.UseBackColor = true;
            this.gridView2.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.gridView2.Appearance.GroupFooter.Options.UseForeColor = true;
            this.gridView2.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(246, 242, 213);
            this.gridView2.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            this.gridView2.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
            this.gridView2.Appearance.GroupPanel.Options.UseBackColor = true;
            this.gridView2.Appearance.GroupPanel.Options.UseForeColor = true;
            this.gridView2.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gridView2.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gridView2.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.gridView2.Appearance.GroupRow.Options.UseBackColor = true;
            this.gridView2.Appearance.GroupRow.Options.UseBorderColor = true;
            this.gridView2.Appearance.GroupRow.Options.UseForeColor = true;
            this.gridView2.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.gridView2.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.gridView2.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.gridView2.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gridView2.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gridView2.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gridView2.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(237, 230, 203);
            this.gridView2.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.FromArgb(237, 230, 203);
            this.gridView2.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.Black;
            this.gridView2.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridView2.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gridView2.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridView2.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.gridView2.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridView2.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(242, 244, 236);
            this.gridView2.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(242, 244, 236);
            this.gridView2.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.gridView2.Appearance.OddRow.Options.UseBackColor = true;
            this.gridView2.Appearance.OddRow.Options.UseBorderColor = true;
            this.gridView2.Appearance.OddRow.Options.UseForeColor = true;
            this.gridView2.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(251, 252, 247);
            this.gridView2.Appearance.Preview.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.gridView2.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(148, 148, 148);
            this.gridView2.Appearance.Preview.Options.UseBackColor = true;
            this.gridView2.Appearance.Preview.Options.UseFont = true;
            this.gridView2.Appearance.Preview.Options.UseForeColor = true;
            this.gridView2.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(242, 244, 236);
            this.gridView2.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.gridView2.Appearance.Row.Options.UseBackColor = true;
            this.gridView2.Appearance.Row.Options.UseForeColor = true;
            this.gridView2.Appearance.RowSeparator.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gridView2.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.White;
            this.gridView2.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gridView2.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(221, 215, 188);
            this.gridView2.Appearance.SelectedRow.BorderColor = System.Drawing.Color.FromArgb(237, 230, 203);
            this.gridView2.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.gridView2.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView2.Appearance.SelectedRow.Options.UseBorderColor = true;
            this.gridView2.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridView2.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
            this.gridView2.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gridView2.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.gridView2.Appearance.VertLine.Options.UseBackColor = true;
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCustomerNameOfCu,
            this.colCustomerNoOfCu,
            this.colCustomerTypeNameOfT});
            this.gridView2.GridControl = this.grdCustomer;
            this.gridView2.IndicatorWidth = 42;
            this.gridView2.Name = "gridView2";
            this.gridView2.NewItemRowText = "在这里增加新行，【向下键】确认录入内容";
            this.gridView2.OptionsBehavior.Editable = false;
            this.gridView2.OptionsNavigation.AutoFocusNewRow = true;
            this.gridView2.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridView2.OptionsView.ColumnAutoWidth = false;
            this.gridView2.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView2.OptionsView.EnableAppearanceOddRow = true;
            this.gridView2.OptionsView.ShowFooter = true;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // colCustomerNameOfCu
            // 
            this.colCustomerNameOfCu.Caption = "客户名称";
            this.colCustomerNameOfCu.FieldName = "CustomerName";
            this.colCustomerNameOfCu.Name = "colCustomerNameOfCu";
            this.colCustomerNameOfCu.OptionsColumn.AllowEdit = false;
            this.colCustomerNameOfCu.OptionsColumn.ReadOnly = true;
            this.colCustomerNameOfCu.Visible = true;
            this.colCustomerNameOfCu.VisibleIndex = 1;
            this.colCustomerNameOfCu.Width = 145;
            // 
            // colCustomerNoOfCu
            // 
            this.colCustomerNoOfCu.Caption = "客户编号";
            this.colCustomerNoOfCu.FieldName = "CustomerNo";
            this.colCustomerNoOfCu.Name = "colCustomerNoOfCu";
            this.colCustomerNoOfCu.OptionsColumn.AllowEdit = false;
            this.colCustomerNoOfCu.OptionsColumn.ReadOnly = true;
            this.colCustomerNoOfCu.SummaryItem.DisplayFormat = "共：{0}行";
            this.colCustomerNoOfCu.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colCustomerNoOfCu.Visible = true;
            this.colCustomerNoOfCu.VisibleIndex = 0;
            this.colCustomerNoOfCu.Width = 103;
            // 
            // colCustomerTypeNameOfT
            // 
            this.colCustomerTypeNameOfT.Caption = "客户类型";
            this.colCustomerTypeNameOfT.FieldName = "CustomerTypeNameOfT";
            this.colCustomerTypeNameOfT.Name = "colCustomerTypeNameOfT";
            this.colCustomerTypeNameOfT.OptionsColumn.AllowEdit = false;
            this.colCustomerTypeNameOfT.OptionsColumn.ReadOnly = true;
            this.colCustomerTypeNameOfT.Visible = true;
            this.colCustomerTypeNameOfT.VisibleIndex = 2;
            this.colCustomerTypeNameOfT.Width = 97;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnChooseCustomer);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(759, 39);
            this.panelControl1.TabIndex = 1;
            // 
            // btnChooseCustomer
            // 
            this.btnChooseCustomer.ButtonAction = GARTEDOR.UtilityControls.ButtonEx.ButtonActionType.None;
            this.btnChooseCustomer.Location = new System.Drawing.Point(8, 10);
            this.btnChooseCustomer.Name = "btnChooseCustomer";
            this.btnChooseCustomer.Size = new System.Drawing.Size(75, 23);
            this.btnChooseCustomer.TabIndex = 14;
            this.btnChooseCustomer.Text = "选择客户";
            this.btnChooseCustomer.Click += new System.EventHandler(this.btnChooseCustomer_Click);
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.grdPriceAdjust);
            this.xtraTabPage3.Controls.Add(this.panelControl2);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(450, 40);
            this.xtraTabPage3.Text = "调价单";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.btnExecuteAdjust);
            this.panelControl2.Controls.Add(this.btnAdjust);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(450, 39);
            this.panelControl2.TabIndex = 2;
            // 
            // btnExecuteAdjust
            // 
            this.btnExecuteAdjust.ButtonAction = GARTEDOR.UtilityControls.ButtonEx.ButtonActionType.None;
            this.btnExecuteAdjust.Location = new System.Drawing.Point(88, 10);
            this.btnExecuteAdjust.Name = "btnExecuteAdjust";
            this.btnExecuteAdjust.Size = new System.Drawing.Size(75, 23);
            this.btnExecuteAdjust.TabIndex = 15;
            this.btnExecuteAdjust.Text = "执行调价";
            this.btnExecuteAdjust.Click += new System.EventHandler(this.btnExecuteAdjust_Click);
            // 
            // btnAdjust
            // 
            this.btnAdjust.ButtonAction = GARTEDOR.UtilityControls.ButtonEx.ButtonActionType.None;
            this.btnAdjust.Location = new System.Drawing.Point(8, 10);
            this.btnAdjust.Name = "btnAdjust";
            this.btnAdjust.Size = new System.Drawing.Size(75, 23);
            this.btnAdjust.TabIndex = 15;
            this.btnAdjust.Text = "调价";
            this.btnAdjust.Click += new System.EventHandler(this.btnAdjust_Click);
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.grdGoodsPrice);
            this.xtraTabPage2.Controls.Add(this.panelControl3);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(450, 40);
            this.xtraTabPage2.Text = "商品价格信息";
            // 
            // grdGoodsPrice
            // 
            this.grdGoodsPrice.DataSource = this.bsGoodsPriceList;
            this.grdGoodsPrice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdGoodsPrice.EmbeddedNavigator.Name = "";
            this.grdGoodsPrice.EmbeddedNavigator.TextStringFormat = "第{0}行，共{1}行";
            this.grdGoodsPrice.Location = new System.Drawing.Point(0, 39);
            this.grdGoodsPrice.MainView = this.gridView1;
            this.grdGoodsPrice.Name = "grdGoodsPrice";
            this.grdGoodsPrice.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.btnDelete});
            this.grdGoodsPrice.Size = new System.Drawing.Size(450, 0);
            this.grdGoodsPrice.TabIndex = 0;
            this.grdGoodsPrice.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // bsGoodsPriceList
            // 
            this.bsGoodsPriceList.DataSource = typeof(GARTEDOR.MOD.GoodsPriceList);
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
            this.colGoodsNoOfGo,
            this.colGoodsNameOfGo,
            this.colPrice,
            this.colUpdatedTime,
            this.colUpdatedBy,
            this.colHangPriceOfGo,
            this.colPriceRatio});
            this.gridView1.GridControl = this.grdGoodsPrice;
            this.gridView1.IndicatorWidth = 42;
            this.gridView1.Name = "gridView1";
            this.gridView1.NewItemRowText = "在这里增加新行，【向下键】确认录入内容";
            this.gridView1.OptionsNavigation.AutoFocusNewRow = true;
            this.gridView1.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView1.OptionsView.EnableAppearanceOddRow = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colGoodsNoOfGo, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colGoodsNoOfGo
            // 
            this.colGoodsNoOfGo.Caption = "商品编号";
            this.colGoodsNoOfGo.FieldName = "GoodsNoOfGo";
            this.colGoodsNoOfGo.Name = "colGoodsNoOfGo";
            this.colGoodsNoOfGo.OptionsColumn.ReadOnly = true;
            this.colGoodsNoOfGo.Visible = true;
            this.colGoodsNoOfGo.VisibleIndex = 0;
            this.colGoodsNoOfGo.Width = 101;
            // 
            // colGoodsNameOfGo
            // 
            this.colGoodsNameOfGo.Caption = "商品名称";
            this.colGoodsNameOfGo.FieldName = "GoodsNameOfGo";
            this.colGoodsNameOfGo.Name = "colGoodsNameOfGo";
            this.colGoodsNameOfGo.OptionsColumn.ReadOnly = true;
            this.colGoodsNameOfGo.Visible = true;
            this.colGoodsNameOfGo.VisibleIndex = 1;
            this.colGoodsNameOfGo.Width = 106;
            // 
            // colPrice
            // 
            this.colPrice.Caption = "价格";
            this.colPrice.DisplayFormat.FormatString = "{0:n2}";
            this.colPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPrice.FieldName = "Price";
            this.colPrice.Name = "colPrice";
            this.colPrice.OptionsColumn.ReadOnly = true;
            this.colPrice.Visible = true;
            this.colPrice.VisibleIndex = 2;
            this.colPrice.Width = 94;
            // 
            // colUpdatedTime
            // 
            this.colUpdatedTime.Caption = "最后修改时间";
            this.colUpdatedTime.FieldName = "UpdatedTimeText";
            this.colUpdatedTime.Name = "colUpdatedTime";
            this.colUpdatedTime.OptionsColumn.ReadOnly = true;
            this.colUpdatedTime.Visible = true;
            this.colUpdatedTime.VisibleIndex = 6;
            this.colUpdatedTime.Width = 147;
            // 
            // colUpdatedBy
            // 
            this.colUpdatedBy.Caption = "最后修改人";
            this.colUpdatedBy.FieldName = "UpdatedBy";
            this.colUpdatedBy.Name = "colUpdatedBy";
            this.colUpdatedBy.OptionsColumn.ReadOnly = true;
            this.colUpdatedBy.Visible = true;
            this.colUpdatedBy.VisibleIndex = 5;
            this.colUpdatedBy.Width = 86;
            // 
            // colHangPriceOfGo
            // 
            this.colHangPriceOfGo.Caption = "吊牌价";
            this.colHangPriceOfGo.FieldName = "HangPriceOfGo";
            this.colHangPriceOfGo.Name = "colHangPriceOfGo";
            this.colHangPriceOfGo.OptionsColumn.ReadOnly = true;
            this.colHangPriceOfGo.Visible = true;
            this.colHangPriceOfGo.VisibleIndex = 3;
            // 
            // colPriceRatio
            // 
            this.colPriceRatio.Caption = "价格/吊牌";
            this.colPriceRatio.DisplayFormat.FormatString = "{0:p2}";
            this.colPriceRatio.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPriceRatio.FieldName = "PriceRatio";
            this.colPriceRatio.Name = "colPriceRatio";
            this.colPriceRatio.OptionsColumn.ReadOnly = true;
            this.colPriceRatio.Visible = true;
            this.colPriceRatio.VisibleIndex = 4;
            this.colPriceRatio.Width = 79;
            // 
            // btnDelete
            // 
            this.btnDelete.AutoHeight = false;
            this.btnDelete.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.btnExport);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl3.Location = new System.Drawing.Point(0, 0);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(450, 39);
            this.panelControl3.TabIndex = 3;
            // 
            // btnExport
            // 
            this.btnExport.ButtonAction = GARTEDOR.UtilityControls.ButtonEx.ButtonActionType.None;
            this.btnExport.Location = new System.Drawing.Point(8, 10);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(75, 23);
            this.btnExport.TabIndex = 15;
            this.btnExport.Text = "导出";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // textEditEx12
            // 
            this.textEditEx12.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.MasterSource, "UpdatedTimeText", true));
            this.textEditEx12.Location = new System.Drawing.Point(328, 32);
            this.textEditEx12.Name = "textEditEx12";
            this.textEditEx12.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.textEditEx12.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.textEditEx12.Properties.Appearance.Options.UseBackColor = true;
            this.textEditEx12.Properties.Appearance.Options.UseForeColor = true;
            this.textEditEx12.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.textEditEx12.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.textEditEx12.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.textEditEx12.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.textEditEx12.Properties.ReadOnly = true;
            this.textEditEx12.ReadOnly = true;
            this.textEditEx12.Size = new System.Drawing.Size(113, 21);
            this.textEditEx12.TabIndex = 35;
            // 
            // textEditEx9
            // 
            this.textEditEx9.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.MasterSource, "CreatedBy", true));
            this.textEditEx9.Location = new System.Drawing.Point(128, 5);
            this.textEditEx9.Name = "textEditEx9";
            this.textEditEx9.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.textEditEx9.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.textEditEx9.Properties.Appearance.Options.UseBackColor = true;
            this.textEditEx9.Properties.Appearance.Options.UseForeColor = true;
            this.textEditEx9.Properties.ReadOnly = true;
            this.textEditEx9.ReadOnly = true;
            this.textEditEx9.Size = new System.Drawing.Size(108, 21);
            this.textEditEx9.TabIndex = 28;
            // 
            // textEditEx11
            // 
            this.textEditEx11.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.MasterSource, "UpdatedBy", true));
            this.textEditEx11.Location = new System.Drawing.Point(328, 5);
            this.textEditEx11.Name = "textEditEx11";
            this.textEditEx11.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.textEditEx11.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.textEditEx11.Properties.Appearance.Options.UseBackColor = true;
            this.textEditEx11.Properties.Appearance.Options.UseForeColor = true;
            this.textEditEx11.Properties.ReadOnly = true;
            this.textEditEx11.ReadOnly = true;
            this.textEditEx11.Size = new System.Drawing.Size(113, 21);
            this.textEditEx11.TabIndex = 34;
            // 
            // textEditEx10
            // 
            this.textEditEx10.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.MasterSource, "CreatedTime", true));
            this.textEditEx10.Location = new System.Drawing.Point(128, 32);
            this.textEditEx10.Name = "textEditEx10";
            this.textEditEx10.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.textEditEx10.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.textEditEx10.Properties.Appearance.Options.UseBackColor = true;
            this.textEditEx10.Properties.Appearance.Options.UseForeColor = true;
            this.textEditEx10.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.textEditEx10.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.textEditEx10.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.textEditEx10.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.textEditEx10.Properties.ReadOnly = true;
            this.textEditEx10.ReadOnly = true;
            this.textEditEx10.Size = new System.Drawing.Size(108, 21);
            this.textEditEx10.TabIndex = 33;
            // 
            // labelEx9
            // 
            this.labelEx9.Location = new System.Drawing.Point(54, 5);
            this.labelEx9.Name = "labelEx9";
            this.labelEx9.Size = new System.Drawing.Size(69, 21);
            this.labelEx9.TabIndex = 32;
            this.labelEx9.Text = "建单人：";
            this.labelEx9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx12
            // 
            this.labelEx12.Location = new System.Drawing.Point(263, 5);
            this.labelEx12.Name = "labelEx12";
            this.labelEx12.Size = new System.Drawing.Size(60, 22);
            this.labelEx12.TabIndex = 29;
            this.labelEx12.Text = "修改人：";
            this.labelEx12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx13
            // 
            this.labelEx13.Location = new System.Drawing.Point(253, 32);
            this.labelEx13.Name = "labelEx13";
            this.labelEx13.Size = new System.Drawing.Size(70, 22);
            this.labelEx13.TabIndex = 30;
            this.labelEx13.Text = "修改日期：";
            this.labelEx13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx10
            // 
            this.labelEx10.Location = new System.Drawing.Point(55, 32);
            this.labelEx10.Name = "labelEx10";
            this.labelEx10.Size = new System.Drawing.Size(68, 21);
            this.labelEx10.TabIndex = 31;
            this.labelEx10.Text = "建单日期：";
            this.labelEx10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gscDetail
            // 
            this.gscDetail.Grid = this.grdGoodsPrice;
            this.gscDetail.IsControlCellStyle = true;
            this.gscDetail.IsEditable = true;
            this.gscDetail.IsReadOnly = true;
            this.gscDetail.IsShowFooter = false;
            // 
            // gridStyleController1
            // 
            this.gridStyleController1.Grid = this.grdPriceAdjust;
            this.gridStyleController1.IsControlCellStyle = true;
            this.gridStyleController1.IsEditable = false;
            this.gridStyleController1.IsReadOnly = true;
            this.gridStyleController1.IsShowFooter = false;
            // 
            // CustomerPriceTypeEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(772, 533);
            this.Name = "CustomerPriceTypeEditForm";
            this.Text = "批发价格体系";
            ((System.ComponentModel.ISupportInitialize)(this.pnlHeader)).EndInit();
            this.pnlHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBody)).EndInit();
            this.pnlBody.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MasterSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DetailSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFooter)).EndInit();
            this.pnlFooter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.priceAdjustDetailGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPriceAdjust)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsAdjust)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPriceAdjust)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscountRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBasePriceType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPriceFlag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtcGoodsPrice)).EndInit();
            this.xtcGoodsPrice.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.xtraTabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdGoodsPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsGoodsPriceList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx12.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx10.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private GARTEDOR.UtilityControls.MemoEditEx txtRemark;
        private GARTEDOR.UtilityControls.LabelEx labelEx2;
        private GARTEDOR.UtilityControls.TextEditEx textEditEx2;
        private GARTEDOR.UtilityControls.LabelEx labelEx11;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraGrid.GridControl grdGoodsPrice;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnDelete;
        private DevExpress.XtraTab.XtraTabControl xtcGoodsPrice;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraGrid.GridControl grdCustomer;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private System.Windows.Forms.BindingSource bsGoodsPriceList;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsNoOfGo;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsNameOfGo;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerNameOfCu;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerNoOfCu;
        private GARTEDOR.UtilityControls.TextEditEx textEditEx12;
        private GARTEDOR.UtilityControls.TextEditEx textEditEx9;
        private GARTEDOR.UtilityControls.TextEditEx textEditEx11;
        private GARTEDOR.UtilityControls.TextEditEx textEditEx10;
        private GARTEDOR.UtilityControls.LabelEx labelEx9;
        private GARTEDOR.UtilityControls.LabelEx labelEx12;
        private GARTEDOR.UtilityControls.LabelEx labelEx13;
        private GARTEDOR.UtilityControls.LabelEx labelEx10;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraGrid.GridControl grdPriceAdjust;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPriceAdjust;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private System.Windows.Forms.BindingSource bsAdjust;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerTypeNameOfT;
        private DevExpress.XtraGrid.Columns.GridColumn colUpdatedTime;
        private DevExpress.XtraGrid.Columns.GridColumn colUpdatedBy;
        private DevExpress.XtraGrid.Columns.GridColumn colBillDateText;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark1;
        private DevExpress.XtraGrid.Columns.GridColumn colStateFlagText;
        private DevExpress.XtraGrid.Columns.GridColumn colBillNo;
        private DevExpress.XtraGrid.Columns.GridColumn colAuditedTimeText;
        private DevExpress.XtraGrid.Columns.GridColumn colAdjustorName;
        private DevExpress.XtraGrid.Columns.GridColumn colAuditorName;
        private GARTEDOR.UtilityControls.GridStyleController gscDetail;
        private GARTEDOR.UtilityControls.GridStyleController gridStyleController1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private GARTEDOR.UtilityControls.ButtonEx btnChooseCustomer;
        private GARTEDOR.UtilityControls.ButtonEx btnExecuteAdjust;
        private GARTEDOR.UtilityControls.ButtonEx btnAdjust;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private GARTEDOR.UtilityControls.ButtonEx btnExport;
        private DevExpress.XtraGrid.Views.Grid.GridView priceAdjustDetailGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsNoOfG;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsNameOfG;
        private DevExpress.XtraGrid.Columns.GridColumn colOriginalPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colAdjustedPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark;
        private GARTEDOR.UtilityControls.ComBoxEx cmbPriceFlag;
        private GARTEDOR.UtilityControls.LabelEx labelEx1;
        private GARTEDOR.UtilityControls.TextEditEx txtDiscountRate;
        private GARTEDOR.UtilityControls.LabelEx labelEx3;
        private GARTEDOR.UtilityControls.LabelEx labelEx4;
        private GARTEDOR.UtilityControls.ComBoxEx cmbBasePriceType;
        private DevExpress.XtraGrid.Columns.GridColumn colHangPriceOfGo;
        private DevExpress.XtraGrid.Columns.GridColumn colPriceRatio;
    }
}
