/*
 * Franchisee stock query screen. The top panel holds the filter editors, and Query turns them into
 * a condition string, calls FranchiseeStockProxy.Select and assigns the result to bindingSource.
 * The detail grid on the first tab and the pivot grid on the second tab both bind to that same
 * bindingSource, so one query refreshes both tabs. OnLoad fills the series and year drop-downs
 * before any query runs. Export, layout and cost-hiding commands act on the grid, the pivot, or
 * both, depending on the command and the selected tab.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;

using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.RPC.PROXY;
using GARTEDOR.UtilityTools;
using GARTEDOR.UtilityControls;
using GARTEDOR.SelectData;

namespace GARTEDOR.Report.Franchisee
{
    [ModuleInfo(ModuleName = "报表统计.加盟商库存查询", RootModuleName = "报表统计", Sequence = 21, Image = "报表", IsHR = true, ModuleType = ModuleTypes.Table)]
    public class StockQueryForm : GARTEDOR.BaseUI.ListBaseForm
    {
        private DevExpress.XtraGrid.GridControl grdList;
        private DevExpress.XtraGrid.Views.Grid.GridView grdView;
        /// <summary>
        /// Extra view registered on grdList alongside grdView. It shows IoTypeNameOfType, Qty and
        /// Amount sorted by Qty descending. It is not the MainView, so it is only shown if
        /// something switches or links to it.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView grdViewDetail;
        private DevExpress.XtraGrid.Columns.GridColumn colQty;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colIoTypeNameOfType;
        private GARTEDOR.UtilityControls.ButtonEditEx beGoodsNo;
        private GARTEDOR.UtilityControls.LabelEx labelEx3;
        private DevExpress.XtraGrid.Columns.GridColumn colComName;
        private DevExpress.XtraGrid.Columns.GridColumn colWarehouseName;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsNo;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsName;
        private DevExpress.XtraGrid.Columns.GridColumn colSizeValue;
        private DevExpress.XtraGrid.Columns.GridColumn colColor;
        private DevExpress.XtraGrid.Columns.GridColumn colProperty1;
        private DevExpress.XtraGrid.Columns.GridColumn colProperty2;
        private DevExpress.XtraGrid.Columns.GridColumn colProperty3;
        /// <summary>
        /// Shows the "Qty" field in the main view; colQty is the column with the same field name in
        /// grdViewDetail, which is why this one carries a different name.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colQty1;
        private DevExpress.XtraGrid.Columns.GridColumn colEnRouteQty;
        private DevExpress.XtraGrid.Columns.GridColumn colOutRouteQty;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraPivotGrid.PivotGridControl pivotGridControl1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldComName;
        private DevExpress.XtraPivotGrid.PivotGridField fieldWarehouseName;
        private DevExpress.XtraPivotGrid.PivotGridField fieldGoodsNo;
        private DevExpress.XtraPivotGrid.PivotGridField fieldGoodsName;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSizeValue;
        private GARTEDOR.SelectData.ColorPivotGridField fieldColor;
        private DevExpress.XtraPivotGrid.PivotGridField fieldProperty1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldProperty2;
        private DevExpress.XtraPivotGrid.PivotGridField fieldProperty3;
        private DevExpress.XtraPivotGrid.PivotGridField fieldQty;
        private DevExpress.XtraPivotGrid.PivotGridField fieldEnRouteQty;
        private DevExpress.XtraPivotGrid.PivotGridField fieldOutRouteQty;
        private GARTEDOR.UtilityControls.LabelEx labelEx5;
        private GARTEDOR.UtilityControls.ButtonEditEx beCompId;
        private DevExpress.XtraGrid.Columns.GridColumn colHangPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colHangPriceAmt;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField1;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField2;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colCostMoney;
        private DevExpress.XtraGrid.Columns.GridColumn colSeries;
        private DevExpress.XtraGrid.Columns.GridColumn colYears;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField3;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField4;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldCostMoney;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsTypeName;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField5;
        private GARTEDOR.UtilityControls.LabelEx labelEx2;
        private GARTEDOR.UtilityControls.ButtonEditEx txtGoodsTypeId;
        private GARTEDOR.UtilityControls.ComBoxEx cmbSeries;
        private GARTEDOR.UtilityControls.ComBoxEx cmbYears;
        private GARTEDOR.UtilityControls.LabelEx labelEx6;
        private GARTEDOR.UtilityControls.LabelEx labelEx1;
        private GARTEDOR.UtilityControls.CheckEditEx chkShowTotal;
        /// <summary>
        /// Editor for the Color column: a cell value is matched against ColorId and the row's Color
        /// text is displayed; NullText "" shows an empty cell when there is no match.
        /// </summary>
        private GARTEDOR.SelectData.ColorLookUpEdit repositoryItemLookUpEdit1;

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on an explicit Dispose, not when called from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. pnlGrid is undocked and hidden, and grdList is placed inside the first
        /// tab page instead. bindingSource is typed to FranchiseeStockList and feeds both grdList
        /// and pivotGridControl1. chkShowTotal's handler is wired here, unlike the picker handlers
        /// wired in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StockQueryForm));
            this.grdViewDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIoTypeNameOfType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdList = new DevExpress.XtraGrid.GridControl();
            this.grdView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colComName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWarehouseName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSizeValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit1 = new GARTEDOR.SelectData.ColorLookUpEdit();
            this.colProperty1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProperty2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProperty3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQty1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHangPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEnRouteQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOutRouteQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHangPriceAmt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCostMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSeries = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colYears = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.beGoodsNo = new GARTEDOR.UtilityControls.ButtonEditEx(this.components);
            this.labelEx3 = new GARTEDOR.UtilityControls.LabelEx();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.pivotGridControl1 = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.fieldComName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldWarehouseName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldGoodsNo = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldGoodsName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldSizeValue = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldColor = new GARTEDOR.SelectData.ColorPivotGridField();
            this.fieldProperty1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldProperty2 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldProperty3 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldQty = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldEnRouteQty = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldOutRouteQty = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField2 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField3 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField4 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridFieldCostMoney = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridFieldPrice = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField5 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.labelEx5 = new GARTEDOR.UtilityControls.LabelEx();
            this.beCompId = new GARTEDOR.UtilityControls.ButtonEditEx(this.components);
            this.labelEx2 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtGoodsTypeId = new GARTEDOR.UtilityControls.ButtonEditEx(this.components);
            this.cmbSeries = new GARTEDOR.UtilityControls.ComBoxEx();
            this.cmbYears = new GARTEDOR.UtilityControls.ComBoxEx();
            this.labelEx6 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx1 = new GARTEDOR.UtilityControls.LabelEx();
            this.chkShowTotal = new GARTEDOR.UtilityControls.CheckEditEx(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beGoodsNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beCompId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsTypeId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSeries.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbYears.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowTotal.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridStyleController
            // 
            this.gridStyleController.Grid = this.grdList;
            this.gridStyleController.IsReadOnly = true;
            this.gridStyleController.ShowGroupPanel = true;
            // 
            // pnlBase
            // 
            this.pnlBase.Panel1.Controls.Add(this.chkShowTotal);
            this.pnlBase.Panel1.Controls.Add(this.cmbSeries);
            this.pnlBase.Panel1.Controls.Add(this.cmbYears);
            this.pnlBase.Panel1.Controls.Add(this.labelEx6);
            this.pnlBase.Panel1.Controls.Add(this.labelEx1);
            this.pnlBase.Panel1.Controls.Add(this.labelEx5);
            this.pnlBase.Panel1.Controls.Add(this.labelEx2);
            this.pnlBase.Panel1.Controls.Add(this.txtGoodsTypeId);
            this.pnlBase.Panel1.Controls.Add(this.beCompId);
            this.pnlBase.Panel1.Controls.Add(this.beGoodsNo);
            this.pnlBase.Panel1.Controls.Add(this.labelEx3);
            this.pnlBase.Size = new System.Drawing.Size(1048, 77);
            this.pnlBase.SplitterPosition = 56;
            // 
            // pnlGrid
            // 
            this.pnlGrid.Dock = System.Windows.Forms.DockStyle.None;
            this.pnlGrid.Location = new System.Drawing.Point(241, 91);
            this.pnlGrid.Size = new System.Drawing.Size(668, 40);
            this.pnlGrid.Visible = false;
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(GARTEDOR.MOD.FranchiseeStockList);
            // 
            // lblTitle
            // 
            this.lblTitle.Caption = "加盟商库存查询";
            this.lblTitle.Location = new System.Drawing.Point(0, 39);
            this.lblTitle.Size = new System.Drawing.Size(1048, 51);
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
            // grdViewDetail
            // 
            this.grdViewDetail.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIoTypeNameOfType,
            this.colQty,
            this.colAmount});
            this.grdViewDetail.GridControl = this.grdList;
            this.grdViewDetail.Name = "grdViewDetail";
            this.grdViewDetail.NewItemRowText = "在这里增加新行，【向下键】确认录入内容";
            this.grdViewDetail.OptionsView.ColumnAutoWidth = false;
            this.grdViewDetail.OptionsView.ShowFooter = true;
            this.grdViewDetail.OptionsView.ShowGroupPanel = false;
            this.grdViewDetail.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colQty, DevExpress.Data.ColumnSortOrder.Descending)});
            // 
            // colIoTypeNameOfType
            // 
            this.colIoTypeNameOfType.Caption = "业务类型";
            this.colIoTypeNameOfType.FieldName = "IoTypeNameOfType";
            this.colIoTypeNameOfType.Name = "colIoTypeNameOfType";
            this.colIoTypeNameOfType.OptionsColumn.ReadOnly = true;
            this.colIoTypeNameOfType.Visible = true;
            this.colIoTypeNameOfType.VisibleIndex = 0;
            this.colIoTypeNameOfType.Width = 110;
            // 
            // colQty
            // 
            this.colQty.Caption = "数量";
            this.colQty.FieldName = "Qty";
            this.colQty.Name = "colQty";
            this.colQty.OptionsColumn.ReadOnly = true;
            this.colQty.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colQty.Visible = true;
            this.colQty.VisibleIndex = 1;
            this.colQty.Width = 80;
            // 
            // colAmount
            // 
            this.colAmount.Caption = "金额";
            this.colAmount.FieldName = "Amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.OptionsColumn.ReadOnly = true;
            this.colAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 2;
            this.colAmount.Width = 80;
            // 
            // grdList
            // 
            this.grdList.DataMember = null;
            this.grdList.DataSource = this.bindingSource;
            this.grdList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdList.EmbeddedNavigator.TextStringFormat = "第{0}行，共{1}行";
            this.grdList.Location = new System.Drawing.Point(0, 0);
            this.grdList.MainView = this.grdView;
            this.grdList.Name = "grdList";
            this.grdList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEdit1});
            this.grdList.Size = new System.Drawing.Size(1042, 415);
            this.grdList.TabIndex = 15;
            this.grdList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdView,
            this.grdViewDetail});
            // 
            // grdView
            // 
            this.grdView.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.grdView.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.grdView.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Black;
            this.grdView.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.grdView.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.grdView.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.grdView.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(221, 231, 234);
            this.grdView.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(221, 231, 234);
            this.grdView.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.grdView.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.grdView.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.grdView.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.grdView.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.grdView.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.grdView.Appearance.Empty.Options.UseBackColor = true;
            this.grdView.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(221, 231, 234);
            this.grdView.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(221, 231, 234);
            this.grdView.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.grdView.Appearance.EvenRow.Options.UseBackColor = true;
            this.grdView.Appearance.EvenRow.Options.UseBorderColor = true;
            this.grdView.Appearance.EvenRow.Options.UseForeColor = true;
            this.grdView.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(216, 209, 179);
            this.grdView.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(216, 209, 179);
            this.grdView.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
            this.grdView.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.grdView.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.grdView.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.grdView.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.grdView.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
            this.grdView.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
            this.grdView.Appearance.FilterPanel.Options.UseBackColor = true;
            this.grdView.Appearance.FilterPanel.Options.UseForeColor = true;
            this.grdView.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(122, 114, 113);
            this.grdView.Appearance.FixedLine.Options.UseBackColor = true;
            this.grdView.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.grdView.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.grdView.Appearance.FocusedCell.Options.UseBackColor = true;
            this.grdView.Appearance.FocusedCell.Options.UseForeColor = true;
            this.grdView.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(200, 192, 157);
            this.grdView.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(226, 219, 188);
            this.grdView.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.grdView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.grdView.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.grdView.Appearance.FocusedRow.Options.UseForeColor = true;
            this.grdView.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.grdView.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.grdView.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.grdView.Appearance.FooterPanel.Options.UseBackColor = true;
            this.grdView.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.grdView.Appearance.FooterPanel.Options.UseForeColor = true;
            this.grdView.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(216, 209, 179);
            this.grdView.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(216, 209, 179);
            this.grdView.Appearance.GroupButton.Options.UseBackColor = true;
            this.grdView.Appearance.GroupButton.Options.UseBorderColor = true;
            this.grdView.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.grdView.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.grdView.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.grdView.Appearance.GroupFooter.Options.UseBackColor = true;
            this.grdView.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.grdView.Appearance.GroupFooter.Options.UseForeColor = true;
            this.grdView.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(246, 242, 213);
            this.grdView.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            this.grdView.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
            this.grdView.Appearance.GroupPanel.Options.UseBackColor = true;
            this.grdView.Appearance.GroupPanel.Options.UseForeColor = true;
            this.grdView.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.grdView.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.grdView.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.grdView.Appearance.GroupRow.Options.UseBackColor = true;
            this.grdView.Appearance.GroupRow.Options.UseBorderColor = true;
            this.grdView.Appearance.GroupRow.Options.UseForeColor = true;
            this.grdView.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.grdView.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.grdView.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.grdView.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.grdView.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.grdView.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.grdView.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(237, 230, 203);
            this.grdView.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.FromArgb(237, 230, 203);
            this.grdView.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.Black;
            this.grdView.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdView.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdView.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdView.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.grdView.Appearance.HorzLine.Options.UseBackColor = true;
            this.grdView.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(242, 244, 236);
            this.grdView.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(242, 244, 236);
            this.grdView.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.grdView.Appearance.OddRow.Options.UseBackColor = true;
            this.grdView.Appearance.OddRow.Options.UseBorderColor = true;
            this.grdView.Appearance.OddRow.Options.UseForeColor = true;
            this.grdView.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(251, 252, 247);
            this.grdView.Appearance.Preview.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.grdView.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(148, 148, 148);
            this.grdView.Appearance.Preview.Options.UseBackColor = true;
            this.grdView.Appearance.Preview.Options.UseFont = true;
            this.grdView.Appearance.Preview.Options.UseForeColor = true;
            this.grdView.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(242, 244, 236);
            this.grdView.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.grdView.Appearance.Row.Options.UseBackColor = true;
            this.grdView.Appearance.Row.Options.UseForeColor = true;
            this.grdView.Appearance.RowSeparator.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.grdView.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.White;
            this.grdView.Appearance.RowSeparator.Options.UseBackColor = true;
            this.grdView.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(221, 215, 188);
            this.grdView.Appearance.SelectedRow.BorderColor = System.Drawing.Color.FromArgb(237, 230, 203);
            this.grdView.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.grdView.Appearance.SelectedRow.Options.UseBackColor = true;
            this.grdView.Appearance.SelectedRow.Options.UseBorderColor = true;
            this.grdView.Appearance.SelectedRow.Options.UseForeColor = true;
            this.grdView.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
            this.grdView.Appearance.TopNewRow.Options.UseBackColor = true;
            this.grdView.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.grdView.Appearance.VertLine.Options.UseBackColor = true;
            this.grdView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colComName,
            this.colWarehouseName,
            this.colGoodsNo,
            this.colGoodsName,
            this.colSizeValue,
            this.colColor,
            this.colProperty1,
            this.colProperty2,
            this.colProperty3,
            this.colQty1,
            this.colHangPrice,
            this.colEnRouteQty,
            this.colOutRouteQty,
            this.colHangPriceAmt,
            this.colPrice,
            this.colCostMoney,
            this.colSeries,
            this.colYears,
            this.colGoodsTypeName});
            this.grdView.CustomizationFormBounds = new System.Drawing.Rectangle(313, -61, 200, 450);
            this.grdView.GridControl = this.grdList;
            this.grdView.IndicatorWidth = 42;
            this.grdView.Name = "grdView";
            this.grdView.NewItemRowText = "在这里增加新行，【向下键】确认录入内容";
            this.grdView.OptionsNavigation.AutoFocusNewRow = true;
            this.grdView.OptionsNavigation.EnterMoveNextColumn = true;
            this.grdView.OptionsView.ColumnAutoWidth = false;
            this.grdView.OptionsView.EnableAppearanceEvenRow = true;
            this.grdView.OptionsView.EnableAppearanceOddRow = true;
            this.grdView.OptionsView.ShowFooter = true;
            // 
            // colComName
            // 
            this.colComName.Caption = "加盟商";
            this.colComName.FieldName = "ComName";
            this.colComName.Name = "colComName";
            this.colComName.OptionsColumn.ReadOnly = true;
            this.colComName.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "ComName", "共{0}行")});
            this.colComName.Visible = true;
            this.colComName.VisibleIndex = 0;
            this.colComName.Width = 87;
            // 
            // colWarehouseName
            // 
            this.colWarehouseName.Caption = "仓库/店铺";
            this.colWarehouseName.FieldName = "WarehouseName";
            this.colWarehouseName.Name = "colWarehouseName";
            this.colWarehouseName.OptionsColumn.ReadOnly = true;
            this.colWarehouseName.Visible = true;
            this.colWarehouseName.VisibleIndex = 1;
            this.colWarehouseName.Width = 101;
            // 
            // colGoodsNo
            // 
            this.colGoodsNo.Caption = "商品编号";
            this.colGoodsNo.FieldName = "GoodsNo";
            this.colGoodsNo.Name = "colGoodsNo";
            this.colGoodsNo.OptionsColumn.ReadOnly = true;
            this.colGoodsNo.Visible = true;
            this.colGoodsNo.VisibleIndex = 2;
            this.colGoodsNo.Width = 94;
            // 
            // colGoodsName
            // 
            this.colGoodsName.Caption = "商品名称";
            this.colGoodsName.FieldName = "GoodsName";
            this.colGoodsName.Name = "colGoodsName";
            this.colGoodsName.OptionsColumn.ReadOnly = true;
            this.colGoodsName.Visible = true;
            this.colGoodsName.VisibleIndex = 3;
            this.colGoodsName.Width = 97;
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
            // colColor
            // 
            this.colColor.Caption = "颜色";
            this.colColor.ColumnEdit = this.repositoryItemLookUpEdit1;
            this.colColor.FieldName = "Color";
            this.colColor.Name = "colColor";
            this.colColor.OptionsColumn.ReadOnly = true;
            this.colColor.Visible = true;
            this.colColor.VisibleIndex = 5;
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
            // colProperty1
            // 
            this.colProperty1.Caption = "Property1";
            this.colProperty1.FieldName = "Property1";
            this.colProperty1.Name = "colProperty1";
            this.colProperty1.OptionsColumn.ReadOnly = true;
            this.colProperty1.Visible = true;
            this.colProperty1.VisibleIndex = 6;
            // 
            // colProperty2
            // 
            this.colProperty2.Caption = "Property2";
            this.colProperty2.FieldName = "Property2";
            this.colProperty2.Name = "colProperty2";
            this.colProperty2.OptionsColumn.ReadOnly = true;
            this.colProperty2.Visible = true;
            this.colProperty2.VisibleIndex = 7;
            // 
            // colProperty3
            // 
            this.colProperty3.Caption = "Property3";
            this.colProperty3.FieldName = "Property3";
            this.colProperty3.Name = "colProperty3";
            this.colProperty3.OptionsColumn.ReadOnly = true;
            this.colProperty3.Visible = true;
            this.colProperty3.VisibleIndex = 8;
            // 
            // colQty1
            // 
            this.colQty1.Caption = "库存数量";
            this.colQty1.FieldName = "Qty";
            this.colQty1.Name = "colQty1";
            this.colQty1.OptionsColumn.ReadOnly = true;
            this.colQty1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Qty", "{0:n0}")});
            this.colQty1.Visible = true;
            this.colQty1.VisibleIndex = 10;
            // 
            // colHangPrice
            // 
            this.colHangPrice.Caption = "吊牌价";
            this.colHangPrice.DisplayFormat.FormatString = "{0:c2}";
            this.colHangPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colHangPrice.FieldName = "HangPrice";
            this.colHangPrice.Name = "colHangPrice";
            this.colHangPrice.OptionsColumn.ReadOnly = true;
            this.colHangPrice.Visible = true;
            this.colHangPrice.VisibleIndex = 9;
            // 
            // colEnRouteQty
            // 
            this.colEnRouteQty.Caption = "待收货";
            this.colEnRouteQty.FieldName = "EnRouteQty";
            this.colEnRouteQty.Name = "colEnRouteQty";
            this.colEnRouteQty.OptionsColumn.ReadOnly = true;
            this.colEnRouteQty.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "EnRouteQty", "{0:n0}")});
            this.colEnRouteQty.Visible = true;
            this.colEnRouteQty.VisibleIndex = 12;
            this.colEnRouteQty.Width = 82;
            // 
            // colOutRouteQty
            // 
            this.colOutRouteQty.Caption = "待发货";
            this.colOutRouteQty.FieldName = "OutRouteQty";
            this.colOutRouteQty.Name = "colOutRouteQty";
            this.colOutRouteQty.OptionsColumn.ReadOnly = true;
            this.colOutRouteQty.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "OutRouteQty", "{0:n0}")});
            this.colOutRouteQty.Visible = true;
            this.colOutRouteQty.VisibleIndex = 13;
            this.colOutRouteQty.Width = 78;
            // 
            // colHangPriceAmt
            // 
            this.colHangPriceAmt.Caption = "吊牌金额";
            this.colHangPriceAmt.FieldName = "HangPriceAmt";
            this.colHangPriceAmt.Name = "colHangPriceAmt";
            this.colHangPriceAmt.OptionsColumn.ReadOnly = true;
            this.colHangPriceAmt.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "HangPriceAmt", "{0:c2}")});
            this.colHangPriceAmt.Visible = true;
            this.colHangPriceAmt.VisibleIndex = 11;
            this.colHangPriceAmt.Width = 97;
            // 
            // colPrice
            // 
            this.colPrice.Caption = "成本价";
            this.colPrice.FieldName = "Price";
            this.colPrice.Name = "colPrice";
            this.colPrice.OptionsColumn.ReadOnly = true;
            this.colPrice.Visible = true;
            this.colPrice.VisibleIndex = 14;
            // 
            // colCostMoney
            // 
            this.colCostMoney.Caption = "成本金额";
            this.colCostMoney.FieldName = "CostMoney";
            this.colCostMoney.Name = "colCostMoney";
            this.colCostMoney.OptionsColumn.ReadOnly = true;
            this.colCostMoney.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colCostMoney.Visible = true;
            this.colCostMoney.VisibleIndex = 15;
            // 
            // colSeries
            // 
            this.colSeries.Caption = "系列";
            this.colSeries.FieldName = "Series";
            this.colSeries.Name = "colSeries";
            this.colSeries.OptionsColumn.ReadOnly = true;
            this.colSeries.Visible = true;
            this.colSeries.VisibleIndex = 16;
            // 
            // colYears
            // 
            this.colYears.Caption = "年份";
            this.colYears.FieldName = "Years";
            this.colYears.Name = "colYears";
            this.colYears.OptionsColumn.ReadOnly = true;
            this.colYears.Visible = true;
            this.colYears.VisibleIndex = 17;
            // 
            // colGoodsTypeName
            // 
            this.colGoodsTypeName.Caption = "商品类型";
            this.colGoodsTypeName.FieldName = "GoodsTypeName";
            this.colGoodsTypeName.Name = "colGoodsTypeName";
            this.colGoodsTypeName.OptionsColumn.ReadOnly = true;
            this.colGoodsTypeName.Visible = true;
            this.colGoodsTypeName.VisibleIndex = 18;
            // 
            // beGoodsNo
            // 
            this.beGoodsNo.AlwaysShowButton = false;
            this.beGoodsNo.EnterMoveNextControl = true;
            this.beGoodsNo.Location = new System.Drawing.Point(342, 13);
            this.beGoodsNo.Name = "beGoodsNo";
            this.beGoodsNo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.beGoodsNo.Properties.Appearance.Options.UseBackColor = true;
            this.beGoodsNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beGoodsNo.ReadOnly = false;
            this.beGoodsNo.Size = new System.Drawing.Size(117, 21);
            this.beGoodsNo.TabIndex = 16;
            // 
            // labelEx3
            // 
            this.labelEx3.Location = new System.Drawing.Point(247, 13);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(87, 24);
            this.labelEx3.TabIndex = 22;
            this.labelEx3.Text = "商品编号：";
            this.labelEx3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 167);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(1048, 442);
            this.xtraTabControl1.TabIndex = 17;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.grdList);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(1042, 415);
            this.xtraTabPage1.Text = "明细数据";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.pivotGridControl1);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(1042, 415);
            this.xtraTabPage2.Text = "汇总数据";
            // 
            // pivotGridControl1
            // 
            this.pivotGridControl1.Cursor = System.Windows.Forms.Cursors.Default;
            this.pivotGridControl1.DataSource = this.bindingSource;
            this.pivotGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pivotGridControl1.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.fieldComName,
            this.fieldWarehouseName,
            this.fieldGoodsNo,
            this.fieldGoodsName,
            this.fieldSizeValue,
            this.fieldColor,
            this.fieldProperty1,
            this.fieldProperty2,
            this.fieldProperty3,
            this.fieldQty,
            this.fieldEnRouteQty,
            this.fieldOutRouteQty,
            this.pivotGridField1,
            this.pivotGridField2,
            this.pivotGridField3,
            this.pivotGridField4,
            this.pivotGridFieldCostMoney,
            this.pivotGridFieldPrice,
            this.pivotGridField5});
            this.pivotGridControl1.Location = new System.Drawing.Point(0, 0);
            this.pivotGridControl1.Name = "pivotGridControl1";
            this.pivotGridControl1.Size = new System.Drawing.Size(1042, 415);
            this.pivotGridControl1.TabIndex = 0;
            // 
            // fieldComName
            // 
            this.fieldComName.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldComName.AreaIndex = 0;
            this.fieldComName.Caption = "加盟商";
            this.fieldComName.FieldName = "ComName";
            this.fieldComName.Name = "fieldComName";
            // 
            // fieldWarehouseName
            // 
            this.fieldWarehouseName.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldWarehouseName.AreaIndex = 1;
            this.fieldWarehouseName.Caption = "仓库/店铺";
            this.fieldWarehouseName.FieldName = "WarehouseName";
            this.fieldWarehouseName.Name = "fieldWarehouseName";
            // 
            // fieldGoodsNo
            // 
            this.fieldGoodsNo.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldGoodsNo.AreaIndex = 2;
            this.fieldGoodsNo.Caption = "商品编号";
            this.fieldGoodsNo.FieldName = "GoodsNo";
            this.fieldGoodsNo.Name = "fieldGoodsNo";
            // 
            // fieldGoodsName
            // 
            this.fieldGoodsName.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldGoodsName.AreaIndex = 3;
            this.fieldGoodsName.Caption = "商品名称";
            this.fieldGoodsName.FieldName = "GoodsName";
            this.fieldGoodsName.Name = "fieldGoodsName";
            // 
            // fieldSizeValue
            // 
            this.fieldSizeValue.AreaIndex = 0;
            this.fieldSizeValue.Caption = "尺码";
            this.fieldSizeValue.FieldName = "SizeValue";
            this.fieldSizeValue.Name = "fieldSizeValue";
            // 
            // fieldColor
            // 
            this.fieldColor.AreaIndex = 1;
            this.fieldColor.Caption = "颜色";
            this.fieldColor.FieldName = "Color";
            this.fieldColor.Name = "fieldColor";
            // 
            // fieldProperty1
            // 
            this.fieldProperty1.AreaIndex = 2;
            this.fieldProperty1.Caption = "Property1";
            this.fieldProperty1.FieldName = "Property1";
            this.fieldProperty1.Name = "fieldProperty1";
            // 
            // fieldProperty2
            // 
            this.fieldProperty2.AreaIndex = 3;
            this.fieldProperty2.Caption = "Property2";
            this.fieldProperty2.FieldName = "Property2";
            this.fieldProperty2.Name = "fieldProperty2";
            // 
            // fieldProperty3
            // 
            this.fieldProperty3.AreaIndex = 4;
            this.fieldProperty3.Caption = "Property3";
            this.fieldProperty3.FieldName = "Property3";
            this.fieldProperty3.Name = "fieldProperty3";
            // 
            // fieldQty
            // 
            this.fieldQty.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldQty.AreaIndex = 0;
            this.fieldQty.Caption = "库存数量";
            this.fieldQty.FieldName = "Qty";
            this.fieldQty.Name = "fieldQty";
            // 
            // fieldEnRouteQty
            // 
            this.fieldEnRouteQty.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldEnRouteQty.AreaIndex = 2;
            this.fieldEnRouteQty.Caption = "待收货";
            this.fieldEnRouteQty.FieldName = "EnRouteQty";
            this.fieldEnRouteQty.Name = "fieldEnRouteQty";
            // 
            // fieldOutRouteQty
            // 
            this.fieldOutRouteQty.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldOutRouteQty.AreaIndex = 3;
            this.fieldOutRouteQty.Caption = "待发货";
            this.fieldOutRouteQty.FieldName = "OutRouteQty";
            this.fieldOutRouteQty.Name = "fieldOutRouteQty";
            // 
            // pivotGridField1
            // 
            this.pivotGridField1.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.pivotGridField1.AreaIndex = 1;
            this.pivotGridField1.Caption = "库存吊牌额";
            this.pivotGridField1.FieldName = "HangPriceAmt";
            this.pivotGridField1.Name = "pivotGridField1";
            // 
            // pivotGridField2
            // 
            this.pivotGridField2.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.pivotGridField2.AreaIndex = 4;
            this.pivotGridField2.Caption = "吊牌价";
            this.pivotGridField2.FieldName = "HangPrice";
            this.pivotGridField2.Name = "pivotGridField2";
            // 
            // pivotGridField3
            // 
            this.pivotGridField3.AreaIndex = 5;
            this.pivotGridField3.Caption = "系列";
            this.pivotGridField3.FieldName = "Series";
            this.pivotGridField3.Name = "pivotGridField3";
            // 
            // pivotGridField4
            // 
            this.pivotGridField4.AreaIndex = 6;
            this.pivotGridField4.Caption = "年份";
            this.pivotGridField4.FieldName = "Years";
            this.pivotGridField4.Name = "pivotGridField4";
            // 
            // pivotGridFieldCostMoney
            // 
            this.pivotGridFieldCostMoney.AreaIndex = 7;
            this.pivotGridFieldCostMoney.Caption = "成本额";
            this.pivotGridFieldCostMoney.FieldName = "CostMoney";
            this.pivotGridFieldCostMoney.Name = "pivotGridFieldCostMoney";
            // 
            // pivotGridFieldPrice
            // 
            this.pivotGridFieldPrice.AreaIndex = 8;
            this.pivotGridFieldPrice.Caption = "成本价";
            this.pivotGridFieldPrice.FieldName = "Price";
            this.pivotGridFieldPrice.Name = "pivotGridFieldPrice";
            // 
            // pivotGridField5
            // 
            this.pivotGridField5.AreaIndex = 9;
            this.pivotGridField5.Caption = "商品类型";
            this.pivotGridField5.FieldName = "GoodsTypeName";
            this.pivotGridField5.Name = "pivotGridField5";
            // 
            // labelEx5
            // 
            this.labelEx5.Location = new System.Drawing.Point(19, 13);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(87, 24);
            this.labelEx5.TabIndex = 184;
            this.labelEx5.Text = "加盟商：";
            this.labelEx5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // beCompId
            // 
            this.beCompId.AlwaysShowButton = false;
            this.beCompId.EnterMoveNextControl = true;
            this.beCompId.Location = new System.Drawing.Point(110, 13);
            this.beCompId.Name = "beCompId";
            this.beCompId.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.beCompId.Properties.Appearance.Options.UseBackColor = true;
            this.beCompId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beCompId.ReadOnly = false;
            this.beCompId.Size = new System.Drawing.Size(117, 21);
            this.beCompId.TabIndex = 183;
            // 
            // labelEx2
            // 
            this.labelEx2.Location = new System.Drawing.Point(485, 42);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(101, 24);
            this.labelEx2.TabIndex = 190;
            this.labelEx2.Text = "商品类型：";
            this.labelEx2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtGoodsTypeId
            // 
            this.txtGoodsTypeId.AlwaysShowButton = false;
            this.txtGoodsTypeId.EnterMoveNextControl = true;
            this.txtGoodsTypeId.Location = new System.Drawing.Point(589, 42);
            this.txtGoodsTypeId.Name = "txtGoodsTypeId";
            this.txtGoodsTypeId.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtGoodsTypeId.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtGoodsTypeId.Properties.Appearance.Options.UseBackColor = true;
            this.txtGoodsTypeId.Properties.Appearance.Options.UseForeColor = true;
            this.txtGoodsTypeId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtGoodsTypeId.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.txtGoodsTypeId.ReadOnly = false;
            this.txtGoodsTypeId.Size = new System.Drawing.Size(117, 21);
            this.txtGoodsTypeId.TabIndex = 189;
            // 
            // cmbSeries
            // 
            this.cmbSeries.FoucusColor = System.Drawing.SystemColors.Info;
            this.cmbSeries.Location = new System.Drawing.Point(110, 42);
            this.cmbSeries.Name = "cmbSeries";
            this.cmbSeries.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cmbSeries.Properties.Appearance.Options.UseBackColor = true;
            this.cmbSeries.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSeries.ReadOnly = false;
            this.cmbSeries.Size = new System.Drawing.Size(117, 21);
            this.cmbSeries.TabIndex = 198;
            // 
            // cmbYears
            // 
            this.cmbYears.FoucusColor = System.Drawing.SystemColors.Info;
            this.cmbYears.Location = new System.Drawing.Point(343, 42);
            this.cmbYears.Name = "cmbYears";
            this.cmbYears.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cmbYears.Properties.Appearance.Options.UseBackColor = true;
            this.cmbYears.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbYears.ReadOnly = false;
            this.cmbYears.Size = new System.Drawing.Size(117, 21);
            this.cmbYears.TabIndex = 197;
            // 
            // labelEx6
            // 
            this.labelEx6.Location = new System.Drawing.Point(251, 42);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.Size = new System.Drawing.Size(85, 24);
            this.labelEx6.TabIndex = 196;
            this.labelEx6.Text = "年份：";
            this.labelEx6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx1
            // 
            this.labelEx1.Location = new System.Drawing.Point(22, 42);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(85, 24);
            this.labelEx1.TabIndex = 195;
            this.labelEx1.Text = "系列：";
            this.labelEx1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkShowTotal
            // 
            this.chkShowTotal.DefaultChecked = true;
            this.chkShowTotal.EditValue = true;
            this.chkShowTotal.Location = new System.Drawing.Point(510, 15);
            this.chkShowTotal.Name = "chkShowTotal";
            this.chkShowTotal.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chkShowTotal.Properties.Appearance.Options.UseBackColor = true;
            this.chkShowTotal.Properties.Caption = "显示汇总报表的合计项";
            this.chkShowTotal.ReadOnly = false;
            this.chkShowTotal.Size = new System.Drawing.Size(149, 19);
            this.chkShowTotal.TabIndex = 211;
            this.chkShowTotal.CheckedChanged += new System.EventHandler(this.chkShowTotal_CheckedChanged);
            // 
            // StockQueryForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.ClientSize = new System.Drawing.Size(1048, 609);
            this.Controls.Add(this.xtraTabControl1);
            this.Name = "StockQueryForm";
            this.Text = "加盟商库存查询";
            this.Controls.SetChildIndex(this.pnlGrid, 0);
            this.Controls.SetChildIndex(this.lblTitle, 0);
            this.Controls.SetChildIndex(this.pnlBase, 0);
            this.Controls.SetChildIndex(this.xtraTabControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beGoodsNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beCompId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsTypeId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSeries.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbYears.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowTotal.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        public StockQueryForm()
        {
            InitializeComponent();
            // Picker handlers are attached after InitializeComponent, because the editors must
            // exist before events can be hooked.
            beGoodsNo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(beGoodsNo_ButtonClick);
            beCompId.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(beCompId_ButtonClick);
            // Removing before adding keeps exactly one goods-type handler attached; removing a
            // handler that is not attached does nothing.
            this.txtGoodsTypeId.ButtonClick -= new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(txtGoodsTypeId_ButtonClick);
            this.txtGoodsTypeId.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(txtGoodsTypeId_ButtonClick);
        }

        #region 公共选择事件

        private void beCompId_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            Company dataItem;
            if (SelectCompForm.Get(out dataItem))
            {
                // Tag keeps ComId, but Query filters on the editor's Text (ComNo), so a number
                // typed by hand filters the same way as a picked one.
                beCompId.Tag = dataItem.ComId;
                beCompId.Text = dataItem.ComNo;
            }
        }

        private void beGoodsNo_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            Goods dataItem;
            if (SelectGoodsForm.Get(out dataItem))
            {
                // Tag and Text both get GoodsNo; Query reads only Text.
                beGoodsNo.Tag = dataItem.GoodsNo;
                beGoodsNo.Text = dataItem.GoodsNo;
            }
        }

        #endregion

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            try
            {
                // Each drop-down is loaded in its own try block, so a failure loading series still
                // lets the years load. The server-side sort on "Series" gives the list order.
                VPubGoodsSeriesList list = VPubGoodsSeriesProxy.Select("", "Series");
                // A blank entry is added only when none exists, giving the user a way to choose no
                // series; Query passes the selected item's text straight to the Like condition.
                if (list.FindAll(c => c.Series == "").Count == 0)
                {
                    list.InsertEmpty();
                }
                cmbSeries.Bind(list, (VPubGoodsSeries obj, out object value, out string text) => { value = obj.Series; text = obj.Series; });
            }
            catch (Exception ex)
            {
                ex.ShowError();
            }

            try
            {
                VPubGoodsYearList list = VPubGoodsYearProxy.Select("", "Years");
                if (list.FindAll(c => c.Years == "").Count == 0)
                {
                    list.InsertEmpty();
                }
                // Value and display text are both the year string, so SelectedItem.ToString() in
                // Query yields the year itself.
                cmbYears.Bind(list, (VPubGoodsYear obj, out object value, out string text) => { value = obj.Years; text = obj.Years; });
            }
            catch (Exception ex)
            {
                ex.ShowError();
            }
        }

        [MethodProperty(MethodName = "查询")]
        void Query()
        {
            // Goods number and company number are compared with Equal using the raw editor text.
            // Year and series use Like with "" when nothing is selected. Goods type uses Left with
            // the code held in the editor's Tag, which stays null until a type has been picked.
            SqlBuilder filter = SqlBuilder.And()
                .Add(SqlBuilder.Equal("pub_goods.goods_no", beGoodsNo.Text))
                .Add(SqlBuilder.Equal("pub_company.com_no", beCompId.Text))
                .Add(SqlBuilder.Like("pub_goods.years", cmbYears.SelectedItem == null ? "" : cmbYears.SelectedItem.ToString()))
                .Add(SqlBuilder.Like("pub_goods.series", cmbSeries.SelectedItem == null ? "" : cmbSeries.SelectedItem.ToString()))
                .Add(SqlBuilder.Left("pub_goods_type.code", this.txtGoodsTypeId.Tag as string));
            // When the data-purview setting equals 1, the clause DataPurviewBO builds for
            // stock.company_id and the current user is ANDed onto the filter.
            if (Global.BizParamConfig.IsUseDataPurview == 1)
            {
                filter.Add(SqlBuilder.And(BLL.DataPurviewBO.getCompanySqlClause("stock.company_id", Global.User)));
            }

            try
            {
                // Replacing DataSource refreshes the grid and the pivot together; if the call
                // throws, the previous rows stay on screen and the error is shown.
                bindingSource.DataSource = FranchiseeStockProxy.Select(Global.User.ComId, filter.ToString(), 0, 1);
            }
            catch (Exception ex)
            {
                ex.ShowError();
            }
        }

        #region 布局处理

        [MethodProperty(MethodName = "保存布局",
            IsPrivilege = false, ParentItemName = "布局", Sequence = 802, Image = "Save")]
        private void SavePivotLayout()
        {
            // The plain layout commands act on the detail grid grdList.
            SaveLayout(grdList);
        }

        [MethodProperty(MethodName = "恢复布局",
            IsPrivilege = false, ParentItemName = "布局", Sequence = 803, Image = "Backward")]
        private void ToPivotDefaultLayout()
        {
            ToDefaultLayout(grdList);
        }

        [MethodProperty(MethodName = "保存布局(汇总)",
            IsPrivilege = false, ParentItemName = "布局", Sequence = 804, Image = "Save")]
        private void SaveGridLayout()
        {
            // The "(汇总)" layout commands act on the pivot grid.
            SaveLayout(pivotGridControl1);
        }

        [MethodProperty(MethodName = "恢复布局(汇总)",
            IsPrivilege = false, ParentItemName = "布局", Sequence = 805, Image = "Backward")]
        private void ToGridDefaultLayout()
        {
            ToDefaultLayout(pivotGridControl1);
        }

        #endregion

        #region 菜单控制

        /// <summary>
        /// 隐藏成本价，成本额
        /// </summary>
        [ViewInfo(MethodName = "成本价格及金额", ViewType = ViewTypes.Normal)]
        internal void HiddenCostPrice()
        {
            // The cost price and cost amount are handed to SetSensitiveColumn twice, once as grid
            // columns and once as pivot fields, so both tabs are treated alike.
            List<DevExpress.XtraGrid.Columns.GridColumn> columnList = new List<GridColumn>();
            columnList.Add(colPrice);
            columnList.Add(colCostMoney);
            SetSensitiveColumn(columnList);

            List<DevExpress.XtraPivotGrid.PivotGridField> fieldList = new List<DevExpress.XtraPivotGrid.PivotGridField>();
            fieldList.Add(pivotGridFieldPrice);
            fieldList.Add(pivotGridFieldCostMoney);
            SetSensitiveColumn(fieldList);
        }
        #endregion

        #region 导出XLS

        /// <summary>
        /// 导出XLS
        /// </summary>
        [MethodProperty(MethodName = "导出XLS", Image = "Export", ParentItemName = "常用", Sequence = 997)]
        protected override void Export()
        {
            try
            {
                // Tab index 0 is the detail tab; any other tab exports the pivot.
                if (xtraTabControl1.SelectedTabPageIndex == 0)
                {
                    // gridStyleController.Grid is set to grdList in InitializeComponent, so this
                    // exports the detail grid.
                    GridControl grid = gridStyleController.Grid;

                    if (grid == null)
                        return;

                    GridView gridView = grid.DefaultView as GridView;

                    // An ungrouped GridView goes through the OleDB Excel export. A grouped view,
                    // or a default view that is not a GridView, goes through
                    // ControlUtil.ExportGrid as XLS.
                    if (gridView != null && gridView.GroupCount < 1)
                    {
                        ExportToExcelUtil.ExportToExcelOleDB(this.Text, gridView);
                    }
                    else
                    {
                        ControlUtil.ExportGrid(this.Text, grid, ControlUtil.ExportDocumentType.XLS);
                    }
                }
                else
                {
                    ControlUtil.ExportPivotGrid(this.Text, pivotGridControl1);
                }
            }
            catch (Exception ex)
            {
                ex.ShowError();
            }
        }

        /// <summary>
        /// 导出CSV
        /// </summary>
        [MethodProperty(MethodName = "导出CSV", Image = "Export", ParentItemName = "常用", Sequence = 998)]
        protected override void ExportCSV()
        {
            try
            {
                // CSV export always targets the detail grid, whichever tab is selected.
                GridControl grid = gridStyleController.Grid;

                if (grid == null)
                    return;

                ControlUtil.ExportGrid(this.Text, grid, ControlUtil.ExportDocumentType.CSV);
            }
            catch (Exception ex)
            {
                ex.ShowError();
            }
        }
        #endregion

        private void txtGoodsTypeId_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            GoodsType dataItem;
            if (SelectGoodsTypeForm.Get(out dataItem))
            {
                // The editor hides its text box (HideTextEditor), so Text and Tag change only
                // here. Text shows the type name for the user, and Tag keeps the code that Query
                // filters on.
                this.txtGoodsTypeId.Text = dataItem.GoodsTypeName;
                this.txtGoodsTypeId.Tag = dataItem.Code;
            }
        }

        private void chkShowTotal_CheckedChanged(object sender, EventArgs e)
        {
            // Toggles the pivot grid's total rows and columns. The checkbox starts checked through
            // its EditValue.
            PivotHelper.ShowTotal(pivotGridControl1, chkShowTotal.Checked);
        }
    }
}
