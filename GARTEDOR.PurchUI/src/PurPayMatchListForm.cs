/*
 * Lists purchase settlement bills in a read-only grid and opens the edit form to add, audit,
 * reverse, cancel or view them. On load the grid is bound to the form's private list, the status
 * combo is filled from one server call, and the voucher column is hidden unless a business
 * parameter is on. Query builds a request through the base form's GetQueryRequest, calls the
 * server and refills that same list in place. Each action reads the focused row from the binding
 * source and checks its status flag again before opening the edit form. SetActionStatus enables or
 * disables toolbar buttons for the focused row.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraGrid.Columns;
using DevExpress.Data;
using DevExpress.XtraEditors.Controls;

using GARTEDOR.BaseUI;
using GARTEDOR.UtilityControls;
using GARTEDOR.UtilityTools;
using GARTEDOR.RPC;
using GARTEDOR.RPC.PROXY;
using GARTEDOR.MOD;
using GARTEDOR.CommonData;
using GARTEDOR.SelectData;

namespace GARTEDOR.PurchUI
{
    /// <summary>采购结算单查询窗口</summary>
    [ModuleInfoAttribute(ModuleName = "采购管理.采购结算单", Sequence = 23, Image = "冲账管理")]
    [ToolbarSequence(Actions = "查询,ESC:重置,|,新增")]
    public class PurPayMatchListForm : ListBaseForm
    {
        /// <summary>
        /// Shows bindingSource through grdView; the style controller marks the whole grid
        /// read-only, and rows sort by bill date, newest first.
        /// </summary>
        private DevExpress.XtraGrid.GridControl grdControl;
        private DevExpress.XtraGrid.Views.Grid.GridView grdView;
        private DevExpress.XtraGrid.Columns.GridColumn colMatcheAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateBy;
        private DevExpress.XtraGrid.Columns.GridColumn colSupplierNameOfPs;
        private DevExpress.XtraGrid.Columns.GridColumn colDescriptionOfMs;
        private DevExpress.XtraGrid.Columns.GridColumn colBillDateText;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateTimeText;
        private GARTEDOR.UtilityControls.LabelEx labelEx1;
        /// <summary>
        /// Stays empty until OnLoad fills it from the server, with a blank first item for no status
        /// filter.
        /// </summary>
        private GARTEDOR.UtilityControls.ComBoxEx cbStatusFlag;
        private GARTEDOR.UtilityControls.LabelEx labelEx2;
        private GARTEDOR.UtilityControls.LabelEx labelEx3;
        /// <summary>
        /// Designer leaves it empty with type None; OnLoad switches it to this month, and its
        /// BeginDate and EndDate field names tie it to the query.
        /// </summary>
        private GARTEDOR.UtilityControls.DateSelector dsDate;
        private DevExpress.XtraGrid.Columns.GridColumn colBillNo;
        private GARTEDOR.UtilityControls.LabelEx labelEx4;
        private GARTEDOR.UtilityControls.TextEditEx txtBillNo;
        /// <summary>
        /// Raises SupplierChanged, which copies the chosen supplier's name into the read-only
        /// txtSupplierName beside it.
        /// </summary>
        private GARTEDOR.SelectData.SupplierButtonEdit beSupplierId;
        private GARTEDOR.UtilityControls.TextEditEx txtSupplierName;
        /// <summary>
        /// Ticked by default; Query reads it to decide whether strCC is sent.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkCC;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentTypeNameOfT;
        private DevExpress.XtraGrid.Columns.GridColumn colAuditBy;
        private DevExpress.XtraGrid.Columns.GridColumn colAuditTimeText;
        private DevExpress.XtraGrid.Columns.GridColumn colModifyBy;
        private DevExpress.XtraGrid.Columns.GridColumn colModifyTimeText;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colSupplierNoOfPs;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark;
        /// <summary>
        /// Hidden in OnLoad when the K3 parameter is off, so it appears only for sites using that
        /// integration.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colVoucherCreatedBool;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Created with the form, so it is never null; it stays empty until the first successful
        /// Query.
        /// </summary>
        private PurPayMatchList list = new PurPayMatchList();

        /// <summary>
        /// Disposes the designer's component container when disposing; the base form disposes the
        /// rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Footer summaries give a row count under bill number and sums under the
        /// two amount columns, the matched amount formatted as currency.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PurPayMatchListForm));
            this.grdControl = new DevExpress.XtraGrid.GridControl();
            this.grdView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBillNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSupplierNameOfPs = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMatcheAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillDateText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescriptionOfMs = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreateBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreateTimeText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaymentTypeNameOfT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAuditBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAuditTimeText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModifyBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModifyTimeText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaymentAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSupplierNoOfPs = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVoucherCreatedBool = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelEx1 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx2 = new GARTEDOR.UtilityControls.LabelEx();
            this.cbStatusFlag = new GARTEDOR.UtilityControls.ComBoxEx();
            this.labelEx3 = new GARTEDOR.UtilityControls.LabelEx();
            this.dsDate = new GARTEDOR.UtilityControls.DateSelector();
            this.labelEx4 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtBillNo = new GARTEDOR.UtilityControls.TextEditEx();
            this.beSupplierId = new GARTEDOR.SelectData.SupplierButtonEdit();
            this.txtSupplierName = new GARTEDOR.UtilityControls.TextEditEx();
            this.chkCC = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGrid)).BeginInit();
            this.pnlGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbStatusFlag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beSupplierId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCC.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridStyleController
            // 
            this.gridStyleController.Grid = this.grdControl;
            this.gridStyleController.IsReadOnly = true;
            // 
            // pnlBase
            // 
            this.pnlBase.Panel1.Controls.Add(this.chkCC);
            this.pnlBase.Panel1.Controls.Add(this.beSupplierId);
            this.pnlBase.Panel1.Controls.Add(this.txtSupplierName);
            this.pnlBase.Panel1.Controls.Add(this.txtBillNo);
            this.pnlBase.Panel1.Controls.Add(this.dsDate);
            this.pnlBase.Panel1.Controls.Add(this.cbStatusFlag);
            this.pnlBase.Panel1.Controls.Add(this.labelEx3);
            this.pnlBase.Panel1.Controls.Add(this.labelEx2);
            this.pnlBase.Panel1.Controls.Add(this.labelEx4);
            this.pnlBase.Panel1.Controls.Add(this.labelEx1);
            this.pnlBase.Size = new System.Drawing.Size(924, 86);
            this.pnlBase.TabIndex = 1;
            // 
            // pnlGrid
            // 
            this.pnlGrid.Controls.Add(this.grdControl);
            this.pnlGrid.Location = new System.Drawing.Point(0, 176);
            this.pnlGrid.Size = new System.Drawing.Size(924, 433);
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(GARTEDOR.MOD.PurPayMatchList);
            // 
            // lblTitle
            // 
            this.lblTitle.Caption = "采购结算单管理";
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
            // grdControl
            // 
            this.grdControl.DataSource = this.bindingSource;
            this.grdControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdControl.EmbeddedNavigator.TextStringFormat = "第{0}行，共{1}行";
            this.grdControl.Location = new System.Drawing.Point(2, 2);
            this.grdControl.MainView = this.grdView;
            this.grdControl.Name = "grdControl";
            this.grdControl.Size = new System.Drawing.Size(920, 429);
            this.grdControl.TabIndex = 0;
            this.grdControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdView});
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
            this.colBillNo,
            this.colSupplierNameOfPs,
            this.colMatcheAmount,
            this.colBillDateText,
            this.colDescriptionOfMs,
            this.colCreateBy,
            this.colCreateTimeText,
            this.colPaymentTypeNameOfT,
            this.colAuditBy,
            this.colAuditTimeText,
            this.colModifyBy,
            this.colModifyTimeText,
            this.colPaymentAmount,
            this.colSupplierNoOfPs,
            this.colRemark,
            this.colVoucherCreatedBool});
            this.grdView.GridControl = this.grdControl;
            this.grdView.IndicatorWidth = 42;
            this.grdView.Name = "grdView";
            this.grdView.NewItemRowText = "在这里增加新行，【向下键】确认录入内容";
            this.grdView.OptionsNavigation.AutoFocusNewRow = true;
            this.grdView.OptionsNavigation.EnterMoveNextColumn = true;
            this.grdView.OptionsView.ColumnAutoWidth = false;
            this.grdView.OptionsView.EnableAppearanceEvenRow = true;
            this.grdView.OptionsView.EnableAppearanceOddRow = true;
            this.grdView.OptionsView.ShowFooter = true;
            this.grdView.OptionsView.ShowGroupPanel = false;
            this.grdView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colBillDateText, DevExpress.Data.ColumnSortOrder.Descending)});
            // 
            // colBillNo
            // 
            this.colBillNo.Caption = "单据编号";
            this.colBillNo.FieldName = "BillNo";
            this.colBillNo.Name = "colBillNo";
            this.colBillNo.OptionsColumn.ReadOnly = true;
            this.colBillNo.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "BillNo", "共：{0}行")});
            this.colBillNo.Visible = true;
            this.colBillNo.VisibleIndex = 0;
            this.colBillNo.Width = 109;
            // 
            // colSupplierNameOfPs
            // 
            this.colSupplierNameOfPs.Caption = "供应商";
            this.colSupplierNameOfPs.FieldName = "SupplierNameOfPs";
            this.colSupplierNameOfPs.Name = "colSupplierNameOfPs";
            this.colSupplierNameOfPs.OptionsColumn.ReadOnly = true;
            this.colSupplierNameOfPs.Visible = true;
            this.colSupplierNameOfPs.VisibleIndex = 3;
            this.colSupplierNameOfPs.Width = 173;
            // 
            // colMatcheAmount
            // 
            this.colMatcheAmount.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.colMatcheAmount.AppearanceCell.Options.UseBackColor = true;
            this.colMatcheAmount.Caption = "付款金额";
            this.colMatcheAmount.DisplayFormat.FormatString = "{0:c}";
            this.colMatcheAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMatcheAmount.FieldName = "MatcheAmount";
            this.colMatcheAmount.Name = "colMatcheAmount";
            this.colMatcheAmount.OptionsColumn.ReadOnly = true;
            this.colMatcheAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "MatcheAmount", "{0:c}")});
            this.colMatcheAmount.Visible = true;
            this.colMatcheAmount.VisibleIndex = 5;
            this.colMatcheAmount.Width = 109;
            // 
            // colBillDateText
            // 
            this.colBillDateText.Caption = "结算单日期";
            this.colBillDateText.FieldName = "BillDateText";
            this.colBillDateText.Name = "colBillDateText";
            this.colBillDateText.OptionsColumn.ReadOnly = true;
            this.colBillDateText.Visible = true;
            this.colBillDateText.VisibleIndex = 1;
            this.colBillDateText.Width = 109;
            // 
            // colDescriptionOfMs
            // 
            this.colDescriptionOfMs.Caption = "状态";
            this.colDescriptionOfMs.FieldName = "DescriptionOfMs";
            this.colDescriptionOfMs.Name = "colDescriptionOfMs";
            this.colDescriptionOfMs.OptionsColumn.ReadOnly = true;
            this.colDescriptionOfMs.Visible = true;
            this.colDescriptionOfMs.VisibleIndex = 7;
            this.colDescriptionOfMs.Width = 82;
            // 
            // colCreateBy
            // 
            this.colCreateBy.Caption = "建单人";
            this.colCreateBy.FieldName = "CreateBy";
            this.colCreateBy.Name = "colCreateBy";
            this.colCreateBy.OptionsColumn.ReadOnly = true;
            this.colCreateBy.Visible = true;
            this.colCreateBy.VisibleIndex = 10;
            this.colCreateBy.Width = 72;
            // 
            // colCreateTimeText
            // 
            this.colCreateTimeText.Caption = "建单时间";
            this.colCreateTimeText.FieldName = "CreateTimeText";
            this.colCreateTimeText.Name = "colCreateTimeText";
            this.colCreateTimeText.OptionsColumn.ReadOnly = true;
            this.colCreateTimeText.Visible = true;
            this.colCreateTimeText.VisibleIndex = 11;
            this.colCreateTimeText.Width = 110;
            // 
            // colPaymentTypeNameOfT
            // 
            this.colPaymentTypeNameOfT.Caption = "付款方式";
            this.colPaymentTypeNameOfT.FieldName = "PaymentTypeNameOfT";
            this.colPaymentTypeNameOfT.Name = "colPaymentTypeNameOfT";
            this.colPaymentTypeNameOfT.OptionsColumn.ReadOnly = true;
            this.colPaymentTypeNameOfT.Visible = true;
            this.colPaymentTypeNameOfT.VisibleIndex = 4;
            this.colPaymentTypeNameOfT.Width = 83;
            // 
            // colAuditBy
            // 
            this.colAuditBy.Caption = "审核人";
            this.colAuditBy.FieldName = "AuditBy";
            this.colAuditBy.Name = "colAuditBy";
            this.colAuditBy.OptionsColumn.ReadOnly = true;
            this.colAuditBy.Visible = true;
            this.colAuditBy.VisibleIndex = 14;
            // 
            // colAuditTimeText
            // 
            this.colAuditTimeText.Caption = "审核时间";
            this.colAuditTimeText.FieldName = "AuditTimeText";
            this.colAuditTimeText.Name = "colAuditTimeText";
            this.colAuditTimeText.OptionsColumn.ReadOnly = true;
            this.colAuditTimeText.Visible = true;
            this.colAuditTimeText.VisibleIndex = 15;
            this.colAuditTimeText.Width = 93;
            // 
            // colModifyBy
            // 
            this.colModifyBy.Caption = "修改人";
            this.colModifyBy.FieldName = "ModifyBy";
            this.colModifyBy.Name = "colModifyBy";
            this.colModifyBy.OptionsColumn.ReadOnly = true;
            this.colModifyBy.Visible = true;
            this.colModifyBy.VisibleIndex = 12;
            // 
            // colModifyTimeText
            // 
            this.colModifyTimeText.Caption = "修改时间";
            this.colModifyTimeText.FieldName = "ModifyTimeText";
            this.colModifyTimeText.Name = "colModifyTimeText";
            this.colModifyTimeText.OptionsColumn.ReadOnly = true;
            this.colModifyTimeText.Visible = true;
            this.colModifyTimeText.VisibleIndex = 13;
            this.colModifyTimeText.Width = 93;
            // 
            // colPaymentAmount
            // 
            this.colPaymentAmount.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.colPaymentAmount.AppearanceCell.Options.UseBackColor = true;
            this.colPaymentAmount.Caption = "使用预付款";
            this.colPaymentAmount.FieldName = "PaymentAmount";
            this.colPaymentAmount.Name = "colPaymentAmount";
            this.colPaymentAmount.OptionsColumn.ReadOnly = true;
            this.colPaymentAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colPaymentAmount.Visible = true;
            this.colPaymentAmount.VisibleIndex = 6;
            this.colPaymentAmount.Width = 98;
            // 
            // colSupplierNoOfPs
            // 
            this.colSupplierNoOfPs.Caption = "供应商编号";
            this.colSupplierNoOfPs.FieldName = "SupplierNoOfPs";
            this.colSupplierNoOfPs.Name = "colSupplierNoOfPs";
            this.colSupplierNoOfPs.OptionsColumn.ReadOnly = true;
            this.colSupplierNoOfPs.Visible = true;
            this.colSupplierNoOfPs.VisibleIndex = 2;
            this.colSupplierNoOfPs.Width = 97;
            // 
            // colRemark
            // 
            this.colRemark.Caption = "备注";
            this.colRemark.FieldName = "Remark";
            this.colRemark.Name = "colRemark";
            this.colRemark.OptionsColumn.ReadOnly = true;
            this.colRemark.Visible = true;
            this.colRemark.VisibleIndex = 9;
            this.colRemark.Width = 145;
            // 
            // colVoucherCreatedBool
            // 
            this.colVoucherCreatedBool.Caption = "已生成凭证";
            this.colVoucherCreatedBool.FieldName = "VoucherCreatedBool";
            this.colVoucherCreatedBool.Name = "colVoucherCreatedBool";
            this.colVoucherCreatedBool.Visible = true;
            this.colVoucherCreatedBool.VisibleIndex = 8;
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.Location = new System.Drawing.Point(40, 47);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(55, 14);
            this.labelEx1.TabIndex = 2;
            this.labelEx1.Text = "供应商：";
            // 
            // labelEx2
            // 
            this.labelEx2.AutoSize = true;
            this.labelEx2.Location = new System.Drawing.Point(657, 15);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(67, 14);
            this.labelEx2.TabIndex = 4;
            this.labelEx2.Text = "单据状态：";
            // 
            // cbStatusFlag
            // 
            this.cbStatusFlag.FoucusColor = System.Drawing.SystemColors.Info;
            this.cbStatusFlag.Location = new System.Drawing.Point(731, 12);
            this.cbStatusFlag.Name = "cbStatusFlag";
            this.cbStatusFlag.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cbStatusFlag.Properties.Appearance.Options.UseBackColor = true;
            this.cbStatusFlag.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbStatusFlag.ReadOnly = false;
            this.cbStatusFlag.Size = new System.Drawing.Size(117, 21);
            this.cbStatusFlag.TabIndex = 5;
            // 
            // labelEx3
            // 
            this.labelEx3.AutoSize = true;
            this.labelEx3.Location = new System.Drawing.Point(244, 15);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(67, 14);
            this.labelEx3.TabIndex = 6;
            this.labelEx3.Text = "日期范围：";
            // 
            // dsDate
            // 
            this.dsDate.BeginDateFieldName = "BeginDate";
            this.dsDate.DateSelectorType = GARTEDOR.UtilityControls.DateSelectorType.None;
            this.dsDate.EditValue = "";
            this.dsDate.EndDateFieldName = "EndDate";
            this.dsDate.FoucusColor = System.Drawing.SystemColors.Info;
            this.dsDate.IsDateNull = true;
            this.dsDate.Location = new System.Drawing.Point(329, 12);
            this.dsDate.Name = "dsDate";
            this.dsDate.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.dsDate.Properties.Appearance.Options.UseBackColor = true;
            this.dsDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dsDate.ReadOnly = false;
            this.dsDate.Size = new System.Drawing.Size(285, 21);
            this.dsDate.TabIndex = 7;
            // 
            // labelEx4
            // 
            this.labelEx4.AutoSize = true;
            this.labelEx4.Location = new System.Drawing.Point(26, 15);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(67, 14);
            this.labelEx4.TabIndex = 0;
            this.labelEx4.Text = "单据编号：";
            // 
            // txtBillNo
            // 
            this.txtBillNo.Location = new System.Drawing.Point(100, 12);
            this.txtBillNo.Name = "txtBillNo";
            this.txtBillNo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtBillNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtBillNo.Properties.Mask.EditMask = "[^\\uFF00-\\uFFFF]*";
            this.txtBillNo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtBillNo.ReadOnly = false;
            this.txtBillNo.Size = new System.Drawing.Size(117, 21);
            this.txtBillNo.TabIndex = 1;
            // 
            // beSupplierId
            // 
            this.beSupplierId.AlwaysShowButton = false;
            this.beSupplierId.EnterMoveNextControl = true;
            this.beSupplierId.Location = new System.Drawing.Point(100, 43);
            this.beSupplierId.Name = "beSupplierId";
            this.beSupplierId.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.beSupplierId.Properties.Appearance.Options.UseBackColor = true;
            this.beSupplierId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beSupplierId.Properties.MaxLength = 20;
            this.beSupplierId.ReadOnly = false;
            this.beSupplierId.Size = new System.Drawing.Size(117, 21);
            this.beSupplierId.TabIndex = 165;
            this.beSupplierId.SupplierChanged += new GARTEDOR.SelectData.SupplierButtonEdit.SupplierChangedHandler(this.beSupplierId_SupplierChanged);
            // 
            // txtSupplierName
            // 
            this.txtSupplierName.Location = new System.Drawing.Point(224, 43);
            this.txtSupplierName.Name = "txtSupplierName";
            this.txtSupplierName.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtSupplierName.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtSupplierName.Properties.Appearance.Options.UseBackColor = true;
            this.txtSupplierName.Properties.Appearance.Options.UseForeColor = true;
            this.txtSupplierName.Properties.Mask.EditMask = "[^\\uFF00-\\uFFFF]*";
            this.txtSupplierName.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtSupplierName.Properties.ReadOnly = true;
            this.txtSupplierName.ReadOnly = true;
            this.txtSupplierName.Size = new System.Drawing.Size(390, 21);
            this.txtSupplierName.TabIndex = 164;
            // 
            // chkCC
            // 
            this.chkCC.EditValue = true;
            this.chkCC.Location = new System.Drawing.Point(658, 43);
            this.chkCC.Name = "chkCC";
            this.chkCC.Properties.Caption = "不查询作废单据";
            this.chkCC.Size = new System.Drawing.Size(167, 19);
            this.chkCC.TabIndex = 170;
            // 
            // PurPayMatchListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.ClientSize = new System.Drawing.Size(924, 609);
            this.Name = "PurPayMatchListForm";
            this.Text = "采购结算单管理";
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlGrid)).EndInit();
            this.pnlGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbStatusFlag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beSupplierId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCC.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Only builds the controls; binding, handlers and the status list are set up in OnLoad, so
        /// the grid stays empty until a query runs.
        /// </summary>
        public PurPayMatchListForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 采购结算管理
        /// </summary>
        /// 
        //方法名称: grdView_FocusedRowChanged
        //传入参数: sender, e 
        //传出参数: 无
        //功能描述: 轮询所选值，设置对应按钮可用状态。

        private void grdView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Runs on every focus move, so the buttons always match the row now under the cursor.
            SetActionStatus();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The grid is bound to the form's own list instance. Query refills it in place, and
            // the edit form gets the same list, so changes show without rebinding.
            bindingSource.DataSource = list;
            // The handler is attached after binding, and SetActionStatus is called once directly,
            // because the first row focus can happen before any handler is attached.
            grdView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(grdView_FocusedRowChanged);
            // Setting the selector to this month fills the default date range for the first query,
            // although the designer leaves it empty.
            dsDate.DateSelectorType = DateSelectorType.ThisMonth;
            SetActionStatus();

            // The status list is requested on each load of the form.
            Response<MatchedStateList> response = Rpc.Call<MatchedStateList>(new PayMatchRequest() { ActionMode = PayMatchRequest.Action.GetMatchStateList });
            if (response.IsDone)
            {
                // The blank first item lets the user clear the status filter and query all
                // statuses.
                cbStatusFlag.Properties.Items.Add(new ImageComboBoxItem());
                // Each item's value holds StateFlag, while the combo shows StateName.
                foreach (MatchedState state in response.Value)
                {
                    ImageComboBoxItem item = new ImageComboBoxItem();
                    item.Value = state.StateFlag;
                    item.Description = state.StateName;
                    cbStatusFlag.Properties.Items.Add(item);
                }
            }
            else
            {
                // On failure no items are added, not even the blank one, so the status filter
                // cannot be used in this session.
                CommonTools.ShowError(response.Exception);
            }

            // The voucher column is shown only when the K3 business parameter is on.
            if (!Global.BizParamConfig.HasK3Bool)
            {
                colVoucherCreatedBool.Visible = false;
            }
        }

        //方法名称: Query
        //传入参数: 无
        //传出参数: 无
        //功能描述: 创建查询条件，查询相关信息。
        [MethodProperty(MethodName = "查询")]
        private void Query()
        {
            PayMatchRequest request = GetQueryRequest<PayMatchRequest>();
            // Set after the base builds the request, so the call runs a query whatever mode the
            // base left.
            request.ActionMode = PayMatchRequest.Action.Query;
            // When the hide-cancelled box is ticked (the default), strCC is set to "CC" so the
            // server can leave cancelled bills out. An unticked box leaves strCC unset.
            if (chkCC.Checked)
            {
                request.strCC = "CC";
            }
            // The call returns a Response whose IsDone flag decides between refilling the list and
            // showing the error.
            Response<PurPayMatchList> response = Rpc.Call<PurPayMatchList>(request);
            if (response.IsDone)
            {
                // The list is cleared and refilled only after a successful call. A failed call
                // shows the error and keeps the previous results.
                list.Clear();
                // Because the bound list is refilled in place, the grid refreshes without setting
                // the data source again.
                list.AddRange(response.Value);
            }
            else
            {
                CommonTools.ShowError(response.Exception);
            }
        }

        //方法名称: Add
        //传入参数: 无
        //传出参数: 无
        //功能描述: 调用新增窗口。
        [MethodProperty(MethodName = "新增")]
        private void Add()
        {
            // The edit form receives the bound list so it can add the new bill to the grid.
            PurPayMatchEditForm.ShowAdd(this, bindingSource.List as PurPayMatchList);
        }

        //方法名称: Audit
        //传入参数: 无
        //传出参数: 无
        //功能描述: 调用审核窗口。
        [MethodProperty(MethodName = "审核")]
        private void Audit()
        {
            PurPayMatch match = bindingSource.Current as PurPayMatch;
            // Each action does nothing when no row is focused, for example on an empty result.
            if (match == null) return;
            // Audit is allowed only from the unaudited status "NA". The toolbar state set in
            // SetActionStatus can lag behind the data, so the status is checked again here.
            if (match.StatusFlag != "NA")
            {
                CommonTools.ShowMsg("该结算单不是未审核状态，不允许审核！");
            }
            else
            {
                // The bound list goes along with the bill so the edit form can update the row the
                // grid shows.
                PurPayMatchEditForm.ShowAudit(this, match, bindingSource.List as PurPayMatchList);
            }
        }
        
        //方法名称: UnAudit
        //传入参数: 无
        //传出参数: 无
        //功能描述: 调用弃审窗口。
        [MethodProperty(MethodName="弃审",Image="AntiAudit")]
        private void UnAudit()
        {
            PurPayMatch match = bindingSource.Current as PurPayMatch;
            // No row focused means there is nothing to reverse, so the method leaves quietly.
            if (match == null) return;
            // Only an audited bill (status "OP") may be reversed, and only if no financial voucher
            // has been generated for it (VoucherCreated equal to 1 blocks it).
            if (match.StatusFlag != "OP")
            {
                CommonTools.ShowMsg("该结算单不是审核状态，不允许弃审");
            }
            else if (match.VoucherCreated == 1)
            {
                // A bill in status OP with VoucherCreated 0 passes on to the later-bill check;
                // with 1 it stops here.
                CommonTools.ShowMsg("已经生成了财务凭证，不允许进行弃审操作！");
            }
            else
            {
                // A reversal is refused while any non-cancelled bill for the same supplier was
                // created after this one, so bills are reversed newest first. The create time is
                // formatted to ten-thousandths of a second so a bill saved moments later still
                // compares as later.
                PurPayMatchList laterMatches = PurPayMatchProxy.Select(
                    SqlBuilder.Equal("p.supplier_id", match.SupplierId)
                        .Add(SqlBuilder.Greater("p.create_time", match.CreateTime.ToString("yyyy-MM-dd HH:mm:ss.ffff")))
                        .Add(SqlBuilder.NotEqual("p.status_flag", "CC"))
                        .ToString());
                // Example: bill A is created at 10:00:00.1234 and bill B, same supplier, not
                // cancelled, at 10:00:05.0000. Reversing A finds B and is refused. Reversing B
                // finds nothing later and opens the form. Once B is cancelled, A can be reversed.
                if (laterMatches.Count > 0)
                {
                    CommonTools.ShowMsg("该结算单办理后系统又增加过结算单，如果确认弃审该结算单，请将后面增加的结算单作废再弃审！");
                }
                else
                {
                    // The edit form receives the bill and the bound list, so the reversed bill's
                    // new state can reach the grid.
                    PurPayMatchEditForm.ShowUnAudit(this, match, bindingSource.List as PurPayMatchList);
                }
            }
        }

        //方法名称: Cancel
        //传入参数: 无
        //传出参数: 无
        //功能描述: 作废。
        [MethodProperty(MethodName = "作废")]
        private void Cancel()
        {
            PurPayMatch match = bindingSource.Current as PurPayMatch;
            // Like the other actions, it quietly does nothing when no row is focused.
            if (match == null) return;
            // Cancelling is limited to unaudited bills. An audited bill has to be reversed first
            // and then cancelled.
            if (match.StatusFlag != "NA")
            {
                CommonTools.ShowMsg("该结算单不是未审核状态，不允许作废！");
            }
            else
            {
                // The bound list is passed so the cancelled bill's new status can show in the
                // grid.
                PurPayMatchEditForm.ShowCancel(this, match, bindingSource.List as PurPayMatchList);
            }
        }

        //方法名称: View
        //传入参数: 无
        //传出参数: 无
        //功能描述: 调用浏览窗口。
        [MethodProperty(MethodName = "浏览")]
        private void View()
        {
            PurPayMatch match = bindingSource.Current as PurPayMatch;
            if (match == null) return;
            // Viewing is allowed in every status and needs no list, since nothing is changed.
            PurPayMatchEditForm.ShowView(this, match);
        }

        //方法名称: SetActionStatus
        //传入参数: 无
        //传出参数: 无
        //功能描述: 获取采购结算信息，设置操作界面按钮状态。
        private void SetActionStatus()
        {
            // This sets toolbar buttons for the current row. A bill in status "CC" keeps only Add
            // and View, and with no row focused only Add stays enabled. A status other than "NA",
            // "OP" or "CC" leaves the audit buttons as they were for the last row.
            PurPayMatch match = bindingSource.Current as PurPayMatch;
            // Example: a focused row with status OP enables Add, View and UnAudit and disables
            // Modify, Audit and Cancel. Moving to an empty grid then disables all but Add.
            if (match != null)
            {
                // Add and View are enabled for any focused row before the status branches adjust
                // the rest.
                Toolbar.EnableButton(new string[] { "Add", "View" });
                if (match.StatusFlag == "NA")
                {
                    Toolbar.EnableButton(new string[] { "Audit", "Cancel", "Modify" });
                    Toolbar.DisableButton(new string[] { "UnAudit" });
                }
                else if (match.StatusFlag == "OP")
                {
                    Toolbar.EnableButton(new string[] { "UnAudit" });
                    Toolbar.DisableButton(new string[] { "Modify", "Audit", "Cancel" });
                }
                else if (match.StatusFlag == "CC")
                {
                    Toolbar.DisableButton(new string[] { "Modify", "Cancel", "Audit", "UnAudit" });
                }
            }
            else
            {
                // Add is left out on purpose, so a new bill can still be created on an empty
                // result.
                Toolbar.DisableButton(new string[] { "Modify", "Audit", "UnAudit", "Cancel", "View" });
            }
        }

        /// <summary>
        /// Wired to SupplierChanged in the designer code.
        /// </summary>
        private void beSupplierId_SupplierChanged(SupplierButtonEdit sender)
        {
            // A null supplier means the selection was cleared, so the name box is emptied as well.
            if (sender.Supplier != null)
                txtSupplierName.Text = sender.Supplier.SupplierName;
            else
                txtSupplierName.Text = "";
        }
    }
}
