/*
 * Shows goods master data as a paged grid, filtered by a left-hand tree that groups goods by goods
 * type, brand or default supplier, and exposes toolbar actions through MethodProperty attributes.
 * Focusing a tree node or running Query builds a GoodsQueryRequest and passes it to DoQuery.
 * DoQuery turns the request into SQL, reads the local store first when Global.LocalQuery is set
 * and falls back to the server proxies, then binds the page of results. The paging control keeps
 * the last request in its Tag, so page changes rerun the same conditions. The treeViewType field
 * is set by the tree builders and read by Add, RefreshNewDataList and the focus handler. Edit
 * forms report saved goods back through DataChanged.
 */
using System;
using System.Collections.Generic;
using GARTEDOR.BaseUI;
using GARTEDOR.CommonData;
using DevExpress.XtraEditors;
using GARTEDOR.UtilityControls;
using GARTEDOR.RPC;
using GARTEDOR.RPC.PROXY;
using GARTEDOR.UtilityTools;
using DevExpress.XtraGrid.Columns;
using GARTEDOR.SelectData;
using GARTEDOR.MOD;
using System.ComponentModel;
using DevExpress.XtraGrid.Views.Grid;
using System.Drawing;
using GARTEDOR.CommonData.Helper;
using GARTEDOR.BaseDocumentUI.GoodsManage.Imports;
using GARTEDOR.RPC.OffLine.Downloader;
using GARTEDOR.BLL;
using GARTEDOR.DO;

namespace GARTEDOR.BaseDocumentUI
{
    /// <summary>
    /// These attributes register the form as a list module in the menu and wizard, and set the
    /// order of the toolbar entries.
    /// </summary>
    [WizardAttribute(Caption = "商品资料", Sequence = 12, IsNeedReload = true)]
    [ModuleInfoAttribute(ModuleName = "基础资料.商品资料", IsShowInMenu = true, Sequence = 13, Image = "产品", ModuleType = ModuleTypes.ListForm)]
    [ToolbarSequence(Actions = "查询,查询(含图),ESC:重置,|,新增")]
    public class GoodsListFormZB : ListBaseForm
    {
        #region 私有变量
        /// <summary>
        /// SQL fragment passed as addWhere whenever chkHideStopBrand is checked. It keeps rows
        /// whose g.brand_id is among pub_brand rows with is_valid = 1, or whose b.brand_name is
        /// null, so goods with no brand still appear. The query it is appended to must define the
        /// aliases g and b.
        /// </summary>
        private const string brandWhere = "( g.brand_id in (select brand_id from pub_brand where is_valid = 1) or b.brand_name is null ) ";
        private GARTEDOR.UtilityControls.TextEditEx txtName;
        private LabelEx lGoodsName;
        private GARTEDOR.UtilityControls.LabelEx lGoodsNo;
        private GARTEDOR.UtilityControls.TextEditEx txtGoodsNo;  

        private GARTEDOR.UtilityControls.LabelEx lBarcode;
        private GARTEDOR.UtilityControls.TextEditEx txtBarcode;
        private DevExpress.XtraGrid.GridControl grdList;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsNo;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsName;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit picIcon;
        private System.Windows.Forms.Timer timer;
        private LabelEx labelEx1;
        private TextEditEx txtSpec;
        private DevExpress.XtraGrid.Columns.GridColumn colSpec;
        private DevExpress.XtraGrid.Columns.GridColumn colUnit;
        private System.Windows.Forms.BindingSource bindingGoodsType;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraGrid.Columns.GridColumn colRetailPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colPurchPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsTypeNameOfT;
        private DevExpress.XtraGrid.Columns.GridColumn colBrandNameOfB;
        private DevExpress.XtraGrid.Columns.GridColumn colSeries;
        private DevExpress.XtraGrid.Columns.GridColumn colHangPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colDel;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btDelete;
        private DevExpress.XtraGrid.Columns.GridColumn colWholesalePrice;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraTreeList.TreeList treeList1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colGoodsTypeName;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colBrandName;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colSupplierName;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colSupplierId;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colBrandId;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colGoodsTypeId;
        private DevExpress.XtraEditors.RadioGroup rgClassification;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        private LabelEx labelEx2;
        private ComBoxEx cmbSaleType;
        private DevExpress.XtraGrid.Columns.GridColumn colVipRetailPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colSupplierNameOfS;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsCode;
        private DevExpress.XtraGrid.Columns.GridColumn colViewImage;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btViewImage;
        private DevExpress.XtraGrid.Columns.GridColumn colIcon;
        private TextEditEx txtMarketTime;
        private LabelEx labelEx4;
        private TextEditEx txtYears;
        private LabelEx labelEx3;
        private DevExpress.XtraGrid.Columns.GridColumn colBarcode;
        private DevExpress.XtraGrid.Columns.GridColumn colYears;
        private DevExpress.XtraGrid.Columns.GridColumn colCreatedBy;
        private DevExpress.XtraGrid.Columns.GridColumn colCreatedTime;
        private DevExpress.XtraGrid.Columns.GridColumn colUpdatedBy;
        private DevExpress.XtraGrid.Columns.GridColumn colUpdatedTime;
        private DevExpress.XtraEditors.CheckEdit chkHideStopBrand;
        private IContainer components = null;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colSeqId;
        private DevExpress.XtraEditors.CheckEdit chkHideStopGoods;
        private DevExpress.XtraGrid.Columns.GridColumn colIsStopOfPBool;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colCode;
        private DevExpress.XtraGrid.Columns.GridColumn colFinishedWeightOfJ;
        private DevExpress.XtraGrid.Columns.GridColumn colGoldFinenessOfJ;
        private DevExpress.XtraGrid.Columns.GridColumn colGoldWastageOfJ;
        private DevExpress.XtraGrid.Columns.GridColumn colGoldWeightOfJ;
        private DevExpress.XtraGrid.Columns.GridColumn colGoldCostOfJ;
        private DevExpress.XtraGrid.Columns.GridColumn colCertificate1FeeOfJ;
        private DevExpress.XtraGrid.Columns.GridColumn colCertificate1NoOfJ;
        private DevExpress.XtraGrid.Columns.GridColumn colAuxStoneCostOfJ;
        private DevExpress.XtraGrid.Columns.GridColumn colAuxStoneCtOfJ;
        private DevExpress.XtraGrid.Columns.GridColumn colAuxStoneQtyOfJ;
        private DevExpress.XtraGrid.Columns.GridColumn colAuxStonePerCostOfJ;
        private DevExpress.XtraGrid.Columns.GridColumn colColOfJ;
        private DevExpress.XtraGrid.Columns.GridColumn colGoldPerPriceOfJ;
        private DevExpress.XtraGrid.Columns.GridColumn colMainStoneCostOfJ;
        private DevExpress.XtraGrid.Columns.GridColumn colMainStoneCtOfJ;
        private DevExpress.XtraGrid.Columns.GridColumn colMainStonePerCostOfJ;
        private DevExpress.XtraGrid.Columns.GridColumn colMainStoneQtyOfJ;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalPriceOfJ;
        private DevExpress.XtraGrid.Columns.GridColumn colWorkFee1OfJ;
        private DevExpress.XtraGrid.Columns.GridColumn colWorkFee3OfJ;
        private DevExpress.XtraGrid.Columns.GridColumn colWorkFee2OfJ;
        private DevExpress.XtraGrid.Columns.GridColumn colWorkFee4OfJ;
        private DevExpress.XtraGrid.Columns.GridColumn colWorkFee5OfJ;
        private DevExpress.XtraGrid.Columns.GridColumn colWorkFeeTotalOfJ;
        private DevExpress.XtraGrid.Columns.GridColumn colJewelrySizeOfJ;
        private DevExpress.XtraGrid.Columns.GridColumn colPurityOfJ;
        private DevExpress.XtraGrid.Columns.GridColumn colWarehouseNameOfW;
        private DevExpress.XtraGrid.Columns.GridColumn colStockQtyOfP;
        /// <summary>
        /// Records which classification the left tree currently shows. Only the Build*Tree methods
        /// set it. Add, RefreshNewDataList, SetTreeColumnVisibly and treeList1_AfterFocusNode read
        /// it. It starts as GoodsType to match rgClassification's first item, which is selected by
        /// default.
        /// </summary>
        private GoodsTreeViewType treeViewType = GoodsTreeViewType.GoodsType;
        #endregion

