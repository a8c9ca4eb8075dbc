using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using GARTEDOR.BaseUI;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.SelectData;
using GARTEDOR.UtilityTools;
using GARTEDOR.UtilityControls;

namespace GARTEDOR.PurchUI
{
    /// <summary>
    /// 采购退货单编辑窗口
    /// </summary>
    public partial class PurchReturnOutEditForm : GARTEDOR.BaseUI.BillBaseForm, GARTEDOR.SelectData.GoodsRefInfo.IGoodsRefInfoUser, GARTEDOR.SelectData.GoodsRefInfo.IGoodsOrderPerformUser, GARTEDOR.BaseUI.IUIFormat
    {

        /// <summary>
        /// Builds both grids: detail rows bind to DetailSource and sort by SeqId; the size grid
        /// binds to bindingSource1 with twenty fixed size columns. Text masks reject U+FF00–U+FFFF
        /// characters.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PurchReturnOutEditForm));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.repositoryItemTextEdit20 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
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
            this.beEmpName = new ButtonEditEx();
            this.labelEx14 = new LabelEx();
            this.txtBillNo = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx8 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx3 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx2 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx1 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtBillDate = new DateEditEx();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridViewDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colGoodsNameOfGoods = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReturnAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsNoOfGoods = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rbtnGoodsNo = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colReturnPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit1 = new GARTEDOR.SelectData.ColorLookUpEdit();
            this.colSizeValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDelRow = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rbtnDelRow = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colStock = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rptnStock = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colStockQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSelectBarcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rbtnBarcode = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colProperty1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProperty2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProperty3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHangPriceOfGoods = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHangPriceAmt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSalePriceRatio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSeqId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtQty = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx5 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtAmount = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx15 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx16 = new GARTEDOR.UtilityControls.LabelEx();
            this.remarkEdit1 = new GARTEDOR.BaseUI.CommonRemark.RemarkEdit();
            this.txtBillStateFlag = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx6 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtWarehouseName = new GARTEDOR.UtilityControls.TextEditEx();
            this.txtWarehouseId = new GARTEDOR.SelectData.WarehouseButtonEdit();
            this.txtSupplierName = new GARTEDOR.UtilityControls.TextEditEx();
            this.beSupplierName = new GARTEDOR.SelectData.SupplierButtonEdit();
            this.bePurchIn = new ButtonEditEx();
            this.labelEx4 = new GARTEDOR.UtilityControls.LabelEx();
            this.sealEx1 = new SealEx();
            this.labelEx7 = new LabelEx();
            this.textEditEx6 = new GARTEDOR.UtilityControls.TextEditEx();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.sqnOutCtl1 = new GARTEDOR.SelectData.SqnOutCtl();
            this.xtbSizePage = new DevExpress.XtraTab.XtraTabPage();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource();
            this.gridViewSize = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colGoodsNoOfGoods1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colGoodsNameOfGoods1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProperty11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColor1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit2 = new GARTEDOR.SelectData.ColorLookUpEdit();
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
            this.colPrice1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHangPriceOfGoods1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHangPriceAmtForView = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemark1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sizeCrossGridToolbarPanel1 = new GARTEDOR.SelectData.SizeCrossGridToolbarPanel();
            this.gridStyleController1 = new GARTEDOR.UtilityControls.GridStyleController();
            this.txtHangAmount = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx9 = new GARTEDOR.UtilityControls.LabelEx();
            this.expandButton1 = new GARTEDOR.UtilityControls.ExpandButton();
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
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit20)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.beEmpName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbtnGoodsNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbtnDelRow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptnStock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbtnBarcode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillStateFlag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWarehouseName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWarehouseId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beSupplierName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bePurchIn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sealEx1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.xtbSizePage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHangAmount.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlHeader
            // 
            this.pnlHeader.Controls.Add(this.expandButton1);
            this.pnlHeader.Controls.Add(this.labelEx7);
            this.pnlHeader.Controls.Add(this.textEditEx6);
            this.pnlHeader.Controls.Add(this.bePurchIn);
            this.pnlHeader.Controls.Add(this.labelEx4);
            this.pnlHeader.Controls.Add(this.txtSupplierName);
            this.pnlHeader.Controls.Add(this.beSupplierName);
            this.pnlHeader.Controls.Add(this.txtWarehouseName);
            this.pnlHeader.Controls.Add(this.txtWarehouseId);
            this.pnlHeader.Controls.Add(this.remarkEdit1);
            this.pnlHeader.Controls.Add(this.beEmpName);
            this.pnlHeader.Controls.Add(this.labelEx14);
            this.pnlHeader.Controls.Add(this.txtBillNo);
            this.pnlHeader.Controls.Add(this.labelEx8);
            this.pnlHeader.Controls.Add(this.labelEx16);
            this.pnlHeader.Controls.Add(this.labelEx1);
            this.pnlHeader.Controls.Add(this.txtBillDate);
            this.pnlHeader.Controls.Add(this.labelEx3);
            this.pnlHeader.Controls.Add(this.labelEx2);
            this.pnlHeader.Location = new System.Drawing.Point(0, 90);
            this.pnlHeader.Size = new System.Drawing.Size(969, 170);
            this.pnlBody.Controls.Add(this.xtraTabControl1);
            this.pnlBody.Location = new System.Drawing.Point(0, 260);
            this.pnlBody.Size = new System.Drawing.Size(969, 334);
            this.GridStyleController.Grid = this.gridControl1;
            this.GridStyleController.IsControlCellStyle = false;
            this.MasterSource.DataSource = typeof(GARTEDOR.MOD.StoIo);
            this.DetailSource.DataSource = typeof(GARTEDOR.MOD.StoIoDetail);
            this.pnlFooter.Controls.Add(this.txtHangAmount);
            this.pnlFooter.Controls.Add(this.labelEx9);
            this.pnlFooter.Controls.Add(this.txtBillStateFlag);
            this.pnlFooter.Controls.Add(this.labelEx6);
            this.pnlFooter.Controls.Add(this.txtAmount);
            this.pnlFooter.Controls.Add(this.labelEx15);
            this.pnlFooter.Controls.Add(this.labelEx5);
            this.pnlFooter.Controls.Add(this.txtQty);
            this.pnlFooter.Location = new System.Drawing.Point(0, 594);
            this.pnlFooter.Size = new System.Drawing.Size(969, 41);
            this.lblTitle.Caption = "采购退货出库单";
            this.lblTitle.Controls.Add(this.sealEx1);
            this.lblTitle.Location = new System.Drawing.Point(0, 39);
            this.lblTitle.Size = new System.Drawing.Size(969, 51);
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
            // repositoryItemTextEdit20
            // 
            this.repositoryItemTextEdit20.Mask.EditMask = "[^\\uFF00-\\uFFFF]*";
            this.repositoryItemTextEdit20.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemTextEdit20.Name = "repositoryItemTextEdit20";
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
            // beEmpName
            // 
            this.beEmpName.AlwaysShowButton = false;
            this.beEmpName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.MasterSource, "EmpNameOfEmp", true));
            this.beEmpName.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.MasterSource, "EmpId", true));
            this.beEmpName.EnterMoveNextControl = true;
            this.beEmpName.Location = new System.Drawing.Point(555, 8);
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
            this.labelEx14.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelEx14.Location = new System.Drawing.Point(14, 69);
            this.labelEx14.Name = "labelEx14";
            this.labelEx14.Size = new System.Drawing.Size(89, 24);
            this.labelEx14.TabIndex = 33;
            this.labelEx14.Text = "退货仓库：";
            this.labelEx14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBillNo
            // 
            this.txtBillNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.MasterSource, "BillNo", true));
            this.txtBillNo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.MasterSource, "BillNo", true));
            this.txtBillNo.EnterMoveNextControl = true;
            this.txtBillNo.Location = new System.Drawing.Point(103, 8);
            this.txtBillNo.Name = "txtBillNo";
            this.txtBillNo.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtBillNo.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtBillNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtBillNo.Properties.Appearance.Options.UseForeColor = true;
            this.txtBillNo.Properties.Mask.EditMask = "[^\\uFF00-\\uFFFF]*";
            this.txtBillNo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtBillNo.Properties.ReadOnly = true;
            this.txtBillNo.ReadOnly = true;
            this.txtBillNo.Size = new System.Drawing.Size(117, 21);
            this.txtBillNo.TabIndex = 0;
            // 
            // labelEx8
            // 
            this.labelEx8.Location = new System.Drawing.Point(23, 99);
            this.labelEx8.Name = "labelEx8";
            this.labelEx8.Size = new System.Drawing.Size(79, 24);
            this.labelEx8.TabIndex = 28;
            this.labelEx8.Text = "备注：";
            this.labelEx8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx3
            // 
            this.labelEx3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelEx3.Location = new System.Drawing.Point(479, 8);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(77, 24);
            this.labelEx3.TabIndex = 29;
            this.labelEx3.Text = "发货人：";
            this.labelEx3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx2
            // 
            this.labelEx2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelEx2.Location = new System.Drawing.Point(244, 8);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(84, 24);
            this.labelEx2.TabIndex = 27;
            this.labelEx2.Text = "退货日期：";
            this.labelEx2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx1
            // 
            this.labelEx1.Location = new System.Drawing.Point(23, 8);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(79, 24);
            this.labelEx1.TabIndex = 26;
            this.labelEx1.Text = "退货单号：";
            this.labelEx1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBillDate
            // 
            this.txtBillDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.MasterSource, "BillDate", true));
            this.txtBillDate.EditValue = null;
            this.txtBillDate.Location = new System.Drawing.Point(328, 8);
            this.txtBillDate.Name = "txtBillDate";
            this.txtBillDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtBillDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtBillDate.ReadOnly = false;
            this.txtBillDate.Size = new System.Drawing.Size(117, 21);
            this.txtBillDate.TabIndex = 1;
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
            this.rbtnDelRow,
            this.rbtnBarcode,
            this.rptnStock,
            this.repositoryItemLookUpEdit1});
            this.gridControl1.Size = new System.Drawing.Size(709, 307);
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
            this.colGoodsNameOfGoods,
            this.colRemark,
            this.colReturnAmount,
            this.colGoodsNoOfGoods,
            this.colReturnPrice,
            this.colQty,
            this.colColor,
            this.colSizeValue,
            this.colDelRow,
            this.colStock,
            this.colStockQty,
            this.colSelectBarcode,
            this.colProperty1,
            this.colProperty2,
            this.colProperty3,
            this.colHangPriceOfGoods,
            this.colHangPriceAmt,
            this.colPrice,
            this.colAmount,
            this.colSalePriceRatio,
            this.colSeqId});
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
            this.gridViewDetail.OptionsView.ShowDetailButtons = false;
            this.gridViewDetail.OptionsView.ShowFooter = true;
            this.gridViewDetail.OptionsView.ShowGroupPanel = false;
            this.gridViewDetail.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colSeqId, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridViewDetail.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gridView1_InitNewRow);
            this.gridViewDetail.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridViewDetail_KeyDown);
            // 
            // colGoodsNameOfGoods
            // 
            this.colGoodsNameOfGoods.Caption = "商品名称";
            this.colGoodsNameOfGoods.FieldName = "GoodsNameOfGoods";
            this.colGoodsNameOfGoods.Name = "colGoodsNameOfGoods";
            this.colGoodsNameOfGoods.OptionsColumn.AllowEdit = false;
            this.colGoodsNameOfGoods.Visible = true;
            this.colGoodsNameOfGoods.VisibleIndex = 2;
            this.colGoodsNameOfGoods.Width = 117;
            // 
            // colRemark
            // 
            this.colRemark.Caption = "备注 ";
            this.colRemark.FieldName = "Remark";
            this.colRemark.Name = "colRemark";
            this.colRemark.Visible = true;
            this.colRemark.VisibleIndex = 12;
            this.colRemark.Width = 120;
            // 
            // colReturnAmount
            // 
            this.colReturnAmount.Caption = "金额 ";
            this.colReturnAmount.DisplayFormat.FormatString = "{0:c}";
            this.colReturnAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colReturnAmount.FieldName = "SaleAmt";
            this.colReturnAmount.Name = "colReturnAmount";
            this.colReturnAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SaleAmt", "{0:c}")});
            this.colReturnAmount.Visible = true;
            this.colReturnAmount.VisibleIndex = 11;
            this.colReturnAmount.Width = 87;
            // 
            // colGoodsNoOfGoods
            // 
            this.colGoodsNoOfGoods.Caption = "商品编号";
            this.colGoodsNoOfGoods.ColumnEdit = this.rbtnGoodsNo;
            this.colGoodsNoOfGoods.FieldName = "GoodsNoOfGoods";
            this.colGoodsNoOfGoods.Name = "colGoodsNoOfGoods";
            this.colGoodsNoOfGoods.Visible = true;
            this.colGoodsNoOfGoods.VisibleIndex = 1;
            // 
            // rbtnGoodsNo
            // 
            this.rbtnGoodsNo.AutoHeight = false;
            this.rbtnGoodsNo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.rbtnGoodsNo.Name = "rbtnGoodsNo";
            this.rbtnGoodsNo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.rbtnGoodsNo_ButtonClick);
            // 
            // colReturnPrice
            // 
            this.colReturnPrice.Caption = "单价";
            this.colReturnPrice.DisplayFormat.FormatString = "{0:c2}";
            this.colReturnPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colReturnPrice.FieldName = "SalePrice";
            this.colReturnPrice.Name = "colReturnPrice";
            this.colReturnPrice.Visible = true;
            this.colReturnPrice.VisibleIndex = 10;
            this.colReturnPrice.Width = 82;
            // 
            // colQty
            // 
            this.colQty.Caption = "退货数量";
            this.colQty.DisplayFormat.FormatString = "{0:n2}";
            this.colQty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQty.FieldName = "Qty";
            this.colQty.Name = "colQty";
            this.colQty.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Qty", "{0:n2}")});
            this.colQty.Visible = true;
            this.colQty.VisibleIndex = 9;
            this.colQty.Width = 85;
            // 
            // colColor
            // 
            this.colColor.Caption = "颜色";
            this.colColor.ColumnEdit = this.repositoryItemLookUpEdit1;
            this.colColor.FieldName = "Color";
            this.colColor.Name = "colColor";
            this.colColor.OptionsColumn.AllowEdit = false;
            this.colColor.Visible = true;
            this.colColor.VisibleIndex = 3;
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
            this.colSizeValue.OptionsColumn.AllowEdit = false;
            this.colSizeValue.Visible = true;
            this.colSizeValue.VisibleIndex = 4;
            // 
            // colDelRow
            // 
            this.colDelRow.Caption = "删行";
            this.colDelRow.ColumnEdit = this.rbtnDelRow;
            this.colDelRow.Name = "colDelRow";
            this.colDelRow.Visible = true;
            this.colDelRow.VisibleIndex = 0;
            this.colDelRow.Width = 47;
            // 
            // rbtnDelRow
            // 
            this.rbtnDelRow.AutoHeight = false;
            this.rbtnDelRow.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.rbtnDelRow.Mask.EditMask = "[^\\uFF00-\\uFFFF]*";
            this.rbtnDelRow.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.rbtnDelRow.Name = "rbtnDelRow";
            this.rbtnDelRow.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.rbtnDelRow.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.rbtnDelRow_ButtonClick);
            // 
            // colStock
            // 
            this.colStock.Caption = "即时库存";
            this.colStock.ColumnEdit = this.rptnStock;
            this.colStock.Name = "colStock";
            this.colStock.Visible = true;
            this.colStock.VisibleIndex = 13;
            // 
            // rptnStock
            // 
            this.rptnStock.AutoHeight = false;
            this.rptnStock.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.rptnStock.Mask.EditMask = "[^\\uFF00-\\uFFFF]*";
            this.rptnStock.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.rptnStock.Name = "rptnStock";
            this.rptnStock.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.rptnStock.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.rptnStock_ButtonClick);
            // 
            // colStockQty
            // 
            this.colStockQty.Caption = "库存数量";
            this.colStockQty.FieldName = "StockQty";
            this.colStockQty.Name = "colStockQty";
            this.colStockQty.OptionsColumn.ReadOnly = true;
            this.colStockQty.Visible = true;
            this.colStockQty.VisibleIndex = 14;
            // 
            // colSelectBarcode
            // 
            this.colSelectBarcode.Caption = "条码";
            this.colSelectBarcode.ColumnEdit = this.rbtnBarcode;
            this.colSelectBarcode.Name = "colSelectBarcode";
            this.colSelectBarcode.Visible = true;
            this.colSelectBarcode.VisibleIndex = 8;
            this.colSelectBarcode.Width = 45;
            // 
            // rbtnBarcode
            // 
            this.rbtnBarcode.AutoHeight = false;
            this.rbtnBarcode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.rbtnBarcode.Mask.EditMask = "[^\\uFF00-\\uFFFF]*";
            this.rbtnBarcode.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.rbtnBarcode.Name = "rbtnBarcode";
            this.rbtnBarcode.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.rbtnBarcode.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.rbtnBarcode_ButtonClick);
            // 
            // colProperty1
            // 
            this.colProperty1.Caption = "Property1";
            this.colProperty1.FieldName = "Property1";
            this.colProperty1.Name = "colProperty1";
            this.colProperty1.OptionsColumn.ReadOnly = true;
            this.colProperty1.Visible = true;
            this.colProperty1.VisibleIndex = 5;
            // 
            // colProperty2
            // 
            this.colProperty2.Caption = "Property2";
            this.colProperty2.FieldName = "Property2";
            this.colProperty2.Name = "colProperty2";
            this.colProperty2.OptionsColumn.ReadOnly = true;
            this.colProperty2.Visible = true;
            this.colProperty2.VisibleIndex = 6;
            // 
            // colProperty3
            // 
            this.colProperty3.Caption = "Property3";
            this.colProperty3.FieldName = "Property3";
            this.colProperty3.Name = "colProperty3";
            this.colProperty3.OptionsColumn.ReadOnly = true;
            this.colProperty3.Visible = true;
            this.colProperty3.VisibleIndex = 7;
            // 
            // colHangPriceOfGoods
            // 
            this.colHangPriceOfGoods.Caption = "吊牌价";
            this.colHangPriceOfGoods.DisplayFormat.FormatString = "{0:c}";
            this.colHangPriceOfGoods.FieldName = "HangPriceOfGoods";
            this.colHangPriceOfGoods.Name = "colHangPriceOfGoods";
            this.colHangPriceOfGoods.OptionsColumn.ReadOnly = true;
            this.colHangPriceOfGoods.Visible = true;
            this.colHangPriceOfGoods.VisibleIndex = 15;
            // 
            // colHangPriceAmt
            // 
            this.colHangPriceAmt.Caption = "吊牌金额";
            this.colHangPriceAmt.DisplayFormat.FormatString = "{0:c}";
            this.colHangPriceAmt.FieldName = "HangPriceAmt";
            this.colHangPriceAmt.Name = "colHangPriceAmt";
            this.colHangPriceAmt.OptionsColumn.ReadOnly = true;
            this.colHangPriceAmt.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "HangPriceAmt", "{0:c}")});
            this.colHangPriceAmt.Visible = true;
            this.colHangPriceAmt.VisibleIndex = 17;
            // 
            // colPrice
            // 
            this.colPrice.Caption = "成本价";
            this.colPrice.FieldName = "Price";
            this.colPrice.Name = "colPrice";
            this.colPrice.OptionsColumn.ReadOnly = true;
            this.colPrice.Visible = true;
            this.colPrice.VisibleIndex = 18;
            // 
            // colAmount
            // 
            this.colAmount.Caption = "成本金额";
            this.colAmount.FieldName = "Amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.OptionsColumn.ReadOnly = true;
            this.colAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Amount", "{0:c2}")});
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 19;
            // 
            // colSalePriceRatio
            // 
            this.colSalePriceRatio.Caption = "退货价/吊牌";
            this.colSalePriceRatio.FieldName = "SalePriceRatio";
            this.colSalePriceRatio.Name = "colSalePriceRatio";
            this.colSalePriceRatio.Visible = true;
            this.colSalePriceRatio.VisibleIndex = 16;
            this.colSalePriceRatio.Width = 86;
            // 
            // colSeqId
            // 
            this.colSeqId.Caption = "SeqId";
            this.colSeqId.FieldName = "SeqId";
            this.colSeqId.Name = "colSeqId";
            this.colSeqId.Width = 44;
            // 
            // txtQty
            // 
            this.txtQty.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.MasterSource, "Qty", true));
            this.txtQty.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.MasterSource, "Qty", true));
            this.txtQty.EnterMoveNextControl = true;
            this.txtQty.Location = new System.Drawing.Point(108, 10);
            this.txtQty.Name = "txtQty";
            this.txtQty.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtQty.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtQty.Properties.Appearance.Options.UseBackColor = true;
            this.txtQty.Properties.Appearance.Options.UseForeColor = true;
            this.txtQty.Properties.Mask.EditMask = "[^\\uFF00-\\uFFFF]*";
            this.txtQty.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtQty.Properties.ReadOnly = true;
            this.txtQty.ReadOnly = true;
            this.txtQty.Size = new System.Drawing.Size(117, 21);
            this.txtQty.TabIndex = 0;
            // 
            // labelEx5
            // 
            this.labelEx5.Location = new System.Drawing.Point(24, 10);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(83, 24);
            this.labelEx5.TabIndex = 88;
            this.labelEx5.Text = "退货数量：";
            this.labelEx5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAmount
            // 
            this.txtAmount.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.MasterSource, "Amount", true));
            this.txtAmount.EnterMoveNextControl = true;
            this.txtAmount.Location = new System.Drawing.Point(332, 10);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtAmount.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtAmount.Properties.Appearance.Options.UseBackColor = true;
            this.txtAmount.Properties.Appearance.Options.UseForeColor = true;
            this.txtAmount.Properties.Mask.EditMask = "[^\\uFF00-\\uFFFF]*";
            this.txtAmount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtAmount.Properties.ReadOnly = true;
            this.txtAmount.ReadOnly = true;
            this.txtAmount.Size = new System.Drawing.Size(117, 21);
            this.txtAmount.TabIndex = 1;
            // 
            // labelEx15
            // 
            this.labelEx15.Location = new System.Drawing.Point(247, 10);
            this.labelEx15.Name = "labelEx15";
            this.labelEx15.Size = new System.Drawing.Size(80, 24);
            this.labelEx15.TabIndex = 88;
            this.labelEx15.Text = "退货金额：";
            this.labelEx15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx16
            // 
            this.labelEx16.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelEx16.Location = new System.Drawing.Point(23, 38);
            this.labelEx16.Name = "labelEx16";
            this.labelEx16.Size = new System.Drawing.Size(79, 24);
            this.labelEx16.TabIndex = 29;
            this.labelEx16.Text = "供应商：";
            this.labelEx16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // remarkEdit1
            // 
            this.remarkEdit1.BillType = GARTEDOR.BaseUI.CommonRemark.BillType.退货单;
            this.remarkEdit1.DataBindings.Add(new System.Windows.Forms.Binding("Remark", this.MasterSource, "Remark", true));
            this.remarkEdit1.Location = new System.Drawing.Point(103, 99);
            this.remarkEdit1.Name = "remarkEdit1";
            this.remarkEdit1.ReadOnly = false;
            this.remarkEdit1.Remark = "";
            this.remarkEdit1.Size = new System.Drawing.Size(797, 65);
            this.remarkEdit1.TabIndex = 9;
            // 
            // txtBillStateFlag
            // 
            this.txtBillStateFlag.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.MasterSource, "StateNameOfState", true));
            this.txtBillStateFlag.EnterMoveNextControl = true;
            this.txtBillStateFlag.Location = new System.Drawing.Point(783, 10);
            this.txtBillStateFlag.Name = "txtBillStateFlag";
            this.txtBillStateFlag.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtBillStateFlag.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtBillStateFlag.Properties.Appearance.Options.UseBackColor = true;
            this.txtBillStateFlag.Properties.Appearance.Options.UseForeColor = true;
            this.txtBillStateFlag.Properties.Mask.EditMask = "[^\\uFF00-\\uFFFF]*";
            this.txtBillStateFlag.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtBillStateFlag.Properties.ReadOnly = true;
            this.txtBillStateFlag.ReadOnly = true;
            this.txtBillStateFlag.Size = new System.Drawing.Size(117, 21);
            this.txtBillStateFlag.TabIndex = 3;
            // 
            // labelEx6
            // 
            this.labelEx6.Location = new System.Drawing.Point(693, 10);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.Size = new System.Drawing.Size(85, 24);
            this.labelEx6.TabIndex = 90;
            this.labelEx6.Text = "单据状态：";
            this.labelEx6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtWarehouseName
            // 
            this.txtWarehouseName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.MasterSource, "WarehouseNameOfWarehouse", true));
            this.txtWarehouseName.EnterMoveNextControl = true;
            this.txtWarehouseName.Location = new System.Drawing.Point(226, 69);
            this.txtWarehouseName.Name = "txtWarehouseName";
            this.txtWarehouseName.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtWarehouseName.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtWarehouseName.Properties.Appearance.Options.UseBackColor = true;
            this.txtWarehouseName.Properties.Appearance.Options.UseForeColor = true;
            this.txtWarehouseName.Properties.Mask.EditMask = "[^\\uFF00-\\uFFFF]*";
            this.txtWarehouseName.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtWarehouseName.Properties.ReadOnly = true;
            this.txtWarehouseName.ReadOnly = true;
            this.txtWarehouseName.Size = new System.Drawing.Size(220, 21);
            this.txtWarehouseName.TabIndex = 8;
            // 
            // txtWarehouseId
            // 
            this.txtWarehouseId.AlwaysShowButton = false;
            this.txtWarehouseId.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.MasterSource, "WarehouseNoOfWarehouse", true));
            this.txtWarehouseId.IsCheckIsStoChecking = true;
            this.txtWarehouseId.Location = new System.Drawing.Point(103, 69);
            this.txtWarehouseId.Name = "txtWarehouseId";
            this.txtWarehouseId.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtWarehouseId.Properties.Appearance.Options.UseBackColor = true;
            this.txtWarehouseId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtWarehouseId.Properties.MaxLength = 20;
            this.txtWarehouseId.ReadOnly = false;
            this.txtWarehouseId.Size = new System.Drawing.Size(117, 21);
            this.txtWarehouseId.TabIndex = 7;
            this.txtWarehouseId.Warehouse = null;
            this.txtWarehouseId.WarehouseChanged += new GARTEDOR.SelectData.WarehouseButtonEdit.WarehouseChangedHandler(this.txtWarehouseId_WarehouseChanged);
            // 
            // txtSupplierName
            // 
            this.txtSupplierName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.MasterSource, "SupplierNameOfSupplier", true));
            this.txtSupplierName.Location = new System.Drawing.Point(226, 38);
            this.txtSupplierName.Name = "txtSupplierName";
            this.txtSupplierName.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtSupplierName.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtSupplierName.Properties.Appearance.Options.UseBackColor = true;
            this.txtSupplierName.Properties.Appearance.Options.UseForeColor = true;
            this.txtSupplierName.Properties.Mask.EditMask = "[^\\uFF00-\\uFFFF]*";
            this.txtSupplierName.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtSupplierName.Properties.ReadOnly = true;
            this.txtSupplierName.ReadOnly = true;
            this.txtSupplierName.Size = new System.Drawing.Size(220, 21);
            this.txtSupplierName.TabIndex = 5;
            // 
            // beSupplierName
            // 
            this.beSupplierName.AlwaysShowButton = false;
            this.beSupplierName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.MasterSource, "SupplierNoOfSupplier", true));
            this.beSupplierName.EnterMoveNextControl = true;
            this.beSupplierName.Location = new System.Drawing.Point(103, 38);
            this.beSupplierName.Name = "beSupplierName";
            this.beSupplierName.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.beSupplierName.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.beSupplierName.Properties.Appearance.Options.UseBackColor = true;
            this.beSupplierName.Properties.Appearance.Options.UseForeColor = true;
            this.beSupplierName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, false)});
            this.beSupplierName.Properties.MaxLength = 20;
            this.beSupplierName.Properties.ReadOnly = true;
            this.beSupplierName.ReadOnly = true;
            this.beSupplierName.Size = new System.Drawing.Size(117, 21);
            this.beSupplierName.TabIndex = 4;
            this.beSupplierName.SupplierChanged += new GARTEDOR.SelectData.SupplierButtonEdit.SupplierChangedHandler(this.beSupplierName_SupplierChanged);
            // 
            // bePurchIn
            // 
            this.bePurchIn.AlwaysShowButton = false;
            this.bePurchIn.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.MasterSource, "ReturnBillNo", true));
            this.bePurchIn.Location = new System.Drawing.Point(783, 8);
            this.bePurchIn.Name = "bePurchIn";
            this.bePurchIn.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.bePurchIn.Properties.Appearance.Options.UseBackColor = true;
            this.bePurchIn.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bePurchIn.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.bePurchIn.ReadOnly = false;
            this.bePurchIn.Size = new System.Drawing.Size(117, 21);
            this.bePurchIn.TabIndex = 3;
            // 
            // labelEx4
            // 
            this.labelEx4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEx4.Location = new System.Drawing.Point(689, 8);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(93, 24);
            this.labelEx4.TabIndex = 92;
            this.labelEx4.Text = "相关入库单：";
            this.labelEx4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // sealEx1
            // 
            this.sealEx1.DataBindings.Add(new System.Windows.Forms.Binding("SealText", this.MasterSource, "StateNameOfState", true));
            this.sealEx1.Location = new System.Drawing.Point(761, 5);
            this.sealEx1.MaximumSize = new System.Drawing.Size(118, 44);
            this.sealEx1.MinimumSize = new System.Drawing.Size(118, 44);
            this.sealEx1.Name = "sealEx1";
            this.sealEx1.SealText = "";
            this.sealEx1.Size = new System.Drawing.Size(118, 44);
            this.sealEx1.TabIndex = 1;
            this.sealEx1.TabStop = false;
            // 
            // labelEx7
            // 
            this.labelEx7.Location = new System.Drawing.Point(454, 38);
            this.labelEx7.Name = "labelEx7";
            this.labelEx7.Size = new System.Drawing.Size(101, 24);
            this.labelEx7.TabIndex = 178;
            this.labelEx7.Text = "经销方式：";
            this.labelEx7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textEditEx6
            // 
            this.textEditEx6.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.MasterSource, "SaleTypeName", true));
            this.textEditEx6.Location = new System.Drawing.Point(555, 38);
            this.textEditEx6.Name = "textEditEx6";
            this.textEditEx6.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.textEditEx6.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.textEditEx6.Properties.Appearance.Options.UseBackColor = true;
            this.textEditEx6.Properties.Appearance.Options.UseForeColor = true;
            this.textEditEx6.Properties.Mask.EditMask = "[^\\uFF00-\\uFFFF]*";
            this.textEditEx6.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEditEx6.Properties.ReadOnly = true;
            this.textEditEx6.ReadOnly = true;
            this.textEditEx6.Size = new System.Drawing.Size(117, 21);
            this.textEditEx6.TabIndex = 6;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(969, 334);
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
            this.xtraTabPage1.Size = new System.Drawing.Size(963, 307);
            this.xtraTabPage1.Text = "明细方式";
            // 
            // sqnOutCtl1
            // 
            this.sqnOutCtl1.Dock = System.Windows.Forms.DockStyle.Right;
            this.sqnOutCtl1.Location = new System.Drawing.Point(709, 0);
            this.sqnOutCtl1.Name = "sqnOutCtl1";
            this.sqnOutCtl1.Size = new System.Drawing.Size(254, 307);
            this.sqnOutCtl1.TabIndex = 4;
            // 
            // xtbSizePage
            // 
            this.xtbSizePage.Controls.Add(this.gridControl2);
            this.xtbSizePage.Controls.Add(this.sizeCrossGridToolbarPanel1);
            this.xtbSizePage.Name = "xtbSizePage";
            this.xtbSizePage.Size = new System.Drawing.Size(963, 307);
            this.xtbSizePage.Text = "尺码横排";
            // 
            // gridControl2
            // 
            this.gridControl2.DataSource = this.bindingSource1;
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl2.EmbeddedNavigator.TextStringFormat = "第{0}行，共{1}行";
            this.gridControl2.Location = new System.Drawing.Point(0, 0);
            this.gridControl2.MainView = this.gridViewSize;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1,
            this.repositoryItemLookUpEdit2});
            this.gridControl2.Size = new System.Drawing.Size(963, 277);
            this.gridControl2.TabIndex = 0;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewSize});
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(GARTEDOR.MOD.StoIoDetailView);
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
            this.colProperty11,
            this.colColor1,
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
            this.colPrice1,
            this.colAmount1,
            this.colHangPriceOfGoods1,
            this.colHangPriceAmtForView,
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
            // colGoodsNoOfGoods1
            // 
            this.colGoodsNoOfGoods1.Caption = "商品编号";
            this.colGoodsNoOfGoods1.ColumnEdit = this.repositoryItemTextEdit1;
            this.colGoodsNoOfGoods1.FieldName = "GoodsNoOfGoods";
            this.colGoodsNoOfGoods1.Name = "colGoodsNoOfGoods1";
            this.colGoodsNoOfGoods1.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.colGoodsNoOfGoods1.OptionsColumn.AllowMove = false;
            this.colGoodsNoOfGoods1.OptionsColumn.AllowSize = false;
            this.colGoodsNoOfGoods1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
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
            // colGoodsNameOfGoods1
            // 
            this.colGoodsNameOfGoods1.Caption = "商品名称";
            this.colGoodsNameOfGoods1.FieldName = "GoodsNameOfGoods";
            this.colGoodsNameOfGoods1.Name = "colGoodsNameOfGoods1";
            this.colGoodsNameOfGoods1.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colGoodsNameOfGoods1.OptionsColumn.AllowMove = false;
            this.colGoodsNameOfGoods1.OptionsColumn.AllowSize = false;
            this.colGoodsNameOfGoods1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colGoodsNameOfGoods1.OptionsColumn.ReadOnly = true;
            this.colGoodsNameOfGoods1.OptionsFilter.AllowAutoFilter = false;
            this.colGoodsNameOfGoods1.OptionsFilter.AllowFilter = false;
            this.colGoodsNameOfGoods1.Visible = true;
            this.colGoodsNameOfGoods1.VisibleIndex = 1;
            // 
            // colProperty11
            // 
            this.colProperty11.Caption = "杯型";
            this.colProperty11.FieldName = "Property1";
            this.colProperty11.Name = "colProperty11";
            this.colProperty11.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colProperty11.OptionsColumn.AllowMove = false;
            this.colProperty11.OptionsColumn.AllowSize = false;
            this.colProperty11.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colProperty11.OptionsColumn.ReadOnly = true;
            this.colProperty11.OptionsFilter.AllowAutoFilter = false;
            this.colProperty11.OptionsFilter.AllowFilter = false;
            this.colProperty11.Visible = true;
            this.colProperty11.VisibleIndex = 2;
            // 
            // colColor1
            // 
            this.colColor1.Caption = "颜色";
            this.colColor1.ColumnEdit = this.repositoryItemLookUpEdit2;
            this.colColor1.FieldName = "Color";
            this.colColor1.Name = "colColor1";
            this.colColor1.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colColor1.OptionsColumn.AllowMove = false;
            this.colColor1.OptionsColumn.AllowSize = false;
            this.colColor1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colColor1.OptionsColumn.ReadOnly = true;
            this.colColor1.OptionsFilter.AllowAutoFilter = false;
            this.colColor1.OptionsFilter.AllowFilter = false;
            this.colColor1.Visible = true;
            this.colColor1.VisibleIndex = 3;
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
            // colProperty_1
            // 
            this.colProperty_1.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colProperty_1.AppearanceCell.BackColor2 = System.Drawing.Color.White;
            this.colProperty_1.AppearanceCell.Options.UseBackColor = true;
            this.colProperty_1.Caption = "Property_1";
            this.colProperty_1.ColumnEdit = this.repositoryItemTextEdit20;
            this.colProperty_1.FieldName = "Property_1";
            this.colProperty_1.Name = "colProperty_1";
            this.colProperty_1.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colProperty_1.OptionsColumn.AllowMove = false;
            this.colProperty_1.OptionsColumn.AllowSize = false;
            this.colProperty_1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colProperty_1.OptionsFilter.AllowAutoFilter = false;
            this.colProperty_1.OptionsFilter.AllowFilter = false;
            this.colProperty_1.Visible = true;
            this.colProperty_1.VisibleIndex = 4;
            // 
            // colProperty_2
            // 
            this.colProperty_2.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colProperty_2.AppearanceCell.BackColor2 = System.Drawing.Color.White;
            this.colProperty_2.AppearanceCell.Options.UseBackColor = true;
            this.colProperty_2.Caption = "Property_2";
            this.colProperty_2.ColumnEdit = this.repositoryItemTextEdit21;
            this.colProperty_2.FieldName = "Property_2";
            this.colProperty_2.Name = "colProperty_2";
            this.colProperty_2.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colProperty_2.OptionsColumn.AllowMove = false;
            this.colProperty_2.OptionsColumn.AllowSize = false;
            this.colProperty_2.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colProperty_2.OptionsFilter.AllowAutoFilter = false;
            this.colProperty_2.OptionsFilter.AllowFilter = false;
            this.colProperty_2.Visible = true;
            this.colProperty_2.VisibleIndex = 5;
            // 
            // colProperty_3
            // 
            this.colProperty_3.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colProperty_3.AppearanceCell.BackColor2 = System.Drawing.Color.White;
            this.colProperty_3.AppearanceCell.Options.UseBackColor = true;
            this.colProperty_3.Caption = "Property_3";
            this.colProperty_3.ColumnEdit = this.repositoryItemTextEdit22;
            this.colProperty_3.FieldName = "Property_3";
            this.colProperty_3.Name = "colProperty_3";
            this.colProperty_3.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colProperty_3.OptionsColumn.AllowMove = false;
            this.colProperty_3.OptionsColumn.AllowSize = false;
            this.colProperty_3.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colProperty_3.OptionsFilter.AllowAutoFilter = false;
            this.colProperty_3.OptionsFilter.AllowFilter = false;
            this.colProperty_3.Visible = true;
            this.colProperty_3.VisibleIndex = 6;
            // 
            // colProperty_4
            // 
            this.colProperty_4.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colProperty_4.AppearanceCell.BackColor2 = System.Drawing.Color.White;
            this.colProperty_4.AppearanceCell.Options.UseBackColor = true;
            this.colProperty_4.Caption = "Property_4";
            this.colProperty_4.ColumnEdit = this.repositoryItemTextEdit2;
            this.colProperty_4.FieldName = "Property_4";
            this.colProperty_4.Name = "colProperty_4";
            this.colProperty_4.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colProperty_4.OptionsColumn.AllowMove = false;
            this.colProperty_4.OptionsColumn.AllowSize = false;
            this.colProperty_4.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colProperty_4.OptionsFilter.AllowAutoFilter = false;
            this.colProperty_4.OptionsFilter.AllowFilter = false;
            this.colProperty_4.Visible = true;
            this.colProperty_4.VisibleIndex = 7;
            // 
            // colProperty_5
            // 
            this.colProperty_5.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colProperty_5.AppearanceCell.BackColor2 = System.Drawing.Color.White;
            this.colProperty_5.AppearanceCell.Options.UseBackColor = true;
            this.colProperty_5.Caption = "Property_5";
            this.colProperty_5.ColumnEdit = this.repositoryItemTextEdit3;
            this.colProperty_5.FieldName = "Property_5";
            this.colProperty_5.Name = "colProperty_5";
            this.colProperty_5.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colProperty_5.OptionsColumn.AllowMove = false;
            this.colProperty_5.OptionsColumn.AllowSize = false;
            this.colProperty_5.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colProperty_5.OptionsFilter.AllowAutoFilter = false;
            this.colProperty_5.OptionsFilter.AllowFilter = false;
            this.colProperty_5.Visible = true;
            this.colProperty_5.VisibleIndex = 8;
            // 
            // colProperty_6
            // 
            this.colProperty_6.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colProperty_6.AppearanceCell.BackColor2 = System.Drawing.Color.White;
            this.colProperty_6.AppearanceCell.Options.UseBackColor = true;
            this.colProperty_6.Caption = "Property_6";
            this.colProperty_6.ColumnEdit = this.repositoryItemTextEdit4;
            this.colProperty_6.FieldName = "Property_6";
            this.colProperty_6.Name = "colProperty_6";
            this.colProperty_6.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colProperty_6.OptionsColumn.AllowMove = false;
            this.colProperty_6.OptionsColumn.AllowSize = false;
            this.colProperty_6.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colProperty_6.OptionsFilter.AllowAutoFilter = false;
            this.colProperty_6.OptionsFilter.AllowFilter = false;
            this.colProperty_6.Visible = true;
            this.colProperty_6.VisibleIndex = 9;
            // 
            // colProperty_7
            // 
            this.colProperty_7.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colProperty_7.AppearanceCell.BackColor2 = System.Drawing.Color.White;
            this.colProperty_7.AppearanceCell.Options.UseBackColor = true;
            this.colProperty_7.Caption = "Property_7";
            this.colProperty_7.ColumnEdit = this.repositoryItemTextEdit5;
            this.colProperty_7.FieldName = "Property_7";
            this.colProperty_7.Name = "colProperty_7";
            this.colProperty_7.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colProperty_7.OptionsColumn.AllowMove = false;
            this.colProperty_7.OptionsColumn.AllowSize = false;
            this.colProperty_7.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colProperty_7.OptionsFilter.AllowAutoFilter = false;
            this.colProperty_7.OptionsFilter.AllowFilter = false;
            this.colProperty_7.Visible = true;
            this.colProperty_7.VisibleIndex = 10;
            // 
            // colProperty_8
            // 
            this.colProperty_8.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colProperty_8.AppearanceCell.BackColor2 = System.Drawing.Color.White;
            this.colProperty_8.AppearanceCell.Options.UseBackColor = true;
            this.colProperty_8.Caption = "Property_8";
            this.colProperty_8.ColumnEdit = this.repositoryItemTextEdit6;
            this.colProperty_8.FieldName = "Property_8";
            this.colProperty_8.Name = "colProperty_8";
            this.colProperty_8.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colProperty_8.OptionsColumn.AllowMove = false;
            this.colProperty_8.OptionsColumn.AllowSize = false;
            this.colProperty_8.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colProperty_8.OptionsFilter.AllowAutoFilter = false;
            this.colProperty_8.OptionsFilter.AllowFilter = false;
            this.colProperty_8.Visible = true;
            this.colProperty_8.VisibleIndex = 11;
            // 
            // colProperty_9
            // 
            this.colProperty_9.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colProperty_9.AppearanceCell.BackColor2 = System.Drawing.Color.White;
            this.colProperty_9.AppearanceCell.Options.UseBackColor = true;
            this.colProperty_9.Caption = "Property_9";
            this.colProperty_9.ColumnEdit = this.repositoryItemTextEdit7;
            this.colProperty_9.FieldName = "Property_9";
            this.colProperty_9.Name = "colProperty_9";
            this.colProperty_9.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colProperty_9.OptionsColumn.AllowMove = false;
            this.colProperty_9.OptionsColumn.AllowSize = false;
            this.colProperty_9.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colProperty_9.OptionsFilter.AllowAutoFilter = false;
            this.colProperty_9.OptionsFilter.AllowFilter = false;
            this.colProperty_9.Visible = true;
            this.colProperty_9.VisibleIndex = 12;
            // 
            // colProperty_10
            // 
            this.colProperty_10.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colProperty_10.AppearanceCell.BackColor2 = System.Drawing.Color.White;
            this.colProperty_10.AppearanceCell.Options.UseBackColor = true;
            this.colProperty_10.Caption = "Property_10";
            this.colProperty_10.ColumnEdit = this.repositoryItemTextEdit8;
            this.colProperty_10.FieldName = "Property_10";
            this.colProperty_10.Name = "colProperty_10";
            this.colProperty_10.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colProperty_10.OptionsColumn.AllowMove = false;
            this.colProperty_10.OptionsColumn.AllowSize = false;
            this.colProperty_10.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colProperty_10.OptionsFilter.AllowAutoFilter = false;
            this.colProperty_10.OptionsFilter.AllowFilter = false;
            this.colProperty_10.Visible = true;
            this.colProperty_10.VisibleIndex = 13;
            // 
            // colProperty_11
            // 
            this.colProperty_11.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colProperty_11.AppearanceCell.BackColor2 = System.Drawing.Color.White;
            this.colProperty_11.AppearanceCell.Options.UseBackColor = true;
            this.colProperty_11.Caption = "Property_11";
            this.colProperty_11.ColumnEdit = this.repositoryItemTextEdit9;
            this.colProperty_11.FieldName = "Property_11";
            this.colProperty_11.Name = "colProperty_11";
            this.colProperty_11.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colProperty_11.OptionsColumn.AllowMove = false;
            this.colProperty_11.OptionsColumn.AllowSize = false;
            this.colProperty_11.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colProperty_11.OptionsFilter.AllowAutoFilter = false;
            this.colProperty_11.OptionsFilter.AllowFilter = false;
            this.colProperty_11.Visible = true;
            this.colProperty_11.VisibleIndex = 14;
            // 
            // colProperty_12
            // 
            this.colProperty_12.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colProperty_12.AppearanceCell.BackColor2 = System.Drawing.Color.White;
            this.colProperty_12.AppearanceCell.Options.UseBackColor = true;
            this.colProperty_12.Caption = "Property_12";
            this.colProperty_12.ColumnEdit = this.repositoryItemTextEdit10;
            this.colProperty_12.FieldName = "Property_12";
            this.colProperty_12.Name = "colProperty_12";
            this.colProperty_12.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colProperty_12.OptionsColumn.AllowMove = false;
            this.colProperty_12.OptionsColumn.AllowSize = false;
            this.colProperty_12.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colProperty_12.OptionsFilter.AllowAutoFilter = false;
            this.colProperty_12.OptionsFilter.AllowFilter = false;
            this.colProperty_12.Visible = true;
            this.colProperty_12.VisibleIndex = 15;
            // 
            // colProperty_13
            // 
            this.colProperty_13.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colProperty_13.AppearanceCell.BackColor2 = System.Drawing.Color.White;
            this.colProperty_13.AppearanceCell.Options.UseBackColor = true;
            this.colProperty_13.Caption = "Property_13";
            this.colProperty_13.ColumnEdit = this.repositoryItemTextEdit11;
            this.colProperty_13.FieldName = "Property_13";
            this.colProperty_13.Name = "colProperty_13";
            this.colProperty_13.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colProperty_13.OptionsColumn.AllowMove = false;
            this.colProperty_13.OptionsColumn.AllowSize = false;
            this.colProperty_13.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colProperty_13.OptionsFilter.AllowAutoFilter = false;
            this.colProperty_13.OptionsFilter.AllowFilter = false;
            this.colProperty_13.Visible = true;
            this.colProperty_13.VisibleIndex = 16;
            // 
            // colProperty_14
            // 
            this.colProperty_14.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colProperty_14.AppearanceCell.BackColor2 = System.Drawing.Color.White;
            this.colProperty_14.AppearanceCell.Options.UseBackColor = true;
            this.colProperty_14.Caption = "Property_14";
            this.colProperty_14.ColumnEdit = this.repositoryItemTextEdit12;
            this.colProperty_14.FieldName = "Property_14";
            this.colProperty_14.Name = "colProperty_14";
            this.colProperty_14.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colProperty_14.OptionsColumn.AllowMove = false;
            this.colProperty_14.OptionsColumn.AllowSize = false;
            this.colProperty_14.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colProperty_14.OptionsFilter.AllowAutoFilter = false;
            this.colProperty_14.OptionsFilter.AllowFilter = false;
            this.colProperty_14.Visible = true;
            this.colProperty_14.VisibleIndex = 17;
            // 
            // colProperty_15
            // 
            this.colProperty_15.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colProperty_15.AppearanceCell.BackColor2 = System.Drawing.Color.White;
            this.colProperty_15.AppearanceCell.Options.UseBackColor = true;
            this.colProperty_15.Caption = "Property_15";
            this.colProperty_15.ColumnEdit = this.repositoryItemTextEdit13;
            this.colProperty_15.FieldName = "Property_15";
            this.colProperty_15.Name = "colProperty_15";
            this.colProperty_15.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colProperty_15.OptionsColumn.AllowMove = false;
            this.colProperty_15.OptionsColumn.AllowSize = false;
            this.colProperty_15.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colProperty_15.OptionsFilter.AllowAutoFilter = false;
            this.colProperty_15.OptionsFilter.AllowFilter = false;
            this.colProperty_15.Visible = true;
            this.colProperty_15.VisibleIndex = 18;
            // 
            // colProperty_16
            // 
            this.colProperty_16.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colProperty_16.AppearanceCell.BackColor2 = System.Drawing.Color.White;
            this.colProperty_16.AppearanceCell.Options.UseBackColor = true;
            this.colProperty_16.Caption = "Property_16";
            this.colProperty_16.ColumnEdit = this.repositoryItemTextEdit14;
            this.colProperty_16.FieldName = "Property_16";
            this.colProperty_16.Name = "colProperty_16";
            this.colProperty_16.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colProperty_16.OptionsColumn.AllowMove = false;
            this.colProperty_16.OptionsColumn.AllowSize = false;
            this.colProperty_16.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colProperty_16.OptionsFilter.AllowAutoFilter = false;
            this.colProperty_16.OptionsFilter.AllowFilter = false;
            this.colProperty_16.Visible = true;
            this.colProperty_16.VisibleIndex = 19;
            // 
            // colProperty_17
            // 
            this.colProperty_17.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colProperty_17.AppearanceCell.BackColor2 = System.Drawing.Color.White;
            this.colProperty_17.AppearanceCell.Options.UseBackColor = true;
            this.colProperty_17.Caption = "Property_17";
            this.colProperty_17.ColumnEdit = this.repositoryItemTextEdit15;
            this.colProperty_17.FieldName = "Property_17";
            this.colProperty_17.Name = "colProperty_17";
            this.colProperty_17.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colProperty_17.OptionsColumn.AllowMove = false;
            this.colProperty_17.OptionsColumn.AllowSize = false;
            this.colProperty_17.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colProperty_17.OptionsFilter.AllowAutoFilter = false;
            this.colProperty_17.OptionsFilter.AllowFilter = false;
            this.colProperty_17.Visible = true;
            this.colProperty_17.VisibleIndex = 20;
            // 
            // colProperty_18
            // 
            this.colProperty_18.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colProperty_18.AppearanceCell.BackColor2 = System.Drawing.Color.White;
            this.colProperty_18.AppearanceCell.Options.UseBackColor = true;
            this.colProperty_18.Caption = "Property_18";
            this.colProperty_18.ColumnEdit = this.repositoryItemTextEdit16;
            this.colProperty_18.FieldName = "Property_18";
            this.colProperty_18.Name = "colProperty_18";
            this.colProperty_18.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colProperty_18.OptionsColumn.AllowMove = false;
            this.colProperty_18.OptionsColumn.AllowSize = false;
            this.colProperty_18.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colProperty_18.OptionsFilter.AllowAutoFilter = false;
            this.colProperty_18.OptionsFilter.AllowFilter = false;
            this.colProperty_18.Visible = true;
            this.colProperty_18.VisibleIndex = 21;
            // 
            // colProperty_19
            // 
            this.colProperty_19.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colProperty_19.AppearanceCell.BackColor2 = System.Drawing.Color.White;
            this.colProperty_19.AppearanceCell.Options.UseBackColor = true;
            this.colProperty_19.Caption = "Property_19";
            this.colProperty_19.ColumnEdit = this.repositoryItemTextEdit17;
            this.colProperty_19.FieldName = "Property_19";
            this.colProperty_19.Name = "colProperty_19";
            this.colProperty_19.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colProperty_19.OptionsColumn.AllowMove = false;
            this.colProperty_19.OptionsColumn.AllowSize = false;
            this.colProperty_19.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colProperty_19.OptionsFilter.AllowAutoFilter = false;
            this.colProperty_19.OptionsFilter.AllowFilter = false;
            this.colProperty_19.Visible = true;
            this.colProperty_19.VisibleIndex = 22;
            // 
            // colProperty_20
            // 
            this.colProperty_20.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colProperty_20.AppearanceCell.BackColor2 = System.Drawing.Color.White;
            this.colProperty_20.AppearanceCell.Options.UseBackColor = true;
            this.colProperty_20.Caption = "Property_20";
            this.colProperty_20.ColumnEdit = this.repositoryItemTextEdit18;
            this.colProperty_20.FieldName = "Property_20";
            this.colProperty_20.Name = "colProperty_20";
            this.colProperty_20.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colProperty_20.OptionsColumn.AllowMove = false;
            this.colProperty_20.OptionsColumn.AllowSize = false;
            this.colProperty_20.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colProperty_20.OptionsFilter.AllowAutoFilter = false;
            this.colProperty_20.OptionsFilter.AllowFilter = false;
            this.colProperty_20.Visible = true;
            this.colProperty_20.VisibleIndex = 23;
            // 
            // colSubTotal
            // 
            this.colSubTotal.Caption = "小计";
            this.colSubTotal.FieldName = "SubTotal";
            this.colSubTotal.Name = "colSubTotal";
            this.colSubTotal.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colSubTotal.OptionsColumn.AllowMove = false;
            this.colSubTotal.OptionsColumn.AllowSize = false;
            this.colSubTotal.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colSubTotal.OptionsColumn.ReadOnly = true;
            this.colSubTotal.OptionsFilter.AllowAutoFilter = false;
            this.colSubTotal.OptionsFilter.AllowFilter = false;
            this.colSubTotal.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colSubTotal.Visible = true;
            this.colSubTotal.VisibleIndex = 24;
            // 
            // colPrice1
            // 
            this.colPrice1.Caption = "价格";
            this.colPrice1.FieldName = "SalePrice";
            this.colPrice1.Name = "colPrice1";
            this.colPrice1.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colPrice1.OptionsColumn.AllowMove = false;
            this.colPrice1.OptionsColumn.AllowSize = false;
            this.colPrice1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colPrice1.OptionsFilter.AllowAutoFilter = false;
            this.colPrice1.OptionsFilter.AllowFilter = false;
            this.colPrice1.Visible = true;
            this.colPrice1.VisibleIndex = 25;
            // 
            // colAmount1
            // 
            this.colAmount1.Caption = "金额";
            this.colAmount1.FieldName = "SaleAmountForView";
            this.colAmount1.Name = "colAmount1";
            this.colAmount1.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colAmount1.OptionsColumn.AllowMove = false;
            this.colAmount1.OptionsColumn.AllowSize = false;
            this.colAmount1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colAmount1.OptionsColumn.ReadOnly = true;
            this.colAmount1.OptionsFilter.AllowAutoFilter = false;
            this.colAmount1.OptionsFilter.AllowFilter = false;
            this.colAmount1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colAmount1.Visible = true;
            this.colAmount1.VisibleIndex = 26;
            // 
            // colHangPriceOfGoods1
            // 
            this.colHangPriceOfGoods1.Caption = "吊牌价";
            this.colHangPriceOfGoods1.FieldName = "HangPriceOfGoods";
            this.colHangPriceOfGoods1.Name = "colHangPriceOfGoods1";
            this.colHangPriceOfGoods1.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colHangPriceOfGoods1.OptionsColumn.AllowMove = false;
            this.colHangPriceOfGoods1.OptionsColumn.AllowSize = false;
            this.colHangPriceOfGoods1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colHangPriceOfGoods1.OptionsColumn.ReadOnly = true;
            this.colHangPriceOfGoods1.OptionsFilter.AllowAutoFilter = false;
            this.colHangPriceOfGoods1.OptionsFilter.AllowFilter = false;
            this.colHangPriceOfGoods1.Visible = true;
            this.colHangPriceOfGoods1.VisibleIndex = 27;
            // 
            // colHangPriceAmtForView
            // 
            this.colHangPriceAmtForView.Caption = "吊牌金额";
            this.colHangPriceAmtForView.FieldName = "HangPriceAmtForView";
            this.colHangPriceAmtForView.Name = "colHangPriceAmtForView";
            this.colHangPriceAmtForView.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colHangPriceAmtForView.OptionsColumn.AllowMove = false;
            this.colHangPriceAmtForView.OptionsColumn.AllowSize = false;
            this.colHangPriceAmtForView.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colHangPriceAmtForView.OptionsColumn.ReadOnly = true;
            this.colHangPriceAmtForView.OptionsFilter.AllowAutoFilter = false;
            this.colHangPriceAmtForView.OptionsFilter.AllowFilter = false;
            this.colHangPriceAmtForView.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colHangPriceAmtForView.Visible = true;
            this.colHangPriceAmtForView.VisibleIndex = 29;
            // 
            // colRemark1
            // 
            this.colRemark1.Caption = "备注";
            this.colRemark1.FieldName = "Remark";
            this.colRemark1.Name = "colRemark1";
            this.colRemark1.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colRemark1.OptionsColumn.AllowMove = false;
            this.colRemark1.OptionsColumn.AllowSize = false;
            this.colRemark1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colRemark1.OptionsFilter.AllowAutoFilter = false;
            this.colRemark1.OptionsFilter.AllowFilter = false;
            this.colRemark1.Visible = true;
            this.colRemark1.VisibleIndex = 28;
            // 
            // sizeCrossGridToolbarPanel1
            // 
            this.sizeCrossGridToolbarPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.sizeCrossGridToolbarPanel1.GridView = this.gridViewSize;
            this.sizeCrossGridToolbarPanel1.Location = new System.Drawing.Point(0, 277);
            this.sizeCrossGridToolbarPanel1.Name = "sizeCrossGridToolbarPanel1";
            this.sizeCrossGridToolbarPanel1.Size = new System.Drawing.Size(963, 30);
            this.sizeCrossGridToolbarPanel1.TabIndex = 5;
            // 
            // gridStyleController1
            // 
            this.gridStyleController1.Grid = this.gridControl2;
            this.gridStyleController1.IsAutoAddNew = true;
            this.gridStyleController1.IsControlCellStyle = true;
            this.gridStyleController1.IsEditable = true;
            this.gridStyleController1.IsReadOnly = false;
            this.gridStyleController1.IsShowFooter = true;
            // 
            // txtHangAmount
            // 
            this.txtHangAmount.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.MasterSource, "TagAmt", true));
            this.txtHangAmount.EnterMoveNextControl = true;
            this.txtHangAmount.Location = new System.Drawing.Point(558, 10);
            this.txtHangAmount.Name = "txtHangAmount";
            this.txtHangAmount.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtHangAmount.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtHangAmount.Properties.Appearance.Options.UseBackColor = true;
            this.txtHangAmount.Properties.Appearance.Options.UseForeColor = true;
            this.txtHangAmount.Properties.Mask.EditMask = "[^\\uFF00-\\uFFFF]*";
            this.txtHangAmount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtHangAmount.Properties.ReadOnly = true;
            this.txtHangAmount.ReadOnly = true;
            this.txtHangAmount.Size = new System.Drawing.Size(117, 21);
            this.txtHangAmount.TabIndex = 2;
            // 
            // labelEx9
            // 
            this.labelEx9.Location = new System.Drawing.Point(468, 10);
            this.labelEx9.Name = "labelEx9";
            this.labelEx9.Size = new System.Drawing.Size(85, 24);
            this.labelEx9.TabIndex = 92;
            this.labelEx9.Text = "吊牌金额：";
            this.labelEx9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // expandButton1
            // 
            this.expandButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.expandButton1.Location = new System.Drawing.Point(1, 34);
            this.expandButton1.Name = "expandButton1";
            this.expandButton1.Size = new System.Drawing.Size(50, 34);
            this.expandButton1.TabIndex = 183;
            // 
            // PurchReturnOutEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(969, 635);
            this.Name = "PurchReturnOutEditForm";
            this.Text = "采购退货出库单";
            this.Load += new System.EventHandler(this.PruchReturnOutEditForm_Load);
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
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit20)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.beEmpName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbtnGoodsNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbtnDelRow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptnStock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbtnBarcode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillStateFlag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWarehouseName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWarehouseId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beSupplierName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bePurchIn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sealEx1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtbSizePage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHangAmount.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
