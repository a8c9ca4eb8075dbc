namespace GARTEDOR.SalesUI.RetailPromotion
{
    partial class RetailSpePromotionEditForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RetailSpePromotionEditForm));
            this.gcList = new DevExpress.XtraGrid.GridControl();
            this.gvList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDelRow = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btDelRow = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colGoodsNoOfG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btGoodsNo = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colGoodsNameOfG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBrandNameOfB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsTypeNameOfT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSpePriceTypeId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmbSpePriceType = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colUnitOfG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRetailPriceOfG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSpePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCuteRate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.seCuteRate = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBrandNameOfBr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btBrandName = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colGoodsTypeNameOfGt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btGoodsTypeName = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.textEditEx5 = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx11 = new GARTEDOR.UtilityControls.LabelEx();
            this.textEditEx6 = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx12 = new GARTEDOR.UtilityControls.LabelEx();
            this.textEditEx3 = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx9 = new GARTEDOR.UtilityControls.LabelEx();
            this.textEditEx4 = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx10 = new GARTEDOR.UtilityControls.LabelEx();
            this.textEditEx2 = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx8 = new GARTEDOR.UtilityControls.LabelEx();
            this.textEditEx1 = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx7 = new GARTEDOR.UtilityControls.LabelEx();
            this.dateEditEx2 = new GARTEDOR.UtilityControls.DateEditEx();
            this.dateEditEx1 = new GARTEDOR.UtilityControls.DateEditEx();
            this.memoEditEx1 = new GARTEDOR.UtilityControls.MemoEditEx();
            this.labelEx6 = new GARTEDOR.UtilityControls.LabelEx();
            this.dateEditEx3 = new GARTEDOR.UtilityControls.DateEditEx();
            this.labelEx5 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx3 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx2 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtBillNo = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx1 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx4 = new GARTEDOR.UtilityControls.LabelEx();
            this.cmbProRange = new GARTEDOR.UtilityControls.ComBoxEx();
            this.ceIsStop = new GARTEDOR.UtilityControls.CheckEditEx();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.warehouseSelectTree = new GARTEDOR.SelectData.BizSelectControl.WarehouseSelectTree();
            this.checkEditEx1 = new GARTEDOR.UtilityControls.CheckEditEx();
            ((System.ComponentModel.ISupportInitialize)(this.pnlHeader)).BeginInit();
            this.pnlHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBody)).BeginInit();
            this.pnlBody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MasterSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DetailSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFooter)).BeginInit();
            this.pnlFooter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btDelRow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btGoodsNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSpePriceType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seCuteRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btBrandName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btGoodsTypeName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEx2.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEx2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEx1.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEx1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditEx1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEx3.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEx3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProRange.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceIsStop.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditEx1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlHeader
            // 
            this.pnlHeader.Controls.Add(this.checkEditEx1);
            this.pnlHeader.Controls.Add(this.ceIsStop);
            this.pnlHeader.Controls.Add(this.cmbProRange);
            this.pnlHeader.Controls.Add(this.labelEx4);
            this.pnlHeader.Controls.Add(this.dateEditEx2);
            this.pnlHeader.Controls.Add(this.dateEditEx1);
            this.pnlHeader.Controls.Add(this.memoEditEx1);
            this.pnlHeader.Controls.Add(this.labelEx6);
            this.pnlHeader.Controls.Add(this.dateEditEx3);
            this.pnlHeader.Controls.Add(this.labelEx5);
            this.pnlHeader.Controls.Add(this.labelEx3);
            this.pnlHeader.Controls.Add(this.labelEx2);
            this.pnlHeader.Controls.Add(this.txtBillNo);
            this.pnlHeader.Controls.Add(this.labelEx1);
            this.pnlHeader.Location = new System.Drawing.Point(0, 90);
            this.pnlHeader.Size = new System.Drawing.Size(939, 120);
            // 
            // pnlBody
            // 
            this.pnlBody.Controls.Add(this.xtraTabControl1);
            this.pnlBody.Location = new System.Drawing.Point(0, 210);
            this.pnlBody.Size = new System.Drawing.Size(939, 336);
            // 
            // GridStyleController
            // 
            this.GridStyleController.Grid = this.gcList;
            this.GridStyleController.IsAutoAddNew = true;
            // 
            // MasterSource
            // 
            this.MasterSource.DataSource = typeof(GARTEDOR.MOD.RetailSpePromotion);
            // 
            // DetailSource
            // 
            this.DetailSource.DataSource = typeof(GARTEDOR.MOD.RetailSpePromotionDetailList);
            // 
            // pnlFooter
            // 
            this.pnlFooter.Controls.Add(this.textEditEx5);
            this.pnlFooter.Controls.Add(this.labelEx11);
            this.pnlFooter.Controls.Add(this.textEditEx6);
            this.pnlFooter.Controls.Add(this.labelEx12);
            this.pnlFooter.Controls.Add(this.textEditEx3);
            this.pnlFooter.Controls.Add(this.labelEx9);
            this.pnlFooter.Controls.Add(this.textEditEx4);
            this.pnlFooter.Controls.Add(this.labelEx10);
            this.pnlFooter.Controls.Add(this.textEditEx2);
            this.pnlFooter.Controls.Add(this.labelEx8);
            this.pnlFooter.Controls.Add(this.textEditEx1);
            this.pnlFooter.Controls.Add(this.labelEx7);
            this.pnlFooter.Location = new System.Drawing.Point(0, 546);
            this.pnlFooter.Size = new System.Drawing.Size(939, 76);
            // 
            // lblTitle
            // 
            this.lblTitle.Caption = "零售特价促销单";
            this.lblTitle.Location = new System.Drawing.Point(0, 39);
            this.lblTitle.Size = new System.Drawing.Size(939, 51);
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
            // gcList
            // 
            this.gcList.DataSource = this.DetailSource;
            this.gcList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcList.EmbeddedNavigator.TextStringFormat = "第{0}行，共{1}行";
            this.gcList.Location = new System.Drawing.Point(0, 0);
            this.gcList.MainView = this.gvList;
            this.gcList.Name = "gcList";
            this.gcList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.btGoodsNo,
            this.cmbSpePriceType,
            this.btDelRow,
            this.seCuteRate,
            this.btBrandName,
            this.btGoodsTypeName});
            this.gcList.Size = new System.Drawing.Size(933, 309);
            this.gcList.TabIndex = 0;
            this.gcList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvList});
            // 
            // gvList
            // 
            this.gvList.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
            this.gvList.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
            this.gvList.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Black;
            this.gvList.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.gvList.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.gvList.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.gvList.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(231)))), ((int)(((byte)(234)))));
            this.gvList.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(231)))), ((int)(((byte)(234)))));
            this.gvList.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.gvList.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.gvList.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.gvList.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.gvList.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
            this.gvList.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.gvList.Appearance.Empty.Options.UseBackColor = true;
            this.gvList.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(231)))), ((int)(((byte)(234)))));
            this.gvList.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(231)))), ((int)(((byte)(234)))));
            this.gvList.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.gvList.Appearance.EvenRow.Options.UseBackColor = true;
            this.gvList.Appearance.EvenRow.Options.UseBorderColor = true;
            this.gvList.Appearance.EvenRow.Options.UseForeColor = true;
            this.gvList.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(179)))));
            this.gvList.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(179)))));
            this.gvList.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
            this.gvList.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.gvList.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.gvList.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.gvList.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
            this.gvList.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
            this.gvList.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
            this.gvList.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gvList.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gvList.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(122)))), ((int)(((byte)(114)))), ((int)(((byte)(113)))));
            this.gvList.Appearance.FixedLine.Options.UseBackColor = true;
            this.gvList.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.gvList.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.gvList.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gvList.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gvList.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(192)))), ((int)(((byte)(157)))));
            this.gvList.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(219)))), ((int)(((byte)(188)))));
            this.gvList.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.gvList.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gvList.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.gvList.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gvList.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(170)))));
            this.gvList.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(170)))));
            this.gvList.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.gvList.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gvList.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.gvList.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gvList.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(179)))));
            this.gvList.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(179)))));
            this.gvList.Appearance.GroupButton.Options.UseBackColor = true;
            this.gvList.Appearance.GroupButton.Options.UseBorderColor = true;
            this.gvList.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
            this.gvList.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
            this.gvList.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.gvList.Appearance.GroupFooter.Options.UseBackColor = true;
            this.gvList.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.gvList.Appearance.GroupFooter.Options.UseForeColor = true;
            this.gvList.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(242)))), ((int)(((byte)(213)))));
            this.gvList.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            this.gvList.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
            this.gvList.Appearance.GroupPanel.Options.UseBackColor = true;
            this.gvList.Appearance.GroupPanel.Options.UseForeColor = true;
            this.gvList.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
            this.gvList.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
            this.gvList.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.gvList.Appearance.GroupRow.Options.UseBackColor = true;
            this.gvList.Appearance.GroupRow.Options.UseBorderColor = true;
            this.gvList.Appearance.GroupRow.Options.UseForeColor = true;
            this.gvList.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(170)))));
            this.gvList.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(170)))));
            this.gvList.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.gvList.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gvList.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gvList.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gvList.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(230)))), ((int)(((byte)(203)))));
            this.gvList.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(230)))), ((int)(((byte)(203)))));
            this.gvList.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.Black;
            this.gvList.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gvList.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gvList.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gvList.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(170)))));
            this.gvList.Appearance.HorzLine.Options.UseBackColor = true;
            this.gvList.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(244)))), ((int)(((byte)(236)))));
            this.gvList.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(244)))), ((int)(((byte)(236)))));
            this.gvList.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.gvList.Appearance.OddRow.Options.UseBackColor = true;
            this.gvList.Appearance.OddRow.Options.UseBorderColor = true;
            this.gvList.Appearance.OddRow.Options.UseForeColor = true;
            this.gvList.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(252)))), ((int)(((byte)(247)))));
            this.gvList.Appearance.Preview.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.gvList.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(148)))), ((int)(((byte)(148)))));
            this.gvList.Appearance.Preview.Options.UseBackColor = true;
            this.gvList.Appearance.Preview.Options.UseFont = true;
            this.gvList.Appearance.Preview.Options.UseForeColor = true;
            this.gvList.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(244)))), ((int)(((byte)(236)))));
            this.gvList.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.gvList.Appearance.Row.Options.UseBackColor = true;
            this.gvList.Appearance.Row.Options.UseForeColor = true;
            this.gvList.Appearance.RowSeparator.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
            this.gvList.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.White;
            this.gvList.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gvList.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(215)))), ((int)(((byte)(188)))));
            this.gvList.Appearance.SelectedRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(230)))), ((int)(((byte)(203)))));
            this.gvList.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.gvList.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gvList.Appearance.SelectedRow.Options.UseBorderColor = true;
            this.gvList.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gvList.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
            this.gvList.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gvList.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(170)))));
            this.gvList.Appearance.VertLine.Options.UseBackColor = true;
            this.gvList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDelRow,
            this.colGoodsNoOfG,
            this.colGoodsNameOfG,
            this.colBrandNameOfB,
            this.colGoodsTypeNameOfT,
            this.colSpePriceTypeId,
            this.colUnitOfG,
            this.colRetailPriceOfG,
            this.colSpePrice,
            this.colCuteRate,
            this.colRemark,
            this.colBrandNameOfBr,
            this.colGoodsTypeNameOfGt});
            this.gvList.GridControl = this.gcList;
            this.gvList.IndicatorWidth = 42;
            this.gvList.Name = "gvList";
            this.gvList.NewItemRowText = "在这里增加新行，【向下键】确认录入内容";
            this.gvList.OptionsNavigation.AutoFocusNewRow = true;
            this.gvList.OptionsNavigation.EnterMoveNextColumn = true;
            this.gvList.OptionsView.ColumnAutoWidth = false;
            this.gvList.OptionsView.EnableAppearanceEvenRow = true;
            this.gvList.OptionsView.EnableAppearanceOddRow = true;
            this.gvList.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            this.gvList.OptionsView.ShowFooter = true;
            this.gvList.OptionsView.ShowGroupPanel = false;
            this.gvList.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gvList_InitNewRow);
            // 
            // colDelRow
            // 
            this.colDelRow.Caption = "删行";
            this.colDelRow.ColumnEdit = this.btDelRow;
            this.colDelRow.Name = "colDelRow";
            this.colDelRow.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "DetailId", "{0}行")});
            this.colDelRow.Visible = true;
            this.colDelRow.VisibleIndex = 0;
            this.colDelRow.Width = 46;
            // 
            // btDelRow
            // 
            this.btDelRow.AutoHeight = false;
            this.btDelRow.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.btDelRow.Name = "btDelRow";
            this.btDelRow.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btDelRow.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btDelRow_ButtonClick);
            // 
            // colGoodsNoOfG
            // 
            this.colGoodsNoOfG.Caption = "商品编号";
            this.colGoodsNoOfG.ColumnEdit = this.btGoodsNo;
            this.colGoodsNoOfG.FieldName = "GoodsNoOfG";
            this.colGoodsNoOfG.Name = "colGoodsNoOfG";
            this.colGoodsNoOfG.Visible = true;
            this.colGoodsNoOfG.VisibleIndex = 3;
            this.colGoodsNoOfG.Width = 92;
            // 
            // btGoodsNo
            // 
            this.btGoodsNo.AutoHeight = false;
            this.btGoodsNo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btGoodsNo.Name = "btGoodsNo";
            this.btGoodsNo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btGoodsNo_ButtonClick);
            // 
            // colGoodsNameOfG
            // 
            this.colGoodsNameOfG.Caption = "商品名称";
            this.colGoodsNameOfG.FieldName = "GoodsNameOfG";
            this.colGoodsNameOfG.Name = "colGoodsNameOfG";
            this.colGoodsNameOfG.Visible = true;
            this.colGoodsNameOfG.VisibleIndex = 4;
            this.colGoodsNameOfG.Width = 111;
            // 
            // colBrandNameOfB
            // 
            this.colBrandNameOfB.Caption = "品牌";
            this.colBrandNameOfB.FieldName = "BrandNameOfB";
            this.colBrandNameOfB.Name = "colBrandNameOfB";
            this.colBrandNameOfB.Visible = true;
            this.colBrandNameOfB.VisibleIndex = 5;
            // 
            // colGoodsTypeNameOfT
            // 
            this.colGoodsTypeNameOfT.Caption = "商品类型";
            this.colGoodsTypeNameOfT.FieldName = "GoodsTypeNameOfT";
            this.colGoodsTypeNameOfT.Name = "colGoodsTypeNameOfT";
            this.colGoodsTypeNameOfT.Visible = true;
            this.colGoodsTypeNameOfT.VisibleIndex = 6;
            // 
            // colSpePriceTypeId
            // 
            this.colSpePriceTypeId.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.colSpePriceTypeId.AppearanceCell.Options.UseBackColor = true;
            this.colSpePriceTypeId.Caption = "特价类型";
            this.colSpePriceTypeId.ColumnEdit = this.cmbSpePriceType;
            this.colSpePriceTypeId.FieldName = "SpePriceTypeId";
            this.colSpePriceTypeId.Name = "colSpePriceTypeId";
            this.colSpePriceTypeId.Visible = true;
            this.colSpePriceTypeId.VisibleIndex = 9;
            this.colSpePriceTypeId.Width = 89;
            // 
            // cmbSpePriceType
            // 
            this.cmbSpePriceType.AutoHeight = false;
            this.cmbSpePriceType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSpePriceType.Name = "cmbSpePriceType";
            // 
            // colUnitOfG
            // 
            this.colUnitOfG.Caption = "单位";
            this.colUnitOfG.FieldName = "UnitOfG";
            this.colUnitOfG.Name = "colUnitOfG";
            this.colUnitOfG.Visible = true;
            this.colUnitOfG.VisibleIndex = 7;
            this.colUnitOfG.Width = 59;
            // 
            // colRetailPriceOfG
            // 
            this.colRetailPriceOfG.Caption = "吊牌价";
            this.colRetailPriceOfG.FieldName = "HangPriceOfG";
            this.colRetailPriceOfG.Name = "colRetailPriceOfG";
            this.colRetailPriceOfG.Visible = true;
            this.colRetailPriceOfG.VisibleIndex = 8;
            this.colRetailPriceOfG.Width = 101;
            // 
            // colSpePrice
            // 
            this.colSpePrice.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.colSpePrice.AppearanceCell.Options.UseBackColor = true;
            this.colSpePrice.Caption = "特价";
            this.colSpePrice.FieldName = "SpePrice";
            this.colSpePrice.Name = "colSpePrice";
            this.colSpePrice.Visible = true;
            this.colSpePrice.VisibleIndex = 10;
            this.colSpePrice.Width = 86;
            // 
            // colCuteRate
            // 
            this.colCuteRate.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.colCuteRate.AppearanceCell.Options.UseBackColor = true;
            this.colCuteRate.Caption = "折扣率";
            this.colCuteRate.ColumnEdit = this.seCuteRate;
            this.colCuteRate.DisplayFormat.FormatString = "{0:p}";
            this.colCuteRate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCuteRate.FieldName = "CuteRate";
            this.colCuteRate.Name = "colCuteRate";
            this.colCuteRate.Visible = true;
            this.colCuteRate.VisibleIndex = 11;
            // 
            // seCuteRate
            // 
            this.seCuteRate.AutoHeight = false;
            this.seCuteRate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seCuteRate.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.seCuteRate.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.seCuteRate.Name = "seCuteRate";
            // 
            // colRemark
            // 
            this.colRemark.Caption = "备注";
            this.colRemark.FieldName = "Remark";
            this.colRemark.Name = "colRemark";
            this.colRemark.Visible = true;
            this.colRemark.VisibleIndex = 12;
            // 
            // colBrandNameOfBr
            // 
            this.colBrandNameOfBr.Caption = "品牌";
            this.colBrandNameOfBr.ColumnEdit = this.btBrandName;
            this.colBrandNameOfBr.FieldName = "BrandNameOfBr";
            this.colBrandNameOfBr.Name = "colBrandNameOfBr";
            this.colBrandNameOfBr.Visible = true;
            this.colBrandNameOfBr.VisibleIndex = 1;
            this.colBrandNameOfBr.Width = 102;
            // 
            // btBrandName
            // 
            this.btBrandName.AutoHeight = false;
            this.btBrandName.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btBrandName.Name = "btBrandName";
            this.btBrandName.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btBrandName_ButtonClick);
            // 
            // colGoodsTypeNameOfGt
            // 
            this.colGoodsTypeNameOfGt.Caption = "商品类型";
            this.colGoodsTypeNameOfGt.ColumnEdit = this.btGoodsTypeName;
            this.colGoodsTypeNameOfGt.FieldName = "GoodsTypeNameOfGt";
            this.colGoodsTypeNameOfGt.Name = "colGoodsTypeNameOfGt";
            this.colGoodsTypeNameOfGt.Visible = true;
            this.colGoodsTypeNameOfGt.VisibleIndex = 2;
            this.colGoodsTypeNameOfGt.Width = 99;
            // 
            // btGoodsTypeName
            // 
            this.btGoodsTypeName.AutoHeight = false;
            this.btGoodsTypeName.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btGoodsTypeName.Name = "btGoodsTypeName";
            this.btGoodsTypeName.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btGoodsTypeName_ButtonClick);
            // 
            // textEditEx5
            // 
            this.textEditEx5.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.MasterSource, "AuditedTime", true));
            this.textEditEx5.Location = new System.Drawing.Point(597, 41);
            this.textEditEx5.Name = "textEditEx5";
            this.textEditEx5.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.textEditEx5.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.textEditEx5.Properties.Appearance.Options.UseBackColor = true;
            this.textEditEx5.Properties.Appearance.Options.UseForeColor = true;
            this.textEditEx5.Properties.ReadOnly = true;
            this.textEditEx5.ReadOnly = true;
            this.textEditEx5.Size = new System.Drawing.Size(117, 21);
            this.textEditEx5.TabIndex = 26;
            // 
            // labelEx11
            // 
            this.labelEx11.Location = new System.Drawing.Point(514, 41);
            this.labelEx11.Name = "labelEx11";
            this.labelEx11.Size = new System.Drawing.Size(85, 24);
            this.labelEx11.TabIndex = 32;
            this.labelEx11.Text = "审核日期：";
            this.labelEx11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textEditEx6
            // 
            this.textEditEx6.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.MasterSource, "AuditedBy", true));
            this.textEditEx6.Location = new System.Drawing.Point(597, 10);
            this.textEditEx6.Name = "textEditEx6";
            this.textEditEx6.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.textEditEx6.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.textEditEx6.Properties.Appearance.Options.UseBackColor = true;
            this.textEditEx6.Properties.Appearance.Options.UseForeColor = true;
            this.textEditEx6.Properties.ReadOnly = true;
            this.textEditEx6.ReadOnly = true;
            this.textEditEx6.Size = new System.Drawing.Size(117, 21);
            this.textEditEx6.TabIndex = 23;
            // 
            // labelEx12
            // 
            this.labelEx12.Location = new System.Drawing.Point(514, 10);
            this.labelEx12.Name = "labelEx12";
            this.labelEx12.Size = new System.Drawing.Size(85, 24);
            this.labelEx12.TabIndex = 31;
            this.labelEx12.Text = "审核人：";
            this.labelEx12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textEditEx3
            // 
            this.textEditEx3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.MasterSource, "UpdatedTime", true));
            this.textEditEx3.Location = new System.Drawing.Point(360, 41);
            this.textEditEx3.Name = "textEditEx3";
            this.textEditEx3.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.textEditEx3.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.textEditEx3.Properties.Appearance.Options.UseBackColor = true;
            this.textEditEx3.Properties.Appearance.Options.UseForeColor = true;
            this.textEditEx3.Properties.ReadOnly = true;
            this.textEditEx3.ReadOnly = true;
            this.textEditEx3.Size = new System.Drawing.Size(117, 21);
            this.textEditEx3.TabIndex = 25;
            // 
            // labelEx9
            // 
            this.labelEx9.Location = new System.Drawing.Point(278, 41);
            this.labelEx9.Name = "labelEx9";
            this.labelEx9.Size = new System.Drawing.Size(85, 24);
            this.labelEx9.TabIndex = 30;
            this.labelEx9.Text = "修改日期：";
            this.labelEx9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textEditEx4
            // 
            this.textEditEx4.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.MasterSource, "UpdatedBy", true));
            this.textEditEx4.Location = new System.Drawing.Point(360, 10);
            this.textEditEx4.Name = "textEditEx4";
            this.textEditEx4.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.textEditEx4.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.textEditEx4.Properties.Appearance.Options.UseBackColor = true;
            this.textEditEx4.Properties.Appearance.Options.UseForeColor = true;
            this.textEditEx4.Properties.ReadOnly = true;
            this.textEditEx4.ReadOnly = true;
            this.textEditEx4.Size = new System.Drawing.Size(117, 21);
            this.textEditEx4.TabIndex = 22;
            // 
            // labelEx10
            // 
            this.labelEx10.Location = new System.Drawing.Point(278, 10);
            this.labelEx10.Name = "labelEx10";
            this.labelEx10.Size = new System.Drawing.Size(85, 24);
            this.labelEx10.TabIndex = 29;
            this.labelEx10.Text = "修改人：";
            this.labelEx10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textEditEx2
            // 
            this.textEditEx2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.MasterSource, "CreatedTime", true));
            this.textEditEx2.Location = new System.Drawing.Point(119, 41);
            this.textEditEx2.Name = "textEditEx2";
            this.textEditEx2.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.textEditEx2.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.textEditEx2.Properties.Appearance.Options.UseBackColor = true;
            this.textEditEx2.Properties.Appearance.Options.UseForeColor = true;
            this.textEditEx2.Properties.ReadOnly = true;
            this.textEditEx2.ReadOnly = true;
            this.textEditEx2.Size = new System.Drawing.Size(117, 21);
            this.textEditEx2.TabIndex = 24;
            // 
            // labelEx8
            // 
            this.labelEx8.Location = new System.Drawing.Point(36, 41);
            this.labelEx8.Name = "labelEx8";
            this.labelEx8.Size = new System.Drawing.Size(85, 24);
            this.labelEx8.TabIndex = 28;
            this.labelEx8.Text = "建单日期：";
            this.labelEx8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textEditEx1
            // 
            this.textEditEx1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.MasterSource, "CreatedBy", true));
            this.textEditEx1.Location = new System.Drawing.Point(119, 10);
            this.textEditEx1.Name = "textEditEx1";
            this.textEditEx1.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.textEditEx1.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.textEditEx1.Properties.Appearance.Options.UseBackColor = true;
            this.textEditEx1.Properties.Appearance.Options.UseForeColor = true;
            this.textEditEx1.Properties.ReadOnly = true;
            this.textEditEx1.ReadOnly = true;
            this.textEditEx1.Size = new System.Drawing.Size(117, 21);
            this.textEditEx1.TabIndex = 21;
            // 
            // labelEx7
            // 
            this.labelEx7.Location = new System.Drawing.Point(36, 10);
            this.labelEx7.Name = "labelEx7";
            this.labelEx7.Size = new System.Drawing.Size(85, 24);
            this.labelEx7.TabIndex = 27;
            this.labelEx7.Text = "建单人：";
            this.labelEx7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dateEditEx2
            // 
            this.dateEditEx2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.MasterSource, "EndDate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dateEditEx2.EditValue = null;
            this.dateEditEx2.EnterMoveNextControl = true;
            this.dateEditEx2.Location = new System.Drawing.Point(360, 40);
            this.dateEditEx2.Name = "dateEditEx2";
            this.dateEditEx2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditEx2.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditEx2.ReadOnly = false;
            this.dateEditEx2.Size = new System.Drawing.Size(117, 21);
            this.dateEditEx2.TabIndex = 4;
            // 
            // dateEditEx1
            // 
            this.dateEditEx1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.MasterSource, "BeginDate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dateEditEx1.EditValue = null;
            this.dateEditEx1.EnterMoveNextControl = true;
            this.dateEditEx1.Location = new System.Drawing.Point(119, 40);
            this.dateEditEx1.Name = "dateEditEx1";
            this.dateEditEx1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditEx1.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditEx1.ReadOnly = false;
            this.dateEditEx1.Size = new System.Drawing.Size(117, 21);
            this.dateEditEx1.TabIndex = 3;
            // 
            // memoEditEx1
            // 
            this.memoEditEx1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.MasterSource, "Remark", true));
            this.memoEditEx1.EnterMoveNextControl = true;
            this.memoEditEx1.Location = new System.Drawing.Point(119, 71);
            this.memoEditEx1.Name = "memoEditEx1";
            this.memoEditEx1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.memoEditEx1.Properties.Appearance.Options.UseBackColor = true;
            this.memoEditEx1.ReadOnly = false;
            this.memoEditEx1.Size = new System.Drawing.Size(782, 41);
            this.memoEditEx1.TabIndex = 5;
            // 
            // labelEx6
            // 
            this.labelEx6.Location = new System.Drawing.Point(36, 68);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.Size = new System.Drawing.Size(85, 24);
            this.labelEx6.TabIndex = 31;
            this.labelEx6.Text = "备注：";
            this.labelEx6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dateEditEx3
            // 
            this.dateEditEx3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.MasterSource, "BillDate", true));
            this.dateEditEx3.EditValue = null;
            this.dateEditEx3.EnterMoveNextControl = true;
            this.dateEditEx3.Location = new System.Drawing.Point(360, 8);
            this.dateEditEx3.Name = "dateEditEx3";
            this.dateEditEx3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditEx3.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditEx3.ReadOnly = false;
            this.dateEditEx3.Size = new System.Drawing.Size(117, 21);
            this.dateEditEx3.TabIndex = 2;
            // 
            // labelEx5
            // 
            this.labelEx5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEx5.Location = new System.Drawing.Point(274, 8);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(89, 24);
            this.labelEx5.TabIndex = 30;
            this.labelEx5.Text = "单据日期：";
            this.labelEx5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx3
            // 
            this.labelEx3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEx3.Location = new System.Drawing.Point(241, 40);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(121, 24);
            this.labelEx3.TabIndex = 29;
            this.labelEx3.Text = "结束日期：";
            this.labelEx3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx2
            // 
            this.labelEx2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEx2.Location = new System.Drawing.Point(7, 40);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(114, 24);
            this.labelEx2.TabIndex = 28;
            this.labelEx2.Text = "开始日期：";
            this.labelEx2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBillNo
            // 
            this.txtBillNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.MasterSource, "BillNo", true));
            this.txtBillNo.EnterMoveNextControl = true;
            this.txtBillNo.Location = new System.Drawing.Point(119, 8);
            this.txtBillNo.Name = "txtBillNo";
            this.txtBillNo.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtBillNo.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtBillNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtBillNo.Properties.Appearance.Options.UseForeColor = true;
            this.txtBillNo.Properties.ReadOnly = true;
            this.txtBillNo.ReadOnly = true;
            this.txtBillNo.Size = new System.Drawing.Size(117, 21);
            this.txtBillNo.TabIndex = 0;
            // 
            // labelEx1
            // 
            this.labelEx1.Location = new System.Drawing.Point(36, 8);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(85, 24);
            this.labelEx1.TabIndex = 26;
            this.labelEx1.Text = "单据编号：";
            this.labelEx1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx4
            // 
            this.labelEx4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEx4.Location = new System.Drawing.Point(484, 8);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(105, 24);
            this.labelEx4.TabIndex = 32;
            this.labelEx4.Text = "特价范围：";
            this.labelEx4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbProRange
            // 
            this.cmbProRange.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.MasterSource, "RangeId", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbProRange.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.MasterSource, "RangeId", true));
            this.cmbProRange.FoucusColor = System.Drawing.SystemColors.Info;
            this.cmbProRange.Location = new System.Drawing.Point(587, 8);
            this.cmbProRange.Name = "cmbProRange";
            this.cmbProRange.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cmbProRange.Properties.Appearance.Options.UseBackColor = true;
            this.cmbProRange.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbProRange.ReadOnly = false;
            this.cmbProRange.Size = new System.Drawing.Size(199, 21);
            this.cmbProRange.TabIndex = 1;
            // 
            // ceIsStop
            // 
            this.ceIsStop.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.MasterSource, "IsStop", true));
            this.ceIsStop.Location = new System.Drawing.Point(507, 40);
            this.ceIsStop.Name = "ceIsStop";
            this.ceIsStop.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ceIsStop.Properties.Appearance.Options.UseBackColor = true;
            this.ceIsStop.Properties.Caption = "停用";
            this.ceIsStop.Properties.ValueChecked = 1;
            this.ceIsStop.Properties.ValueUnchecked = 0;
            this.ceIsStop.ReadOnly = false;
            this.ceIsStop.Size = new System.Drawing.Size(87, 19);
            this.ceIsStop.TabIndex = 33;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(939, 336);
            this.xtraTabControl1.TabIndex = 1;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.gcList);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(933, 309);
            this.xtraTabPage1.Text = "零售特价明细";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.warehouseSelectTree);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(933, 309);
            this.xtraTabPage2.Text = "使用零售特价的店铺";
            // 
            // warehouseSelectTree
            // 
            this.warehouseSelectTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.warehouseSelectTree.HandleUserInput = true;
            this.warehouseSelectTree.Location = new System.Drawing.Point(0, 0);
            this.warehouseSelectTree.Name = "warehouseSelectTree";
            this.warehouseSelectTree.Size = new System.Drawing.Size(933, 309);
            this.warehouseSelectTree.TabIndex = 0;
            // 
            // checkEditEx1
            // 
            this.checkEditEx1.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.MasterSource, "IsIntegral", true));
            this.checkEditEx1.EditValue = 0;
            this.checkEditEx1.Location = new System.Drawing.Point(670, 41);
            this.checkEditEx1.Name = "checkEditEx1";
            this.checkEditEx1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.checkEditEx1.Properties.Appearance.Options.UseBackColor = true;
            this.checkEditEx1.Properties.Caption = "参与积分";
            this.checkEditEx1.Properties.ValueChecked = 1;
            this.checkEditEx1.Properties.ValueUnchecked = 0;
            this.checkEditEx1.ReadOnly = false;
            this.checkEditEx1.Size = new System.Drawing.Size(117, 19);
            this.checkEditEx1.TabIndex = 34;
            // 
            // RetailSpePromotionEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(939, 622);
            this.Name = "RetailSpePromotionEditForm";
            this.Text = "零售特价促销单";
            ((System.ComponentModel.ISupportInitialize)(this.pnlHeader)).EndInit();
            this.pnlHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBody)).EndInit();
            this.pnlBody.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MasterSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DetailSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFooter)).EndInit();
            this.pnlFooter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btDelRow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btGoodsNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSpePriceType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seCuteRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btBrandName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btGoodsTypeName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEx2.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEx2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEx1.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEx1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditEx1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEx3.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEx3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProRange.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceIsStop.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditEx1.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gcList;
        private DevExpress.XtraGrid.Views.Grid.GridView gvList;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsNoOfG;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsNameOfG;
        private DevExpress.XtraGrid.Columns.GridColumn colBrandNameOfB;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsTypeNameOfT;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btGoodsNo;
        private DevExpress.XtraGrid.Columns.GridColumn colSpePriceTypeId;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox cmbSpePriceType;
        private DevExpress.XtraGrid.Columns.GridColumn colUnitOfG;
        private DevExpress.XtraGrid.Columns.GridColumn colRetailPriceOfG;
        private DevExpress.XtraGrid.Columns.GridColumn colSpePrice;
        private DevExpress.XtraGrid.Columns.GridColumn colCuteRate;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark;
        private UtilityControls.TextEditEx textEditEx5;
        private UtilityControls.LabelEx labelEx11;
        private UtilityControls.TextEditEx textEditEx6;
        private UtilityControls.LabelEx labelEx12;
        private UtilityControls.TextEditEx textEditEx3;
        private UtilityControls.LabelEx labelEx9;
        private UtilityControls.TextEditEx textEditEx4;
        private UtilityControls.LabelEx labelEx10;
        private UtilityControls.TextEditEx textEditEx2;
        private UtilityControls.LabelEx labelEx8;
        private UtilityControls.TextEditEx textEditEx1;
        private UtilityControls.LabelEx labelEx7;
        private UtilityControls.ComBoxEx cmbProRange;
        private UtilityControls.LabelEx labelEx4;
        private UtilityControls.DateEditEx dateEditEx2;
        private UtilityControls.DateEditEx dateEditEx1;
        private UtilityControls.MemoEditEx memoEditEx1;
        private UtilityControls.LabelEx labelEx6;
        private UtilityControls.DateEditEx dateEditEx3;
        private UtilityControls.LabelEx labelEx5;
        private UtilityControls.LabelEx labelEx3;
        private UtilityControls.LabelEx labelEx2;
        private UtilityControls.TextEditEx txtBillNo;
        private UtilityControls.LabelEx labelEx1;
        private DevExpress.XtraGrid.Columns.GridColumn colDelRow;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btDelRow;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit seCuteRate;
        private DevExpress.XtraGrid.Columns.GridColumn colBrandNameOfBr;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btBrandName;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsTypeNameOfGt;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btGoodsTypeName;
        private UtilityControls.CheckEditEx ceIsStop;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private SelectData.BizSelectControl.WarehouseSelectTree warehouseSelectTree;
        private UtilityControls.CheckEditEx checkEditEx1;
    }
}