        #region 组件设计器生成的代码
        /// <summary>
        /// Disposes the designer component container, which owns the timer, binding source and
        /// image collection, before the base form releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The grid is bound to bindingSource (typed GoodsList) and sorted by
        /// goods number. The tree uses Code as its key and Pid as its parent field. The radio group
        /// items carry values 1 to 3, but the handler switches on SelectedIndex 0 to 2.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GoodsListFormZB));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.txtName = new GARTEDOR.UtilityControls.TextEditEx();
            this.lGoodsName = new GARTEDOR.UtilityControls.LabelEx();
            this.lGoodsNo = new GARTEDOR.UtilityControls.LabelEx();
            this.txtGoodsNo = new GARTEDOR.UtilityControls.TextEditEx();
            this.lBarcode = new GARTEDOR.UtilityControls.LabelEx();
            this.txtBarcode = new GARTEDOR.UtilityControls.TextEditEx();
            this.grdList = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colGoodsNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSpec = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRetailPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPurchPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsTypeNameOfT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBrandNameOfB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSeries = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHangPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btDelete = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colWholesalePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVipRetailPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSupplierNameOfS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colViewImage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btViewImage = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colIcon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.picIcon = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.colBarcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colYears = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreatedBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreatedTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUpdatedBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUpdatedTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsStopOfPBool = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFinishedWeightOfJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoldFinenessOfJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoldWastageOfJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoldWeightOfJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoldCostOfJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCertificate1FeeOfJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCertificate1NoOfJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAuxStoneCostOfJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAuxStoneCtOfJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAuxStoneQtyOfJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAuxStonePerCostOfJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColOfJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoldPerPriceOfJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMainStoneCostOfJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMainStoneCtOfJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMainStonePerCostOfJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMainStoneQtyOfJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalPriceOfJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWorkFee1OfJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWorkFee3OfJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWorkFee2OfJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWorkFee4OfJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWorkFee5OfJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWorkFeeTotalOfJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJewelrySizeOfJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPurityOfJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWarehouseNameOfW = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStockQtyOfP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.txtSpec = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx1 = new GARTEDOR.UtilityControls.LabelEx();
            this.bindingGoodsType = new System.Windows.Forms.BindingSource(this.components);
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.treeList1 = new DevExpress.XtraTreeList.TreeList();
            this.colGoodsTypeName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colBrandName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colSupplierName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colSupplierId = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colBrandId = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colGoodsTypeId = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colSeqId = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colCode = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.rgClassification = new DevExpress.XtraEditors.RadioGroup();
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            this.labelEx2 = new GARTEDOR.UtilityControls.LabelEx();
            this.cmbSaleType = new GARTEDOR.UtilityControls.ComBoxEx();
            this.txtYears = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx3 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtMarketTime = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx4 = new GARTEDOR.UtilityControls.LabelEx();
            this.chkHideStopBrand = new DevExpress.XtraEditors.CheckEdit();
            this.chkHideStopGoods = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGrid)).BeginInit();
            this.pnlGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btViewImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSpec.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingGoodsType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgClassification.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSaleType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYears.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMarketTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHideStopBrand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHideStopGoods.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridStyleController
            // 
            this.gridStyleController.Grid = this.grdList;
            this.gridStyleController.IsReadOnly = true;
            // 
            // pnlBase
            // 
            this.pnlBase.Location = new System.Drawing.Point(271, 90);
            this.pnlBase.Panel1.Controls.Add(this.txtMarketTime);
            this.pnlBase.Panel1.Controls.Add(this.labelEx4);
            this.pnlBase.Panel1.Controls.Add(this.chkHideStopGoods);
            this.pnlBase.Panel1.Controls.Add(this.txtYears);
            this.pnlBase.Panel1.Controls.Add(this.labelEx3);
            this.pnlBase.Panel1.Controls.Add(this.chkHideStopBrand);
            this.pnlBase.Panel1.Controls.Add(this.cmbSaleType);
            this.pnlBase.Panel1.Controls.Add(this.labelEx2);
            this.pnlBase.Panel1.Controls.Add(this.txtSpec);
            this.pnlBase.Panel1.Controls.Add(this.txtBarcode);
            this.pnlBase.Panel1.Controls.Add(this.txtGoodsNo);
            this.pnlBase.Panel1.Controls.Add(this.txtName);
            this.pnlBase.Panel1.Controls.Add(this.labelEx1);
            this.pnlBase.Panel1.Controls.Add(this.lBarcode);
            this.pnlBase.Panel1.Controls.Add(this.lGoodsNo);
            this.pnlBase.Panel1.Controls.Add(this.lGoodsName);
            this.pnlBase.Size = new System.Drawing.Size(1045, 83);
            this.pnlBase.SplitterPosition = 42;
            // 
            // pnlGrid
            // 
            this.pnlGrid.Controls.Add(this.grdList);
            this.pnlGrid.Location = new System.Drawing.Point(271, 173);
            this.pnlGrid.Size = new System.Drawing.Size(1045, 595);
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(GARTEDOR.MOD.GoodsList);
            // 
            // lblTitle
            // 
            this.lblTitle.Caption = "商品资料";
            this.lblTitle.Location = new System.Drawing.Point(271, 39);
            this.lblTitle.Size = new System.Drawing.Size(1045, 51);
            // 
            // tabIndexCtl1
            // 
            this.tabIndexCtl1.Panel0 = this.pnlBase.Panel1;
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
            // txtName
            // 
            this.txtName.EnterMoveNextControl = true;
            this.txtName.Location = new System.Drawing.Point(317, 7);
            this.txtName.Name = "txtName";
            this.txtName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtName.Properties.Appearance.Options.UseBackColor = true;
            this.txtName.ReadOnly = false;
            this.txtName.Size = new System.Drawing.Size(117, 21);
            this.txtName.TabIndex = 2;
            // 
            // lGoodsName
            // 
            this.lGoodsName.Location = new System.Drawing.Point(233, 7);
            this.lGoodsName.Name = "lGoodsName";
            this.lGoodsName.Size = new System.Drawing.Size(84, 24);
            this.lGoodsName.TabIndex = 5;
            this.lGoodsName.Text = "商品名称：";
            this.lGoodsName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lGoodsNo
            // 
            this.lGoodsNo.Location = new System.Drawing.Point(24, 7);
            this.lGoodsNo.Name = "lGoodsNo";
            this.lGoodsNo.Size = new System.Drawing.Size(84, 24);
            this.lGoodsNo.TabIndex = 7;
            this.lGoodsNo.Text = "商品编号：";
            this.lGoodsNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtGoodsNo
            // 
            this.txtGoodsNo.EnterMoveNextControl = true;
            this.txtGoodsNo.Location = new System.Drawing.Point(110, 7);
            this.txtGoodsNo.Name = "txtGoodsNo";
            this.txtGoodsNo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtGoodsNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtGoodsNo.ReadOnly = false;
            this.txtGoodsNo.Size = new System.Drawing.Size(117, 21);
            this.txtGoodsNo.TabIndex = 1;
            // 
            // lBarcode
            // 
            this.lBarcode.Location = new System.Drawing.Point(441, 7);
            this.lBarcode.Name = "lBarcode";
            this.lBarcode.Size = new System.Drawing.Size(78, 24);
            this.lBarcode.TabIndex = 12;
            this.lBarcode.Text = "主条码：";
            this.lBarcode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBarcode
            // 
            this.txtBarcode.EnterMoveNextControl = true;
            this.txtBarcode.Location = new System.Drawing.Point(520, 7);
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtBarcode.Properties.Appearance.Options.UseBackColor = true;
            this.txtBarcode.ReadOnly = false;
            this.txtBarcode.Size = new System.Drawing.Size(117, 21);
            this.txtBarcode.TabIndex = 3;
            // 
            // grdList
            // 
            this.grdList.DataSource = this.bindingSource;
            this.grdList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdList.EmbeddedNavigator.TextStringFormat = "第{0}行，共{1}行";
            this.grdList.Location = new System.Drawing.Point(2, 2);
            this.grdList.MainView = this.gridView1;
            this.grdList.Name = "grdList";
            this.grdList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.picIcon,
            this.btDelete,
            this.btViewImage});
            this.grdList.Size = new System.Drawing.Size(1041, 591);
            this.grdList.TabIndex = 0;
            this.grdList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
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
            this.colUnit,
            this.colRetailPrice,
            this.colPurchPrice,
            this.colGoodsTypeNameOfT,
            this.colBrandNameOfB,
            this.colSeries,
            this.colHangPrice,
            this.colDel,
            this.colWholesalePrice,
            this.colVipRetailPrice,
            this.colSupplierNameOfS,
            this.colGoodsCode,
            this.colViewImage,
            this.colIcon,
            this.colBarcode,
            this.colYears,
            this.colCreatedBy,
            this.colCreatedTime,
            this.colUpdatedBy,
            this.colUpdatedTime,
            this.colIsStopOfPBool,
            this.colFinishedWeightOfJ,
            this.colGoldFinenessOfJ,
            this.colGoldWastageOfJ,
            this.colGoldWeightOfJ,
            this.colGoldCostOfJ,
            this.colCertificate1FeeOfJ,
            this.colCertificate1NoOfJ,
            this.colAuxStoneCostOfJ,
            this.colAuxStoneCtOfJ,
            this.colAuxStoneQtyOfJ,
            this.colAuxStonePerCostOfJ,
            this.colColOfJ,
            this.colGoldPerPriceOfJ,
            this.colMainStoneCostOfJ,
            this.colMainStoneCtOfJ,
            this.colMainStonePerCostOfJ,
            this.colMainStoneQtyOfJ,
            this.colTotalPriceOfJ,
            this.colWorkFee1OfJ,
            this.colWorkFee3OfJ,
            this.colWorkFee2OfJ,
            this.colWorkFee4OfJ,
            this.colWorkFee5OfJ,
            this.colWorkFeeTotalOfJ,
            this.colJewelrySizeOfJ,
            this.colPurityOfJ,
            this.colWarehouseNameOfW,
            this.colStockQtyOfP});
            this.gridView1.GridControl = this.grdList;
            this.gridView1.IndicatorWidth = 42;
            this.gridView1.Name = "gridView1";
            this.gridView1.NewItemRowText = "在这里增加新行，【向下键】确认录入内容";
            this.gridView1.OptionsNavigation.AutoFocusNewRow = true;
            this.gridView1.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView1.OptionsView.EnableAppearanceOddRow = true;
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colGoodsNo, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            // 
            // colGoodsNo
            // 
            this.colGoodsNo.Caption = "商品编号";
            this.colGoodsNo.FieldName = "GoodsNo";
            this.colGoodsNo.Name = "colGoodsNo";
            this.colGoodsNo.OptionsColumn.ReadOnly = true;
            this.colGoodsNo.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "GoodsNo", "共：{0}行")});
            this.colGoodsNo.Visible = true;
            this.colGoodsNo.VisibleIndex = 3;
            this.colGoodsNo.Width = 115;
            // 
            // colGoodsName
            // 
            this.colGoodsName.Caption = "商品简称";
            this.colGoodsName.FieldName = "GoodsName";
            this.colGoodsName.Name = "colGoodsName";
            this.colGoodsName.OptionsColumn.ReadOnly = true;
            this.colGoodsName.Visible = true;
            this.colGoodsName.VisibleIndex = 4;
            this.colGoodsName.Width = 112;
            // 
            // colSpec
            // 
            this.colSpec.Caption = "规格";
            this.colSpec.FieldName = "Spec";
            this.colSpec.Name = "colSpec";
            this.colSpec.OptionsColumn.ReadOnly = true;
            this.colSpec.Width = 87;
            // 
            // colUnit
            // 
            this.colUnit.Caption = "计量单位";
            this.colUnit.FieldName = "Unit";
            this.colUnit.Name = "colUnit";
            this.colUnit.OptionsColumn.ReadOnly = true;
            this.colUnit.Visible = true;
            this.colUnit.VisibleIndex = 7;
            this.colUnit.Width = 65;
            // 
            // colRetailPrice
            // 
            this.colRetailPrice.Caption = "商品零售价";
            this.colRetailPrice.FieldName = "RetailPriceOfP";
            this.colRetailPrice.Name = "colRetailPrice";
            this.colRetailPrice.OptionsColumn.ReadOnly = true;
            this.colRetailPrice.Width = 87;
            // 
            // colPurchPrice
            // 
            this.colPurchPrice.Caption = "采购参考价";
            this.colPurchPrice.FieldName = "PurchPriceOfP";
            this.colPurchPrice.Name = "colPurchPrice";
            this.colPurchPrice.OptionsColumn.ReadOnly = true;
            this.colPurchPrice.Width = 83;
            // 
            // colGoodsTypeNameOfT
            // 
            this.colGoodsTypeNameOfT.Caption = "商品类型";
            this.colGoodsTypeNameOfT.FieldName = "GoodsTypeNameOfT";
            this.colGoodsTypeNameOfT.Name = "colGoodsTypeNameOfT";
            this.colGoodsTypeNameOfT.OptionsColumn.ReadOnly = true;
            this.colGoodsTypeNameOfT.Visible = true;
            this.colGoodsTypeNameOfT.VisibleIndex = 5;
            this.colGoodsTypeNameOfT.Width = 94;
            // 
            // colBrandNameOfB
            // 
            this.colBrandNameOfB.Caption = "品牌";
            this.colBrandNameOfB.FieldName = "BrandNameOfB";
            this.colBrandNameOfB.Name = "colBrandNameOfB";
            this.colBrandNameOfB.OptionsColumn.ReadOnly = true;
            this.colBrandNameOfB.Visible = true;
            this.colBrandNameOfB.VisibleIndex = 6;
            // 
            // colSeries
            // 
            this.colSeries.Caption = "系列";
            this.colSeries.FieldName = "Series";
            this.colSeries.Name = "colSeries";
            this.colSeries.OptionsColumn.ReadOnly = true;
            // 
            // colHangPrice
            // 
            this.colHangPrice.Caption = "吊牌价";
            this.colHangPrice.FieldName = "HangPrice";
            this.colHangPrice.Name = "colHangPrice";
            this.colHangPrice.OptionsColumn.ReadOnly = true;
            this.colHangPrice.Width = 79;
            // 
            // colDel
            // 
            this.colDel.Caption = "删除";
            this.colDel.ColumnEdit = this.btDelete;
            this.colDel.Name = "colDel";
            this.colDel.OptionsColumn.AllowMove = false;
            this.colDel.OptionsColumn.AllowSize = false;
            this.colDel.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colDel.OptionsColumn.FixedWidth = true;
            this.colDel.OptionsColumn.ReadOnly = true;
            this.colDel.Visible = true;
            this.colDel.VisibleIndex = 0;
            this.colDel.Width = 47;
            // 
            // btDelete
            // 
            this.btDelete.AutoHeight = false;
            this.btDelete.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, false)});
            this.btDelete.Name = "btDelete";
            this.btDelete.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btDelete.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btDelete_ButtonClick);
            // 
            // colWholesalePrice
            // 
            this.colWholesalePrice.Caption = "批发价";
            this.colWholesalePrice.FieldName = "WholesalePriceOfP";
            this.colWholesalePrice.Name = "colWholesalePrice";
            this.colWholesalePrice.OptionsColumn.ReadOnly = true;
            // 
            // colVipRetailPrice
            // 
            this.colVipRetailPrice.Caption = "VIP零售价";
            this.colVipRetailPrice.FieldName = "VipRetailPriceOfP";
            this.colVipRetailPrice.Name = "colVipRetailPrice";
            this.colVipRetailPrice.OptionsColumn.ReadOnly = true;
            this.colVipRetailPrice.Width = 91;
            // 
            // colSupplierNameOfS
            // 
            this.colSupplierNameOfS.Caption = "默认供应商";
            this.colSupplierNameOfS.FieldName = "SupplierNameOfS";
            this.colSupplierNameOfS.Name = "colSupplierNameOfS";
            this.colSupplierNameOfS.OptionsColumn.ReadOnly = true;
            this.colSupplierNameOfS.Width = 108;
            // 
            // colGoodsCode
            // 
            this.colGoodsCode.Caption = "助记码";
            this.colGoodsCode.FieldName = "GoodsCode";
            this.colGoodsCode.Name = "colGoodsCode";
            this.colGoodsCode.OptionsColumn.ReadOnly = true;
            this.colGoodsCode.Width = 115;
            // 
            // colViewImage
            // 
            this.colViewImage.Caption = "大图";
            this.colViewImage.ColumnEdit = this.btViewImage;
            this.colViewImage.Name = "colViewImage";
            this.colViewImage.OptionsColumn.AllowMove = false;
            this.colViewImage.OptionsColumn.AllowSize = false;
            this.colViewImage.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colViewImage.OptionsColumn.FixedWidth = true;
            this.colViewImage.OptionsColumn.ReadOnly = true;
            this.colViewImage.Visible = true;
            this.colViewImage.VisibleIndex = 1;
            this.colViewImage.Width = 44;
            // 
            // btViewImage
            // 
            this.btViewImage.AutoHeight = false;
            this.btViewImage.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, false)});
            this.btViewImage.Name = "btViewImage";
            this.btViewImage.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btViewImage.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btViewImage_ButtonClick);
            // 
            // colIcon
            // 
            this.colIcon.Caption = "缩略图";
            this.colIcon.ColumnEdit = this.picIcon;
            this.colIcon.FieldName = "Icon";
            this.colIcon.Name = "colIcon";
            this.colIcon.OptionsColumn.ReadOnly = true;
            this.colIcon.Visible = true;
            this.colIcon.VisibleIndex = 2;
            this.colIcon.Width = 122;
            // 
            // picIcon
            // 
            this.picIcon.Name = "picIcon";
            this.picIcon.DoubleClick += new System.EventHandler(this.picIcon_DoubleClick);
            // 
            // colBarcode
            // 
            this.colBarcode.Caption = "条码";
            this.colBarcode.FieldName = "Barcode";
            this.colBarcode.Name = "colBarcode";
            this.colBarcode.OptionsColumn.ReadOnly = true;
            this.colBarcode.Visible = true;
            this.colBarcode.VisibleIndex = 8;
            // 
            // colYears
            // 
            this.colYears.Caption = "年份";
            this.colYears.FieldName = "Years";
            this.colYears.Name = "colYears";
            this.colYears.OptionsColumn.ReadOnly = true;
            this.colYears.Width = 94;
            // 
            // colCreatedBy
            // 
            this.colCreatedBy.Caption = "创建人";
            this.colCreatedBy.FieldName = "CreatedBy";
            this.colCreatedBy.Name = "colCreatedBy";
            this.colCreatedBy.OptionsColumn.ReadOnly = true;
            // 
            // colCreatedTime
            // 
            this.colCreatedTime.Caption = "创建时间";
            this.colCreatedTime.FieldName = "CreatedTime";
            this.colCreatedTime.Name = "colCreatedTime";
            this.colCreatedTime.OptionsColumn.ReadOnly = true;
            // 
            // colUpdatedBy
            // 
            this.colUpdatedBy.Caption = "修改人";
            this.colUpdatedBy.FieldName = "UpdatedBy";
            this.colUpdatedBy.Name = "colUpdatedBy";
            this.colUpdatedBy.OptionsColumn.ReadOnly = true;
            // 
            // colUpdatedTime
            // 
            this.colUpdatedTime.Caption = "修改时间";
            this.colUpdatedTime.FieldName = "UpdatedTime";
            this.colUpdatedTime.Name = "colUpdatedTime";
            this.colUpdatedTime.OptionsColumn.ReadOnly = true;
            // 
            // colIsStopOfPBool
            // 
            this.colIsStopOfPBool.Caption = "停用";
            this.colIsStopOfPBool.FieldName = "IsStopOfPBool";
            this.colIsStopOfPBool.Name = "colIsStopOfPBool";
            this.colIsStopOfPBool.OptionsColumn.AllowEdit = false;
            this.colIsStopOfPBool.OptionsColumn.ReadOnly = true;
            this.colIsStopOfPBool.Visible = true;
            this.colIsStopOfPBool.VisibleIndex = 33;
            this.colIsStopOfPBool.Width = 57;
            // 
            // colFinishedWeightOfJ
            // 
            this.colFinishedWeightOfJ.Caption = "件重g";
            this.colFinishedWeightOfJ.FieldName = "FinishedWeightOfJ";
            this.colFinishedWeightOfJ.Name = "colFinishedWeightOfJ";
            this.colFinishedWeightOfJ.Visible = true;
            this.colFinishedWeightOfJ.VisibleIndex = 17;
            // 
            // colGoldFinenessOfJ
            // 
            this.colGoldFinenessOfJ.Caption = "成色";
            this.colGoldFinenessOfJ.FieldName = "GoldFinenessOfJ";
            this.colGoldFinenessOfJ.Name = "colGoldFinenessOfJ";
            this.colGoldFinenessOfJ.Visible = true;
            this.colGoldFinenessOfJ.VisibleIndex = 18;
            // 
            // colGoldWastageOfJ
            // 
            this.colGoldWastageOfJ.Caption = "损耗";
            this.colGoldWastageOfJ.FieldName = "GoldWastageOfJ";
            this.colGoldWastageOfJ.Name = "colGoldWastageOfJ";
            this.colGoldWastageOfJ.Visible = true;
            this.colGoldWastageOfJ.VisibleIndex = 28;
            this.colGoldWastageOfJ.Width = 59;
            // 
            // colGoldWeightOfJ
            // 
            this.colGoldWeightOfJ.Caption = "净重g";
            this.colGoldWeightOfJ.FieldName = "GoldWeightOfJ";
            this.colGoldWeightOfJ.Name = "colGoldWeightOfJ";
            this.colGoldWeightOfJ.Visible = true;
            this.colGoldWeightOfJ.VisibleIndex = 27;
            this.colGoldWeightOfJ.Width = 50;
            // 
            // colGoldCostOfJ
            // 
            this.colGoldCostOfJ.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.colGoldCostOfJ.AppearanceHeader.Options.UseFont = true;
            this.colGoldCostOfJ.Caption = "金价";
            this.colGoldCostOfJ.FieldName = "GoldCostOfJ";
            this.colGoldCostOfJ.Name = "colGoldCostOfJ";
            this.colGoldCostOfJ.Visible = true;
            this.colGoldCostOfJ.VisibleIndex = 29;
            // 
            // colCertificate1FeeOfJ
            // 
            this.colCertificate1FeeOfJ.Caption = "证书费";
            this.colCertificate1FeeOfJ.FieldName = "Certificate1FeeOfJ";
            this.colCertificate1FeeOfJ.Name = "colCertificate1FeeOfJ";
            this.colCertificate1FeeOfJ.Visible = true;
            this.colCertificate1FeeOfJ.VisibleIndex = 12;
            this.colCertificate1FeeOfJ.Width = 80;
            // 
            // colCertificate1NoOfJ
            // 
            this.colCertificate1NoOfJ.Caption = "证书号";
            this.colCertificate1NoOfJ.FieldName = "Certificate1NoOfJ";
            this.colCertificate1NoOfJ.Name = "colCertificate1NoOfJ";
            this.colCertificate1NoOfJ.Visible = true;
            this.colCertificate1NoOfJ.VisibleIndex = 13;
            this.colCertificate1NoOfJ.Width = 106;
            // 
            // colAuxStoneCostOfJ
            // 
            this.colAuxStoneCostOfJ.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.colAuxStoneCostOfJ.AppearanceHeader.Options.UseFont = true;
            this.colAuxStoneCostOfJ.Caption = "副石金额";
            this.colAuxStoneCostOfJ.FieldName = "AuxStoneCostOfJ";
            this.colAuxStoneCostOfJ.Name = "colAuxStoneCostOfJ";
            this.colAuxStoneCostOfJ.Visible = true;
            this.colAuxStoneCostOfJ.VisibleIndex = 26;
            // 
            // colAuxStoneCtOfJ
            // 
            this.colAuxStoneCtOfJ.Caption = "副石钻石ct";
            this.colAuxStoneCtOfJ.FieldName = "AuxStoneCtOfJ";
            this.colAuxStoneCtOfJ.Name = "colAuxStoneCtOfJ";
            this.colAuxStoneCtOfJ.Visible = true;
            this.colAuxStoneCtOfJ.VisibleIndex = 24;
            // 
            // colAuxStoneQtyOfJ
            // 
            this.colAuxStoneQtyOfJ.Caption = "副石数量";
            this.colAuxStoneQtyOfJ.FieldName = "AuxStoneQtyOfJ";
            this.colAuxStoneQtyOfJ.Name = "colAuxStoneQtyOfJ";
            this.colAuxStoneQtyOfJ.Visible = true;
            this.colAuxStoneQtyOfJ.VisibleIndex = 23;
            // 
            // colAuxStonePerCostOfJ
            // 
            this.colAuxStonePerCostOfJ.Caption = "副石单价";
            this.colAuxStonePerCostOfJ.FieldName = "AuxStonePerCostOfJ";
            this.colAuxStonePerCostOfJ.Name = "colAuxStonePerCostOfJ";
            this.colAuxStonePerCostOfJ.Visible = true;
            this.colAuxStonePerCostOfJ.VisibleIndex = 25;
            // 
            // colColOfJ
            // 
            this.colColOfJ.Caption = "颜色";
            this.colColOfJ.FieldName = "ColOfJ";
            this.colColOfJ.Name = "colColOfJ";
            this.colColOfJ.Visible = true;
            this.colColOfJ.VisibleIndex = 14;
            this.colColOfJ.Width = 53;
            // 
            // colGoldPerPriceOfJ
            // 
            this.colGoldPerPriceOfJ.Caption = "金单价";
            this.colGoldPerPriceOfJ.FieldName = "GoldPerPriceOfJ";
            this.colGoldPerPriceOfJ.Name = "colGoldPerPriceOfJ";
            this.colGoldPerPriceOfJ.Visible = true;
            this.colGoldPerPriceOfJ.VisibleIndex = 30;
            // 
            // colMainStoneCostOfJ
            // 
            this.colMainStoneCostOfJ.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.colMainStoneCostOfJ.AppearanceHeader.Options.UseFont = true;
            this.colMainStoneCostOfJ.Caption = "主石金额";
            this.colMainStoneCostOfJ.FieldName = "MainStoneCostOfJ";
            this.colMainStoneCostOfJ.Name = "colMainStoneCostOfJ";
            this.colMainStoneCostOfJ.Visible = true;
            this.colMainStoneCostOfJ.VisibleIndex = 22;
            // 
            // colMainStoneCtOfJ
            // 
            this.colMainStoneCtOfJ.Caption = "主石钻石ct";
            this.colMainStoneCtOfJ.FieldName = "MainStoneCtOfJ";
            this.colMainStoneCtOfJ.Name = "colMainStoneCtOfJ";
            this.colMainStoneCtOfJ.Visible = true;
            this.colMainStoneCtOfJ.VisibleIndex = 20;
            // 
            // colMainStonePerCostOfJ
            // 
            this.colMainStonePerCostOfJ.Caption = "主石单价";
            this.colMainStonePerCostOfJ.FieldName = "MainStonePerCostOfJ";
            this.colMainStonePerCostOfJ.Name = "colMainStonePerCostOfJ";
            this.colMainStonePerCostOfJ.Visible = true;
            this.colMainStonePerCostOfJ.VisibleIndex = 21;
            // 
            // colMainStoneQtyOfJ
            // 
            this.colMainStoneQtyOfJ.Caption = "主石数量";
            this.colMainStoneQtyOfJ.FieldName = "MainStoneQtyOfJ";
            this.colMainStoneQtyOfJ.Name = "colMainStoneQtyOfJ";
            this.colMainStoneQtyOfJ.Visible = true;
            this.colMainStoneQtyOfJ.VisibleIndex = 19;
            // 
            // colTotalPriceOfJ
            // 
            this.colTotalPriceOfJ.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.colTotalPriceOfJ.AppearanceHeader.Options.UseFont = true;
            this.colTotalPriceOfJ.Caption = "总价";
            this.colTotalPriceOfJ.FieldName = "TotalPriceOfJ";
            this.colTotalPriceOfJ.Name = "colTotalPriceOfJ";
            this.colTotalPriceOfJ.Visible = true;
            this.colTotalPriceOfJ.VisibleIndex = 9;
            // 
            // colWorkFee1OfJ
            // 
            this.colWorkFee1OfJ.Caption = "加工费";
            this.colWorkFee1OfJ.FieldName = "WorkFee1OfJ";
            this.colWorkFee1OfJ.Name = "colWorkFee1OfJ";
            this.colWorkFee1OfJ.Visible = true;
            this.colWorkFee1OfJ.VisibleIndex = 31;
            // 
            // colWorkFee3OfJ
            // 
            this.colWorkFee3OfJ.Caption = "拉丝";
            this.colWorkFee3OfJ.FieldName = "WorkFee3OfJ";
            this.colWorkFee3OfJ.Name = "colWorkFee3OfJ";
            this.colWorkFee3OfJ.Visible = true;
            this.colWorkFee3OfJ.VisibleIndex = 32;
            // 
            // colWorkFee2OfJ
            // 
            this.colWorkFee2OfJ.Caption = "喷砂";
            this.colWorkFee2OfJ.FieldName = "WorkFee2OfJ";
            this.colWorkFee2OfJ.Name = "colWorkFee2OfJ";
            this.colWorkFee2OfJ.Visible = true;
            this.colWorkFee2OfJ.VisibleIndex = 34;
            // 
            // colWorkFee4OfJ
            // 
            this.colWorkFee4OfJ.Caption = "超石加收";
            this.colWorkFee4OfJ.FieldName = "WorkFee4OfJ";
            this.colWorkFee4OfJ.Name = "colWorkFee4OfJ";
            this.colWorkFee4OfJ.Visible = true;
            this.colWorkFee4OfJ.VisibleIndex = 35;
            // 
            // colWorkFee5OfJ
            // 
            this.colWorkFee5OfJ.Caption = "配件";
            this.colWorkFee5OfJ.FieldName = "WorkFee5OfJ";
            this.colWorkFee5OfJ.Name = "colWorkFee5OfJ";
            this.colWorkFee5OfJ.Visible = true;
            this.colWorkFee5OfJ.VisibleIndex = 36;
            // 
            // colWorkFeeTotalOfJ
            // 
            this.colWorkFeeTotalOfJ.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.colWorkFeeTotalOfJ.AppearanceHeader.Options.UseFont = true;
            this.colWorkFeeTotalOfJ.Caption = "加工费合计";
            this.colWorkFeeTotalOfJ.FieldName = "WorkFeeTotalOfJ";
            this.colWorkFeeTotalOfJ.Name = "colWorkFeeTotalOfJ";
            this.colWorkFeeTotalOfJ.Visible = true;
            this.colWorkFeeTotalOfJ.VisibleIndex = 37;
            // 
            // colJewelrySizeOfJ
            // 
            this.colJewelrySizeOfJ.Caption = "手寸";
            this.colJewelrySizeOfJ.FieldName = "JewelrySizeOfJ";
            this.colJewelrySizeOfJ.Name = "colJewelrySizeOfJ";
            this.colJewelrySizeOfJ.Visible = true;
            this.colJewelrySizeOfJ.VisibleIndex = 16;
            // 
            // colPurityOfJ
            // 
            this.colPurityOfJ.Caption = "净度";
            this.colPurityOfJ.FieldName = "PurityOfJ";
            this.colPurityOfJ.Name = "colPurityOfJ";
            this.colPurityOfJ.Visible = true;
            this.colPurityOfJ.VisibleIndex = 15;
            // 
            // colWarehouseNameOfW
            // 
            this.colWarehouseNameOfW.Caption = "仓库";
            this.colWarehouseNameOfW.FieldName = "WarehouseNameOfW";
            this.colWarehouseNameOfW.Name = "colWarehouseNameOfW";
            this.colWarehouseNameOfW.Visible = true;
            this.colWarehouseNameOfW.VisibleIndex = 10;
            this.colWarehouseNameOfW.Width = 90;
            // 
            // colStockQtyOfP
            // 
            this.colStockQtyOfP.Caption = "数量";
            this.colStockQtyOfP.FieldName = "StockQtyOfP";
            this.colStockQtyOfP.Name = "colStockQtyOfP";
            this.colStockQtyOfP.Visible = true;
            this.colStockQtyOfP.VisibleIndex = 11;
            this.colStockQtyOfP.Width = 57;
            // 
            // timer
            // 
            this.timer.Interval = 500;
            // 
            // txtSpec
            // 
            this.txtSpec.EnterMoveNextControl = true;
            this.txtSpec.Location = new System.Drawing.Point(110, 40);
            this.txtSpec.Name = "txtSpec";
            this.txtSpec.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtSpec.Properties.Appearance.Options.UseBackColor = true;
            this.txtSpec.ReadOnly = false;
            this.txtSpec.Size = new System.Drawing.Size(117, 21);
            this.txtSpec.TabIndex = 5;
            // 
            // labelEx1
            // 
            this.labelEx1.Location = new System.Drawing.Point(24, 40);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(84, 24);
            this.labelEx1.TabIndex = 12;
            this.labelEx1.Text = "规格型号：";
            this.labelEx1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // bindingGoodsType
            // 
            this.bindingGoodsType.DataSource = typeof(GARTEDOR.MOD.GoodsTypeList);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.treeList1);
            this.panelControl1.Controls.Add(this.panelControl2);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl1.Location = new System.Drawing.Point(0, 39);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(266, 729);
            this.panelControl1.TabIndex = 1;
            // 
            // treeList1
            // 
            this.treeList1.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colGoodsTypeName,
            this.colBrandName,
            this.colSupplierName,
            this.colSupplierId,
            this.colBrandId,
            this.colGoodsTypeId,
            this.colSeqId,
            this.colCode});
            this.treeList1.DataSource = this.bindingGoodsType;
            this.treeList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeList1.KeyFieldName = "Code";
            this.treeList1.Location = new System.Drawing.Point(2, 2);
            this.treeList1.Name = "treeList1";
            this.treeList1.OptionsBehavior.Editable = false;
            this.treeList1.ParentFieldName = "Pid";
            this.treeList1.Size = new System.Drawing.Size(262, 632);
            this.treeList1.TabIndex = 10;
            this.treeList1.AfterFocusNode += new DevExpress.XtraTreeList.NodeEventHandler(this.treeList1_AfterFocusNode);
            // 
            // colGoodsTypeName
            // 
            this.colGoodsTypeName.Caption = "商品类型";
            this.colGoodsTypeName.FieldName = "GoodsTypeName";
            this.colGoodsTypeName.Name = "colGoodsTypeName";
            this.colGoodsTypeName.Visible = true;
            this.colGoodsTypeName.VisibleIndex = 0;
            // 
            // colBrandName
            // 
            this.colBrandName.Caption = "品牌";
            this.colBrandName.FieldName = "BrandName";
            this.colBrandName.Name = "colBrandName";
            this.colBrandName.Visible = true;
            this.colBrandName.VisibleIndex = 1;
            // 
            // colSupplierName
            // 
            this.colSupplierName.Caption = "供应商";
            this.colSupplierName.FieldName = "SupplierName";
            this.colSupplierName.Name = "colSupplierName";
            this.colSupplierName.Visible = true;
            this.colSupplierName.VisibleIndex = 2;
            // 
            // colSupplierId
            // 
            this.colSupplierId.Caption = "默认供应商Id";
            this.colSupplierId.FieldName = "SupplierId";
            this.colSupplierId.Name = "colSupplierId";
            // 
            // colBrandId
            // 
            this.colBrandId.Caption = "品牌Id";
            this.colBrandId.FieldName = "BrandId";
            this.colBrandId.Name = "colBrandId";
            // 
            // colGoodsTypeId
            // 
            this.colGoodsTypeId.Caption = "商品类型Id";
            this.colGoodsTypeId.FieldName = "GoodsTypeId";
            this.colGoodsTypeId.Name = "colGoodsTypeId";
            // 
            // colSeqId
            // 
            this.colSeqId.Caption = "SeqId";
            this.colSeqId.FieldName = "SeqId";
            this.colSeqId.Name = "colSeqId";
            this.colSeqId.SortOrder = System.Windows.Forms.SortOrder.Ascending;
            // 
            // colCode
            // 
            this.colCode.FieldName = "Code";
            this.colCode.Name = "colCode";
            this.colCode.Visible = true;
            this.colCode.VisibleIndex = 3;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.simpleButton1);
            this.panelControl2.Controls.Add(this.rgClassification);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(2, 634);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(262, 93);
            this.panelControl2.TabIndex = 12;
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(156, 7);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(82, 37);
            this.simpleButton1.TabIndex = 12;
            this.simpleButton1.Text = "刷新";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // rgClassification
            // 
            this.rgClassification.EditValue = 1;
            this.rgClassification.Location = new System.Drawing.Point(6, 7);
            this.rgClassification.Name = "rgClassification";
            this.rgClassification.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "按商品类型"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "按品牌"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(3, "按默认供应商")});
            this.rgClassification.Size = new System.Drawing.Size(143, 78);
            this.rgClassification.TabIndex = 11;
            this.rgClassification.SelectedIndexChanged += new System.EventHandler(this.rgClassification_SelectedIndexChanged);
            // 
            // splitterControl1
            // 
            this.splitterControl1.Location = new System.Drawing.Point(266, 39);
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.Size = new System.Drawing.Size(5, 729);
            this.splitterControl1.TabIndex = 9;
            this.splitterControl1.TabStop = false;
            // 
            // labelEx2
            // 
            this.labelEx2.Location = new System.Drawing.Point(640, 7);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(93, 24);
            this.labelEx2.TabIndex = 13;
            this.labelEx2.Text = "经销方式：";
            this.labelEx2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbSaleType
            // 
            this.cmbSaleType.FoucusColor = System.Drawing.SystemColors.Info;
            this.cmbSaleType.Location = new System.Drawing.Point(735, 7);
            this.cmbSaleType.Name = "cmbSaleType";
            this.cmbSaleType.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cmbSaleType.Properties.Appearance.Options.UseBackColor = true;
            this.cmbSaleType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSaleType.ReadOnly = false;
            this.cmbSaleType.Size = new System.Drawing.Size(117, 21);
            this.cmbSaleType.TabIndex = 4;
            // 
            // txtYears
            // 
            this.txtYears.EnterMoveNextControl = true;
            this.txtYears.Location = new System.Drawing.Point(317, 40);
            this.txtYears.Name = "txtYears";
            this.txtYears.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtYears.Properties.Appearance.Options.UseBackColor = true;
            this.txtYears.ReadOnly = false;
            this.txtYears.Size = new System.Drawing.Size(117, 21);
            this.txtYears.TabIndex = 6;
            // 
            // labelEx3
            // 
            this.labelEx3.Location = new System.Drawing.Point(233, 40);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(84, 24);
            this.labelEx3.TabIndex = 15;
            this.labelEx3.Text = "年份：";
            this.labelEx3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtMarketTime
            // 
            this.txtMarketTime.EnterMoveNextControl = true;
            this.txtMarketTime.Location = new System.Drawing.Point(520, 40);
            this.txtMarketTime.Name = "txtMarketTime";
            this.txtMarketTime.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtMarketTime.Properties.Appearance.Options.UseBackColor = true;
            this.txtMarketTime.ReadOnly = false;
            this.txtMarketTime.Size = new System.Drawing.Size(117, 21);
            this.txtMarketTime.TabIndex = 7;
            // 
            // labelEx4
            // 
            this.labelEx4.Location = new System.Drawing.Point(435, 40);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(84, 24);
            this.labelEx4.TabIndex = 17;
            this.labelEx4.Text = "上市时间：";
            this.labelEx4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkHideStopBrand
            // 
            this.chkHideStopBrand.EditValue = true;
            this.chkHideStopBrand.Location = new System.Drawing.Point(875, 42);
            this.chkHideStopBrand.Name = "chkHideStopBrand";
            this.chkHideStopBrand.Properties.Caption = "隐藏停用的品牌";
            this.chkHideStopBrand.Size = new System.Drawing.Size(162, 19);
            this.chkHideStopBrand.TabIndex = 9;
            // 
            // chkHideStopGoods
            // 
            this.chkHideStopGoods.EditValue = true;
            this.chkHideStopGoods.Location = new System.Drawing.Point(733, 42);
            this.chkHideStopGoods.Name = "chkHideStopGoods";
            this.chkHideStopGoods.Properties.Caption = "隐藏停用的商品";
            this.chkHideStopGoods.Size = new System.Drawing.Size(139, 19);
            this.chkHideStopGoods.TabIndex = 8;
            // 
            // GoodsListFormZB
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1316, 768);
            this.Controls.Add(this.splitterControl1);
            this.Controls.Add(this.panelControl1);
            this.Name = "GoodsListFormZB";
            this.Text = "商品资料";
            this.Controls.SetChildIndex(this.panelControl1, 0);
            this.Controls.SetChildIndex(this.splitterControl1, 0);
            this.Controls.SetChildIndex(this.lblTitle, 0);
            this.Controls.SetChildIndex(this.pnlBase, 0);
            this.Controls.SetChildIndex(this.pnlGrid, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlGrid)).EndInit();
            this.pnlGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btViewImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSpec.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingGoodsType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rgClassification.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSaleType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYears.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMarketTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHideStopBrand.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHideStopGoods.Properties)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        #region 构造函数
        /// <summary>
        /// The thumbnail column starts hidden because the default query mode has no pictures.
        /// DoQuery turns it on only for the full-detail action.
        /// </summary>
        public GoodsListFormZB()
        {
            InitializeComponent();
            this.colIcon.Visible = false;            
            gridStyleController.IsPagenate = true;
            // The handler is attached once here. It does nothing until DoQuery has stored a
            // request in the paging control's Tag.
            gridStyleController.PagenateControl.Pagenate += new EventHandler(PagenateControl_Pagenate);
        }
        #endregion

        #region 基类方法重载
        /// <summary>
        /// Any exception during load is shown to the user and the form stays open, possibly with an
        /// empty tree.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            try
            {
                base.OnLoad(e);

                // In local-query mode the local goods-type and goods caches are reloaded first, so
                // the tree built next and the later queries read current data.
                if (Global.LocalQuery)
                {
                    GoodsTypeLoader loader = new GoodsTypeLoader(Global.User.ComId);
                    loader.Execute();

                    GoodsLoader radloader = new GoodsLoader(Global.User.ComId);
                    radloader.Execute();
                }

                BuildGoodsTypeTree();
                timer.Enabled = true;
                // The designer creates these grid editor buttons hidden. They are made visible
                // here so the delete and large-image columns show a clickable button.
                this.btDelete.Buttons[0].Visible = true;
                this.btViewImage.Buttons[0].Visible = true;

                BindCmbSaleType();
                
            }
            catch (Exception ex)
            {
                ex.ShowError();
            }
        }

        /// <summary>
        /// cmbSaleType
        /// </summary>
        private void BindCmbSaleType()
        {
            // Each sale-type map entry becomes a combo item, with the integer key as the stored
            // value and the string as the displayed text.
            cmbSaleType.Bind(SaleType.GetSaleTypeMap(), delegate(KeyValuePair<int, string> pair, out object value, out string text)
            {
                value = pair.Key;
                text = pair.Value;
            });
        }

        /// <summary>
        /// 查询
        /// </summary>
        [MethodProperty(MethodName = "查询")]
        public void Query()
        {
            // Paging is reset so a new search always starts from the first page rather than the
            // page the previous search was on.
            gridStyleController.PagenateControl.Reset();

            GoodsQueryRequest request = GetQueryRequest<GoodsQueryRequest>();
            // This action falls into the default branch of DoQuery, so condition searches show the
            // large-image button instead of thumbnails.
            request.Action = GoodsQueryRequest.ActionType.GetGoodsWithCondition;
            DoQuery(request, this.chkHideStopBrand.Checked ? brandWhere : "");

        }

        /// <summary>
        /// DoQuery
        /// </summary>
        /// <param name="request"></param>
        private void DoQuery(GoodsQueryRequest request, string addWhere)
        {
            // The page window is computed from these values below. For example, PageNo 3 with
            // PageSize 50 gives start index 100 and end index 149, both inclusive.
            request.PageSize = this.gridStyleController.PagenateControl.PageSize;
            request.PageNo = this.gridStyleController.PagenateControl.PageCurrent;
            request.addWhere = addWhere;
            // Only the full-detail action shows thumbnails with auto row height. Every other
            // action hides the thumbnail column, resets RowHeight to -1 and shows the image button
            // column at index 1.
            switch (request.Action)
            {
                case GoodsQueryRequest.ActionType.GetGoodsWithPaticalConditionFull:
                    colViewImage.Visible = false;
                    colIcon.Visible = true;
                    gridView1.OptionsView.RowAutoHeight = true;
                    colIcon.VisibleIndex = 2;
                    break;

                default:
                    colIcon.Visible = false;
                    gridView1.OptionsView.RowAutoHeight = false;
                    gridView1.RowHeight=-1;
                    colViewImage.Visible=true;
                    colViewImage.VisibleIndex=1;
                    break;
            }

            try
            {
                CommonTools.ShowWait("正在检索数据...");

                int recordCount = 0;

                GoodsList goodsList = null;

                string sql;

                // The SQL is built once and reused for both the local and the remote count and
                // select, so both sources receive the same conditions.
                sql = GoodsHandler.GetLikeSql(Global.LoginInfo.CompInfo, request);

                if (Global.LocalQuery)
                {
                    recordCount = GoodsDO.countWith(sql);
                    int i = (request.PageNo - 1) * request.PageSize;
                    goodsList = GoodsDO.selectWith(sql, i, i + request.PageSize - 1);
                }
                // The server is queried whenever the local store returned null or no rows. This
                // also covers the case where local query is off, so an empty local page always
                // costs one remote count and one remote select. recordCount is then overwritten by
                // the server count.
                if (goodsList == null || goodsList.Count == 0)
                {
                    recordCount = GoodsProxy.CountWith(sql);

                    int i = (request.PageNo - 1) * request.PageSize;
                    goodsList = GoodsProxy.SelectWith(sql, i, i + request.PageSize - 1);
                }

                // Rebinding replaces the whole grid list. Rows added by RefreshNewDataList or
                // destForm_DataChanged are lost on the next query or page change.
                bindingSource.DataSource = goodsList;

                // The pager needs the total row count to compute its page count. The request is
                // stored in Tag so PagenateControl_Pagenate can repeat it with a new PageNo.
                this.gridStyleController.PagenateControl.MaxRecordCount = recordCount;
                this.gridStyleController.PagenateControl.Tag = request;
            }
            finally
            {
                // The wait dialog is closed even when the query throws. The exception itself still
                // propagates to the caller.
                CommonTools.CloseWait();
            }
        }

        /// <summary>
        /// Reruns the stored request for the page the pager now points at. The brand filter is read
        /// from the checkbox at paging time, so toggling it between page changes alters later
        /// pages.
        /// </summary>
        void PagenateControl_Pagenate(object sender, EventArgs e)
        {
            PagenateControl pgControl = sender as PagenateControl;
            GoodsQueryRequest queryRequest = pgControl.Tag as GoodsQueryRequest;
            if (queryRequest != null)
            {
                DoQuery(queryRequest, this.chkHideStopBrand.Checked ? brandWhere : "");
            }
        }

        /// <summary>
        /// 新增
        /// </summary>
        [MethodProperty(MethodName = "新增")]
        protected void Add()
        {
            // If the focused node yields no record of the expected type, goods stays null in the
            // goods-type branch and is passed to the edit form as null.
            Goods goods = null;
            
            switch (this.treeViewType)
            {
                case GoodsTreeViewType.GoodsType:
                    GoodsType goodsType = this.treeList1.GetDataRecordByNode(this.treeList1.FocusedNode) as GoodsType;
                    if (goodsType != null)
                    {
                        // The synthetic root node has no GoodsTypeId. In that case the first child
                        // type is used instead, and if no child exists the user is asked to add a
                        // goods type first.
                        if (string.IsNullOrEmpty(goodsType.GoodsTypeId))         //防止选择商品类型树的根结点
                        {
                            if (this.treeList1.FocusedNode.Nodes.Count == 0)
                            {
                                CommonTools.ShowMsg("请先添加商品类型");
                                return;
                            }
                            goodsType = this.treeList1.GetDataRecordByNode(this.treeList1.FocusedNode.Nodes[0]) as GoodsType;
                        }
                        goods = CreateGoods(this.treeViewType, goodsType.GoodsTypeId, goodsType.GoodsTypeName);
                    }
                    break;
                case GoodsTreeViewType.Brand:
                    Brand brand = this.treeList1.GetDataRecordByNode(this.treeList1.FocusedNode) as Brand;
                    if (brand != null)
                    {
                        // For the brand root, whose BrandId is empty, the first child brand is
                        // used. A root with no children passes an empty id, and a null record
                        // passes null id and name.
                        if (string.IsNullOrEmpty(brand.BrandId))         //防止选择品牌树的根结点
                        {
                            if (this.treeList1.FocusedNode.Nodes.Count > 0)
                            {
                                brand = this.treeList1.GetDataRecordByNode(this.treeList1.FocusedNode.Nodes[0]) as Brand;
                            }                      
                        }
                    }
                    goods = CreateGoods(this.treeViewType, brand == null ? null : brand.BrandId, brand == null ? null : brand.BrandName);
                    break;
                case GoodsTreeViewType.Supplier:
                    Supplier supplier = this.treeList1.GetDataRecordByNode(this.treeList1.FocusedNode) as Supplier;
                    if (supplier != null)
                    {
                        if (string.IsNullOrEmpty(supplier.SupplierId))         //防止选择供应商树的根结点
                        {
                            if (this.treeList1.FocusedNode.Nodes.Count > 0)
                            {
                                supplier = this.treeList1.GetDataRecordByNode(this.treeList1.FocusedNode.Nodes[0]) as Supplier;
                            }
                        }
                    }
                    // In supplier view the new goods also takes the supplier's number and sale
                    // type. This is done only when a supplier record was found.
                    goods = CreateGoods(this.treeViewType, supplier == null ? null : supplier.SupplierId, supplier == null ? null : supplier.SupplierName);
                    if (supplier != null)
                    {
                        goods.SupplierNoOfS = supplier.SupplierNo;
                        goods.SaleType = supplier.SaleType;
                    }
                    break;
            }

            FormParam forParam = GetFormParm(typeof(GoodsEditForm),
                "Add", new object[] { goods });

            BaseForm dest = ModuleProxy.GetDestForm(forParam) as BaseForm;
            // The handler is removed before it is added, so a form instance returned again by
            // GetDestForm never ends up with two subscriptions.
            dest.DataChanged -= new DataChangedDelegate(destForm_DataChanged);
            dest.DataChanged += new DataChangedDelegate(destForm_DataChanged);
            LoadForm(dest, forParam);
        }

        /// <summary>
        /// Creates default goods through GoodsHelper and presets only the goods type id and display
        /// name.
        /// </summary>
        public static Goods CreateGoods(string goodsTypeId,string goodsTypeName)
        {
            Goods goods = GoodsHelper.CreateGoods(); 
            goods.GoodsTypeId = goodsTypeId;
            goods.GoodsTypeNameOfT = goodsTypeName;
            return goods;
        }

        /// <summary>
        /// Presets exactly one classification, chosen by treeViewType: goods type, brand or default
        /// supplier. All other fields keep GoodsHelper's defaults. A null id or name is copied as
        /// is.
        /// </summary>
        public static Goods CreateGoods(GoodsTreeViewType treeViewType, string id, string name)
        {
            Goods goods = GoodsHelper.CreateGoods(); 
            switch (treeViewType)
            {
                case GoodsTreeViewType.GoodsType:
                    goods.GoodsTypeId = id;
                    goods.GoodsTypeNameOfT = name;
                    break;
                case GoodsTreeViewType.Brand:
                    goods.BrandId = id;
                    goods.BrandNameOfB = name;
                    break;
                case GoodsTreeViewType.Supplier:
                    goods.DefaultSupplierId = id;
                    goods.SupplierNameOfS = name;
                    break;
            }
            return goods;
        }

        /// <summary>
        /// 修改
        /// </summary>
        [MethodProperty(MethodName = "修改")]
        private void Modify()
        {
            // Acts on the grid's current row. With no current row, nothing happens.
            Goods goods = bindingSource.Current as Goods;
            if (goods == null)
                return;
            // Keeps the goods name as it was before editing on the object handed to the edit form.
            goods.OriName = goods.GoodsName;   


            FormParam forParam = GetFormParm(typeof(GoodsEditForm),
                "Modify", new object[] {goods });
            // Edits are written back through destForm_DataChanged, which copies the saved values
            // into the current row.
            BaseForm dest = ModuleProxy.GetDestForm(forParam) as BaseForm;
            dest.DataChanged -= new DataChangedDelegate(destForm_DataChanged);
            dest.DataChanged += new DataChangedDelegate(destForm_DataChanged);
            LoadForm(dest, forParam);
        }       

        /// <summary>
        /// 查看
        /// </summary>
        [MethodProperty(MethodName = "浏览")]
        private void View()
        {            
            // Opens the edit form in View mode with the current row. No DataChanged handler is
            // attached, so nothing flows back to the list.
            object goods = this.bindingSource.Current;
            if (goods == null)
                return;
            this.LoadForm(typeof(GoodsEditForm), "View", new object[] { goods });
        }

        /// <summary>
        /// 导出
        /// </summary>
        [MethodProperty(MethodName = "导出XLS", Sequence = 997, ParentItemName = "常用", Image = "Export")]
        protected override void Export()
        {
            // The delete and large-image button columns are excluded from the export, since they
            // hold no data.
            ExportToExcelUtil.ExportToExcelOleDBHideColumn(this.Text, this.gridView1, new GridColumn[] { this.colDel, this.colViewImage });
        }

        /// <summary>
        /// HiddenPurchPrice
        /// </summary>
        [ViewInfo(MethodName = "成本单价及相关金额", ViewType = ViewTypes.Browse)]
        internal void HiddenPurchPrice()
        {
            // Hands the purchase reference price column to the base form's sensitive-column
            // handling. The ViewInfo attribute ties this method to a browse view entry.
            List<GridColumn> sensitiveColumns = new List<GridColumn>();
            sensitiveColumns.Add(this.colPurchPrice);
            SetSensitiveColumn(sensitiveColumns);
        }
        
        #endregion

        #region 控件事件
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btDelete_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Deletion takes two server calls. The first asks whether the goods is referenced
            // elsewhere. Only if it is not, the second performs the delete, sending the same id
            // and Version.
            Goods goods = this.bindingSource.Current as Goods;
            if (goods == null)
                return;             
            if (!CommonTools.Confirm("删除商品[编号：{0}，名称：{1}]？", goods.GoodsNo, goods.GoodsName))
                return; 
            // The first request only checks usage. Result.Flag true means related data exists, and
            // its Message lists that data.
            GoodsRequest request = new GoodsRequest();
            request.PkId = goods.GoodsId;
            request.Version = goods.Version;
            request.Action = GoodsRequest.ActionType.GetDeleteMessage;
            try
            {
                CommonTools.ShowWait("正在判断商品资料是否已经被使用...");
                Response<Result> response = Rpc.Call<Result>(request);
                // If the check call itself fails, the error is shown and no delete is attempted.
                if (response.IsDone)
                {
                    Result result = response.Value;
                    if (result.Flag)
                    {
                        CommonTools.ShowWarning("存在关联的数据，不允许删除。\r\n{0}", result.Message);
                        return;
                    }
                }
                else
                {
                    CommonTools.ShowError(response.Exception);
                    return;
                }
            }
            finally
            {
                CommonTools.CloseWait();
            }

            // A fresh request is built for the delete, so no state from the check call is carried
            // over.
            request = new GoodsRequest();
            request.PkId = goods.GoodsId;
            request.Version = goods.Version;
            request.Action = GoodsRequest.ActionType.Delete;
            try
            {
                CommonTools.ShowWait("正在检索数据...");
                Response<bool> response = Rpc.Call<bool>(request);
                if (response.IsDone)
                {
                    // The row leaves the grid only when the server confirms the delete. A false
                    // result leaves the list unchanged and shows a warning.
                    if (response.Value)
                        bindingSource.RemoveCurrent();
                    else
                        CommonTools.ShowWarning("存在关联的数据，不允许删除。");
                }
                else
                {
                    CommonTools.ShowError(response.Exception);
                }
            }
            finally
            {
                CommonTools.CloseWait();
            }
        }
        #endregion

        #region 刷新助记码
        /// <summary>
        /// 批量录入
        /// </summary>
        [MethodProperty(MethodName = "批量录入", IsSubItem=true, Image = "Export")]
        private void Import()
        {
            
        }


        [MethodProperty(MethodName = "录入珠宝成本", ParentItemName = "批量录入", Image = "Export")]
        private void ImportZBCost()
        {
            // Each import form receives RefreshNewDataList as a callback, so imported goods can be
            // appended to the grid without a new query.
            GoodsImportFormZBCost.ShowImportForm(this, new GoodsImportFormZB.RefeshGoodsListHandler(RefreshNewDataList));
        }

        [MethodProperty(MethodName = "录入珠宝售价", ParentItemName = "批量录入", Image = "Export")]
        private void ImportZBSale()
        {
            GoodsImportFormZBSale.ShowImportForm(this, new GoodsImportFormZB.RefeshGoodsListHandler(RefreshNewDataList));
        }

        [MethodProperty(MethodName = "录入裸钻", ParentItemName = "批量录入", Image = "Export")]
        private void ImportCrystal()
        {
            // Uses the same callback as the other import entries, typed by this import form's own
            // delegate.
            GoodsImportFormZB2.ShowImportForm(this, new GoodsImportFormZB2.RefeshGoodsListHandler(RefreshNewDataList));
        }

        [MethodProperty(MethodName = "录入金类", ParentItemName = "批量录入", Image = "Export")]
        private void ImportGold()
        {
            GoodsImportFormZB3.ShowImportForm(this, new GoodsImportFormZB3.RefeshGoodsListHandler(RefreshNewDataList));
        }

        [MethodProperty(MethodName = "导入图片", ParentItemName = "批量录入", Image = "Export")]
        private void ImportGoodsImage()
        {
            // Image import gets no callback, so the grid keeps its data until the next query.
            GoodsImageImportForm.ShowImportForm(this);
        }


        /// <summary>
        /// 刷新助记码
        /// </summary>
        [MethodProperty(MethodName = "刷新助记码", IsSubItem=true, Image = "Refresh")]
        private void RefreshGoodsCode()
        {
           
        }

        /// <summary>
        /// 不使用助记码
        /// </summary>
        [MethodProperty(MethodName = "不使用助记码", ParentItemName = "刷新助记码", Image = "Refresh")]
        private void RefreshNotUseGoodsCode()
        {
            // Works only on the goods currently bound to the grid, which is one page, not the
            // whole goods table. Codes are cleared in memory before the server call with flag 0.
            GoodsList goodsList = this.bindingSource.List as GoodsList;
            if (goodsList == null || goodsList.Count == 0)
                return;
            foreach (Goods goods in goodsList)
            {
                goods.GoodsCode = string.Empty;
            }
            BatchSave(goodsList, 0);
        }

        /// <summary>
        /// 使用助记码编码规则刷新
        /// </summary>
        [MethodProperty(MethodName = "使用助记码编码规则刷新", ParentItemName = "刷新助记码", Image = "Refresh")]
        private void RefreshGoodsCodeByRule()
        {
            // Codes are cleared in memory first, and the server is asked to regenerate them with
            // flag 1.
            GoodsList goodsList = this.bindingSource.List as GoodsList;
            if (goodsList == null || goodsList.Count == 0)
                return;
            foreach (Goods goods in goodsList)
            {
                goods.GoodsCode = string.Empty;
            }
            BatchSave(goodsList, 1);
        }

        /// <summary>
        /// 使用拼音码刷新
        /// </summary>
        [MethodProperty(MethodName = "使用拼音码刷新", ParentItemName = "刷新助记码", Image = "Refresh")]
        private void RefreshGoodsCodeByCn()
        {
            // Codes are computed on the client from the goods name with
            // ChineseCodeUtil.Convert2En, then sent with flag 2.
            GoodsList goodsList = this.bindingSource.List as GoodsList;
            if (goodsList == null || goodsList.Count == 0)
                return;
            foreach (Goods goods in goodsList)
            {
                goods.GoodsCode = ChineseCodeUtil.Convert2En(goods.GoodsName);
            }
            BatchSave(goodsList, 2);
        }
        #endregion 

        #region 布局

        /// <summary>
        /// 保存布局
        /// </summary>
        [MethodProperty(MethodName = "保存布局", IsPrivilege=false, ParentItemName = "布局", Sequence = 802, Image = "Save")]
        private void SaveGridLayout()
        {
            // Persists the current column layout of the goods grid through the base form.
            SaveLayout(this.grdList);
        }

        /// <summary>
        /// 恢复布局
        /// </summary>
        [MethodProperty(MethodName = "恢复布局", IsPrivilege = false, ParentItemName = "布局", Sequence = 804, Image = "Backward")]
        private void ToGridDefaultLayout()
        {
            // Restores the grid to its default layout through the base form.
            ToDefaultLayout(this.grdList);
        }

        #endregion

        #region 自由方法
        private void BatchSave(GoodsList goodsList, int refreshGoodsCodeFlag)
        {
            // Only flags 0, 1 and 2 reach the server. Any other value returns without doing
            // anything.
            if (refreshGoodsCodeFlag == 0
                || refreshGoodsCodeFlag == 1
                || refreshGoodsCodeFlag == 2)
            {
                GoodsRequest request = new GoodsRequest();
                request.Action = GoodsRequest.ActionType.GenerateGoodsCode;
                request.GoodsList = goodsList;
                request.RefreshGoodsCodeFlag = refreshGoodsCodeFlag;
                Response<GoodsList> response = Rpc.Call<GoodsList>(request);
                if (response.IsDone)
                {
                    // The grid is rebound to the list the server returns. If the call fails, the
                    // goods already shown keep the codes set in memory before the call.
                    this.bindingSource.DataSource = response.Value;
                }
                else
                {
                    CommonTools.ShowError(response.Exception);
                }
            }


        }


        /// <summary>
        /// 双击表格视图，查看详细
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            // A double-click anywhere in the grid opens the current row in read-only view.
            View();
        }

        /// <summary>
        /// RefreshNewDataList
        /// </summary>
        /// <param name="goodsList"></param>
        private void RefreshNewDataList(GoodsList goodsList)
        {
            // With no focused node, nothing is appended. Otherwise the focused node's id column
            // decides which imported goods belong to the current view.
            if (this.treeList1.FocusedNode == null)
                return;
            string nodeId = string.Empty;
            switch (treeViewType)
            {
                case GoodsTreeViewType.GoodsType:
                    nodeId = this.treeList1.FocusedNode.GetValue(this.colGoodsTypeId) == null ? null :this.treeList1.FocusedNode.GetValue(this.colGoodsTypeId).ToString();
                    break;
                case GoodsTreeViewType.Brand:
                    nodeId = this.treeList1.FocusedNode.GetValue(this.colBrandId) == null ? null : this.treeList1.FocusedNode.GetValue(this.colBrandId).ToString();
                    break;
                case GoodsTreeViewType.Supplier:
                    nodeId = this.treeList1.FocusedNode.GetValue(this.colSupplierId) == null ? null : this.treeList1.FocusedNode.GetValue(this.colSupplierId).ToString();
                    break;
            }
            foreach (Goods goods in goodsList)
            {
                // An empty or null node id (a root node) means every imported goods is appended.
                // Otherwise only exact id matches are added. For example, with brand "B1" focused,
                // goods with BrandId "B1" are added and those with "B2" are skipped.
                if (string.IsNullOrEmpty(nodeId))
                {
                    this.bindingSource.List.Add(goods);
                    continue;
                }
                switch (treeViewType)
                {
                    case GoodsTreeViewType.GoodsType:
                        if (string.Equals(nodeId, goods.GoodsTypeId))
                        {
                            this.bindingSource.List.Add(goods);
                        }
                        break;
                    case GoodsTreeViewType.Brand:
                        if (string.Equals(nodeId, goods.BrandId))
                        {
                            this.bindingSource.List.Add(goods);
                        }
                        break;
                    case GoodsTreeViewType.Supplier:
                        if (string.Equals(nodeId, goods.DefaultSupplierId))
                        {
                            this.bindingSource.List.Add(goods);
                        }
                        break;
                }
            }
        }
        /// <summary>
        /// 设置树列是否要显示出来
        /// </summary>
        private void SetTreeColumnVisibly()
        {
            // Shows only the name column that matches the current classification. The id, SeqId
            // and Code columns stay hidden.
            switch (treeViewType)
            {
                case GoodsTreeViewType.GoodsType:
                    GridColumnShowOnly(this.colGoodsTypeName);
                    break;
                case GoodsTreeViewType.Brand:
                    GridColumnShowOnly(this.colBrandName);
                    break;
                case GoodsTreeViewType.Supplier:
                    GridColumnShowOnly(this.colSupplierName);
                    break;
            }
        }

        /// <summary>
        /// Any tree column not passed in is hidden, so each call fully defines which tree columns
        /// are visible.
        /// </summary>
        private void GridColumnShowOnly(params DevExpress.XtraTreeList.Columns.TreeListColumn[] columns)
        {
            List<DevExpress.XtraTreeList.Columns.TreeListColumn> showColumns = new List<DevExpress.XtraTreeList.Columns.TreeListColumn>(columns);
            foreach (DevExpress.XtraTreeList.Columns.TreeListColumn column in this.treeList1.Columns)
            {
                if (showColumns.Contains(column))
                {
                    column.Visible = true;
                }
                else
                {
                    column.Visible = false;
                }
            }
        }

        private void treeList1_AfterFocusNode(object sender, DevExpress.XtraTreeList.NodeEventArgs e)
        {
            // A fresh request is built here instead of calling GetQueryRequest, so the condition
            // text boxes do not apply to tree-driven queries. Only the node's classification and
            // the brand checkbox do.
            gridStyleController.PagenateControl.Reset();
            GoodsQueryRequest request = new GoodsQueryRequest();
            switch (treeViewType)
            {
                case GoodsTreeViewType.GoodsType:                        
                    {
                        // Goods types are filtered by their tree Code. Brands and suppliers are
                        // filtered by their ids. The synthetic brand and supplier roots supply an
                        // empty id.
                        string id = GetId(e, colCode);
                        request.TypeCode = id;
                        break;
                    }
                case GoodsTreeViewType.Brand:
                    {
                        string id = GetId(e, colBrandId);
                        request.BrandId = id;
                        break;
                    }
                case GoodsTreeViewType.Supplier:
                    {
                        string id = GetId(e, colSupplierId);
                        request.SupplierId = id;
                        break;
                    }
            }
            // IsService is fixed at -1 for every tree query. The partial-condition action falls
            // into DoQuery's default branch, so no thumbnails are shown.
            request.IsService = -1;
            request.Action = GoodsQueryRequest.ActionType.GetGoodsWithPaticalCondition;
            DoQuery(request, this.chkHideStopBrand.Checked ? brandWhere : "");
        }

        /// <summary>
        /// Returns the node's value in the given column as a string, or null when the cell is
        /// empty.
        /// </summary>
        private string GetId(DevExpress.XtraTreeList.NodeEventArgs e, DevExpress.XtraTreeList.Columns.TreeListColumn column)
        {
            string id = e.Node.GetValue(column) == null ? null : e.Node.GetValue(column).ToString();
            return id;
        }

        /// <summary>
        /// Same null-safe conversion, taking a node directly instead of event arguments.
        /// </summary>
        private string GetId(DevExpress.XtraTreeList.Nodes.TreeListNode node, DevExpress.XtraTreeList.Columns.TreeListColumn column)
        {
            string id = node.GetValue(column) == null ? null : node.GetValue(column).ToString();
            return id;
        }

        /// <summary>
        /// BuildGoodsTypeTree
        /// </summary>
        private void BuildGoodsTypeTree()
        {
            try
            {
                // The view type is set first because SetTreeColumnVisibly, called below, reads it.
                this.treeViewType = GoodsTreeViewType.GoodsType;
                GoodsTypeList goodsTypeList = null;
                if (Global.LocalQuery)
                {
                    goodsTypeList = GoodsTypeDO.select();
                }
                // The server is used only when the local result is null. An empty local list is
                // kept as is.
                if (goodsTypeList == null)
                    goodsTypeList = GoodsTypeProxy.Select();
                // Adds a synthetic root with Code "001" and no parent id, so the tree has a top
                // node. Add and RefreshNewDataList treat this root as meaning all goods types.
                GoodsType temp = new GoodsType();
                temp.ParentId = null;
                temp.Code = "001";
                temp.ImageIndex = 0;
                temp.GoodsTypeName = "商品类型";
                goodsTypeList.Add(temp);

                this.treeList1.ParentFieldName = "Pid";
                this.treeList1.KeyFieldName = "Code";

                SetTreeColumnVisibly();
                foreach (GoodsType item in goodsTypeList)
                {
                    // Codes longer than three characters get image 1 and the rest get image 0. For
                    // example, "001" shows image 0 and "001002" shows image 1.
                    if (item.Code.Length > 3)
                    {
                        item.ImageIndex = 1;
                    }
                    else
                    {
                        item.ImageIndex = 0;
                    }
                }
                // Both the binding source and the tree receive the same list object.
                this.bindingGoodsType.DataSource = goodsTypeList;
                this.treeList1.DataSource = goodsTypeList;
            }
            catch (Exception e)
            {
                e.ShowError();
            }
        }

        /// <summary>
        /// BuildBrandTree
        /// </summary>
        private void BuildBrandTree()
        {
            try
            {
                this.treeViewType = GoodsTreeViewType.Brand;
                BrandList brandList = null;
                if (Global.LocalQuery)
                {
                    brandList = BrandDO.select();
                }
                if (brandList == null || brandList.Count == 0)
                {
                    brandList = BrandProxy.Select();
                }
                // Each brand gets a tree key made from "00100" plus a running count. Count 1 gives
                // "001001" and count 12 gives "0010012", so keys stay distinct and all start with
                // the root's "001".
                int count = 0;
                foreach (Brand brand in brandList)
                {
                    count++;
                    brand.Code = "00100" + count.ToString();
                }
                // The brand root has an empty BrandId, which Add and treeList1_AfterFocusNode
                // handle as the unfiltered root.
                Brand temp = new Brand();
                temp.BrandId = "";
                temp.Code = "001";
                temp.Pid = null;
                temp.BrandName = "品牌";
                brandList.Add(temp);
                this.treeList1.ParentFieldName = "Pid";
                this.treeList1.KeyFieldName = "Code";

                SetTreeColumnVisibly();
                this.treeList1.DataSource = brandList;
            }
            catch (Exception e)
            {
                e.ShowError();
            }
        }

        /// <summary>
        /// BuildeSupplierTree
        /// </summary>
        private void BuildeSupplierTree()
        {
            try
            {
                treeViewType = GoodsTreeViewType.Supplier;
                SupplierList supplierList = null;
                // Concatenating with "" turns a null company id into an empty string. Single
                // quotes are doubled because the value is placed inside a quoted SQL literal
                // below.
                string comId = ("" + Global.LoginInfo.CompInfo.ComId).Replace("'", "''");
                if (Global.LocalQuery)
                {
                    supplierList = SupplierDO.selectWith(string.Format("s.company_id = '{0}'", comId));
                }

                if (supplierList == null || supplierList.Count == 0)
                {
                    supplierList = SupplierProxy.SelectWith(string.Format("s.company_id = '{0}'", comId));
                }
                // Suppliers receive the same "00100" plus count keys as brands, placing them under
                // the "001" root.
                int count = 0;
                foreach (Supplier supplier in supplierList)
                {
                    count++;
                    supplier.Code = "00100" + count.ToString();
                }
                // The supplier root has an empty SupplierId, which Add and RefreshNewDataList
                // treat as meaning all suppliers.
                Supplier temp = new Supplier();
                temp.SupplierId = "";
                temp.Code = "001";
                temp.Pid = null;
                temp.SupplierName = "供应商";
                supplierList.Add(temp);
                this.treeList1.ParentFieldName = "Pid";
                this.treeList1.KeyFieldName = "Code";

                SetTreeColumnVisibly();
                this.treeList1.DataSource = supplierList;
            }
            catch (Exception e)
            {
                e.ShowError();
            }
        }
        #endregion

        /// <summary>
        /// rgClassification_SelectedIndexChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rgClassification_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Branches on the zero-based SelectedIndex, not on the item values 1 to 3. Each branch
            // rebuilds the tree from fresh data and sets treeViewType.
            switch (this.rgClassification.SelectedIndex)
            {
                case 0:

                    BuildGoodsTypeTree();
                    break;
                case 1:
                    BuildBrandTree();
                    break;
                case 2:
                    BuildeSupplierTree();
                    break;

            }            
        }

        private void btViewImage_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Opens the image viewer for the current row's goods id.
            Goods goods = this.bindingSource.Current as Goods;
            GoodsImageViewForm.ShowViewForm(this, goods.GoodsId);
        }

        private void picIcon_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking a thumbnail opens the same viewer as the large-image button, for the
            // current row.
            Goods goods = this.bindingSource.Current as Goods;
            GoodsImageViewForm.ShowViewForm(this, goods.GoodsId);
        }

        private void destForm_DataChanged(object data, ActionEnum action)
        {
            // Add inserts the saved goods at the top of the current page, whatever the tree filter
            // is. Modify copies the saved values into the current row object, so this relies on
            // the current row still being the goods that was edited.
            Goods goods = data as Goods;
            if (goods == null)
                return;
            if (action == ActionEnum.Add)
            {
                this.bindingSource.Insert(0, goods);
            }
            else if (action == ActionEnum.Modify)
            {
                if (this.bindingSource.Current != null)
                {
                    Goods localGoods = this.bindingSource.Current as Goods;
                    if (localGoods != null)
                    {
                        localGoods.Copy(goods);
                    }
                }
            }
            // In local-query mode the local goods cache is reloaded after every change, so later
            // local queries include it.
            if (Global.LocalQuery)
            {
                GoodsLoader radloader = new GoodsLoader(Global.User.ComId);
                radloader.Execute();
            }
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // The refresh button reuses the radio-group handler, which ignores its arguments, to
            // rebuild whichever tree is selected.
            rgClassification_SelectedIndexChanged(null, null);
        }
    }

    /// <summary>
    /// Member order matches the radio items' order, but the handler maps them explicitly in a
    /// switch and never casts the index.
    /// </summary>
    public enum GoodsTreeViewType
    {
        GoodsType,
        Brand,
        Supplier
    }
    
}
