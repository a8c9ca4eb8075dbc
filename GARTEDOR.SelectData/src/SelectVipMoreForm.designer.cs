namespace GARTEDOR.SelectData
{
    using GARTEDOR.UtilityControls;
    using DevExpress.Utils;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;

    partial class SelectVipMoreForm
    {
        /// <summary>
        /// 必要的设计器变量。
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectVipMoreForm));
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVipName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUpdatedBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreatedBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDiscountOfT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreatedTimeText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colToDateText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUpdatedTimeText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colApplyDateText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFromDateText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVipTypeNameOfT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsPermanentText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVipIntegral = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVipNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCumulativeAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVipTypeNameOfVt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colApplystandardOfVt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsUsedText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCumulativeIntegral = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMobile = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWarehouseNameOfW = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCheckBox = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.txtCumulativeIntegral = new GARTEDOR.UtilityControls.SpinEditEx();
            this.txtCumulativeAmount = new GARTEDOR.UtilityControls.SpinEditEx();
            this.txtVipIntegral = new GARTEDOR.UtilityControls.SpinEditEx();
            this.labelEx9 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx8 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx6 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtRetailTime = new GARTEDOR.UtilityControls.DateSelector();
            this.txtMobile = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx7 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx1 = new GARTEDOR.UtilityControls.LabelEx();
            this.cmbVipTypeId = new GARTEDOR.UtilityControls.ComBoxEx();
            this.txtVipNo = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx4 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtVipName = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx3 = new GARTEDOR.UtilityControls.LabelEx();
            this.colIsModified1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetailId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillId1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSeqId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBatchNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQty2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecQty2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecAmount2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTaxRate1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTaxAmount1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemark2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSizeValue1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColor1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReturnQty2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRefDetailId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCutRate1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCutAmount1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReturnAmount2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVersion1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrgPrice1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsNoPrice1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsNoOfGoods1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsNameOfGoods1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnitOfGoods = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSpecOfGoods = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillStateFlagOfM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnrecQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStockQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAllStockQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsGetPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsModified2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetailId1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillId2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSeqId1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsId1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBatchNo1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQty3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecQty3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecAmount3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTaxRate2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTaxAmount2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemark3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSizeValue2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColor2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReturnQty3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRefDetailId1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCutRate2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCutAmount2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReturnAmount3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVersion2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrgPrice2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsNoPrice2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsNoOfGoods2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsNameOfGoods2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnitOfGoods1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSpecOfGoods1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillStateFlagOfM1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnrecQty1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStockQty1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAllStockQty1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsGetPrice1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ceIsNotSelectCC = new GARTEDOR.UtilityControls.CheckEditEx();
            this.gsOrder = new GARTEDOR.UtilityControls.GridStyleController();
            this.buttonEx2 = new GARTEDOR.UtilityControls.ButtonEx();
            this.buttonEx1 = new GARTEDOR.UtilityControls.ButtonEx();
            this.btn = new GARTEDOR.UtilityControls.ButtonEx();
            this.chkFilterByRetailTime = new GARTEDOR.UtilityControls.CheckEditEx();
            this.txtApplyDate = new GARTEDOR.UtilityControls.DateSelector();
            this.labelEx2 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtOpenCardShopId = new WarehouseButtonEdit();
            this.labelEx5 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtGoodsNo = new DevExpress.XtraEditors.ButtonEdit();
            this.labelEx12 = new GARTEDOR.UtilityControls.LabelEx();
            ((System.ComponentModel.ISupportInitialize)pnlBase).BeginInit();
            pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)lblTitle).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.gridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.panelControl1).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.txtGoodsNo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txtOpenCardShopId.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txtApplyDate.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.chkFilterByRetailTime.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.ceIsNotSelectCC.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txtCumulativeIntegral.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txtCumulativeAmount.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txtVipIntegral.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txtRetailTime.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txtMobile.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.cmbVipTypeId.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txtVipNo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txtVipName.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bindingSource).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(gridControl1);
            this.pnlBase.Controls.Add(this.panelControl1);
            this.pnlBase.Location = new System.Drawing.Point(0, 90);
            this.pnlBase.Size = new System.Drawing.Size(1191, 570);
            // 
            // lblTitle
            // 
            this.lblTitle.Caption = "选择VIP";
            this.lblTitle.Location = new System.Drawing.Point(0, 39);
            this.lblTitle.Size = new System.Drawing.Size(1191, 51);
            // 
            // bindingSource
            // 
            bindingSource.AllowNew = true;
            bindingSource.DataSource = typeof(GARTEDOR.MOD.VipList);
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
            // gridControl1
            // 
            gridControl1.DataSource = bindingSource;
            gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            gridControl1.EmbeddedNavigator.TextStringFormat = "第{0}行，共{1}行";
            gridControl1.Location = new System.Drawing.Point(0, 139);
            gridControl1.MainView = this.gridView1;
            gridControl1.Name = "gridControl1";
            gridControl1.Size = new System.Drawing.Size(1191, 431);
            gridControl1.TabIndex = 0;
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
            this.gridView1.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
            this.gridView1.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.gridView1.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.gridView1.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.gridView1.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(231)))), ((int)(((byte)(234)))));
            this.gridView1.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(231)))), ((int)(((byte)(234)))));
            this.gridView1.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.gridView1.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.gridView1.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.gridView1.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
            this.gridView1.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.gridView1.Appearance.Empty.Options.UseBackColor = true;
            this.gridView1.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(231)))), ((int)(((byte)(234)))));
            this.gridView1.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(231)))), ((int)(((byte)(234)))));
            this.gridView1.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridView1.Appearance.EvenRow.Options.UseBorderColor = true;
            this.gridView1.Appearance.EvenRow.Options.UseForeColor = true;
            this.gridView1.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(179)))));
            this.gridView1.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(179)))));
            this.gridView1.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.gridView1.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.gridView1.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.gridView1.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
            this.gridView1.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
            this.gridView1.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gridView1.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gridView1.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(122)))), ((int)(((byte)(114)))), ((int)(((byte)(113)))));
            this.gridView1.Appearance.FixedLine.Options.UseBackColor = true;
            this.gridView1.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.gridView1.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridView1.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridView1.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(192)))), ((int)(((byte)(157)))));
            this.gridView1.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(219)))), ((int)(((byte)(188)))));
            this.gridView1.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView1.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.gridView1.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView1.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(170)))));
            this.gridView1.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(170)))));
            this.gridView1.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gridView1.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.gridView1.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gridView1.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(179)))));
            this.gridView1.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(179)))));
            this.gridView1.Appearance.GroupButton.Options.UseBackColor = true;
            this.gridView1.Appearance.GroupButton.Options.UseBorderColor = true;
            this.gridView1.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
            this.gridView1.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
            this.gridView1.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.GroupFooter.Options.UseBackColor = true;
            this.gridView1.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.gridView1.Appearance.GroupFooter.Options.UseForeColor = true;
            this.gridView1.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(242)))), ((int)(((byte)(213)))));
            this.gridView1.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            this.gridView1.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.GroupPanel.Options.UseBackColor = true;
            this.gridView1.Appearance.GroupPanel.Options.UseForeColor = true;
            this.gridView1.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
            this.gridView1.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
            this.gridView1.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.GroupRow.Options.UseBackColor = true;
            this.gridView1.Appearance.GroupRow.Options.UseBorderColor = true;
            this.gridView1.Appearance.GroupRow.Options.UseForeColor = true;
            this.gridView1.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(170)))));
            this.gridView1.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(170)))));
            this.gridView1.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gridView1.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gridView1.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gridView1.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(230)))), ((int)(((byte)(203)))));
            this.gridView1.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(230)))), ((int)(((byte)(203)))));
            this.gridView1.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridView1.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gridView1.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridView1.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(170)))));
            this.gridView1.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridView1.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(244)))), ((int)(((byte)(236)))));
            this.gridView1.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(244)))), ((int)(((byte)(236)))));
            this.gridView1.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.OddRow.Options.UseBackColor = true;
            this.gridView1.Appearance.OddRow.Options.UseBorderColor = true;
            this.gridView1.Appearance.OddRow.Options.UseForeColor = true;
            this.gridView1.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(252)))), ((int)(((byte)(247)))));
            this.gridView1.Appearance.Preview.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.gridView1.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(148)))), ((int)(((byte)(148)))));
            this.gridView1.Appearance.Preview.Options.UseBackColor = true;
            this.gridView1.Appearance.Preview.Options.UseFont = true;
            this.gridView1.Appearance.Preview.Options.UseForeColor = true;
            this.gridView1.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(244)))), ((int)(((byte)(236)))));
            this.gridView1.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.Row.Options.UseBackColor = true;
            this.gridView1.Appearance.Row.Options.UseForeColor = true;
            this.gridView1.Appearance.RowSeparator.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
            this.gridView1.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.White;
            this.gridView1.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gridView1.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(215)))), ((int)(((byte)(188)))));
            this.gridView1.Appearance.SelectedRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(230)))), ((int)(((byte)(203)))));
            this.gridView1.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView1.Appearance.SelectedRow.Options.UseBorderColor = true;
            this.gridView1.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridView1.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
            this.gridView1.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gridView1.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(170)))));
            this.gridView1.Appearance.VertLine.Options.UseBackColor = true;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRemark,
            this.colVipName,
            this.colUpdatedBy,
            this.colCreatedBy,
            this.colDiscountOfT,
            this.colCreatedTimeText,
            this.colToDateText,
            this.colUpdatedTimeText,
            this.colApplyDateText,
            this.colFromDateText,
            this.colVipTypeNameOfT,
            this.colIsPermanentText,
            this.colVipIntegral,
            this.colVipNo,
            this.colCumulativeAmount,
            this.colVipTypeNameOfVt,
            this.colApplystandardOfVt,
            this.colIsUsedText,
            this.colCumulativeIntegral,
            this.colMobile,
            this.colWarehouseNameOfW,
            this.colCheckBox});
            this.gridView1.GridControl = gridControl1;
            this.gridView1.IndicatorWidth = 42;
            this.gridView1.Name = "gridView1";
            this.gridView1.NewItemRowText = "在这里增加新行，【向下键】确认录入内容";
            this.gridView1.OptionsNavigation.AutoFocusNewRow = true;
            this.gridView1.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView1.OptionsView.EnableAppearanceOddRow = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colVipNo, DevExpress.Data.ColumnSortOrder.Descending)});
            // 
            // colRemark
            // 
            this.colRemark.Caption = "备注";
            this.colRemark.FieldName = "Remark";
            this.colRemark.Name = "colRemark";
            this.colRemark.OptionsColumn.AllowEdit = false;
            this.colRemark.OptionsColumn.ReadOnly = true;
            this.colRemark.Visible = true;
            this.colRemark.VisibleIndex = 19;
            this.colRemark.Width = 195;
            // 
            // colVipName
            // 
            this.colVipName.Caption = "姓名";
            this.colVipName.FieldName = "VipName";
            this.colVipName.Name = "colVipName";
            this.colVipName.OptionsColumn.AllowEdit = false;
            this.colVipName.OptionsColumn.ReadOnly = true;
            this.colVipName.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "VipName", "共：{0}行")});
            this.colVipName.Visible = true;
            this.colVipName.VisibleIndex = 1;
            // 
            // colUpdatedBy
            // 
            this.colUpdatedBy.Caption = "修改人";
            this.colUpdatedBy.FieldName = "UpdatedBy";
            this.colUpdatedBy.Name = "colUpdatedBy";
            this.colUpdatedBy.OptionsColumn.AllowEdit = false;
            this.colUpdatedBy.OptionsColumn.ReadOnly = true;
            this.colUpdatedBy.Visible = true;
            this.colUpdatedBy.VisibleIndex = 16;
            this.colUpdatedBy.Width = 77;
            // 
            // colCreatedBy
            // 
            this.colCreatedBy.Caption = "建单人";
            this.colCreatedBy.FieldName = "CreatedBy";
            this.colCreatedBy.Name = "colCreatedBy";
            this.colCreatedBy.OptionsColumn.AllowEdit = false;
            this.colCreatedBy.OptionsColumn.ReadOnly = true;
            this.colCreatedBy.Visible = true;
            this.colCreatedBy.VisibleIndex = 14;
            // 
            // colDiscountOfT
            // 
            this.colDiscountOfT.Caption = "折扣";
            this.colDiscountOfT.DisplayFormat.FormatString = "{0:p}";
            this.colDiscountOfT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDiscountOfT.FieldName = "DiscountOfT";
            this.colDiscountOfT.Name = "colDiscountOfT";
            this.colDiscountOfT.OptionsColumn.AllowEdit = false;
            this.colDiscountOfT.OptionsColumn.ReadOnly = true;
            this.colDiscountOfT.Visible = true;
            this.colDiscountOfT.VisibleIndex = 5;
            this.colDiscountOfT.Width = 64;
            // 
            // colCreatedTimeText
            // 
            this.colCreatedTimeText.Caption = "建单时间";
            this.colCreatedTimeText.FieldName = "CreatedTimeText";
            this.colCreatedTimeText.Name = "colCreatedTimeText";
            this.colCreatedTimeText.OptionsColumn.AllowEdit = false;
            this.colCreatedTimeText.OptionsColumn.ReadOnly = true;
            this.colCreatedTimeText.Visible = true;
            this.colCreatedTimeText.VisibleIndex = 15;
            this.colCreatedTimeText.Width = 118;
            // 
            // colToDateText
            // 
            this.colToDateText.Caption = "有效截止日期";
            this.colToDateText.FieldName = "ToDateText";
            this.colToDateText.Name = "colToDateText";
            this.colToDateText.OptionsColumn.AllowEdit = false;
            this.colToDateText.OptionsColumn.ReadOnly = true;
            this.colToDateText.Visible = true;
            this.colToDateText.VisibleIndex = 13;
            this.colToDateText.Width = 108;
            // 
            // colUpdatedTimeText
            // 
            this.colUpdatedTimeText.Caption = "修改时间";
            this.colUpdatedTimeText.FieldName = "UpdatedTimeText";
            this.colUpdatedTimeText.Name = "colUpdatedTimeText";
            this.colUpdatedTimeText.OptionsColumn.AllowEdit = false;
            this.colUpdatedTimeText.OptionsColumn.ReadOnly = true;
            this.colUpdatedTimeText.Visible = true;
            this.colUpdatedTimeText.VisibleIndex = 17;
            this.colUpdatedTimeText.Width = 125;
            // 
            // colApplyDateText
            // 
            this.colApplyDateText.Caption = "申请日期";
            this.colApplyDateText.FieldName = "ApplyDateText";
            this.colApplyDateText.Name = "colApplyDateText";
            this.colApplyDateText.OptionsColumn.AllowEdit = false;
            this.colApplyDateText.OptionsColumn.ReadOnly = true;
            this.colApplyDateText.Visible = true;
            this.colApplyDateText.VisibleIndex = 9;
            this.colApplyDateText.Width = 85;
            // 
            // colFromDateText
            // 
            this.colFromDateText.Caption = "有效起至日期";
            this.colFromDateText.FieldName = "FromDateText";
            this.colFromDateText.Name = "colFromDateText";
            this.colFromDateText.OptionsColumn.AllowEdit = false;
            this.colFromDateText.OptionsColumn.ReadOnly = true;
            this.colFromDateText.Visible = true;
            this.colFromDateText.VisibleIndex = 12;
            this.colFromDateText.Width = 106;
            // 
            // colVipTypeNameOfT
            // 
            this.colVipTypeNameOfT.Caption = "VIP级别";
            this.colVipTypeNameOfT.FieldName = "VipTypeNameOfT";
            this.colVipTypeNameOfT.Name = "colVipTypeNameOfT";
            this.colVipTypeNameOfT.OptionsColumn.AllowEdit = false;
            this.colVipTypeNameOfT.OptionsColumn.ReadOnly = true;
            this.colVipTypeNameOfT.Visible = true;
            this.colVipTypeNameOfT.VisibleIndex = 3;
            this.colVipTypeNameOfT.Width = 98;
            // 
            // colIsPermanentText
            // 
            this.colIsPermanentText.Caption = "无期限";
            this.colIsPermanentText.FieldName = "IsPermanentText";
            this.colIsPermanentText.Name = "colIsPermanentText";
            this.colIsPermanentText.OptionsColumn.AllowEdit = false;
            this.colIsPermanentText.OptionsColumn.ReadOnly = true;
            this.colIsPermanentText.Visible = true;
            this.colIsPermanentText.VisibleIndex = 11;
            this.colIsPermanentText.Width = 60;
            // 
            // colVipIntegral
            // 
            this.colVipIntegral.Caption = "可用积分";
            this.colVipIntegral.FieldName = "VipIntegral";
            this.colVipIntegral.Name = "colVipIntegral";
            this.colVipIntegral.OptionsColumn.AllowEdit = false;
            this.colVipIntegral.OptionsColumn.ReadOnly = true;
            this.colVipIntegral.Visible = true;
            this.colVipIntegral.VisibleIndex = 6;
            this.colVipIntegral.Width = 82;
            // 
            // colVipNo
            // 
            this.colVipNo.Caption = "VIP卡号";
            this.colVipNo.FieldName = "VipNo";
            this.colVipNo.Name = "colVipNo";
            this.colVipNo.OptionsColumn.AllowEdit = false;
            this.colVipNo.OptionsColumn.ReadOnly = true;
            this.colVipNo.Visible = true;
            this.colVipNo.VisibleIndex = 2;
            this.colVipNo.Width = 160;
            // 
            // colCumulativeAmount
            // 
            this.colCumulativeAmount.Caption = "累计金额";
            this.colCumulativeAmount.FieldName = "CumulativeAmount";
            this.colCumulativeAmount.Name = "colCumulativeAmount";
            this.colCumulativeAmount.OptionsColumn.AllowEdit = false;
            this.colCumulativeAmount.OptionsColumn.ReadOnly = true;
            this.colCumulativeAmount.Visible = true;
            this.colCumulativeAmount.VisibleIndex = 8;
            this.colCumulativeAmount.Width = 106;
            // 
            // colVipTypeNameOfVt
            // 
            this.colVipTypeNameOfVt.Caption = "下一级别";
            this.colVipTypeNameOfVt.FieldName = "VipTypeNameOfVt";
            this.colVipTypeNameOfVt.Name = "colVipTypeNameOfVt";
            this.colVipTypeNameOfVt.OptionsColumn.AllowEdit = false;
            this.colVipTypeNameOfVt.OptionsColumn.ReadOnly = true;
            this.colVipTypeNameOfVt.Width = 81;
            // 
            // colApplystandardOfVt
            // 
            this.colApplystandardOfVt.Caption = "下一级别最低累积金额";
            this.colApplystandardOfVt.FieldName = "ApplystandardOfVt";
            this.colApplystandardOfVt.Name = "colApplystandardOfVt";
            this.colApplystandardOfVt.OptionsColumn.AllowEdit = false;
            this.colApplystandardOfVt.OptionsColumn.ReadOnly = true;
            this.colApplystandardOfVt.Width = 145;
            // 
            // colIsUsedText
            // 
            this.colIsUsedText.Caption = "已使用";
            this.colIsUsedText.FieldName = "IsUsedText";
            this.colIsUsedText.Name = "colIsUsedText";
            this.colIsUsedText.OptionsColumn.AllowEdit = false;
            this.colIsUsedText.OptionsColumn.AllowSize = false;
            this.colIsUsedText.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colIsUsedText.OptionsColumn.ReadOnly = true;
            this.colIsUsedText.Visible = true;
            this.colIsUsedText.VisibleIndex = 4;
            this.colIsUsedText.Width = 57;
            // 
            // colCumulativeIntegral
            // 
            this.colCumulativeIntegral.Caption = "累积积分";
            this.colCumulativeIntegral.FieldName = "CumulativeIntegral";
            this.colCumulativeIntegral.Name = "colCumulativeIntegral";
            this.colCumulativeIntegral.OptionsColumn.AllowEdit = false;
            this.colCumulativeIntegral.OptionsColumn.ReadOnly = true;
            this.colCumulativeIntegral.Visible = true;
            this.colCumulativeIntegral.VisibleIndex = 7;
            // 
            // colMobile
            // 
            this.colMobile.Caption = "电话";
            this.colMobile.FieldName = "Mobile";
            this.colMobile.Name = "colMobile";
            this.colMobile.OptionsColumn.AllowEdit = false;
            this.colMobile.OptionsColumn.ReadOnly = true;
            this.colMobile.Visible = true;
            this.colMobile.VisibleIndex = 10;
            // 
            // colWarehouseNameOfW
            // 
            this.colWarehouseNameOfW.Caption = "开卡店铺";
            this.colWarehouseNameOfW.FieldName = "WarehouseNameOfW";
            this.colWarehouseNameOfW.Name = "colWarehouseNameOfW";
            this.colWarehouseNameOfW.OptionsColumn.AllowEdit = false;
            this.colWarehouseNameOfW.OptionsColumn.ReadOnly = true;
            this.colWarehouseNameOfW.Visible = true;
            this.colWarehouseNameOfW.VisibleIndex = 18;
            this.colWarehouseNameOfW.Width = 97;
            // 
            // colCheckBox
            // 
            this.colCheckBox.Caption = "选择";
            this.colCheckBox.FieldName = "CheckBox";
            this.colCheckBox.Name = "colCheckBox";
            this.colCheckBox.Visible = true;
            this.colCheckBox.VisibleIndex = 0;
            this.colCheckBox.Width = 62;
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.panelControl1.Controls.Add(this.txtCumulativeIntegral);
            this.panelControl1.Controls.Add(this.txtCumulativeAmount);
            this.panelControl1.Controls.Add(this.txtVipIntegral);
            this.panelControl1.Controls.Add(this.labelEx9);
            this.panelControl1.Controls.Add(this.labelEx8);
            this.panelControl1.Controls.Add(this.labelEx6);
            this.panelControl1.Controls.Add(this.txtRetailTime);
            this.panelControl1.Controls.Add(this.txtMobile);
            this.panelControl1.Controls.Add(this.labelEx7);
            this.panelControl1.Controls.Add(this.labelEx1);
            this.panelControl1.Controls.Add(this.cmbVipTypeId);
            this.panelControl1.Controls.Add(this.txtVipNo);
            this.panelControl1.Controls.Add(this.labelEx4);
            this.panelControl1.Controls.Add(this.txtVipName);
            this.panelControl1.Controls.Add(this.labelEx3);
            this.panelControl1.Controls.Add(this.ceIsNotSelectCC);
            this.panelControl1.Controls.Add(this.buttonEx2);
            this.panelControl1.Controls.Add(this.buttonEx1);
            this.panelControl1.Controls.Add(this.btn);
            this.panelControl1.Controls.Add(this.chkFilterByRetailTime);
            this.panelControl1.Controls.Add(this.txtApplyDate);
            this.panelControl1.Controls.Add(this.labelEx2);
            this.panelControl1.Controls.Add(this.txtOpenCardShopId);
            this.panelControl1.Controls.Add(this.labelEx5);
            this.panelControl1.Controls.Add(this.txtGoodsNo);
            this.panelControl1.Controls.Add(this.labelEx12);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1191, 139);
            this.panelControl1.TabIndex = 1;
            // 
            // txtCumulativeIntegral
            // 
            this.txtCumulativeIntegral.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCumulativeIntegral.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCumulativeIntegral.EnterMoveNextControl = true;
            this.txtCumulativeIntegral.Location = new System.Drawing.Point(342, 75);
            this.txtCumulativeIntegral.Name = "txtCumulativeIntegral";
            this.txtCumulativeIntegral.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtCumulativeIntegral.Properties.Appearance.Options.UseBackColor = true;
            this.txtCumulativeIntegral.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtCumulativeIntegral.Properties.MaxValue = new decimal(new int[] {
            1316134911,
            2328,
            0,
            0});
            this.txtCumulativeIntegral.ReadOnly = false;
            this.txtCumulativeIntegral.Size = new System.Drawing.Size(117, 21);
            this.txtCumulativeIntegral.TabIndex = 50;
            // 
            // txtCumulativeAmount
            // 
            this.txtCumulativeAmount.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCumulativeAmount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCumulativeAmount.EnterMoveNextControl = true;
            this.txtCumulativeAmount.Location = new System.Drawing.Point(120, 75);
            this.txtCumulativeAmount.Name = "txtCumulativeAmount";
            this.txtCumulativeAmount.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtCumulativeAmount.Properties.Appearance.Options.UseBackColor = true;
            this.txtCumulativeAmount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtCumulativeAmount.Properties.MaxValue = new decimal(new int[] {
            1316134911,
            2328,
            0,
            0});
            this.txtCumulativeAmount.ReadOnly = false;
            this.txtCumulativeAmount.Size = new System.Drawing.Size(117, 21);
            this.txtCumulativeAmount.TabIndex = 48;
            // 
            // txtVipIntegral
            // 
            this.txtVipIntegral.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtVipIntegral.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtVipIntegral.EnterMoveNextControl = true;
            this.txtVipIntegral.Location = new System.Drawing.Point(556, 75);
            this.txtVipIntegral.Name = "txtVipIntegral";
            this.txtVipIntegral.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtVipIntegral.Properties.Appearance.Options.UseBackColor = true;
            this.txtVipIntegral.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtVipIntegral.Properties.MaxValue = new decimal(new int[] {
            1316134911,
            2328,
            0,
            0});
            this.txtVipIntegral.ReadOnly = false;
            this.txtVipIntegral.Size = new System.Drawing.Size(117, 21);
            this.txtVipIntegral.TabIndex = 51;
            // 
            // labelEx9
            // 
            this.labelEx9.Location = new System.Drawing.Point(458, 75);
            this.labelEx9.Name = "labelEx9";
            this.labelEx9.Size = new System.Drawing.Size(98, 21);
            this.labelEx9.TabIndex = 57;
            this.labelEx9.Text = "剩余积分>=";
            this.labelEx9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx8
            // 
            this.labelEx8.Location = new System.Drawing.Point(244, 75);
            this.labelEx8.Name = "labelEx8";
            this.labelEx8.Size = new System.Drawing.Size(98, 21);
            this.labelEx8.TabIndex = 56;
            this.labelEx8.Text = "累计积分>=";
            this.labelEx8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx6
            // 
            this.labelEx6.Location = new System.Drawing.Point(33, 75);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.Size = new System.Drawing.Size(87, 21);
            this.labelEx6.TabIndex = 55;
            this.labelEx6.Text = "累计金额>=";
            this.labelEx6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtRetailTime
            // 
            this.txtRetailTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRetailTime.BeginDateFieldName = "RetailTime0";
            this.txtRetailTime.DateSelectorType = GARTEDOR.UtilityControls.DateSelectorType.Custom;
            this.txtRetailTime.EditValue = "";
            this.txtRetailTime.EndDateFieldName = "RetailTime1";
            this.txtRetailTime.EnterMoveNextControl = true;
            this.txtRetailTime.FoucusColor = System.Drawing.SystemColors.Info;
            this.txtRetailTime.IsDateNull = true;
            this.txtRetailTime.Location = new System.Drawing.Point(556, 105);
            this.txtRetailTime.Name = "txtRetailTime";
            this.txtRetailTime.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtRetailTime.Properties.Appearance.Options.UseBackColor = true;
            this.txtRetailTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
            this.txtRetailTime.ReadOnly = false;
            this.txtRetailTime.Size = new System.Drawing.Size(335, 21);
            this.txtRetailTime.TabIndex = 45;
            // 
            // txtMobile
            // 
            this.txtMobile.EnterMoveNextControl = true;
            this.txtMobile.Location = new System.Drawing.Point(556, 44);
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtMobile.Properties.Appearance.Options.UseBackColor = true;
            this.txtMobile.ReadOnly = false;
            this.txtMobile.Size = new System.Drawing.Size(117, 21);
            this.txtMobile.TabIndex = 46;
            // 
            // labelEx7
            // 
            this.labelEx7.Location = new System.Drawing.Point(474, 14);
            this.labelEx7.Name = "labelEx7";
            this.labelEx7.Size = new System.Drawing.Size(80, 21);
            this.labelEx7.TabIndex = 53;
            this.labelEx7.Text = "VIP级别：";
            this.labelEx7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx1
            // 
            this.labelEx1.Location = new System.Drawing.Point(469, 46);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(85, 21);
            this.labelEx1.TabIndex = 52;
            this.labelEx1.Text = "电话号码：";
            this.labelEx1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbVipTypeId
            // 
            this.cmbVipTypeId.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbVipTypeId.FoucusColor = System.Drawing.SystemColors.Info;
            this.cmbVipTypeId.Location = new System.Drawing.Point(556, 14);
            this.cmbVipTypeId.Name = "cmbVipTypeId";
            this.cmbVipTypeId.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cmbVipTypeId.Properties.Appearance.Options.UseBackColor = true;
            this.cmbVipTypeId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
            this.cmbVipTypeId.ReadOnly = false;
            this.cmbVipTypeId.Size = new System.Drawing.Size(117, 21);
            this.cmbVipTypeId.TabIndex = 43;
            // 
            // txtVipNo
            // 
            this.txtVipNo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtVipNo.EnterMoveNextControl = true;
            this.txtVipNo.Location = new System.Drawing.Point(120, 14);
            this.txtVipNo.Name = "txtVipNo";
            this.txtVipNo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtVipNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtVipNo.ReadOnly = false;
            this.txtVipNo.Size = new System.Drawing.Size(117, 21);
            this.txtVipNo.TabIndex = 41;
            // 
            // labelEx4
            // 
            this.labelEx4.Location = new System.Drawing.Point(34, 14);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(85, 21);
            this.labelEx4.TabIndex = 47;
            this.labelEx4.Text = "VIP卡号：";
            this.labelEx4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtVipName
            // 
            this.txtVipName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtVipName.EnterMoveNextControl = true;
            this.txtVipName.Location = new System.Drawing.Point(342, 14);
            this.txtVipName.Name = "txtVipName";
            this.txtVipName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtVipName.Properties.Appearance.Options.UseBackColor = true;
            this.txtVipName.ReadOnly = false;
            this.txtVipName.Size = new System.Drawing.Size(117, 21);
            this.txtVipName.TabIndex = 42;
            // 
            // labelEx3
            // 
            this.labelEx3.Location = new System.Drawing.Point(262, 14);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(80, 21);
            this.labelEx3.TabIndex = 49;
            this.labelEx3.Text = "姓名：";
            this.labelEx3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // colIsModified1
            // 
            this.colIsModified1.Caption = "IsModified";
            this.colIsModified1.FieldName = "IsModified";
            this.colIsModified1.Name = "colIsModified1";
            this.colIsModified1.Visible = true;
            this.colIsModified1.VisibleIndex = 0;
            // 
            // colDetailId
            // 
            this.colDetailId.Caption = "DetailId";
            this.colDetailId.FieldName = "DetailId";
            this.colDetailId.Name = "colDetailId";
            this.colDetailId.Visible = true;
            this.colDetailId.VisibleIndex = 1;
            // 
            // colBillId1
            // 
            this.colBillId1.Caption = "BillId";
            this.colBillId1.FieldName = "BillId";
            this.colBillId1.Name = "colBillId1";
            this.colBillId1.Visible = true;
            this.colBillId1.VisibleIndex = 2;
            // 
            // colSeqId
            // 
            this.colSeqId.Caption = "SeqId";
            this.colSeqId.FieldName = "SeqId";
            this.colSeqId.Name = "colSeqId";
            this.colSeqId.Visible = true;
            this.colSeqId.VisibleIndex = 3;
            // 
            // colGoodsId
            // 
            this.colGoodsId.Caption = "GoodsId";
            this.colGoodsId.FieldName = "GoodsId";
            this.colGoodsId.Name = "colGoodsId";
            this.colGoodsId.Visible = true;
            this.colGoodsId.VisibleIndex = 4;
            // 
            // colBatchNo
            // 
            this.colBatchNo.Caption = "BatchNo";
            this.colBatchNo.FieldName = "BatchNo";
            this.colBatchNo.Name = "colBatchNo";
            this.colBatchNo.Visible = true;
            this.colBatchNo.VisibleIndex = 5;
            // 
            // colQty2
            // 
            this.colQty2.Caption = "Qty";
            this.colQty2.FieldName = "Qty";
            this.colQty2.Name = "colQty2";
            this.colQty2.Visible = true;
            this.colQty2.VisibleIndex = 6;
            // 
            // colPrice1
            // 
            this.colPrice1.Caption = "Price";
            this.colPrice1.FieldName = "Price";
            this.colPrice1.Name = "colPrice1";
            this.colPrice1.Visible = true;
            this.colPrice1.VisibleIndex = 7;
            // 
            // colAmount2
            // 
            this.colAmount2.Caption = "Amount";
            this.colAmount2.FieldName = "Amount";
            this.colAmount2.Name = "colAmount2";
            this.colAmount2.Visible = true;
            this.colAmount2.VisibleIndex = 8;
            // 
            // colRecQty2
            // 
            this.colRecQty2.Caption = "RecQty";
            this.colRecQty2.FieldName = "RecQty";
            this.colRecQty2.Name = "colRecQty2";
            this.colRecQty2.Visible = true;
            this.colRecQty2.VisibleIndex = 9;
            // 
            // colRecAmount2
            // 
            this.colRecAmount2.Caption = "RecAmount";
            this.colRecAmount2.FieldName = "RecAmount";
            this.colRecAmount2.Name = "colRecAmount2";
            this.colRecAmount2.Visible = true;
            this.colRecAmount2.VisibleIndex = 10;
            // 
            // colTaxRate1
            // 
            this.colTaxRate1.Caption = "TaxRate";
            this.colTaxRate1.FieldName = "TaxRate";
            this.colTaxRate1.Name = "colTaxRate1";
            this.colTaxRate1.Visible = true;
            this.colTaxRate1.VisibleIndex = 11;
            // 
            // colTaxAmount1
            // 
            this.colTaxAmount1.Caption = "TaxAmount";
            this.colTaxAmount1.FieldName = "TaxAmount";
            this.colTaxAmount1.Name = "colTaxAmount1";
            this.colTaxAmount1.Visible = true;
            this.colTaxAmount1.VisibleIndex = 12;
            // 
            // colRemark2
            // 
            this.colRemark2.Caption = "Remark";
            this.colRemark2.FieldName = "Remark";
            this.colRemark2.Name = "colRemark2";
            this.colRemark2.Visible = true;
            this.colRemark2.VisibleIndex = 13;
            // 
            // colSizeValue1
            // 
            this.colSizeValue1.Caption = "SizeValue";
            this.colSizeValue1.FieldName = "SizeValue";
            this.colSizeValue1.Name = "colSizeValue1";
            this.colSizeValue1.Visible = true;
            this.colSizeValue1.VisibleIndex = 14;
            // 
            // colColor1
            // 
            this.colColor1.Caption = "Color";
            this.colColor1.FieldName = "Color";
            this.colColor1.Name = "colColor1";
            this.colColor1.Visible = true;
            this.colColor1.VisibleIndex = 15;
            // 
            // colReturnQty2
            // 
            this.colReturnQty2.Caption = "ReturnQty";
            this.colReturnQty2.FieldName = "ReturnQty";
            this.colReturnQty2.Name = "colReturnQty2";
            this.colReturnQty2.Visible = true;
            this.colReturnQty2.VisibleIndex = 16;
            // 
            // colRefDetailId
            // 
            this.colRefDetailId.Caption = "RefDetailId";
            this.colRefDetailId.FieldName = "RefDetailId";
            this.colRefDetailId.Name = "colRefDetailId";
            this.colRefDetailId.Visible = true;
            this.colRefDetailId.VisibleIndex = 17;
            // 
            // colCutRate1
            // 
            this.colCutRate1.Caption = "CutRate";
            this.colCutRate1.FieldName = "CutRate";
            this.colCutRate1.Name = "colCutRate1";
            this.colCutRate1.Visible = true;
            this.colCutRate1.VisibleIndex = 18;
            // 
            // colCutAmount1
            // 
            this.colCutAmount1.Caption = "CutAmount";
            this.colCutAmount1.FieldName = "CutAmount";
            this.colCutAmount1.Name = "colCutAmount1";
            this.colCutAmount1.Visible = true;
            this.colCutAmount1.VisibleIndex = 19;
            // 
            // colReturnAmount2
            // 
            this.colReturnAmount2.Caption = "ReturnAmount";
            this.colReturnAmount2.FieldName = "ReturnAmount";
            this.colReturnAmount2.Name = "colReturnAmount2";
            this.colReturnAmount2.Visible = true;
            this.colReturnAmount2.VisibleIndex = 20;
            // 
            // colVersion1
            // 
            this.colVersion1.Caption = "Version";
            this.colVersion1.FieldName = "Version";
            this.colVersion1.Name = "colVersion1";
            this.colVersion1.Visible = true;
            this.colVersion1.VisibleIndex = 21;
            // 
            // colOrgPrice1
            // 
            this.colOrgPrice1.Caption = "OrgPrice";
            this.colOrgPrice1.FieldName = "OrgPrice";
            this.colOrgPrice1.Name = "colOrgPrice1";
            this.colOrgPrice1.Visible = true;
            this.colOrgPrice1.VisibleIndex = 22;
            // 
            // colIsNoPrice1
            // 
            this.colIsNoPrice1.Caption = "IsNoPrice";
            this.colIsNoPrice1.FieldName = "IsNoPrice";
            this.colIsNoPrice1.Name = "colIsNoPrice1";
            this.colIsNoPrice1.Visible = true;
            this.colIsNoPrice1.VisibleIndex = 23;
            // 
            // colGoodsNoOfGoods1
            // 
            this.colGoodsNoOfGoods1.Caption = "GoodsNoOfGoods";
            this.colGoodsNoOfGoods1.FieldName = "GoodsNoOfGoods";
            this.colGoodsNoOfGoods1.Name = "colGoodsNoOfGoods1";
            this.colGoodsNoOfGoods1.Visible = true;
            this.colGoodsNoOfGoods1.VisibleIndex = 24;
            // 
            // colGoodsNameOfGoods1
            // 
            this.colGoodsNameOfGoods1.Caption = "GoodsNameOfGoods";
            this.colGoodsNameOfGoods1.FieldName = "GoodsNameOfGoods";
            this.colGoodsNameOfGoods1.Name = "colGoodsNameOfGoods1";
            this.colGoodsNameOfGoods1.Visible = true;
            this.colGoodsNameOfGoods1.VisibleIndex = 25;
            // 
            // colUnitOfGoods
            // 
            this.colUnitOfGoods.Caption = "UnitOfGoods";
            this.colUnitOfGoods.FieldName = "UnitOfGoods";
            this.colUnitOfGoods.Name = "colUnitOfGoods";
            this.colUnitOfGoods.Visible = true;
            this.colUnitOfGoods.VisibleIndex = 26;
            // 
            // colSpecOfGoods
            // 
            this.colSpecOfGoods.Caption = "SpecOfGoods";
            this.colSpecOfGoods.FieldName = "SpecOfGoods";
            this.colSpecOfGoods.Name = "colSpecOfGoods";
            this.colSpecOfGoods.Visible = true;
            this.colSpecOfGoods.VisibleIndex = 27;
            // 
            // colBillStateFlagOfM
            // 
            this.colBillStateFlagOfM.Caption = "BillStateFlagOfM";
            this.colBillStateFlagOfM.FieldName = "BillStateFlagOfM";
            this.colBillStateFlagOfM.Name = "colBillStateFlagOfM";
            this.colBillStateFlagOfM.Visible = true;
            this.colBillStateFlagOfM.VisibleIndex = 28;
            // 
            // colUnrecQty
            // 
            this.colUnrecQty.Caption = "UnrecQty";
            this.colUnrecQty.FieldName = "UnrecQty";
            this.colUnrecQty.Name = "colUnrecQty";
            this.colUnrecQty.OptionsColumn.ReadOnly = true;
            this.colUnrecQty.Visible = true;
            this.colUnrecQty.VisibleIndex = 29;
            // 
            // colStockQty
            // 
            this.colStockQty.Caption = "StockQty";
            this.colStockQty.FieldName = "StockQty";
            this.colStockQty.Name = "colStockQty";
            this.colStockQty.Visible = true;
            this.colStockQty.VisibleIndex = 30;
            // 
            // colAllStockQty
            // 
            this.colAllStockQty.Caption = "AllStockQty";
            this.colAllStockQty.FieldName = "AllStockQty";
            this.colAllStockQty.Name = "colAllStockQty";
            this.colAllStockQty.Visible = true;
            this.colAllStockQty.VisibleIndex = 31;
            // 
            // colIsGetPrice
            // 
            this.colIsGetPrice.Caption = "IsGetPrice";
            this.colIsGetPrice.FieldName = "IsGetPrice";
            this.colIsGetPrice.Name = "colIsGetPrice";
            this.colIsGetPrice.Visible = true;
            this.colIsGetPrice.VisibleIndex = 32;
            // 
            // colIsModified2
            // 
            this.colIsModified2.Caption = "IsModified";
            this.colIsModified2.FieldName = "IsModified";
            this.colIsModified2.Name = "colIsModified2";
            this.colIsModified2.Visible = true;
            this.colIsModified2.VisibleIndex = 0;
            // 
            // colDetailId1
            // 
            this.colDetailId1.Caption = "DetailId";
            this.colDetailId1.FieldName = "DetailId";
            this.colDetailId1.Name = "colDetailId1";
            this.colDetailId1.Visible = true;
            this.colDetailId1.VisibleIndex = 1;
            // 
            // colBillId2
            // 
            this.colBillId2.Caption = "BillId";
            this.colBillId2.FieldName = "BillId";
            this.colBillId2.Name = "colBillId2";
            this.colBillId2.Visible = true;
            this.colBillId2.VisibleIndex = 2;
            // 
            // colSeqId1
            // 
            this.colSeqId1.Caption = "SeqId";
            this.colSeqId1.FieldName = "SeqId";
            this.colSeqId1.Name = "colSeqId1";
            this.colSeqId1.Visible = true;
            this.colSeqId1.VisibleIndex = 3;
            // 
            // colGoodsId1
            // 
            this.colGoodsId1.Caption = "GoodsId";
            this.colGoodsId1.FieldName = "GoodsId";
            this.colGoodsId1.Name = "colGoodsId1";
            this.colGoodsId1.Visible = true;
            this.colGoodsId1.VisibleIndex = 4;
            // 
            // colBatchNo1
            // 
            this.colBatchNo1.Caption = "BatchNo";
            this.colBatchNo1.FieldName = "BatchNo";
            this.colBatchNo1.Name = "colBatchNo1";
            this.colBatchNo1.Visible = true;
            this.colBatchNo1.VisibleIndex = 5;
            // 
            // colQty3
            // 
            this.colQty3.Caption = "Qty";
            this.colQty3.FieldName = "Qty";
            this.colQty3.Name = "colQty3";
            this.colQty3.Visible = true;
            this.colQty3.VisibleIndex = 6;
            // 
            // colPrice2
            // 
            this.colPrice2.Caption = "Price";
            this.colPrice2.FieldName = "Price";
            this.colPrice2.Name = "colPrice2";
            this.colPrice2.Visible = true;
            this.colPrice2.VisibleIndex = 7;
            // 
            // colAmount3
            // 
            this.colAmount3.Caption = "Amount";
            this.colAmount3.FieldName = "Amount";
            this.colAmount3.Name = "colAmount3";
            this.colAmount3.Visible = true;
            this.colAmount3.VisibleIndex = 8;
            // 
            // colRecQty3
            // 
            this.colRecQty3.Caption = "RecQty";
            this.colRecQty3.FieldName = "RecQty";
            this.colRecQty3.Name = "colRecQty3";
            this.colRecQty3.Visible = true;
            this.colRecQty3.VisibleIndex = 9;
            // 
            // colRecAmount3
            // 
            this.colRecAmount3.Caption = "RecAmount";
            this.colRecAmount3.FieldName = "RecAmount";
            this.colRecAmount3.Name = "colRecAmount3";
            this.colRecAmount3.Visible = true;
            this.colRecAmount3.VisibleIndex = 10;
            // 
            // colTaxRate2
            // 
            this.colTaxRate2.Caption = "TaxRate";
            this.colTaxRate2.FieldName = "TaxRate";
            this.colTaxRate2.Name = "colTaxRate2";
            this.colTaxRate2.Visible = true;
            this.colTaxRate2.VisibleIndex = 11;
            // 
            // colTaxAmount2
            // 
            this.colTaxAmount2.Caption = "TaxAmount";
            this.colTaxAmount2.FieldName = "TaxAmount";
            this.colTaxAmount2.Name = "colTaxAmount2";
            this.colTaxAmount2.Visible = true;
            this.colTaxAmount2.VisibleIndex = 12;
            // 
            // colRemark3
            // 
            this.colRemark3.Caption = "Remark";
            this.colRemark3.FieldName = "Remark";
            this.colRemark3.Name = "colRemark3";
            this.colRemark3.Visible = true;
            this.colRemark3.VisibleIndex = 13;
            // 
            // colSizeValue2
            // 
            this.colSizeValue2.Caption = "SizeValue";
            this.colSizeValue2.FieldName = "SizeValue";
            this.colSizeValue2.Name = "colSizeValue2";
            this.colSizeValue2.Visible = true;
            this.colSizeValue2.VisibleIndex = 14;
            // 
            // colColor2
            // 
            this.colColor2.Caption = "Color";
            this.colColor2.FieldName = "Color";
            this.colColor2.Name = "colColor2";
            this.colColor2.Visible = true;
            this.colColor2.VisibleIndex = 15;
            // 
            // colReturnQty3
            // 
            this.colReturnQty3.Caption = "ReturnQty";
            this.colReturnQty3.FieldName = "ReturnQty";
            this.colReturnQty3.Name = "colReturnQty3";
            this.colReturnQty3.Visible = true;
            this.colReturnQty3.VisibleIndex = 16;
            // 
            // colRefDetailId1
            // 
            this.colRefDetailId1.Caption = "RefDetailId";
            this.colRefDetailId1.FieldName = "RefDetailId";
            this.colRefDetailId1.Name = "colRefDetailId1";
            this.colRefDetailId1.Visible = true;
            this.colRefDetailId1.VisibleIndex = 17;
            // 
            // colCutRate2
            // 
            this.colCutRate2.Caption = "CutRate";
            this.colCutRate2.FieldName = "CutRate";
            this.colCutRate2.Name = "colCutRate2";
            this.colCutRate2.Visible = true;
            this.colCutRate2.VisibleIndex = 18;
            // 
            // colCutAmount2
            // 
            this.colCutAmount2.Caption = "CutAmount";
            this.colCutAmount2.FieldName = "CutAmount";
            this.colCutAmount2.Name = "colCutAmount2";
            this.colCutAmount2.Visible = true;
            this.colCutAmount2.VisibleIndex = 19;
            // 
            // colReturnAmount3
            // 
            this.colReturnAmount3.Caption = "ReturnAmount";
            this.colReturnAmount3.FieldName = "ReturnAmount";
            this.colReturnAmount3.Name = "colReturnAmount3";
            this.colReturnAmount3.Visible = true;
            this.colReturnAmount3.VisibleIndex = 20;
            // 
            // colVersion2
            // 
            this.colVersion2.Caption = "Version";
            this.colVersion2.FieldName = "Version";
            this.colVersion2.Name = "colVersion2";
            this.colVersion2.Visible = true;
            this.colVersion2.VisibleIndex = 21;
            // 
            // colOrgPrice2
            // 
            this.colOrgPrice2.Caption = "OrgPrice";
            this.colOrgPrice2.FieldName = "OrgPrice";
            this.colOrgPrice2.Name = "colOrgPrice2";
            this.colOrgPrice2.Visible = true;
            this.colOrgPrice2.VisibleIndex = 22;
            // 
            // colIsNoPrice2
            // 
            this.colIsNoPrice2.Caption = "IsNoPrice";
            this.colIsNoPrice2.FieldName = "IsNoPrice";
            this.colIsNoPrice2.Name = "colIsNoPrice2";
            this.colIsNoPrice2.Visible = true;
            this.colIsNoPrice2.VisibleIndex = 23;
            // 
            // colGoodsNoOfGoods2
            // 
            this.colGoodsNoOfGoods2.Caption = "GoodsNoOfGoods";
            this.colGoodsNoOfGoods2.FieldName = "GoodsNoOfGoods";
            this.colGoodsNoOfGoods2.Name = "colGoodsNoOfGoods2";
            this.colGoodsNoOfGoods2.Visible = true;
            this.colGoodsNoOfGoods2.VisibleIndex = 24;
            // 
            // colGoodsNameOfGoods2
            // 
            this.colGoodsNameOfGoods2.Caption = "GoodsNameOfGoods";
            this.colGoodsNameOfGoods2.FieldName = "GoodsNameOfGoods";
            this.colGoodsNameOfGoods2.Name = "colGoodsNameOfGoods2";
            this.colGoodsNameOfGoods2.Visible = true;
            this.colGoodsNameOfGoods2.VisibleIndex = 25;
            // 
            // colUnitOfGoods1
            // 
            this.colUnitOfGoods1.Caption = "UnitOfGoods";
            this.colUnitOfGoods1.FieldName = "UnitOfGoods";
            this.colUnitOfGoods1.Name = "colUnitOfGoods1";
            this.colUnitOfGoods1.Visible = true;
            this.colUnitOfGoods1.VisibleIndex = 26;
            // 
            // colSpecOfGoods1
            // 
            this.colSpecOfGoods1.Caption = "SpecOfGoods";
            this.colSpecOfGoods1.FieldName = "SpecOfGoods";
            this.colSpecOfGoods1.Name = "colSpecOfGoods1";
            this.colSpecOfGoods1.Visible = true;
            this.colSpecOfGoods1.VisibleIndex = 27;
            // 
            // colBillStateFlagOfM1
            // 
            this.colBillStateFlagOfM1.Caption = "BillStateFlagOfM";
            this.colBillStateFlagOfM1.FieldName = "BillStateFlagOfM";
            this.colBillStateFlagOfM1.Name = "colBillStateFlagOfM1";
            this.colBillStateFlagOfM1.Visible = true;
            this.colBillStateFlagOfM1.VisibleIndex = 28;
            // 
            // colUnrecQty1
            // 
            this.colUnrecQty1.Caption = "UnrecQty";
            this.colUnrecQty1.FieldName = "UnrecQty";
            this.colUnrecQty1.Name = "colUnrecQty1";
            this.colUnrecQty1.OptionsColumn.ReadOnly = true;
            this.colUnrecQty1.Visible = true;
            this.colUnrecQty1.VisibleIndex = 29;
            // 
            // colStockQty1
            // 
            this.colStockQty1.Caption = "StockQty";
            this.colStockQty1.FieldName = "StockQty";
            this.colStockQty1.Name = "colStockQty1";
            this.colStockQty1.Visible = true;
            this.colStockQty1.VisibleIndex = 30;
            // 
            // colAllStockQty1
            // 
            this.colAllStockQty1.Caption = "AllStockQty";
            this.colAllStockQty1.FieldName = "AllStockQty";
            this.colAllStockQty1.Name = "colAllStockQty1";
            this.colAllStockQty1.Visible = true;
            this.colAllStockQty1.VisibleIndex = 31;
            // 
            // colIsGetPrice1
            // 
            this.colIsGetPrice1.Caption = "IsGetPrice";
            this.colIsGetPrice1.FieldName = "IsGetPrice";
            this.colIsGetPrice1.Name = "colIsGetPrice1";
            this.colIsGetPrice1.Visible = true;
            this.colIsGetPrice1.VisibleIndex = 32;
            // 
            // ceIsNotSelectCC
            // 
            this.ceIsNotSelectCC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ceIsNotSelectCC.DefaultChecked = true;
            this.ceIsNotSelectCC.EditValue = true;
            this.ceIsNotSelectCC.Location = new System.Drawing.Point(758, 14);
            this.ceIsNotSelectCC.Name = "ceIsNotSelectCC";
            this.ceIsNotSelectCC.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ceIsNotSelectCC.Properties.Appearance.Options.UseBackColor = true;
            this.ceIsNotSelectCC.Properties.Caption = "不查询停用VIP";
            this.ceIsNotSelectCC.ReadOnly = false;
            this.ceIsNotSelectCC.Size = new System.Drawing.Size(127, 19);
            this.ceIsNotSelectCC.TabIndex = 44;
            // 
            // gsOrder
            // 
            this.gsOrder.Grid = gridControl1;
            this.gsOrder.IsControlCellStyle = true;
            this.gsOrder.IsEditable = true;
            this.gsOrder.IsReadOnly = false;
            this.gsOrder.IsShowFooter = true;
            // 
            // buttonEx2
            // 
            this.buttonEx2.ButtonAction = GARTEDOR.UtilityControls.ButtonEx.ButtonActionType.Query;
            this.buttonEx2.Location = new System.Drawing.Point(195, 106);
            this.buttonEx2.Name = "buttonEx2";
            this.buttonEx2.Size = new System.Drawing.Size(87, 27);
            this.buttonEx2.TabIndex = 60;
            this.buttonEx2.Text = "反选";
            this.buttonEx2.Click += new System.EventHandler(this.buttonEx2_Click);
            // 
            // buttonEx1
            // 
            this.buttonEx1.ButtonAction = GARTEDOR.UtilityControls.ButtonEx.ButtonActionType.Query;
            this.buttonEx1.Location = new System.Drawing.Point(100, 106);
            this.buttonEx1.Name = "buttonEx1";
            this.buttonEx1.Size = new System.Drawing.Size(87, 27);
            this.buttonEx1.TabIndex = 59;
            this.buttonEx1.Text = "全不选";
            this.buttonEx1.Click += new System.EventHandler(this.buttonEx1_Click);
            // 
            // btn
            // 
            this.btn.ButtonAction = GARTEDOR.UtilityControls.ButtonEx.ButtonActionType.Query;
            this.btn.Location = new System.Drawing.Point(6, 106);
            this.btn.Name = "btn";
            this.btn.Size = new System.Drawing.Size(87, 27);
            this.btn.TabIndex = 58;
            this.btn.Text = "全选";
            this.btn.Click += new System.EventHandler(this.btn_Click);
            // 
            // chkFilterByRetailTime
            // 
            this.chkFilterByRetailTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.chkFilterByRetailTime.Location = new System.Drawing.Point(399, 107);
            this.chkFilterByRetailTime.Name = "chkFilterByRetailTime";
            this.chkFilterByRetailTime.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chkFilterByRetailTime.Properties.Appearance.Options.UseBackColor = true;
            this.chkFilterByRetailTime.Properties.Caption = "按照最近消费时间查询";
            this.chkFilterByRetailTime.ReadOnly = false;
            this.chkFilterByRetailTime.Size = new System.Drawing.Size(155, 19);
            this.chkFilterByRetailTime.TabIndex = 44;
            this.chkFilterByRetailTime.CheckedChanged += new System.EventHandler(this.chkFilterByRetailTime_CheckedChanged);
            // 
            // txtApplyDate
            // 
            this.txtApplyDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtApplyDate.BeginDateFieldName = "BillDate0";
            this.txtApplyDate.DateSelectorType = GARTEDOR.UtilityControls.DateSelectorType.Custom;
            this.txtApplyDate.EditValue = "";
            this.txtApplyDate.EndDateFieldName = "BillDate1";
            this.txtApplyDate.EnterMoveNextControl = true;
            this.txtApplyDate.FoucusColor = System.Drawing.SystemColors.Info;
            this.txtApplyDate.IsDateNull = true;
            this.txtApplyDate.Location = new System.Drawing.Point(120, 44);
            this.txtApplyDate.Name = "txtApplyDate";
            this.txtApplyDate.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtApplyDate.Properties.Appearance.Options.UseBackColor = true;
            this.txtApplyDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
            this.txtApplyDate.ReadOnly = false;
            this.txtApplyDate.Size = new System.Drawing.Size(339, 21);
            this.txtApplyDate.TabIndex = 61;
            // 
            // labelEx2
            // 
            this.labelEx2.Location = new System.Drawing.Point(33, 46);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(85, 21);
            this.labelEx2.TabIndex = 52;
            this.labelEx2.Text = "申请日期：";
            this.labelEx2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtOpenCardShopId
            // 
            this.txtOpenCardShopId.AlwaysShowButton = false;
            this.txtOpenCardShopId.EditValue = "";
            this.txtOpenCardShopId.Location = new System.Drawing.Point(774, 75);
            this.txtOpenCardShopId.Name = "txtOpenCardShopId";
            this.txtOpenCardShopId.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtOpenCardShopId.Properties.Appearance.Options.UseBackColor = true;
            this.txtOpenCardShopId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtOpenCardShopId.Properties.MaxLength = 20;
            this.txtOpenCardShopId.ReadOnly = false;
            this.txtOpenCardShopId.ShowWarehouseName = true;
            this.txtOpenCardShopId.Size = new System.Drawing.Size(117, 21);
            this.txtOpenCardShopId.TabIndex = 62;
            this.txtOpenCardShopId.Tag = "";
            this.txtOpenCardShopId.Warehouse = null;
            // 
            // labelEx5
            // 
            this.labelEx5.Location = new System.Drawing.Point(689, 75);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(85, 21);
            this.labelEx5.TabIndex = 63;
            this.labelEx5.Text = "开卡店铺：";
            this.labelEx5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtGoodsNo
            // 
            this.txtGoodsNo.Location = new System.Drawing.Point(774, 46);
            this.txtGoodsNo.Name = "txtGoodsNo";
            this.txtGoodsNo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtGoodsNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtGoodsNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtGoodsNo.Size = new System.Drawing.Size(117, 21);
            this.txtGoodsNo.TabIndex = 64;
            this.txtGoodsNo.ToolTip = "可用逗号分隔多个商品编号";
            this.txtGoodsNo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtGoodsNo_ButtonClick);
            // 
            // labelEx12
            // 
            this.labelEx12.Location = new System.Drawing.Point(688, 46);
            this.labelEx12.Name = "labelEx12";
            this.labelEx12.Size = new System.Drawing.Size(85, 21);
            this.labelEx12.TabIndex = 65;
            this.labelEx12.Text = "商品编号：";
            this.labelEx12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // SelectVipMoreForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1191, 660);
            this.Name = "SelectVipMoreForm";
            this.Text = "选择VIP";
            this.Load += new System.EventHandler(this.SelectVipMoreForm_Load);
            ((System.ComponentModel.ISupportInitialize)pnlBase).EndInit();
            pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)lblTitle).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.gridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.panelControl1).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.txtGoodsNo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txtOpenCardShopId.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txtApplyDate.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.chkFilterByRetailTime.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.ceIsNotSelectCC.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txtCumulativeIntegral.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txtCumulativeAmount.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txtVipIntegral.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txtRetailTime.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txtMobile.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.cmbVipTypeId.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txtVipNo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txtVipName.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)bindingSource).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private GridControl gridControl1;
        private GridView gridView1;
        private GridColumn colIsModified1;
        private GridColumn colDetailId;
        private GridColumn colBillId1;
        private GridColumn colSeqId;
        private GridColumn colGoodsId;
        private GridColumn colBatchNo;
        private GridColumn colQty2;
        private GridColumn colPrice1;
        private GridColumn colAmount2;
        private GridColumn colRecQty2;
        private GridColumn colRecAmount2;
        private GridColumn colTaxRate1;
        private GridColumn colTaxAmount1;
        private GridColumn colRemark2;
        private GridColumn colSizeValue1;
        private GridColumn colColor1;
        private GridColumn colReturnQty2;
        private GridColumn colRefDetailId;
        private GridColumn colCutRate1;
        private GridColumn colCutAmount1;
        private GridColumn colReturnAmount2;
        private GridColumn colVersion1;
        private GridColumn colOrgPrice1;
        private GridColumn colIsNoPrice1;
        private GridColumn colGoodsNoOfGoods1;
        private GridColumn colGoodsNameOfGoods1;
        private GridColumn colUnitOfGoods;
        private GridColumn colSpecOfGoods;
        private GridColumn colBillStateFlagOfM;
        private GridColumn colUnrecQty;
        private GridColumn colStockQty;
        private GridColumn colAllStockQty;
        private GridColumn colIsGetPrice;
        private GridColumn colIsModified2;
        private GridColumn colDetailId1;
        private GridColumn colBillId2;
        private GridColumn colSeqId1;
        private GridColumn colGoodsId1;
        private GridColumn colBatchNo1;
        private GridColumn colQty3;
        private GridColumn colPrice2;
        private GridColumn colAmount3;
        private GridColumn colRecQty3;
        private GridColumn colRecAmount3;
        private GridColumn colTaxRate2;
        private GridColumn colTaxAmount2;
        private GridColumn colRemark3;
        private GridColumn colSizeValue2;
        private GridColumn colColor2;
        private GridColumn colReturnQty3;
        private GridColumn colRefDetailId1;
        private GridColumn colCutRate2;
        private GridColumn colCutAmount2;
        private GridColumn colReturnAmount3;
        private GridColumn colVersion2;
        private GridColumn colOrgPrice2;
        private GridColumn colIsNoPrice2;
        private GridColumn colGoodsNoOfGoods2;
        private GridColumn colGoodsNameOfGoods2;
        private GridColumn colUnitOfGoods1;
        private GridColumn colSpecOfGoods1;
        private GridColumn colBillStateFlagOfM1;
        private GridColumn colUnrecQty1;
        private GridColumn colStockQty1;
        private GridColumn colAllStockQty1;
        private GridColumn colIsGetPrice1;

        private GridStyleController gsOrder;
        private CheckEditEx ceIsNotSelectCC;
        private SpinEditEx txtCumulativeIntegral;
        private SpinEditEx txtCumulativeAmount;
        private SpinEditEx txtVipIntegral;
        private LabelEx labelEx9;
        private LabelEx labelEx8;
        private LabelEx labelEx6;
        private DateSelector txtRetailTime;
        private TextEditEx txtMobile;
        private LabelEx labelEx7;
        private LabelEx labelEx1;
        private ComBoxEx cmbVipTypeId;
        private TextEditEx txtVipNo;
        private LabelEx labelEx4;
        private TextEditEx txtVipName;
        private LabelEx labelEx3;
        private GridColumn colVipName;
        private GridColumn colFromDateText;
        private GridColumn colToDateText;
        private GridColumn colVipNo;
        private GridColumn colVipIntegral;
        private GridColumn colCumulativeAmount;
        private GridColumn colCumulativeIntegral;
        private GridColumn colMobile;
        private GridColumn colApplyDateText;
        private GridColumn colCreatedBy;
        private GridColumn colCreatedTimeText;
        private GridColumn colUpdatedBy;
        private GridColumn colUpdatedTimeText;
        private GridColumn colIsPermanentText;
        private GridColumn colVipTypeNameOfT;
        private GridColumn colDiscountOfT;
        private GridColumn colVipTypeNameOfVt;
        private GridColumn colApplystandardOfVt;
        private GridColumn colWarehouseNameOfW;
        private GridColumn colIsUsedText;
        private GridColumn colRemark;
        private GridColumn colCheckBox;
        private ButtonEx buttonEx2;
        private ButtonEx buttonEx1;
        private ButtonEx btn;
        private CheckEditEx chkFilterByRetailTime;
        private DateSelector txtApplyDate;
        private LabelEx labelEx2;
        private WarehouseButtonEdit txtOpenCardShopId;
        private LabelEx labelEx5;
        private LabelEx labelEx12;
        private DevExpress.XtraEditors.ButtonEdit txtGoodsNo;
    }
}
