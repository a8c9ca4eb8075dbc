/*
 * A read-only report form for franchisee retail sale bills. The filter controls in the top panel
 * feed GetQueryRequest, and Query sends the resulting StoIoQueryRequest through Rpc.Call. The
 * returned StoIoList becomes the data source of bindingSource, which drives the master view
 * gridView. Expanding a master row fetches that bill through StoIoHandler.Get and fills the
 * StoIoDetail, RetailDetail and RetailCashDetail lists. The grid shows those lists as three child
 * levels, so the row must be filled before its detail opens. OnLoad first lets the base form
 * finish, including the Load handler, and then attaches the expand and customer-picker handlers
 * through RegEvent.
 */
namespace GARTEDOR.Report.Franchisee
{
    using GARTEDOR.BaseUI;
    using GARTEDOR.CommonData;
    using GARTEDOR.MOD;
    using GARTEDOR.RPC;
    using GARTEDOR.UtilityTools;
    using GARTEDOR.SelectData;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using GARTEDOR.BLL;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using GARTEDOR.UtilityControls;

    /// <summary>
    /// 销售单查询窗口。
    /// </summary>
    [ModuleInfo(ModuleName = "报表统计.加盟零售单查询",
        IsShowInMenu = true, Sequence = 23, Image = "零售单", ModuleType = ModuleTypes.AnalyseReport)]
    [ToolbarSequence(Actions = "查询,ESC:重置,|,浏览")]
    public class SaleBillListForm : ListBaseForm    
    {
        #region 控件

        private GARTEDOR.UtilityControls.LabelEx labelEx2;
        private GARTEDOR.UtilityControls.LabelEx labelEx1;
        private GARTEDOR.UtilityControls.TextEditEx txtBillNo;
        private GARTEDOR.UtilityControls.LabelEx labelEx4;
        /// <summary>
        /// The item values are "", OP, TP and CC; the first item has an empty value, so the user
        /// can set the state back to blank.
        /// </summary>
        private GARTEDOR.UtilityControls.ComBoxEx cmbStateFlag;
        private GARTEDOR.UtilityControls.DateSelector txtBillDate;
        /// <summary>
        /// Checked by default (DefaultChecked and EditValue are both true), and Query copies its
        /// state into IsNotSelectCC on every run.
        /// </summary>
        private GARTEDOR.UtilityControls.CheckEditEx checkIsNotSelectCC;
        private System.Windows.Forms.BindingSource bsSaleReturn;
        /// <summary>
        /// The item values are "", N, P and A, shown as unpaid, partly paid and fully paid; the
        /// first item lets the user clear the choice.
        /// </summary>
        private GARTEDOR.UtilityControls.ComBoxEx cmbRetailCashState;
        private GARTEDOR.UtilityControls.LabelEx labelEx7;
        /// <summary>
        /// Bound to bindingSource with gridView as its main view, and made read-only through the
        /// inherited gridStyleController.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl1;
        private GridView retailDetailView;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsNoOfG;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsNameOfG;
        private DevExpress.XtraGrid.Columns.GridColumn colColor1;
        private DevExpress.XtraGrid.Columns.GridColumn colSizeValue1;
        private DevExpress.XtraGrid.Columns.GridColumn colOriginalSalePrice1;
        private DevExpress.XtraGrid.Columns.GridColumn colDiscount1;
        private DevExpress.XtraGrid.Columns.GridColumn colSalePrice1;
        private DevExpress.XtraGrid.Columns.GridColumn colQty1;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount1;
        private DevExpress.XtraGrid.Columns.GridColumn colProperty1;
        private DevExpress.XtraGrid.Columns.GridColumn colProperty2;
        private DevExpress.XtraGrid.Columns.GridColumn colProperty3;
        /// <summary>
        /// The master view; its single sort is ascending on BillDateText, the text form of the
        /// date, so rows order by that string and not by a date value.
        /// </summary>
        private GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn colBillNo;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark;
        private DevExpress.XtraGrid.Columns.GridColumn colWarehouseNameOfWarehouse;
        private DevExpress.XtraGrid.Columns.GridColumn colQty;
        private DevExpress.XtraGrid.Columns.GridColumn colStateNameOfState;
        private DevExpress.XtraGrid.Columns.GridColumn colBillDate;
        private DevExpress.XtraGrid.Columns.GridColumn colEmpNameOfEmp;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colIoTypeNameOfIoType;
        private DevExpress.XtraGrid.Columns.GridColumn colRetailCashStateName;
        private DevExpress.XtraGrid.Columns.GridColumn colMatchedAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colReturnStateFlagText;
        private DevExpress.XtraGrid.Columns.GridColumn colVipNoOfV;
        /// <summary>
        /// Level template for the StoIoDetail relation; sorting is turned off in this view.
        /// </summary>
        private GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsNoOfGoods;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsNameOfGoods;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn colSalePrice;
        private DevExpress.XtraGrid.Columns.GridColumn colColor;
        private DevExpress.XtraGrid.Columns.GridColumn colSizeValue;
        private DevExpress.XtraGrid.Columns.GridColumn colDiscount;
        private DevExpress.XtraGrid.Columns.GridColumn colOriginalSalePrice;
        private GridView cashDetailView;
        /// <summary>
        /// Level template for the RetailDetail relation; its goods columns read GoodsNoOfG and
        /// GoodsNameOfG, unlike gridView2, which reads GoodsNoOfGoods and GoodsNameOfGoods.
        /// </summary>
        private GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colColor2;
        private DevExpress.XtraGrid.Columns.GridColumn colSizeValue2;
        private DevExpress.XtraGrid.Columns.GridColumn colSalePrice2;
        private DevExpress.XtraGrid.Columns.GridColumn colOriginalSalePrice2;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount2;
        private DevExpress.XtraGrid.Columns.GridColumn colQty2;
        private DevExpress.XtraGrid.Columns.GridColumn colDiscount2;
        private DevExpress.XtraGrid.Columns.GridColumn colProperty11;
        private DevExpress.XtraGrid.Columns.GridColumn colProperty21;
        private DevExpress.XtraGrid.Columns.GridColumn colProperty31;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsNoOfG1;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsNameOfG1;
        /// <summary>
        /// Level template for the RetailCashDetail relation; it has the cash time, cashier, amount
        /// and remark columns.
        /// </summary>
        private GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn colCashTimeText;
        private DevExpress.XtraGrid.Columns.GridColumn colCashBy;
        private DevExpress.XtraGrid.Columns.GridColumn colReceivableAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colFactAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colReceivedAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colDibsAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark1;
        private DevExpress.XtraGrid.Columns.GridColumn colComNameOfCom;
        private DevExpress.XtraGrid.Columns.GridColumn colTagAmt;
        private DevExpress.XtraGrid.Columns.GridColumn colTagPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colHangPriceAmt;
        private DevExpress.XtraGrid.Columns.GridColumn colScrapeAmount;
        private GARTEDOR.UtilityControls.LabelEx labelEx3;
        private GARTEDOR.UtilityControls.ButtonEditEx txtCustomerId;
        private GARTEDOR.UtilityControls.TextEditEx txtCustomerName;
        private DevExpress.XtraGrid.Columns.GridColumn colHangPriceAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colHangPriceOfG;
        private DevExpress.XtraGrid.Columns.GridColumn colSalePriceRatio;
        private DevExpress.XtraGrid.Columns.GridColumn colMoneyRatio;
        /// <summary>
        /// Maps the ColorId stored in a row to its Color text for the colColor column of gridView2;
        /// repositoryItemLookUpEdit2 does the same for colColor2 in gridView1.
        /// </summary>
        private GARTEDOR.SelectData.ColorLookUpEdit repositoryItemLookUpEdit1;
        private GARTEDOR.SelectData.ColorLookUpEdit repositoryItemLookUpEdit2;
        private IContainer components = null;

        #endregion

        #region 窗体设计

