/*
 * Edits one sales settlement bill. A customer is chosen, that customer's open receivables for a
 * date range are fetched over RPC and become the detail lines, and received amounts are spread
 * across those lines. Every handler shares the form's vo, which holds the master record, the
 * detail lines, the chosen advance receipts and the rows linking the bill to those receipts;
 * bindingSource and detailSource show vo.ReceiveMatch and vo.DetailList. Credits are offset
 * against sales first, then the receipt total is spread line by line, and SummaryDetail splits the
 * line total into advance-receipt use and newly received money. Save runs Verify, then allocates
 * the advance amount to receipts, then inserts or updates depending on action; the static Show
 * methods set the mode, load or create vo, bind it and open the form modally.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Layout;
using GARTEDOR.BaseUI;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.RPC.PROXY;
using GARTEDOR.SelectData;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.WholesaleUI
{
    /// <summary>
    /// Marks the form as a pop-up module kept out of the menu; the static Show methods below open
    /// it with ShowDialog.
    /// </summary>
    [ModuleInfo(IsShowInMenu = false, IsPop = true, ModuleName = "批发管理.销售结算单编辑", ModuleType = CommonData.ModuleTypes.Modeless)]
    public class SaleMatchEditForm : ListBaseForm
    {
        #region UI
        private GARTEDOR.UtilityControls.TextEditEx txtBillNo;
        private GARTEDOR.UtilityControls.LabelEx labelEx3;
        private GARTEDOR.UtilityControls.LabelEx labelEx4;
        /// <summary>
        /// Bound read-only to MatcheAmount, so it shows the newly received part that SummaryDetail
        /// computes, not something the user types.
        /// </summary>
        private GARTEDOR.UtilityControls.TextEditEx txtMatchAmount;
        private GARTEDOR.UtilityControls.LabelEx labelEx5;
        private GARTEDOR.UtilityControls.DateEditEx dteDate;
        private BindingSource detailSource;
        private GARTEDOR.UtilityControls.TextEditEx textEditEx1;
        private GARTEDOR.UtilityControls.ComBoxEx cmbPaymentType;
        private GARTEDOR.UtilityControls.LabelEx labelEx2;
        private GARTEDOR.BaseUI.CommonRemark.RemarkEdit remarkEdit1;
        private GARTEDOR.UtilityControls.LabelEx labelEx13;
        /// <summary>
        /// Its begin and end dates bound every receivable query, and its DateChanged event reloads
        /// the lines for the chosen customer.
        /// </summary>
        private GARTEDOR.UtilityControls.DateSelector dsPayMatchDate;
        private GARTEDOR.UtilityControls.LabelEx labelEx6;
        private GARTEDOR.UtilityControls.LabelEx labelEx7;
        /// <summary>
        /// Bound to PaymentAmount with the text editor disabled, so the value changes only through
        /// the button that opens the receipt picker.
        /// </summary>
        private GARTEDOR.UtilityControls.ButtonEditEx bePayment;
        /// <summary>
        /// Its CustomerChanged event is what first loads receivable lines into a new bill.
        /// </summary>
        private GARTEDOR.SelectData.CustomerButtonEdit txtCustomerNo;
        private GARTEDOR.UtilityControls.LabelEx labelEx16;
        #endregion

        /// <summary>
        /// Shown after a save whose returned status is NA, meaning the bill still needs auditing.
        /// </summary>
        private const string auditMsg = @"
          保存成功。
 请及时审核使销售结算单生效。";

        private IContainer components = null;

        /// <summary>
        /// The caller's list of settlement bills. SaveAdd and RefreshPayMatchList add to it or
        /// update it in place so the caller sees the result. ShowAdd, ShowCancel, ShowAudit and
        /// ShowUnAudit set it; ShowView does not.
        /// </summary>
        private ReceiveMatchList list;

        /// <summary>
        /// The whole bill under edit: master ReceiveMatch, DetailList of receivable lines,
        /// DetailList2 of receipt allocations and ReceivedList of chosen receipts. The Show methods
        /// and ReMatch replace the object itself, so code must read this field each time and not
        /// keep an older reference.
        /// </summary>
        private ReceiveMatchVO vo = new ReceiveMatchVO();
        private GARTEDOR.UtilityControls.SealEx sealEx1;
        private GARTEDOR.UtilityControls.ButtonEditEx beApplicant;
        private GARTEDOR.UtilityControls.LabelEx labelEx8;

        /// <summary>
        /// Only ShowAdd changes this, setting it to Add. Save, AnalysPaymatchDetail2 and
        /// RefreshPayMatchList all branch on it.
        /// </summary>
        private ActionMode action = ActionMode.None;

        /// <summary>
        /// Releases the designer container if one was created, then lets the base form release the
        /// rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region UI
        private DevExpress.XtraGrid.Views.Grid.GridView gvDetailList;
        private DevExpress.XtraGrid.Columns.GridColumn colBillNoOfMaster;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsNoOfGoods;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsNameOfGoods;
        private DevExpress.XtraGrid.Columns.GridColumn colColor;
        private DevExpress.XtraGrid.Columns.GridColumn colSizeValue;
        private DevExpress.XtraGrid.Columns.GridColumn colSalePrice;
        private DevExpress.XtraGrid.Columns.GridColumn colQty;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark1;
        /// <summary>
        /// Main view gvMatchDetailList lists ReceiveMatchDetail rows, and only its received-amount
        /// and remark columns are editable. The child level, through the StoIoDetail relation,
        /// shows the stock movement lines of an expanded row in gvDetailList.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gcMatchDetailList;
        private DevExpress.XtraGrid.Views.Grid.GridView gvMatchDetailList;
        private DevExpress.XtraGrid.Columns.GridColumn colLastPayDate;
        private DevExpress.XtraGrid.Columns.GridColumn colMatchedAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colCurrentPayableAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colCurrentPaymentAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark;
        private DevExpress.XtraGrid.Columns.GridColumn colBizBillNo;
        private DevExpress.XtraGrid.Columns.GridColumn colIoTypeNameOfI;
        private DevExpress.XtraGrid.Columns.GridColumn colBizAmount;

        /// <summary>
        /// Designer layout. Header editors bind to bindingSource (a ReceiveMatch), and the grid
        /// binds to detailSource (a ReceiveMatchDetailList). The BeginInit and EndInit pairs
        /// bracket the property setting so controls apply it in one pass. Event hooks for the
        /// customer picker, the receipt and applicant buttons, the grid's row focus and expansion,
        /// and form Load are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SaleMatchEditForm));
            this.gvDetailList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBillNoOfMaster = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsNoOfGoods = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsNameOfGoods = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSizeValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSalePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemark1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcMatchDetailList = new DevExpress.XtraGrid.GridControl();
            this.detailSource = new System.Windows.Forms.BindingSource();
            this.gvMatchDetailList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colLastPayDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMatchedAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurrentPayableAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurrentPaymentAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBizBillNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIoTypeNameOfI = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBizAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sealEx1 = new GARTEDOR.UtilityControls.SealEx();
            this.txtBillNo = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx3 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx4 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx5 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtMatchAmount = new GARTEDOR.UtilityControls.TextEditEx();
            this.dteDate = new GARTEDOR.UtilityControls.DateEditEx();
            this.textEditEx1 = new GARTEDOR.UtilityControls.TextEditEx();
            this.cmbPaymentType = new GARTEDOR.UtilityControls.ComBoxEx();
            this.labelEx2 = new GARTEDOR.UtilityControls.LabelEx();
            this.remarkEdit1 = new GARTEDOR.BaseUI.CommonRemark.RemarkEdit();
            this.labelEx13 = new GARTEDOR.UtilityControls.LabelEx();
            this.dsPayMatchDate = new GARTEDOR.UtilityControls.DateSelector();
            this.labelEx6 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx7 = new GARTEDOR.UtilityControls.LabelEx();
            this.bePayment = new GARTEDOR.UtilityControls.ButtonEditEx();
            this.txtCustomerNo = new GARTEDOR.SelectData.CustomerButtonEdit();
            this.labelEx16 = new GARTEDOR.UtilityControls.LabelEx();
            this.beApplicant = new GARTEDOR.UtilityControls.ButtonEditEx();
            this.labelEx8 = new GARTEDOR.UtilityControls.LabelEx();
            this.btn = new GARTEDOR.UtilityControls.ButtonEx();
            this.buttonEx1 = new GARTEDOR.UtilityControls.ButtonEx();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGrid)).BeginInit();
            this.pnlGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).BeginInit();
            this.lblTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetailList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcMatchDetailList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMatchDetailList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMatchAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPaymentType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPayMatchDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bePayment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sealEx1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beApplicant.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridStyleController
            // 
            this.gridStyleController.Grid = this.gcMatchDetailList;
            // 
            // pnlBase
            // 
            this.pnlBase.Panel1.Controls.Add(this.buttonEx1);
            this.pnlBase.Panel1.Controls.Add(this.btn);
            this.pnlBase.Panel1.Controls.Add(this.beApplicant);
            this.pnlBase.Panel1.Controls.Add(this.txtCustomerNo);
            this.pnlBase.Panel1.Controls.Add(this.labelEx8);
            this.pnlBase.Panel1.Controls.Add(this.labelEx16);
            this.pnlBase.Panel1.Controls.Add(this.bePayment);
            this.pnlBase.Panel1.Controls.Add(this.dsPayMatchDate);
            this.pnlBase.Panel1.Controls.Add(this.remarkEdit1);
            this.pnlBase.Panel1.Controls.Add(this.labelEx6);
            this.pnlBase.Panel1.Controls.Add(this.cmbPaymentType);
            this.pnlBase.Panel1.Controls.Add(this.labelEx13);
            this.pnlBase.Panel1.Controls.Add(this.labelEx2);
            this.pnlBase.Panel1.Controls.Add(this.textEditEx1);
            this.pnlBase.Panel1.Controls.Add(this.dteDate);
            this.pnlBase.Panel1.Controls.Add(this.txtMatchAmount);
            this.pnlBase.Panel1.Controls.Add(this.txtBillNo);
            this.pnlBase.Panel1.Controls.Add(this.labelEx3);
            this.pnlBase.Panel1.Controls.Add(this.labelEx5);
            this.pnlBase.Panel1.Controls.Add(this.labelEx4);
            this.pnlBase.Panel1.Controls.Add(this.labelEx7);
            this.pnlBase.Size = new System.Drawing.Size(924, 190);
            this.pnlBase.SplitterPosition = 180;
            this.pnlBase.TabIndex = 1;
            // 
            // pnlGrid
            // 
            this.pnlGrid.Controls.Add(this.gcMatchDetailList);
            this.pnlGrid.Location = new System.Drawing.Point(0, 280);
            this.pnlGrid.Size = new System.Drawing.Size(924, 380);
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(GARTEDOR.MOD.ReceiveMatch);
            // 
            // lblTitle
            // 
            this.lblTitle.Caption = "销售结算单";
            this.lblTitle.Controls.Add(this.sealEx1);
            this.lblTitle.Location = new System.Drawing.Point(0, 39);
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
            // gvDetailList
            // 
            this.gvDetailList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBillNoOfMaster,
            this.colGoodsNoOfGoods,
            this.colGoodsNameOfGoods,
            this.colColor,
            this.colSizeValue,
            this.colSalePrice,
            this.colQty,
            this.colAmount,
            this.colRemark1});
            this.gvDetailList.GridControl = this.gcMatchDetailList;
            this.gvDetailList.Name = "gvDetailList";
            this.gvDetailList.OptionsView.ColumnAutoWidth = false;
            this.gvDetailList.OptionsView.ShowGroupPanel = false;
            this.gvDetailList.ViewCaption = "进出库明细";
            // 
            // colBillNoOfMaster
            // 
            this.colBillNoOfMaster.Caption = "进出库编号";
            this.colBillNoOfMaster.FieldName = "BillNoOfMaster";
            this.colBillNoOfMaster.Name = "colBillNoOfMaster";
            this.colBillNoOfMaster.OptionsColumn.ReadOnly = true;
            this.colBillNoOfMaster.Visible = true;
            this.colBillNoOfMaster.VisibleIndex = 0;
            this.colBillNoOfMaster.Width = 89;
            // 
            // colGoodsNoOfGoods
            // 
            this.colGoodsNoOfGoods.Caption = "商品编号";
            this.colGoodsNoOfGoods.FieldName = "GoodsNoOfGoods";
            this.colGoodsNoOfGoods.Name = "colGoodsNoOfGoods";
            this.colGoodsNoOfGoods.OptionsColumn.ReadOnly = true;
            this.colGoodsNoOfGoods.Visible = true;
            this.colGoodsNoOfGoods.VisibleIndex = 1;
            this.colGoodsNoOfGoods.Width = 105;
            // 
            // colGoodsNameOfGoods
            // 
            this.colGoodsNameOfGoods.Caption = "商品名称";
            this.colGoodsNameOfGoods.FieldName = "GoodsNameOfGoods";
            this.colGoodsNameOfGoods.Name = "colGoodsNameOfGoods";
            this.colGoodsNameOfGoods.OptionsColumn.ReadOnly = true;
            this.colGoodsNameOfGoods.Visible = true;
            this.colGoodsNameOfGoods.VisibleIndex = 2;
            this.colGoodsNameOfGoods.Width = 101;
            // 
            // colColor
            // 
            this.colColor.Caption = "颜色";
            this.colColor.FieldName = "Color";
            this.colColor.Name = "colColor";
            this.colColor.OptionsColumn.ReadOnly = true;
            this.colColor.Visible = true;
            this.colColor.VisibleIndex = 3;
            // 
            // colSizeValue
            // 
            this.colSizeValue.Caption = "尺码";
            this.colSizeValue.FieldName = "SizeValue";
            this.colSizeValue.Name = "colSizeValue";
            this.colSizeValue.OptionsColumn.ReadOnly = true;
            this.colSizeValue.Visible = true;
            this.colSizeValue.VisibleIndex = 4;
            // 
            // colSalePrice
            // 
            this.colSalePrice.Caption = "单价";
            this.colSalePrice.FieldName = "SalePrice";
            this.colSalePrice.Name = "colSalePrice";
            this.colSalePrice.OptionsColumn.ReadOnly = true;
            this.colSalePrice.Visible = true;
            this.colSalePrice.VisibleIndex = 5;
            // 
            // colQty
            // 
            this.colQty.Caption = "数量";
            this.colQty.FieldName = "Qty";
            this.colQty.Name = "colQty";
            this.colQty.OptionsColumn.ReadOnly = true;
            this.colQty.Visible = true;
            this.colQty.VisibleIndex = 6;
            // 
            // colAmount
            // 
            this.colAmount.Caption = "金额";
            this.colAmount.FieldName = "Amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.OptionsColumn.ReadOnly = true;
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 7;
            this.colAmount.Width = 98;
            // 
            // colRemark1
            // 
            this.colRemark1.Caption = "备注";
            this.colRemark1.FieldName = "Remark";
            this.colRemark1.Name = "colRemark1";
            this.colRemark1.OptionsColumn.ReadOnly = true;
            this.colRemark1.Visible = true;
            this.colRemark1.VisibleIndex = 8;
            this.colRemark1.Width = 135;
            // 
            // gcMatchDetailList
            // 
            this.gcMatchDetailList.DataSource = this.detailSource;
            this.gcMatchDetailList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcMatchDetailList.EmbeddedNavigator.TextStringFormat = "第{0}行，共{1}行";
            gridLevelNode2.LevelTemplate = this.gvDetailList;
            gridLevelNode2.RelationName = "StoIoDetail";
            this.gcMatchDetailList.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode2});
            this.gcMatchDetailList.Location = new System.Drawing.Point(2, 2);
            this.gcMatchDetailList.MainView = this.gvMatchDetailList;
            this.gcMatchDetailList.Name = "gcMatchDetailList";
            this.gcMatchDetailList.Size = new System.Drawing.Size(920, 376);
            this.gcMatchDetailList.TabIndex = 0;
            this.gcMatchDetailList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvMatchDetailList,
            this.gvDetailList});
            // 
            // detailSource
            // 
            this.detailSource.DataSource = typeof(GARTEDOR.MOD.ReceiveMatchDetailList);
            // 
            // gvMatchDetailList
            // 
            this.gvMatchDetailList.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
            this.gvMatchDetailList.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
            this.gvMatchDetailList.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Black;
            this.gvMatchDetailList.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.gvMatchDetailList.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.gvMatchDetailList.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.gvMatchDetailList.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(231)))), ((int)(((byte)(234)))));
            this.gvMatchDetailList.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(231)))), ((int)(((byte)(234)))));
            this.gvMatchDetailList.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.gvMatchDetailList.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.gvMatchDetailList.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.gvMatchDetailList.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.gvMatchDetailList.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
            this.gvMatchDetailList.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.gvMatchDetailList.Appearance.Empty.Options.UseBackColor = true;
            this.gvMatchDetailList.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(231)))), ((int)(((byte)(234)))));
            this.gvMatchDetailList.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(231)))), ((int)(((byte)(234)))));
            this.gvMatchDetailList.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.gvMatchDetailList.Appearance.EvenRow.Options.UseBackColor = true;
            this.gvMatchDetailList.Appearance.EvenRow.Options.UseBorderColor = true;
            this.gvMatchDetailList.Appearance.EvenRow.Options.UseForeColor = true;
            this.gvMatchDetailList.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(179)))));
            this.gvMatchDetailList.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(179)))));
            this.gvMatchDetailList.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
            this.gvMatchDetailList.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.gvMatchDetailList.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.gvMatchDetailList.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.gvMatchDetailList.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
            this.gvMatchDetailList.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
            this.gvMatchDetailList.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
            this.gvMatchDetailList.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gvMatchDetailList.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gvMatchDetailList.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(122)))), ((int)(((byte)(114)))), ((int)(((byte)(113)))));
            this.gvMatchDetailList.Appearance.FixedLine.Options.UseBackColor = true;
            this.gvMatchDetailList.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.gvMatchDetailList.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.gvMatchDetailList.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gvMatchDetailList.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gvMatchDetailList.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(192)))), ((int)(((byte)(157)))));
            this.gvMatchDetailList.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(219)))), ((int)(((byte)(188)))));
            this.gvMatchDetailList.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.gvMatchDetailList.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gvMatchDetailList.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.gvMatchDetailList.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gvMatchDetailList.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(170)))));
            this.gvMatchDetailList.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(170)))));
            this.gvMatchDetailList.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.gvMatchDetailList.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gvMatchDetailList.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.gvMatchDetailList.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gvMatchDetailList.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(179)))));
            this.gvMatchDetailList.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(179)))));
            this.gvMatchDetailList.Appearance.GroupButton.Options.UseBackColor = true;
            this.gvMatchDetailList.Appearance.GroupButton.Options.UseBorderColor = true;
            this.gvMatchDetailList.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
            this.gvMatchDetailList.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
            this.gvMatchDetailList.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.gvMatchDetailList.Appearance.GroupFooter.Options.UseBackColor = true;
            this.gvMatchDetailList.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.gvMatchDetailList.Appearance.GroupFooter.Options.UseForeColor = true;
            this.gvMatchDetailList.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(242)))), ((int)(((byte)(213)))));
            this.gvMatchDetailList.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            this.gvMatchDetailList.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
            this.gvMatchDetailList.Appearance.GroupPanel.Options.UseBackColor = true;
            this.gvMatchDetailList.Appearance.GroupPanel.Options.UseForeColor = true;
            this.gvMatchDetailList.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
            this.gvMatchDetailList.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
            this.gvMatchDetailList.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.gvMatchDetailList.Appearance.GroupRow.Options.UseBackColor = true;
            this.gvMatchDetailList.Appearance.GroupRow.Options.UseBorderColor = true;
            this.gvMatchDetailList.Appearance.GroupRow.Options.UseForeColor = true;
            this.gvMatchDetailList.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(170)))));
            this.gvMatchDetailList.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(170)))));
            this.gvMatchDetailList.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.gvMatchDetailList.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gvMatchDetailList.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gvMatchDetailList.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gvMatchDetailList.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(230)))), ((int)(((byte)(203)))));
            this.gvMatchDetailList.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(230)))), ((int)(((byte)(203)))));
            this.gvMatchDetailList.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.Black;
            this.gvMatchDetailList.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gvMatchDetailList.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gvMatchDetailList.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gvMatchDetailList.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(170)))));
            this.gvMatchDetailList.Appearance.HorzLine.Options.UseBackColor = true;
            this.gvMatchDetailList.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(244)))), ((int)(((byte)(236)))));
            this.gvMatchDetailList.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(244)))), ((int)(((byte)(236)))));
            this.gvMatchDetailList.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.gvMatchDetailList.Appearance.OddRow.Options.UseBackColor = true;
            this.gvMatchDetailList.Appearance.OddRow.Options.UseBorderColor = true;
            this.gvMatchDetailList.Appearance.OddRow.Options.UseForeColor = true;
            this.gvMatchDetailList.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(252)))), ((int)(((byte)(247)))));
            this.gvMatchDetailList.Appearance.Preview.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.gvMatchDetailList.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(148)))), ((int)(((byte)(148)))));
            this.gvMatchDetailList.Appearance.Preview.Options.UseBackColor = true;
            this.gvMatchDetailList.Appearance.Preview.Options.UseFont = true;
            this.gvMatchDetailList.Appearance.Preview.Options.UseForeColor = true;
            this.gvMatchDetailList.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(244)))), ((int)(((byte)(236)))));
            this.gvMatchDetailList.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.gvMatchDetailList.Appearance.Row.Options.UseBackColor = true;
            this.gvMatchDetailList.Appearance.Row.Options.UseForeColor = true;
            this.gvMatchDetailList.Appearance.RowSeparator.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
            this.gvMatchDetailList.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.White;
            this.gvMatchDetailList.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gvMatchDetailList.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(215)))), ((int)(((byte)(188)))));
            this.gvMatchDetailList.Appearance.SelectedRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(230)))), ((int)(((byte)(203)))));
            this.gvMatchDetailList.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.gvMatchDetailList.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gvMatchDetailList.Appearance.SelectedRow.Options.UseBorderColor = true;
            this.gvMatchDetailList.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gvMatchDetailList.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
            this.gvMatchDetailList.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gvMatchDetailList.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(170)))));
            this.gvMatchDetailList.Appearance.VertLine.Options.UseBackColor = true;
            this.gvMatchDetailList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colLastPayDate,
            this.colMatchedAmount,
            this.colCurrentPayableAmount,
            this.colCurrentPaymentAmount,
            this.colRemark,
            this.colBizBillNo,
            this.colIoTypeNameOfI,
            this.colBizAmount});
            this.gvMatchDetailList.GridControl = this.gcMatchDetailList;
            this.gvMatchDetailList.IndicatorWidth = 42;
            this.gvMatchDetailList.Name = "gvMatchDetailList";
            this.gvMatchDetailList.NewItemRowText = "在这里增加新行，【向下键】确认录入内容";
            this.gvMatchDetailList.OptionsNavigation.AutoFocusNewRow = true;
            this.gvMatchDetailList.OptionsNavigation.EnterMoveNextColumn = true;
            this.gvMatchDetailList.OptionsView.ColumnAutoWidth = false;
            this.gvMatchDetailList.OptionsView.EnableAppearanceEvenRow = true;
            this.gvMatchDetailList.OptionsView.EnableAppearanceOddRow = true;
            this.gvMatchDetailList.OptionsView.ShowFooter = true;
            this.gvMatchDetailList.OptionsView.ShowGroupPanel = false;
            this.gvMatchDetailList.MasterRowExpanding += new DevExpress.XtraGrid.Views.Grid.MasterRowCanExpandEventHandler(this.gvMatchDetailList_MasterRowExpanding);
            this.gvMatchDetailList.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvMatchDetailList_FocusedRowChanged);
            // 
            // colLastPayDate
            // 
            this.colLastPayDate.Caption = "约定收款日期";
            this.colLastPayDate.FieldName = "LastPayDateText";
            this.colLastPayDate.Name = "colLastPayDate";
            this.colLastPayDate.OptionsColumn.ReadOnly = true;
            this.colLastPayDate.Visible = true;
            this.colLastPayDate.VisibleIndex = 3;
            this.colLastPayDate.Width = 103;
            // 
            // colMatchedAmount
            // 
            this.colMatchedAmount.Caption = "已收金额";
            this.colMatchedAmount.FieldName = "MatchAmount";
            this.colMatchedAmount.Name = "colMatchedAmount";
            this.colMatchedAmount.OptionsColumn.ReadOnly = true;
            this.colMatchedAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "MatchAmount", "{0:c2}")});
            this.colMatchedAmount.Visible = true;
            this.colMatchedAmount.VisibleIndex = 4;
            this.colMatchedAmount.Width = 90;
            // 
            // colCurrentPayableAmount
            // 
            this.colCurrentPayableAmount.Caption = "尚欠金额";
            this.colCurrentPayableAmount.FieldName = "CurrentReceivableAmount";
            this.colCurrentPayableAmount.Name = "colCurrentPayableAmount";
            this.colCurrentPayableAmount.OptionsColumn.ReadOnly = true;
            this.colCurrentPayableAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CurrentReceivableAmount", "{0:c2}")});
            this.colCurrentPayableAmount.Visible = true;
            this.colCurrentPayableAmount.VisibleIndex = 5;
            this.colCurrentPayableAmount.Width = 95;
            // 
            // colCurrentPaymentAmount
            // 
            this.colCurrentPaymentAmount.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colCurrentPaymentAmount.AppearanceHeader.ForeColor = System.Drawing.Color.Blue;
            this.colCurrentPaymentAmount.AppearanceHeader.Options.UseFont = true;
            this.colCurrentPaymentAmount.AppearanceHeader.Options.UseForeColor = true;
            this.colCurrentPaymentAmount.Caption = "本次收款金额";
            this.colCurrentPaymentAmount.FieldName = "CurrentReceivedAmount";
            this.colCurrentPaymentAmount.Name = "colCurrentPaymentAmount";
            this.colCurrentPaymentAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CurrentReceivedAmount", "{0:c2}")});
            this.colCurrentPaymentAmount.Visible = true;
            this.colCurrentPaymentAmount.VisibleIndex = 6;
            this.colCurrentPaymentAmount.Width = 103;
            // 
            // colRemark
            // 
            this.colRemark.Caption = "备注";
            this.colRemark.FieldName = "Remark";
            this.colRemark.Name = "colRemark";
            this.colRemark.Visible = true;
            this.colRemark.VisibleIndex = 7;
            this.colRemark.Width = 122;
            // 
            // colBizBillNo
            // 
            this.colBizBillNo.Caption = "业务单号";
            this.colBizBillNo.FieldName = "BizBillNo";
            this.colBizBillNo.Name = "colBizBillNo";
            this.colBizBillNo.OptionsColumn.ReadOnly = true;
            this.colBizBillNo.Visible = true;
            this.colBizBillNo.VisibleIndex = 0;
            this.colBizBillNo.Width = 101;
            // 
            // colIoTypeNameOfI
            // 
            this.colIoTypeNameOfI.Caption = "业务类型";
            this.colIoTypeNameOfI.FieldName = "IoTypeNameOfI";
            this.colIoTypeNameOfI.Name = "colIoTypeNameOfI";
            this.colIoTypeNameOfI.OptionsColumn.ReadOnly = true;
            this.colIoTypeNameOfI.Visible = true;
            this.colIoTypeNameOfI.VisibleIndex = 1;
            this.colIoTypeNameOfI.Width = 96;
            // 
            // colBizAmount
            // 
            this.colBizAmount.Caption = "单据金额";
            this.colBizAmount.FieldName = "BizAmount";
            this.colBizAmount.Name = "colBizAmount";
            this.colBizAmount.OptionsColumn.ReadOnly = true;
            this.colBizAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "BizAmount", "{0:c2}")});
            this.colBizAmount.Visible = true;
            this.colBizAmount.VisibleIndex = 2;
            this.colBizAmount.Width = 80;
            // 
            // sealEx1
            // 
            this.sealEx1.DataBindings.Add(new System.Windows.Forms.Binding("SealText", this.bindingSource, "DescriptionOfM", true));
            this.sealEx1.Location = new System.Drawing.Point(698, 3);
            this.sealEx1.MaximumSize = new System.Drawing.Size(118, 44);
            this.sealEx1.MinimumSize = new System.Drawing.Size(118, 44);
            this.sealEx1.Name = "sealEx1";
            this.sealEx1.SealText = "";
            this.sealEx1.Size = new System.Drawing.Size(118, 44);
            this.sealEx1.TabIndex = 4;
            this.sealEx1.TabStop = false;
            // 
            // txtBillNo
            // 
            this.txtBillNo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "BillNo", true));
            this.txtBillNo.Location = new System.Drawing.Point(758, 5);
            this.txtBillNo.Name = "txtBillNo";
            this.txtBillNo.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtBillNo.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtBillNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtBillNo.Properties.Appearance.Options.UseForeColor = true;
            this.txtBillNo.Properties.ReadOnly = true;
            this.txtBillNo.ReadOnly = true;
            this.txtBillNo.Size = new System.Drawing.Size(117, 21);
            this.txtBillNo.TabIndex = 3;
            // 
            // labelEx3
            // 
            this.labelEx3.AutoSize = true;
            this.labelEx3.Location = new System.Drawing.Point(430, 8);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(67, 14);
            this.labelEx3.TabIndex = 6;
            this.labelEx3.Text = "收款日期：";
            // 
            // labelEx4
            // 
            this.labelEx4.AutoSize = true;
            this.labelEx4.Location = new System.Drawing.Point(665, 8);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(79, 14);
            this.labelEx4.TabIndex = 0;
            this.labelEx4.Text = "结算单编号：";
            // 
            // labelEx5
            // 
            this.labelEx5.AutoSize = true;
            this.labelEx5.Location = new System.Drawing.Point(679, 41);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(67, 14);
            this.labelEx5.TabIndex = 4;
            this.labelEx5.Text = "收款金额：";
            // 
            // txtMatchAmount
            // 
            this.txtMatchAmount.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "MatcheAmount", true));
            this.txtMatchAmount.Location = new System.Drawing.Point(758, 37);
            this.txtMatchAmount.Name = "txtMatchAmount";
            this.txtMatchAmount.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtMatchAmount.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtMatchAmount.Properties.Appearance.Options.UseBackColor = true;
            this.txtMatchAmount.Properties.Appearance.Options.UseForeColor = true;
            this.txtMatchAmount.Properties.DisplayFormat.FormatString = "{0:c}";
            this.txtMatchAmount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtMatchAmount.Properties.ReadOnly = true;
            this.txtMatchAmount.ReadOnly = true;
            this.txtMatchAmount.Size = new System.Drawing.Size(117, 21);
            this.txtMatchAmount.TabIndex = 6;
            // 
            // dteDate
            // 
            this.dteDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "BillDate", true));
            this.dteDate.EditValue = null;
            this.dteDate.Location = new System.Drawing.Point(512, 5);
            this.dteDate.Name = "dteDate";
            this.dteDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dteDate.ReadOnly = false;
            this.dteDate.Size = new System.Drawing.Size(117, 21);
            this.dteDate.TabIndex = 2;
            // 
            // textEditEx1
            // 
            this.textEditEx1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "CustomerNameOfC", true));
            this.textEditEx1.Location = new System.Drawing.Point(237, 5);
            this.textEditEx1.Name = "textEditEx1";
            this.textEditEx1.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.textEditEx1.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.textEditEx1.Properties.Appearance.Options.UseBackColor = true;
            this.textEditEx1.Properties.Appearance.Options.UseForeColor = true;
            this.textEditEx1.Properties.ReadOnly = true;
            this.textEditEx1.ReadOnly = true;
            this.textEditEx1.Size = new System.Drawing.Size(152, 21);
            this.textEditEx1.TabIndex = 1;
            // 
            // cmbPaymentType
            // 
            this.cmbPaymentType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "ReceivedTypeId", true));
            this.cmbPaymentType.FoucusColor = System.Drawing.SystemColors.Info;
            this.cmbPaymentType.Location = new System.Drawing.Point(512, 37);
            this.cmbPaymentType.Name = "cmbPaymentType";
            this.cmbPaymentType.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cmbPaymentType.Properties.Appearance.Options.UseBackColor = true;
            this.cmbPaymentType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbPaymentType.ReadOnly = false;
            this.cmbPaymentType.Size = new System.Drawing.Size(117, 21);
            this.cmbPaymentType.TabIndex = 5;
            // 
            // labelEx2
            // 
            this.labelEx2.AutoSize = true;
            this.labelEx2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEx2.Location = new System.Drawing.Point(426, 41);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(72, 14);
            this.labelEx2.TabIndex = 9;
            this.labelEx2.Text = "收款方式：";
            // 
            // remarkEdit1
            // 
            this.remarkEdit1.BillType = GARTEDOR.BaseUI.CommonRemark.BillType.InvoiceAdvanceReceived;
            this.remarkEdit1.DataBindings.Add(new System.Windows.Forms.Binding("Remark", this.bindingSource, "Remark", true));
            this.remarkEdit1.Location = new System.Drawing.Point(113, 69);
            this.remarkEdit1.Name = "remarkEdit1";
            this.remarkEdit1.ReadOnly = false;
            this.remarkEdit1.Remark = "";
            this.remarkEdit1.Size = new System.Drawing.Size(762, 73);
            this.remarkEdit1.TabIndex = 9;
            // 
            // labelEx13
            // 
            this.labelEx13.Location = new System.Drawing.Point(44, 69);
            this.labelEx13.Name = "labelEx13";
            this.labelEx13.Size = new System.Drawing.Size(70, 24);
            this.labelEx13.TabIndex = 12;
            this.labelEx13.Text = "备注：";
            this.labelEx13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dsPayMatchDate
            // 
            this.dsPayMatchDate.BeginDateFieldName = "BeginDate";
            this.dsPayMatchDate.DateSelectorType = GARTEDOR.UtilityControls.DateSelectorType.Week;
            this.dsPayMatchDate.EditValue = "";
            this.dsPayMatchDate.EndDateFieldName = "EndDate";
            this.dsPayMatchDate.FoucusColor = System.Drawing.SystemColors.Info;
            this.dsPayMatchDate.IsDateNull = true;
            this.dsPayMatchDate.Location = new System.Drawing.Point(113, 149);
            this.dsPayMatchDate.Name = "dsPayMatchDate";
            this.dsPayMatchDate.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.dsPayMatchDate.Properties.Appearance.Options.UseBackColor = true;
            this.dsPayMatchDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dsPayMatchDate.ReadOnly = false;
            this.dsPayMatchDate.Size = new System.Drawing.Size(275, 21);
            this.dsPayMatchDate.TabIndex = 4;
            // 
            // labelEx6
            // 
            this.labelEx6.AutoSize = true;
            this.labelEx6.Location = new System.Drawing.Point(36, 153);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.Size = new System.Drawing.Size(67, 14);
            this.labelEx6.TabIndex = 14;
            this.labelEx6.Text = "日期范围：";
            // 
            // labelEx7
            // 
            this.labelEx7.AutoSize = true;
            this.labelEx7.Location = new System.Drawing.Point(401, 153);
            this.labelEx7.Name = "labelEx7";
            this.labelEx7.Size = new System.Drawing.Size(79, 14);
            this.labelEx7.TabIndex = 17;
            this.labelEx7.Text = "使用预收款：";
            // 
            // bePayment
            // 
            this.bePayment.AlwaysShowButton = false;
            this.bePayment.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "PaymentAmount", true));
            this.bePayment.Location = new System.Drawing.Point(497, 149);
            this.bePayment.Name = "bePayment";
            this.bePayment.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.bePayment.Properties.Appearance.Options.UseBackColor = true;
            this.bePayment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bePayment.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.bePayment.ReadOnly = false;
            this.bePayment.Size = new System.Drawing.Size(117, 21);
            this.bePayment.TabIndex = 7;
            this.bePayment.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bePayment_ButtonClick);
            // 
            // txtCustomerNo
            // 
            this.txtCustomerNo.AlwaysShowButton = false;
            this.txtCustomerNo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "CustomerNoOfC", true));
            this.txtCustomerNo.Location = new System.Drawing.Point(113, 5);
            this.txtCustomerNo.Name = "txtCustomerNo";
            this.txtCustomerNo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtCustomerNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtCustomerNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtCustomerNo.Properties.MaxLength = 20;
            this.txtCustomerNo.ReadOnly = false;
            this.txtCustomerNo.Size = new System.Drawing.Size(117, 21);
            this.txtCustomerNo.TabIndex = 0;
            this.txtCustomerNo.CustomerChanged += new GARTEDOR.SelectData.CustomerButtonEdit.CustomerChangedHandler(this.txtCustomerNo_CustomerChanged);
            // 
            // labelEx16
            // 
            this.labelEx16.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEx16.Location = new System.Drawing.Point(17, 5);
            this.labelEx16.Name = "labelEx16";
            this.labelEx16.Size = new System.Drawing.Size(97, 24);
            this.labelEx16.TabIndex = 37;
            this.labelEx16.Text = "客户：";
            this.labelEx16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // beApplicant
            // 
            this.beApplicant.AlwaysShowButton = false;
            this.beApplicant.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "EmpNameOfE", true));
            this.beApplicant.EditValue = "";
            this.beApplicant.EnterMoveNextControl = true;
            this.beApplicant.Location = new System.Drawing.Point(113, 37);
            this.beApplicant.Name = "beApplicant";
            this.beApplicant.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.beApplicant.Properties.Appearance.Options.UseBackColor = true;
            this.beApplicant.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beApplicant.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.beApplicant.ReadOnly = false;
            this.beApplicant.Size = new System.Drawing.Size(117, 21);
            this.beApplicant.TabIndex = 8;
            this.beApplicant.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.beApplicant_ButtonClick);
            // 
            // labelEx8
            // 
            this.labelEx8.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelEx8.Location = new System.Drawing.Point(41, 37);
            this.labelEx8.Name = "labelEx8";
            this.labelEx8.Size = new System.Drawing.Size(70, 24);
            this.labelEx8.TabIndex = 153;
            this.labelEx8.Text = "经办人：";
            this.labelEx8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btn
            // 
            this.btn.ButtonAction = GARTEDOR.UtilityControls.ButtonEx.ButtonActionType.None;
            this.btn.Image = ((System.Drawing.Image)(resources.GetObject("btn.Image")));
            this.btn.Location = new System.Drawing.Point(644, 149);
            this.btn.Name = "btn";
            this.btn.Size = new System.Drawing.Size(112, 27);
            this.btn.TabIndex = 154;
            this.btn.Text = "全额结算";
            this.btn.Visible = false;
            // 
            // buttonEx1
            // 
            this.buttonEx1.ButtonAction = GARTEDOR.UtilityControls.ButtonEx.ButtonActionType.None;
            this.buttonEx1.Image = ((System.Drawing.Image)(resources.GetObject("buttonEx1.Image")));
            this.buttonEx1.Location = new System.Drawing.Point(763, 149);
            this.buttonEx1.Name = "buttonEx1";
            this.buttonEx1.Size = new System.Drawing.Size(112, 27);
            this.buttonEx1.TabIndex = 155;
            this.buttonEx1.Text = "重新结算";
            this.buttonEx1.Visible = false;
            // 
            // SaleMatchEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.ClientSize = new System.Drawing.Size(924, 660);
            this.Name = "SaleMatchEditForm";
            this.Text = "销售结算单";
            this.Load += new System.EventHandler(this.PurPayMatchEditForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlGrid)).EndInit();
            this.pnlGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).EndInit();
            this.lblTitle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvDetailList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcMatchDetailList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMatchDetailList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMatchAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPaymentType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPayMatchDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bePayment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sealEx1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beApplicant.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region C-Tor
        public SaleMatchEditForm()
        {
            InitializeComponent();

            // Replaces the designer's Week setting. The handler is attached only after this
            // assignment, so any change raised by the assignment itself never reaches it.
            dsPayMatchDate.DateSelectorType = GARTEDOR.UtilityControls.DateSelectorType.ThisToday;
            dsPayMatchDate.DateChanged += dsPayMatchDate_DateChanged;
        }
        #endregion

        #region Events
        /// <summary>
        /// Maps each PaymentType to a combo item with PaymentTypeFlag as value and PaymentTypeName
        /// as text. cmbPaymentType is bound to ReceivedTypeId, so the flag is what gets stored.
        /// Being static, one handler serves every instance.
        /// </summary>
        private static GARTEDOR.UtilityControls.ComBoxEx.ComboBoxItemHandler<PaymentType> paymentTypeItemHandler = new GARTEDOR.UtilityControls.ComBoxEx.ComboBoxItemHandler<PaymentType>(delegate(PaymentType obj, out object value, out string text)
        {
            value = obj.PaymentTypeFlag;
            text = obj.PaymentTypeName;
        });

        private void PurPayMatchEditForm_Load(object sender, EventArgs e)
        {
            // Payment types are fetched each time the form loads. On failure the combo simply
            // stays empty and no error is shown.
            Response<PaymentTypeList> response = Rpc.Call<PaymentTypeList>(new PayMatchRequest { ActionMode = PayMatchRequest.Action.GetPaymentTypes });
            if (response.IsDone)
            {
                this.cmbPaymentType.Bind<PaymentType>(response.Value, paymentTypeItemHandler);
            }
        }

        /// <summary>
        /// 客户选择，选择客户后带出客户对应的应收帐款列表
        /// </summary>
        private void txtCustomerNo_CustomerChanged(CustomerButtonEdit sender)
        {
            // A customer with an unaudited bill (status NA) is refused, so only one pending
            // settlement bill exists per customer.
            if (sender.Customer != null)
            {
                // Finds bills for this customer that are still NA. Any match blocks the choice.
                ReceiveMatchList ls = ReceiveMatchProxy.Select(SqlBuilder.Equal("r.customer_id", sender.Customer.CustomerId).Add(SqlBuilder.Equal("r.status_flag", "NA")).ToString());
                if (ls.Count > 0)
                {
                    CommonTools.ShowMsg("客户[{0}]有结算单未审核，不能再做结算单，请先将未审核的结算单审核后再新增！", sender.Customer.CustomerName);
                    // Only the text box is cleared. Because of the early return, vo keeps whatever
                    // customer fields it had before.
                    txtCustomerNo.Text = "";
                    return;
                }

                // The customer is stored on the master so that later date changes and ReMatch can
                // reload lines for it.
                vo.ReceiveMatch.CustomerId = sender.Customer.CustomerId;
                vo.ReceiveMatch.CustomerNoOfC = sender.Customer.CustomerNo;
                vo.ReceiveMatch.CustomerNameOfC = sender.Customer.CustomerName;

                GetReceivableByCustomer(sender.Customer.CustomerId);
            }
        }

        /// <summary>
        /// 日期发生改变，根据条件获取应收帐款列表
        /// </summary>
        /// <param name="sender"></param>
        private void dsPayMatchDate_DateChanged(object sender, DateTime beginDate, DateTime endDate)
        {
            // Changing the date does nothing until a customer is chosen.
            if (string.IsNullOrEmpty(vo.ReceiveMatch.CustomerId)) return;

            // Reloading replaces every line, so the received amounts already spread are recomputed
            // from scratch.
            GetReceivableByCustomer(vo.ReceiveMatch.CustomerId);
        }

        private void bePayment_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // A customer must be chosen first. This check treats only a null CustomerId as no
            // customer.
            if (!Equals(vo.ReceiveMatch.CustomerId, null))
            {
                double amount;
                // The receipts already linked in DetailList2 are passed in so the picker can show
                // prior choices. On confirm the chosen list replaces vo.ReceivedList.
                ReceivedList receivedList;
                bool selected = SelectReceivedForm.Get(this, vo.ReceiveMatch.CustomerId, vo.DetailList2, out receivedList, out amount);
                // The out list is stored whether or not the picker was confirmed. It is the list
                // SummaryDetail and AnalysPaymatchDetail2 later read.
                vo.ReceivedList = receivedList;
                if (selected)
                {
                    // PaymentAmount becomes the chosen receipts' total and MatcheAmount is
                    // cleared. MatchDetailAmount then spreads the total and SummaryDetail
                    // recomputes both fields.
                    vo.ReceiveMatch.PaymentAmount = amount;
                    vo.ReceiveMatch.MatcheAmount = 0;

                    MatchDetailAmount(amount);
                }
            }
            else
            {
                CommonTools.ShowMsg("请先选择客户！");
            }
        }

        /// <summary>
        /// Spreads amount over vo.DetailList. Every line's received amount is reset, credits are
        /// offset again, and the remaining amount fills lines of the same sign in list order. The
        /// master totals are then rebuilt from the lines.
        /// </summary>
        private void MatchDetailAmount(double amount)
        {
            double smt = amount;

            // Credits are offset again before the received amount is spread, so the amount only
            // covers what credits leave unpaid.
            foreach (ReceiveMatchDetail detail in vo.DetailList)
            {
                detail.CurrentReceivedAmount = 0;
            }
            NegativeMatchPositive(vo.DetailList);

            foreach (ReceiveMatchDetail detail in vo.DetailList)
            {
                // Stops once the amount is used up. Lines are filled in list order, so earlier
                // rows are settled first.
                if (smt == 0) break;
                // Skips lines already settled, including those fully covered by credits.
                if (detail.CurrentReceivableAmount - detail.CurrentReceivedAmount == 0) continue;

                // A zero smt never gets here because the loop stops when smt reaches zero. A zero
                // CurrentReceivableAmount counts as negative in flag2.
                int flag1 = smt > 0 ? 1 : -1;
                int flag2 = detail.CurrentReceivableAmount > 0 ? 1 : -1;

                // Only lines with the same sign as the remaining amount take part. A positive
                // amount never fills a credit line, and a negative amount never fills a sale.
                if ((flag1 == 1) && (flag2 == 1) ||
                    (flag1 == -1) && (flag2 == -1))
                {
                    // The line takes its full outstanding balance when the amount covers it.
                    // Otherwise it takes what is left. Example: amount 500, lines owing 300 and
                    // 400 become 300 and 200 received.
                    if (Math.Abs(smt) >= Math.Abs((detail.CurrentReceivableAmount - detail.CurrentReceivedAmount)))
                    {
                        // For credit lines both values are negative, so smt moves toward zero here
                        // too. Example: smt -100 and a line owing -60 leave smt at -40 and the
                        // line fully received.
                        smt -= (detail.CurrentReceivableAmount - detail.CurrentReceivedAmount);
                        detail.CurrentReceivedAmount = detail.CurrentReceivableAmount;
                    }
                    else
                    {
                        // Adds what is left to what the line has already received from credits.
                        // Example: owing 400 with 100 already from credits, smt 250 gives 350
                        // received and 0 remaining.
                        detail.CurrentReceivedAmount = smt + detail.CurrentReceivedAmount;
                        smt = 0;
                    }
                }
            }

            // This is set again because SummaryDetail compares the detail sum against
            // PaymentAmount to split it into advance-receipt use and new cash.
            vo.ReceiveMatch.PaymentAmount = amount;
            SummaryDetail();
        }

        /// <summary>
        /// Rebuilds vo.DetailList2, the rows linking this bill to receipts, from
        /// useReceivableAmount. A positive amount draws on receipts with a positive open balance, a
        /// negative amount on receipts with a negative open balance, and zero clears every row.
        /// Rows left at 0 are then removed.
        /// </summary>
        private void AnalysPaymatchDetail2(double useReceivableAmount, ReceivedList receivableList)
        {
            // Every allocation is reset first so an earlier save attempt or loaded bill does not
            // leave stale amounts. Rows still at 0 are removed at the end.
            foreach (ReceiveMatchDetail2 item in vo.DetailList2)
            {
                item.UsedAmount = 0;
            }

            // Spends the advance-receipt amount across the selected receipts in list order, each
            // capped by its unmatched balance. Example: 500 over receipts with 300 and 400 open
            // gives 300 and 200.
            double useAmount2 = useReceivableAmount;
            if (useAmount2 > 0)
            {
                foreach (Received receivableItem in receivableList)
                {
                    double restAmount = receivableItem.ReceivedAmt - receivableItem.MatchedAmt;
                    if (restAmount > 0)
                    {
                        // Takes the smaller of the receipt's open balance and what is still to be
                        // placed. Once useAmount2 reaches 0, later receipts get 0 here. In Add
                        // mode that still adds a row, and the final loop removes it.
                        double useAmount1 = restAmount > useAmount2 ? useAmount2 : restAmount;
                        // In Add mode new rows are always created. In Modify mode an existing row
                        // for the same receipt is reused so a receipt is not linked twice. With
                        // action None nothing is allocated.
                        switch (action)
                        {
                            case ActionMode.Add:
                                AddDetail2(useAmount1, receivableItem);
                                useAmount2 -= useAmount1;
                                restAmount -= useAmount1;
                                break;
                            case ActionMode.Modify:
                                bool be = false;
                                foreach (ReceiveMatchDetail2 item in vo.DetailList2)
                                {
                                    // A receipt is matched to an existing row by PaymentId against
                                    // ReceivedId.
                                    if (string.Equals(item.PaymentId, receivableItem.ReceivedId))
                                    {
                                        be = true;
                                        item.UsedAmount = useAmount1;

                                        useAmount2 -= useAmount1;
                                        restAmount -= useAmount1;
                                        break;
                                    }
                                }

                                if (!be)
                                {
                                    AddDetail2(useAmount1, receivableItem);

                                    useAmount2 -= useAmount1;
                                    restAmount -= useAmount1;
                                }
                                break;
                        }
                    }
                }
            }
            else if (useAmount2 < 0)
            {
                // A negative amount is taken from receipts whose unmatched part is negative, in
                // list order, reusing a row for the same receipt.
                foreach (Received receivableItem in receivableList)
                {
                    double restAmount = receivableItem.ReceivedAmt - receivableItem.MatchedAmt;
                    if (restAmount < 0 && useAmount2 < 0)
                    {
                        // Of two negatives this picks the one nearer zero, so no receipt gives
                        // more than its open balance. Example: remaining -500 against a receipt
                        // open at -300 takes -300. The remaining -200 against one open at -400
                        // then takes -200.
                        double useAmount1 = restAmount < useAmount2 ? useAmount2 : restAmount;
                        ReceiveMatchDetail2 used = null;
                        foreach (ReceiveMatchDetail2 item in vo.DetailList2)
                        {
                            if (string.Equals(item.PaymentId, receivableItem.ReceivedId))
                            {
                                used = item;
                                break;
                            }
                        }
                        // The negative branch reuses a matching row whatever the action is. The
                        // positive branch reuses rows only in Modify mode.
                        if (used == null) AddDetail2(useAmount1, receivableItem);
                        else used.UsedAmount = useAmount1;
                        useAmount2 -= useAmount1;
                    }
                }
            }
            else
            {
                // A zero advance amount means no receipt is linked to the bill.
                if (vo.DetailList2 != null) vo.DetailList2.Clear();
            }

            // This loop runs backwards so that removing a row does not shift the rows still to be
            // checked.
            for (int i = vo.DetailList2.Count - 1; i > -1; i--)
            {
                if (vo.DetailList2[i].UsedAmount == 0) vo.DetailList2.Remove(vo.DetailList2[i]);
            }
        }

        /// <summary>
        /// Each new link row gets a fresh key, this bill's BillId and the receipt's id as
        /// PaymentId. Callers change the remaining amounts themselves.
        /// </summary>
        private void AddDetail2(double amount, Received obj)
        {
            ReceiveMatchDetail2 detail = new ReceiveMatchDetail2();
            detail.DetailId = Sequence.NewKey();
            detail.BillId = vo.ReceiveMatch.BillId;
            detail.PaymentId = obj.ReceivedId;
            detail.UsedAmount = amount;
            vo.DetailList2.Add(detail);
        }

        /// <summary>
        /// 客户发生改变重新取客户的应收帐款
        /// </summary>
        /// <param name="customerId"></param>
        private void GetReceivableByCustomer(string customerId)
        {
            // The range is widened to whole days, from 00:00:00 on the begin date to 23:59:59 on
            // the end date. The bill id is also passed along with it.
            Response<ReceivableList> response = Rpc.Call<ReceivableList>(new ReceiveMatchRequest
            {
                ActionMode = ReceiveMatchRequest.Action.GetReceivableByCustomer,
                BeginDate = dsPayMatchDate.BeginDate.ToString("yyyy-MM-dd 00:00:00"),
                EndDate = dsPayMatchDate.EndDate.ToString("yyyy-MM-dd 23:59:59"),
                CustomerId = customerId,
                ReceiveMatchId = vo.ReceiveMatch.BillId,
            });
            // On RPC failure the error is shown and the current lines stay as they were.
            if (response.IsDone)
            {
                // A null list also leaves the current lines untouched and only shows a message.
                if (response.Value != null)
                {
                    // Reloading replaces all lines, so any amounts typed into the grid are lost.
                    vo.DetailList = NewDetail(vo.ReceiveMatch, response.Value);

                    SummaryDetail();

                    // The sources must be rebound because DetailList is a new object, and the new
                    // lines need Changed hooked up for cell edits to be checked.
                    BindUI();
                }
                else
                {
                    CommonTools.ShowMsg("该供应商没有关联的应付帐单，请核实！");
                }
            }
            else
            {
                CommonTools.ShowError(response.Exception);
            }
        }


        /// <summary>
        /// MethodName matches the names given to Toolbar.ShowOnly and HideButton in the Show
        /// methods.
        /// </summary>
        [MethodProperty(MethodName = "全额结算", Image = "Audit")]
        private void Match()
        {
            // With no customer chosen nothing happens.
            if (string.IsNullOrEmpty(vo.ReceiveMatch.CustomerId)) return;
            // The lines are cleared and rebuilt through ReMatch, then every rebuilt line is set to
            // its full outstanding amount. This overrides the credit offsets applied while
            // building. The rebuilt lines' total (a credit offsets a sale, down to 0) must not
            // replace the chosen receipts' amount, which the full lines use first.
            double paymentAmount = vo.ReceiveMatch.PaymentAmount;
            vo.DetailList.Clear();
            ReMatch();
            vo.ReceiveMatch.PaymentAmount = paymentAmount;
            try
            {
                // The wait dialog covers only the final loop. The RPC calls made inside ReMatch
                // have already finished by then.
                CommonTools.ShowWait("正在处理，请稍候...");

                foreach (ReceiveMatchDetail detail in vo.DetailList)
                {
                    // Every line, credit lines included, is set to its whole outstanding amount.
                    detail.CurrentReceivedAmount = detail.CurrentReceivableAmount;
                }
            }
            finally
            {
                CommonTools.CloseWait();
            }
        }

        [MethodProperty(MethodName = "重新结算", Image = "Refresh")]
        private void ReMatch()
        {
            // Both the toolbar action and Match reach this. With no customer it does nothing, and
            // then Match works on an empty list.
            if (string.IsNullOrEmpty(vo.ReceiveMatch.CustomerId)) return;

            // The customer is read again by id so that the number and name on the master match the
            // stored customer record.
            Customer cus = SelectCustomerForm.GetCustomerById(vo.ReceiveMatch.CustomerId);
            vo.ReceiveMatch.CustomerId = cus.CustomerId;
            vo.ReceiveMatch.CustomerNoOfC = cus.CustomerNo;
            vo.ReceiveMatch.CustomerNameOfC = cus.CustomerName;

            // For a stored bill this returns the server's copy. On RPC failure it shows the error
            // and returns null, and vo is kept.
            ReceiveMatchVO newvo = GetReceiveMatchVO(vo.ReceiveMatch.BillId);
            // The stored bill only replaces the current one when it comes back with the same
            // BillId. For a new unsaved bill the current data is kept.
            if (newvo != null && string.Equals(vo.ReceiveMatch.BillId, newvo.ReceiveMatch.BillId))
            {
                vo = newvo;
                BindUI();
            }
            // Receivables are reloaded after the possible replacement so the lines use the current
            // BillId and date range.
            GetReceivableByCustomer(cus.CustomerId);
        }

        [MethodProperty(MethodName = "保存")]
        private void Save()
        {
            // Verify also drops lines with nothing received, so the steps below see only the lines
            // that will be saved.
            if (!Verify()) return;

            // Allocation to receipts runs after Verify, so it uses the committed amounts and the
            // trimmed line list.
            AnalysPaymatchDetail2(vo.ReceiveMatch.PaymentAmount, vo.ReceivedList);

            // Add inserts and Modify updates. With action None neither call runs and nothing is
            // sent.
            if (action == ActionMode.Add) SaveAdd();
            if (action == ActionMode.Modify) SaveModify();
        }

        private void SaveAdd()
        {
            // The whole vo is sent, meaning the master, the lines and the receipt links together.
            Response<ReceiveMatch> response = Rpc.Call<ReceiveMatch>(new ReceiveMatchRequest
            {
                ActionMode = ReceiveMatchRequest.Action.Insert,
                VO = vo
            });
            if (response.IsDone)
            {
                // The server's master overwrites the local fields, including StatusFlag, which
                // decides the message below.
                vo.ReceiveMatch.Copy(response.Value);
                // The bill is added to the caller's list here directly rather than through
                // RefreshPayMatchList, so SaleMatchListForm is not asked to refresh.
                list.Add(vo.ReceiveMatch);

                // Status after insert comes from the server. NA means it still needs auditing, and
                // OP means it was audited on save.
                if (vo.ReceiveMatch.StatusFlag == "NA") CommonTools.ShowMsg(auditMsg);
                if (vo.ReceiveMatch.StatusFlag == "OP") CommonTools.ShowMsg("审核成功。");

                // The Show methods open the form with ShowDialog, and setting DialogResult on a
                // modal form closes it.
                if (Modal)
                {
                    DialogResult = DialogResult.OK;
                }
                else
                {
                    Close();
                }
            }
            else
            {
                CommonTools.ShowError(response.Exception);
            }
        }

        private void SaveModify()
        {
            Response<ReceiveMatch> response = Rpc.Call<ReceiveMatch>(new ReceiveMatchRequest
            {
                ActionMode = ReceiveMatchRequest.Action.Update,
                VO = vo
            });
            if (response.IsDone)
            {
                vo.ReceiveMatch.Copy(response.Value);
                // The editors and grid are locked once the update has succeeded.
                SetViewState();

                if (vo.ReceiveMatch.StatusFlag == "NA") CommonTools.ShowMsg(auditMsg);
                if (vo.ReceiveMatch.StatusFlag == "OP") CommonTools.ShowMsg("审核成功。");

                // Runs after Copy, so the caller's entry receives the server's fields.
                RefreshPayMatchList();

                if (Modal)
                {
                    DialogResult = DialogResult.OK;
                }
                else
                {
                    Close();
                }
            }
            else
            {
                CommonTools.ShowError(response.Exception);
            }
        }


        /// <summary>
        /// Audit, UnAudit and Cancel follow one pattern. The bill date's month is checked first,
        /// the whole vo goes to the server with the matching action, and the returned master is
        /// copied back. The caller's list is then refreshed and the dialog closes.
        /// </summary>
        [MethodProperty(MethodName = "审核")]
        private void Audit()
        {
            string errMsg;
            // A failed month check only warns. The server is not called and the form stays open.
            if (!StoBizUtil.IsMonthValidDate(vo.ReceiveMatch.BillDate, out errMsg))
            {
                CommonTools.ShowWarning(errMsg);
            }
            else
            {
                Response<ReceiveMatch> response = Rpc.Call<ReceiveMatch>(new ReceiveMatchRequest
                {
                    ActionMode = ReceiveMatchRequest.Action.Audit,
                    VO = vo
                });
                if (response.IsDone)
                {
                    vo.ReceiveMatch.Copy(response.Value);

                    RefreshPayMatchList();

                    CommonTools.ShowMsg("审核成功。");

                    if (Modal)
                    {
                        DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        Close();
                    }
                }
                else
                {
                    CommonTools.ShowError(response.Exception);
                }
            }
        }

        /// <summary>
        /// Same flow as Audit with the UnAudit action.
        /// </summary>
        [MethodProperty(MethodName = "弃审", Image = "AntiAudit")]
        private void UnAudit()
        {
            string errMsg;
            if (!StoBizUtil.IsMonthValidDate(vo.ReceiveMatch.BillDate, out errMsg))
            {
                CommonTools.ShowWarning(errMsg);
            }
            else
            {
                Response<ReceiveMatch> response = Rpc.Call<ReceiveMatch>(new ReceiveMatchRequest
                {
                    ActionMode = ReceiveMatchRequest.Action.UnAudit,
                    VO = vo
                });
                if (response.IsDone)
                {
                    vo.ReceiveMatch.Copy(response.Value);

                    RefreshPayMatchList();

                    CommonTools.ShowMsg("弃审成功。");

                    if (Modal)
                    {
                        DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        Close();
                    }
                }
                else
                {
                    CommonTools.ShowError(response.Exception);
                }
            }
        }

        /// <summary>
        /// Same flow as Audit with the Cancel action.
        /// </summary>
        [MethodProperty(MethodName = "作废")]
        private void Cancel()
        {
            string errMsg;
            if (!StoBizUtil.IsMonthValidDate(vo.ReceiveMatch.BillDate, out errMsg))
            {
                CommonTools.ShowWarning(errMsg);
            }
            else
            {
                Response<ReceiveMatch> response = Rpc.Call<ReceiveMatch>(new ReceiveMatchRequest
                {
                    ActionMode = ReceiveMatchRequest.Action.Cancel,
                    VO = vo
                });
                if (response.IsDone)
                {
                    vo.ReceiveMatch.Copy(response.Value);
                    RefreshPayMatchList();
                    CommonTools.ShowMsg("作废单据成功。");

                    if (Modal)
                    {
                        DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        Close();
                    }
                }
                else
                {
                    CommonTools.ShowError(response.Exception);
                }
            }
        }
        #endregion

        #region Procedure
        /// <summary>
        /// Fills the master of a new bill. The current user becomes both creator and applicant, and
        /// the date is Global.Now.
        /// </summary>
        private void NewMaster()
        {
            vo.ReceiveMatch = new ReceiveMatch();
            // The key is made on the client so that detail lines and receipt links can carry
            // BillId before the first save.
            vo.ReceiveMatch.BillId = Sequence.NewKey();
            // New bills start unaudited (NA), which the customer check and the save messages rely
            // on.
            vo.ReceiveMatch.StatusFlag = "NA";
            vo.ReceiveMatch.BillDate = Global.Now;

            vo.ReceiveMatch.CreateBy = Global.User.EmpName;
            vo.ReceiveMatch.CreateTime = Global.Now;

            vo.ReceiveMatch.Applicant = Global.User.EmpId;
            vo.ReceiveMatch.EmpNoOfE = Global.User.EmpNo;
            vo.ReceiveMatch.EmpNameOfE = Global.User.EmpName;
        }

        /// <summary>
        /// Turns each receivable into a detail line. Example: EstaAmt 1000 and MatchedAmt 400 give
        /// BizAmount 1000, MatchAmount 400 and 600 still to receive. Being static, it reads only
        /// its arguments and leaves vo alone.
        /// </summary>
        private static ReceiveMatchDetailList NewDetail(ReceiveMatch master, ReceivableList receivableList)
        {
            ReceiveMatchDetailList detailList = new ReceiveMatchDetailList();
            foreach (Receivable receivable in receivableList)
            {
                ReceiveMatchDetail detail = new ReceiveMatchDetail();
                detail.BillId = master.BillId;
                detail.DetaileId = Sequence.NewKey();
                detail.BizBillNo = receivable.ReceivableNo;
                detail.BizTypeFlag = receivable.BizBillTypeFlag;
                detail.IoTypeNameOfI = receivable.BizBillTypeNameOfB;
                detail.BizAmount = receivable.EstaAmt;
                detail.LastPayDate = receivable.LastPayDate;
                detail.MatchAmount = receivable.MatchedAmt;
                // The outstanding amount is fixed here and later checks compare against it.
                // CurrentReceivedAmount starts at 0 so the credit offset below begins from
                // nothing.
                detail.CurrentReceivableAmount = detail.BizAmount - detail.MatchAmount;
                detail.CurrentReceivedAmount = 0;
                // Stored so that expanding the row can fetch the related stock movement lines.
                detail.StoBillIdOfRr = receivable.StoBillId;

                detailList.Add(detail);
            }
            // Credits are offset as soon as the lines are built, so the grid opens with positive
            // lines already partly or fully covered by the customer's credits.
            NegativeMatchPositive(detailList);
            return detailList;
        }

        /// <summary>
        /// 负相匹配
        /// </summary>
        /// <param name="lst"></param>
        private static void NegativeMatchPositive(ReceiveMatchDetailList lst)
        {
            // Pairs credit lines (BizAmount <= 0) against positive lines so returns or credits
            // offset sales before any cash is spread. A zero BizAmount lands in the negative list,
            // and its offset is zero, so it changes nothing on the positive side.
            ReceiveMatchDetailList detailNegativeList = new ReceiveMatchDetailList();
            ReceiveMatchDetailList detailPositiveList = new ReceiveMatchDetailList();

            // Both lists hold the same line objects as lst, so changes made through them land on
            // the lines passed in.
            foreach (ReceiveMatchDetail detail in lst)
            {
                if (detail.BizAmount > 0)
                    detailPositiveList.Add(detail);
                else
                    detailNegativeList.Add(detail);
            }

            foreach (ReceiveMatchDetail negDetail in detailNegativeList)
            {
                // The credit still open on this negative line, as a positive number. Example:
                // BizAmount -300, MatchAmount 0, CurrentReceivedAmount 0 gives 300 to absorb.
                double smtAmount1 = Math.Abs(negDetail.BizAmount - negDetail.MatchAmount - negDetail.CurrentReceivedAmount);

                // Each negative line walks every positive line in list order, and positive lines
                // keep what earlier credits gave them.
                foreach (ReceiveMatchDetail posDetail in detailPositiveList)
                {
                    // What the positive line still owes after amounts already placed on it,
                    // including earlier credits. Example: credits -100 and -50 against one 120
                    // sale. The first leaves 100 received, and the second sees 20 owing, settles
                    // it and keeps 30, so that line ends at -20 received.
                    double smtAmount2 = posDetail.BizAmount - posDetail.MatchAmount - posDetail.CurrentReceivedAmount;

                    if (smtAmount1 != 0)
                    {
                        // If the credit exceeds what the positive line still owes, that line is
                        // settled in full and the rest carries to the next one. Example: credit
                        // 300 against 200 owing leaves 100 for the next positive line.
                        if (smtAmount1 > smtAmount2)
                        {
                            // A line already settled has smtAmount2 0, so it is set full again and
                            // nothing is taken from the credit.
                            posDetail.CurrentReceivedAmount = posDetail.CurrentReceivableAmount;
                            smtAmount1 -= smtAmount2;
                        }
                        else
                        {
                            posDetail.CurrentReceivedAmount += smtAmount1;
                            smtAmount1 = 0;
                        }

                    }
                }

                // Whatever credit could not be absorbed stays open on the negative line. Example:
                // CurrentReceivableAmount -300 with 100 left over gives -200 received, so only
                // -200 of the credit is consumed.
                negDetail.CurrentReceivedAmount = negDetail.CurrentReceivableAmount + smtAmount1;
            }
        }

        /// <summary>
        /// Rebuilds the master PaymentAmount (taken from receipts) and MatcheAmount (newly
        /// received) from the line totals. It runs after spreading, after each reload and after
        /// each accepted cell edit.
        /// </summary>
        private void SummaryDetail()
        {
            // The total received across all lines, rounded before comparing so small float residue
            // does not flip the sign test.
            double smtAmount = vo.DetailList.SumThat(delegate(ReceiveMatchDetail obj) { return obj.CurrentReceivedAmount; });

            // Rounding uses BizMathUtil, so the sign test and the amounts stored below are both on
            // the rounded total.
            smtAmount = BizMathUtil.Round(smtAmount);
            if (smtAmount < 0)
            {
                double useAmount = 0;

                // For a negative total, only the unmatched part of negative receipts counts as
                // usable. Positive receipts add 0.
                useAmount = vo.ReceivedList.SumThat(delegate(Received obj)
                {
                    // A negative receipt contributes its open part. Example: ReceivedAmt -300 with
                    // MatchedAmt -100 gives -200.
                    if (obj.ReceivedAmt > 0) return 0;
                    else return (obj.ReceivedAmt - obj.MatchedAmt);
                });
                // Example: total -500 with -200 usable gives PaymentAmount -200 and MatcheAmount
                // -300.
                if (Math.Abs(smtAmount) > Math.Abs(useAmount))
                {
                    vo.ReceiveMatch.PaymentAmount = useAmount;
                    vo.ReceiveMatch.MatcheAmount = smtAmount - useAmount;
                }
                else
                {
                    // The usable receipts cover the whole negative total, so nothing is counted as
                    // newly received.
                    vo.ReceiveMatch.PaymentAmount = smtAmount;
                    vo.ReceiveMatch.MatcheAmount = 0;
                }
            }
            else
            {
                // For a positive total, the advance-receipt amount (PaymentAmount) is used first
                // and the excess becomes MatcheAmount. Example: total 800, PaymentAmount 500 gives
                // MatcheAmount 300. If the total is 400, PaymentAmount drops to 400 and
                // MatcheAmount is 0.
                if (smtAmount - vo.ReceiveMatch.PaymentAmount > 0)
                {
                    vo.ReceiveMatch.MatcheAmount = smtAmount - vo.ReceiveMatch.PaymentAmount;
                }
                else
                {
                    vo.ReceiveMatch.PaymentAmount = smtAmount;
                    vo.ReceiveMatch.MatcheAmount = 0;
                }
            }
        }

        /// <summary>
        /// Points both sources at the current vo objects. It must run whenever vo or vo.DetailList
        /// is replaced, or the grid and header show stale objects.
        /// </summary>
        private void BindUI()
        {
            this.bindingSource.DataSource = vo.ReceiveMatch;
            this.detailSource.DataSource = vo.DetailList;

            foreach (ReceiveMatchDetail item in vo.DetailList)
            {
                // Unsubscribing before subscribing keeps each line at one subscription when BindUI
                // runs more than once on the same list.
                item.Changed -= Detail_Changed;
                item.Changed += Detail_Changed;
            }
        }

        /// <summary>
        /// Checks a received amount the user has typed. Only the received-amount field is handled,
        /// and any other field change is ignored.
        /// </summary>
        private void Detail_Changed(ReceiveMatchDetail src, ReceiveMatchDetail.EventFlag flag)
        {
            switch (flag)
            {
                case ReceiveMatchDetail.EventFlag.FldCurrentReceivedAmount:

                    // A line's received amount must have the same sign as its receivable. On
                    // failure it is reset to 0 rather than rejected.
                    if (!MathUtil.SameSign(src.CurrentReceivedAmount, src.CurrentReceivableAmount))
                    {
                        CommonTools.ShowWarning("本次收款金额正负数类型必须与本次应收金额一致！");
                        src.CurrentReceivedAmount = 0;
                        break;
                    }

                    // Overpayment is allowed within half a unit of the last money decimal to
                    // absorb rounding. Example: with FormatMoneyPoint 2 the tolerance is 0.005.
                    if (Math.Abs(src.CurrentReceivedAmount) - Math.Abs(src.CurrentReceivableAmount) > Math.Pow(10, -Global.BizParamConfig.FormatMoneyPoint - 1) * 5)
                    {
                        CommonTools.ShowMsg("本次收款金额不能大于本次应收金额[{0}]！", src.CurrentReceivableAmount);
                        src.CurrentReceivedAmount = 0;
                        break;
                    }

                    // Master totals follow each accepted edit. A rejected edit resets the line to
                    // 0 and skips this recalculation.
                    SummaryDetail();
                    break;
                default:
                    break;
            }
        }
        #endregion

        #region Interface
        public static void ShowAdd(IWin32Window owner, ReceiveMatchList matchlist)
        {
            using (SaleMatchEditForm form = new SaleMatchEditForm())
            {
                // Only rebuild, full settle and save are shown for a new bill.
                form.Toolbar.ShowOnly("重新结算", "全额结算", "保存");

                // The mode and a new master are set before BindUI so the bound controls show the
                // new bill at once. The using block disposes the form once the dialog closes.
                form.action = ActionMode.Add;
                form.NewMaster();
                form.list = matchlist;
                form.BindUI();
                form.ShowDialog(owner);
            }
        }

        public static void ShowView(IWin32Window owner, ReceiveMatch receiveMatch)
        {
            using (SaleMatchEditForm form = new SaleMatchEditForm())
            {
                // The form is locked before the data arrives. In this view mode list is not set
                // and action stays None.
                form.SetViewState();

                form.Toolbar.HideButton("保存", "作废", "审核");

                // The server's copy of the bill replaces the empty vo the form was built with.
                form.vo = form.GetReceiveMatchVO(receiveMatch.BillId);
                form.BindUI();
                form.ShowDialog(owner);
            }
        }

        public static void ShowCancel(IWin32Window owner, ReceiveMatch receiveMatch, ReceiveMatchList receiveMatchList)
        {
            using (SaleMatchEditForm form = new SaleMatchEditForm())
            {
                form.SetViewState();

                // Only cancel is offered. list is passed so RefreshPayMatchList can update the
                // caller's entry after the server call.
                form.Toolbar.ShowOnly("作废");

                form.vo = form.GetReceiveMatchVO(receiveMatch.BillId);
                form.list = receiveMatchList;
                form.BindUI();
                form.ShowDialog(owner);
            }
        }

        public static void ShowAudit(IWin32Window owner, ReceiveMatch receiveMatch, ReceiveMatchList receiveMatchList)
        {
            using (SaleMatchEditForm form = new SaleMatchEditForm())
            {
                form.SetViewState();

                // Only audit is offered, with the same read-only setup as the view.
                form.Toolbar.ShowOnly("审核");

                form.vo = form.GetReceiveMatchVO(receiveMatch.BillId);
                form.list = receiveMatchList;
                form.BindUI();
                form.ShowDialog(owner);
            }
        }

        public static void ShowUnAudit(IWin32Window owner, ReceiveMatch receiveMatch, ReceiveMatchList receiveMatchList)
        {
            using (SaleMatchEditForm form = new SaleMatchEditForm())
            {
                form.SetViewState();

                // Only unaudit is offered, with the same read-only setup as the view.
                form.Toolbar.ShowOnly("弃审");

                form.vo = form.GetReceiveMatchVO(receiveMatch.BillId);
                form.list = receiveMatchList;
                form.BindUI();
                form.ShowDialog(owner);
            }
        }

        /// <summary>
        /// Asks the server for a stored bill by id. On success it returns the value, which may be
        /// null. On failure it shows the error and returns null.
        /// </summary>
        private ReceiveMatchVO GetReceiveMatchVO(String receiveMatchId)
        {
            Response<ReceiveMatchVO> response = Rpc.Call<ReceiveMatchVO>(new ReceiveMatchRequest
            {
                ActionMode = ReceiveMatchRequest.Action.GetReceivedMatchVO,
                ReceiveMatchId = receiveMatchId
            });
            if (response.IsDone)
            {
                if (response.Value != null)
                {
                    // This fills the current form's vo lists, not the returned value, before the
                    // returned VO replaces vo.
                    SelectReceivedForm.ReceivedList(vo.ReceivedList, vo.DetailList2);
                }
                return response.Value;
            }
            else
            {
                CommonTools.ShowError(response.Exception);
                return null;
            }
        }
        #endregion

        private bool Verify()
        {
            // Focus is moved off the grid and editors, and both sources are ended, so an
            // uncommitted cell edit reaches the object before checks run.
            lblTitle.Focus();

            // Pending grid and header edits are pushed into their objects before any checks run.
            detailSource.EndEdit();
            bindingSource.EndEdit();

            string errMsg;
            // The master checks its own fields first and the first error message stops the save.
            if (!vo.ReceiveMatch.Verify(out errMsg))
            {
                CommonTools.ShowError(errMsg);
                return false;
            }
            // The bill date must fall in a month that StoBizUtil accepts, the same check Audit
            // uses.
            if (!StoBizUtil.IsMonthValidDate(vo.ReceiveMatch.BillDate, out errMsg))
            {
                CommonTools.ShowWarning(errMsg);
                return false;
            }
            // A bill needs at least one line before amounts are checked.
            if (vo.DetailList.Count == 0)
            {
                CommonTools.ShowWarning("销售结算单不能没有明细数据，请核实。");
                return false;
            }

            // A zero total is accepted if some line is nonzero, for example a +100 sale offset by
            // a -100 credit.
            double amount = vo.DetailList.SumThat(delegate(ReceiveMatchDetail detail) { return detail.CurrentReceivedAmount; });
            if (amount == 0)
            {
                bool be = true;
                foreach (ReceiveMatchDetail detail in vo.DetailList)
                {
                    if (detail.CurrentReceivedAmount != 0)
                    {
                        be = false;
                        break;
                    }
                }
                if (be)
                {
                    CommonTools.ShowWarning("本次收款金额之和不能为零。");
                    return false;
                }
            }

            // Lines with nothing received are dropped from the bill before saving. This loop runs
            // backwards so removal is safe while indexing.
            for (int i = vo.DetailList.Count - 1; i > -1; i--)
            {
                ReceiveMatchDetail item = vo.DetailList[i];

                // Zero lines are removed as the loop meets them. If a line nearer the top then
                // fails its own check, false is returned with those lines already gone.
                if (item.CurrentReceivedAmount == 0)
                {
                    vo.DetailList.Remove(item);
                }
                else
                {
                    if (!item.Verify(out errMsg))
                    {
                        CommonTools.ShowError(errMsg);
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Locks the form for viewing. The customer picker button is hidden, the base form's view
        /// state is applied, the grid becomes read-only and every control in pnlBase is disabled.
        /// </summary>
        protected override void SetViewState()
        {
            this.txtCustomerNo.Properties.Buttons[0].Visible = false;
            base.SetViewState();

            gridStyleController.IsReadOnly = true;
            DisableControls(this.pnlBase);
        }

        /// <summary>
        /// 在主界面刷新主数据列表
        /// </summary>
        private void RefreshPayMatchList()
        {
            // New bills are appended. Existing ones are updated in place by BillId, so the shared
            // list object stays the same for the caller.
            if (action == ActionMode.Add)
            {
                // action Add appends. For any other action the loop below updates the matching
                // entry.
                list.Add(vo.ReceiveMatch);
            }
            else
            {
                for (int i = 0; i < list.Count; i++)
                {
                    if (string.Equals(list[i].BillId, vo.ReceiveMatch.BillId))
                    {
                        list[i].Copy(vo.ReceiveMatch);
                        break;
                    }
                }
            }
            // Then asks SaleMatchListForm through LoadForm to run its RefreshData.
            LoadForm(typeof(SaleMatchListForm), "RefreshData");
        }

        #region 经办人即申请人

        private void beApplicant_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            Employee emp;
            // A cancelled pick leaves the applicant unchanged. The id, number and name are written
            // together so they stay consistent, and beApplicant shows the name through its
            // binding.
            if (SelectEmployeeForm.Get(out emp))
            {
                vo.ReceiveMatch.Applicant = emp.EmpId;
                vo.ReceiveMatch.EmpNoOfE = emp.EmpNo;
                vo.ReceiveMatch.EmpNameOfE = emp.EmpName;
            }
        }
        #endregion

        #region 父子grid
        private void gvMatchDetailList_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Collapsing on focus change keeps at most the focused row's details open.
            gvMatchDetailList.CollapseAllDetails();
        }

        /// <summary>
        /// Loads the stock movement lines behind a detail row when it is expanded, and stores them
        /// on the row for reuse.
        /// </summary>
        private void gvMatchDetailList_MasterRowExpanding(object sender, DevExpress.XtraGrid.Views.Grid.MasterRowCanExpandEventArgs e)
        {
            ReceiveMatchDetail obj = gvMatchDetailList.GetRow(e.RowHandle) as ReceiveMatchDetail;
            // With no row object the event is left as it is.
            if (Equals(obj, null))
            { }
            else
            {
                // Stock movement lines are loaded once per detail. Later expansions reuse the
                // cached list.
                if (obj.StoIoDetail != null && obj.StoIoDetail.Count > 0)
                {
                    return;
                }

                // The lines are fetched by the stock bill id stored on the line when it was built.
                StoIoVO obj2 = GARTEDOR.BLL.StoIoHandler.Get(obj.StoBillIdOfRr);
                // A null result or an empty list leaves StoIoDetail unset, so the next expansion
                // tries the load again.
                if (obj2 == null) return;
                if (obj2 != null && obj2.DetailList.Count > 0)
                {
                    obj.StoIoDetail = obj2.DetailList;
                    // The row is expanded explicitly once its child list has been filled.
                    gvMatchDetailList.ExpandMasterRow(e.RowHandle);
                }
            }
        }

        #endregion

        #region UI
        private GARTEDOR.UtilityControls.ButtonEx btn;
        private GARTEDOR.UtilityControls.ButtonEx buttonEx1;
        #endregion

        /// <summary>
        /// None is the default and causes neither save path to run.
        /// </summary>
        private enum ActionMode
        {
            None = 0,
            Add = 1,
            Modify = 2,
        }
    }
}
