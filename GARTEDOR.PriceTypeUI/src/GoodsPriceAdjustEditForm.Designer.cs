namespace GARTEDOR.PriceTypeUI
{
    partial class GoodsPriceAdjustEditForm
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
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GoodsPriceAdjustEditForm));
            this.labelEx1 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtBillNo = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx2 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx3 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx9 = new GARTEDOR.UtilityControls.LabelEx();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grdDetail = new DevExpress.XtraGrid.GridControl();
            this.gvDetailList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colGoodsNoOfG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rpnGoodsNo = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colGoodsNameOfG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOriginalPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAdjustedPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colDiffPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSupplierMinPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsLow = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btDelRow = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colHangPriceOfG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalPriceOfJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoldWeightOfJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoldFinenessOfJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFinishedWeightOfJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCertificate1NoOfJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMainStoneCtOfJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMainStoneQtyOfJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAuxStoneQtyOfJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAuxStoneCtOfJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btSelectBarcode = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.formLayout1 = new GARTEDOR.UtilityControls.FormLayout(this.components);
            this.labelEx14 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtUpdateTime = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx17 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtUpdator = new GARTEDOR.UtilityControls.TextEditEx();
            this.txtStateFlag = new GARTEDOR.UtilityControls.TextEditEx();
            this.txtCreator = new GARTEDOR.UtilityControls.TextEditEx();
            this.txtCreateTime = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx18 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx19 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx20 = new GARTEDOR.UtilityControls.LabelEx();
            this.btnAdjustorName = new GARTEDOR.UtilityControls.ButtonEditEx(this.components);
            this.txtBillDate = new GARTEDOR.UtilityControls.DateEditEx(this.components);
            this.labelEx4 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtAuditor = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx5 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtAuditTime = new GARTEDOR.UtilityControls.TextEditEx();
            this.btnPriceTypeId = new GARTEDOR.UtilityControls.ButtonEditEx(this.components);
            this.lblPriceType = new GARTEDOR.UtilityControls.LabelEx();
            this.remarkEdit1 = new GARTEDOR.BaseUI.CommonRemark.RemarkEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlHeader)).BeginInit();
            this.pnlHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBody)).BeginInit();
            this.pnlBody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MasterSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DetailSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFooter)).BeginInit();
            this.pnlFooter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetailList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpnGoodsNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btDelRow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btSelectBarcode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUpdateTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUpdator.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStateFlag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreator.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreateTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAdjustorName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAuditor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAuditTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPriceTypeId.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlHeader
            // 
            this.pnlHeader.Controls.Add(this.remarkEdit1);
            this.pnlHeader.Controls.Add(this.btnPriceTypeId);
            this.pnlHeader.Controls.Add(this.lblPriceType);
            this.pnlHeader.Controls.Add(this.txtBillDate);
            this.pnlHeader.Controls.Add(this.btnAdjustorName);
            this.pnlHeader.Controls.Add(this.labelEx3);
            this.pnlHeader.Controls.Add(this.labelEx9);
            this.pnlHeader.Controls.Add(this.txtBillNo);
            this.pnlHeader.Controls.Add(this.labelEx2);
            this.pnlHeader.Controls.Add(this.labelEx1);
            this.pnlHeader.Controls.Add(this.txtStateFlag);
            this.pnlHeader.Controls.Add(this.labelEx18);
            this.pnlHeader.Location = new System.Drawing.Point(0, 90);
            this.pnlHeader.Size = new System.Drawing.Size(939, 159);
            // 
            // pnlBody
            // 
            this.pnlBody.Controls.Add(this.grdDetail);
            this.pnlBody.Location = new System.Drawing.Point(0, 249);
            this.pnlBody.Size = new System.Drawing.Size(939, 259);
            // 
            // GridStyleController
            // 
            this.GridStyleController.Grid = this.grdDetail;
            this.GridStyleController.IsAutoAddNew = true;
            this.GridStyleController.IsShowFooter = false;
            // 
            // MasterSource
            // 
            this.MasterSource.DataSource = typeof(GARTEDOR.MOD.GoodsPriceAdjust);
            // 
            // DetailSource
            // 
            this.DetailSource.DataSource = typeof(GARTEDOR.MOD.GoodsPriceAdjustDetailList);
            // 
            // pnlFooter
            // 
            this.pnlFooter.Controls.Add(this.txtAuditTime);
            this.pnlFooter.Controls.Add(this.txtAuditor);
            this.pnlFooter.Controls.Add(this.txtUpdateTime);
            this.pnlFooter.Controls.Add(this.txtUpdator);
            this.pnlFooter.Controls.Add(this.txtCreator);
            this.pnlFooter.Controls.Add(this.txtCreateTime);
            this.pnlFooter.Controls.Add(this.labelEx19);
            this.pnlFooter.Controls.Add(this.labelEx20);
            this.pnlFooter.Controls.Add(this.labelEx14);
            this.pnlFooter.Controls.Add(this.labelEx17);
            this.pnlFooter.Controls.Add(this.labelEx5);
            this.pnlFooter.Controls.Add(this.labelEx4);
            this.pnlFooter.Location = new System.Drawing.Point(0, 508);
            this.pnlFooter.Size = new System.Drawing.Size(939, 70);
            this.pnlFooter.TabIndex = 0;
            // 
            // lblTitle
            // 
            this.lblTitle.Caption = "商品调价单";
            this.lblTitle.Location = new System.Drawing.Point(0, 39);
            this.lblTitle.Size = new System.Drawing.Size(939, 51);
            this.lblTitle.TabIndex = 0;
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
            // labelEx1
            // 
            this.labelEx1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelEx1.Location = new System.Drawing.Point(259, 14);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(86, 21);
            this.labelEx1.TabIndex = 1;
            this.labelEx1.Text = "调价日期：";
            this.labelEx1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBillNo
            // 
            this.txtBillNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.MasterSource, "BillNo", true));
            this.txtBillNo.Enabled = false;
            this.txtBillNo.EnterMoveNextControl = true;
            this.txtBillNo.Location = new System.Drawing.Point(128, 14);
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
            // labelEx2
            // 
            this.labelEx2.Location = new System.Drawing.Point(37, 14);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(87, 24);
            this.labelEx2.TabIndex = 1;
            this.labelEx2.Text = "单据编号：";
            this.labelEx2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx3
            // 
            this.labelEx3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelEx3.Location = new System.Drawing.Point(48, 45);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(77, 24);
            this.labelEx3.TabIndex = 1;
            this.labelEx3.Text = "调价员：";
            this.labelEx3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx9
            // 
            this.labelEx9.Location = new System.Drawing.Point(37, 76);
            this.labelEx9.Name = "labelEx9";
            this.labelEx9.Size = new System.Drawing.Size(87, 24);
            this.labelEx9.TabIndex = 1;
            this.labelEx9.Text = "备注：";
            this.labelEx9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gridControl1
            // 
            this.gridControl1.EmbeddedNavigator.TextStringFormat = "第{0}行，共{1}行";
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridView2;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(400, 200);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // gridView2
            // 
            this.gridView2.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
            this.gridView2.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
            this.gridView2.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Black;
            this.gridView2.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.gridView2.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.gridView2.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.gridView2.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(231)))), ((int)(((byte)(234)))));
            this.gridView2.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(231)))), ((int)(((byte)(234)))));
            this.gridView2.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.gridView2.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.gridView2.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.gridView2.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.gridView2.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
            this.gridView2.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.gridView2.Appearance.Empty.Options.UseBackColor = true;
            this.gridView2.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(231)))), ((int)(((byte)(234)))));
            this.gridView2.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(231)))), ((int)(((byte)(234)))));
            this.gridView2.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.gridView2.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridView2.Appearance.EvenRow.Options.UseBorderColor = true;
            this.gridView2.Appearance.EvenRow.Options.UseForeColor = true;
            this.gridView2.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(179)))));
            this.gridView2.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(179)))));
            this.gridView2.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
            this.gridView2.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.gridView2.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.gridView2.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.gridView2.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
            this.gridView2.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
            this.gridView2.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
            this.gridView2.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gridView2.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gridView2.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(122)))), ((int)(((byte)(114)))), ((int)(((byte)(113)))));
            this.gridView2.Appearance.FixedLine.Options.UseBackColor = true;
            this.gridView2.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.gridView2.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.gridView2.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridView2.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridView2.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(192)))), ((int)(((byte)(157)))));
            this.gridView2.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(219)))), ((int)(((byte)(188)))));
            this.gridView2.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.gridView2.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView2.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.gridView2.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView2.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(170)))));
            this.gridView2.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(170)))));
            this.gridView2.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.gridView2.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gridView2.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.gridView2.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gridView2.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(179)))));
            this.gridView2.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(179)))));
            this.gridView2.Appearance.GroupButton.Options.UseBackColor = true;
            this.gridView2.Appearance.GroupButton.Options.UseBorderColor = true;
            this.gridView2.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
            this.gridView2.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
            this.gridView2.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.gridView2.Appearance.GroupFooter.Options.UseBackColor = true;
            this.gridView2.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.gridView2.Appearance.GroupFooter.Options.UseForeColor = true;
            this.gridView2.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(242)))), ((int)(((byte)(213)))));
            this.gridView2.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            this.gridView2.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
            this.gridView2.Appearance.GroupPanel.Options.UseBackColor = true;
            this.gridView2.Appearance.GroupPanel.Options.UseForeColor = true;
            this.gridView2.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
            this.gridView2.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
            this.gridView2.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.gridView2.Appearance.GroupRow.Options.UseBackColor = true;
            this.gridView2.Appearance.GroupRow.Options.UseBorderColor = true;
            this.gridView2.Appearance.GroupRow.Options.UseForeColor = true;
            this.gridView2.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(170)))));
            this.gridView2.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(170)))));
            this.gridView2.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.gridView2.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gridView2.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gridView2.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gridView2.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(230)))), ((int)(((byte)(203)))));
            this.gridView2.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(230)))), ((int)(((byte)(203)))));
            this.gridView2.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.Black;
            this.gridView2.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridView2.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gridView2.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridView2.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(170)))));
            this.gridView2.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridView2.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(244)))), ((int)(((byte)(236)))));
            this.gridView2.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(244)))), ((int)(((byte)(236)))));
            this.gridView2.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.gridView2.Appearance.OddRow.Options.UseBackColor = true;
            this.gridView2.Appearance.OddRow.Options.UseBorderColor = true;
            this.gridView2.Appearance.OddRow.Options.UseForeColor = true;
            this.gridView2.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(252)))), ((int)(((byte)(247)))));
            this.gridView2.Appearance.Preview.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.gridView2.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(148)))), ((int)(((byte)(148)))));
            this.gridView2.Appearance.Preview.Options.UseBackColor = true;
            this.gridView2.Appearance.Preview.Options.UseFont = true;
            this.gridView2.Appearance.Preview.Options.UseForeColor = true;
            this.gridView2.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(244)))), ((int)(((byte)(236)))));
            this.gridView2.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.gridView2.Appearance.Row.Options.UseBackColor = true;
            this.gridView2.Appearance.Row.Options.UseForeColor = true;
            this.gridView2.Appearance.RowSeparator.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
            this.gridView2.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.White;
            this.gridView2.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gridView2.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(215)))), ((int)(((byte)(188)))));
            this.gridView2.Appearance.SelectedRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(230)))), ((int)(((byte)(203)))));
            this.gridView2.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.gridView2.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView2.Appearance.SelectedRow.Options.UseBorderColor = true;
            this.gridView2.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridView2.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
            this.gridView2.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gridView2.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(170)))));
            this.gridView2.Appearance.VertLine.Options.UseBackColor = true;
            this.gridView2.GridControl = this.gridControl1;
            this.gridView2.IndicatorWidth = 30;
            this.gridView2.Name = "gridView2";
            this.gridView2.NewItemRowText = "在这里增加新行，【向下键】确认录入内容";
            this.gridView2.OptionsNavigation.AutoFocusNewRow = true;
            this.gridView2.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridView2.OptionsSelection.InvertSelection = true;
            this.gridView2.OptionsView.ColumnAutoWidth = false;
            this.gridView2.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView2.OptionsView.EnableAppearanceOddRow = true;
            this.gridView2.OptionsView.ShowFooter = true;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // grdDetail
            // 
            this.grdDetail.DataSource = this.DetailSource;
            this.grdDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdDetail.EmbeddedNavigator.TextStringFormat = "第{0}行，共{1}行";
            this.grdDetail.Location = new System.Drawing.Point(0, 0);
            this.grdDetail.MainView = this.gvDetailList;
            this.grdDetail.Name = "grdDetail";
            this.grdDetail.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.btSelectBarcode,
            this.btDelRow,
            this.rpnGoodsNo,
            this.repositoryItemTextEdit1});
            this.grdDetail.Size = new System.Drawing.Size(939, 259);
            this.grdDetail.TabIndex = 0;
            this.grdDetail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDetailList});
            // 
            // gvDetailList
            // 
            this.gvDetailList.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
            this.gvDetailList.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
            this.gvDetailList.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Black;
            this.gvDetailList.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.gvDetailList.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.gvDetailList.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.gvDetailList.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(231)))), ((int)(((byte)(234)))));
            this.gvDetailList.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(231)))), ((int)(((byte)(234)))));
            this.gvDetailList.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.gvDetailList.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.gvDetailList.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.gvDetailList.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.gvDetailList.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
            this.gvDetailList.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.gvDetailList.Appearance.Empty.Options.UseBackColor = true;
            this.gvDetailList.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(231)))), ((int)(((byte)(234)))));
            this.gvDetailList.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(231)))), ((int)(((byte)(234)))));
            this.gvDetailList.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.gvDetailList.Appearance.EvenRow.Options.UseBackColor = true;
            this.gvDetailList.Appearance.EvenRow.Options.UseBorderColor = true;
            this.gvDetailList.Appearance.EvenRow.Options.UseForeColor = true;
            this.gvDetailList.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(179)))));
            this.gvDetailList.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(179)))));
            this.gvDetailList.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
            this.gvDetailList.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.gvDetailList.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.gvDetailList.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.gvDetailList.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
            this.gvDetailList.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
            this.gvDetailList.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
            this.gvDetailList.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gvDetailList.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gvDetailList.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(122)))), ((int)(((byte)(114)))), ((int)(((byte)(113)))));
            this.gvDetailList.Appearance.FixedLine.Options.UseBackColor = true;
            this.gvDetailList.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.gvDetailList.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.gvDetailList.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gvDetailList.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gvDetailList.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(192)))), ((int)(((byte)(157)))));
            this.gvDetailList.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(219)))), ((int)(((byte)(188)))));
            this.gvDetailList.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.gvDetailList.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gvDetailList.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.gvDetailList.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gvDetailList.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(170)))));
            this.gvDetailList.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(170)))));
            this.gvDetailList.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.gvDetailList.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gvDetailList.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.gvDetailList.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gvDetailList.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(179)))));
            this.gvDetailList.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(179)))));
            this.gvDetailList.Appearance.GroupButton.Options.UseBackColor = true;
            this.gvDetailList.Appearance.GroupButton.Options.UseBorderColor = true;
            this.gvDetailList.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
            this.gvDetailList.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
            this.gvDetailList.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.gvDetailList.Appearance.GroupFooter.Options.UseBackColor = true;
            this.gvDetailList.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.gvDetailList.Appearance.GroupFooter.Options.UseForeColor = true;
            this.gvDetailList.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(242)))), ((int)(((byte)(213)))));
            this.gvDetailList.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            this.gvDetailList.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
            this.gvDetailList.Appearance.GroupPanel.Options.UseBackColor = true;
            this.gvDetailList.Appearance.GroupPanel.Options.UseForeColor = true;
            this.gvDetailList.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
            this.gvDetailList.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
            this.gvDetailList.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.gvDetailList.Appearance.GroupRow.Options.UseBackColor = true;
            this.gvDetailList.Appearance.GroupRow.Options.UseBorderColor = true;
            this.gvDetailList.Appearance.GroupRow.Options.UseForeColor = true;
            this.gvDetailList.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(170)))));
            this.gvDetailList.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(170)))));
            this.gvDetailList.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.gvDetailList.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gvDetailList.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gvDetailList.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gvDetailList.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(230)))), ((int)(((byte)(203)))));
            this.gvDetailList.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(230)))), ((int)(((byte)(203)))));
            this.gvDetailList.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.Black;
            this.gvDetailList.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gvDetailList.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gvDetailList.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gvDetailList.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(170)))));
            this.gvDetailList.Appearance.HorzLine.Options.UseBackColor = true;
            this.gvDetailList.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(244)))), ((int)(((byte)(236)))));
            this.gvDetailList.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(244)))), ((int)(((byte)(236)))));
            this.gvDetailList.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.gvDetailList.Appearance.OddRow.Options.UseBackColor = true;
            this.gvDetailList.Appearance.OddRow.Options.UseBorderColor = true;
            this.gvDetailList.Appearance.OddRow.Options.UseForeColor = true;
            this.gvDetailList.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(252)))), ((int)(((byte)(247)))));
            this.gvDetailList.Appearance.Preview.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.gvDetailList.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(148)))), ((int)(((byte)(148)))));
            this.gvDetailList.Appearance.Preview.Options.UseBackColor = true;
            this.gvDetailList.Appearance.Preview.Options.UseFont = true;
            this.gvDetailList.Appearance.Preview.Options.UseForeColor = true;
            this.gvDetailList.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(244)))), ((int)(((byte)(236)))));
            this.gvDetailList.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.gvDetailList.Appearance.Row.Options.UseBackColor = true;
            this.gvDetailList.Appearance.Row.Options.UseForeColor = true;
            this.gvDetailList.Appearance.RowSeparator.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
            this.gvDetailList.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.White;
            this.gvDetailList.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gvDetailList.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(215)))), ((int)(((byte)(188)))));
            this.gvDetailList.Appearance.SelectedRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(230)))), ((int)(((byte)(203)))));
            this.gvDetailList.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.gvDetailList.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gvDetailList.Appearance.SelectedRow.Options.UseBorderColor = true;
            this.gvDetailList.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gvDetailList.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
            this.gvDetailList.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gvDetailList.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(170)))));
            this.gvDetailList.Appearance.VertLine.Options.UseBackColor = true;
            this.gvDetailList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colGoodsNoOfG,
            this.colGoodsNameOfG,
            this.colRemark,
            this.colOriginalPrice,
            this.colAdjustedPrice,
            this.colDiffPrice,
            this.colSupplierMinPrice,
            this.colIsLow,
            this.colDel,
            this.colHangPriceOfG,
            this.colTotalPriceOfJ,
            this.colGoldWeightOfJ,
            this.colGoldFinenessOfJ,
            this.colFinishedWeightOfJ,
            this.colCertificate1NoOfJ,
            this.colMainStoneCtOfJ,
            this.colMainStoneQtyOfJ,
            this.colAuxStoneQtyOfJ,
            this.colAuxStoneCtOfJ});
            this.gvDetailList.GridControl = this.grdDetail;
            this.gvDetailList.IndicatorWidth = 42;
            this.gvDetailList.Name = "gvDetailList";
            this.gvDetailList.NewItemRowText = "在这里增加新行，【向下键】确认录入内容";
            this.gvDetailList.OptionsNavigation.AutoFocusNewRow = true;
            this.gvDetailList.OptionsNavigation.EnterMoveNextColumn = true;
            this.gvDetailList.OptionsView.ColumnAutoWidth = false;
            this.gvDetailList.OptionsView.EnableAppearanceEvenRow = true;
            this.gvDetailList.OptionsView.EnableAppearanceOddRow = true;
            this.gvDetailList.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            this.gvDetailList.OptionsView.ShowGroupPanel = false;
            this.gvDetailList.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colGoodsNoOfG, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colGoodsNoOfG
            // 
            this.colGoodsNoOfG.Caption = "商品编号";
            this.colGoodsNoOfG.ColumnEdit = this.rpnGoodsNo;
            this.colGoodsNoOfG.FieldName = "GoodsNoOfG";
            this.colGoodsNoOfG.Name = "colGoodsNoOfG";
            this.colGoodsNoOfG.Visible = true;
            this.colGoodsNoOfG.VisibleIndex = 1;
            this.colGoodsNoOfG.Width = 109;
            // 
            // rpnGoodsNo
            // 
            this.rpnGoodsNo.AutoHeight = false;
            this.rpnGoodsNo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.rpnGoodsNo.Name = "rpnGoodsNo";
            // 
            // colGoodsNameOfG
            // 
            this.colGoodsNameOfG.Caption = "商品简称";
            this.colGoodsNameOfG.FieldName = "GoodsNameOfG";
            this.colGoodsNameOfG.Name = "colGoodsNameOfG";
            this.colGoodsNameOfG.OptionsColumn.ReadOnly = true;
            this.colGoodsNameOfG.Visible = true;
            this.colGoodsNameOfG.VisibleIndex = 2;
            this.colGoodsNameOfG.Width = 123;
            // 
            // colRemark
            // 
            this.colRemark.Caption = "备注";
            this.colRemark.FieldName = "Remark";
            this.colRemark.Name = "colRemark";
            this.colRemark.Visible = true;
            this.colRemark.VisibleIndex = 15;
            this.colRemark.Width = 173;
            // 
            // colOriginalPrice
            // 
            this.colOriginalPrice.Caption = "商品原价";
            this.colOriginalPrice.FieldName = "OriginalPrice";
            this.colOriginalPrice.Name = "colOriginalPrice";
            this.colOriginalPrice.OptionsColumn.AllowEdit = false;
            this.colOriginalPrice.OptionsColumn.ReadOnly = true;
            this.colOriginalPrice.Visible = true;
            this.colOriginalPrice.VisibleIndex = 3;
            this.colOriginalPrice.Width = 89;
            // 
            // colAdjustedPrice
            // 
            this.colAdjustedPrice.Caption = "商品调后价";
            this.colAdjustedPrice.ColumnEdit = this.repositoryItemTextEdit1;
            this.colAdjustedPrice.FieldName = "AdjustedPrice";
            this.colAdjustedPrice.Name = "colAdjustedPrice";
            this.colAdjustedPrice.Visible = true;
            this.colAdjustedPrice.VisibleIndex = 4;
            this.colAdjustedPrice.Width = 100;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Mask.EditMask = "[^\\uFF00-\\uFFFF]*";
            this.repositoryItemTextEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // colDiffPrice
            // 
            this.colDiffPrice.Caption = "差价";
            this.colDiffPrice.DisplayFormat.FormatString = "{0:n4}";
            this.colDiffPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDiffPrice.FieldName = "DiffPrice";
            this.colDiffPrice.Name = "colDiffPrice";
            this.colDiffPrice.OptionsColumn.ReadOnly = true;
            // 
            // colSupplierMinPrice
            // 
            this.colSupplierMinPrice.Caption = "最低供应价格";
            this.colSupplierMinPrice.DisplayFormat.FormatString = "{0:n4}";
            this.colSupplierMinPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSupplierMinPrice.FieldName = "SupplierMinPrice";
            this.colSupplierMinPrice.Name = "colSupplierMinPrice";
            this.colSupplierMinPrice.OptionsColumn.ReadOnly = true;
            // 
            // colIsLow
            // 
            this.colIsLow.Caption = "销售价比最低供应价还低";
            this.colIsLow.FieldName = "IsLow";
            this.colIsLow.Name = "colIsLow";
            this.colIsLow.OptionsColumn.ReadOnly = true;
            // 
            // colDel
            // 
            this.colDel.Caption = "删行";
            this.colDel.ColumnEdit = this.btDelRow;
            this.colDel.Name = "colDel";
            this.colDel.Visible = true;
            this.colDel.VisibleIndex = 0;
            this.colDel.Width = 49;
            // 
            // btDelRow
            // 
            this.btDelRow.AutoHeight = false;
            this.btDelRow.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right)});
            this.btDelRow.Name = "btDelRow";
            this.btDelRow.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // colHangPriceOfG
            // 
            this.colHangPriceOfG.Caption = "吊牌价";
            this.colHangPriceOfG.FieldName = "HangPriceOfG";
            this.colHangPriceOfG.Name = "colHangPriceOfG";
            this.colHangPriceOfG.OptionsColumn.ReadOnly = true;
            this.colHangPriceOfG.Visible = true;
            this.colHangPriceOfG.VisibleIndex = 5;
            this.colHangPriceOfG.Width = 96;
            // 
            // colTotalPriceOfJ
            // 
            this.colTotalPriceOfJ.Caption = "总价";
            this.colTotalPriceOfJ.FieldName = "TotalPriceOfJ";
            this.colTotalPriceOfJ.Name = "colTotalPriceOfJ";
            this.colTotalPriceOfJ.Tag = "jewelry";
            this.colTotalPriceOfJ.Visible = true;
            this.colTotalPriceOfJ.VisibleIndex = 6;
            // 
            // colGoldWeightOfJ
            // 
            this.colGoldWeightOfJ.Caption = "净重";
            this.colGoldWeightOfJ.FieldName = "GoldWeightOfJ";
            this.colGoldWeightOfJ.Name = "colGoldWeightOfJ";
            this.colGoldWeightOfJ.Tag = "jewelry";
            this.colGoldWeightOfJ.Visible = true;
            this.colGoldWeightOfJ.VisibleIndex = 7;
            // 
            // colGoldFinenessOfJ
            // 
            this.colGoldFinenessOfJ.Caption = "成色";
            this.colGoldFinenessOfJ.FieldName = "GoldFinenessOfJ";
            this.colGoldFinenessOfJ.Name = "colGoldFinenessOfJ";
            this.colGoldFinenessOfJ.Tag = "jewelry";
            this.colGoldFinenessOfJ.Visible = true;
            this.colGoldFinenessOfJ.VisibleIndex = 8;
            // 
            // colFinishedWeightOfJ
            // 
            this.colFinishedWeightOfJ.Caption = "总重";
            this.colFinishedWeightOfJ.FieldName = "FinishedWeightOfJ";
            this.colFinishedWeightOfJ.Name = "colFinishedWeightOfJ";
            this.colFinishedWeightOfJ.Tag = "jewelry";
            this.colFinishedWeightOfJ.Visible = true;
            this.colFinishedWeightOfJ.VisibleIndex = 9;
            // 
            // colCertificate1NoOfJ
            // 
            this.colCertificate1NoOfJ.Caption = "证书号";
            this.colCertificate1NoOfJ.FieldName = "Certificate1NoOfJ";
            this.colCertificate1NoOfJ.Name = "colCertificate1NoOfJ";
            this.colCertificate1NoOfJ.Tag = "jewelry";
            this.colCertificate1NoOfJ.Visible = true;
            this.colCertificate1NoOfJ.VisibleIndex = 10;
            // 
            // colMainStoneCtOfJ
            // 
            this.colMainStoneCtOfJ.Caption = "主石ct";
            this.colMainStoneCtOfJ.FieldName = "MainStoneCtOfJ";
            this.colMainStoneCtOfJ.Name = "colMainStoneCtOfJ";
            this.colMainStoneCtOfJ.Tag = "jewelry";
            this.colMainStoneCtOfJ.Visible = true;
            this.colMainStoneCtOfJ.VisibleIndex = 11;
            // 
            // colMainStoneQtyOfJ
            // 
            this.colMainStoneQtyOfJ.Caption = "主石数量";
            this.colMainStoneQtyOfJ.FieldName = "MainStoneQtyOfJ";
            this.colMainStoneQtyOfJ.Name = "colMainStoneQtyOfJ";
            this.colMainStoneQtyOfJ.Tag = "jewelry";
            this.colMainStoneQtyOfJ.Visible = true;
            this.colMainStoneQtyOfJ.VisibleIndex = 12;
            // 
            // colAuxStoneQtyOfJ
            // 
            this.colAuxStoneQtyOfJ.Caption = "副石数量";
            this.colAuxStoneQtyOfJ.FieldName = "AuxStoneQtyOfJ";
            this.colAuxStoneQtyOfJ.Name = "colAuxStoneQtyOfJ";
            this.colAuxStoneQtyOfJ.Tag = "jewelry";
            this.colAuxStoneQtyOfJ.Visible = true;
            this.colAuxStoneQtyOfJ.VisibleIndex = 13;
            // 
            // colAuxStoneCtOfJ
            // 
            this.colAuxStoneCtOfJ.Caption = "副石ct";
            this.colAuxStoneCtOfJ.FieldName = "AuxStoneCtOfJ";
            this.colAuxStoneCtOfJ.Name = "colAuxStoneCtOfJ";
            this.colAuxStoneCtOfJ.Tag = "jewelry";
            this.colAuxStoneCtOfJ.Visible = true;
            this.colAuxStoneCtOfJ.VisibleIndex = 14;
            // 
            // btSelectBarcode
            // 
            this.btSelectBarcode.AutoHeight = false;
            this.btSelectBarcode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btSelectBarcode.Name = "btSelectBarcode";
            this.btSelectBarcode.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // formLayout1
            // 
            this.formLayout1.CachePath = null;
            this.formLayout1.LayoutForm = this;
            // 
            // labelEx14
            // 
            this.labelEx14.Location = new System.Drawing.Point(326, 38);
            this.labelEx14.Name = "labelEx14";
            this.labelEx14.Size = new System.Drawing.Size(87, 17);
            this.labelEx14.TabIndex = 159;
            this.labelEx14.Text = "修改日期：";
            this.labelEx14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtUpdateTime
            // 
            this.txtUpdateTime.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.MasterSource, "UpdatedTime", true));
            this.txtUpdateTime.EnterMoveNextControl = true;
            this.txtUpdateTime.Location = new System.Drawing.Point(415, 36);
            this.txtUpdateTime.Name = "txtUpdateTime";
            this.txtUpdateTime.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtUpdateTime.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtUpdateTime.Properties.Appearance.Options.UseBackColor = true;
            this.txtUpdateTime.Properties.Appearance.Options.UseForeColor = true;
            this.txtUpdateTime.Properties.ReadOnly = true;
            this.txtUpdateTime.ReadOnly = true;
            this.txtUpdateTime.Size = new System.Drawing.Size(187, 21);
            this.txtUpdateTime.TabIndex = 3;
            // 
            // labelEx17
            // 
            this.labelEx17.Location = new System.Drawing.Point(334, 8);
            this.labelEx17.Name = "labelEx17";
            this.labelEx17.Size = new System.Drawing.Size(80, 23);
            this.labelEx17.TabIndex = 156;
            this.labelEx17.Text = "修改人：";
            this.labelEx17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtUpdator
            // 
            this.txtUpdator.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.MasterSource, "UpdatedBy", true));
            this.txtUpdator.EnterMoveNextControl = true;
            this.txtUpdator.Location = new System.Drawing.Point(415, 9);
            this.txtUpdator.Name = "txtUpdator";
            this.txtUpdator.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtUpdator.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtUpdator.Properties.Appearance.Options.UseBackColor = true;
            this.txtUpdator.Properties.Appearance.Options.UseForeColor = true;
            this.txtUpdator.Properties.ReadOnly = true;
            this.txtUpdator.ReadOnly = true;
            this.txtUpdator.Size = new System.Drawing.Size(187, 21);
            this.txtUpdator.TabIndex = 2;
            // 
            // txtStateFlag
            // 
            this.txtStateFlag.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.MasterSource, "StateFlagText", true));
            this.txtStateFlag.Enabled = false;
            this.txtStateFlag.EnterMoveNextControl = true;
            this.txtStateFlag.Location = new System.Drawing.Point(348, 45);
            this.txtStateFlag.Name = "txtStateFlag";
            this.txtStateFlag.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtStateFlag.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtStateFlag.Properties.Appearance.Options.UseBackColor = true;
            this.txtStateFlag.Properties.Appearance.Options.UseForeColor = true;
            this.txtStateFlag.Properties.ReadOnly = true;
            this.txtStateFlag.ReadOnly = true;
            this.txtStateFlag.Size = new System.Drawing.Size(117, 21);
            this.txtStateFlag.TabIndex = 4;
            // 
            // txtCreator
            // 
            this.txtCreator.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.MasterSource, "CreatedBy", true));
            this.txtCreator.EnterMoveNextControl = true;
            this.txtCreator.Location = new System.Drawing.Point(128, 9);
            this.txtCreator.Name = "txtCreator";
            this.txtCreator.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtCreator.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtCreator.Properties.Appearance.Options.UseBackColor = true;
            this.txtCreator.Properties.Appearance.Options.UseForeColor = true;
            this.txtCreator.Properties.ReadOnly = true;
            this.txtCreator.ReadOnly = true;
            this.txtCreator.Size = new System.Drawing.Size(187, 21);
            this.txtCreator.TabIndex = 0;
            // 
            // txtCreateTime
            // 
            this.txtCreateTime.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.MasterSource, "CreatedTime", true));
            this.txtCreateTime.EnterMoveNextControl = true;
            this.txtCreateTime.Location = new System.Drawing.Point(128, 36);
            this.txtCreateTime.Name = "txtCreateTime";
            this.txtCreateTime.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtCreateTime.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtCreateTime.Properties.Appearance.Options.UseBackColor = true;
            this.txtCreateTime.Properties.Appearance.Options.UseForeColor = true;
            this.txtCreateTime.Properties.ReadOnly = true;
            this.txtCreateTime.ReadOnly = true;
            this.txtCreateTime.Size = new System.Drawing.Size(187, 21);
            this.txtCreateTime.TabIndex = 1;
            // 
            // labelEx18
            // 
            this.labelEx18.Location = new System.Drawing.Point(258, 45);
            this.labelEx18.Name = "labelEx18";
            this.labelEx18.Size = new System.Drawing.Size(87, 24);
            this.labelEx18.TabIndex = 151;
            this.labelEx18.Text = "单据状态：";
            this.labelEx18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx19
            // 
            this.labelEx19.Location = new System.Drawing.Point(10, 6);
            this.labelEx19.Name = "labelEx19";
            this.labelEx19.Size = new System.Drawing.Size(115, 27);
            this.labelEx19.TabIndex = 150;
            this.labelEx19.Text = "建单人：";
            this.labelEx19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx20
            // 
            this.labelEx20.Location = new System.Drawing.Point(5, 34);
            this.labelEx20.Name = "labelEx20";
            this.labelEx20.Size = new System.Drawing.Size(120, 24);
            this.labelEx20.TabIndex = 149;
            this.labelEx20.Text = "建单日期：";
            this.labelEx20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnAdjustorName
            // 
            this.btnAdjustorName.AlwaysShowButton = false;
            this.btnAdjustorName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.MasterSource, "AdjustorName", true));
            this.btnAdjustorName.EnterMoveNextControl = true;
            this.btnAdjustorName.Location = new System.Drawing.Point(128, 45);
            this.btnAdjustorName.Name = "btnAdjustorName";
            this.btnAdjustorName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.btnAdjustorName.Properties.Appearance.Options.UseBackColor = true;
            this.btnAdjustorName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnAdjustorName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btnAdjustorName.ReadOnly = false;
            this.btnAdjustorName.Size = new System.Drawing.Size(117, 21);
            this.btnAdjustorName.TabIndex = 3;
            this.btnAdjustorName.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnAdjustorName_ButtonClick);
            // 
            // txtBillDate
            // 
            this.txtBillDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.MasterSource, "BillDate", true));
            this.txtBillDate.EditValue = null;
            this.txtBillDate.Location = new System.Drawing.Point(348, 14);
            this.txtBillDate.Name = "txtBillDate";
            this.txtBillDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtBillDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtBillDate.ReadOnly = false;
            this.txtBillDate.Size = new System.Drawing.Size(117, 21);
            this.txtBillDate.TabIndex = 1;
            // 
            // labelEx4
            // 
            this.labelEx4.Location = new System.Drawing.Point(604, 7);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(92, 24);
            this.labelEx4.TabIndex = 152;
            this.labelEx4.Text = "审核人：";
            this.labelEx4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAuditor
            // 
            this.txtAuditor.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.MasterSource, "AuditedBy", true));
            this.txtAuditor.EnterMoveNextControl = true;
            this.txtAuditor.Location = new System.Drawing.Point(698, 9);
            this.txtAuditor.Name = "txtAuditor";
            this.txtAuditor.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtAuditor.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtAuditor.Properties.Appearance.Options.UseBackColor = true;
            this.txtAuditor.Properties.Appearance.Options.UseForeColor = true;
            this.txtAuditor.Properties.ReadOnly = true;
            this.txtAuditor.ReadOnly = true;
            this.txtAuditor.Size = new System.Drawing.Size(187, 21);
            this.txtAuditor.TabIndex = 4;
            // 
            // labelEx5
            // 
            this.labelEx5.Location = new System.Drawing.Point(602, 36);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(94, 20);
            this.labelEx5.TabIndex = 162;
            this.labelEx5.Text = "审核日期：";
            this.labelEx5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAuditTime
            // 
            this.txtAuditTime.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.MasterSource, "AuditedTime", true));
            this.txtAuditTime.EnterMoveNextControl = true;
            this.txtAuditTime.Location = new System.Drawing.Point(698, 36);
            this.txtAuditTime.Name = "txtAuditTime";
            this.txtAuditTime.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtAuditTime.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtAuditTime.Properties.Appearance.Options.UseBackColor = true;
            this.txtAuditTime.Properties.Appearance.Options.UseForeColor = true;
            this.txtAuditTime.Properties.ReadOnly = true;
            this.txtAuditTime.ReadOnly = true;
            this.txtAuditTime.Size = new System.Drawing.Size(187, 21);
            this.txtAuditTime.TabIndex = 5;
            // 
            // btnPriceTypeId
            // 
            this.btnPriceTypeId.AlwaysShowButton = false;
            this.btnPriceTypeId.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.MasterSource, "PriceTypeNameOfP", true));
            this.btnPriceTypeId.EnterMoveNextControl = true;
            this.btnPriceTypeId.Location = new System.Drawing.Point(566, 13);
            this.btnPriceTypeId.Name = "btnPriceTypeId";
            this.btnPriceTypeId.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.btnPriceTypeId.Properties.Appearance.Options.UseBackColor = true;
            this.btnPriceTypeId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnPriceTypeId.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btnPriceTypeId.ReadOnly = false;
            this.btnPriceTypeId.Size = new System.Drawing.Size(117, 21);
            this.btnPriceTypeId.TabIndex = 2;
            this.btnPriceTypeId.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnPriceTypeId_ButtonClick);
            // 
            // lblPriceType
            // 
            this.lblPriceType.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblPriceType.Location = new System.Drawing.Point(477, 13);
            this.lblPriceType.Name = "lblPriceType";
            this.lblPriceType.Size = new System.Drawing.Size(86, 24);
            this.lblPriceType.TabIndex = 152;
            this.lblPriceType.Text = "价格体系：";
            this.lblPriceType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // remarkEdit1
            // 
            this.remarkEdit1.BillType = GARTEDOR.BaseUI.CommonRemark.BillType.GoodsPriceAdjust;
            this.remarkEdit1.DataBindings.Add(new System.Windows.Forms.Binding("Remark", this.MasterSource, "Remark", true));
            this.remarkEdit1.Location = new System.Drawing.Point(128, 77);
            this.remarkEdit1.Name = "remarkEdit1";
            this.remarkEdit1.ReadOnly = false;
            this.remarkEdit1.Remark = "";
            this.remarkEdit1.Size = new System.Drawing.Size(757, 78);
            this.remarkEdit1.TabIndex = 5;
            // 
            // GoodsPriceAdjustEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(939, 578);
            this.Name = "GoodsPriceAdjustEditForm";
            this.Text = "商品调价明细";
            this.Load += new System.EventHandler(this.GoodsPriceAdjustEditForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlHeader)).EndInit();
            this.pnlHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBody)).EndInit();
            this.pnlBody.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MasterSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DetailSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFooter)).EndInit();
            this.pnlFooter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetailList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpnGoodsNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btDelRow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btSelectBarcode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUpdateTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUpdator.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStateFlag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreator.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreateTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAdjustorName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAuditor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAuditTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPriceTypeId.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private GARTEDOR.UtilityControls.LabelEx labelEx1;
        private GARTEDOR.UtilityControls.TextEditEx txtBillNo;
        private GARTEDOR.UtilityControls.LabelEx labelEx2;
        private GARTEDOR.UtilityControls.LabelEx labelEx3;
        private GARTEDOR.UtilityControls.LabelEx labelEx9;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.GridControl grdDetail;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDetailList;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private GARTEDOR.UtilityControls.FormLayout formLayout1;
        private GARTEDOR.UtilityControls.LabelEx labelEx14;
        private GARTEDOR.UtilityControls.TextEditEx txtUpdateTime;
        private GARTEDOR.UtilityControls.LabelEx labelEx17;
        private GARTEDOR.UtilityControls.TextEditEx txtUpdator;
        private GARTEDOR.UtilityControls.TextEditEx txtStateFlag;
        private GARTEDOR.UtilityControls.TextEditEx txtCreator;
        private GARTEDOR.UtilityControls.TextEditEx txtCreateTime;
        private GARTEDOR.UtilityControls.LabelEx labelEx18;
        private GARTEDOR.UtilityControls.LabelEx labelEx19;
        private GARTEDOR.UtilityControls.LabelEx labelEx20;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsNoOfG;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsNameOfG;
        private GARTEDOR.UtilityControls.DateEditEx txtBillDate;
        private GARTEDOR.UtilityControls.ButtonEditEx btnAdjustorName;
        private GARTEDOR.UtilityControls.LabelEx labelEx4;
        private GARTEDOR.UtilityControls.TextEditEx txtAuditor;
        private GARTEDOR.UtilityControls.LabelEx labelEx5;
        private GARTEDOR.UtilityControls.TextEditEx txtAuditTime;
        private GARTEDOR.UtilityControls.ButtonEditEx btnPriceTypeId;
        private GARTEDOR.UtilityControls.LabelEx lblPriceType;
        private DevExpress.XtraGrid.Columns.GridColumn colOriginalPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colAdjustedPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colDiffPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colSupplierMinPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colIsLow;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btSelectBarcode;
        private GARTEDOR.BaseUI.CommonRemark.RemarkEdit remarkEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colDel;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btDelRow;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rpnGoodsNo;
        private DevExpress.XtraGrid.Columns.GridColumn colHangPriceOfG;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalPriceOfJ;
        private DevExpress.XtraGrid.Columns.GridColumn colGoldWeightOfJ;
        private DevExpress.XtraGrid.Columns.GridColumn colGoldFinenessOfJ;
        private DevExpress.XtraGrid.Columns.GridColumn colFinishedWeightOfJ;
        private DevExpress.XtraGrid.Columns.GridColumn colCertificate1NoOfJ;
        private DevExpress.XtraGrid.Columns.GridColumn colMainStoneCtOfJ;
        private DevExpress.XtraGrid.Columns.GridColumn colMainStoneQtyOfJ;
        private DevExpress.XtraGrid.Columns.GridColumn colAuxStoneQtyOfJ;
        private DevExpress.XtraGrid.Columns.GridColumn colAuxStoneCtOfJ;
    }
}
