namespace GARTEDOR.SalesUI
{
    partial class SaleBillViewMoreForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SaleBillViewMoreForm));
            this.beEmpName = new GARTEDOR.UtilityControls.ButtonEditEx();
            this.beWareHouseName = new GARTEDOR.UtilityControls.ButtonEditEx();
            this.labelEx14 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtBillNo = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx8 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx3 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx2 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx1 = new GARTEDOR.UtilityControls.LabelEx();
            this.dateEditEx1 = new GARTEDOR.UtilityControls.DateEditEx();
            this.textEditEx6 = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx6 = new GARTEDOR.UtilityControls.LabelEx();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colGoodsNoOfGoods = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsNameOfGoods = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSalePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSizeValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDiscount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOriginalSalePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProperty1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProperty2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProperty3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rbtnGoodsNo = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.textEditEx2 = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx5 = new GARTEDOR.UtilityControls.LabelEx();
            this.memoEditEx1 = new GARTEDOR.UtilityControls.MemoEditEx();
            this.textEditEx1 = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx11 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtWarehouseName = new GARTEDOR.UtilityControls.TextEditEx();
            this.sealEx1 = new GARTEDOR.UtilityControls.SealEx();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.bindingStoIoDetail = new System.Windows.Forms.BindingSource();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIsModified = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTagPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetailId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRefDetailId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSeqId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQty1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTaxRate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTaxAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemark1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSalePrice1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOriginalSalePrice1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDiscount1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColor1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSizeValue1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStockId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsPresent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSaleIntegral = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransferIntegral = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVipNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReturnQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReturnDetailId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVersion1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProperty11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProperty21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProperty31 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsNoOfGoods1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsNameOfGoods1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFeeTypeIdOfGoods = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvoiceTypeOfGoods = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIconOfGoods = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnitOfGoods = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSpecOfGoods = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHangPriceOfGoods = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColorGroupIdOfGoods = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSizeValueGroupIdOfGoods = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillNoOfMaster = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillDateOfMaster = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWarehouseIdOfMaster = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIoTypeFlagOfMaster = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIoModeOfMaster = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillStateFlagOfMaster = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRelationIdOfMaster = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQtyOfO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecQtyOfO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReturnQtyOfO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQtyOfS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDelivQtyOfS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReturnQtyOfS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnRetrunQtyOfStoIo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmountDisplay = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSaleReturnQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReturnAbleQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStockQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLeftQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReturnQtyOfI = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQtyOfI1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecAbleQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHangPriceAmt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSaleAmt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.gridControl3 = new DevExpress.XtraGrid.GridControl();
            this.bindingRetailGsDetail = new System.Windows.Forms.BindingSource();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIsModified1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetailId1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillId1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsId1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColor2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSizeValue2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSalePrice2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOriginalSalePrice2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQty2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTaxRate1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDiscount2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsPresent1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVipNo1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsReturn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReturnQty1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProperty12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProperty22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProperty32 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsNoOfG1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsNameOfG1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.gridControl4 = new DevExpress.XtraGrid.GridControl();
            this.bindingRetailCashDetail = new System.Windows.Forms.BindingSource();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIsModified2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSrcBillId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCashTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCashTimeText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCashTypeFlag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCashBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetailId2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRefBillId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPayTypeId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReceivableAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFactAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReceivedAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDibsAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCardNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVersion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVipId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUseIntegral = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMatchedAmountOfI = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillNoOfI = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIoModeOfI = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQtyOfI = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmountOfI = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillDateOfI = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillDateOfIText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWarehouseNoOfW = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWarehouseNameOfW = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmpNoOfE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmpNameOfE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStateNameOfB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerNoOfC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerNameOfC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCashedAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLeftAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCashStateName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRetailCashStateName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnMatchAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.pnlHeader)).BeginInit();
            this.pnlHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBody)).BeginInit();
            this.pnlBody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MasterSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DetailSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFooter)).BeginInit();
            this.pnlFooter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).BeginInit();
            this.lblTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.beEmpName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beWareHouseName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEx1.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEx1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbtnGoodsNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditEx1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWarehouseName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sealEx1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingStoIoDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingRetailGsDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            this.xtraTabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingRetailCashDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlHeader
            // 
            this.pnlHeader.Controls.Add(this.txtWarehouseName);
            this.pnlHeader.Controls.Add(this.memoEditEx1);
            this.pnlHeader.Controls.Add(this.beEmpName);
            this.pnlHeader.Controls.Add(this.beWareHouseName);
            this.pnlHeader.Controls.Add(this.labelEx14);
            this.pnlHeader.Controls.Add(this.txtBillNo);
            this.pnlHeader.Controls.Add(this.labelEx8);
            this.pnlHeader.Controls.Add(this.labelEx3);
            this.pnlHeader.Controls.Add(this.labelEx2);
            this.pnlHeader.Controls.Add(this.labelEx1);
            this.pnlHeader.Controls.Add(this.dateEditEx1);
            this.pnlHeader.Location = new System.Drawing.Point(0, 90);
            this.pnlHeader.Size = new System.Drawing.Size(899, 132);
            // 
            // pnlBody
            // 
            this.pnlBody.Controls.Add(this.xtraTabControl1);
            this.pnlBody.Location = new System.Drawing.Point(0, 222);
            this.pnlBody.Size = new System.Drawing.Size(899, 301);
            // 
            // GridStyleController
            // 
            this.GridStyleController.Grid = this.gridControl1;
            // 
            // MasterSource
            // 
            this.MasterSource.DataSource = typeof(GARTEDOR.MOD.StoIo);
            // 
            // DetailSource
            // 
            this.DetailSource.DataSource = typeof(GARTEDOR.MOD.RetailDetailList);
            // 
            // pnlFooter
            // 
            this.pnlFooter.Controls.Add(this.textEditEx1);
            this.pnlFooter.Controls.Add(this.labelEx6);
            this.pnlFooter.Controls.Add(this.labelEx11);
            this.pnlFooter.Controls.Add(this.textEditEx6);
            this.pnlFooter.Controls.Add(this.labelEx5);
            this.pnlFooter.Controls.Add(this.textEditEx2);
            this.pnlFooter.Location = new System.Drawing.Point(0, 523);
            this.pnlFooter.Size = new System.Drawing.Size(899, 56);
            // 
            // lblTitle
            // 
            this.lblTitle.Caption = "零售单";
            this.lblTitle.Controls.Add(this.sealEx1);
            this.lblTitle.Location = new System.Drawing.Point(0, 39);
            this.lblTitle.Size = new System.Drawing.Size(899, 51);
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
            // beEmpName
            // 
            this.beEmpName.AlwaysShowButton = false;
            this.beEmpName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.MasterSource, "EmpNameOfEmp", true));
            this.beEmpName.Location = new System.Drawing.Point(647, 8);
            this.beEmpName.Name = "beEmpName";
            this.beEmpName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.beEmpName.Properties.Appearance.Options.UseBackColor = true;
            this.beEmpName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beEmpName.ReadOnly = false;
            this.beEmpName.Size = new System.Drawing.Size(117, 21);
            this.beEmpName.TabIndex = 2;
            // 
            // beWareHouseName
            // 
            this.beWareHouseName.AlwaysShowButton = false;
            this.beWareHouseName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.MasterSource, "WarehouseNoOfWarehouse", true));
            this.beWareHouseName.Location = new System.Drawing.Point(124, 38);
            this.beWareHouseName.Name = "beWareHouseName";
            this.beWareHouseName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.beWareHouseName.Properties.Appearance.Options.UseBackColor = true;
            this.beWareHouseName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beWareHouseName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.beWareHouseName.ReadOnly = false;
            this.beWareHouseName.Size = new System.Drawing.Size(117, 21);
            this.beWareHouseName.TabIndex = 3;
            // 
            // labelEx14
            // 
            this.labelEx14.Location = new System.Drawing.Point(14, 38);
            this.labelEx14.Name = "labelEx14";
            this.labelEx14.Size = new System.Drawing.Size(110, 24);
            this.labelEx14.TabIndex = 33;
            this.labelEx14.Text = "店铺：";
            this.labelEx14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBillNo
            // 
            this.txtBillNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.MasterSource, "BillNo", true));
            this.txtBillNo.Location = new System.Drawing.Point(124, 8);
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
            // labelEx8
            // 
            this.labelEx8.Location = new System.Drawing.Point(14, 69);
            this.labelEx8.Name = "labelEx8";
            this.labelEx8.Size = new System.Drawing.Size(110, 24);
            this.labelEx8.TabIndex = 28;
            this.labelEx8.Text = "备注：";
            this.labelEx8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx3
            // 
            this.labelEx3.Location = new System.Drawing.Point(556, 8);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(91, 24);
            this.labelEx3.TabIndex = 29;
            this.labelEx3.Text = "营业员：";
            this.labelEx3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx2
            // 
            this.labelEx2.Location = new System.Drawing.Point(317, 8);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(80, 24);
            this.labelEx2.TabIndex = 27;
            this.labelEx2.Text = "销售日期：";
            this.labelEx2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx1
            // 
            this.labelEx1.Location = new System.Drawing.Point(14, 8);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(110, 24);
            this.labelEx1.TabIndex = 26;
            this.labelEx1.Text = "零售单号：";
            this.labelEx1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dateEditEx1
            // 
            this.dateEditEx1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.MasterSource, "BillDate", true));
            this.dateEditEx1.EditValue = null;
            this.dateEditEx1.Location = new System.Drawing.Point(398, 8);
            this.dateEditEx1.Name = "dateEditEx1";
            this.dateEditEx1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditEx1.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditEx1.ReadOnly = false;
            this.dateEditEx1.Size = new System.Drawing.Size(117, 21);
            this.dateEditEx1.TabIndex = 1;
            // 
            // textEditEx6
            // 
            this.textEditEx6.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.MasterSource, "StateNameOfState", true));
            this.textEditEx6.Location = new System.Drawing.Point(645, 14);
            this.textEditEx6.Name = "textEditEx6";
            this.textEditEx6.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.textEditEx6.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.textEditEx6.Properties.Appearance.Options.UseBackColor = true;
            this.textEditEx6.Properties.Appearance.Options.UseForeColor = true;
            this.textEditEx6.Properties.ReadOnly = true;
            this.textEditEx6.ReadOnly = true;
            this.textEditEx6.Size = new System.Drawing.Size(117, 21);
            this.textEditEx6.TabIndex = 2;
            // 
            // labelEx6
            // 
            this.labelEx6.Location = new System.Drawing.Point(560, 14);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.Size = new System.Drawing.Size(85, 24);
            this.labelEx6.TabIndex = 87;
            this.labelEx6.Text = "单据状态：";
            this.labelEx6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.DetailSource;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.EmbeddedNavigator.TextStringFormat = "第{0}行，共{1}行";
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rbtnGoodsNo});
            this.gridControl1.Size = new System.Drawing.Size(893, 274);
            this.gridControl1.TabIndex = 0;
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
            this.colGoodsNoOfGoods,
            this.colGoodsNameOfGoods,
            this.colQty,
            this.colAmount,
            this.colSalePrice,
            this.colColor,
            this.colSizeValue,
            this.colDiscount,
            this.colOriginalSalePrice,
            this.colProperty1,
            this.colProperty2,
            this.colProperty3});
            this.gridView1.CustomizationFormBounds = new System.Drawing.Rectangle(651, 307, 208, 161);
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.IndicatorWidth = 42;
            this.gridView1.Name = "gridView1";
            this.gridView1.NewItemRowText = "在这里增加新行，【向下键】确认录入内容";
            this.gridView1.OptionsCustomization.AllowSort = false;
            this.gridView1.OptionsNavigation.AutoFocusNewRow = true;
            this.gridView1.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView1.OptionsView.EnableAppearanceOddRow = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colGoodsNoOfGoods
            // 
            this.colGoodsNoOfGoods.Caption = "商品编号";
            this.colGoodsNoOfGoods.FieldName = "GoodsNoOfG";
            this.colGoodsNoOfGoods.Name = "colGoodsNoOfGoods";
            this.colGoodsNoOfGoods.OptionsColumn.ReadOnly = true;
            this.colGoodsNoOfGoods.OptionsFilter.AllowFilter = false;
            this.colGoodsNoOfGoods.SummaryItem.DisplayFormat = "共：{0}行";
            this.colGoodsNoOfGoods.SummaryItem.FieldName = "GoodsNoOfGoods";
            this.colGoodsNoOfGoods.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colGoodsNoOfGoods.Visible = true;
            this.colGoodsNoOfGoods.VisibleIndex = 0;
            this.colGoodsNoOfGoods.Width = 88;
            // 
            // colGoodsNameOfGoods
            // 
            this.colGoodsNameOfGoods.Caption = "商品名称";
            this.colGoodsNameOfGoods.FieldName = "GoodsNameOfG";
            this.colGoodsNameOfGoods.Name = "colGoodsNameOfGoods";
            this.colGoodsNameOfGoods.OptionsColumn.ReadOnly = true;
            this.colGoodsNameOfGoods.Visible = true;
            this.colGoodsNameOfGoods.VisibleIndex = 1;
            this.colGoodsNameOfGoods.Width = 115;
            // 
            // colQty
            // 
            this.colQty.Caption = "数量";
            this.colQty.DisplayFormat.FormatString = "{0:###,###}";
            this.colQty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQty.FieldName = "Qty";
            this.colQty.Name = "colQty";
            this.colQty.OptionsColumn.ReadOnly = true;
            this.colQty.SummaryItem.DisplayFormat = "{0:###,###}";
            this.colQty.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colQty.Visible = true;
            this.colQty.VisibleIndex = 7;
            this.colQty.Width = 73;
            // 
            // colAmount
            // 
            this.colAmount.Caption = "金额";
            this.colAmount.DisplayFormat.FormatString = "{0:c}";
            this.colAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAmount.FieldName = "Amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.OptionsColumn.ReadOnly = true;
            this.colAmount.SummaryItem.DisplayFormat = "{0:c}";
            this.colAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 11;
            // 
            // colSalePrice
            // 
            this.colSalePrice.Caption = "销售单价";
            this.colSalePrice.FieldName = "SalePrice";
            this.colSalePrice.Name = "colSalePrice";
            this.colSalePrice.OptionsColumn.ReadOnly = true;
            this.colSalePrice.Visible = true;
            this.colSalePrice.VisibleIndex = 10;
            // 
            // colColor
            // 
            this.colColor.Caption = "颜色";
            this.colColor.FieldName = "Color";
            this.colColor.Name = "colColor";
            this.colColor.OptionsColumn.ReadOnly = true;
            this.colColor.Visible = true;
            this.colColor.VisibleIndex = 2;
            this.colColor.Width = 66;
            // 
            // colSizeValue
            // 
            this.colSizeValue.Caption = "尺码";
            this.colSizeValue.FieldName = "SizeValue";
            this.colSizeValue.Name = "colSizeValue";
            this.colSizeValue.OptionsColumn.ReadOnly = true;
            this.colSizeValue.Visible = true;
            this.colSizeValue.VisibleIndex = 3;
            this.colSizeValue.Width = 56;
            // 
            // colDiscount
            // 
            this.colDiscount.Caption = "折扣率";
            this.colDiscount.DisplayFormat.FormatString = "{0:p}";
            this.colDiscount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDiscount.FieldName = "Discount";
            this.colDiscount.Name = "colDiscount";
            this.colDiscount.OptionsColumn.ReadOnly = true;
            this.colDiscount.Visible = true;
            this.colDiscount.VisibleIndex = 9;
            // 
            // colOriginalSalePrice
            // 
            this.colOriginalSalePrice.Caption = "原价";
            this.colOriginalSalePrice.FieldName = "OriginalSalePrice";
            this.colOriginalSalePrice.Name = "colOriginalSalePrice";
            this.colOriginalSalePrice.OptionsColumn.ReadOnly = true;
            this.colOriginalSalePrice.Visible = true;
            this.colOriginalSalePrice.VisibleIndex = 8;
            // 
            // colProperty1
            // 
            this.colProperty1.Caption = "Property1";
            this.colProperty1.FieldName = "Property1";
            this.colProperty1.Name = "colProperty1";
            this.colProperty1.OptionsColumn.ReadOnly = true;
            this.colProperty1.Visible = true;
            this.colProperty1.VisibleIndex = 4;
            this.colProperty1.Width = 62;
            // 
            // colProperty2
            // 
            this.colProperty2.Caption = "Property2";
            this.colProperty2.FieldName = "Property2";
            this.colProperty2.Name = "colProperty2";
            this.colProperty2.OptionsColumn.ReadOnly = true;
            this.colProperty2.Visible = true;
            this.colProperty2.VisibleIndex = 5;
            this.colProperty2.Width = 63;
            // 
            // colProperty3
            // 
            this.colProperty3.Caption = "Property3";
            this.colProperty3.FieldName = "Property3";
            this.colProperty3.Name = "colProperty3";
            this.colProperty3.OptionsColumn.ReadOnly = true;
            this.colProperty3.Visible = true;
            this.colProperty3.VisibleIndex = 6;
            this.colProperty3.Width = 62;
            // 
            // rbtnGoodsNo
            // 
            this.rbtnGoodsNo.AutoHeight = false;
            this.rbtnGoodsNo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.rbtnGoodsNo.Name = "rbtnGoodsNo";
            // 
            // textEditEx2
            // 
            this.textEditEx2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.MasterSource, "Qty", true));
            this.textEditEx2.Location = new System.Drawing.Point(121, 14);
            this.textEditEx2.Name = "textEditEx2";
            this.textEditEx2.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.textEditEx2.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.textEditEx2.Properties.Appearance.Options.UseBackColor = true;
            this.textEditEx2.Properties.Appearance.Options.UseForeColor = true;
            this.textEditEx2.Properties.ReadOnly = true;
            this.textEditEx2.ReadOnly = true;
            this.textEditEx2.Size = new System.Drawing.Size(117, 21);
            this.textEditEx2.TabIndex = 0;
            // 
            // labelEx5
            // 
            this.labelEx5.Location = new System.Drawing.Point(38, 14);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(83, 24);
            this.labelEx5.TabIndex = 88;
            this.labelEx5.Text = "销售数量：";
            this.labelEx5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // memoEditEx1
            // 
            this.memoEditEx1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.MasterSource, "Remark", true));
            this.memoEditEx1.Location = new System.Drawing.Point(124, 69);
            this.memoEditEx1.Name = "memoEditEx1";
            this.memoEditEx1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.memoEditEx1.Properties.Appearance.Options.UseBackColor = true;
            this.memoEditEx1.ReadOnly = false;
            this.memoEditEx1.Size = new System.Drawing.Size(640, 52);
            this.memoEditEx1.TabIndex = 5;
            // 
            // textEditEx1
            // 
            this.textEditEx1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.MasterSource, "Amount", true));
            this.textEditEx1.IsUseSysMoneyFormat = true;
            this.textEditEx1.Location = new System.Drawing.Point(395, 14);
            this.textEditEx1.Name = "textEditEx1";
            this.textEditEx1.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.textEditEx1.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.textEditEx1.Properties.Appearance.Options.UseBackColor = true;
            this.textEditEx1.Properties.Appearance.Options.UseForeColor = true;
            this.textEditEx1.Properties.ReadOnly = true;
            this.textEditEx1.ReadOnly = true;
            this.textEditEx1.Size = new System.Drawing.Size(117, 21);
            this.textEditEx1.TabIndex = 1;
            // 
            // labelEx11
            // 
            this.labelEx11.Location = new System.Drawing.Point(313, 14);
            this.labelEx11.Name = "labelEx11";
            this.labelEx11.Size = new System.Drawing.Size(83, 24);
            this.labelEx11.TabIndex = 88;
            this.labelEx11.Text = "销售金额：";
            this.labelEx11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtWarehouseName
            // 
            this.txtWarehouseName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.MasterSource, "WarehouseNameOfWarehouse", true));
            this.txtWarehouseName.Location = new System.Drawing.Point(247, 38);
            this.txtWarehouseName.Name = "txtWarehouseName";
            this.txtWarehouseName.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtWarehouseName.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtWarehouseName.Properties.Appearance.Options.UseBackColor = true;
            this.txtWarehouseName.Properties.Appearance.Options.UseForeColor = true;
            this.txtWarehouseName.Properties.ReadOnly = true;
            this.txtWarehouseName.ReadOnly = true;
            this.txtWarehouseName.Size = new System.Drawing.Size(267, 21);
            this.txtWarehouseName.TabIndex = 4;
            // 
            // sealEx1
            // 
            this.sealEx1.DataBindings.Add(new System.Windows.Forms.Binding("SealText", this.MasterSource, "StateNameOfState", true));
            this.sealEx1.Location = new System.Drawing.Point(692, 4);
            this.sealEx1.MaximumSize = new System.Drawing.Size(118, 44);
            this.sealEx1.MinimumSize = new System.Drawing.Size(118, 44);
            this.sealEx1.Name = "sealEx1";
            this.sealEx1.SealText = "";
            this.sealEx1.Size = new System.Drawing.Size(118, 44);
            this.sealEx1.TabIndex = 0;
            this.sealEx1.TabStop = false;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(899, 301);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3,
            this.xtraTabPage4});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.gridControl1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(893, 274);
            this.xtraTabPage1.Text = "retail_detail";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.gridControl2);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(893, 273);
            this.xtraTabPage2.Text = "sto_io_detail";
            // 
            // gridControl2
            // 
            this.gridControl2.DataSource = this.bindingStoIoDetail;
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl2.Location = new System.Drawing.Point(0, 0);
            this.gridControl2.MainView = this.gridView2;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.Size = new System.Drawing.Size(893, 273);
            this.gridControl2.TabIndex = 0;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // bindingStoIoDetail
            // 
            this.bindingStoIoDetail.DataSource = typeof(GARTEDOR.MOD.StoIoDetailList);
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIsModified,
            this.colTagPrice,
            this.colDetailId,
            this.colRefDetailId,
            this.colBillId,
            this.colSeqId,
            this.colGoodsId,
            this.colQty1,
            this.colPrice,
            this.colAmount1,
            this.colTaxRate,
            this.colTaxAmount,
            this.colRemark1,
            this.colSalePrice1,
            this.colOriginalSalePrice1,
            this.colDiscount1,
            this.colColor1,
            this.colSizeValue1,
            this.colStockId,
            this.colIsPresent,
            this.colSaleIntegral,
            this.colTransferIntegral,
            this.colVipNo,
            this.colReturnQty,
            this.colReturnDetailId,
            this.colVersion1,
            this.colProperty11,
            this.colProperty21,
            this.colProperty31,
            this.colGoodsNoOfGoods1,
            this.colGoodsNameOfGoods1,
            this.colFeeTypeIdOfGoods,
            this.colInvoiceTypeOfGoods,
            this.colIconOfGoods,
            this.colUnitOfGoods,
            this.colSpecOfGoods,
            this.colHangPriceOfGoods,
            this.colColorGroupIdOfGoods,
            this.colSizeValueGroupIdOfGoods,
            this.colBillNoOfMaster,
            this.colBillDateOfMaster,
            this.colWarehouseIdOfMaster,
            this.colIoTypeFlagOfMaster,
            this.colIoModeOfMaster,
            this.colBillStateFlagOfMaster,
            this.colRelationIdOfMaster,
            this.colQtyOfO,
            this.colRecQtyOfO,
            this.colReturnQtyOfO,
            this.colQtyOfS,
            this.colDelivQtyOfS,
            this.colReturnQtyOfS,
            this.colUnRetrunQtyOfStoIo,
            this.colAmountDisplay,
            this.colSaleReturnQty,
            this.colReturnAbleQty,
            this.colStockQty,
            this.colLeftQty,
            this.colReturnQtyOfI,
            this.colQtyOfI1,
            this.colRecAbleQty,
            this.colHangPriceAmt,
            this.colSaleAmt});
            this.gridView2.GridControl = this.gridControl2;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsView.ColumnAutoWidth = false;
            // 
            // colIsModified
            // 
            this.colIsModified.Caption = "IsModified";
            this.colIsModified.FieldName = "IsModified";
            this.colIsModified.Name = "colIsModified";
            this.colIsModified.Visible = true;
            this.colIsModified.VisibleIndex = 0;
            // 
            // colTagPrice
            // 
            this.colTagPrice.Caption = "TagPrice";
            this.colTagPrice.FieldName = "TagPrice";
            this.colTagPrice.Name = "colTagPrice";
            this.colTagPrice.Visible = true;
            this.colTagPrice.VisibleIndex = 1;
            // 
            // colDetailId
            // 
            this.colDetailId.Caption = "DetailId";
            this.colDetailId.FieldName = "DetailId";
            this.colDetailId.Name = "colDetailId";
            this.colDetailId.Visible = true;
            this.colDetailId.VisibleIndex = 2;
            // 
            // colRefDetailId
            // 
            this.colRefDetailId.Caption = "RefDetailId";
            this.colRefDetailId.FieldName = "RefDetailId";
            this.colRefDetailId.Name = "colRefDetailId";
            this.colRefDetailId.Visible = true;
            this.colRefDetailId.VisibleIndex = 3;
            // 
            // colBillId
            // 
            this.colBillId.Caption = "BillId";
            this.colBillId.FieldName = "BillId";
            this.colBillId.Name = "colBillId";
            this.colBillId.Visible = true;
            this.colBillId.VisibleIndex = 4;
            // 
            // colSeqId
            // 
            this.colSeqId.Caption = "SeqId";
            this.colSeqId.FieldName = "SeqId";
            this.colSeqId.Name = "colSeqId";
            this.colSeqId.Visible = true;
            this.colSeqId.VisibleIndex = 5;
            // 
            // colGoodsId
            // 
            this.colGoodsId.Caption = "GoodsId";
            this.colGoodsId.FieldName = "GoodsId";
            this.colGoodsId.Name = "colGoodsId";
            this.colGoodsId.Visible = true;
            this.colGoodsId.VisibleIndex = 6;
            // 
            // colQty1
            // 
            this.colQty1.Caption = "Qty";
            this.colQty1.FieldName = "Qty";
            this.colQty1.Name = "colQty1";
            this.colQty1.Visible = true;
            this.colQty1.VisibleIndex = 7;
            // 
            // colPrice
            // 
            this.colPrice.Caption = "Price";
            this.colPrice.FieldName = "Price";
            this.colPrice.Name = "colPrice";
            this.colPrice.Visible = true;
            this.colPrice.VisibleIndex = 8;
            // 
            // colAmount1
            // 
            this.colAmount1.Caption = "Amount";
            this.colAmount1.FieldName = "Amount";
            this.colAmount1.Name = "colAmount1";
            this.colAmount1.Visible = true;
            this.colAmount1.VisibleIndex = 9;
            // 
            // colTaxRate
            // 
            this.colTaxRate.Caption = "TaxRate";
            this.colTaxRate.FieldName = "TaxRate";
            this.colTaxRate.Name = "colTaxRate";
            this.colTaxRate.Visible = true;
            this.colTaxRate.VisibleIndex = 10;
            // 
            // colTaxAmount
            // 
            this.colTaxAmount.Caption = "TaxAmount";
            this.colTaxAmount.FieldName = "TaxAmount";
            this.colTaxAmount.Name = "colTaxAmount";
            this.colTaxAmount.Visible = true;
            this.colTaxAmount.VisibleIndex = 11;
            // 
            // colRemark1
            // 
            this.colRemark1.Caption = "Remark";
            this.colRemark1.FieldName = "Remark";
            this.colRemark1.Name = "colRemark1";
            this.colRemark1.Visible = true;
            this.colRemark1.VisibleIndex = 12;
            // 
            // colSalePrice1
            // 
            this.colSalePrice1.Caption = "SalePrice";
            this.colSalePrice1.FieldName = "SalePrice";
            this.colSalePrice1.Name = "colSalePrice1";
            this.colSalePrice1.Visible = true;
            this.colSalePrice1.VisibleIndex = 13;
            // 
            // colOriginalSalePrice1
            // 
            this.colOriginalSalePrice1.Caption = "OriginalSalePrice";
            this.colOriginalSalePrice1.FieldName = "OriginalSalePrice";
            this.colOriginalSalePrice1.Name = "colOriginalSalePrice1";
            this.colOriginalSalePrice1.Visible = true;
            this.colOriginalSalePrice1.VisibleIndex = 14;
            // 
            // colDiscount1
            // 
            this.colDiscount1.Caption = "Discount";
            this.colDiscount1.FieldName = "Discount";
            this.colDiscount1.Name = "colDiscount1";
            this.colDiscount1.Visible = true;
            this.colDiscount1.VisibleIndex = 15;
            // 
            // colColor1
            // 
            this.colColor1.Caption = "Color";
            this.colColor1.FieldName = "Color";
            this.colColor1.Name = "colColor1";
            this.colColor1.Visible = true;
            this.colColor1.VisibleIndex = 16;
            // 
            // colSizeValue1
            // 
            this.colSizeValue1.Caption = "SizeValue";
            this.colSizeValue1.FieldName = "SizeValue";
            this.colSizeValue1.Name = "colSizeValue1";
            this.colSizeValue1.Visible = true;
            this.colSizeValue1.VisibleIndex = 17;
            // 
            // colStockId
            // 
            this.colStockId.Caption = "StockId";
            this.colStockId.FieldName = "StockId";
            this.colStockId.Name = "colStockId";
            this.colStockId.Visible = true;
            this.colStockId.VisibleIndex = 18;
            // 
            // colIsPresent
            // 
            this.colIsPresent.Caption = "IsPresent";
            this.colIsPresent.FieldName = "IsPresent";
            this.colIsPresent.Name = "colIsPresent";
            this.colIsPresent.Visible = true;
            this.colIsPresent.VisibleIndex = 19;
            // 
            // colSaleIntegral
            // 
            this.colSaleIntegral.Caption = "SaleIntegral";
            this.colSaleIntegral.FieldName = "SaleIntegral";
            this.colSaleIntegral.Name = "colSaleIntegral";
            this.colSaleIntegral.Visible = true;
            this.colSaleIntegral.VisibleIndex = 20;
            // 
            // colTransferIntegral
            // 
            this.colTransferIntegral.Caption = "TransferIntegral";
            this.colTransferIntegral.FieldName = "TransferIntegral";
            this.colTransferIntegral.Name = "colTransferIntegral";
            this.colTransferIntegral.Visible = true;
            this.colTransferIntegral.VisibleIndex = 21;
            // 
            // colVipNo
            // 
            this.colVipNo.Caption = "VipNo";
            this.colVipNo.FieldName = "VipNo";
            this.colVipNo.Name = "colVipNo";
            this.colVipNo.Visible = true;
            this.colVipNo.VisibleIndex = 22;
            // 
            // colReturnQty
            // 
            this.colReturnQty.Caption = "ReturnQty";
            this.colReturnQty.FieldName = "ReturnQty";
            this.colReturnQty.Name = "colReturnQty";
            this.colReturnQty.Visible = true;
            this.colReturnQty.VisibleIndex = 23;
            // 
            // colReturnDetailId
            // 
            this.colReturnDetailId.Caption = "ReturnDetailId";
            this.colReturnDetailId.FieldName = "ReturnDetailId";
            this.colReturnDetailId.Name = "colReturnDetailId";
            this.colReturnDetailId.Visible = true;
            this.colReturnDetailId.VisibleIndex = 24;
            // 
            // colVersion1
            // 
            this.colVersion1.Caption = "Version";
            this.colVersion1.FieldName = "Version";
            this.colVersion1.Name = "colVersion1";
            this.colVersion1.Visible = true;
            this.colVersion1.VisibleIndex = 25;
            // 
            // colProperty11
            // 
            this.colProperty11.Caption = "Property1";
            this.colProperty11.FieldName = "Property1";
            this.colProperty11.Name = "colProperty11";
            this.colProperty11.Visible = true;
            this.colProperty11.VisibleIndex = 26;
            // 
            // colProperty21
            // 
            this.colProperty21.Caption = "Property2";
            this.colProperty21.FieldName = "Property2";
            this.colProperty21.Name = "colProperty21";
            this.colProperty21.Visible = true;
            this.colProperty21.VisibleIndex = 27;
            // 
            // colProperty31
            // 
            this.colProperty31.Caption = "Property3";
            this.colProperty31.FieldName = "Property3";
            this.colProperty31.Name = "colProperty31";
            this.colProperty31.Visible = true;
            this.colProperty31.VisibleIndex = 28;
            // 
            // colGoodsNoOfGoods1
            // 
            this.colGoodsNoOfGoods1.Caption = "GoodsNoOfGoods";
            this.colGoodsNoOfGoods1.FieldName = "GoodsNoOfGoods";
            this.colGoodsNoOfGoods1.Name = "colGoodsNoOfGoods1";
            this.colGoodsNoOfGoods1.Visible = true;
            this.colGoodsNoOfGoods1.VisibleIndex = 29;
            // 
            // colGoodsNameOfGoods1
            // 
            this.colGoodsNameOfGoods1.Caption = "GoodsNameOfGoods";
            this.colGoodsNameOfGoods1.FieldName = "GoodsNameOfGoods";
            this.colGoodsNameOfGoods1.Name = "colGoodsNameOfGoods1";
            this.colGoodsNameOfGoods1.Visible = true;
            this.colGoodsNameOfGoods1.VisibleIndex = 30;
            // 
            // colFeeTypeIdOfGoods
            // 
            this.colFeeTypeIdOfGoods.Caption = "FeeTypeIdOfGoods";
            this.colFeeTypeIdOfGoods.FieldName = "FeeTypeIdOfGoods";
            this.colFeeTypeIdOfGoods.Name = "colFeeTypeIdOfGoods";
            this.colFeeTypeIdOfGoods.Visible = true;
            this.colFeeTypeIdOfGoods.VisibleIndex = 31;
            // 
            // colInvoiceTypeOfGoods
            // 
            this.colInvoiceTypeOfGoods.Caption = "InvoiceTypeOfGoods";
            this.colInvoiceTypeOfGoods.FieldName = "InvoiceTypeOfGoods";
            this.colInvoiceTypeOfGoods.Name = "colInvoiceTypeOfGoods";
            this.colInvoiceTypeOfGoods.Visible = true;
            this.colInvoiceTypeOfGoods.VisibleIndex = 32;
            // 
            // colIconOfGoods
            // 
            this.colIconOfGoods.Caption = "IconOfGoods";
            this.colIconOfGoods.FieldName = "IconOfGoods";
            this.colIconOfGoods.Name = "colIconOfGoods";
            this.colIconOfGoods.Visible = true;
            this.colIconOfGoods.VisibleIndex = 33;
            // 
            // colUnitOfGoods
            // 
            this.colUnitOfGoods.Caption = "UnitOfGoods";
            this.colUnitOfGoods.FieldName = "UnitOfGoods";
            this.colUnitOfGoods.Name = "colUnitOfGoods";
            this.colUnitOfGoods.Visible = true;
            this.colUnitOfGoods.VisibleIndex = 34;
            // 
            // colSpecOfGoods
            // 
            this.colSpecOfGoods.Caption = "SpecOfGoods";
            this.colSpecOfGoods.FieldName = "SpecOfGoods";
            this.colSpecOfGoods.Name = "colSpecOfGoods";
            this.colSpecOfGoods.Visible = true;
            this.colSpecOfGoods.VisibleIndex = 35;
            // 
            // colHangPriceOfGoods
            // 
            this.colHangPriceOfGoods.Caption = "HangPriceOfGoods";
            this.colHangPriceOfGoods.FieldName = "HangPriceOfGoods";
            this.colHangPriceOfGoods.Name = "colHangPriceOfGoods";
            this.colHangPriceOfGoods.Visible = true;
            this.colHangPriceOfGoods.VisibleIndex = 36;
            // 
            // colColorGroupIdOfGoods
            // 
            this.colColorGroupIdOfGoods.Caption = "ColorGroupIdOfGoods";
            this.colColorGroupIdOfGoods.FieldName = "ColorGroupIdOfGoods";
            this.colColorGroupIdOfGoods.Name = "colColorGroupIdOfGoods";
            this.colColorGroupIdOfGoods.Visible = true;
            this.colColorGroupIdOfGoods.VisibleIndex = 37;
            // 
            // colSizeValueGroupIdOfGoods
            // 
            this.colSizeValueGroupIdOfGoods.Caption = "SizeValueGroupIdOfGoods";
            this.colSizeValueGroupIdOfGoods.FieldName = "SizeValueGroupIdOfGoods";
            this.colSizeValueGroupIdOfGoods.Name = "colSizeValueGroupIdOfGoods";
            this.colSizeValueGroupIdOfGoods.Visible = true;
            this.colSizeValueGroupIdOfGoods.VisibleIndex = 38;
            // 
            // colBillNoOfMaster
            // 
            this.colBillNoOfMaster.Caption = "BillNoOfMaster";
            this.colBillNoOfMaster.FieldName = "BillNoOfMaster";
            this.colBillNoOfMaster.Name = "colBillNoOfMaster";
            this.colBillNoOfMaster.Visible = true;
            this.colBillNoOfMaster.VisibleIndex = 39;
            // 
            // colBillDateOfMaster
            // 
            this.colBillDateOfMaster.Caption = "BillDateOfMaster";
            this.colBillDateOfMaster.FieldName = "BillDateOfMaster";
            this.colBillDateOfMaster.Name = "colBillDateOfMaster";
            this.colBillDateOfMaster.Visible = true;
            this.colBillDateOfMaster.VisibleIndex = 40;
            // 
            // colWarehouseIdOfMaster
            // 
            this.colWarehouseIdOfMaster.Caption = "WarehouseIdOfMaster";
            this.colWarehouseIdOfMaster.FieldName = "WarehouseIdOfMaster";
            this.colWarehouseIdOfMaster.Name = "colWarehouseIdOfMaster";
            this.colWarehouseIdOfMaster.Visible = true;
            this.colWarehouseIdOfMaster.VisibleIndex = 41;
            // 
            // colIoTypeFlagOfMaster
            // 
            this.colIoTypeFlagOfMaster.Caption = "IoTypeFlagOfMaster";
            this.colIoTypeFlagOfMaster.FieldName = "IoTypeFlagOfMaster";
            this.colIoTypeFlagOfMaster.Name = "colIoTypeFlagOfMaster";
            this.colIoTypeFlagOfMaster.Visible = true;
            this.colIoTypeFlagOfMaster.VisibleIndex = 42;
            // 
            // colIoModeOfMaster
            // 
            this.colIoModeOfMaster.Caption = "IoModeOfMaster";
            this.colIoModeOfMaster.FieldName = "IoModeOfMaster";
            this.colIoModeOfMaster.Name = "colIoModeOfMaster";
            this.colIoModeOfMaster.Visible = true;
            this.colIoModeOfMaster.VisibleIndex = 43;
            // 
            // colBillStateFlagOfMaster
            // 
            this.colBillStateFlagOfMaster.Caption = "BillStateFlagOfMaster";
            this.colBillStateFlagOfMaster.FieldName = "BillStateFlagOfMaster";
            this.colBillStateFlagOfMaster.Name = "colBillStateFlagOfMaster";
            this.colBillStateFlagOfMaster.Visible = true;
            this.colBillStateFlagOfMaster.VisibleIndex = 44;
            // 
            // colRelationIdOfMaster
            // 
            this.colRelationIdOfMaster.Caption = "RelationIdOfMaster";
            this.colRelationIdOfMaster.FieldName = "RelationIdOfMaster";
            this.colRelationIdOfMaster.Name = "colRelationIdOfMaster";
            this.colRelationIdOfMaster.Visible = true;
            this.colRelationIdOfMaster.VisibleIndex = 45;
            // 
            // colQtyOfO
            // 
            this.colQtyOfO.Caption = "QtyOfO";
            this.colQtyOfO.FieldName = "QtyOfO";
            this.colQtyOfO.Name = "colQtyOfO";
            this.colQtyOfO.Visible = true;
            this.colQtyOfO.VisibleIndex = 46;
            // 
            // colRecQtyOfO
            // 
            this.colRecQtyOfO.Caption = "RecQtyOfO";
            this.colRecQtyOfO.FieldName = "RecQtyOfO";
            this.colRecQtyOfO.Name = "colRecQtyOfO";
            this.colRecQtyOfO.Visible = true;
            this.colRecQtyOfO.VisibleIndex = 47;
            // 
            // colReturnQtyOfO
            // 
            this.colReturnQtyOfO.Caption = "ReturnQtyOfO";
            this.colReturnQtyOfO.FieldName = "ReturnQtyOfO";
            this.colReturnQtyOfO.Name = "colReturnQtyOfO";
            this.colReturnQtyOfO.Visible = true;
            this.colReturnQtyOfO.VisibleIndex = 48;
            // 
            // colQtyOfS
            // 
            this.colQtyOfS.Caption = "QtyOfS";
            this.colQtyOfS.FieldName = "QtyOfS";
            this.colQtyOfS.Name = "colQtyOfS";
            this.colQtyOfS.Visible = true;
            this.colQtyOfS.VisibleIndex = 49;
            // 
            // colDelivQtyOfS
            // 
            this.colDelivQtyOfS.Caption = "DelivQtyOfS";
            this.colDelivQtyOfS.FieldName = "DelivQtyOfS";
            this.colDelivQtyOfS.Name = "colDelivQtyOfS";
            this.colDelivQtyOfS.Visible = true;
            this.colDelivQtyOfS.VisibleIndex = 50;
            // 
            // colReturnQtyOfS
            // 
            this.colReturnQtyOfS.Caption = "ReturnQtyOfS";
            this.colReturnQtyOfS.FieldName = "ReturnQtyOfS";
            this.colReturnQtyOfS.Name = "colReturnQtyOfS";
            this.colReturnQtyOfS.Visible = true;
            this.colReturnQtyOfS.VisibleIndex = 51;
            // 
            // colUnRetrunQtyOfStoIo
            // 
            this.colUnRetrunQtyOfStoIo.Caption = "UnRetrunQtyOfStoIo";
            this.colUnRetrunQtyOfStoIo.FieldName = "UnRetrunQtyOfStoIo";
            this.colUnRetrunQtyOfStoIo.Name = "colUnRetrunQtyOfStoIo";
            this.colUnRetrunQtyOfStoIo.OptionsColumn.ReadOnly = true;
            this.colUnRetrunQtyOfStoIo.Visible = true;
            this.colUnRetrunQtyOfStoIo.VisibleIndex = 52;
            // 
            // colAmountDisplay
            // 
            this.colAmountDisplay.Caption = "AmountDisplay";
            this.colAmountDisplay.FieldName = "AmountDisplay";
            this.colAmountDisplay.Name = "colAmountDisplay";
            this.colAmountDisplay.Visible = true;
            this.colAmountDisplay.VisibleIndex = 53;
            // 
            // colSaleReturnQty
            // 
            this.colSaleReturnQty.Caption = "SaleReturnQty";
            this.colSaleReturnQty.FieldName = "SaleReturnQty";
            this.colSaleReturnQty.Name = "colSaleReturnQty";
            this.colSaleReturnQty.Visible = true;
            this.colSaleReturnQty.VisibleIndex = 54;
            // 
            // colReturnAbleQty
            // 
            this.colReturnAbleQty.Caption = "ReturnAbleQty";
            this.colReturnAbleQty.FieldName = "ReturnAbleQty";
            this.colReturnAbleQty.Name = "colReturnAbleQty";
            this.colReturnAbleQty.Visible = true;
            this.colReturnAbleQty.VisibleIndex = 55;
            // 
            // colStockQty
            // 
            this.colStockQty.Caption = "StockQty";
            this.colStockQty.FieldName = "StockQty";
            this.colStockQty.Name = "colStockQty";
            this.colStockQty.Visible = true;
            this.colStockQty.VisibleIndex = 56;
            // 
            // colLeftQty
            // 
            this.colLeftQty.Caption = "LeftQty";
            this.colLeftQty.FieldName = "LeftQty";
            this.colLeftQty.Name = "colLeftQty";
            this.colLeftQty.Visible = true;
            this.colLeftQty.VisibleIndex = 57;
            // 
            // colReturnQtyOfI
            // 
            this.colReturnQtyOfI.Caption = "ReturnQtyOfI";
            this.colReturnQtyOfI.FieldName = "ReturnQtyOfI";
            this.colReturnQtyOfI.Name = "colReturnQtyOfI";
            this.colReturnQtyOfI.Visible = true;
            this.colReturnQtyOfI.VisibleIndex = 58;
            // 
            // colQtyOfI1
            // 
            this.colQtyOfI1.Caption = "QtyOfI";
            this.colQtyOfI1.FieldName = "QtyOfI";
            this.colQtyOfI1.Name = "colQtyOfI1";
            this.colQtyOfI1.Visible = true;
            this.colQtyOfI1.VisibleIndex = 59;
            // 
            // colRecAbleQty
            // 
            this.colRecAbleQty.Caption = "RecAbleQty";
            this.colRecAbleQty.FieldName = "RecAbleQty";
            this.colRecAbleQty.Name = "colRecAbleQty";
            this.colRecAbleQty.Visible = true;
            this.colRecAbleQty.VisibleIndex = 60;
            // 
            // colHangPriceAmt
            // 
            this.colHangPriceAmt.Caption = "HangPriceAmt";
            this.colHangPriceAmt.FieldName = "HangPriceAmt";
            this.colHangPriceAmt.Name = "colHangPriceAmt";
            this.colHangPriceAmt.OptionsColumn.ReadOnly = true;
            this.colHangPriceAmt.Visible = true;
            this.colHangPriceAmt.VisibleIndex = 61;
            // 
            // colSaleAmt
            // 
            this.colSaleAmt.Caption = "SaleAmt";
            this.colSaleAmt.FieldName = "SaleAmt";
            this.colSaleAmt.Name = "colSaleAmt";
            this.colSaleAmt.OptionsColumn.ReadOnly = true;
            this.colSaleAmt.Visible = true;
            this.colSaleAmt.VisibleIndex = 62;
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.gridControl3);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(893, 273);
            this.xtraTabPage3.Text = "retail_gs_detail";
            // 
            // gridControl3
            // 
            this.gridControl3.DataSource = this.bindingRetailGsDetail;
            this.gridControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl3.Location = new System.Drawing.Point(0, 0);
            this.gridControl3.MainView = this.gridView3;
            this.gridControl3.Name = "gridControl3";
            this.gridControl3.Size = new System.Drawing.Size(893, 273);
            this.gridControl3.TabIndex = 0;
            this.gridControl3.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView3});
            // 
            // bindingRetailGsDetail
            // 
            this.bindingRetailGsDetail.DataSource = typeof(GARTEDOR.MOD.RetailGsDetailList);
            // 
            // gridView3
            // 
            this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIsModified1,
            this.colDetailId1,
            this.colBillId1,
            this.colGoodsId1,
            this.colColor2,
            this.colSizeValue2,
            this.colSalePrice2,
            this.colOriginalSalePrice2,
            this.colAmount2,
            this.colQty2,
            this.colTaxRate1,
            this.colDiscount2,
            this.colIsPresent1,
            this.colVipNo1,
            this.colIsReturn1,
            this.colReturnQty1,
            this.colProperty12,
            this.colProperty22,
            this.colProperty32,
            this.colGoodsNoOfG1,
            this.colGoodsNameOfG1});
            this.gridView3.GridControl = this.gridControl3;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsView.ColumnAutoWidth = false;
            // 
            // colIsModified1
            // 
            this.colIsModified1.Caption = "IsModified";
            this.colIsModified1.FieldName = "IsModified";
            this.colIsModified1.Name = "colIsModified1";
            this.colIsModified1.Visible = true;
            this.colIsModified1.VisibleIndex = 0;
            // 
            // colDetailId1
            // 
            this.colDetailId1.Caption = "DetailId";
            this.colDetailId1.FieldName = "DetailId";
            this.colDetailId1.Name = "colDetailId1";
            this.colDetailId1.Visible = true;
            this.colDetailId1.VisibleIndex = 1;
            // 
            // colBillId1
            // 
            this.colBillId1.Caption = "BillId";
            this.colBillId1.FieldName = "BillId";
            this.colBillId1.Name = "colBillId1";
            this.colBillId1.Visible = true;
            this.colBillId1.VisibleIndex = 2;
            // 
            // colGoodsId1
            // 
            this.colGoodsId1.Caption = "GoodsId";
            this.colGoodsId1.FieldName = "GoodsId";
            this.colGoodsId1.Name = "colGoodsId1";
            this.colGoodsId1.Visible = true;
            this.colGoodsId1.VisibleIndex = 3;
            // 
            // colColor2
            // 
            this.colColor2.Caption = "Color";
            this.colColor2.FieldName = "Color";
            this.colColor2.Name = "colColor2";
            this.colColor2.Visible = true;
            this.colColor2.VisibleIndex = 4;
            // 
            // colSizeValue2
            // 
            this.colSizeValue2.Caption = "SizeValue";
            this.colSizeValue2.FieldName = "SizeValue";
            this.colSizeValue2.Name = "colSizeValue2";
            this.colSizeValue2.Visible = true;
            this.colSizeValue2.VisibleIndex = 5;
            // 
            // colSalePrice2
            // 
            this.colSalePrice2.Caption = "SalePrice";
            this.colSalePrice2.FieldName = "SalePrice";
            this.colSalePrice2.Name = "colSalePrice2";
            this.colSalePrice2.Visible = true;
            this.colSalePrice2.VisibleIndex = 6;
            // 
            // colOriginalSalePrice2
            // 
            this.colOriginalSalePrice2.Caption = "OriginalSalePrice";
            this.colOriginalSalePrice2.FieldName = "OriginalSalePrice";
            this.colOriginalSalePrice2.Name = "colOriginalSalePrice2";
            this.colOriginalSalePrice2.Visible = true;
            this.colOriginalSalePrice2.VisibleIndex = 7;
            // 
            // colAmount2
            // 
            this.colAmount2.Caption = "Amount";
            this.colAmount2.FieldName = "Amount";
            this.colAmount2.Name = "colAmount2";
            this.colAmount2.Visible = true;
            this.colAmount2.VisibleIndex = 8;
            // 
            // colQty2
            // 
            this.colQty2.Caption = "Qty";
            this.colQty2.FieldName = "Qty";
            this.colQty2.Name = "colQty2";
            this.colQty2.Visible = true;
            this.colQty2.VisibleIndex = 9;
            // 
            // colTaxRate1
            // 
            this.colTaxRate1.Caption = "TaxRate";
            this.colTaxRate1.FieldName = "TaxRate";
            this.colTaxRate1.Name = "colTaxRate1";
            this.colTaxRate1.Visible = true;
            this.colTaxRate1.VisibleIndex = 10;
            // 
            // colDiscount2
            // 
            this.colDiscount2.Caption = "Discount";
            this.colDiscount2.FieldName = "Discount";
            this.colDiscount2.Name = "colDiscount2";
            this.colDiscount2.Visible = true;
            this.colDiscount2.VisibleIndex = 11;
            // 
            // colIsPresent1
            // 
            this.colIsPresent1.Caption = "IsPresent";
            this.colIsPresent1.FieldName = "IsPresent";
            this.colIsPresent1.Name = "colIsPresent1";
            this.colIsPresent1.Visible = true;
            this.colIsPresent1.VisibleIndex = 12;
            // 
            // colVipNo1
            // 
            this.colVipNo1.Caption = "VipNo";
            this.colVipNo1.FieldName = "VipNo";
            this.colVipNo1.Name = "colVipNo1";
            this.colVipNo1.Visible = true;
            this.colVipNo1.VisibleIndex = 13;
            // 
            // colIsReturn1
            // 
            this.colIsReturn1.Caption = "IsReturn";
            this.colIsReturn1.FieldName = "IsReturn";
            this.colIsReturn1.Name = "colIsReturn1";
            this.colIsReturn1.Visible = true;
            this.colIsReturn1.VisibleIndex = 14;
            // 
            // colReturnQty1
            // 
            this.colReturnQty1.Caption = "ReturnQty";
            this.colReturnQty1.FieldName = "ReturnQty";
            this.colReturnQty1.Name = "colReturnQty1";
            this.colReturnQty1.Visible = true;
            this.colReturnQty1.VisibleIndex = 15;
            // 
            // colProperty12
            // 
            this.colProperty12.Caption = "Property1";
            this.colProperty12.FieldName = "Property1";
            this.colProperty12.Name = "colProperty12";
            this.colProperty12.Visible = true;
            this.colProperty12.VisibleIndex = 16;
            // 
            // colProperty22
            // 
            this.colProperty22.Caption = "Property2";
            this.colProperty22.FieldName = "Property2";
            this.colProperty22.Name = "colProperty22";
            this.colProperty22.Visible = true;
            this.colProperty22.VisibleIndex = 17;
            // 
            // colProperty32
            // 
            this.colProperty32.Caption = "Property3";
            this.colProperty32.FieldName = "Property3";
            this.colProperty32.Name = "colProperty32";
            this.colProperty32.Visible = true;
            this.colProperty32.VisibleIndex = 18;
            // 
            // colGoodsNoOfG1
            // 
            this.colGoodsNoOfG1.Caption = "GoodsNoOfG";
            this.colGoodsNoOfG1.FieldName = "GoodsNoOfG";
            this.colGoodsNoOfG1.Name = "colGoodsNoOfG1";
            this.colGoodsNoOfG1.Visible = true;
            this.colGoodsNoOfG1.VisibleIndex = 19;
            // 
            // colGoodsNameOfG1
            // 
            this.colGoodsNameOfG1.Caption = "GoodsNameOfG";
            this.colGoodsNameOfG1.FieldName = "GoodsNameOfG";
            this.colGoodsNameOfG1.Name = "colGoodsNameOfG1";
            this.colGoodsNameOfG1.Visible = true;
            this.colGoodsNameOfG1.VisibleIndex = 20;
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Controls.Add(this.gridControl4);
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Size = new System.Drawing.Size(893, 273);
            this.xtraTabPage4.Text = "retail_cash_detail";
            // 
            // gridControl4
            // 
            this.gridControl4.DataSource = this.bindingRetailCashDetail;
            this.gridControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl4.Location = new System.Drawing.Point(0, 0);
            this.gridControl4.MainView = this.gridView4;
            this.gridControl4.Name = "gridControl4";
            this.gridControl4.Size = new System.Drawing.Size(893, 273);
            this.gridControl4.TabIndex = 0;
            this.gridControl4.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView4});
            // 
            // bindingRetailCashDetail
            // 
            this.bindingRetailCashDetail.DataSource = typeof(GARTEDOR.MOD.RetailCashDetailList);
            // 
            // gridView4
            // 
            this.gridView4.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIsModified2,
            this.colSrcBillId,
            this.colCashTime,
            this.colCashTimeText,
            this.colCashTypeFlag,
            this.colCashBy,
            this.colDetailId2,
            this.colRefBillId,
            this.colPayTypeId,
            this.colReceivableAmount,
            this.colFactAmount,
            this.colReceivedAmount,
            this.colDibsAmount,
            this.colCardNo,
            this.colRemark,
            this.colVersion,
            this.colVipId,
            this.colUseIntegral,
            this.colMatchedAmountOfI,
            this.colBillNoOfI,
            this.colIoModeOfI,
            this.colQtyOfI,
            this.colAmountOfI,
            this.colBillDateOfI,
            this.colBillDateOfIText,
            this.colWarehouseNoOfW,
            this.colWarehouseNameOfW,
            this.colEmpNoOfE,
            this.colEmpNameOfE,
            this.colStateNameOfB,
            this.colCustomerNoOfC,
            this.colCustomerNameOfC,
            this.colCashedAmount,
            this.colLeftAmount,
            this.colCashStateName,
            this.colRetailCashStateName,
            this.colUnMatchAmount});
            this.gridView4.GridControl = this.gridControl4;
            this.gridView4.Name = "gridView4";
            this.gridView4.OptionsView.ColumnAutoWidth = false;
            // 
            // colIsModified2
            // 
            this.colIsModified2.Caption = "IsModified";
            this.colIsModified2.FieldName = "IsModified";
            this.colIsModified2.Name = "colIsModified2";
            this.colIsModified2.Visible = true;
            this.colIsModified2.VisibleIndex = 0;
            // 
            // colSrcBillId
            // 
            this.colSrcBillId.Caption = "SrcBillId";
            this.colSrcBillId.FieldName = "SrcBillId";
            this.colSrcBillId.Name = "colSrcBillId";
            this.colSrcBillId.Visible = true;
            this.colSrcBillId.VisibleIndex = 1;
            // 
            // colCashTime
            // 
            this.colCashTime.Caption = "CashTime";
            this.colCashTime.FieldName = "CashTime";
            this.colCashTime.Name = "colCashTime";
            this.colCashTime.Visible = true;
            this.colCashTime.VisibleIndex = 2;
            // 
            // colCashTimeText
            // 
            this.colCashTimeText.Caption = "CashTimeText";
            this.colCashTimeText.FieldName = "CashTimeText";
            this.colCashTimeText.Name = "colCashTimeText";
            this.colCashTimeText.OptionsColumn.ReadOnly = true;
            this.colCashTimeText.Visible = true;
            this.colCashTimeText.VisibleIndex = 3;
            // 
            // colCashTypeFlag
            // 
            this.colCashTypeFlag.Caption = "CashTypeFlag";
            this.colCashTypeFlag.FieldName = "CashTypeFlag";
            this.colCashTypeFlag.Name = "colCashTypeFlag";
            this.colCashTypeFlag.Visible = true;
            this.colCashTypeFlag.VisibleIndex = 4;
            // 
            // colCashBy
            // 
            this.colCashBy.Caption = "CashBy";
            this.colCashBy.FieldName = "CashBy";
            this.colCashBy.Name = "colCashBy";
            this.colCashBy.Visible = true;
            this.colCashBy.VisibleIndex = 5;
            // 
            // colDetailId2
            // 
            this.colDetailId2.Caption = "DetailId";
            this.colDetailId2.FieldName = "DetailId";
            this.colDetailId2.Name = "colDetailId2";
            this.colDetailId2.Visible = true;
            this.colDetailId2.VisibleIndex = 6;
            // 
            // colRefBillId
            // 
            this.colRefBillId.Caption = "RefBillId";
            this.colRefBillId.FieldName = "RefBillId";
            this.colRefBillId.Name = "colRefBillId";
            this.colRefBillId.Visible = true;
            this.colRefBillId.VisibleIndex = 7;
            // 
            // colPayTypeId
            // 
            this.colPayTypeId.Caption = "PayTypeId";
            this.colPayTypeId.FieldName = "PayTypeId";
            this.colPayTypeId.Name = "colPayTypeId";
            this.colPayTypeId.Visible = true;
            this.colPayTypeId.VisibleIndex = 8;
            // 
            // colReceivableAmount
            // 
            this.colReceivableAmount.Caption = "ReceivableAmount";
            this.colReceivableAmount.FieldName = "ReceivableAmount";
            this.colReceivableAmount.Name = "colReceivableAmount";
            this.colReceivableAmount.Visible = true;
            this.colReceivableAmount.VisibleIndex = 9;
            // 
            // colFactAmount
            // 
            this.colFactAmount.Caption = "FactAmount";
            this.colFactAmount.FieldName = "FactAmount";
            this.colFactAmount.Name = "colFactAmount";
            this.colFactAmount.Visible = true;
            this.colFactAmount.VisibleIndex = 10;
            // 
            // colReceivedAmount
            // 
            this.colReceivedAmount.Caption = "ReceivedAmount";
            this.colReceivedAmount.FieldName = "ReceivedAmount";
            this.colReceivedAmount.Name = "colReceivedAmount";
            this.colReceivedAmount.Visible = true;
            this.colReceivedAmount.VisibleIndex = 11;
            // 
            // colDibsAmount
            // 
            this.colDibsAmount.Caption = "DibsAmount";
            this.colDibsAmount.FieldName = "DibsAmount";
            this.colDibsAmount.Name = "colDibsAmount";
            this.colDibsAmount.Visible = true;
            this.colDibsAmount.VisibleIndex = 12;
            // 
            // colCardNo
            // 
            this.colCardNo.Caption = "CardNo";
            this.colCardNo.FieldName = "CardNo";
            this.colCardNo.Name = "colCardNo";
            this.colCardNo.Visible = true;
            this.colCardNo.VisibleIndex = 13;
            // 
            // colRemark
            // 
            this.colRemark.Caption = "Remark";
            this.colRemark.FieldName = "Remark";
            this.colRemark.Name = "colRemark";
            this.colRemark.Visible = true;
            this.colRemark.VisibleIndex = 14;
            // 
            // colVersion
            // 
            this.colVersion.Caption = "Version";
            this.colVersion.FieldName = "Version";
            this.colVersion.Name = "colVersion";
            this.colVersion.Visible = true;
            this.colVersion.VisibleIndex = 15;
            // 
            // colVipId
            // 
            this.colVipId.Caption = "VipId";
            this.colVipId.FieldName = "VipId";
            this.colVipId.Name = "colVipId";
            this.colVipId.Visible = true;
            this.colVipId.VisibleIndex = 16;
            // 
            // colUseIntegral
            // 
            this.colUseIntegral.Caption = "UseIntegral";
            this.colUseIntegral.FieldName = "UseIntegral";
            this.colUseIntegral.Name = "colUseIntegral";
            this.colUseIntegral.Visible = true;
            this.colUseIntegral.VisibleIndex = 17;
            // 
            // colMatchedAmountOfI
            // 
            this.colMatchedAmountOfI.Caption = "MatchedAmountOfI";
            this.colMatchedAmountOfI.FieldName = "MatchedAmountOfI";
            this.colMatchedAmountOfI.Name = "colMatchedAmountOfI";
            this.colMatchedAmountOfI.Visible = true;
            this.colMatchedAmountOfI.VisibleIndex = 18;
            // 
            // colBillNoOfI
            // 
            this.colBillNoOfI.Caption = "BillNoOfI";
            this.colBillNoOfI.FieldName = "BillNoOfI";
            this.colBillNoOfI.Name = "colBillNoOfI";
            this.colBillNoOfI.Visible = true;
            this.colBillNoOfI.VisibleIndex = 19;
            // 
            // colIoModeOfI
            // 
            this.colIoModeOfI.Caption = "IoModeOfI";
            this.colIoModeOfI.FieldName = "IoModeOfI";
            this.colIoModeOfI.Name = "colIoModeOfI";
            this.colIoModeOfI.Visible = true;
            this.colIoModeOfI.VisibleIndex = 20;
            // 
            // colQtyOfI
            // 
            this.colQtyOfI.Caption = "QtyOfI";
            this.colQtyOfI.FieldName = "QtyOfI";
            this.colQtyOfI.Name = "colQtyOfI";
            this.colQtyOfI.Visible = true;
            this.colQtyOfI.VisibleIndex = 21;
            // 
            // colAmountOfI
            // 
            this.colAmountOfI.Caption = "AmountOfI";
            this.colAmountOfI.FieldName = "AmountOfI";
            this.colAmountOfI.Name = "colAmountOfI";
            this.colAmountOfI.Visible = true;
            this.colAmountOfI.VisibleIndex = 22;
            // 
            // colBillDateOfI
            // 
            this.colBillDateOfI.Caption = "BillDateOfI";
            this.colBillDateOfI.FieldName = "BillDateOfI";
            this.colBillDateOfI.Name = "colBillDateOfI";
            this.colBillDateOfI.Visible = true;
            this.colBillDateOfI.VisibleIndex = 23;
            // 
            // colBillDateOfIText
            // 
            this.colBillDateOfIText.Caption = "BillDateOfIText";
            this.colBillDateOfIText.FieldName = "BillDateOfIText";
            this.colBillDateOfIText.Name = "colBillDateOfIText";
            this.colBillDateOfIText.OptionsColumn.ReadOnly = true;
            this.colBillDateOfIText.Visible = true;
            this.colBillDateOfIText.VisibleIndex = 24;
            // 
            // colWarehouseNoOfW
            // 
            this.colWarehouseNoOfW.Caption = "WarehouseNoOfW";
            this.colWarehouseNoOfW.FieldName = "WarehouseNoOfW";
            this.colWarehouseNoOfW.Name = "colWarehouseNoOfW";
            this.colWarehouseNoOfW.Visible = true;
            this.colWarehouseNoOfW.VisibleIndex = 25;
            // 
            // colWarehouseNameOfW
            // 
            this.colWarehouseNameOfW.Caption = "WarehouseNameOfW";
            this.colWarehouseNameOfW.FieldName = "WarehouseNameOfW";
            this.colWarehouseNameOfW.Name = "colWarehouseNameOfW";
            this.colWarehouseNameOfW.Visible = true;
            this.colWarehouseNameOfW.VisibleIndex = 26;
            // 
            // colEmpNoOfE
            // 
            this.colEmpNoOfE.Caption = "EmpNoOfE";
            this.colEmpNoOfE.FieldName = "EmpNoOfE";
            this.colEmpNoOfE.Name = "colEmpNoOfE";
            this.colEmpNoOfE.Visible = true;
            this.colEmpNoOfE.VisibleIndex = 27;
            // 
            // colEmpNameOfE
            // 
            this.colEmpNameOfE.Caption = "EmpNameOfE";
            this.colEmpNameOfE.FieldName = "EmpNameOfE";
            this.colEmpNameOfE.Name = "colEmpNameOfE";
            this.colEmpNameOfE.Visible = true;
            this.colEmpNameOfE.VisibleIndex = 28;
            // 
            // colStateNameOfB
            // 
            this.colStateNameOfB.Caption = "StateNameOfB";
            this.colStateNameOfB.FieldName = "StateNameOfB";
            this.colStateNameOfB.Name = "colStateNameOfB";
            this.colStateNameOfB.Visible = true;
            this.colStateNameOfB.VisibleIndex = 29;
            // 
            // colCustomerNoOfC
            // 
            this.colCustomerNoOfC.Caption = "CustomerNoOfC";
            this.colCustomerNoOfC.FieldName = "CustomerNoOfC";
            this.colCustomerNoOfC.Name = "colCustomerNoOfC";
            this.colCustomerNoOfC.Visible = true;
            this.colCustomerNoOfC.VisibleIndex = 30;
            // 
            // colCustomerNameOfC
            // 
            this.colCustomerNameOfC.Caption = "CustomerNameOfC";
            this.colCustomerNameOfC.FieldName = "CustomerNameOfC";
            this.colCustomerNameOfC.Name = "colCustomerNameOfC";
            this.colCustomerNameOfC.Visible = true;
            this.colCustomerNameOfC.VisibleIndex = 31;
            // 
            // colCashedAmount
            // 
            this.colCashedAmount.Caption = "CashedAmount";
            this.colCashedAmount.FieldName = "CashedAmount";
            this.colCashedAmount.Name = "colCashedAmount";
            this.colCashedAmount.Visible = true;
            this.colCashedAmount.VisibleIndex = 32;
            // 
            // colLeftAmount
            // 
            this.colLeftAmount.Caption = "LeftAmount";
            this.colLeftAmount.FieldName = "LeftAmount";
            this.colLeftAmount.Name = "colLeftAmount";
            this.colLeftAmount.Visible = true;
            this.colLeftAmount.VisibleIndex = 33;
            // 
            // colCashStateName
            // 
            this.colCashStateName.Caption = "CashStateName";
            this.colCashStateName.FieldName = "CashStateName";
            this.colCashStateName.Name = "colCashStateName";
            this.colCashStateName.OptionsColumn.ReadOnly = true;
            this.colCashStateName.Visible = true;
            this.colCashStateName.VisibleIndex = 34;
            // 
            // colRetailCashStateName
            // 
            this.colRetailCashStateName.Caption = "RetailCashStateName";
            this.colRetailCashStateName.FieldName = "RetailCashStateName";
            this.colRetailCashStateName.Name = "colRetailCashStateName";
            this.colRetailCashStateName.OptionsColumn.ReadOnly = true;
            this.colRetailCashStateName.Visible = true;
            this.colRetailCashStateName.VisibleIndex = 35;
            // 
            // colUnMatchAmount
            // 
            this.colUnMatchAmount.Caption = "UnMatchAmount";
            this.colUnMatchAmount.FieldName = "UnMatchAmount";
            this.colUnMatchAmount.Name = "colUnMatchAmount";
            this.colUnMatchAmount.OptionsColumn.ReadOnly = true;
            this.colUnMatchAmount.Visible = true;
            this.colUnMatchAmount.VisibleIndex = 36;
            // 
            // SaleBillViewMoreForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(899, 579);
            this.Name = "SaleBillViewMoreForm";
            this.Text = "零售单";
            ((System.ComponentModel.ISupportInitialize)(this.pnlHeader)).EndInit();
            this.pnlHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBody)).EndInit();
            this.pnlBody.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MasterSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DetailSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFooter)).EndInit();
            this.pnlFooter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).EndInit();
            this.lblTitle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.beEmpName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beWareHouseName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEx1.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEx1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbtnGoodsNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditEx1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWarehouseName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sealEx1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingStoIoDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.xtraTabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingRetailGsDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            this.xtraTabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingRetailCashDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private GARTEDOR.UtilityControls.ButtonEditEx beEmpName;
        private GARTEDOR.UtilityControls.ButtonEditEx beWareHouseName;
        private GARTEDOR.UtilityControls.LabelEx labelEx14;
        private GARTEDOR.UtilityControls.TextEditEx txtBillNo;
        private GARTEDOR.UtilityControls.LabelEx labelEx8;
        private GARTEDOR.UtilityControls.LabelEx labelEx3;
        private GARTEDOR.UtilityControls.LabelEx labelEx2;
        private GARTEDOR.UtilityControls.LabelEx labelEx1;
        private GARTEDOR.UtilityControls.DateEditEx dateEditEx1;
        private GARTEDOR.UtilityControls.TextEditEx textEditEx6;
        private GARTEDOR.UtilityControls.LabelEx labelEx6;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsNameOfGoods;
        private DevExpress.XtraGrid.Columns.GridColumn colQty;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsNoOfGoods;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rbtnGoodsNo;
        private GARTEDOR.UtilityControls.LabelEx labelEx5;
        private GARTEDOR.UtilityControls.TextEditEx textEditEx2;
        private GARTEDOR.UtilityControls.MemoEditEx memoEditEx1;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private GARTEDOR.UtilityControls.LabelEx labelEx11;
        private GARTEDOR.UtilityControls.TextEditEx textEditEx1;
        private DevExpress.XtraGrid.Columns.GridColumn colSalePrice;
        private GARTEDOR.UtilityControls.TextEditEx txtWarehouseName;
        private DevExpress.XtraGrid.Columns.GridColumn colColor;
        private DevExpress.XtraGrid.Columns.GridColumn colSizeValue;
        private DevExpress.XtraGrid.Columns.GridColumn colDiscount;
        private DevExpress.XtraGrid.Columns.GridColumn colOriginalSalePrice;
        private GARTEDOR.UtilityControls.SealEx sealEx1;
        private DevExpress.XtraGrid.Columns.GridColumn colProperty1;
        private DevExpress.XtraGrid.Columns.GridColumn colProperty2;
        private DevExpress.XtraGrid.Columns.GridColumn colProperty3;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private System.Windows.Forms.BindingSource bindingStoIoDetail;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraGrid.GridControl gridControl3;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraGrid.GridControl gridControl4;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private System.Windows.Forms.BindingSource bindingRetailGsDetail;
        private DevExpress.XtraGrid.Columns.GridColumn colIsModified1;
        private DevExpress.XtraGrid.Columns.GridColumn colDetailId1;
        private DevExpress.XtraGrid.Columns.GridColumn colBillId1;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsId1;
        private DevExpress.XtraGrid.Columns.GridColumn colColor2;
        private DevExpress.XtraGrid.Columns.GridColumn colSizeValue2;
        private DevExpress.XtraGrid.Columns.GridColumn colSalePrice2;
        private DevExpress.XtraGrid.Columns.GridColumn colOriginalSalePrice2;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount2;
        private DevExpress.XtraGrid.Columns.GridColumn colQty2;
        private DevExpress.XtraGrid.Columns.GridColumn colTaxRate1;
        private DevExpress.XtraGrid.Columns.GridColumn colDiscount2;
        private DevExpress.XtraGrid.Columns.GridColumn colIsPresent1;
        private DevExpress.XtraGrid.Columns.GridColumn colVipNo1;
        private DevExpress.XtraGrid.Columns.GridColumn colIsReturn1;
        private DevExpress.XtraGrid.Columns.GridColumn colReturnQty1;
        private DevExpress.XtraGrid.Columns.GridColumn colProperty12;
        private DevExpress.XtraGrid.Columns.GridColumn colProperty22;
        private DevExpress.XtraGrid.Columns.GridColumn colProperty32;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsNoOfG1;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsNameOfG1;
        private System.Windows.Forms.BindingSource bindingRetailCashDetail;
        private DevExpress.XtraGrid.Columns.GridColumn colIsModified2;
        private DevExpress.XtraGrid.Columns.GridColumn colSrcBillId;
        private DevExpress.XtraGrid.Columns.GridColumn colCashTime;
        private DevExpress.XtraGrid.Columns.GridColumn colCashTimeText;
        private DevExpress.XtraGrid.Columns.GridColumn colCashTypeFlag;
        private DevExpress.XtraGrid.Columns.GridColumn colCashBy;
        private DevExpress.XtraGrid.Columns.GridColumn colDetailId2;
        private DevExpress.XtraGrid.Columns.GridColumn colRefBillId;
        private DevExpress.XtraGrid.Columns.GridColumn colPayTypeId;
        private DevExpress.XtraGrid.Columns.GridColumn colReceivableAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colFactAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colReceivedAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colDibsAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colCardNo;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark;
        private DevExpress.XtraGrid.Columns.GridColumn colVersion;
        private DevExpress.XtraGrid.Columns.GridColumn colVipId;
        private DevExpress.XtraGrid.Columns.GridColumn colUseIntegral;
        private DevExpress.XtraGrid.Columns.GridColumn colMatchedAmountOfI;
        private DevExpress.XtraGrid.Columns.GridColumn colBillNoOfI;
        private DevExpress.XtraGrid.Columns.GridColumn colIoModeOfI;
        private DevExpress.XtraGrid.Columns.GridColumn colQtyOfI;
        private DevExpress.XtraGrid.Columns.GridColumn colAmountOfI;
        private DevExpress.XtraGrid.Columns.GridColumn colBillDateOfI;
        private DevExpress.XtraGrid.Columns.GridColumn colBillDateOfIText;
        private DevExpress.XtraGrid.Columns.GridColumn colWarehouseNoOfW;
        private DevExpress.XtraGrid.Columns.GridColumn colWarehouseNameOfW;
        private DevExpress.XtraGrid.Columns.GridColumn colEmpNoOfE;
        private DevExpress.XtraGrid.Columns.GridColumn colEmpNameOfE;
        private DevExpress.XtraGrid.Columns.GridColumn colStateNameOfB;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerNoOfC;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerNameOfC;
        private DevExpress.XtraGrid.Columns.GridColumn colCashedAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colLeftAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colCashStateName;
        private DevExpress.XtraGrid.Columns.GridColumn colRetailCashStateName;
        private DevExpress.XtraGrid.Columns.GridColumn colUnMatchAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colIsModified;
        private DevExpress.XtraGrid.Columns.GridColumn colTagPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colDetailId;
        private DevExpress.XtraGrid.Columns.GridColumn colRefDetailId;
        private DevExpress.XtraGrid.Columns.GridColumn colBillId;
        private DevExpress.XtraGrid.Columns.GridColumn colSeqId;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsId;
        private DevExpress.XtraGrid.Columns.GridColumn colQty1;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount1;
        private DevExpress.XtraGrid.Columns.GridColumn colTaxRate;
        private DevExpress.XtraGrid.Columns.GridColumn colTaxAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark1;
        private DevExpress.XtraGrid.Columns.GridColumn colSalePrice1;
        private DevExpress.XtraGrid.Columns.GridColumn colOriginalSalePrice1;
        private DevExpress.XtraGrid.Columns.GridColumn colDiscount1;
        private DevExpress.XtraGrid.Columns.GridColumn colColor1;
        private DevExpress.XtraGrid.Columns.GridColumn colSizeValue1;
        private DevExpress.XtraGrid.Columns.GridColumn colStockId;
        private DevExpress.XtraGrid.Columns.GridColumn colIsPresent;
        private DevExpress.XtraGrid.Columns.GridColumn colSaleIntegral;
        private DevExpress.XtraGrid.Columns.GridColumn colTransferIntegral;
        private DevExpress.XtraGrid.Columns.GridColumn colVipNo;
        private DevExpress.XtraGrid.Columns.GridColumn colReturnQty;
        private DevExpress.XtraGrid.Columns.GridColumn colReturnDetailId;
        private DevExpress.XtraGrid.Columns.GridColumn colVersion1;
        private DevExpress.XtraGrid.Columns.GridColumn colProperty11;
        private DevExpress.XtraGrid.Columns.GridColumn colProperty21;
        private DevExpress.XtraGrid.Columns.GridColumn colProperty31;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsNoOfGoods1;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsNameOfGoods1;
        private DevExpress.XtraGrid.Columns.GridColumn colFeeTypeIdOfGoods;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoiceTypeOfGoods;
        private DevExpress.XtraGrid.Columns.GridColumn colIconOfGoods;
        private DevExpress.XtraGrid.Columns.GridColumn colUnitOfGoods;
        private DevExpress.XtraGrid.Columns.GridColumn colSpecOfGoods;
        private DevExpress.XtraGrid.Columns.GridColumn colHangPriceOfGoods;
        private DevExpress.XtraGrid.Columns.GridColumn colColorGroupIdOfGoods;
        private DevExpress.XtraGrid.Columns.GridColumn colSizeValueGroupIdOfGoods;
        private DevExpress.XtraGrid.Columns.GridColumn colBillNoOfMaster;
        private DevExpress.XtraGrid.Columns.GridColumn colBillDateOfMaster;
        private DevExpress.XtraGrid.Columns.GridColumn colWarehouseIdOfMaster;
        private DevExpress.XtraGrid.Columns.GridColumn colIoTypeFlagOfMaster;
        private DevExpress.XtraGrid.Columns.GridColumn colIoModeOfMaster;
        private DevExpress.XtraGrid.Columns.GridColumn colBillStateFlagOfMaster;
        private DevExpress.XtraGrid.Columns.GridColumn colRelationIdOfMaster;
        private DevExpress.XtraGrid.Columns.GridColumn colQtyOfO;
        private DevExpress.XtraGrid.Columns.GridColumn colRecQtyOfO;
        private DevExpress.XtraGrid.Columns.GridColumn colReturnQtyOfO;
        private DevExpress.XtraGrid.Columns.GridColumn colQtyOfS;
        private DevExpress.XtraGrid.Columns.GridColumn colDelivQtyOfS;
        private DevExpress.XtraGrid.Columns.GridColumn colReturnQtyOfS;
        private DevExpress.XtraGrid.Columns.GridColumn colUnRetrunQtyOfStoIo;
        private DevExpress.XtraGrid.Columns.GridColumn colAmountDisplay;
        private DevExpress.XtraGrid.Columns.GridColumn colSaleReturnQty;
        private DevExpress.XtraGrid.Columns.GridColumn colReturnAbleQty;
        private DevExpress.XtraGrid.Columns.GridColumn colStockQty;
        private DevExpress.XtraGrid.Columns.GridColumn colLeftQty;
        private DevExpress.XtraGrid.Columns.GridColumn colReturnQtyOfI;
        private DevExpress.XtraGrid.Columns.GridColumn colQtyOfI1;
        private DevExpress.XtraGrid.Columns.GridColumn colRecAbleQty;
        private DevExpress.XtraGrid.Columns.GridColumn colHangPriceAmt;
        private DevExpress.XtraGrid.Columns.GridColumn colSaleAmt;
    }
}
