namespace GARTEDOR.StockUI
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Repository;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraReports.UI;
    using DevExpress.XtraTab;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using GARTEDOR.BaseDocumentUI;
    using GARTEDOR.BaseUI;
    using GARTEDOR.BaseUI.CommonRemark;
    using GARTEDOR.CommonData;
    using GARTEDOR.MOD;
    using GARTEDOR.SelectData;
    using GARTEDOR.SelectData.GoodsRefInfo;
    using GARTEDOR.UtilityControls;
    using GARTEDOR.UtilityTools;

    public partial class MoveOutEditForm : BillBaseForm, IUIFormat, IGoodsRefInfoUser, IStockRefInfoUser
    {
        private ButtonEditEx beEmpName;
        private ColumnView coljewelrylist;
        private Container components = null;
        private GridColumn gridHangAmount;
        private GridColumn gridHangPrice;
        private GridView gridViewSize;
        private DevExpress.XtraGrid.Columns.GridColumn gridViewSizeColumn;
        private GridStyleController gridStyleController1;
        private LabelEx labelEx1;
        private LabelEx labelEx11;
        private LabelEx labelEx14;
        private LabelEx labelEx15;
        private LabelEx labelEx2;
        private LabelEx labelEx3;
        private LabelEx labelEx4;
        private LabelEx labelEx5;
        private LabelEx labelEx6;
        private LabelEx labelEx8;

        private RepositoryItemButtonEdit rbtnGoodsNo;
        private RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private ColorLookUpEdit repositoryItemLookUpEdit2;
        private GridControl gridControl1;
        private GridControl gridControl2;
        private GridView gridViewDetail;
        private BindingSource DetailSizeSource;
        private RepositoryItemButtonEdit btnDel;
        private GridColumn colDel;
        private GridColumn colPrice;
        private GridColumn colJewelrySizeOfJ;
        private GridColumn colPurityOfJ;
        private GridColumn colFinishedWeightOfJ;
        private GridColumn colSubTotal;
        private RepositoryItemTextEdit repositoryItemTextEdit1;
        private RepositoryItemTextEdit repositoryItemTextEdit10;
        private RepositoryItemTextEdit repositoryItemTextEdit11;
        private RepositoryItemTextEdit repositoryItemTextEdit12;
        private RepositoryItemTextEdit repositoryItemTextEdit13;
        private RepositoryItemTextEdit repositoryItemTextEdit14;
        private RepositoryItemTextEdit repositoryItemTextEdit15;
        private RepositoryItemTextEdit repositoryItemTextEdit16;
        private RepositoryItemTextEdit repositoryItemTextEdit17;
        private RepositoryItemTextEdit repositoryItemTextEdit18;
        private RepositoryItemTextEdit repositoryItemTextEdit19;
        private RepositoryItemTextEdit repositoryItemTextEdit2;
        private RepositoryItemTextEdit repositoryItemTextEdit21;
        private RepositoryItemTextEdit repositoryItemTextEdit22;
        private RepositoryItemTextEdit repositoryItemTextEdit3;
        private RepositoryItemTextEdit repositoryItemTextEdit4;
        private RepositoryItemTextEdit repositoryItemTextEdit5;
        private RepositoryItemTextEdit repositoryItemTextEdit6;
        private RepositoryItemTextEdit repositoryItemTextEdit7;
        private RepositoryItemTextEdit repositoryItemTextEdit8;
        private RepositoryItemTextEdit repositoryItemTextEdit9;
        private DevExpress.XtraGrid.Columns.GridColumn colColor1;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsNameOfGoods1;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsNoOfGoods1;
        private DevExpress.XtraGrid.Columns.GridColumn colProperty11;
        private DevExpress.XtraGrid.Columns.GridColumn colProperty_1;
        private DevExpress.XtraGrid.Columns.GridColumn colProperty_10;
        private DevExpress.XtraGrid.Columns.GridColumn colProperty_11;
        private DevExpress.XtraGrid.Columns.GridColumn colProperty_12;
        private DevExpress.XtraGrid.Columns.GridColumn colProperty_13;
        private DevExpress.XtraGrid.Columns.GridColumn colProperty_14;
        private DevExpress.XtraGrid.Columns.GridColumn colProperty_15;
        private DevExpress.XtraGrid.Columns.GridColumn colProperty_16;
        private DevExpress.XtraGrid.Columns.GridColumn colProperty_17;
        private DevExpress.XtraGrid.Columns.GridColumn colProperty_18;
        private DevExpress.XtraGrid.Columns.GridColumn colProperty_19;
        private DevExpress.XtraGrid.Columns.GridColumn colProperty_2;
        private DevExpress.XtraGrid.Columns.GridColumn colProperty_20;
        private DevExpress.XtraGrid.Columns.GridColumn colProperty_3;
        private DevExpress.XtraGrid.Columns.GridColumn colProperty_4;
        private DevExpress.XtraGrid.Columns.GridColumn colProperty_5;
        private DevExpress.XtraGrid.Columns.GridColumn colProperty_6;
        private DevExpress.XtraGrid.Columns.GridColumn colProperty_7;
        private DevExpress.XtraGrid.Columns.GridColumn colProperty_8;
        private DevExpress.XtraGrid.Columns.GridColumn colProperty_9;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark1;
        private SealEx sealEx1;
        private SizeCrossGridToolbarPanel sizeCrossGridToolbarPanel1;
        private TextEditEx textEditEx2;
        private TextEditEx textEditEx6;
        private TextEditEx txtBillNo;
        private TextEditEx txtCostAmount;
        private WarehouseButtonEdit txtOutWarehouseNo;
        private TextEditEx txtWarehouseName;
        private XtraTabControl xtraTabControl1;
        private XtraTabPage xtraTabPage1;
        private XtraTabPage xtbSizePage;
        private SqnOutCtl sqnOutCtl1;
        private DateEditEx dateEditEx1;
        private TextEditEx textEditEx1;
        private GridColumn colRemark;
        private GridColumn colSizeValue;
        private GridColumn colColor;
        private GridColumn colGoodsNoOfGoods;
        private GridColumn colGoodsNameOfGoods;
        private GridColumn colQty;
        private GridColumn colAmount;
        private RemarkEdit remarkEdit1;
        private ExpandButton expandButton2;
        private GridColumn colStock;
        private GridColumn colStockQty;
        private GridColumn colLeftQty;
        private RepositoryItemButtonEdit btnStock;
        private GridColumn colProperty1;
        private GridColumn colProperty2;
        private GridColumn colProperty3;
        private GridColumn colHangPriceOfGoods;
        private GridColumn colHangPriceAmt;
        private GridColumn colStockQty2;
        private GridColumn colSeqId;
        private GridColumn colRetailPriceOfG;
        private GridColumn colRetailAmt;
        private GridColumn colAuxStoneQtyOfJ;
        private GridColumn colAuxStoneCtOfJ;
        private GridColumn colCertificate1NoOfJ;
        private GridColumn colColOfJ;
        private GridColumn colGoldFinenessOfJ;
        private GridColumn colGoldWeightOfJ;
        private GridColumn colMainStoneCtOfJ;
        private GridColumn colMainStoneQtyOfJ;
        private TextEditEx txtInWarehouseName;
        private WarehouseButtonEdit txtInWarehouseNo;

        private WarehouseButtonEdit txtWarehouseNo;
        private GridColumn colSelectBarcode;
        private LabelEx labelEx9;
        private LabelEx labelEx13;
        private LabelEx labelEx12;
        private LabelEx labelEx10;
        private RepositoryItemButtonEdit btSelectBarcode;

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MoveOutEditForm));
            this.repositoryItemTextEdit21 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit22 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit8 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit9 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit10 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit11 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit12 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit13 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit14 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit15 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit16 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit17 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit18 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit19 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.beEmpName = new GARTEDOR.UtilityControls.ButtonEditEx(this.components);
            this.labelEx14 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtBillNo = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx8 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx3 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx2 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx1 = new GARTEDOR.UtilityControls.LabelEx();
            this.dateEditEx1 = new GARTEDOR.UtilityControls.DateEditEx(this.components);
            this.textEditEx6 = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx6 = new GARTEDOR.UtilityControls.LabelEx();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridViewDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnDel = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colGoodsNoOfGoods = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rbtnGoodsNo = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colGoodsNameOfGoods = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSizeValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit1 = new GARTEDOR.SelectData.ColorLookUpEdit();
            this.colStock = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnStock = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colSelectBarcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btSelectBarcode = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colStockQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLeftQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProperty1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProperty2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProperty3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHangPriceOfGoods = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHangPriceAmt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStockQty2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSeqId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRetailPriceOfG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRetailAmt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAuxStoneQtyOfJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAuxStoneCtOfJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCertificate1NoOfJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColOfJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFinishedWeightOfJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoldFinenessOfJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoldWeightOfJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMainStoneCtOfJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMainStoneQtyOfJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPurityOfJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJewelrySizeOfJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.textEditEx2 = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx5 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx11 = new GARTEDOR.UtilityControls.LabelEx();
            this.textEditEx1 = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx15 = new GARTEDOR.UtilityControls.LabelEx();
            this.remarkEdit1 = new GARTEDOR.BaseUI.CommonRemark.RemarkEdit();
            this.txtWarehouseName = new GARTEDOR.UtilityControls.TextEditEx();
            this.txtOutWarehouseNo = new GARTEDOR.SelectData.WarehouseButtonEdit(this.components);
            this.txtInWarehouseName = new GARTEDOR.UtilityControls.TextEditEx();
            this.txtInWarehouseNo = new GARTEDOR.SelectData.WarehouseButtonEdit(this.components);
            this.sealEx1 = new GARTEDOR.UtilityControls.SealEx(this.components);
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.sqnOutCtl1 = new GARTEDOR.SelectData.SqnOutCtl();
            this.xtbSizePage = new DevExpress.XtraTab.XtraTabPage();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.DetailSizeSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewSize = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colGoodsNoOfGoods1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colGoodsNameOfGoods1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColor1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit2 = new GARTEDOR.SelectData.ColorLookUpEdit();
            this.colProperty11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProperty_1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProperty_2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProperty_3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProperty_4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProperty_5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProperty_6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProperty_7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProperty_8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProperty_9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProperty_10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProperty_11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProperty_12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProperty_13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProperty_14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProperty_15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProperty_16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProperty_17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProperty_18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProperty_19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProperty_20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSubTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridHangPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridHangAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemark1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sizeCrossGridToolbarPanel1 = new GARTEDOR.SelectData.SizeCrossGridToolbarPanel();
            this.gridStyleController1 = new GARTEDOR.UtilityControls.GridStyleController(this.components);
            this.labelEx4 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtCostAmount = new GARTEDOR.UtilityControls.TextEditEx();
            this.expandButton2 = new GARTEDOR.UtilityControls.ExpandButton();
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
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beEmpName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEx1.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEx1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbtnGoodsNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnStock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btSelectBarcode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWarehouseName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOutWarehouseNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInWarehouseName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInWarehouseNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sealEx1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.xtbSizePage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DetailSizeSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCostAmount.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlHeader
            // 
            this.pnlHeader.Controls.Add(this.expandButton2);
            this.pnlHeader.Controls.Add(this.txtInWarehouseName);
            this.pnlHeader.Controls.Add(this.txtInWarehouseNo);
            this.pnlHeader.Controls.Add(this.txtWarehouseName);
            this.pnlHeader.Controls.Add(this.txtOutWarehouseNo);
            this.pnlHeader.Controls.Add(this.remarkEdit1);
            this.pnlHeader.Controls.Add(this.labelEx11);
            this.pnlHeader.Controls.Add(this.beEmpName);
            this.pnlHeader.Controls.Add(this.labelEx14);
            this.pnlHeader.Controls.Add(this.txtBillNo);
            this.pnlHeader.Controls.Add(this.labelEx8);
            this.pnlHeader.Controls.Add(this.labelEx3);
            this.pnlHeader.Controls.Add(this.labelEx2);
            this.pnlHeader.Controls.Add(this.labelEx1);
            this.pnlHeader.Controls.Add(this.dateEditEx1);
            this.pnlHeader.Location = new System.Drawing.Point(0, 90);
            this.pnlHeader.Size = new System.Drawing.Size(946, 190);
            this.pnlHeader.TabIndex = 1;
            // 
            // pnlBody
            // 
            this.pnlBody.Controls.Add(this.xtraTabControl1);
            this.pnlBody.Location = new System.Drawing.Point(0, 280);
            this.pnlBody.Size = new System.Drawing.Size(946, 291);
            // 
            // GridStyleController
            // 
            this.GridStyleController.Grid = this.gridControl1;
            this.GridStyleController.IsAutoAddNew = true;
            // 
            // MasterSource
            // 
            this.MasterSource.DataSource = typeof(GARTEDOR.MOD.StoIo);
            // 
            // DetailSource
            // 
            this.DetailSource.DataSource = typeof(GARTEDOR.MOD.StoIoDetail);
           
            // 
            // pnlFooter
            // 
            this.pnlFooter.Controls.Add(this.txtCostAmount);
            this.pnlFooter.Controls.Add(this.textEditEx2);
            this.pnlFooter.Controls.Add(this.labelEx4);
            this.pnlFooter.Controls.Add(this.labelEx15);
            this.pnlFooter.Controls.Add(this.labelEx5);
            this.pnlFooter.Controls.Add(this.labelEx6);
            this.pnlFooter.Controls.Add(this.textEditEx6);
            this.pnlFooter.Controls.Add(this.textEditEx1);
            this.pnlFooter.Location = new System.Drawing.Point(0, 571);
            this.pnlFooter.Size = new System.Drawing.Size(946, 38);
            // 
            // lblTitle
            // 
            this.lblTitle.Caption = "调出单";
            this.lblTitle.Controls.Add(this.sealEx1);
            this.lblTitle.Location = new System.Drawing.Point(0, 39);
            this.lblTitle.Size = new System.Drawing.Size(946, 51);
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
            // repositoryItemTextEdit21
            // 
            this.repositoryItemTextEdit21.Mask.EditMask = "[^\\uFF00-\\uFFFF]*";
            this.repositoryItemTextEdit21.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemTextEdit21.Name = "repositoryItemTextEdit21";
            // 
            // repositoryItemTextEdit22
            // 
            this.repositoryItemTextEdit22.Mask.EditMask = "[^\\uFF00-\\uFFFF]*";
            this.repositoryItemTextEdit22.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemTextEdit22.Name = "repositoryItemTextEdit22";
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.Mask.EditMask = "[^\\uFF00-\\uFFFF]*";
            this.repositoryItemTextEdit2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // repositoryItemTextEdit3
            // 
            this.repositoryItemTextEdit3.Mask.EditMask = "[^\\uFF00-\\uFFFF]*";
            this.repositoryItemTextEdit3.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemTextEdit3.Name = "repositoryItemTextEdit3";
            // 
            // repositoryItemTextEdit4
            // 
            this.repositoryItemTextEdit4.Mask.EditMask = "[^\\uFF00-\\uFFFF]*";
            this.repositoryItemTextEdit4.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemTextEdit4.Name = "repositoryItemTextEdit4";
            // 
            // repositoryItemTextEdit5
            // 
            this.repositoryItemTextEdit5.Mask.EditMask = "[^\\uFF00-\\uFFFF]*";
            this.repositoryItemTextEdit5.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemTextEdit5.Name = "repositoryItemTextEdit5";
            // 
            // repositoryItemTextEdit6
            // 
            this.repositoryItemTextEdit6.Mask.EditMask = "[^\\uFF00-\\uFFFF]*";
            this.repositoryItemTextEdit6.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemTextEdit6.Name = "repositoryItemTextEdit6";
            // 
            // repositoryItemTextEdit7
            // 
            this.repositoryItemTextEdit7.Mask.EditMask = "[^\\uFF00-\\uFFFF]*";
            this.repositoryItemTextEdit7.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemTextEdit7.Name = "repositoryItemTextEdit7";
            // 
            // repositoryItemTextEdit8
            // 
            this.repositoryItemTextEdit8.Mask.EditMask = "[^\\uFF00-\\uFFFF]*";
            this.repositoryItemTextEdit8.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemTextEdit8.Name = "repositoryItemTextEdit8";
            // 
            // repositoryItemTextEdit9
            // 
            this.repositoryItemTextEdit9.Mask.EditMask = "[^\\uFF00-\\uFFFF]*";
            this.repositoryItemTextEdit9.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemTextEdit9.Name = "repositoryItemTextEdit9";
            // 
            // repositoryItemTextEdit10
            // 
            this.repositoryItemTextEdit10.Mask.EditMask = "[^\\uFF00-\\uFFFF]*";
            this.repositoryItemTextEdit10.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemTextEdit10.Name = "repositoryItemTextEdit10";
            // 
            // repositoryItemTextEdit11
            // 
            this.repositoryItemTextEdit11.Mask.EditMask = "[^\\uFF00-\\uFFFF]*";
            this.repositoryItemTextEdit11.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemTextEdit11.Name = "repositoryItemTextEdit11";
            // 
            // repositoryItemTextEdit12
            // 
            this.repositoryItemTextEdit12.Mask.EditMask = "[^\\uFF00-\\uFFFF]*";
            this.repositoryItemTextEdit12.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemTextEdit12.Name = "repositoryItemTextEdit12";
            // 
            // repositoryItemTextEdit13
            // 
            this.repositoryItemTextEdit13.Mask.EditMask = "[^\\uFF00-\\uFFFF]*";
            this.repositoryItemTextEdit13.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemTextEdit13.Name = "repositoryItemTextEdit13";
            // 
            // repositoryItemTextEdit14
            // 
            this.repositoryItemTextEdit14.Mask.EditMask = "[^\\uFF00-\\uFFFF]*";
            this.repositoryItemTextEdit14.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemTextEdit14.Name = "repositoryItemTextEdit14";
            // 
            // repositoryItemTextEdit15
            // 
            this.repositoryItemTextEdit15.Mask.EditMask = "[^\\uFF00-\\uFFFF]*";
            this.repositoryItemTextEdit15.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemTextEdit15.Name = "repositoryItemTextEdit15";
            // 
            // repositoryItemTextEdit16
            // 
            this.repositoryItemTextEdit16.Mask.EditMask = "[^\\uFF00-\\uFFFF]*";
            this.repositoryItemTextEdit16.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemTextEdit16.Name = "repositoryItemTextEdit16";
            // 
            // repositoryItemTextEdit17
            // 
            this.repositoryItemTextEdit17.Mask.EditMask = "[^\\uFF00-\\uFFFF]*";
            this.repositoryItemTextEdit17.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemTextEdit17.Name = "repositoryItemTextEdit17";
            // 
            // repositoryItemTextEdit18
            // 
            this.repositoryItemTextEdit18.Mask.EditMask = "[^\\uFF00-\\uFFFF]*";
            this.repositoryItemTextEdit18.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemTextEdit18.Name = "repositoryItemTextEdit18";
            // 
            // repositoryItemTextEdit19
            // 
            this.repositoryItemTextEdit19.Mask.EditMask = "[^\\uFF00-\\uFFFF]*";
            this.repositoryItemTextEdit19.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemTextEdit19.Name = "repositoryItemTextEdit19";
            // 
            // beEmpName
            // 
            this.beEmpName.AlwaysShowButton = false;
            this.beEmpName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.MasterSource, "EmpNameOfEmp", true));
            this.beEmpName.Location = new System.Drawing.Point(569, 8);
            this.beEmpName.Name = "beEmpName";
            this.beEmpName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.beEmpName.Properties.Appearance.Options.UseBackColor = true;
            this.beEmpName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beEmpName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.beEmpName.ReadOnly = false;
            this.beEmpName.Size = new System.Drawing.Size(117, 21);
            this.beEmpName.TabIndex = 2;
            this.beEmpName.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEditEx2_ButtonClick);
            // 
            // labelEx14
            // 
            this.labelEx14.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEx14.Location = new System.Drawing.Point(5, 41);
            this.labelEx14.Name = "labelEx14";
            this.labelEx14.Size = new System.Drawing.Size(117, 24);
            this.labelEx14.TabIndex = 6;
            this.labelEx14.Text = "调出仓库：";
            this.labelEx14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBillNo
            // 
            this.txtBillNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.MasterSource, "BillNo", true));
            this.txtBillNo.Location = new System.Drawing.Point(121, 8);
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
            this.labelEx8.Location = new System.Drawing.Point(5, 106);
            this.labelEx8.Name = "labelEx8";
            this.labelEx8.Size = new System.Drawing.Size(117, 24);
            this.labelEx8.TabIndex = 10;
            this.labelEx8.Text = "备注：";
            this.labelEx8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx3
            // 
            this.labelEx3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEx3.Location = new System.Drawing.Point(477, 8);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(91, 24);
            this.labelEx3.TabIndex = 4;
            this.labelEx3.Text = "发货人：";
            this.labelEx3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx2
            // 
            this.labelEx2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelEx2.Location = new System.Drawing.Point(245, 8);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(103, 24);
            this.labelEx2.TabIndex = 2;
            this.labelEx2.Text = "调出日期：";
            this.labelEx2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx1
            // 
            this.labelEx1.Location = new System.Drawing.Point(5, 8);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(117, 24);
            this.labelEx1.TabIndex = 0;
            this.labelEx1.Text = "调出单号：";
            this.labelEx1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dateEditEx1
            // 
            this.dateEditEx1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.MasterSource, "BillDate", true));
            this.dateEditEx1.EditValue = null;
            this.dateEditEx1.Location = new System.Drawing.Point(348, 8);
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
            this.textEditEx6.Location = new System.Drawing.Point(793, 8);
            this.textEditEx6.Name = "textEditEx6";
            this.textEditEx6.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.textEditEx6.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.textEditEx6.Properties.Appearance.Options.UseBackColor = true;
            this.textEditEx6.Properties.Appearance.Options.UseForeColor = true;
            this.textEditEx6.Properties.ReadOnly = true;
            this.textEditEx6.ReadOnly = true;
            this.textEditEx6.Size = new System.Drawing.Size(117, 21);
            this.textEditEx6.TabIndex = 3;
            // 
            // labelEx6
            // 
            this.labelEx6.Location = new System.Drawing.Point(708, 7);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.Size = new System.Drawing.Size(85, 24);
            this.labelEx6.TabIndex = 4;
            this.labelEx6.Text = "单据状态：";
            this.labelEx6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.DetailSource;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.EmbeddedNavigator.TextStringFormat = "第{0}行，共{1}行";
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridViewDetail;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rbtnGoodsNo,
            this.btnDel,
            this.btnStock,
            this.btSelectBarcode,
            this.repositoryItemLookUpEdit1});
            this.gridControl1.Size = new System.Drawing.Size(686, 264);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewDetail});
            // 
            // gridViewDetail
            // 
            this.gridViewDetail.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
            this.gridViewDetail.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
            this.gridViewDetail.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Black;
            this.gridViewDetail.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.gridViewDetail.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.gridViewDetail.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(231)))), ((int)(((byte)(234)))));
            this.gridViewDetail.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(231)))), ((int)(((byte)(234)))));
            this.gridViewDetail.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.gridViewDetail.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.gridViewDetail.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.gridViewDetail.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
            this.gridViewDetail.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.gridViewDetail.Appearance.Empty.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(231)))), ((int)(((byte)(234)))));
            this.gridViewDetail.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(231)))), ((int)(((byte)(234)))));
            this.gridViewDetail.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewDetail.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.EvenRow.Options.UseBorderColor = true;
            this.gridViewDetail.Appearance.EvenRow.Options.UseForeColor = true;
            this.gridViewDetail.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(179)))));
            this.gridViewDetail.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(179)))));
            this.gridViewDetail.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
            this.gridViewDetail.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.gridViewDetail.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.gridViewDetail.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
            this.gridViewDetail.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
            this.gridViewDetail.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewDetail.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gridViewDetail.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(122)))), ((int)(((byte)(114)))), ((int)(((byte)(113)))));
            this.gridViewDetail.Appearance.FixedLine.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.gridViewDetail.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.gridViewDetail.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridViewDetail.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(192)))), ((int)(((byte)(157)))));
            this.gridViewDetail.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(219)))), ((int)(((byte)(188)))));
            this.gridViewDetail.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewDetail.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.gridViewDetail.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridViewDetail.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(170)))));
            this.gridViewDetail.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(170)))));
            this.gridViewDetail.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewDetail.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.gridViewDetail.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gridViewDetail.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(179)))));
            this.gridViewDetail.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(179)))));
            this.gridViewDetail.Appearance.GroupButton.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.GroupButton.Options.UseBorderColor = true;
            this.gridViewDetail.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
            this.gridViewDetail.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
            this.gridViewDetail.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.gridViewDetail.Appearance.GroupFooter.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.gridViewDetail.Appearance.GroupFooter.Options.UseForeColor = true;
            this.gridViewDetail.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(242)))), ((int)(((byte)(213)))));
            this.gridViewDetail.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            this.gridViewDetail.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewDetail.Appearance.GroupPanel.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.GroupPanel.Options.UseForeColor = true;
            this.gridViewDetail.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
            this.gridViewDetail.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
            this.gridViewDetail.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewDetail.Appearance.GroupRow.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.GroupRow.Options.UseBorderColor = true;
            this.gridViewDetail.Appearance.GroupRow.Options.UseForeColor = true;
            this.gridViewDetail.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(170)))));
            this.gridViewDetail.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(170)))));
            this.gridViewDetail.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewDetail.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gridViewDetail.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gridViewDetail.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(230)))), ((int)(((byte)(203)))));
            this.gridViewDetail.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(230)))), ((int)(((byte)(203)))));
            this.gridViewDetail.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewDetail.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gridViewDetail.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewDetail.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(170)))));
            this.gridViewDetail.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(244)))), ((int)(((byte)(236)))));
            this.gridViewDetail.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(244)))), ((int)(((byte)(236)))));
            this.gridViewDetail.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewDetail.Appearance.OddRow.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.OddRow.Options.UseBorderColor = true;
            this.gridViewDetail.Appearance.OddRow.Options.UseForeColor = true;
            this.gridViewDetail.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(252)))), ((int)(((byte)(247)))));
            this.gridViewDetail.Appearance.Preview.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.gridViewDetail.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(148)))), ((int)(((byte)(148)))));
            this.gridViewDetail.Appearance.Preview.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.Preview.Options.UseFont = true;
            this.gridViewDetail.Appearance.Preview.Options.UseForeColor = true;
            this.gridViewDetail.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(244)))), ((int)(((byte)(236)))));
            this.gridViewDetail.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.gridViewDetail.Appearance.Row.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.Row.Options.UseForeColor = true;
            this.gridViewDetail.Appearance.RowSeparator.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
            this.gridViewDetail.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.White;
            this.gridViewDetail.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(215)))), ((int)(((byte)(188)))));
            this.gridViewDetail.Appearance.SelectedRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(230)))), ((int)(((byte)(203)))));
            this.gridViewDetail.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewDetail.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.SelectedRow.Options.UseBorderColor = true;
            this.gridViewDetail.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridViewDetail.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
            this.gridViewDetail.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(170)))));
            this.gridViewDetail.Appearance.VertLine.Options.UseBackColor = true;
            this.gridViewDetail.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDel,
            this.colGoodsNoOfGoods,
            this.colGoodsNameOfGoods,
            this.colQty,
            this.colPrice,
            this.colAmount,
            this.colRemark,
            this.colSizeValue,
            this.colColor,
            this.colStock,
            this.colSelectBarcode,
            this.colStockQty,
            this.colLeftQty,
            this.colProperty1,
            this.colProperty2,
            this.colProperty3,
            this.colHangPriceOfGoods,
            this.colHangPriceAmt,
            this.colStockQty2,
            this.colSeqId,
            this.colRetailPriceOfG,
            this.colRetailAmt,
            this.colAuxStoneQtyOfJ,
            this.colAuxStoneCtOfJ,
            this.colCertificate1NoOfJ,
            this.colColOfJ,
            this.colFinishedWeightOfJ,
            this.colGoldFinenessOfJ,
            this.colGoldWeightOfJ,
            this.colMainStoneCtOfJ,
            this.colMainStoneQtyOfJ,
            this.colPurityOfJ,
            this.colJewelrySizeOfJ});
            this.gridViewDetail.CustomizationFormBounds = new System.Drawing.Rectangle(651, 307, 208, 161);
            this.gridViewDetail.GridControl = this.gridControl1;
            this.gridViewDetail.IndicatorWidth = 42;
            this.gridViewDetail.Name = "gridViewDetail";
            this.gridViewDetail.NewItemRowText = "在这里增加新行，【向下键】确认录入内容";
            this.gridViewDetail.OptionsNavigation.AutoFocusNewRow = true;
            this.gridViewDetail.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridViewDetail.OptionsView.ColumnAutoWidth = false;
            this.gridViewDetail.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewDetail.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewDetail.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            this.gridViewDetail.OptionsView.ShowDetailButtons = false;
            this.gridViewDetail.OptionsView.ShowFooter = true;
            this.gridViewDetail.OptionsView.ShowGroupPanel = false;
            this.gridViewDetail.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colSeqId, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridViewDetail.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridView1_KeyDown);
            // 
            // colDel
            // 
            this.colDel.Caption = "删除";
            this.colDel.ColumnEdit = this.btnDel;
            this.colDel.Name = "colDel";
            this.colDel.Visible = true;
            this.colDel.VisibleIndex = 0;
            this.colDel.Width = 51;
            // 
            // btnDel
            // 
            this.btnDel.AutoHeight = false;
            this.btnDel.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.OK)});
            this.btnDel.Name = "btnDel";
            this.btnDel.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // colGoodsNoOfGoods
            // 
            this.colGoodsNoOfGoods.Caption = "商品编号";
            this.colGoodsNoOfGoods.ColumnEdit = this.rbtnGoodsNo;
            this.colGoodsNoOfGoods.FieldName = "GoodsNoOfGoods";
            this.colGoodsNoOfGoods.Name = "colGoodsNoOfGoods";
            this.colGoodsNoOfGoods.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "GoodsNoOfGoods", "共：{0}行")});
            this.colGoodsNoOfGoods.Visible = true;
            this.colGoodsNoOfGoods.VisibleIndex = 1;
            this.colGoodsNoOfGoods.Width = 88;
            // 
            // rbtnGoodsNo
            // 
            this.rbtnGoodsNo.AutoHeight = false;
            this.rbtnGoodsNo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.rbtnGoodsNo.Name = "rbtnGoodsNo";
            this.rbtnGoodsNo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.rbtnGoodsNo_ButtonClick);
            // 
            // colGoodsNameOfGoods
            // 
            this.colGoodsNameOfGoods.Caption = "商品名称";
            this.colGoodsNameOfGoods.FieldName = "GoodsNameOfGoods";
            this.colGoodsNameOfGoods.Name = "colGoodsNameOfGoods";
            this.colGoodsNameOfGoods.Visible = true;
            this.colGoodsNameOfGoods.VisibleIndex = 2;
            this.colGoodsNameOfGoods.Width = 123;
            // 
            // colQty
            // 
            this.colQty.Caption = "数量";
            this.colQty.DisplayFormat.FormatString = "{0:###.###}";
            this.colQty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQty.FieldName = "Qty";
            this.colQty.Name = "colQty";
            this.colQty.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Qty", "{0:###.###}")});
            this.colQty.Visible = true;
            this.colQty.VisibleIndex = 9;
            this.colQty.Width = 80;
            // 
            // colPrice
            // 
            this.colPrice.Caption = "价格";
            this.colPrice.DisplayFormat.FormatString = "{0:c2}";
            this.colPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPrice.FieldName = "Price";
            this.colPrice.Name = "colPrice";
            this.colPrice.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colPrice.OptionsColumn.ReadOnly = true;
            this.colPrice.Visible = true;
            this.colPrice.VisibleIndex = 16;
            // 
            // colAmount
            // 
            this.colAmount.Caption = "金额";
            this.colAmount.DisplayFormat.FormatString = "{0:c2}";
            this.colAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAmount.FieldName = "Amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colAmount.OptionsColumn.ReadOnly = true;
            this.colAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Amount", "{0:c}")});
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 17;
            // 
            // colRemark
            // 
            this.colRemark.Caption = "备注";
            this.colRemark.FieldName = "Remark";
            this.colRemark.Name = "colRemark";
            this.colRemark.Visible = true;
            this.colRemark.VisibleIndex = 15;
            // 
            // colSizeValue
            // 
            this.colSizeValue.Caption = "尺码";
            this.colSizeValue.FieldName = "SizeValue";
            this.colSizeValue.Name = "colSizeValue";
            this.colSizeValue.OptionsColumn.AllowEdit = false;
            this.colSizeValue.OptionsColumn.ReadOnly = true;
            this.colSizeValue.Visible = true;
            this.colSizeValue.VisibleIndex = 4;
            this.colSizeValue.Width = 62;
            // 
            // colColor
            // 
            this.colColor.Caption = "颜色";
            this.colColor.ColumnEdit = this.repositoryItemLookUpEdit1;
            this.colColor.FieldName = "Color";
            this.colColor.Name = "colColor";
            this.colColor.OptionsColumn.AllowEdit = false;
            this.colColor.OptionsColumn.ReadOnly = true;
            this.colColor.Visible = true;
            this.colColor.VisibleIndex = 3;
            this.colColor.Width = 63;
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
            // colStock
            // 
            this.colStock.Caption = "查看库存";
            this.colStock.ColumnEdit = this.btnStock;
            this.colStock.Name = "colStock";
            this.colStock.Visible = true;
            this.colStock.VisibleIndex = 12;
            // 
            // btnStock
            // 
            this.btnStock.AutoHeight = false;
            this.btnStock.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnStock.Name = "btnStock";
            this.btnStock.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // colSelectBarcode
            // 
            this.colSelectBarcode.Caption = "条码";
            this.colSelectBarcode.ColumnEdit = this.btSelectBarcode;
            this.colSelectBarcode.Name = "colSelectBarcode";
            this.colSelectBarcode.Visible = true;
            this.colSelectBarcode.VisibleIndex = 8;
            this.colSelectBarcode.Width = 44;
            // 
            // btSelectBarcode
            // 
            this.btSelectBarcode.AutoHeight = false;
            this.btSelectBarcode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btSelectBarcode.Name = "btSelectBarcode";
            this.btSelectBarcode.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // colStockQty
            // 
            this.colStockQty.Caption = "库存";
            this.colStockQty.FieldName = "StockQty";
            this.colStockQty.Name = "colStockQty";
            this.colStockQty.OptionsColumn.ReadOnly = true;
            this.colStockQty.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colStockQty.Visible = true;
            this.colStockQty.VisibleIndex = 10;
            // 
            // colLeftQty
            // 
            this.colLeftQty.Caption = "需调货数量 ";
            this.colLeftQty.FieldName = "LeftQty";
            this.colLeftQty.Name = "colLeftQty";
            this.colLeftQty.OptionsColumn.ReadOnly = true;
            this.colLeftQty.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colLeftQty.Width = 116;
            // 
            // colProperty1
            // 
            this.colProperty1.Caption = "Property1";
            this.colProperty1.FieldName = "Property1";
            this.colProperty1.Name = "colProperty1";
            this.colProperty1.OptionsColumn.ReadOnly = true;
            this.colProperty1.Visible = true;
            this.colProperty1.VisibleIndex = 5;
            this.colProperty1.Width = 61;
            // 
            // colProperty2
            // 
            this.colProperty2.Caption = "Property2";
            this.colProperty2.FieldName = "Property2";
            this.colProperty2.Name = "colProperty2";
            this.colProperty2.OptionsColumn.ReadOnly = true;
            this.colProperty2.Visible = true;
            this.colProperty2.VisibleIndex = 6;
            this.colProperty2.Width = 57;
            // 
            // colProperty3
            // 
            this.colProperty3.Caption = "Property3";
            this.colProperty3.FieldName = "Property3";
            this.colProperty3.Name = "colProperty3";
            this.colProperty3.OptionsColumn.ReadOnly = true;
            this.colProperty3.Visible = true;
            this.colProperty3.VisibleIndex = 7;
            this.colProperty3.Width = 60;
            // 
            // colHangPriceOfGoods
            // 
            this.colHangPriceOfGoods.Caption = "吊牌价";
            this.colHangPriceOfGoods.DisplayFormat.FormatString = "{0:c}";
            this.colHangPriceOfGoods.FieldName = "HangPriceOfGoods";
            this.colHangPriceOfGoods.Name = "colHangPriceOfGoods";
            this.colHangPriceOfGoods.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colHangPriceOfGoods.OptionsColumn.ReadOnly = true;
            this.colHangPriceOfGoods.Visible = true;
            this.colHangPriceOfGoods.VisibleIndex = 13;
            // 
            // colHangPriceAmt
            // 
            this.colHangPriceAmt.Caption = "吊牌金额";
            this.colHangPriceAmt.DisplayFormat.FormatString = "{0:c}";
            this.colHangPriceAmt.FieldName = "HangPriceAmt";
            this.colHangPriceAmt.Name = "colHangPriceAmt";
            this.colHangPriceAmt.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colHangPriceAmt.OptionsColumn.ReadOnly = true;
            this.colHangPriceAmt.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colHangPriceAmt.Visible = true;
            this.colHangPriceAmt.VisibleIndex = 14;
            // 
            // colStockQty2
            // 
            this.colStockQty2.Caption = "调入方库存";
            this.colStockQty2.FieldName = "StockQty2";
            this.colStockQty2.Name = "colStockQty2";
            this.colStockQty2.OptionsColumn.ReadOnly = true;
            this.colStockQty2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colStockQty2.Visible = true;
            this.colStockQty2.VisibleIndex = 11;
            this.colStockQty2.Width = 81;
            // 
            // colSeqId
            // 
            this.colSeqId.Caption = "SeqId";
            this.colSeqId.FieldName = "SeqId";
            this.colSeqId.Name = "colSeqId";
            this.colSeqId.Width = 63;
            // 
            // colRetailPriceOfG
            // 
            this.colRetailPriceOfG.Caption = "零售价";
            this.colRetailPriceOfG.DisplayFormat.FormatString = "{0:c}";
            this.colRetailPriceOfG.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRetailPriceOfG.FieldName = "RetailPriceOfG";
            this.colRetailPriceOfG.Name = "colRetailPriceOfG";
            this.colRetailPriceOfG.OptionsColumn.ReadOnly = true;
            this.colRetailPriceOfG.Visible = true;
            this.colRetailPriceOfG.VisibleIndex = 18;
            // 
            // colRetailAmt
            // 
            this.colRetailAmt.Caption = "零售金额";
            this.colRetailAmt.DisplayFormat.FormatString = "{0:c}";
            this.colRetailAmt.FieldName = "RetailAmt";
            this.colRetailAmt.Name = "colRetailAmt";
            this.colRetailAmt.OptionsColumn.ReadOnly = true;
            this.colRetailAmt.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colRetailAmt.Visible = true;
            this.colRetailAmt.VisibleIndex = 19;
            // 
            // colAuxStoneQtyOfJ
            // 
            this.colAuxStoneQtyOfJ.Caption = "副石数量";
            this.colAuxStoneQtyOfJ.FieldName = "AuxStoneQtyOfJ";
            this.colAuxStoneQtyOfJ.Name = "colAuxStoneQtyOfJ";
            this.colAuxStoneQtyOfJ.OptionsColumn.ReadOnly = true;
            this.colAuxStoneQtyOfJ.Tag = "jewelry";
            this.colAuxStoneQtyOfJ.Visible = true;
            this.colAuxStoneQtyOfJ.VisibleIndex = 27;
            // 
            // colAuxStoneCtOfJ
            // 
            this.colAuxStoneCtOfJ.Caption = "副石ct";
            this.colAuxStoneCtOfJ.FieldName = "AuxStoneCtOfJ";
            this.colAuxStoneCtOfJ.Name = "colAuxStoneCtOfJ";
            this.colAuxStoneCtOfJ.OptionsColumn.ReadOnly = true;
            this.colAuxStoneCtOfJ.Tag = "jewelry";
            this.colAuxStoneCtOfJ.Visible = true;
            this.colAuxStoneCtOfJ.VisibleIndex = 28;
            // 
            // colCertificate1NoOfJ
            // 
            this.colCertificate1NoOfJ.Caption = "证书号";
            this.colCertificate1NoOfJ.FieldName = "Certificate1NoOfJ";
            this.colCertificate1NoOfJ.Name = "colCertificate1NoOfJ";
            this.colCertificate1NoOfJ.OptionsColumn.ReadOnly = true;
            this.colCertificate1NoOfJ.Tag = "jewelry";
            this.colCertificate1NoOfJ.Visible = true;
            this.colCertificate1NoOfJ.VisibleIndex = 20;
            // 
            // colColOfJ
            // 
            this.colColOfJ.Caption = "颜色";
            this.colColOfJ.FieldName = "ColOfJ";
            this.colColOfJ.Name = "colColOfJ";
            this.colColOfJ.OptionsColumn.ReadOnly = true;
            this.colColOfJ.Tag = "jewelry";
            this.colColOfJ.Visible = true;
            this.colColOfJ.VisibleIndex = 21;
            // 
            // colFinishedWeightOfJ
            // 
            this.colFinishedWeightOfJ.Caption = "件重";
            this.colFinishedWeightOfJ.FieldName = "FinishedWeightOfJ";
            this.colFinishedWeightOfJ.Name = "colFinishedWeightOfJ";
            this.colFinishedWeightOfJ.OptionsColumn.ReadOnly = true;
            this.colFinishedWeightOfJ.Tag = "jewelry";
            this.colFinishedWeightOfJ.Visible = true;
            this.colFinishedWeightOfJ.VisibleIndex = 22;
            // 
            // colGoldFinenessOfJ
            // 
            this.colGoldFinenessOfJ.Caption = "成色";
            this.colGoldFinenessOfJ.FieldName = "GoldFinenessOfJ";
            this.colGoldFinenessOfJ.Name = "colGoldFinenessOfJ";
            this.colGoldFinenessOfJ.OptionsColumn.ReadOnly = true;
            this.colGoldFinenessOfJ.Tag = "jewelry";
            this.colGoldFinenessOfJ.Visible = true;
            this.colGoldFinenessOfJ.VisibleIndex = 24;
            // 
            // colGoldWeightOfJ
            // 
            this.colGoldWeightOfJ.Caption = "净重";
            this.colGoldWeightOfJ.FieldName = "GoldWeightOfJ";
            this.colGoldWeightOfJ.Name = "colGoldWeightOfJ";
            this.colGoldWeightOfJ.OptionsColumn.ReadOnly = true;
            this.colGoldWeightOfJ.Tag = "jewelry";
            this.colGoldWeightOfJ.Visible = true;
            this.colGoldWeightOfJ.VisibleIndex = 25;
            // 
            // colMainStoneCtOfJ
            // 
            this.colMainStoneCtOfJ.Caption = "主石ct";
            this.colMainStoneCtOfJ.FieldName = "MainStoneCtOfJ";
            this.colMainStoneCtOfJ.Name = "colMainStoneCtOfJ";
            this.colMainStoneCtOfJ.OptionsColumn.ReadOnly = true;
            this.colMainStoneCtOfJ.Tag = "jewelry";
            this.colMainStoneCtOfJ.Visible = true;
            this.colMainStoneCtOfJ.VisibleIndex = 29;
            // 
            // colMainStoneQtyOfJ
            // 
            this.colMainStoneQtyOfJ.Caption = "主石数量";
            this.colMainStoneQtyOfJ.FieldName = "MainStoneQtyOfJ";
            this.colMainStoneQtyOfJ.Name = "colMainStoneQtyOfJ";
            this.colMainStoneQtyOfJ.OptionsColumn.ReadOnly = true;
            this.colMainStoneQtyOfJ.Tag = "jewelry";
            this.colMainStoneQtyOfJ.Visible = true;
            this.colMainStoneQtyOfJ.VisibleIndex = 30;
            // 
            // colPurityOfJ
            // 
            this.colPurityOfJ.Caption = "净度";
            this.colPurityOfJ.FieldName = "PurityOfJ";
            this.colPurityOfJ.Name = "colPurityOfJ";
            this.colPurityOfJ.OptionsColumn.ReadOnly = true;
            this.colPurityOfJ.Tag = "jewelry";
            this.colPurityOfJ.Visible = true;
            this.colPurityOfJ.VisibleIndex = 26;
            // 
            // colJewelrySizeOfJ
            // 
            this.colJewelrySizeOfJ.Caption = "手寸";
            this.colJewelrySizeOfJ.FieldName = "JewelrySizeOfJ";
            this.colJewelrySizeOfJ.Name = "colJewelrySizeOfJ";
            this.colJewelrySizeOfJ.OptionsColumn.ReadOnly = true;
            this.colJewelrySizeOfJ.Tag = "jewelry";
            this.colJewelrySizeOfJ.Visible = true;
            this.colJewelrySizeOfJ.VisibleIndex = 23;
            // 
            // textEditEx2
            // 
            this.textEditEx2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.MasterSource, "Qty", true));
            this.textEditEx2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.MasterSource, "Qty", true));
            this.textEditEx2.IsIntFormat = true;
            this.textEditEx2.Location = new System.Drawing.Point(121, 9);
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
            this.labelEx5.Location = new System.Drawing.Point(40, 8);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(83, 24);
            this.labelEx5.TabIndex = 0;
            this.labelEx5.Text = "调出数量：";
            this.labelEx5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx11
            // 
            this.labelEx11.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEx11.Location = new System.Drawing.Point(5, 75);
            this.labelEx11.Name = "labelEx11";
            this.labelEx11.Size = new System.Drawing.Size(117, 24);
            this.labelEx11.TabIndex = 8;
            this.labelEx11.Text = "收货仓库：";
            this.labelEx11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textEditEx1
            // 
            this.textEditEx1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.MasterSource, "BillNoOfInBill", true));
            this.textEditEx1.Location = new System.Drawing.Point(569, 9);
            this.textEditEx1.Name = "textEditEx1";
            this.textEditEx1.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.textEditEx1.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.textEditEx1.Properties.Appearance.Options.UseBackColor = true;
            this.textEditEx1.Properties.Appearance.Options.UseForeColor = true;
            this.textEditEx1.Properties.ReadOnly = true;
            this.textEditEx1.ReadOnly = true;
            this.textEditEx1.Size = new System.Drawing.Size(117, 21);
            this.textEditEx1.TabIndex = 2;
            // 
            // labelEx15
            // 
            this.labelEx15.Location = new System.Drawing.Point(485, 8);
            this.labelEx15.Name = "labelEx15";
            this.labelEx15.Size = new System.Drawing.Size(83, 24);
            this.labelEx15.TabIndex = 2;
            this.labelEx15.Text = "调入单号：";
            this.labelEx15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // remarkEdit1
            // 
            this.remarkEdit1.BillType = GARTEDOR.BaseUI.CommonRemark.BillType.ItemTranferOut;
            this.remarkEdit1.DataBindings.Add(new System.Windows.Forms.Binding("Remark", this.MasterSource, "Remark", true));
            this.remarkEdit1.Location = new System.Drawing.Point(121, 106);
            this.remarkEdit1.Name = "remarkEdit1";
            this.remarkEdit1.ReadOnly = false;
            this.remarkEdit1.Remark = "";
            this.remarkEdit1.Size = new System.Drawing.Size(789, 77);
            this.remarkEdit1.TabIndex = 7;
            // 
            // txtWarehouseName
            // 
            this.txtWarehouseName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.MasterSource, "WarehouseNameOfWarehouse", true));
            this.txtWarehouseName.Location = new System.Drawing.Point(267, 41);
            this.txtWarehouseName.Name = "txtWarehouseName";
            this.txtWarehouseName.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtWarehouseName.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtWarehouseName.Properties.Appearance.Options.UseBackColor = true;
            this.txtWarehouseName.Properties.Appearance.Options.UseForeColor = true;
            this.txtWarehouseName.Properties.ReadOnly = true;
            this.txtWarehouseName.ReadOnly = true;
            this.txtWarehouseName.Size = new System.Drawing.Size(419, 21);
            this.txtWarehouseName.TabIndex = 4;
            // 
            // txtOutWarehouseNo
            // 
            this.txtOutWarehouseNo.AlwaysShowButton = false;
            this.txtOutWarehouseNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.MasterSource, "WarehouseNoOfWarehouse", true));
            this.txtOutWarehouseNo.IsCheckIsStoChecking = true;
            this.txtOutWarehouseNo.Location = new System.Drawing.Point(121, 41);
            this.txtOutWarehouseNo.Name = "txtOutWarehouseNo";
            this.txtOutWarehouseNo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtOutWarehouseNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtOutWarehouseNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtOutWarehouseNo.Properties.MaxLength = 20;
            this.txtOutWarehouseNo.ReadOnly = false;
            this.txtOutWarehouseNo.Size = new System.Drawing.Size(117, 21);
            this.txtOutWarehouseNo.TabIndex = 3;
            this.txtOutWarehouseNo.Warehouse = null;
            
            // 
            // txtInWarehouseName
            // 
            this.txtInWarehouseName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.MasterSource, "WarehouseNameOfInW", true));
            this.txtInWarehouseName.Location = new System.Drawing.Point(267, 75);
            this.txtInWarehouseName.Name = "txtInWarehouseName";
            this.txtInWarehouseName.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtInWarehouseName.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtInWarehouseName.Properties.Appearance.Options.UseBackColor = true;
            this.txtInWarehouseName.Properties.Appearance.Options.UseForeColor = true;
            this.txtInWarehouseName.Properties.ReadOnly = true;
            this.txtInWarehouseName.ReadOnly = true;
            this.txtInWarehouseName.Size = new System.Drawing.Size(419, 21);
            this.txtInWarehouseName.TabIndex = 6;
            // 
            // txtInWarehouseNo
            // 
            this.txtInWarehouseNo.AlwaysShowButton = false;
            this.txtInWarehouseNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.MasterSource, "WarehouseNoOfInW", true));
            this.txtInWarehouseNo.IsCheckIsStoChecking = true;
            this.txtInWarehouseNo.IsDataPopedom = false;
            this.txtInWarehouseNo.Location = new System.Drawing.Point(121, 75);
            this.txtInWarehouseNo.Name = "txtInWarehouseNo";
            this.txtInWarehouseNo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtInWarehouseNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtInWarehouseNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtInWarehouseNo.Properties.MaxLength = 20;
            this.txtInWarehouseNo.ReadOnly = false;
            this.txtInWarehouseNo.Size = new System.Drawing.Size(117, 21);
            this.txtInWarehouseNo.TabIndex = 5;
            this.txtInWarehouseNo.Warehouse = null;
            
            // 
            // sealEx1
            // 
            this.sealEx1.DataBindings.Add(new System.Windows.Forms.Binding("SealText", this.MasterSource, "StateNameOfState", true));
            this.sealEx1.Location = new System.Drawing.Point(738, 3);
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
            this.xtraTabControl1.Size = new System.Drawing.Size(946, 291);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtbSizePage});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.gridControl1);
            this.xtraTabPage1.Controls.Add(this.sqnOutCtl1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(940, 264);
            this.xtraTabPage1.Text = "明细模式";
            // 
            // sqnOutCtl1
            // 
            this.sqnOutCtl1.Dock = System.Windows.Forms.DockStyle.Right;
            this.sqnOutCtl1.Location = new System.Drawing.Point(686, 0);
            this.sqnOutCtl1.Name = "sqnOutCtl1";
            this.sqnOutCtl1.Size = new System.Drawing.Size(254, 264);
            this.sqnOutCtl1.TabIndex = 4;
            // 
            // xtbSizePage
            // 
            this.xtbSizePage.Controls.Add(this.gridControl2);
            this.xtbSizePage.Controls.Add(this.sizeCrossGridToolbarPanel1);
            this.xtbSizePage.Name = "xtbSizePage";
            this.xtbSizePage.Size = new System.Drawing.Size(940, 264);
            this.xtbSizePage.Text = "尺码横排";
            // 
            // gridControl2
            // 
            this.gridControl2.DataSource = this.DetailSizeSource;
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl2.EmbeddedNavigator.TextStringFormat = "第{0}行，共{1}行";
            this.gridControl2.Location = new System.Drawing.Point(0, 0);
            this.gridControl2.MainView = this.gridViewSize;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1,
            this.repositoryItemLookUpEdit2});
            this.gridControl2.Size = new System.Drawing.Size(940, 234);
            this.gridControl2.TabIndex = 0;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewSize});
            // 
            // DetailSizeSource
            // 
            this.DetailSizeSource.DataSource = typeof(GARTEDOR.MOD.StoIoDetailViewList);
            
            // 
            // gridViewSize
            // 
            this.gridViewSize.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
            this.gridViewSize.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
            this.gridViewSize.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Black;
            this.gridViewSize.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.gridViewSize.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.gridViewSize.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.gridViewSize.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(231)))), ((int)(((byte)(234)))));
            this.gridViewSize.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(231)))), ((int)(((byte)(234)))));
            this.gridViewSize.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.gridViewSize.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.gridViewSize.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.gridViewSize.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.gridViewSize.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
            this.gridViewSize.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.gridViewSize.Appearance.Empty.Options.UseBackColor = true;
            this.gridViewSize.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(231)))), ((int)(((byte)(234)))));
            this.gridViewSize.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(231)))), ((int)(((byte)(234)))));
            this.gridViewSize.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewSize.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridViewSize.Appearance.EvenRow.Options.UseBorderColor = true;
            this.gridViewSize.Appearance.EvenRow.Options.UseForeColor = true;
            this.gridViewSize.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(179)))));
            this.gridViewSize.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(179)))));
            this.gridViewSize.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
            this.gridViewSize.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.gridViewSize.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.gridViewSize.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.gridViewSize.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
            this.gridViewSize.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
            this.gridViewSize.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewSize.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gridViewSize.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gridViewSize.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(122)))), ((int)(((byte)(114)))), ((int)(((byte)(113)))));
            this.gridViewSize.Appearance.FixedLine.Options.UseBackColor = true;
            this.gridViewSize.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.gridViewSize.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.gridViewSize.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridViewSize.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridViewSize.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(170)))));
            this.gridViewSize.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(170)))));
            this.gridViewSize.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewSize.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gridViewSize.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.gridViewSize.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gridViewSize.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(179)))));
            this.gridViewSize.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(179)))));
            this.gridViewSize.Appearance.GroupButton.Options.UseBackColor = true;
            this.gridViewSize.Appearance.GroupButton.Options.UseBorderColor = true;
            this.gridViewSize.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
            this.gridViewSize.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
            this.gridViewSize.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.gridViewSize.Appearance.GroupFooter.Options.UseBackColor = true;
            this.gridViewSize.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.gridViewSize.Appearance.GroupFooter.Options.UseForeColor = true;
            this.gridViewSize.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(242)))), ((int)(((byte)(213)))));
            this.gridViewSize.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            this.gridViewSize.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewSize.Appearance.GroupPanel.Options.UseBackColor = true;
            this.gridViewSize.Appearance.GroupPanel.Options.UseForeColor = true;
            this.gridViewSize.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
            this.gridViewSize.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
            this.gridViewSize.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewSize.Appearance.GroupRow.Options.UseBackColor = true;
            this.gridViewSize.Appearance.GroupRow.Options.UseBorderColor = true;
            this.gridViewSize.Appearance.GroupRow.Options.UseForeColor = true;
            this.gridViewSize.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(170)))));
            this.gridViewSize.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(170)))));
            this.gridViewSize.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewSize.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gridViewSize.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gridViewSize.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gridViewSize.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(230)))), ((int)(((byte)(203)))));
            this.gridViewSize.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(230)))), ((int)(((byte)(203)))));
            this.gridViewSize.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewSize.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewSize.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gridViewSize.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewSize.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(170)))));
            this.gridViewSize.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridViewSize.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(244)))), ((int)(((byte)(236)))));
            this.gridViewSize.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(244)))), ((int)(((byte)(236)))));
            this.gridViewSize.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewSize.Appearance.OddRow.Options.UseBackColor = true;
            this.gridViewSize.Appearance.OddRow.Options.UseBorderColor = true;
            this.gridViewSize.Appearance.OddRow.Options.UseForeColor = true;
            this.gridViewSize.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(252)))), ((int)(((byte)(247)))));
            this.gridViewSize.Appearance.Preview.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.gridViewSize.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(148)))), ((int)(((byte)(148)))));
            this.gridViewSize.Appearance.Preview.Options.UseBackColor = true;
            this.gridViewSize.Appearance.Preview.Options.UseFont = true;
            this.gridViewSize.Appearance.Preview.Options.UseForeColor = true;
            this.gridViewSize.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(244)))), ((int)(((byte)(236)))));
            this.gridViewSize.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.gridViewSize.Appearance.Row.Options.UseBackColor = true;
            this.gridViewSize.Appearance.Row.Options.UseForeColor = true;
            this.gridViewSize.Appearance.RowSeparator.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
            this.gridViewSize.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.White;
            this.gridViewSize.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gridViewSize.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
            this.gridViewSize.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gridViewSize.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(170)))));
            this.gridViewSize.Appearance.VertLine.Options.UseBackColor = true;
            this.gridViewSize.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colGoodsNoOfGoods1,
            this.colGoodsNameOfGoods1,
            this.colColor1,
            this.colProperty11,
            this.colProperty_1,
            this.colProperty_2,
            this.colProperty_3,
            this.colProperty_4,
            this.colProperty_5,
            this.colProperty_6,
            this.colProperty_7,
            this.colProperty_8,
            this.colProperty_9,
            this.colProperty_10,
            this.colProperty_11,
            this.colProperty_12,
            this.colProperty_13,
            this.colProperty_14,
            this.colProperty_15,
            this.colProperty_16,
            this.colProperty_17,
            this.colProperty_18,
            this.colProperty_19,
            this.colProperty_20,
            this.colSubTotal,
            this.gridHangPrice,
            this.gridHangAmount,
            this.colRemark1});
            this.gridViewSize.GridControl = this.gridControl2;
            this.gridViewSize.IndicatorWidth = 42;
            this.gridViewSize.Name = "gridViewSize";
            this.gridViewSize.NewItemRowText = "在这里增加新行，【向下键】确认录入内容";
            this.gridViewSize.OptionsNavigation.AutoFocusNewRow = true;
            this.gridViewSize.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridViewSize.OptionsView.AllowCellMerge = true;
            this.gridViewSize.OptionsView.ColumnAutoWidth = false;
            this.gridViewSize.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewSize.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewSize.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;

            this.gridViewSize.OptionsView.ShowDetailButtons = false;
            this.gridViewSize.OptionsView.ShowFooter = true;
            this.gridViewSize.OptionsView.ShowGroupPanel = false;
            // 
            // 商品编号
            // 
            this.colGoodsNoOfGoods1.Caption = "商品编号";
            this.colGoodsNoOfGoods1.ColumnEdit = this.repositoryItemTextEdit1;
            this.colGoodsNoOfGoods1.FieldName = "GoodsNoOfGoods";
            this.colGoodsNoOfGoods1.Name = "colGoodsNoOfGoods1";
            this.colGoodsNoOfGoods1.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.colGoodsNoOfGoods1.OptionsColumn.AllowIncrementalSearch = false;
            this.colGoodsNoOfGoods1.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.colGoodsNoOfGoods1.OptionsColumn.AllowMove = false;
            this.colGoodsNoOfGoods1.OptionsFilter.AllowAutoFilter = false;
            this.colGoodsNoOfGoods1.OptionsFilter.AllowFilter = false;
            this.colGoodsNoOfGoods1.Visible = true;
            this.colGoodsNoOfGoods1.VisibleIndex = 0;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Mask.EditMask = "[^\\uFF00-\\uFFFF]*";
            this.repositoryItemTextEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // 商品名称
            // 
            this.colGoodsNameOfGoods1.Caption = "商品名称";
            this.colGoodsNameOfGoods1.FieldName = "GoodsNameOfGoods";
            this.colGoodsNameOfGoods1.Name = "colGoodsNameOfGoods1";
            this.colGoodsNameOfGoods1.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colGoodsNameOfGoods1.OptionsColumn.ReadOnly = true;
            this.colGoodsNameOfGoods1.OptionsFilter.AllowFilter = false;
            this.colGoodsNameOfGoods1.Visible = true;
            this.colGoodsNameOfGoods1.VisibleIndex = 1;
            // 
            //物料颜色
            // 
            this.colColor1.Caption = "颜色";
            this.colColor1.ColumnEdit = this.repositoryItemLookUpEdit2;
            this.colColor1.FieldName = "Color";
            this.colColor1.Name = "colColor1";
            this.colColor1.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colColor1.OptionsColumn.ReadOnly = true;
            this.colColor1.OptionsFilter.AllowFilter = false;
            this.colColor1.Visible = true;
            this.colColor1.VisibleIndex = 2;
            // 
            // repositoryItemLookUpEdit2
            // 
            this.repositoryItemLookUpEdit2.AutoHeight = false;
            this.repositoryItemLookUpEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit2.DisplayMember = "Color";
            this.repositoryItemLookUpEdit2.Name = "repositoryItemLookUpEdit2";
            this.repositoryItemLookUpEdit2.NullText = "";
            this.repositoryItemLookUpEdit2.ValueMember = "ColorId";
            // 
            // 杯型
            // 
            this.colProperty11.Caption = "杯型";
            this.colProperty11.FieldName = "Property1";
            this.colProperty11.Name = "colProperty11";
            this.colProperty11.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colProperty11.OptionsColumn.ReadOnly = true;
            this.colProperty11.OptionsFilter.AllowFilter = false;
            this.colProperty11.Visible = true;
            this.colProperty11.VisibleIndex = 3;
            // 
            //物料属性1
            // 
            this.colProperty_1.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colProperty_1.AppearanceCell.BackColor2 = System.Drawing.Color.White;
            this.colProperty_1.AppearanceCell.Options.UseBackColor = true;
            this.colProperty_1.Caption = "Property_1";
            this.colProperty_1.ColumnEdit = this.repositoryItemTextEdit21;
            this.colProperty_1.FieldName = "Property_1";
            this.colProperty_1.Name = "colProperty_1";
            this.colProperty_1.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colProperty_1.OptionsFilter.AllowFilter = false;
            this.colProperty_1.Visible = true;
            this.colProperty_1.VisibleIndex = 4;
            // 
            // 物料属性2
            // 
            this.colProperty_2.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colProperty_2.AppearanceCell.BackColor2 = System.Drawing.Color.White;
            this.colProperty_2.AppearanceCell.Options.UseBackColor = true;
            this.colProperty_2.Caption = "Property_2";
            this.colProperty_2.ColumnEdit = this.repositoryItemTextEdit22;
            this.colProperty_2.FieldName = "Property_2";
            this.colProperty_2.Name = "colProperty_2";
            this.colProperty_2.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colProperty_2.OptionsFilter.AllowFilter = false;
            this.colProperty_2.Visible = true;
            this.colProperty_2.VisibleIndex = 5;
            // 
            // 物料属性3
            // 
            this.colProperty_3.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colProperty_3.AppearanceCell.BackColor2 = System.Drawing.Color.White;
            this.colProperty_3.AppearanceCell.Options.UseBackColor = true;
            this.colProperty_3.Caption = "Property_3";
            this.colProperty_3.ColumnEdit = this.repositoryItemTextEdit2;
            this.colProperty_3.FieldName = "Property_3";
            this.colProperty_3.Name = "colProperty_3";
            this.colProperty_3.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colProperty_3.OptionsFilter.AllowFilter = false;
            this.colProperty_3.Visible = true;
            this.colProperty_3.VisibleIndex = 6;
            // 
            // 物料属性4
            // 
            this.colProperty_4.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colProperty_4.AppearanceCell.BackColor2 = System.Drawing.Color.White;
            this.colProperty_4.AppearanceCell.Options.UseBackColor = true;
            this.colProperty_4.Caption = "Property_4";
            this.colProperty_4.ColumnEdit = this.repositoryItemTextEdit3;
            this.colProperty_4.FieldName = "Property_4";
            this.colProperty_4.Name = "colProperty_4";
            this.colProperty_4.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colProperty_4.OptionsFilter.AllowFilter = false;
            this.colProperty_4.Visible = true;
            this.colProperty_4.VisibleIndex = 7;
            // 
            // 物料属性5
            // 
            this.colProperty_5.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colProperty_5.AppearanceCell.BackColor2 = System.Drawing.Color.White;
            this.colProperty_5.AppearanceCell.Options.UseBackColor = true;
            this.colProperty_5.Caption = "Property_5";
            this.colProperty_5.ColumnEdit = this.repositoryItemTextEdit4;
            this.colProperty_5.FieldName = "Property_5";
            this.colProperty_5.Name = "colProperty_5";
            this.colProperty_5.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colProperty_5.OptionsFilter.AllowFilter = false;
            this.colProperty_5.Visible = true;
            this.colProperty_5.VisibleIndex = 8;
            // 
            // 物料属性6
            // 
            this.colProperty_6.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colProperty_6.AppearanceCell.BackColor2 = System.Drawing.Color.White;
            this.colProperty_6.AppearanceCell.Options.UseBackColor = true;
            this.colProperty_6.Caption = "Property_6";
            this.colProperty_6.ColumnEdit = this.repositoryItemTextEdit5;
            this.colProperty_6.FieldName = "Property_6";
            this.colProperty_6.Name = "colProperty_6";
            this.colProperty_6.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colProperty_6.OptionsFilter.AllowFilter = false;
            this.colProperty_6.Visible = true;
            this.colProperty_6.VisibleIndex = 9;
            // 
            //  物料属性7
            // 
            this.colProperty_7.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colProperty_7.AppearanceCell.BackColor2 = System.Drawing.Color.White;
            this.colProperty_7.AppearanceCell.Options.UseBackColor = true;
            this.colProperty_7.Caption = "Property_7";
            this.colProperty_7.ColumnEdit = this.repositoryItemTextEdit6;
            this.colProperty_7.FieldName = "Property_7";
            this.colProperty_7.Name = "colProperty_7";
            this.colProperty_7.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colProperty_7.OptionsFilter.AllowFilter = false;
            this.colProperty_7.Visible = true;
            this.colProperty_7.VisibleIndex = 10;
            // 
            // 物料属性8
            // 
            this.colProperty_8.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colProperty_8.AppearanceCell.BackColor2 = System.Drawing.Color.White;
            this.colProperty_8.AppearanceCell.Options.UseBackColor = true;
            this.colProperty_8.Caption = "Property_8";
            this.colProperty_8.ColumnEdit = this.repositoryItemTextEdit7;
            this.colProperty_8.FieldName = "Property_8";
            this.colProperty_8.Name = "colProperty_8";
            this.colProperty_8.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colProperty_8.OptionsFilter.AllowFilter = false;
            this.colProperty_8.Visible = true;
            this.colProperty_8.VisibleIndex = 11;
            // 
            // 物料属性9
            // 
            this.colProperty_9.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colProperty_9.AppearanceCell.BackColor2 = System.Drawing.Color.White;
            this.colProperty_9.AppearanceCell.Options.UseBackColor = true;
            this.colProperty_9.Caption = "Property_9";
            this.colProperty_9.ColumnEdit = this.repositoryItemTextEdit8;
            this.colProperty_9.FieldName = "Property_9";
            this.colProperty_9.Name = "colProperty_9";
            this.colProperty_9.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colProperty_9.OptionsFilter.AllowFilter = false;
            this.colProperty_9.Visible = true;
            this.colProperty_9.VisibleIndex = 12;
            // 
            //  物料属性10
            // 
            this.colProperty_10.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colProperty_10.AppearanceCell.BackColor2 = System.Drawing.Color.White;
            this.colProperty_10.AppearanceCell.Options.UseBackColor = true;
            this.colProperty_10.Caption = "Property_10";
            this.colProperty_10.ColumnEdit = this.repositoryItemTextEdit9;
            this.colProperty_10.FieldName = "Property_10";
            this.colProperty_10.Name = "colProperty_10";
            this.colProperty_10.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colProperty_10.OptionsFilter.AllowFilter = false;
            this.colProperty_10.Visible = true;
            this.colProperty_10.VisibleIndex = 13;
            // 
            // 物料属性11
            // 
            this.colProperty_11.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colProperty_11.AppearanceCell.BackColor2 = System.Drawing.Color.White;
            this.colProperty_11.AppearanceCell.Options.UseBackColor = true;
            this.colProperty_11.Caption = "Property_11";
            this.colProperty_11.ColumnEdit = this.repositoryItemTextEdit10;
            this.colProperty_11.FieldName = "Property_11";
            this.colProperty_11.Name = "colProperty_11";
            this.colProperty_11.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colProperty_11.OptionsFilter.AllowFilter = false;
            this.colProperty_11.Visible = true;
            this.colProperty_11.VisibleIndex = 14;
            // 
            // 物料属性12
            // 
            this.colProperty_12.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colProperty_12.AppearanceCell.BackColor2 = System.Drawing.Color.White;
            this.colProperty_12.AppearanceCell.Options.UseBackColor = true;
            this.colProperty_12.Caption = "Property_12";
            this.colProperty_12.ColumnEdit = this.repositoryItemTextEdit11;
            this.colProperty_12.FieldName = "Property_12";
            this.colProperty_12.Name = "colProperty_12";
            this.colProperty_12.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colProperty_12.OptionsFilter.AllowFilter = false;
            this.colProperty_12.Visible = true;
            this.colProperty_12.VisibleIndex = 15;
            // 
            // 物料属性13
            // 
            this.colProperty_13.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colProperty_13.AppearanceCell.BackColor2 = System.Drawing.Color.White;
            this.colProperty_13.AppearanceCell.Options.UseBackColor = true;
            this.colProperty_13.Caption = "Property_13";
            this.colProperty_13.ColumnEdit = this.repositoryItemTextEdit12;
            this.colProperty_13.FieldName = "Property_13";
            this.colProperty_13.Name = "colProperty_13";
            this.colProperty_13.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colProperty_13.OptionsFilter.AllowFilter = false;
            this.colProperty_13.Visible = true;
            this.colProperty_13.VisibleIndex = 16;
            // 
            // 物料属性14
            // 
            this.colProperty_14.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colProperty_14.AppearanceCell.BackColor2 = System.Drawing.Color.White;
            this.colProperty_14.AppearanceCell.Options.UseBackColor = true;
            this.colProperty_14.Caption = "Property_14";
            this.colProperty_14.ColumnEdit = this.repositoryItemTextEdit13;
            this.colProperty_14.FieldName = "Property_14";
            this.colProperty_14.Name = "colProperty_14";
            this.colProperty_14.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colProperty_14.OptionsFilter.AllowFilter = false;
            this.colProperty_14.Visible = true;
            this.colProperty_14.VisibleIndex = 17;
            // 
            // 物料属性15
            // 
            this.colProperty_15.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colProperty_15.AppearanceCell.BackColor2 = System.Drawing.Color.White;
            this.colProperty_15.AppearanceCell.Options.UseBackColor = true;
            this.colProperty_15.Caption = "Property_15";
            this.colProperty_15.ColumnEdit = this.repositoryItemTextEdit14;
            this.colProperty_15.FieldName = "Property_15";
            this.colProperty_15.Name = "colProperty_15";
            this.colProperty_15.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colProperty_15.OptionsFilter.AllowFilter = false;
            this.colProperty_15.Visible = true;
            this.colProperty_15.VisibleIndex = 18;
            // 
            // 物料属性16
            // 
            this.colProperty_16.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colProperty_16.AppearanceCell.BackColor2 = System.Drawing.Color.White;
            this.colProperty_16.AppearanceCell.Options.UseBackColor = true;
            this.colProperty_16.Caption = "Property_16";
            this.colProperty_16.ColumnEdit = this.repositoryItemTextEdit15;
            this.colProperty_16.FieldName = "Property_16";
            this.colProperty_16.Name = "colProperty_16";
            this.colProperty_16.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colProperty_16.OptionsFilter.AllowFilter = false;
            this.colProperty_16.Visible = true;
            this.colProperty_16.VisibleIndex = 19;
            // 
            // 物料属性17
            // 
            this.colProperty_17.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colProperty_17.AppearanceCell.BackColor2 = System.Drawing.Color.White;
            this.colProperty_17.AppearanceCell.Options.UseBackColor = true;
            this.colProperty_17.Caption = "Property_17";
            this.colProperty_17.ColumnEdit = this.repositoryItemTextEdit16;
            this.colProperty_17.FieldName = "Property_17";
            this.colProperty_17.Name = "colProperty_17";
            this.colProperty_17.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colProperty_17.OptionsFilter.AllowFilter = false;
            this.colProperty_17.Visible = true;
            this.colProperty_17.VisibleIndex = 20;
            // 
            // 物料属性18
            // 
            this.colProperty_18.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colProperty_18.AppearanceCell.BackColor2 = System.Drawing.Color.White;
            this.colProperty_18.AppearanceCell.Options.UseBackColor = true;
            this.colProperty_18.Caption = "Property_18";
            this.colProperty_18.ColumnEdit = this.repositoryItemTextEdit17;
            this.colProperty_18.FieldName = "Property_18";
            this.colProperty_18.Name = "colProperty_18";
            this.colProperty_18.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colProperty_18.OptionsFilter.AllowFilter = false;
            this.colProperty_18.Visible = true;
            this.colProperty_18.VisibleIndex = 21;
            // 
            //  物料属性19
            // 
            this.colProperty_19.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colProperty_19.AppearanceCell.BackColor2 = System.Drawing.Color.White;
            this.colProperty_19.AppearanceCell.Options.UseBackColor = true;
            this.colProperty_19.Caption = "Property_19";
            this.colProperty_19.ColumnEdit = this.repositoryItemTextEdit18;
            this.colProperty_19.FieldName = "Property_19";
            this.colProperty_19.Name = "colProperty_19";
            this.colProperty_19.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colProperty_19.OptionsFilter.AllowFilter = false;
            this.colProperty_19.Visible = true;
            this.colProperty_19.VisibleIndex = 22;
            // 
            // 物料属性20
            // 
            this.colProperty_20.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colProperty_20.AppearanceCell.BackColor2 = System.Drawing.Color.White;
            this.colProperty_20.AppearanceCell.Options.UseBackColor = true;
            this.colProperty_20.Caption = "Property_20";
            this.colProperty_20.ColumnEdit = this.repositoryItemTextEdit19;
            this.colProperty_20.FieldName = "Property_20";
            this.colProperty_20.Name = "colProperty_20";
            this.colProperty_20.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colProperty_20.OptionsFilter.AllowFilter = false;
            this.colProperty_20.Visible = true;
            this.colProperty_20.VisibleIndex = 23;
            colSubTotal.Caption = "小计";
            colSubTotal.FieldName = "SubTotal";
            colSubTotal.Name = "colSubTotal";
            colSubTotal.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            colSubTotal.OptionsColumn.ReadOnly = true;
            colSubTotal.OptionsFilter.AllowFilter = false;
            colSubTotal.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum,
            "SubTotal", "{0:n}")});
            colSubTotal.Visible = true;
            colSubTotal.VisibleIndex = 24;

            // 
            // 商品吊牌价
            // 
            this.gridHangPrice.Caption = "吊牌价";
            this.gridHangPrice.FieldName = "HangPriceOfGoods";
            this.gridHangPrice.Name = "gridHangPrice";
            this.gridHangPrice.OptionsColumn.AllowEdit = false;
            this.gridHangPrice.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridHangPrice.OptionsColumn.AllowMove = false;
            this.gridHangPrice.OptionsColumn.AllowSize = false;
            this.gridHangPrice.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridHangPrice.OptionsColumn.ReadOnly = true;
            this.gridHangPrice.OptionsFilter.AllowAutoFilter = false;
            this.gridHangPrice.OptionsFilter.AllowFilter = false;
            this.gridHangPrice.Visible = true;
            this.gridHangPrice.VisibleIndex = 26;
            // 
            // 吊牌总金额
            // 
            this.gridHangAmount.Caption = "吊牌金额";
            this.gridHangAmount.FieldName = "HangPriceAmtForView";
            this.gridHangAmount.Name = "gridHangAmount";
            this.gridHangAmount.OptionsColumn.AllowEdit = false;
            this.gridHangAmount.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridHangAmount.OptionsColumn.AllowMove = false;
            this.gridHangAmount.OptionsColumn.AllowSize = false;
            this.gridHangAmount.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridHangAmount.OptionsColumn.ReadOnly = true;
            this.gridHangAmount.OptionsFilter.AllowAutoFilter = false;
            this.gridHangAmount.OptionsFilter.AllowFilter = false;
            this.gridHangAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "HangPriceAmtForView", "{0:c2}")});
            this.gridHangAmount.Visible = true;
            this.gridHangAmount.VisibleIndex = 27;

            // 
            // 物料备注
            // 
            this.colRemark1.Caption = "备注";
            this.colRemark1.FieldName = "Remark";
            this.colRemark1.Name = "colRemark1";
            this.colRemark1.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colRemark1.OptionsFilter.AllowFilter = false;
            this.colRemark1.Visible = true;
            this.colRemark1.VisibleIndex = 25;
            // 
            // sizeCrossGridToolbarPanel1
            // 
            this.sizeCrossGridToolbarPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.sizeCrossGridToolbarPanel1.GridView = this.gridViewSize;
            this.sizeCrossGridToolbarPanel1.Location = new System.Drawing.Point(0, 234);
            this.sizeCrossGridToolbarPanel1.Name = "sizeCrossGridToolbarPanel1";
            this.sizeCrossGridToolbarPanel1.Size = new System.Drawing.Size(940, 30);
            this.sizeCrossGridToolbarPanel1.TabIndex = 6;
            // 
            // gridStyleController1
            // 
            this.gridStyleController1.Grid = this.gridControl2;
            this.gridStyleController1.IsControlCellStyle = true;
            this.gridStyleController1.IsEditable = true;
            this.gridStyleController1.IsReadOnly = false;
            this.gridStyleController1.IsShowFooter = true;
            // 
            // labelEx4
            // 
            this.labelEx4.Location = new System.Drawing.Point(255, 8);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(83, 24);
            this.labelEx4.TabIndex = 0;
            this.labelEx4.Text = "调出金额：";
            this.labelEx4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCostAmount
            // 
            this.txtCostAmount.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.MasterSource, "CostAmt", true));
            this.txtCostAmount.IsIntFormat = true;
            this.txtCostAmount.Location = new System.Drawing.Point(332, 9);
            this.txtCostAmount.Name = "txtCostAmount";
            this.txtCostAmount.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtCostAmount.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtCostAmount.Properties.Appearance.Options.UseBackColor = true;
            this.txtCostAmount.Properties.Appearance.Options.UseForeColor = true;
            this.txtCostAmount.Properties.ReadOnly = true;
            this.txtCostAmount.ReadOnly = true;
            this.txtCostAmount.Size = new System.Drawing.Size(117, 21);
            this.txtCostAmount.TabIndex = 1;
            // 
            // expandButton2
            // 
            this.expandButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.expandButton2.Location = new System.Drawing.Point(1, 34);
            this.expandButton2.Name = "expandButton2";
            this.expandButton2.Size = new System.Drawing.Size(50, 34);
            this.expandButton2.TabIndex = 187;
            // 
            // MoveOutEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(946, 609);
            this.Name = "MoveOutEditForm";
            this.Text = "调出单";
            this.Load += new System.EventHandler(MoveOutEditForm_Load);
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
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beEmpName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEx1.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEx1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbtnGoodsNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnStock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btSelectBarcode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWarehouseName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOutWarehouseNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInWarehouseName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInWarehouseNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sealEx1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtbSizePage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DetailSizeSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCostAmount.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