        /// <summary>
        /// The container is disposed only on an explicit dispose, not during finalization; the base
        /// class then releases the inherited controls.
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
        /// Three GridLevelNode entries tie the relation names StoIoDetail, RetailDetail and
        /// RetailCashDetail to gridView2, gridView1 and gridView3. The grid finds each child list
        /// by that relation name on the row object, so renaming a relation here without renaming
        /// the property hides that level. The BeginInit and EndInit pairs make each control apply
        /// its settings together once setup ends.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SaleBillListForm));
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode3 = new DevExpress.XtraGrid.GridLevelNode();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colGoodsNoOfGoods = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsNameOfGoods = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSalePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit1 = new GARTEDOR.SelectData.ColorLookUpEdit();
            this.colSizeValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDiscount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOriginalSalePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTagPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHangPriceAmt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSalePriceRatio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colColor2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit2 = new GARTEDOR.SelectData.ColorLookUpEdit();
            this.colSizeValue2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSalePrice2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOriginalSalePrice2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQty2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDiscount2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProperty11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProperty21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProperty31 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsNoOfG1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsNameOfG1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHangPriceAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHangPriceOfG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCashTimeText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCashBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReceivableAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFactAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReceivedAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDibsAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemark1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBillNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWarehouseNameOfWarehouse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStateNameOfState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmpNameOfEmp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIoTypeNameOfIoType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRetailCashStateName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMatchedAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReturnStateFlagText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVipNoOfV = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComNameOfCom = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTagAmt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colScrapeAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMoneyRatio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cashDetailView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.retailDetailView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colGoodsNoOfG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsNameOfG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColor1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSizeValue1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOriginalSalePrice1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDiscount1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSalePrice1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQty1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProperty1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProperty2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProperty3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bsSaleReturn = new System.Windows.Forms.BindingSource();
            this.labelEx2 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx1 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtBillNo = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx4 = new GARTEDOR.UtilityControls.LabelEx();
            this.cmbStateFlag = new GARTEDOR.UtilityControls.ComBoxEx();
            this.txtBillDate = new GARTEDOR.UtilityControls.DateSelector();
            this.checkIsNotSelectCC = new GARTEDOR.UtilityControls.CheckEditEx();
            this.cmbRetailCashState = new GARTEDOR.UtilityControls.ComBoxEx();
            this.labelEx7 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtCustomerId = new GARTEDOR.UtilityControls.ButtonEditEx();
            this.labelEx3 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtCustomerName = new GARTEDOR.UtilityControls.TextEditEx();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGrid)).BeginInit();
            this.pnlGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cashDetailView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.retailDetailView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSaleReturn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStateFlag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIsNotSelectCC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRetailCashState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridStyleController
            // 
            this.gridStyleController.Grid = this.gridControl1;
            this.gridStyleController.IsReadOnly = true;
            // 
            // pnlBase
            // 
            this.pnlBase.Panel1.Controls.Add(this.txtCustomerName);
            this.pnlBase.Panel1.Controls.Add(this.labelEx3);
            this.pnlBase.Panel1.Controls.Add(this.txtCustomerId);
            this.pnlBase.Panel1.Controls.Add(this.cmbRetailCashState);
            this.pnlBase.Panel1.Controls.Add(this.labelEx7);
            this.pnlBase.Panel1.Controls.Add(this.txtBillDate);
            this.pnlBase.Panel1.Controls.Add(this.checkIsNotSelectCC);
            this.pnlBase.Panel1.Controls.Add(this.cmbStateFlag);
            this.pnlBase.Panel1.Controls.Add(this.labelEx2);
            this.pnlBase.Panel1.Controls.Add(this.labelEx4);
            this.pnlBase.Panel1.Controls.Add(this.labelEx1);
            this.pnlBase.Panel1.Controls.Add(this.txtBillNo);
            this.pnlBase.Size = new System.Drawing.Size(971, 115);
            this.pnlBase.SplitterPosition = 45;
            // 
            // pnlGrid
            // 
            this.pnlGrid.Controls.Add(this.gridControl1);
            this.pnlGrid.Location = new System.Drawing.Point(0, 205);
            this.pnlGrid.Size = new System.Drawing.Size(971, 355);
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(GARTEDOR.MOD.StoIoList);
            // 
            // lblTitle
            // 
            this.lblTitle.Caption = "加盟商零售销售单查询";
            this.lblTitle.Location = new System.Drawing.Point(0, 39);
            this.lblTitle.Size = new System.Drawing.Size(971, 51);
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
            // gridView2
            // 
            this.gridView2.Appearance.ColumnFilterButton.BackColor = Color.FromArgb(236, 232, 201);
            this.gridView2.Appearance.ColumnFilterButton.BorderColor = Color.FromArgb(236, 232, 201);
            this.gridView2.Appearance.ColumnFilterButton.ForeColor = Color.Black;
            this.gridView2.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.gridView2.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.gridView2.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.gridView2.Appearance.ColumnFilterButtonActive.BackColor = Color.FromArgb(221, 231, 234);
            this.gridView2.Appearance.ColumnFilterButtonActive.BorderColor = Color.FromArgb(221, 231, 234);
            this.gridView2.Appearance.ColumnFilterButtonActive.ForeColor = Color.Black;
            this.gridView2.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.gridView2.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.gridView2.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.gridView2.Appearance.Empty.BackColor = Color.FromArgb(236, 232, 201);
            this.gridView2.Appearance.Empty.BackColor2 = Color.White;
            this.gridView2.Appearance.Empty.Options.UseBackColor = true;
            this.gridView2.Appearance.EvenRow.BackColor = Color.FromArgb(221, 231, 234);
            this.gridView2.Appearance.EvenRow.BorderColor = Color.FromArgb(221, 231, 234);
            this.gridView2.Appearance.EvenRow.ForeColor = Color.Black;
            this.gridView2.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridView2.Appearance.EvenRow.Options.UseBorderColor = true;
            this.gridView2.Appearance.EvenRow.Options.UseForeColor = true;
            this.gridView2.Appearance.FilterCloseButton.BackColor = Color.FromArgb(216, 209, 179);
            this.gridView2.Appearance.FilterCloseButton.BorderColor = Color.FromArgb(216, 209, 179);
            this.gridView2.Appearance.FilterCloseButton.ForeColor = Color.Black;
            this.gridView2.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.gridView2.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.gridView2.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.gridView2.Appearance.FilterPanel.BackColor = Color.FromArgb(236, 232, 201);
            this.gridView2.Appearance.FilterPanel.BackColor2 = Color.White;
            this.gridView2.Appearance.FilterPanel.ForeColor = Color.Black;
            this.gridView2.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gridView2.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gridView2.Appearance.FixedLine.BackColor = Color.FromArgb(122, 114, 113);
            this.gridView2.Appearance.FixedLine.Options.UseBackColor = true;
            this.gridView2.Appearance.FocusedCell.BackColor = Color.White;
            this.gridView2.Appearance.FocusedCell.ForeColor = Color.Black;
            this.gridView2.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridView2.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridView2.Appearance.FocusedRow.BackColor = Color.FromArgb(200, 192, 157);
            this.gridView2.Appearance.FocusedRow.BorderColor = Color.FromArgb(226, 219, 188);
            this.gridView2.Appearance.FocusedRow.ForeColor = Color.Black;
            this.gridView2.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView2.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.gridView2.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView2.Appearance.FooterPanel.BackColor = Color.FromArgb(216, 209, 170);
            this.gridView2.Appearance.FooterPanel.BorderColor = Color.FromArgb(216, 209, 170);
            this.gridView2.Appearance.FooterPanel.ForeColor = Color.Black;
            this.gridView2.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gridView2.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.gridView2.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gridView2.Appearance.GroupButton.BackColor = Color.FromArgb(216, 209, 179);
            this.gridView2.Appearance.GroupButton.BorderColor = Color.FromArgb(216, 209, 179);
            this.gridView2.Appearance.GroupButton.Options.UseBackColor = true;
            this.gridView2.Appearance.GroupButton.Options.UseBorderColor = true;
            this.gridView2.Appearance.GroupFooter.BackColor = Color.FromArgb(236, 232, 201);
            this.gridView2.Appearance.GroupFooter.BorderColor = Color.FromArgb(236, 232, 201);
            this.gridView2.Appearance.GroupFooter.ForeColor = Color.Black;
            this.gridView2.Appearance.GroupFooter.Options.UseBackColor = true;
            this.gridView2.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.gridView2.Appearance.GroupFooter.Options.UseForeColor = true;
            this.gridView2.Appearance.GroupPanel.BackColor = Color.FromArgb(246, 242, 213);
            this.gridView2.Appearance.GroupPanel.BackColor2 = Color.White;
            this.gridView2.Appearance.GroupPanel.ForeColor = Color.Black;
            this.gridView2.Appearance.GroupPanel.Options.UseBackColor = true;
            this.gridView2.Appearance.GroupPanel.Options.UseForeColor = true;
            this.gridView2.Appearance.GroupRow.BackColor = Color.FromArgb(236, 232, 201);
            this.gridView2.Appearance.GroupRow.BorderColor = Color.FromArgb(236, 232, 201);
            this.gridView2.Appearance.GroupRow.ForeColor = Color.Black;
            this.gridView2.Appearance.GroupRow.Options.UseBackColor = true;
            this.gridView2.Appearance.GroupRow.Options.UseBorderColor = true;
            this.gridView2.Appearance.GroupRow.Options.UseForeColor = true;
            this.gridView2.Appearance.HeaderPanel.BackColor = Color.FromArgb(216, 209, 170);
            this.gridView2.Appearance.HeaderPanel.BorderColor = Color.FromArgb(216, 209, 170);
            this.gridView2.Appearance.HeaderPanel.ForeColor = Color.Black;
            this.gridView2.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gridView2.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gridView2.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gridView2.Appearance.HideSelectionRow.BackColor = Color.FromArgb(237, 230, 203);
            this.gridView2.Appearance.HideSelectionRow.BorderColor = Color.FromArgb(237, 230, 203);
            this.gridView2.Appearance.HideSelectionRow.ForeColor = Color.Black;
            this.gridView2.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridView2.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gridView2.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridView2.Appearance.HorzLine.BackColor = Color.FromArgb(216, 209, 170);
            this.gridView2.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridView2.Appearance.OddRow.BackColor = Color.FromArgb(242, 244, 236);
            this.gridView2.Appearance.OddRow.BorderColor = Color.FromArgb(242, 244, 236);
            this.gridView2.Appearance.OddRow.ForeColor = Color.Black;
            this.gridView2.Appearance.OddRow.Options.UseBackColor = true;
            this.gridView2.Appearance.OddRow.Options.UseBorderColor = true;
            this.gridView2.Appearance.OddRow.Options.UseForeColor = true;
            this.gridView2.Appearance.Preview.BackColor = Color.FromArgb(251, 252, 247);
            this.gridView2.Appearance.Preview.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.gridView2.Appearance.Preview.ForeColor = Color.FromArgb(148, 148, 148);
            this.gridView2.Appearance.Preview.Options.UseBackColor = true;
            this.gridView2.Appearance.Preview.Options.UseFont = true;
            this.gridView2.Appearance.Preview.Options.UseForeColor = true;
            this.gridView2.Appearance.Row.BackColor = Color.FromArgb(242, 244, 236);
            this.gridView2.Appearance.Row.ForeColor = Color.Black;
            this.gridView2.Appearance.Row.Options.UseBackColor = true;
            this.gridView2.Appearance.Row.Options.UseForeColor = true;
            this.gridView2.Appearance.RowSeparator.BackColor = Color.FromArgb(236, 232, 201);
            this.gridView2.Appearance.RowSeparator.BackColor2 = Color.White;
            this.gridView2.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gridView2.Appearance.SelectedRow.BackColor = Color.FromArgb(221, 215, 188);
            this.gridView2.Appearance.SelectedRow.BorderColor = Color.FromArgb(237, 230, 203);
            this.gridView2.Appearance.SelectedRow.ForeColor = Color.Black;
            this.gridView2.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView2.Appearance.SelectedRow.Options.UseBorderColor = true;
            this.gridView2.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridView2.Appearance.TopNewRow.BackColor = Color.White;
            this.gridView2.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gridView2.Appearance.VertLine.BackColor = Color.FromArgb(216, 209, 170);
            this.gridView2.Appearance.VertLine.Options.UseBackColor = true;
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colGoodsNoOfGoods,
            this.colGoodsNameOfGoods,
            this.gridColumn1,
            this.gridColumn2,
            this.colSalePrice,
            this.colColor,
            this.colSizeValue,
            this.colDiscount,
            this.colOriginalSalePrice,
            this.colTagPrice,
            this.colHangPriceAmt,
            this.colSalePriceRatio});
            this.gridView2.CustomizationFormBounds = new System.Drawing.Rectangle(651, 307, 208, 161);
            this.gridView2.GridControl = this.gridControl1;
            this.gridView2.IndicatorWidth = 42;
            this.gridView2.Name = "gridView2";
            this.gridView2.NewItemRowText = "在这里增加新行，【向下键】确认录入内容";
            this.gridView2.OptionsCustomization.AllowSort = false;
            this.gridView2.OptionsNavigation.AutoFocusNewRow = true;
            this.gridView2.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridView2.OptionsView.ColumnAutoWidth = false;
            this.gridView2.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView2.OptionsView.EnableAppearanceOddRow = true;
            this.gridView2.OptionsView.ShowFooter = true;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            this.gridView2.ViewCaption = "销售商品明细";
            // 
            // colGoodsNoOfGoods
            // 
            this.colGoodsNoOfGoods.Caption = "商品编号";
            this.colGoodsNoOfGoods.FieldName = "GoodsNoOfGoods";
            this.colGoodsNoOfGoods.Name = "colGoodsNoOfGoods";
            this.colGoodsNoOfGoods.OptionsColumn.ReadOnly = true;
            this.colGoodsNoOfGoods.OptionsFilter.AllowFilter = false;
            this.colGoodsNoOfGoods.SummaryItem.DisplayFormat = "共：{0}行";
            this.colGoodsNoOfGoods.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colGoodsNoOfGoods.Visible = true;
            this.colGoodsNoOfGoods.VisibleIndex = 0;
            this.colGoodsNoOfGoods.Width = 88;
            // 
            // colGoodsNameOfGoods
            // 
            this.colGoodsNameOfGoods.Caption = "商品名称";
            this.colGoodsNameOfGoods.FieldName = "GoodsNameOfGoods";
            this.colGoodsNameOfGoods.Name = "colGoodsNameOfGoods";
            this.colGoodsNameOfGoods.OptionsColumn.ReadOnly = true;
            this.colGoodsNameOfGoods.Visible = true;
            this.colGoodsNameOfGoods.VisibleIndex = 1;
            this.colGoodsNameOfGoods.Width = 115;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "数量";
            this.gridColumn1.DisplayFormat.FormatString = "{0:###,###}";
            this.gridColumn1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn1.FieldName = "Qty";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            this.gridColumn1.SummaryItem.DisplayFormat = "{0:###,###}";
            this.gridColumn1.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 4;
            this.gridColumn1.Width = 73;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "金额";
            this.gridColumn2.DisplayFormat.FormatString = "{0:c}";
            this.gridColumn2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn2.FieldName = "Amount";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.ReadOnly = true;
            this.gridColumn2.SummaryItem.DisplayFormat = "{0:c}";
            this.gridColumn2.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 8;
            // 
            // colSalePrice
            // 
            this.colSalePrice.Caption = "销售单价";
            this.colSalePrice.FieldName = "SalePrice";
            this.colSalePrice.Name = "colSalePrice";
            this.colSalePrice.OptionsColumn.ReadOnly = true;
            this.colSalePrice.Visible = true;
            this.colSalePrice.VisibleIndex = 7;
            // 
            // colColor
            // 
            this.colColor.Caption = "颜色";
            this.colColor.ColumnEdit = this.repositoryItemLookUpEdit1;
            this.colColor.FieldName = "Color";
            this.colColor.Name = "colColor";
            this.colColor.OptionsColumn.ReadOnly = true;
            this.colColor.Visible = true;
            this.colColor.VisibleIndex = 2;
            this.colColor.Width = 66;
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
            this.colDiscount.VisibleIndex = 6;
            // 
            // colOriginalSalePrice
            // 
            this.colOriginalSalePrice.Caption = "原价";
            this.colOriginalSalePrice.FieldName = "OriginalSalePrice";
            this.colOriginalSalePrice.Name = "colOriginalSalePrice";
            this.colOriginalSalePrice.OptionsColumn.ReadOnly = true;
            this.colOriginalSalePrice.Visible = true;
            this.colOriginalSalePrice.VisibleIndex = 5;
            // 
            // colTagPrice
            // 
            this.colTagPrice.Caption = "吊牌价";
            this.colTagPrice.FieldName = "HangPriceOfGoods";
            this.colTagPrice.Name = "colTagPrice";
            this.colTagPrice.OptionsColumn.ReadOnly = true;
            this.colTagPrice.Visible = true;
            this.colTagPrice.VisibleIndex = 9;
            // 
            // colHangPriceAmt
            // 
            this.colHangPriceAmt.Caption = "吊牌金额";
            this.colHangPriceAmt.FieldName = "HangPriceAmt";
            this.colHangPriceAmt.Name = "colHangPriceAmt";
            this.colHangPriceAmt.OptionsColumn.ReadOnly = true;
            this.colHangPriceAmt.SummaryItem.DisplayFormat = "{0:c2}";
            this.colHangPriceAmt.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colHangPriceAmt.Visible = true;
            this.colHangPriceAmt.VisibleIndex = 10;
            // 
            // colSalePriceRatio
            // 
            this.colSalePriceRatio.Caption = "价格/吊牌";
            this.colSalePriceRatio.FieldName = "SalePriceRatio";
            this.colSalePriceRatio.Name = "colSalePriceRatio";
            this.colSalePriceRatio.OptionsColumn.ReadOnly = true;
            this.colSalePriceRatio.Visible = true;
            this.colSalePriceRatio.VisibleIndex = 11;
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bindingSource;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.EmbeddedNavigator.TextStringFormat = "第{0}行，共{1}行";
            gridLevelNode1.LevelTemplate = this.gridView2;
            gridLevelNode1.RelationName = "StoIoDetail";
            gridLevelNode2.LevelTemplate = this.gridView1;
            gridLevelNode2.RelationName = "RetailDetail";
            gridLevelNode3.LevelTemplate = this.gridView3;
            gridLevelNode3.RelationName = "RetailCashDetail";
            this.gridControl1.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1,
            gridLevelNode2,
            gridLevelNode3});
            this.gridControl1.Location = new System.Drawing.Point(2, 2);
            this.gridControl1.MainView = this.gridView;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEdit1,
            this.repositoryItemLookUpEdit2});
            this.gridControl1.Size = new System.Drawing.Size(967, 351);
            this.gridControl1.TabIndex = 1;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1,
            this.gridView3,
            this.gridView,
            this.cashDetailView,
            this.retailDetailView,
            this.gridView2});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colColor2,
            this.colSizeValue2,
            this.colSalePrice2,
            this.colOriginalSalePrice2,
            this.colAmount2,
            this.colQty2,
            this.colDiscount2,
            this.colProperty11,
            this.colProperty21,
            this.colProperty31,
            this.colGoodsNoOfG1,
            this.colGoodsNameOfG1,
            this.colHangPriceAmount,
            this.colHangPriceOfG});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.ViewCaption = "零售单明细";
            // 
            // colColor2
            // 
            this.colColor2.Caption = "颜色";
            this.colColor2.ColumnEdit = this.repositoryItemLookUpEdit2;
            this.colColor2.FieldName = "Color";
            this.colColor2.Name = "colColor2";
            this.colColor2.OptionsColumn.ReadOnly = true;
            this.colColor2.Visible = true;
            this.colColor2.VisibleIndex = 3;
            this.colColor2.Width = 52;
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
            // colSizeValue2
            // 
            this.colSizeValue2.Caption = "尺码";
            this.colSizeValue2.FieldName = "SizeValue";
            this.colSizeValue2.Name = "colSizeValue2";
            this.colSizeValue2.OptionsColumn.ReadOnly = true;
            this.colSizeValue2.Visible = true;
            this.colSizeValue2.VisibleIndex = 4;
            this.colSizeValue2.Width = 46;
            // 
            // colSalePrice2
            // 
            this.colSalePrice2.Caption = "零售价";
            this.colSalePrice2.FieldName = "SalePrice";
            this.colSalePrice2.Name = "colSalePrice2";
            this.colSalePrice2.OptionsColumn.ReadOnly = true;
            this.colSalePrice2.Visible = true;
            this.colSalePrice2.VisibleIndex = 8;
            this.colSalePrice2.Width = 84;
            // 
            // colOriginalSalePrice2
            // 
            this.colOriginalSalePrice2.Caption = "原价";
            this.colOriginalSalePrice2.FieldName = "OriginalSalePrice";
            this.colOriginalSalePrice2.Name = "colOriginalSalePrice2";
            this.colOriginalSalePrice2.OptionsColumn.ReadOnly = true;
            this.colOriginalSalePrice2.Visible = true;
            this.colOriginalSalePrice2.VisibleIndex = 9;
            this.colOriginalSalePrice2.Width = 85;
            // 
            // colAmount2
            // 
            this.colAmount2.Caption = "金额";
            this.colAmount2.FieldName = "Amount";
            this.colAmount2.Name = "colAmount2";
            this.colAmount2.OptionsColumn.ReadOnly = true;
            this.colAmount2.SummaryItem.DisplayFormat = "{0:c2}";
            this.colAmount2.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAmount2.Visible = true;
            this.colAmount2.VisibleIndex = 10;
            this.colAmount2.Width = 90;
            // 
            // colQty2
            // 
            this.colQty2.Caption = "数量";
            this.colQty2.FieldName = "Qty";
            this.colQty2.Name = "colQty2";
            this.colQty2.OptionsColumn.ReadOnly = true;
            this.colQty2.SummaryItem.DisplayFormat = "{0:n0}";
            this.colQty2.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colQty2.Visible = true;
            this.colQty2.VisibleIndex = 11;
            this.colQty2.Width = 86;
            // 
            // colDiscount2
            // 
            this.colDiscount2.Caption = "折扣";
            this.colDiscount2.FieldName = "Discount";
            this.colDiscount2.Name = "colDiscount2";
            this.colDiscount2.OptionsColumn.ReadOnly = true;
            this.colDiscount2.Visible = true;
            this.colDiscount2.VisibleIndex = 2;
            this.colDiscount2.Width = 109;
            // 
            // colProperty11
            // 
            this.colProperty11.Caption = "Property1";
            this.colProperty11.FieldName = "Property1";
            this.colProperty11.Name = "colProperty11";
            this.colProperty11.OptionsColumn.ReadOnly = true;
            this.colProperty11.Visible = true;
            this.colProperty11.VisibleIndex = 5;
            this.colProperty11.Width = 49;
            // 
            // colProperty21
            // 
            this.colProperty21.Caption = "Property2";
            this.colProperty21.FieldName = "Property2";
            this.colProperty21.Name = "colProperty21";
            this.colProperty21.OptionsColumn.ReadOnly = true;
            this.colProperty21.Visible = true;
            this.colProperty21.VisibleIndex = 6;
            this.colProperty21.Width = 49;
            // 
            // colProperty31
            // 
            this.colProperty31.Caption = "Property3";
            this.colProperty31.FieldName = "Property3";
            this.colProperty31.Name = "colProperty31";
            this.colProperty31.OptionsColumn.ReadOnly = true;
            this.colProperty31.Visible = true;
            this.colProperty31.VisibleIndex = 7;
            this.colProperty31.Width = 45;
            // 
            // colGoodsNoOfG1
            // 
            this.colGoodsNoOfG1.Caption = "商品编号";
            this.colGoodsNoOfG1.FieldName = "GoodsNoOfG";
            this.colGoodsNoOfG1.Name = "colGoodsNoOfG1";
            this.colGoodsNoOfG1.OptionsColumn.ReadOnly = true;
            this.colGoodsNoOfG1.Visible = true;
            this.colGoodsNoOfG1.VisibleIndex = 0;
            this.colGoodsNoOfG1.Width = 94;
            // 
            // colGoodsNameOfG1
            // 
            this.colGoodsNameOfG1.Caption = "商品名称";
            this.colGoodsNameOfG1.FieldName = "GoodsNameOfG";
            this.colGoodsNameOfG1.Name = "colGoodsNameOfG1";
            this.colGoodsNameOfG1.OptionsColumn.ReadOnly = true;
            this.colGoodsNameOfG1.Visible = true;
            this.colGoodsNameOfG1.VisibleIndex = 1;
            this.colGoodsNameOfG1.Width = 112;
            // 
            // colHangPriceAmount
            // 
            this.colHangPriceAmount.Caption = "吊牌金额";
            this.colHangPriceAmount.DisplayFormat.FormatString = "{0:c}";
            this.colHangPriceAmount.FieldName = "HangPriceAmount";
            this.colHangPriceAmount.Name = "colHangPriceAmount";
            this.colHangPriceAmount.SummaryItem.DisplayFormat = "{0:c}";
            this.colHangPriceAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colHangPriceAmount.Visible = true;
            this.colHangPriceAmount.VisibleIndex = 13;
            this.colHangPriceAmount.Width = 92;
            // 
            // colHangPriceOfG
            // 
            this.colHangPriceOfG.Caption = "吊牌价";
            this.colHangPriceOfG.DisplayFormat.FormatString = "{0:c}";
            this.colHangPriceOfG.FieldName = "HangPriceOfG";
            this.colHangPriceOfG.Name = "colHangPriceOfG";
            this.colHangPriceOfG.SummaryItem.DisplayFormat = "{0:c}";
            this.colHangPriceOfG.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colHangPriceOfG.Visible = true;
            this.colHangPriceOfG.VisibleIndex = 12;
            this.colHangPriceOfG.Width = 80;
            // 
            // gridView3
            // 
            this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCashTimeText,
            this.colCashBy,
            this.colReceivableAmount,
            this.colFactAmount,
            this.colReceivedAmount,
            this.colDibsAmount,
            this.colRemark1});
            this.gridView3.GridControl = this.gridControl1;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsView.ColumnAutoWidth = false;
            this.gridView3.OptionsView.ShowFooter = true;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            this.gridView3.ViewCaption = "收银明细";
            // 
            // colCashTimeText
            // 
            this.colCashTimeText.Caption = "收款时间";
            this.colCashTimeText.FieldName = "CashTimeText";
            this.colCashTimeText.Name = "colCashTimeText";
            this.colCashTimeText.OptionsColumn.ReadOnly = true;
            this.colCashTimeText.Visible = true;
            this.colCashTimeText.VisibleIndex = 0;
            this.colCashTimeText.Width = 107;
            // 
            // colCashBy
            // 
            this.colCashBy.Caption = "收款员";
            this.colCashBy.FieldName = "CashBy";
            this.colCashBy.Name = "colCashBy";
            this.colCashBy.OptionsColumn.ReadOnly = true;
            this.colCashBy.Visible = true;
            this.colCashBy.VisibleIndex = 1;
            this.colCashBy.Width = 100;
            // 
            // colReceivableAmount
            // 
            this.colReceivableAmount.Caption = "应收";
            this.colReceivableAmount.FieldName = "ReceivableAmount";
            this.colReceivableAmount.Name = "colReceivableAmount";
            this.colReceivableAmount.OptionsColumn.ReadOnly = true;
            this.colReceivableAmount.SummaryItem.DisplayFormat = "{0:c2}";
            this.colReceivableAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colReceivableAmount.Visible = true;
            this.colReceivableAmount.VisibleIndex = 2;
            this.colReceivableAmount.Width = 85;
            // 
            // colFactAmount
            // 
            this.colFactAmount.Caption = "实收";
            this.colFactAmount.FieldName = "FactAmount";
            this.colFactAmount.Name = "colFactAmount";
            this.colFactAmount.OptionsColumn.ReadOnly = true;
            this.colFactAmount.SummaryItem.DisplayFormat = "{0:c2}";
            this.colFactAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colFactAmount.Visible = true;
            this.colFactAmount.VisibleIndex = 3;
            this.colFactAmount.Width = 98;
            // 
            // colReceivedAmount
            // 
            this.colReceivedAmount.Caption = "收到";
            this.colReceivedAmount.FieldName = "ReceivedAmount";
            this.colReceivedAmount.Name = "colReceivedAmount";
            this.colReceivedAmount.OptionsColumn.ReadOnly = true;
            this.colReceivedAmount.SummaryItem.DisplayFormat = "{0:c2}";
            this.colReceivedAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colReceivedAmount.Visible = true;
            this.colReceivedAmount.VisibleIndex = 4;
            this.colReceivedAmount.Width = 93;
            // 
            // colDibsAmount
            // 
            this.colDibsAmount.Caption = "找零";
            this.colDibsAmount.FieldName = "DibsAmount";
            this.colDibsAmount.Name = "colDibsAmount";
            this.colDibsAmount.OptionsColumn.ReadOnly = true;
            this.colDibsAmount.SummaryItem.DisplayFormat = "{0:c2}";
            this.colDibsAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colDibsAmount.Visible = true;
            this.colDibsAmount.VisibleIndex = 5;
            this.colDibsAmount.Width = 103;
            // 
            // colRemark1
            // 
            this.colRemark1.Caption = "备注";
            this.colRemark1.FieldName = "Remark";
            this.colRemark1.Name = "colRemark1";
            this.colRemark1.OptionsColumn.ReadOnly = true;
            this.colRemark1.Visible = true;
            this.colRemark1.VisibleIndex = 6;
            this.colRemark1.Width = 122;
            // 
            // gridView
            // 
            this.gridView.Appearance.ColumnFilterButton.BackColor = Color.FromArgb(236, 232, 201);
            this.gridView.Appearance.ColumnFilterButton.BorderColor = Color.FromArgb(236, 232, 201);
            this.gridView.Appearance.ColumnFilterButton.ForeColor = Color.Black;
            this.gridView.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.gridView.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.gridView.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.gridView.Appearance.ColumnFilterButtonActive.BackColor = Color.FromArgb(221, 231, 234);
            this.gridView.Appearance.ColumnFilterButtonActive.BorderColor = Color.FromArgb(221, 231, 234);
            this.gridView.Appearance.ColumnFilterButtonActive.ForeColor = Color.Black;
            this.gridView.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.gridView.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.gridView.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.gridView.Appearance.Empty.BackColor = Color.FromArgb(236, 232, 201);
            this.gridView.Appearance.Empty.BackColor2 = Color.White;
            this.gridView.Appearance.Empty.Options.UseBackColor = true;
            this.gridView.Appearance.EvenRow.BackColor = Color.FromArgb(221, 231, 234);
            this.gridView.Appearance.EvenRow.BorderColor = Color.FromArgb(221, 231, 234);
            this.gridView.Appearance.EvenRow.ForeColor = Color.Black;
            this.gridView.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridView.Appearance.EvenRow.Options.UseBorderColor = true;
            this.gridView.Appearance.EvenRow.Options.UseForeColor = true;
            this.gridView.Appearance.FilterCloseButton.BackColor = Color.FromArgb(216, 209, 179);
            this.gridView.Appearance.FilterCloseButton.BorderColor = Color.FromArgb(216, 209, 179);
            this.gridView.Appearance.FilterCloseButton.ForeColor = Color.Black;
            this.gridView.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.gridView.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.gridView.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.gridView.Appearance.FilterPanel.BackColor = Color.FromArgb(236, 232, 201);
            this.gridView.Appearance.FilterPanel.BackColor2 = Color.White;
            this.gridView.Appearance.FilterPanel.ForeColor = Color.Black;
            this.gridView.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gridView.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gridView.Appearance.FixedLine.BackColor = Color.FromArgb(122, 114, 113);
            this.gridView.Appearance.FixedLine.Options.UseBackColor = true;
            this.gridView.Appearance.FocusedCell.BackColor = Color.White;
            this.gridView.Appearance.FocusedCell.ForeColor = Color.Black;
            this.gridView.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridView.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridView.Appearance.FocusedRow.BackColor = Color.FromArgb(200, 192, 157);
            this.gridView.Appearance.FocusedRow.BorderColor = Color.FromArgb(226, 219, 188);
            this.gridView.Appearance.FocusedRow.ForeColor = Color.Black;
            this.gridView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.gridView.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView.Appearance.FooterPanel.BackColor = Color.FromArgb(216, 209, 170);
            this.gridView.Appearance.FooterPanel.BorderColor = Color.FromArgb(216, 209, 170);
            this.gridView.Appearance.FooterPanel.ForeColor = Color.Black;
            this.gridView.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gridView.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.gridView.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gridView.Appearance.GroupButton.BackColor = Color.FromArgb(216, 209, 179);
            this.gridView.Appearance.GroupButton.BorderColor = Color.FromArgb(216, 209, 179);
            this.gridView.Appearance.GroupButton.Options.UseBackColor = true;
            this.gridView.Appearance.GroupButton.Options.UseBorderColor = true;
            this.gridView.Appearance.GroupFooter.BackColor = Color.FromArgb(236, 232, 201);
            this.gridView.Appearance.GroupFooter.BorderColor = Color.FromArgb(236, 232, 201);
            this.gridView.Appearance.GroupFooter.ForeColor = Color.Black;
            this.gridView.Appearance.GroupFooter.Options.UseBackColor = true;
            this.gridView.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.gridView.Appearance.GroupFooter.Options.UseForeColor = true;
            this.gridView.Appearance.GroupPanel.BackColor = Color.FromArgb(246, 242, 213);
            this.gridView.Appearance.GroupPanel.BackColor2 = Color.White;
            this.gridView.Appearance.GroupPanel.ForeColor = Color.Black;
            this.gridView.Appearance.GroupPanel.Options.UseBackColor = true;
            this.gridView.Appearance.GroupPanel.Options.UseForeColor = true;
            this.gridView.Appearance.GroupRow.BackColor = Color.FromArgb(236, 232, 201);
            this.gridView.Appearance.GroupRow.BorderColor = Color.FromArgb(236, 232, 201);
            this.gridView.Appearance.GroupRow.ForeColor = Color.Black;
            this.gridView.Appearance.GroupRow.Options.UseBackColor = true;
            this.gridView.Appearance.GroupRow.Options.UseBorderColor = true;
            this.gridView.Appearance.GroupRow.Options.UseForeColor = true;
            this.gridView.Appearance.HeaderPanel.BackColor = Color.FromArgb(216, 209, 170);
            this.gridView.Appearance.HeaderPanel.BorderColor = Color.FromArgb(216, 209, 170);
            this.gridView.Appearance.HeaderPanel.ForeColor = Color.Black;
            this.gridView.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gridView.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gridView.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gridView.Appearance.HideSelectionRow.BackColor = Color.FromArgb(237, 230, 203);
            this.gridView.Appearance.HideSelectionRow.BorderColor = Color.FromArgb(237, 230, 203);
            this.gridView.Appearance.HideSelectionRow.ForeColor = Color.Black;
            this.gridView.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridView.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gridView.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridView.Appearance.HorzLine.BackColor = Color.FromArgb(216, 209, 170);
            this.gridView.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridView.Appearance.OddRow.BackColor = Color.FromArgb(242, 244, 236);
            this.gridView.Appearance.OddRow.BorderColor = Color.FromArgb(242, 244, 236);
            this.gridView.Appearance.OddRow.ForeColor = Color.Black;
            this.gridView.Appearance.OddRow.Options.UseBackColor = true;
            this.gridView.Appearance.OddRow.Options.UseBorderColor = true;
            this.gridView.Appearance.OddRow.Options.UseForeColor = true;
            this.gridView.Appearance.Preview.BackColor = Color.FromArgb(251, 252, 247);
            this.gridView.Appearance.Preview.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.gridView.Appearance.Preview.ForeColor = Color.FromArgb(148, 148, 148);
            this.gridView.Appearance.Preview.Options.UseBackColor = true;
            this.gridView.Appearance.Preview.Options.UseFont = true;
            this.gridView.Appearance.Preview.Options.UseForeColor = true;
            this.gridView.Appearance.Row.BackColor = Color.FromArgb(242, 244, 236);
            this.gridView.Appearance.Row.ForeColor = Color.Black;
            this.gridView.Appearance.Row.Options.UseBackColor = true;
            this.gridView.Appearance.Row.Options.UseForeColor = true;
            this.gridView.Appearance.RowSeparator.BackColor = Color.FromArgb(236, 232, 201);
            this.gridView.Appearance.RowSeparator.BackColor2 = Color.White;
            this.gridView.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gridView.Appearance.SelectedRow.BackColor = Color.FromArgb(221, 215, 188);
            this.gridView.Appearance.SelectedRow.BorderColor = Color.FromArgb(237, 230, 203);
            this.gridView.Appearance.SelectedRow.ForeColor = Color.Black;
            this.gridView.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView.Appearance.SelectedRow.Options.UseBorderColor = true;
            this.gridView.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridView.Appearance.TopNewRow.BackColor = Color.White;
            this.gridView.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gridView.Appearance.VertLine.BackColor = Color.FromArgb(216, 209, 170);
            this.gridView.Appearance.VertLine.Options.UseBackColor = true;
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBillNo,
            this.colRemark,
            this.colWarehouseNameOfWarehouse,
            this.colQty,
            this.colStateNameOfState,
            this.colBillDate,
            this.colEmpNameOfEmp,
            this.colAmount,
            this.colIoTypeNameOfIoType,
            this.colRetailCashStateName,
            this.colMatchedAmount,
            this.colReturnStateFlagText,
            this.colVipNoOfV,
            this.colComNameOfCom,
            this.colTagAmt,
            this.colScrapeAmount,
            this.colMoneyRatio});
            this.gridView.GridControl = this.gridControl1;
            this.gridView.IndicatorWidth = 42;
            this.gridView.Name = "gridView";
            this.gridView.NewItemRowText = "在这里增加新行，【向下键】确认录入内容";
            this.gridView.OptionsNavigation.AutoFocusNewRow = true;
            this.gridView.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridView.OptionsView.ColumnAutoWidth = false;
            this.gridView.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView.OptionsView.EnableAppearanceOddRow = true;
            this.gridView.OptionsView.ShowFooter = true;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colBillDate, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colBillNo
            // 
            this.colBillNo.Caption = "单据编号";
            this.colBillNo.FieldName = "BillNo";
            this.colBillNo.Name = "colBillNo";
            this.colBillNo.OptionsColumn.ReadOnly = true;
            this.colBillNo.SummaryItem.DisplayFormat = "共：{0}行";
            this.colBillNo.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colBillNo.Visible = true;
            this.colBillNo.VisibleIndex = 2;
            this.colBillNo.Width = 92;
            // 
            // colRemark
            // 
            this.colRemark.Caption = "备注";
            this.colRemark.FieldName = "Remark";
            this.colRemark.Name = "colRemark";
            this.colRemark.OptionsColumn.ReadOnly = true;
            this.colRemark.Visible = true;
            this.colRemark.VisibleIndex = 16;
            this.colRemark.Width = 192;
            // 
            // colWarehouseNameOfWarehouse
            // 
            this.colWarehouseNameOfWarehouse.Caption = "店铺";
            this.colWarehouseNameOfWarehouse.FieldName = "WarehouseNameOfWarehouse";
            this.colWarehouseNameOfWarehouse.Name = "colWarehouseNameOfWarehouse";
            this.colWarehouseNameOfWarehouse.OptionsColumn.ReadOnly = true;
            this.colWarehouseNameOfWarehouse.Visible = true;
            this.colWarehouseNameOfWarehouse.VisibleIndex = 4;
            this.colWarehouseNameOfWarehouse.Width = 96;
            // 
            // colQty
            // 
            this.colQty.Caption = "数量";
            this.colQty.DisplayFormat.FormatString = "{0:n2}";
            this.colQty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQty.FieldName = "SaleQtyDisplay";
            this.colQty.Name = "colQty";
            this.colQty.OptionsColumn.ReadOnly = true;
            this.colQty.SummaryItem.DisplayFormat = "{0:n2}";
            this.colQty.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colQty.Visible = true;
            this.colQty.VisibleIndex = 6;
            this.colQty.Width = 71;
            // 
            // colStateNameOfState
            // 
            this.colStateNameOfState.Caption = "单据状态";
            this.colStateNameOfState.FieldName = "StateNameOfState";
            this.colStateNameOfState.Name = "colStateNameOfState";
            this.colStateNameOfState.OptionsColumn.ReadOnly = true;
            this.colStateNameOfState.Visible = true;
            this.colStateNameOfState.VisibleIndex = 15;
            // 
            // colBillDate
            // 
            this.colBillDate.Caption = "零售日期";
            this.colBillDate.FieldName = "BillDateText";
            this.colBillDate.Name = "colBillDate";
            this.colBillDate.OptionsColumn.ReadOnly = true;
            this.colBillDate.Visible = true;
            this.colBillDate.VisibleIndex = 0;
            this.colBillDate.Width = 100;
            // 
            // colEmpNameOfEmp
            // 
            this.colEmpNameOfEmp.Caption = "营业员";
            this.colEmpNameOfEmp.FieldName = "EmpNameOfEmp";
            this.colEmpNameOfEmp.Name = "colEmpNameOfEmp";
            this.colEmpNameOfEmp.OptionsColumn.ReadOnly = true;
            this.colEmpNameOfEmp.Visible = true;
            this.colEmpNameOfEmp.VisibleIndex = 5;
            this.colEmpNameOfEmp.Width = 92;
            // 
            // colAmount
            // 
            this.colAmount.Caption = "金额";
            this.colAmount.DisplayFormat.FormatString = "{0:c}";
            this.colAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAmount.FieldName = "SaleAmountDisplay";
            this.colAmount.Name = "colAmount";
            this.colAmount.OptionsColumn.ReadOnly = true;
            this.colAmount.SummaryItem.DisplayFormat = "{0:c}";
            this.colAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 7;
            this.colAmount.Width = 80;
            // 
            // colIoTypeNameOfIoType
            // 
            this.colIoTypeNameOfIoType.Caption = "业务类型";
            this.colIoTypeNameOfIoType.FieldName = "IoTypeNameOfIoType";
            this.colIoTypeNameOfIoType.Name = "colIoTypeNameOfIoType";
            this.colIoTypeNameOfIoType.OptionsColumn.ReadOnly = true;
            this.colIoTypeNameOfIoType.Visible = true;
            this.colIoTypeNameOfIoType.VisibleIndex = 3;
            this.colIoTypeNameOfIoType.Width = 91;
            // 
            // colRetailCashStateName
            // 
            this.colRetailCashStateName.Caption = "付款状态";
            this.colRetailCashStateName.FieldName = "RetailCashStateName";
            this.colRetailCashStateName.Name = "colRetailCashStateName";
            this.colRetailCashStateName.OptionsColumn.ReadOnly = true;
            this.colRetailCashStateName.Visible = true;
            this.colRetailCashStateName.VisibleIndex = 14;
            // 
            // colMatchedAmount
            // 
            this.colMatchedAmount.Caption = "已付金额";
            this.colMatchedAmount.FieldName = "MatchedAmountReal";
            this.colMatchedAmount.Name = "colMatchedAmount";
            this.colMatchedAmount.OptionsColumn.ReadOnly = true;
            this.colMatchedAmount.SummaryItem.DisplayFormat = "{0:c2}";
            this.colMatchedAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colMatchedAmount.Visible = true;
            this.colMatchedAmount.VisibleIndex = 8;
            this.colMatchedAmount.Width = 79;
            // 
            // colReturnStateFlagText
            // 
            this.colReturnStateFlagText.Caption = "退货状态";
            this.colReturnStateFlagText.FieldName = "ReturnStateFlagText";
            this.colReturnStateFlagText.Name = "colReturnStateFlagText";
            this.colReturnStateFlagText.OptionsColumn.ReadOnly = true;
            this.colReturnStateFlagText.Visible = true;
            this.colReturnStateFlagText.VisibleIndex = 13;
            // 
            // colVipNoOfV
            // 
            this.colVipNoOfV.Caption = "VIP卡号";
            this.colVipNoOfV.FieldName = "VipNoOfV";
            this.colVipNoOfV.Name = "colVipNoOfV";
            this.colVipNoOfV.OptionsColumn.ReadOnly = true;
            this.colVipNoOfV.Visible = true;
            this.colVipNoOfV.VisibleIndex = 12;
            this.colVipNoOfV.Width = 97;
            // 
            // colComNameOfCom
            // 
            this.colComNameOfCom.Caption = "加盟商";
            this.colComNameOfCom.FieldName = "ComNameOfCom";
            this.colComNameOfCom.Name = "colComNameOfCom";
            this.colComNameOfCom.OptionsColumn.ReadOnly = true;
            this.colComNameOfCom.Visible = true;
            this.colComNameOfCom.VisibleIndex = 1;
            this.colComNameOfCom.Width = 98;
            // 
            // colTagAmt
            // 
            this.colTagAmt.Caption = "吊牌金额";
            this.colTagAmt.FieldName = "TagAmountReal";
            this.colTagAmt.Name = "colTagAmt";
            this.colTagAmt.OptionsColumn.ReadOnly = true;
            this.colTagAmt.SummaryItem.DisplayFormat = "{0:c2}";
            this.colTagAmt.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colTagAmt.Visible = true;
            this.colTagAmt.VisibleIndex = 9;
            // 
            // colScrapeAmount
            // 
            this.colScrapeAmount.Caption = "抹零";
            this.colScrapeAmount.FieldName = "ScrapeMoneyReal";
            this.colScrapeAmount.Name = "colScrapeAmount";
            this.colScrapeAmount.OptionsColumn.ReadOnly = true;
            this.colScrapeAmount.SummaryItem.DisplayFormat = "{0:c2}";
            this.colScrapeAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colScrapeAmount.Visible = true;
            this.colScrapeAmount.VisibleIndex = 11;
            this.colScrapeAmount.Width = 83;
            // 
            // colMoneyRatio
            // 
            this.colMoneyRatio.Caption = "金额/吊牌";
            this.colMoneyRatio.DisplayFormat.FormatString = "{0:p2}";
            this.colMoneyRatio.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMoneyRatio.FieldName = "MoneyRatio";
            this.colMoneyRatio.Name = "colMoneyRatio";
            this.colMoneyRatio.OptionsColumn.ReadOnly = true;
            this.colMoneyRatio.Visible = true;
            this.colMoneyRatio.VisibleIndex = 10;
            this.colMoneyRatio.Width = 88;
            // 
            // cashDetailView
            // 
            this.cashDetailView.GridControl = this.gridControl1;
            this.cashDetailView.Name = "cashDetailView";
            // 
            // retailDetailView
            // 
            this.retailDetailView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colGoodsNoOfG,
            this.colGoodsNameOfG,
            this.colColor1,
            this.colSizeValue1,
            this.colOriginalSalePrice1,
            this.colDiscount1,
            this.colSalePrice1,
            this.colQty1,
            this.colAmount1,
            this.colProperty1,
            this.colProperty2,
            this.colProperty3});
            this.retailDetailView.GridControl = this.gridControl1;
            this.retailDetailView.Name = "retailDetailView";
            this.retailDetailView.OptionsView.ColumnAutoWidth = false;
            this.retailDetailView.OptionsView.ShowFooter = true;
            this.retailDetailView.OptionsView.ShowGroupPanel = false;
            this.retailDetailView.ViewCaption = "零售单明细";
            // 
            // colGoodsNoOfG
            // 
            this.colGoodsNoOfG.Caption = "商品编号";
            this.colGoodsNoOfG.FieldName = "GoodsNoOfG";
            this.colGoodsNoOfG.Name = "colGoodsNoOfG";
            this.colGoodsNoOfG.OptionsColumn.ReadOnly = true;
            this.colGoodsNoOfG.SummaryItem.DisplayFormat = "共：{0}行";
            this.colGoodsNoOfG.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colGoodsNoOfG.Visible = true;
            this.colGoodsNoOfG.VisibleIndex = 0;
            this.colGoodsNoOfG.Width = 89;
            // 
            // colGoodsNameOfG
            // 
            this.colGoodsNameOfG.Caption = "商品名称";
            this.colGoodsNameOfG.FieldName = "GoodsNameOfG";
            this.colGoodsNameOfG.Name = "colGoodsNameOfG";
            this.colGoodsNameOfG.OptionsColumn.ReadOnly = true;
            this.colGoodsNameOfG.Visible = true;
            this.colGoodsNameOfG.VisibleIndex = 1;
            this.colGoodsNameOfG.Width = 119;
            // 
            // colColor1
            // 
            this.colColor1.Caption = "颜色";
            this.colColor1.FieldName = "Color";
            this.colColor1.Name = "colColor1";
            this.colColor1.OptionsColumn.ReadOnly = true;
            this.colColor1.Visible = true;
            this.colColor1.VisibleIndex = 2;
            this.colColor1.Width = 54;
            // 
            // colSizeValue1
            // 
            this.colSizeValue1.Caption = "尺码";
            this.colSizeValue1.FieldName = "SizeValue";
            this.colSizeValue1.Name = "colSizeValue1";
            this.colSizeValue1.OptionsColumn.ReadOnly = true;
            this.colSizeValue1.Visible = true;
            this.colSizeValue1.VisibleIndex = 3;
            this.colSizeValue1.Width = 56;
            // 
            // colOriginalSalePrice1
            // 
            this.colOriginalSalePrice1.Caption = "原价";
            this.colOriginalSalePrice1.FieldName = "OriginalSalePrice";
            this.colOriginalSalePrice1.Name = "colOriginalSalePrice1";
            this.colOriginalSalePrice1.OptionsColumn.ReadOnly = true;
            this.colOriginalSalePrice1.Visible = true;
            this.colOriginalSalePrice1.VisibleIndex = 7;
            // 
            // colDiscount1
            // 
            this.colDiscount1.Caption = "折扣率";
            this.colDiscount1.DisplayFormat.FormatString = "{0:p}";
            this.colDiscount1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDiscount1.FieldName = "Discount";
            this.colDiscount1.Name = "colDiscount1";
            this.colDiscount1.OptionsColumn.ReadOnly = true;
            this.colDiscount1.Visible = true;
            this.colDiscount1.VisibleIndex = 8;
            // 
            // colSalePrice1
            // 
            this.colSalePrice1.Caption = "零售价";
            this.colSalePrice1.FieldName = "SalePrice";
            this.colSalePrice1.Name = "colSalePrice1";
            this.colSalePrice1.OptionsColumn.ReadOnly = true;
            this.colSalePrice1.Visible = true;
            this.colSalePrice1.VisibleIndex = 9;
            this.colSalePrice1.Width = 80;
            // 
            // colQty1
            // 
            this.colQty1.Caption = "数量";
            this.colQty1.FieldName = "Qty";
            this.colQty1.Name = "colQty1";
            this.colQty1.OptionsColumn.ReadOnly = true;
            this.colQty1.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colQty1.Visible = true;
            this.colQty1.VisibleIndex = 10;
            // 
            // colAmount1
            // 
            this.colAmount1.Caption = "金额";
            this.colAmount1.FieldName = "Amount";
            this.colAmount1.Name = "colAmount1";
            this.colAmount1.OptionsColumn.ReadOnly = true;
            this.colAmount1.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAmount1.Visible = true;
            this.colAmount1.VisibleIndex = 11;
            // 
            // colProperty1
            // 
            this.colProperty1.Caption = "Property1";
            this.colProperty1.FieldName = "Property1";
            this.colProperty1.Name = "colProperty1";
            this.colProperty1.OptionsColumn.ReadOnly = true;
            this.colProperty1.Visible = true;
            this.colProperty1.VisibleIndex = 4;
            // 
            // colProperty2
            // 
            this.colProperty2.Caption = "Property2";
            this.colProperty2.FieldName = "Property2";
            this.colProperty2.Name = "colProperty2";
            this.colProperty2.OptionsColumn.ReadOnly = true;
            this.colProperty2.Visible = true;
            this.colProperty2.VisibleIndex = 5;
            // 
            // colProperty3
            // 
            this.colProperty3.Caption = "Property3";
            this.colProperty3.FieldName = "Property3";
            this.colProperty3.Name = "colProperty3";
            this.colProperty3.OptionsColumn.ReadOnly = true;
            this.colProperty3.Visible = true;
            this.colProperty3.VisibleIndex = 6;
            // 
            // bsSaleReturn
            // 
            this.bsSaleReturn.DataSource = typeof(GARTEDOR.MOD.StoIoList);
            // 
            // labelEx2
            // 
            this.labelEx2.Location = new System.Drawing.Point(31, 40);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(87, 24);
            this.labelEx2.TabIndex = 50;
            this.labelEx2.Text = "销售日期：";
            this.labelEx2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx1
            // 
            this.labelEx1.Location = new System.Drawing.Point(2, 8);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(117, 24);
            this.labelEx1.TabIndex = 51;
            this.labelEx1.Text = "单据编号：";
            this.labelEx1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBillNo
            // 
            this.txtBillNo.EnterMoveNextControl = true;
            this.txtBillNo.Location = new System.Drawing.Point(119, 8);
            this.txtBillNo.Name = "txtBillNo";
            this.txtBillNo.Properties.Appearance.BackColor = Color.White;
            this.txtBillNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtBillNo.ReadOnly = false;
            this.txtBillNo.Size = new System.Drawing.Size(117, 21);
            this.txtBillNo.TabIndex = 0;
            // 
            // labelEx4
            // 
            this.labelEx4.Location = new System.Drawing.Point(252, 8);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(87, 24);
            this.labelEx4.TabIndex = 59;
            this.labelEx4.Text = "单据状态：";
            this.labelEx4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbStateFlag
            // 
            this.cmbStateFlag.EnterMoveNextControl = true;
            this.cmbStateFlag.FoucusColor = System.Drawing.SystemColors.Info;
            this.cmbStateFlag.Location = new System.Drawing.Point(339, 8);
            this.cmbStateFlag.Name = "cmbStateFlag";
            this.cmbStateFlag.Properties.Appearance.BackColor = Color.White;
            this.cmbStateFlag.Properties.Appearance.Options.UseBackColor = true;
            this.cmbStateFlag.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbStateFlag.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", "", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("已审核", "OP", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("待扣库存", "TP", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("已作废", "CC", -1)});
            this.cmbStateFlag.ReadOnly = false;
            this.cmbStateFlag.Size = new System.Drawing.Size(117, 21);
            this.cmbStateFlag.TabIndex = 4;
            // 
            // txtBillDate
            // 
            this.txtBillDate.BeginDateFieldName = "BillDate1";
            this.txtBillDate.DateSelectorType = GARTEDOR.UtilityControls.DateSelectorType.None;
            this.txtBillDate.EditValue = "";
            this.txtBillDate.EndDateFieldName = "BillDate2";
            this.txtBillDate.EnterMoveNextControl = true;
            this.txtBillDate.FoucusColor = System.Drawing.SystemColors.Info;
            this.txtBillDate.IsDateNull = true;
            this.txtBillDate.Location = new System.Drawing.Point(119, 40);
            this.txtBillDate.Name = "txtBillDate";
            this.txtBillDate.Properties.Appearance.BackColor = Color.White;
            this.txtBillDate.Properties.Appearance.Options.UseBackColor = true;
            this.txtBillDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtBillDate.ReadOnly = false;
            this.txtBillDate.Size = new System.Drawing.Size(337, 21);
            this.txtBillDate.TabIndex = 3;
            // 
            // checkIsNotSelectCC
            // 
            this.checkIsNotSelectCC.DefaultChecked = true;
            this.checkIsNotSelectCC.EditValue = true;
            this.checkIsNotSelectCC.Location = new System.Drawing.Point(555, 42);
            this.checkIsNotSelectCC.Name = "checkIsNotSelectCC";
            this.checkIsNotSelectCC.Properties.Appearance.BackColor = Color.Transparent;
            this.checkIsNotSelectCC.Properties.Appearance.Options.UseBackColor = true;
            this.checkIsNotSelectCC.Properties.Caption = "忽略作废单据";
            this.checkIsNotSelectCC.ReadOnly = false;
            this.checkIsNotSelectCC.Size = new System.Drawing.Size(133, 19);
            this.checkIsNotSelectCC.TabIndex = 7;
            // 
            // cmbRetailCashState
            // 
            this.cmbRetailCashState.EnterMoveNextControl = true;
            this.cmbRetailCashState.FoucusColor = System.Drawing.SystemColors.Info;
            this.cmbRetailCashState.Location = new System.Drawing.Point(572, 8);
            this.cmbRetailCashState.Name = "cmbRetailCashState";
            this.cmbRetailCashState.Properties.Appearance.BackColor = Color.White;
            this.cmbRetailCashState.Properties.Appearance.Options.UseBackColor = true;
            this.cmbRetailCashState.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbRetailCashState.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", "", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("未付款", "N", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("部分付款", "P", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("全部付款", "A", -1)});
            this.cmbRetailCashState.ReadOnly = false;
            this.cmbRetailCashState.Size = new System.Drawing.Size(117, 21);
            this.cmbRetailCashState.TabIndex = 62;
            // 
            // labelEx7
            // 
            this.labelEx7.Location = new System.Drawing.Point(484, 8);
            this.labelEx7.Name = "labelEx7";
            this.labelEx7.Size = new System.Drawing.Size(87, 24);
            this.labelEx7.TabIndex = 63;
            this.labelEx7.Text = "付款状态：";
            this.labelEx7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCustomerId
            // 
            this.txtCustomerId.AlwaysShowButton = false;
            this.txtCustomerId.EnterMoveNextControl = true;
            this.txtCustomerId.Location = new System.Drawing.Point(119, 71);
            this.txtCustomerId.Name = "txtCustomerId";
            this.txtCustomerId.Properties.Appearance.BackColor = Color.White;
            this.txtCustomerId.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtCustomerId.Properties.Appearance.Options.UseBackColor = true;
            this.txtCustomerId.Properties.Appearance.Options.UseForeColor = true;
            this.txtCustomerId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtCustomerId.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.txtCustomerId.ReadOnly = false;
            this.txtCustomerId.Size = new System.Drawing.Size(117, 21);
            this.txtCustomerId.TabIndex = 64;
            // 
            // labelEx3
            // 
            this.labelEx3.Location = new System.Drawing.Point(31, 71);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(87, 24);
            this.labelEx3.TabIndex = 65;
            this.labelEx3.Text = "加盟商：";
            this.labelEx3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCustomerName
            // 
            this.txtCustomerName.Enabled = false;
            this.txtCustomerName.EnterMoveNextControl = true;
            this.txtCustomerName.Location = new System.Drawing.Point(243, 71);
            this.txtCustomerName.Name = "txtCustomerName";
            this.txtCustomerName.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtCustomerName.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtCustomerName.Properties.Appearance.Options.UseBackColor = true;
            this.txtCustomerName.Properties.Appearance.Options.UseForeColor = true;
            this.txtCustomerName.Properties.ReadOnly = true;
            this.txtCustomerName.ReadOnly = true;
            this.txtCustomerName.Size = new System.Drawing.Size(213, 21);
            this.txtCustomerName.TabIndex = 66;
            // 
            // SaleBillListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(971, 560);
            this.Name = "SaleBillListForm";
            this.Text = "加盟商零售销售单查询";
            this.Load += new System.EventHandler(this.SaleBillListForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlGrid)).EndInit();
            this.pnlGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cashDetailView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.retailDetailView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSaleReturn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStateFlag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIsNotSelectCC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRetailCashState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerName.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// 销售单查询。
        /// </summary>
        public SaleBillListForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// This constructor is for opening from a menu with parameters. It defaults the date range
        /// to today, while the parameterless constructor leaves the date empty, since IsDateNull is
        /// set.
        /// </summary>
        public SaleBillListForm(FormParam formParam)
        {
            // InitializeComponent must run first, because it sets DateSelectorType to None and
            // would overwrite the Today value set below.
            InitializeComponent();
            FormParam = formParam;

            txtBillDate.DateSelectorType = DateSelectorType.Today;
        }

        #region 事件

        #region 注册事件

        /// <summary>
        /// Each handler is removed before it is added, so running this method twice does not attach
        /// it twice and fire it twice per event.
        /// </summary>
        private void RegEvent()
        {
            // The handler named gridView1_MasterRowExpanding is attached to the master view
            // gridView, because that view owns the rows that expand, not the child view gridView1.
            gridView.MasterRowExpanding -= new DevExpress.XtraGrid.Views.Grid.MasterRowCanExpandEventHandler(gridView1_MasterRowExpanding);
            gridView.MasterRowExpanding += new DevExpress.XtraGrid.Views.Grid.MasterRowCanExpandEventHandler(gridView1_MasterRowExpanding);

            // 客户录入
            txtCustomerId.ButtonClick -= new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(txtCustomerId_ButtonClick);
            txtCustomerId.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(txtCustomerId_ButtonClick);
        }

        #endregion

        /// <summary>
        /// 客户按钮选择事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void txtCustomerId_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            Customer customer;
            // When the selection is cancelled, the fields keep their old values. Tag holds the
            // franchisee id for the query, and Text shows only the customer number.
            if (SelectCustomerForm.Get(out customer,true))
            {
                // Tag gets FranchiseeId, not a customer id, so anything that reads the Tag for the
                // query receives the franchisee.
                txtCustomerId.Tag = customer.FranchiseeId;
                txtCustomerId.Text = customer.CustomerNo;
                txtCustomerName.Text = customer.CustomerName;
            } 
        }

        /// <summary>
        /// SetActionButton and RegEvent run after base.OnLoad, so the base form's own setup has
        /// finished before handlers are attached.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            // base.OnLoad raises the Load event, so SaleBillListForm_Load has already set the
            // expand-button mode by the time RegEvent attaches the expand handler.
            base.OnLoad(e);

            SetActionButton();
            RegEvent();
            Init();
        }


        private void Init()
        {
        }

        #region 查询方法

        [MethodProperty(MethodName = "查询", Sequence = 1)]
        private void Query()
        {
            // GetQueryRequest fills the request from the filter controls. The date selector
            // supplies BillDate1 and BillDate2 through its begin and end field names.
            StoIoQueryRequest queryConditon = GetQueryRequest<StoIoQueryRequest>();
            // This runs after GetQueryRequest, so the checkbox state replaces whatever the generic
            // fill put in IsNotSelectCC.
            queryConditon.IsNotSelectCC = checkIsNotSelectCC.Checked;
            // Fixes the query to the RO and RR business types, whatever the user picks on screen.
            queryConditon.IoTypeFlagArray = "RO,RR";
            // Asks for the bill details with the list, but the expand handler still fetches each
            // bill again while its StoIoDetail is empty.
            queryConditon.Action = StoIoQueryRequest.ActionType.加载明细;

            try
            {
                // The wait dialog stays open during both the Clear and the remote call; the
                // explicit close below and the finally block make sure it is closed on both paths.
                CommonTools.ShowWait("正在检索数据...");
                // Clearing before the call means a failed query leaves the grid empty and never
                // shows stale rows.
                bindingSource.Clear();
                // The call blocks the UI thread until the response arrives; the result type
                // StoIoList matches the type that bindingSource was designed for.
                Response<StoIoList> response = Rpc.Call<StoIoList>(queryConditon);
                // Closes the wait dialog before any error box opens so that the box is not hidden
                // behind it. The finally block closes it again in case Rpc.Call throws.
                CommonTools.CloseWait();

                // On failure, DataSource is not touched, so the grid stays empty from the Clear
                // above, and only the error box appears.
                if (response.IsDone)
                {
                    // Replacing DataSource, rather than adding rows, means each query shows only
                    // its own result set, and any detail lists loaded earlier are dropped with the
                    // old rows.
                    this.bindingSource.DataSource = response.Value;
                    SetActionButton();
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

        #region 属性

        /// <summary>
        /// 当前行。
        /// </summary>
        private StoIo Current
        {
            get
            {
                // Throws InvalidCastException if the current item is not a StoIo, and returns null
                // when the list is empty.
                return (StoIo)bindingSource.Current;
            }
        }

        #endregion

        /// <summary>
        /// 设置操作按钮。
        /// </summary>
        private void SetActionButton()
        {
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Loads a bill's detail only when it is first expanded. The grid shows the StoIoDetail,
        /// RetailDetail and RetailCashDetail relations, so those lists must be on the row before
        /// the expand ends, or the detail levels open empty.
        /// </summary>
        void gridView1_MasterRowExpanding(object sender, DevExpress.XtraGrid.Views.Grid.MasterRowCanExpandEventArgs e)
        {
            // The "as" cast gives null for a handle that has no StoIo behind it, and the early
            // return below lets the expand go on without a fetch.
            StoIo sto = gridView.GetRow(e.RowHandle) as StoIo;
            if (sto == null)
            {
                return;
            }
            // A non-empty StoIoDetail means the bill was already fetched, so a second expand makes
            // no server call. A bill whose goods lines come back empty is fetched again on every
            // expand.
            if (sto.StoIoDetail != null && sto.StoIoDetail.Count > 0 )
            {
                return;
            }

            // StoIoHandler.Get is called on the UI thread with no wait dialog, so a slow reply
            // blocks the expand.
            StoIoVO stoIoVO = StoIoHandler.Get(sto.BillId);
            // When nothing comes back, the row is left as it was and expands with whatever lists
            // it already holds.
            if (stoIoVO != null)
            {
                // Copy refreshes the header fields in place rather than swapping the row object,
                // so the binding source keeps the same item and the row stays where it is.
                sto.Copy(stoIoVO.StoIo);
                // Both lists are assigned outright from the fetched bill, replacing any lists the
                // row held before; a null list from the server leaves that level with nothing to
                // show.
                sto.RetailDetail = stoIoVO.retaildetaillist;
                sto.RetailCashDetail = stoIoVO.retailCashDetailList;
            }
            SetActionButton();
        }

        /// <summary>
        /// Runs CollapseAllDetails on the master view, so any child levels that are open close
        /// whenever focus moves to another row.
        /// </summary>
        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Collapsing every open detail on a focus change keeps only one bill expanded at a
            // time. Rows that were already loaded keep their lists, so opening them again costs no
            // fetch.
            gridView.CollapseAllDetails();
            SetActionButton();
        }

        #endregion

        /// <summary>
        /// Runs inside base.OnLoad, before RegEvent. Because three relations are checked, a bill
        /// shows an expand button when any one of its lists would have rows, not just when the
        /// first one does.
        /// </summary>
        private void SaleBillListForm_Load(object sender, EventArgs e)
        {
            // CheckAllDetails makes the expand button check every detail relation, not just the
            // first, before it shows a row as expandable.
            gridView.OptionsDetail.SmartDetailExpandButtonMode = DetailExpandButtonMode.CheckAllDetails;
        }

        /// <summary>
        /// Does the same work as gridView1_MasterRowExpanding but leaves RetailCashDetail unset.
        /// RegEvent hooks up only the other handler.
        /// </summary>
        private void gvSaleReturnList_MasterRowExpanding(object sender, MasterRowCanExpandEventArgs e)
        {
            // It uses the same null, already-loaded and null-result checks, in the same order, as
            // gridView1_MasterRowExpanding.
            StoIo sto = gridView.GetRow(e.RowHandle) as StoIo;
            if (sto == null)
            {
                return;
            }
            if (sto.StoIoDetail != null && sto.StoIoDetail.Count > 0)
            {
                return;
            }

            StoIoVO stoIoVO = StoIoHandler.Get(sto.BillId);
            if (stoIoVO != null)
            {
                sto.Copy(stoIoVO.StoIo);
                sto.RetailDetail = stoIoVO.retaildetaillist;
            }
            SetActionButton();
        }


    }
}
