/*
 * Shows a summary of shop stock movements in a read-only grid with sum footers. It covers a date
 * range and, optionally, a single shop, and lists opening, purchase, transfer, stock-count, retail
 * and closing quantities. Query builds a StockQueryRequest from the filter controls, checks the
 * breakdown and date choices, sends it through Rpc.Call, binds the result and keeps it in list for
 * Print. Load records each column's position, so HideColumns can restore every column before
 * hiding the shop or product columns that the two breakdown checkboxes leave out. Each reset sets
 * a one-month range, and in POS mode it pins the shop and may lock the dates.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using GARTEDOR.CommonData;
using GARTEDOR.BaseUI;
using GARTEDOR.RPC;
using GARTEDOR.MOD;
using GARTEDOR.BaseDocumentUI;
using GARTEDOR.BLL;

using GARTEDOR.UtilityTools;
using GARTEDOR.UtilityControls;
using DevExpress.XtraGrid.Columns;
using GARTEDOR.SelectData;
namespace GARTEDOR.SalesUI
{
    /// <summary>
    /// ModuleInfo registers the form as a report module that is hidden from the menu.
    /// ToolbarSequence lists the toolbar actions, with ESC bound to reset.
    /// </summary>
    [ModuleInfo(ModuleName = "零售管理.店铺业务汇总表", IsPop = false, Sequence = 15, IsShowInMenu = false, Image = "报表", ModuleType = ModuleTypes.Reported)]
    [ToolbarSequence(Actions = "查询,ESC:重置,|,导出")]
    public class ShopOperationSummaryForm : ListBaseForm
    {
        /// <summary>
        /// Designer-created grid columns and filter controls. Most quantity columns carry a Sum
        /// footer over the field of the same name, while colBpQty, colJiQty and colJfQty use a Sum
        /// item with no field name.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn colOoQty;
        private DevExpress.XtraGrid.Columns.GridColumn colQmQty;
        private DevExpress.XtraGrid.Columns.GridColumn colMiQty;
        private DevExpress.XtraGrid.Columns.GridColumn colQcQty;
        private DevExpress.XtraGrid.Columns.GridColumn colCpQty;
        private DevExpress.XtraGrid.Columns.GridColumn colRrQty;
        private DevExpress.XtraGrid.Columns.GridColumn colMoQty;
        private DevExpress.XtraGrid.Columns.GridColumn colOiQty;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsNo;
        private DevExpress.XtraGrid.Columns.GridColumn colClQty;
        private DevExpress.XtraGrid.Columns.GridColumn colPrQty;
        private DevExpress.XtraGrid.Columns.GridColumn colRoQty;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsName;
        private DevExpress.XtraGrid.Columns.GridColumn colWarehouseName;
        private DevExpress.XtraGrid.Columns.GridColumn colPiQty;
        private GARTEDOR.UtilityControls.DateSelector txtBillDate;
        private GARTEDOR.UtilityControls.LabelEx labelEx2;
        private GARTEDOR.UtilityControls.LabelEx labelEx1;
        private DevExpress.XtraGrid.Columns.GridColumn colHangPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsTypeName;
        private DevExpress.XtraGrid.Columns.GridColumn colColor;
        private DevExpress.XtraGrid.Columns.GridColumn colSizeValue;
        private GARTEDOR.UtilityControls.TextEditEx txtWarehouseName;
        /// <summary>
        /// Shop picker restricted to the 店铺 warehouse type; in POS mode OnAfterReset puts the
        /// current shop's WarehouseId in its Tag and makes it read-only.
        /// </summary>
        private GARTEDOR.SelectData.WarehouseButtonEdit txtWarehouseId;
        private DevExpress.XtraGrid.Columns.GridColumn colBpQty;
        private DevExpress.XtraGrid.Columns.GridColumn colBrandName;
        private DevExpress.XtraGrid.Columns.GridColumn colProperty1;
        private DevExpress.XtraGrid.Columns.GridColumn colProperty2;
        private DevExpress.XtraGrid.Columns.GridColumn colProperty3;
        private DevExpress.XtraGrid.Columns.GridColumn colSeries;
        private DevExpress.XtraGrid.Columns.GridColumn colYears;
        private DevExpress.XtraGrid.Columns.GridColumn colJiQty;
        /// <summary>
        /// Editor for colColor that displays the Color text for a ColorId value.
        /// </summary>
        private GARTEDOR.SelectData.ColorLookUpEdit repositoryItemLookUpEdit1;
        /// <summary>
        /// Breakdown flags read by Query; chkWarehouseDetail starts checked and chkGoodsDetail
        /// unchecked.
        /// </summary>
        private GARTEDOR.UtilityControls.CheckEditEx chkGoodsDetail;
        private GARTEDOR.UtilityControls.CheckEditEx chkWarehouseDetail;
        private DevExpress.XtraGrid.Columns.GridColumn colJfQty;
       
        /// <summary>
        /// 必须的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Holds the result of the last successful query; Print reads from it rather than from the
        /// grid.
        /// </summary>
        private GARTEDOR.MOD.StockQueryList list = new GARTEDOR.MOD.StockQueryList();

        /// <summary>
        /// Pairs each grid column with its original VisibleIndex, filled once when the form loads.
        /// </summary>
        List<KeyValuePair<GridColumn, int>> columnsList = new List<KeyValuePair<GridColumn, int>>();
        /// <summary>
        /// InitializeComponent leaves the date selector at 未知, which Query refuses, so the
        /// one-month range is applied afterwards to give a usable default.
        /// </summary>
        public ShopOperationSummaryForm()
        {
            InitializeComponent();
            this.txtBillDate.DateSelectorType =GARTEDOR.UtilityControls.DateSelectorType.最近一个月;
        }
        /// <summary>
        /// Unlike the parameterless constructor, this one resets the controls at once instead of
        /// only setting a one-month range.
        /// </summary>
        public ShopOperationSummaryForm(object formParam)
        {
            InitializeComponent();
            // The as-cast leaves FormParam null when the argument is not a FormParam.
            this.FormParam = formParam as FormParam;
            ResetControl();
        }

        /// <summary>
        /// Designer components are released only on explicit disposal; the base form then releases
        /// its own resources.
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
        /// The VisibleIndex values set here are the positions that Load records and HideColumns
        /// restores, so reordering columns here changes where they reappear after each query.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ShopOperationSummaryForm));
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colWarehouseName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHangPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQcQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPiQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOoQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOiQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMoQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMiQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCpQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRoQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRrQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQmQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit1 = new GARTEDOR.SelectData.ColorLookUpEdit();
            this.colSizeValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBpQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBrandName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProperty1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProperty2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProperty3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSeries = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colYears = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJiQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJfQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtBillDate = new GARTEDOR.UtilityControls.DateSelector();
            this.labelEx2 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx1 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtWarehouseId = new GARTEDOR.SelectData.WarehouseButtonEdit();
            this.txtWarehouseName = new GARTEDOR.UtilityControls.TextEditEx();
            this.chkGoodsDetail = new GARTEDOR.UtilityControls.CheckEditEx();
            this.chkWarehouseDetail = new GARTEDOR.UtilityControls.CheckEditEx();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGrid)).BeginInit();
            this.pnlGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWarehouseId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWarehouseName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGoodsDetail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWarehouseDetail.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridStyleController
            // 
            this.gridStyleController.Grid = this.gridControl;
            this.gridStyleController.IsReadOnly = true;
            this.gridStyleController.ShowGroupPanel = true;
            // 
            // pnlBase
            // 
            this.pnlBase.Panel1.Controls.Add(this.chkGoodsDetail);
            this.pnlBase.Panel1.Controls.Add(this.chkWarehouseDetail);
            this.pnlBase.Panel1.Controls.Add(this.txtWarehouseName);
            this.pnlBase.Panel1.Controls.Add(this.txtWarehouseId);
            this.pnlBase.Panel1.Controls.Add(this.txtBillDate);
            this.pnlBase.Panel1.Controls.Add(this.labelEx2);
            this.pnlBase.Panel1.Controls.Add(this.labelEx1);
            this.pnlBase.Size = new System.Drawing.Size(1199, 55);
            this.pnlBase.SplitterPosition = 34;
            // 
            // pnlGrid
            // 
            this.pnlGrid.Controls.Add(this.gridControl);
            this.pnlGrid.Location = new System.Drawing.Point(0, 145);
            this.pnlGrid.Size = new System.Drawing.Size(1199, 401);
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(GARTEDOR.MOD.StockQueryList);
            // 
            // lblTitle
            // 
            this.lblTitle.Caption = "店铺进出库业务汇总";
            this.lblTitle.Location = new System.Drawing.Point(0, 39);
            this.lblTitle.Size = new System.Drawing.Size(1199, 51);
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
            // gridControl
            // 
            this.gridControl.DataSource = this.bindingSource;
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.EmbeddedNavigator.TextStringFormat = "第{0}行，共{1}行";
            this.gridControl.Location = new System.Drawing.Point(2, 2);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEdit1});
            this.gridControl.Size = new System.Drawing.Size(1195, 397);
            this.gridControl.TabIndex = 1;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gridView.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gridView.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Black;
            this.gridView.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.gridView.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.gridView.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.gridView.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(221, 231, 234);
            this.gridView.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(221, 231, 234);
            this.gridView.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.gridView.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.gridView.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.gridView.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.gridView.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gridView.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.gridView.Appearance.Empty.Options.UseBackColor = true;
            this.gridView.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(221, 231, 234);
            this.gridView.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(221, 231, 234);
            this.gridView.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.gridView.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridView.Appearance.EvenRow.Options.UseBorderColor = true;
            this.gridView.Appearance.EvenRow.Options.UseForeColor = true;
            this.gridView.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(216, 209, 179);
            this.gridView.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(216, 209, 179);
            this.gridView.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
            this.gridView.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.gridView.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.gridView.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.gridView.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gridView.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
            this.gridView.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
            this.gridView.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gridView.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gridView.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(122, 114, 113);
            this.gridView.Appearance.FixedLine.Options.UseBackColor = true;
            this.gridView.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.gridView.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.gridView.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridView.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridView.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(200, 192, 157);
            this.gridView.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(226, 219, 188);
            this.gridView.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.gridView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.gridView.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.gridView.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.gridView.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.gridView.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gridView.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.gridView.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gridView.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(216, 209, 179);
            this.gridView.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(216, 209, 179);
            this.gridView.Appearance.GroupButton.Options.UseBackColor = true;
            this.gridView.Appearance.GroupButton.Options.UseBorderColor = true;
            this.gridView.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gridView.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gridView.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.gridView.Appearance.GroupFooter.Options.UseBackColor = true;
            this.gridView.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.gridView.Appearance.GroupFooter.Options.UseForeColor = true;
            this.gridView.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(246, 242, 213);
            this.gridView.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            this.gridView.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
            this.gridView.Appearance.GroupPanel.Options.UseBackColor = true;
            this.gridView.Appearance.GroupPanel.Options.UseForeColor = true;
            this.gridView.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gridView.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gridView.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.gridView.Appearance.GroupRow.Options.UseBackColor = true;
            this.gridView.Appearance.GroupRow.Options.UseBorderColor = true;
            this.gridView.Appearance.GroupRow.Options.UseForeColor = true;
            this.gridView.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.gridView.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.gridView.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.gridView.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gridView.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gridView.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gridView.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(237, 230, 203);
            this.gridView.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.FromArgb(237, 230, 203);
            this.gridView.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.Black;
            this.gridView.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridView.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gridView.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridView.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.gridView.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridView.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(242, 244, 236);
            this.gridView.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(242, 244, 236);
            this.gridView.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.gridView.Appearance.OddRow.Options.UseBackColor = true;
            this.gridView.Appearance.OddRow.Options.UseBorderColor = true;
            this.gridView.Appearance.OddRow.Options.UseForeColor = true;
            this.gridView.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(251, 252, 247);
            this.gridView.Appearance.Preview.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.gridView.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(148, 148, 148);
            this.gridView.Appearance.Preview.Options.UseBackColor = true;
            this.gridView.Appearance.Preview.Options.UseFont = true;
            this.gridView.Appearance.Preview.Options.UseForeColor = true;
            this.gridView.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(242, 244, 236);
            this.gridView.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.gridView.Appearance.Row.Options.UseBackColor = true;
            this.gridView.Appearance.Row.Options.UseForeColor = true;
            this.gridView.Appearance.RowSeparator.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gridView.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.White;
            this.gridView.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gridView.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(221, 215, 188);
            this.gridView.Appearance.SelectedRow.BorderColor = System.Drawing.Color.FromArgb(237, 230, 203);
            this.gridView.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.gridView.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView.Appearance.SelectedRow.Options.UseBorderColor = true;
            this.gridView.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridView.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
            this.gridView.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gridView.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.gridView.Appearance.VertLine.Options.UseBackColor = true;
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colWarehouseName,
            this.colGoodsTypeName,
            this.colGoodsNo,
            this.colHangPrice,
            this.colGoodsName,
            this.colQcQty,
            this.colPiQty,
            this.colPrQty,
            this.colOoQty,
            this.colOiQty,
            this.colMoQty,
            this.colMiQty,
            this.colCpQty,
            this.colClQty,
            this.colRoQty,
            this.colRrQty,
            this.colQmQty,
            this.colColor,
            this.colSizeValue,
            this.colBpQty,
            this.colBrandName,
            this.colProperty1,
            this.colProperty2,
            this.colProperty3,
            this.colSeries,
            this.colYears,
            this.colJiQty,
            this.colJfQty});
            this.gridView.CustomizationFormBounds = new System.Drawing.Rectangle(784, 445, 208, 191);
            this.gridView.GridControl = this.gridControl;
            this.gridView.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "OutRouteQty", null, "{0:n}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Qty", null, "{0:n}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "EnRouteQty", null, "{0:n}")});
            this.gridView.IndicatorWidth = 42;
            this.gridView.Name = "gridView";
            this.gridView.NewItemRowText = "在这里增加新行，【向下键】确认录入内容";
            this.gridView.OptionsNavigation.AutoFocusNewRow = true;
            this.gridView.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridView.OptionsView.ColumnAutoWidth = false;
            this.gridView.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView.OptionsView.EnableAppearanceOddRow = true;
            this.gridView.OptionsView.ShowFooter = true;
            // 
            // colWarehouseName
            // 
            this.colWarehouseName.Caption = "店铺";
            this.colWarehouseName.FieldName = "WarehouseName";
            this.colWarehouseName.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colWarehouseName.Name = "colWarehouseName";
            this.colWarehouseName.OptionsColumn.ReadOnly = true;
            this.colWarehouseName.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "WarehouseName", "共：{0}行")});
            this.colWarehouseName.Visible = true;
            this.colWarehouseName.VisibleIndex = 0;
            this.colWarehouseName.Width = 111;
            // 
            // colGoodsTypeName
            // 
            this.colGoodsTypeName.Caption = "商品类型";
            this.colGoodsTypeName.FieldName = "GoodsTypeName";
            this.colGoodsTypeName.Name = "colGoodsTypeName";
            this.colGoodsTypeName.OptionsColumn.ReadOnly = true;
            this.colGoodsTypeName.Visible = true;
            this.colGoodsTypeName.VisibleIndex = 10;
            this.colGoodsTypeName.Width = 91;
            // 
            // colGoodsNo
            // 
            this.colGoodsNo.Caption = "商品编号";
            this.colGoodsNo.FieldName = "GoodsNo";
            this.colGoodsNo.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colGoodsNo.Name = "colGoodsNo";
            this.colGoodsNo.OptionsColumn.ReadOnly = true;
            this.colGoodsNo.Visible = true;
            this.colGoodsNo.VisibleIndex = 1;
            this.colGoodsNo.Width = 86;
            // 
            // colHangPrice
            // 
            this.colHangPrice.Caption = "吊牌价";
            this.colHangPrice.FieldName = "HangPrice";
            this.colHangPrice.Name = "colHangPrice";
            this.colHangPrice.OptionsColumn.ReadOnly = true;
            this.colHangPrice.Visible = true;
            this.colHangPrice.VisibleIndex = 12;
            this.colHangPrice.Width = 66;
            // 
            // colGoodsName
            // 
            this.colGoodsName.Caption = "商品名称";
            this.colGoodsName.FieldName = "GoodsName";
            this.colGoodsName.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colGoodsName.Name = "colGoodsName";
            this.colGoodsName.OptionsColumn.ReadOnly = true;
            this.colGoodsName.Visible = true;
            this.colGoodsName.VisibleIndex = 2;
            this.colGoodsName.Width = 97;
            // 
            // colQcQty
            // 
            this.colQcQty.Caption = "期初数量";
            this.colQcQty.FieldName = "QcQty";
            this.colQcQty.Name = "colQcQty";
            this.colQcQty.OptionsColumn.ReadOnly = true;
            this.colQcQty.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "QcQty", "{0:n2}")});
            this.colQcQty.Visible = true;
            this.colQcQty.VisibleIndex = 13;
            // 
            // colPiQty
            // 
            this.colPiQty.Caption = "采购入库数量";
            this.colPiQty.FieldName = "PiQty";
            this.colPiQty.Name = "colPiQty";
            this.colPiQty.OptionsColumn.ReadOnly = true;
            this.colPiQty.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PiQty", "{0:n2}")});
            this.colPiQty.Visible = true;
            this.colPiQty.VisibleIndex = 15;
            this.colPiQty.Width = 96;
            // 
            // colPrQty
            // 
            this.colPrQty.Caption = "采购退货数量";
            this.colPrQty.FieldName = "PrQty";
            this.colPrQty.Name = "colPrQty";
            this.colPrQty.OptionsColumn.ReadOnly = true;
            this.colPrQty.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PrQty", "{0:n2}")});
            this.colPrQty.Visible = true;
            this.colPrQty.VisibleIndex = 16;
            this.colPrQty.Width = 93;
            // 
            // colOoQty
            // 
            this.colOoQty.Caption = "其他出库数量";
            this.colOoQty.FieldName = "OoQty";
            this.colOoQty.Name = "colOoQty";
            this.colOoQty.OptionsColumn.ReadOnly = true;
            this.colOoQty.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "OoQty", "{0:n2}")});
            this.colOoQty.Visible = true;
            this.colOoQty.VisibleIndex = 18;
            this.colOoQty.Width = 104;
            // 
            // colOiQty
            // 
            this.colOiQty.Caption = "其他入库数量";
            this.colOiQty.FieldName = "OiQty";
            this.colOiQty.Name = "colOiQty";
            this.colOiQty.OptionsColumn.ReadOnly = true;
            this.colOiQty.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "OiQty", "{0:n2}")});
            this.colOiQty.Visible = true;
            this.colOiQty.VisibleIndex = 17;
            this.colOiQty.Width = 96;
            // 
            // colMoQty
            // 
            this.colMoQty.Caption = "调出数量";
            this.colMoQty.FieldName = "MoQty";
            this.colMoQty.Name = "colMoQty";
            this.colMoQty.OptionsColumn.ReadOnly = true;
            this.colMoQty.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "MoQty", "{0:n2}")});
            this.colMoQty.Visible = true;
            this.colMoQty.VisibleIndex = 21;
            // 
            // colMiQty
            // 
            this.colMiQty.Caption = "调入数量";
            this.colMiQty.FieldName = "MiQty";
            this.colMiQty.Name = "colMiQty";
            this.colMiQty.OptionsColumn.ReadOnly = true;
            this.colMiQty.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "MiQty", "{0:n2}")});
            this.colMiQty.Visible = true;
            this.colMiQty.VisibleIndex = 20;
            // 
            // colCpQty
            // 
            this.colCpQty.Caption = "盘盈数量";
            this.colCpQty.FieldName = "CpQty";
            this.colCpQty.Name = "colCpQty";
            this.colCpQty.OptionsColumn.ReadOnly = true;
            this.colCpQty.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CpQty", "{0:n2}")});
            this.colCpQty.Visible = true;
            this.colCpQty.VisibleIndex = 22;
            // 
            // colClQty
            // 
            this.colClQty.Caption = "盘亏数量";
            this.colClQty.FieldName = "ClQty";
            this.colClQty.Name = "colClQty";
            this.colClQty.OptionsColumn.ReadOnly = true;
            this.colClQty.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ClQty", "{0:n2}")});
            this.colClQty.Visible = true;
            this.colClQty.VisibleIndex = 23;
            // 
            // colRoQty
            // 
            this.colRoQty.Caption = "零售销售数量";
            this.colRoQty.FieldName = "RoQty";
            this.colRoQty.Name = "colRoQty";
            this.colRoQty.OptionsColumn.ReadOnly = true;
            this.colRoQty.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "RoQty", "{0:n2}")});
            this.colRoQty.Visible = true;
            this.colRoQty.VisibleIndex = 19;
            this.colRoQty.Width = 110;
            // 
            // colRrQty
            // 
            this.colRrQty.Caption = "零售退货数量";
            this.colRrQty.FieldName = "RrQty";
            this.colRrQty.Name = "colRrQty";
            this.colRrQty.OptionsColumn.ReadOnly = true;
            this.colRrQty.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "RrQty", "{0:n2}")});
            this.colRrQty.Visible = true;
            this.colRrQty.VisibleIndex = 24;
            this.colRrQty.Width = 115;
            // 
            // colQmQty
            // 
            this.colQmQty.Caption = "期末数量";
            this.colQmQty.FieldName = "QmQty";
            this.colQmQty.Name = "colQmQty";
            this.colQmQty.OptionsColumn.ReadOnly = true;
            this.colQmQty.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "QmQty", "{0:n2}")});
            this.colQmQty.Visible = true;
            this.colQmQty.VisibleIndex = 27;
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
            this.colColor.Width = 60;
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
            this.colSizeValue.VisibleIndex = 6;
            // 
            // colBpQty
            // 
            this.colBpQty.Caption = "期初导入数量";
            this.colBpQty.FieldName = "BpQty";
            this.colBpQty.Name = "colBpQty";
            this.colBpQty.OptionsColumn.ReadOnly = true;
            this.colBpQty.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colBpQty.Visible = true;
            this.colBpQty.VisibleIndex = 14;
            this.colBpQty.Width = 97;
            // 
            // colBrandName
            // 
            this.colBrandName.Caption = "品牌";
            this.colBrandName.FieldName = "BrandName";
            this.colBrandName.Name = "colBrandName";
            this.colBrandName.OptionsColumn.ReadOnly = true;
            this.colBrandName.Visible = true;
            this.colBrandName.VisibleIndex = 11;
            // 
            // colProperty1
            // 
            this.colProperty1.Caption = "Property1";
            this.colProperty1.FieldName = "Property1";
            this.colProperty1.Name = "colProperty1";
            this.colProperty1.OptionsColumn.ReadOnly = true;
            this.colProperty1.Visible = true;
            this.colProperty1.VisibleIndex = 7;
            // 
            // colProperty2
            // 
            this.colProperty2.Caption = "Property2";
            this.colProperty2.FieldName = "Property2";
            this.colProperty2.Name = "colProperty2";
            this.colProperty2.OptionsColumn.ReadOnly = true;
            this.colProperty2.Visible = true;
            this.colProperty2.VisibleIndex = 8;
            // 
            // colProperty3
            // 
            this.colProperty3.Caption = "Property3";
            this.colProperty3.FieldName = "Property3";
            this.colProperty3.Name = "colProperty3";
            this.colProperty3.OptionsColumn.ReadOnly = true;
            this.colProperty3.Visible = true;
            this.colProperty3.VisibleIndex = 9;
            // 
            // colSeries
            // 
            this.colSeries.Caption = "系列";
            this.colSeries.FieldName = "Series";
            this.colSeries.Name = "colSeries";
            this.colSeries.OptionsColumn.ReadOnly = true;
            this.colSeries.Visible = true;
            this.colSeries.VisibleIndex = 3;
            // 
            // colYears
            // 
            this.colYears.Caption = "年份";
            this.colYears.FieldName = "Years";
            this.colYears.Name = "colYears";
            this.colYears.OptionsColumn.ReadOnly = true;
            this.colYears.Visible = true;
            this.colYears.VisibleIndex = 4;
            // 
            // colJiQty
            // 
            this.colJiQty.Caption = "加盟收货数量";
            this.colJiQty.FieldName = "JiQty";
            this.colJiQty.Name = "colJiQty";
            this.colJiQty.OptionsColumn.ReadOnly = true;
            this.colJiQty.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colJiQty.Visible = true;
            this.colJiQty.VisibleIndex = 25;
            this.colJiQty.Width = 95;
            // 
            // colJfQty
            // 
            this.colJfQty.Caption = "积分兑换";
            this.colJfQty.FieldName = "JfQty";
            this.colJfQty.Name = "colJfQty";
            this.colJfQty.OptionsColumn.ReadOnly = true;
            this.colJfQty.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colJfQty.Visible = true;
            this.colJfQty.VisibleIndex = 26;
            // 
            // txtBillDate
            // 
            this.txtBillDate.BeginDateFieldName = "StartDate";
            this.txtBillDate.DateSelectorType = GARTEDOR.UtilityControls.DateSelectorType.未知;
            this.txtBillDate.EditValue = "";
            this.txtBillDate.EndDateFieldName = "EndDate";
            this.txtBillDate.EnterMoveNextControl = true;
            this.txtBillDate.FoucusColor = System.Drawing.SystemColors.Info;
            this.txtBillDate.IsDateNull = true;
            this.txtBillDate.Location = new System.Drawing.Point(125, 14);
            this.txtBillDate.Name = "txtBillDate";
            this.txtBillDate.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtBillDate.Properties.Appearance.Options.UseBackColor = true;
            this.txtBillDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtBillDate.ReadOnly = false;
            this.txtBillDate.Size = new System.Drawing.Size(283, 21);
            this.txtBillDate.TabIndex = 0;
            // 
            // labelEx2
            // 
            this.labelEx2.Location = new System.Drawing.Point(31, 14);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(93, 24);
            this.labelEx2.TabIndex = 16;
            this.labelEx2.Text = "日期范围：";
            this.labelEx2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx1
            // 
            this.labelEx1.Location = new System.Drawing.Point(423, 14);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(70, 24);
            this.labelEx1.TabIndex = 23;
            this.labelEx1.Text = "店铺：";
            this.labelEx1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtWarehouseId
            // 
            this.txtWarehouseId.AlwaysShowButton = false;
            this.txtWarehouseId.EditValue = "";
            this.txtWarehouseId.Location = new System.Drawing.Point(493, 14);
            this.txtWarehouseId.Name = "txtWarehouseId";
            this.txtWarehouseId.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtWarehouseId.Properties.Appearance.Options.UseBackColor = true;
            this.txtWarehouseId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtWarehouseId.Properties.MaxLength = 20;
            this.txtWarehouseId.ReadOnly = false;
            this.txtWarehouseId.Size = new System.Drawing.Size(117, 21);
            this.txtWarehouseId.TabIndex = 1;
            this.txtWarehouseId.Tag = "";
            this.txtWarehouseId.Warehouse = null;
            this.txtWarehouseId.WarehouseType = GARTEDOR.SelectData.WarehouseType.店铺;
            this.txtWarehouseId.WarehouseChanged += new GARTEDOR.SelectData.WarehouseButtonEdit.WarehouseChangedHandler(this.txtWarehouseId_WarehouseChanged);
            // 
            // txtWarehouseName
            // 
            this.txtWarehouseName.Location = new System.Drawing.Point(617, 14);
            this.txtWarehouseName.Name = "txtWarehouseName";
            this.txtWarehouseName.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtWarehouseName.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtWarehouseName.Properties.Appearance.Options.UseBackColor = true;
            this.txtWarehouseName.Properties.Appearance.Options.UseForeColor = true;
            this.txtWarehouseName.Properties.ReadOnly = true;
            this.txtWarehouseName.ReadOnly = true;
            this.txtWarehouseName.Size = new System.Drawing.Size(282, 21);
            this.txtWarehouseName.TabIndex = 2;
            // 
            // chkGoodsDetail
            // 
            this.chkGoodsDetail.Location = new System.Drawing.Point(1032, 14);
            this.chkGoodsDetail.Name = "chkGoodsDetail";
            this.chkGoodsDetail.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chkGoodsDetail.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkGoodsDetail.Properties.Appearance.Options.UseBackColor = true;
            this.chkGoodsDetail.Properties.Appearance.Options.UseForeColor = true;
            this.chkGoodsDetail.Properties.Caption = "明细到商品";
            this.chkGoodsDetail.ReadOnly = false;
            this.chkGoodsDetail.Size = new System.Drawing.Size(103, 19);
            this.chkGoodsDetail.TabIndex = 226;
            this.chkGoodsDetail.TabStop = false;
            // 
            // chkWarehouseDetail
            // 
            this.chkWarehouseDetail.DefaultChecked = true;
            this.chkWarehouseDetail.EditValue = true;
            this.chkWarehouseDetail.Location = new System.Drawing.Point(917, 14);
            this.chkWarehouseDetail.Name = "chkWarehouseDetail";
            this.chkWarehouseDetail.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chkWarehouseDetail.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkWarehouseDetail.Properties.Appearance.Options.UseBackColor = true;
            this.chkWarehouseDetail.Properties.Appearance.Options.UseForeColor = true;
            this.chkWarehouseDetail.Properties.Caption = "明细到仓库";
            this.chkWarehouseDetail.ReadOnly = false;
            this.chkWarehouseDetail.Size = new System.Drawing.Size(103, 19);
            this.chkWarehouseDetail.TabIndex = 225;
            // 
            // ShopOperationSummaryForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1199, 546);
            this.Name = "ShopOperationSummaryForm";
            this.Text = "店铺进出库业务汇总";
            this.Load += new System.EventHandler(this.ShopOperationSummaryForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlGrid)).EndInit();
            this.pnlGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWarehouseId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWarehouseName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGoodsDetail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWarehouseDetail.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Runs after every reset, so each reset returns the dates to the last month before the POS
        /// rules below may override them.
        /// </summary>
        protected override void OnAfterReset()
        {
            base.OnAfterReset();
            this.txtBillDate.DateSelectorType = DateSelectorType.最近一个月;

            // Outside POS the shop stays editable. In POS with PosDatePurview of zero or less, the
            // one-month default remains and the date selector stays enabled.
            if (Global.SystemType == Global.SubSystemType.POS)
            {
                // In POS mode the shop is fixed to the current shop and cannot be changed, so
                // queries always cover that shop only.
                this.txtWarehouseId.Tag = Global.Shop.WarehouseId;
                this.txtWarehouseId.Text = Global.Shop.WarehouseNo;
                this.txtWarehouseName.Text = Global.Shop.WarehouseName;
                this.txtWarehouseId.ReadOnly = true;

                // PosDatePurview is a number of days counted including today; e.g. 7 gives a range
                // from six days ago to today.
                if (Global.BizParamConfig.PosDatePurview > 0)
                {

                    DateTime startTime, endTime;

                    endTime = Global.Now.Date;
                    // With PosDatePurview of 1 the offset is zero, so start and end are both
                    // today.
                    startTime = Global.Now.Date.AddDays(-(Global.BizParamConfig.PosDatePurview - 1));

                    this.txtBillDate.SetCustomDate(startTime, endTime);

                    // The date range is locked, so a POS user cannot query outside the allowed
                    // window.
                    this.txtBillDate.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Keeps the read-only name box in step with the picker, blanking it when no warehouse is
        /// selected.
        /// </summary>
        private void txtWarehouseId_WarehouseChanged(WarehouseButtonEdit sender)
        {
            Warehouse wh = sender.Warehouse;
            if (wh != null)
            {
                this.txtWarehouseName.Text = wh.WarehouseName;
            }
            else
            {
                this.txtWarehouseName.Text = "";
            }
        }
        /// <summary>
        /// 查询
        /// </summary>
        [MethodProperty(MethodName = "查询")]
        private void Query()
        {

            // After the base form builds the request, this method fixes the shop report mode and
            // warehouse type and sends each breakdown checkbox as 1 or 0.
            StockQueryRequest request = this.GetQueryRequest<StockQueryRequest>();
            request.ActionMode = StockQueryRequest.ActionType.进销存查询_店铺;
            request.WarehouseType = "S";
            request.WarehouseDetail = this.chkWarehouseDetail.Checked ? 1 : 0;
            request.GoodsDetail = this.chkGoodsDetail.Checked ? 1 : 0;
            // Both breakdowns over every shop would return one row per shop per product; the query
            // is refused until a shop is chosen, and no request is sent.
            if (this.chkWarehouseDetail.Checked && this.chkGoodsDetail.Checked && string.IsNullOrEmpty(request.WarehouseId))
            {
                CommonTools.ShowMsg("如果同时选择了【明细到仓库】和【明细到商品】，请指定一个仓库，以避免给系统带来太大的压力。");
                return;
            }
            
            // Columns are shown or hidden before the date check, so an invalid date still changes
            // the grid layout even though no query runs.
            HideColumns(!chkWarehouseDetail.Checked, !chkGoodsDetail.Checked);
            // 未知 means the selector holds no definite range, so BeginDate and EndDate cannot be
            // relied on for the request.
            if (txtBillDate.DateSelectorType == DateSelectorType.未知)
            {
                GARTEDOR.UtilityTools.CommonTools.ShowMsg("请选择确切的日期查询范围");
                return;
            }

            // The end date is sent as the day after the chosen end, so the range is inclusive of
            // the whole last day; e.g. an end date of the 30th sends the 31st.
            request.NextStartDate = this.txtBillDate.EndDate.AddDays(1).Date.ToShortDateString();
            try
            {
                // ShowWait is paired with CloseWait in the finally block, so the wait message
                // closes even if Rpc.Call throws.
                GARTEDOR.UtilityTools.CommonTools.ShowWait("正在检索数据...");

                // The grid is cleared before the call, so on failure it stays empty rather than
                // showing the previous result.
                this.bindingSource.Clear();
                Response<StockQueryList> response = Rpc.Call<StockQueryList>(request);
                // When the call does not succeed, its exception text is shown as a warning and the
                // grid stays cleared.
                if (response.IsDone)
                {
                    // list is kept for Print; it is replaced only on success, so after a failed
                    // query Print still uses the last successful result.
                    list = response.Value;
                    this.bindingSource.DataSource = response.Value;
                }
                else
                {
                    CommonTools.ShowWarning(response.Exception.ToString());
                }
            }
            finally
            {

                GARTEDOR.UtilityTools.CommonTools.CloseWait();
            }
        }

        /// <summary>
        /// 保存布局重写
        /// </summary>
        [MethodProperty(MethodName = "保存布局", IsPrivilege = false, ParentItemName = "布局", Sequence = 802, Image = "Save")]
        private void SaveGridLayout()
        {
            // Saves the grid's current layout through the base form, which includes whatever
            // column visibility the last query left.
            base.SaveLayout(this.gridControl);
        }

        /// <summary>
        /// 布局单据明细表默认布局
        /// </summary>
        [MethodProperty(MethodName = "恢复布局", IsPrivilege = false, ParentItemName = "布局", Sequence = 804, Image = "Backward")]
        private void ToGridDefaultLayout()
        {
            // Returns the grid to the base form's default layout.
            base.ToDefaultLayout(this.gridControl);
        }

        /// <summary>
        /// Previews the report from the kept query result. The dates are read from the selector at
        /// print time, so they are not necessarily the dates of the query that produced list.
        /// </summary>
        private void Print()
        {
           
            try
            {
                // Nothing is previewed when the last successful query returned no rows or no query
                // has run yet.
                if (this.list.Count == 0) return;
                // Any exception while building or previewing the report is shown through ShowError
                // and does not propagate.
                Report.Stock.ShopBizSummaryReport report = new Report.Stock.ShopBizSummaryReport(this.txtBillDate.BeginDate, this.txtBillDate.EndDate, this.list);
                this.ShowPreview(report);
            }
            catch (Exception exp)
            {
                CommonTools.ShowError(exp);
            }

        }

        private void ShopOperationSummaryForm_Load(object sender, EventArgs e)
        {
            // Records each column's design-time position once, at load, so HideColumns can restore
            // columns hidden by an earlier query.
            foreach (GridColumn column in this.gridView.Columns)
            {
                KeyValuePair<GridColumn, int> kv = new KeyValuePair<GridColumn, int>(column, column.VisibleIndex);
                columnsList.Add(kv);
            }
        }
        /// <summary>
        /// Each argument is true when that breakdown is off. For example, with 明细到仓库 checked and
        /// 明细到商品 unchecked, hideWarehouse is false and hideGoods is true: the shop column stays,
        /// the twelve product columns are hidden, and the quantity columns are never hidden.
        /// </summary>
        private void HideColumns(bool hideWarehouse, bool hideGoods)
        {
            foreach (KeyValuePair<GridColumn, int> kv in this.columnsList)
            {
                // Restoring VisibleIndex makes the column visible again, since a non-negative
                // index shows the column; this undoes the previous query's hiding before new
                // hiding is applied.
                kv.Key.VisibleIndex = kv.Value;
            }
            // Hiding happens after the restore, so a column hidden here stays hidden only until
            // the next query.
            if (hideWarehouse)
            {
                colWarehouseName.Visible = false;
            }
            // Without the product breakdown these per-product columns would have no meaningful
            // values, so they are all hidden together.
            if (hideGoods)
            {
                colGoodsNo.Visible = false;
                colGoodsName.Visible = false;
                colYears.Visible = false;
                colSeries.Visible = false;
                colSizeValue.Visible = false;
                colColor.Visible = false;
                colProperty1.Visible = false;
                colProperty2.Visible = false;
                colProperty3.Visible = false;
                colGoodsTypeName.Visible = false;
                colBrandName.Visible = false;
                colHangPrice.Visible = false;
            }

        }
    }
}
