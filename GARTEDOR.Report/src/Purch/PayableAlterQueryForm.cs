/*
 * Shows a filterable grid of payable bills. The constructor builds the filter panel and grid, then
 * attaches the supplier-change and unbound-column handlers. On load it sets the default date range
 * and fetches bill types from the server, which fill the business-type combo, then fills the
 * settlement-state combo. The query action turns the filters into a request, calls the server and
 * rebinds the grid to the returned list. For each row the grid asks for a priority icon, worked
 * out from the days remaining and the amounts. A separate helper sets each row's settlement text
 * and rebinds.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.Windows.Forms;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.UtilityControls;
using GARTEDOR.UtilityTools;
using DevExpress.Utils.Controls;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using GARTEDOR.BaseUI;
using GARTEDOR.SelectData;

namespace GARTEDOR.Report.Purch
{
    /// <summary>
    /// 应付账单跟踪表
    /// </summary>
    [ModuleInfo(ModuleName = "报表统计.应付账单跟踪表", RootModuleName = "报表统计", Sequence = 5, IsHR = true, Image = "报表")]
    [ToolbarSequence(Actions = "查询,ESC:重置,|")]
    public class PayableAlterQueryForm : ListBaseForm
    {
        /// <summary>
        /// Bound to bindingSource, so replacing the binding source's DataSource is all it takes to
        /// refresh the rows.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gcList;
        private DevExpress.XtraGrid.Views.Grid.GridView gvList;
        private DevExpress.XtraGrid.Columns.GridColumn colPayableNo;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderNo;
        private DevExpress.XtraGrid.Columns.GridColumn colStoioBillNo;
        private DevExpress.XtraGrid.Columns.GridColumn colSupplierNo;
        private DevExpress.XtraGrid.Columns.GridColumn colEstaDate;
        private DevExpress.XtraGrid.Columns.GridColumn colLastPayDate;
        private DevExpress.XtraGrid.Columns.GridColumn colLeftDate;
        private DevExpress.XtraGrid.Columns.GridColumn colSupplierName;
        private DevExpress.XtraGrid.Columns.GridColumn colEstaMoney;
        private DevExpress.XtraGrid.Columns.GridColumn colBizBillTypeName;
        private DevExpress.XtraGrid.Columns.GridColumn colUnMatchedMoney;
        private DevExpress.XtraGrid.Columns.GridColumn colMatchedMoney;
        private DevExpress.XtraGrid.Columns.GridColumn colMatchStateName;
        private GARTEDOR.UtilityControls.TextEditEx txtPayableNo;
        private GARTEDOR.UtilityControls.LabelEx labelEx1;
        private GARTEDOR.UtilityControls.TextEditEx txtStoIoBillNo;
        private GARTEDOR.UtilityControls.LabelEx labelEx3;
        private GARTEDOR.UtilityControls.TextEditEx txtOrderNo;
        private GARTEDOR.UtilityControls.LabelEx labelEx2;
        private GARTEDOR.UtilityControls.ComBoxEx cmbBizBillTypeFlag;
        private GARTEDOR.UtilityControls.LabelEx labelEx4;
        private GARTEDOR.UtilityControls.ComBoxEx cmbMatchMode;
        private GARTEDOR.UtilityControls.LabelEx labelEx5;
        /// <summary>
        /// Starts at 15 and is read by Query as the days-to-due filter.
        /// </summary>
        private GARTEDOR.UtilityControls.SpinEditEx txtLeftDates;
        /// <summary>
        /// Starts with no date; the begin and end values are tied to the field names Date1 and
        /// Date2.
        /// </summary>
        private GARTEDOR.UtilityControls.DateSelector dateSelector;
        private GARTEDOR.UtilityControls.LabelEx labelEx7;
        private GARTEDOR.UtilityControls.TextEditEx txtSupplierName;
        /// <summary>
        /// Its SupplierChanged event keeps the read-only txtSupplierName box in step with the
        /// chosen supplier.
        /// </summary>
        private GARTEDOR.SelectData.SupplierButtonEdit txtSupplierId;
        private GARTEDOR.UtilityControls.LabelEx labelEx6;
        private GARTEDOR.UtilityControls.LabelEx labelEx9;
        private GARTEDOR.UtilityControls.LabelEx labelEx8;
        /// <summary>
        /// Unbound picture column with no data field of its own; its value comes from
        /// gvList_CustomUnboundColumnData.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colPriority;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ImageList imageList2;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark;
        /// <summary>
        /// Owns the image lists, the supplier edit and the date selector created with it, so
        /// disposing it releases them together.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Holds the rows currently bound to the grid; every successful query replaces it.
        /// </summary>
        PayableAlterQueryList list = new PayableAlterQueryList();

        /// <summary>
        /// Releases the components container before the base form's own disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components stays null if InitializeComponent never ran, hence the check.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Batches all setup between BeginInit/SuspendLayout and EndInit/ResumeLayout so property
        /// values take effect together. The binding source gets the list type first, so the columns
        /// know the row shape before any data arrives.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PayableAlterQueryForm));
            this.gcList = new DevExpress.XtraGrid.GridControl();
            this.gvList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPriority = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.colPayableNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStoioBillNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSupplierNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEstaDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastPayDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLeftDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSupplierName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEstaMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBizBillTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnMatchedMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMatchedMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMatchStateName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.labelEx1 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtPayableNo = new GARTEDOR.UtilityControls.TextEditEx();
            this.txtOrderNo = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx2 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtStoIoBillNo = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx3 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx4 = new GARTEDOR.UtilityControls.LabelEx();
            this.cmbBizBillTypeFlag = new GARTEDOR.UtilityControls.ComBoxEx();
            this.cmbMatchMode = new GARTEDOR.UtilityControls.ComBoxEx();
            this.labelEx5 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx6 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtSupplierId = new GARTEDOR.SelectData.SupplierButtonEdit(this.components);
            this.txtSupplierName = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx7 = new GARTEDOR.UtilityControls.LabelEx();
            this.dateSelector = new GARTEDOR.UtilityControls.DateSelector(this.components);
            this.txtLeftDates = new GARTEDOR.UtilityControls.SpinEditEx();
            this.labelEx8 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx9 = new GARTEDOR.UtilityControls.LabelEx();
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGrid)).BeginInit();
            this.pnlGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPayableNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStoIoBillNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBizBillTypeFlag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMatchMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateSelector.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLeftDates.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridStyleController
            // 
            this.gridStyleController.Grid = this.gcList;
            this.gridStyleController.IsReadOnly = true;
            this.gridStyleController.ShowGroupPanel = true;
            // 
            // pnlBase
            // 
            this.pnlBase.Panel1.Controls.Add(this.labelEx9);
            this.pnlBase.Panel1.Controls.Add(this.cmbMatchMode);
            this.pnlBase.Panel1.Controls.Add(this.labelEx8);
            this.pnlBase.Panel1.Controls.Add(this.txtLeftDates);
            this.pnlBase.Panel1.Controls.Add(this.dateSelector);
            this.pnlBase.Panel1.Controls.Add(this.labelEx7);
            this.pnlBase.Panel1.Controls.Add(this.txtSupplierName);
            this.pnlBase.Panel1.Controls.Add(this.txtSupplierId);
            this.pnlBase.Panel1.Controls.Add(this.labelEx6);
            this.pnlBase.Panel1.Controls.Add(this.labelEx5);
            this.pnlBase.Panel1.Controls.Add(this.cmbBizBillTypeFlag);
            this.pnlBase.Panel1.Controls.Add(this.labelEx4);
            this.pnlBase.Panel1.Controls.Add(this.txtStoIoBillNo);
            this.pnlBase.Panel1.Controls.Add(this.labelEx3);
            this.pnlBase.Panel1.Controls.Add(this.txtOrderNo);
            this.pnlBase.Panel1.Controls.Add(this.labelEx2);
            this.pnlBase.Panel1.Controls.Add(this.txtPayableNo);
            this.pnlBase.Panel1.Controls.Add(this.labelEx1);
            this.pnlBase.Size = new System.Drawing.Size(792, 93);
            // 
            // pnlGrid
            // 
            this.pnlGrid.Controls.Add(this.gcList);
            this.pnlGrid.Location = new System.Drawing.Point(0, 171);
            this.pnlGrid.Size = new System.Drawing.Size(792, 402);
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(GARTEDOR.MOD.PayableAlterQueryList);
            // 
            // lblTitle
            // 
            this.lblTitle.Caption = "应付账单跟踪表";
            this.lblTitle.Location = new System.Drawing.Point(0, 34);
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
            // gcList
            // 
            this.gcList.DataSource = this.bindingSource;
            this.gcList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcList.EmbeddedNavigator.Name = "";
            this.gcList.EmbeddedNavigator.TextStringFormat = "第{0}行，共{1}行";
            this.gcList.Location = new System.Drawing.Point(2, 2);
            this.gcList.MainView = this.gvList;
            this.gcList.Name = "gcList";
            this.gcList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEdit1});
            this.gcList.Size = new System.Drawing.Size(788, 398);
            this.gcList.TabIndex = 0;
            this.gcList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvList});
            // 
            // gvList
            // 
            this.gvList.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gvList.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gvList.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Black;
            this.gvList.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.gvList.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.gvList.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.gvList.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(221, 231, 234);
            this.gvList.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(221, 231, 234);
            this.gvList.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.gvList.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.gvList.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.gvList.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.gvList.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gvList.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.gvList.Appearance.Empty.Options.UseBackColor = true;
            this.gvList.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(221, 231, 234);
            this.gvList.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(221, 231, 234);
            this.gvList.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.gvList.Appearance.EvenRow.Options.UseBackColor = true;
            this.gvList.Appearance.EvenRow.Options.UseBorderColor = true;
            this.gvList.Appearance.EvenRow.Options.UseForeColor = true;
            this.gvList.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(216, 209, 179);
            this.gvList.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(216, 209, 179);
            this.gvList.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
            this.gvList.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.gvList.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.gvList.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.gvList.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gvList.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
            this.gvList.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
            this.gvList.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gvList.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gvList.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(122, 114, 113);
            this.gvList.Appearance.FixedLine.Options.UseBackColor = true;
            this.gvList.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.gvList.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.gvList.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gvList.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gvList.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(200, 192, 157);
            this.gvList.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(226, 219, 188);
            this.gvList.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.gvList.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gvList.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.gvList.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gvList.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.gvList.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.gvList.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.gvList.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gvList.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.gvList.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gvList.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(216, 209, 179);
            this.gvList.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(216, 209, 179);
            this.gvList.Appearance.GroupButton.Options.UseBackColor = true;
            this.gvList.Appearance.GroupButton.Options.UseBorderColor = true;
            this.gvList.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gvList.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gvList.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.gvList.Appearance.GroupFooter.Options.UseBackColor = true;
            this.gvList.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.gvList.Appearance.GroupFooter.Options.UseForeColor = true;
            this.gvList.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(246, 242, 213);
            this.gvList.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            this.gvList.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
            this.gvList.Appearance.GroupPanel.Options.UseBackColor = true;
            this.gvList.Appearance.GroupPanel.Options.UseForeColor = true;
            this.gvList.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gvList.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gvList.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.gvList.Appearance.GroupRow.Options.UseBackColor = true;
            this.gvList.Appearance.GroupRow.Options.UseBorderColor = true;
            this.gvList.Appearance.GroupRow.Options.UseForeColor = true;
            this.gvList.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.gvList.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.gvList.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.gvList.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gvList.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gvList.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gvList.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(237, 230, 203);
            this.gvList.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.FromArgb(237, 230, 203);
            this.gvList.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.Black;
            this.gvList.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gvList.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gvList.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gvList.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.gvList.Appearance.HorzLine.Options.UseBackColor = true;
            this.gvList.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(242, 244, 236);
            this.gvList.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(242, 244, 236);
            this.gvList.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.gvList.Appearance.OddRow.Options.UseBackColor = true;
            this.gvList.Appearance.OddRow.Options.UseBorderColor = true;
            this.gvList.Appearance.OddRow.Options.UseForeColor = true;
            this.gvList.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(251, 252, 247);
            this.gvList.Appearance.Preview.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.gvList.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(148, 148, 148);
            this.gvList.Appearance.Preview.Options.UseBackColor = true;
            this.gvList.Appearance.Preview.Options.UseFont = true;
            this.gvList.Appearance.Preview.Options.UseForeColor = true;
            this.gvList.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(242, 244, 236);
            this.gvList.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.gvList.Appearance.Row.Options.UseBackColor = true;
            this.gvList.Appearance.Row.Options.UseForeColor = true;
            this.gvList.Appearance.RowSeparator.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gvList.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.White;
            this.gvList.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gvList.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(221, 215, 188);
            this.gvList.Appearance.SelectedRow.BorderColor = System.Drawing.Color.FromArgb(237, 230, 203);
            this.gvList.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.gvList.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gvList.Appearance.SelectedRow.Options.UseBorderColor = true;
            this.gvList.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gvList.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
            this.gvList.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gvList.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.gvList.Appearance.VertLine.Options.UseBackColor = true;
            this.gvList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPriority,
            this.colPayableNo,
            this.colOrderNo,
            this.colStoioBillNo,
            this.colSupplierNo,
            this.colEstaDate,
            this.colLastPayDate,
            this.colLeftDate,
            this.colSupplierName,
            this.colEstaMoney,
            this.colBizBillTypeName,
            this.colUnMatchedMoney,
            this.colMatchedMoney,
            this.colMatchStateName,
            this.colRemark});
            this.gvList.GridControl = this.gcList;
            this.gvList.Images = this.imageList1;
            this.gvList.IndicatorWidth = 42;
            this.gvList.Name = "gvList";
            this.gvList.NewItemRowText = "在这里增加新行，【向下键】确认录入内容";
            this.gvList.OptionsNavigation.AutoFocusNewRow = true;
            this.gvList.OptionsNavigation.EnterMoveNextColumn = true;
            this.gvList.OptionsPrint.ExpandAllDetails = true;
            this.gvList.OptionsView.AnimationType = DevExpress.XtraGrid.Views.Base.GridAnimationType.AnimateAllContent;
            this.gvList.OptionsView.ColumnAutoWidth = false;
            this.gvList.OptionsView.EnableAppearanceEvenRow = true;
            this.gvList.OptionsView.EnableAppearanceOddRow = true;
            this.gvList.OptionsView.ShowFooter = true;
            // 
            // colPriority
            // 
            this.colPriority.ColumnEdit = this.repositoryItemPictureEdit1;
            this.colPriority.FieldName = "colPriority";
            this.colPriority.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colPriority.ImageIndex = 0;
            this.colPriority.Name = "colPriority";
            this.colPriority.OptionsColumn.AllowFocus = false;
            this.colPriority.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colPriority.OptionsColumn.AllowMove = false;
            this.colPriority.OptionsColumn.AllowSize = false;
            this.colPriority.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colPriority.OptionsColumn.ReadOnly = true;
            this.colPriority.OptionsColumn.ShowCaption = false;
            this.colPriority.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.colPriority.Visible = true;
            this.colPriority.VisibleIndex = 0;
            this.colPriority.Width = 47;
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            // 
            // colPayableNo
            // 
            this.colPayableNo.Caption = "应付账单编号";
            this.colPayableNo.FieldName = "PayableNo";
            this.colPayableNo.Name = "colPayableNo";
            this.colPayableNo.OptionsColumn.ReadOnly = true;
            this.colPayableNo.SummaryItem.DisplayFormat = "合计:{0}";
            this.colPayableNo.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colPayableNo.Visible = true;
            this.colPayableNo.VisibleIndex = 1;
            this.colPayableNo.Width = 98;
            // 
            // colOrderNo
            // 
            this.colOrderNo.Caption = "订单编号";
            this.colOrderNo.FieldName = "OrderNo";
            this.colOrderNo.Name = "colOrderNo";
            this.colOrderNo.OptionsColumn.ReadOnly = true;
            this.colOrderNo.Visible = true;
            this.colOrderNo.VisibleIndex = 2;
            this.colOrderNo.Width = 109;
            // 
            // colStoioBillNo
            // 
            this.colStoioBillNo.Caption = "进出库单编号";
            this.colStoioBillNo.FieldName = "StoioBillNo";
            this.colStoioBillNo.Name = "colStoioBillNo";
            this.colStoioBillNo.OptionsColumn.ReadOnly = true;
            this.colStoioBillNo.Visible = true;
            this.colStoioBillNo.VisibleIndex = 3;
            this.colStoioBillNo.Width = 111;
            // 
            // colSupplierNo
            // 
            this.colSupplierNo.Caption = "供应商编号";
            this.colSupplierNo.FieldName = "SupplierNo";
            this.colSupplierNo.Name = "colSupplierNo";
            this.colSupplierNo.OptionsColumn.ReadOnly = true;
            this.colSupplierNo.Visible = true;
            this.colSupplierNo.VisibleIndex = 4;
            this.colSupplierNo.Width = 97;
            // 
            // colEstaDate
            // 
            this.colEstaDate.Caption = "立账日期";
            this.colEstaDate.FieldName = "EstaDateText";
            this.colEstaDate.Name = "colEstaDate";
            this.colEstaDate.OptionsColumn.ReadOnly = true;
            this.colEstaDate.Visible = true;
            this.colEstaDate.VisibleIndex = 9;
            // 
            // colLastPayDate
            // 
            this.colLastPayDate.Caption = "账款到期日";
            this.colLastPayDate.FieldName = "LastPayDateText";
            this.colLastPayDate.Name = "colLastPayDate";
            this.colLastPayDate.OptionsColumn.ReadOnly = true;
            this.colLastPayDate.Visible = true;
            this.colLastPayDate.VisibleIndex = 10;
            this.colLastPayDate.Width = 100;
            // 
            // colLeftDate
            // 
            this.colLeftDate.Caption = "剩余日期";
            this.colLeftDate.FieldName = "LeftDate";
            this.colLeftDate.Name = "colLeftDate";
            this.colLeftDate.OptionsColumn.ReadOnly = true;
            this.colLeftDate.Visible = true;
            this.colLeftDate.VisibleIndex = 8;
            // 
            // colSupplierName
            // 
            this.colSupplierName.Caption = "供应商名称";
            this.colSupplierName.FieldName = "SupplierName";
            this.colSupplierName.Name = "colSupplierName";
            this.colSupplierName.OptionsColumn.ReadOnly = true;
            this.colSupplierName.Visible = true;
            this.colSupplierName.VisibleIndex = 5;
            this.colSupplierName.Width = 115;
            // 
            // colEstaMoney
            // 
            this.colEstaMoney.Caption = "立账金额";
            this.colEstaMoney.FieldName = "EstaMoney";
            this.colEstaMoney.Name = "colEstaMoney";
            this.colEstaMoney.OptionsColumn.ReadOnly = true;
            this.colEstaMoney.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colEstaMoney.Visible = true;
            this.colEstaMoney.VisibleIndex = 11;
            // 
            // colBizBillTypeName
            // 
            this.colBizBillTypeName.Caption = "立账类型";
            this.colBizBillTypeName.FieldName = "BizBillTypeName";
            this.colBizBillTypeName.Name = "colBizBillTypeName";
            this.colBizBillTypeName.OptionsColumn.ReadOnly = true;
            this.colBizBillTypeName.Visible = true;
            this.colBizBillTypeName.VisibleIndex = 6;
            this.colBizBillTypeName.Width = 108;
            // 
            // colUnMatchedMoney
            // 
            this.colUnMatchedMoney.Caption = "未结算金额";
            this.colUnMatchedMoney.FieldName = "UnMatchedMoney";
            this.colUnMatchedMoney.Name = "colUnMatchedMoney";
            this.colUnMatchedMoney.OptionsColumn.ReadOnly = true;
            this.colUnMatchedMoney.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colUnMatchedMoney.Visible = true;
            this.colUnMatchedMoney.VisibleIndex = 13;
            this.colUnMatchedMoney.Width = 96;
            // 
            // colMatchedMoney
            // 
            this.colMatchedMoney.Caption = "已结算金额";
            this.colMatchedMoney.FieldName = "MatchedMoney";
            this.colMatchedMoney.Name = "colMatchedMoney";
            this.colMatchedMoney.OptionsColumn.ReadOnly = true;
            this.colMatchedMoney.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colMatchedMoney.Visible = true;
            this.colMatchedMoney.VisibleIndex = 12;
            this.colMatchedMoney.Width = 85;
            // 
            // colMatchStateName
            // 
            this.colMatchStateName.Caption = "结算状态";
            this.colMatchStateName.FieldName = "MatchStateName";
            this.colMatchStateName.Name = "colMatchStateName";
            this.colMatchStateName.OptionsColumn.ReadOnly = true;
            this.colMatchStateName.Visible = true;
            this.colMatchStateName.VisibleIndex = 7;
            // 
            // colRemark
            // 
            this.colRemark.Caption = "备注";
            this.colRemark.FieldName = "Remark";
            this.colRemark.Name = "colRemark";
            this.colRemark.Visible = true;
            this.colRemark.VisibleIndex = 14;
            this.colRemark.Width = 204;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Magenta;
            this.imageList1.Images.SetKeyName(0, "");
            this.imageList1.Images.SetKeyName(1, "");
            this.imageList1.Images.SetKeyName(2, "");
            // 
            // labelEx1
            // 
            this.labelEx1.Location = new System.Drawing.Point(9, 6);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(95, 21);
            this.labelEx1.TabIndex = 0;
            this.labelEx1.Text = "应付账单编号：";
            this.labelEx1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPayableNo
            // 
            this.txtPayableNo.Location = new System.Drawing.Point(104, 6);
            this.txtPayableNo.Name = "txtPayableNo";
            this.txtPayableNo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtPayableNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtPayableNo.ReadOnly = false;
            this.txtPayableNo.Size = new System.Drawing.Size(100, 21);
            this.txtPayableNo.TabIndex = 0;
            // 
            // txtOrderNo
            // 
            this.txtOrderNo.Location = new System.Drawing.Point(313, 6);
            this.txtOrderNo.Name = "txtOrderNo";
            this.txtOrderNo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtOrderNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtOrderNo.ReadOnly = false;
            this.txtOrderNo.Size = new System.Drawing.Size(100, 21);
            this.txtOrderNo.TabIndex = 1;
            // 
            // labelEx2
            // 
            this.labelEx2.Location = new System.Drawing.Point(218, 6);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(95, 21);
            this.labelEx2.TabIndex = 2;
            this.labelEx2.Text = "订单编号：";
            this.labelEx2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtStoIoBillNo
            // 
            this.txtStoIoBillNo.Location = new System.Drawing.Point(527, 6);
            this.txtStoIoBillNo.Name = "txtStoIoBillNo";
            this.txtStoIoBillNo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtStoIoBillNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtStoIoBillNo.ReadOnly = false;
            this.txtStoIoBillNo.Size = new System.Drawing.Size(100, 21);
            this.txtStoIoBillNo.TabIndex = 2;
            // 
            // labelEx3
            // 
            this.labelEx3.Location = new System.Drawing.Point(431, 6);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(95, 21);
            this.labelEx3.TabIndex = 4;
            this.labelEx3.Text = "进出库编号：";
            this.labelEx3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx4
            // 
            this.labelEx4.Location = new System.Drawing.Point(9, 33);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(95, 21);
            this.labelEx4.TabIndex = 6;
            this.labelEx4.Text = "业务类型：";
            this.labelEx4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbBizBillTypeFlag
            // 
            this.cmbBizBillTypeFlag.FoucusColor = System.Drawing.SystemColors.Info;
            this.cmbBizBillTypeFlag.Location = new System.Drawing.Point(104, 33);
            this.cmbBizBillTypeFlag.Name = "cmbBizBillTypeFlag";
            this.cmbBizBillTypeFlag.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cmbBizBillTypeFlag.Properties.Appearance.Options.UseBackColor = true;
            this.cmbBizBillTypeFlag.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbBizBillTypeFlag.ReadOnly = false;
            this.cmbBizBillTypeFlag.Size = new System.Drawing.Size(100, 21);
            this.cmbBizBillTypeFlag.TabIndex = 3;
            // 
            // cmbMatchMode
            // 
            this.cmbMatchMode.FoucusColor = System.Drawing.SystemColors.Info;
            this.cmbMatchMode.Location = new System.Drawing.Point(313, 33);
            this.cmbMatchMode.Name = "cmbMatchMode";
            this.cmbMatchMode.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cmbMatchMode.Properties.Appearance.Options.UseBackColor = true;
            this.cmbMatchMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbMatchMode.ReadOnly = false;
            this.cmbMatchMode.Size = new System.Drawing.Size(100, 21);
            this.cmbMatchMode.TabIndex = 4;
            // 
            // labelEx5
            // 
            this.labelEx5.Location = new System.Drawing.Point(218, 33);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(95, 21);
            this.labelEx5.TabIndex = 8;
            this.labelEx5.Text = "冲账状态：";
            this.labelEx5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx6
            // 
            this.labelEx6.Location = new System.Drawing.Point(9, 61);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.Size = new System.Drawing.Size(95, 21);
            this.labelEx6.TabIndex = 10;
            this.labelEx6.Text = "供应商：";
            this.labelEx6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSupplierId
            // 
            this.txtSupplierId.AlwaysShowButton = false;
            this.txtSupplierId.Location = new System.Drawing.Point(104, 60);
            this.txtSupplierId.Name = "txtSupplierId";
            this.txtSupplierId.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtSupplierId.Properties.Appearance.Options.UseBackColor = true;
            this.txtSupplierId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtSupplierId.Properties.MaxLength = 20;
            this.txtSupplierId.ReadOnly = false;
            this.txtSupplierId.Size = new System.Drawing.Size(100, 21);
            this.txtSupplierId.TabIndex = 6;
            // 
            // txtSupplierName
            // 
            this.txtSupplierName.Location = new System.Drawing.Point(213, 60);
            this.txtSupplierName.Name = "txtSupplierName";
            this.txtSupplierName.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtSupplierName.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtSupplierName.Properties.Appearance.Options.UseBackColor = true;
            this.txtSupplierName.Properties.Appearance.Options.UseForeColor = true;
            this.txtSupplierName.Properties.ReadOnly = true;
            this.txtSupplierName.ReadOnly = true;
            this.txtSupplierName.Size = new System.Drawing.Size(200, 21);
            this.txtSupplierName.TabIndex = 7;
            // 
            // labelEx7
            // 
            this.labelEx7.Location = new System.Drawing.Point(432, 61);
            this.labelEx7.Name = "labelEx7";
            this.labelEx7.Size = new System.Drawing.Size(95, 21);
            this.labelEx7.TabIndex = 13;
            this.labelEx7.Text = "立账日期范围：";
            this.labelEx7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dateSelector
            // 
            this.dateSelector.BeginDateFieldName = "Date1";
            this.dateSelector.DateSelectorType = default(GARTEDOR.UtilityControls.DateSelectorType);
            this.dateSelector.EditValue = "";
            this.dateSelector.EndDateFieldName = "Date2";
            this.dateSelector.FoucusColor = System.Drawing.SystemColors.Info;
            this.dateSelector.IsDateNull = true;
            this.dateSelector.Location = new System.Drawing.Point(527, 60);
            this.dateSelector.Name = "dateSelector";
            this.dateSelector.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.dateSelector.Properties.Appearance.Options.UseBackColor = true;
            this.dateSelector.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateSelector.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Optimistic;
            this.dateSelector.Properties.Mask.EditMask = "\\d{2}\\d{2}?年([1-9]|10|11|12)月(0?[1-9]|[12]\\d|30|31)日 — \\d{2}\\d{2}?年([1-9]|10|11|12)月(0?[1-9]|[12]\\d|30|31)日";
            this.dateSelector.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dateSelector.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dateSelector.ReadOnly = false;
            this.dateSelector.Size = new System.Drawing.Size(251, 21);
            this.dateSelector.TabIndex = 8;
            // 
            // txtLeftDates
            // 
            this.txtLeftDates.EditValue = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.txtLeftDates.Location = new System.Drawing.Point(527, 33);
            this.txtLeftDates.Name = "txtLeftDates";
            this.txtLeftDates.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtLeftDates.Properties.Appearance.Options.UseBackColor = true;
            this.txtLeftDates.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtLeftDates.Properties.MaxLength = 1000;
            this.txtLeftDates.ReadOnly = false;
            this.txtLeftDates.Size = new System.Drawing.Size(100, 21);
            this.txtLeftDates.TabIndex = 5;
            // 
            // labelEx8
            // 
            this.labelEx8.Location = new System.Drawing.Point(411, 33);
            this.labelEx8.Name = "labelEx8";
            this.labelEx8.Size = new System.Drawing.Size(115, 21);
            this.labelEx8.TabIndex = 16;
            this.labelEx8.Text = "离账款到期日在：";
            this.labelEx8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx9
            // 
            this.labelEx9.Location = new System.Drawing.Point(633, 33);
            this.labelEx9.Name = "labelEx9";
            this.labelEx9.Size = new System.Drawing.Size(115, 21);
            this.labelEx9.TabIndex = 17;
            this.labelEx9.Text = "天以内";
            this.labelEx9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // imageList2
            // 
            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.imageList2.TransparentColor = System.Drawing.Color.Magenta;
            this.imageList2.Images.SetKeyName(0, "");
            this.imageList2.Images.SetKeyName(1, "");
            this.imageList2.Images.SetKeyName(2, "");
            this.imageList2.Images.SetKeyName(3, "");
            this.imageList2.Images.SetKeyName(4, "");
            // 
            // PayableAlterQueryForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 573);
            this.Name = "PayableAlterQueryForm";
            this.Text = "应付账单跟踪表";
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlGrid)).EndInit();
            this.pnlGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPayableNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStoIoBillNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBizBillTypeFlag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMatchMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateSelector.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLeftDates.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #region 构造函数、初始化方法
        /// <summary>
        /// 构造函数
        /// </summary>
        public PayableAlterQueryForm()
            : base()
        {
            InitializeComponent();
            // Handlers are attached only after InitializeComponent, because the controls they hook
            // must already exist.
            RegEvent();
        }
        /// <summary>
        /// 注册事件
        /// </summary>
        void RegEvent()
        {
            // Without this handler, choosing a supplier would leave the name box blank.
            this.txtSupplierId.SupplierChanged += new SupplierButtonEdit.SupplierChangedHandler(txtSupplierId_SupplierChanged);
            // The grid raises this for colPriority because that column is unbound; without it the
            // icon cells stay empty.
            gvList.CustomUnboundColumnData +=new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(gvList_CustomUnboundColumnData);
        }

        /// <summary>
        /// Fills the unbound priority column. A row gets "high" when fewer than 3 days remain and
        /// the absolute booked amount still exceeds the absolute settled amount. Example: LeftDate
        /// 2, EstaMoney 100, MatchedMoney 40 gives "high".
        /// </summary>
        void gvList_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            // Only reads are served; write requests are ignored, which keeps the column
            // display-only.
            if (e.IsGetData)
            {
                // Fetches the bound row object behind this row handle.
                PayableAlterQuery currQuery = gvList.GetRow(e.RowHandle) as PayableAlterQuery;
                bool highFlag = false;
                // Zero and negative values pass too, so overdue rows count. Example: LeftDate -5,
                // EstaMoney 100, MatchedMoney 0 gives "high".
                if (currQuery.LeftDate < 3)
                {
                    // Compares magnitudes so negative amounts work the same way. Example:
                    // EstaMoney -80, MatchedMoney -20 gives 80 > 20, so "high".
                    if (Math.Abs(currQuery.EstaMoney) > Math.Abs(currQuery.MatchedMoney))
                    {
                        highFlag = true;
                    }
                }
                bool dlFlag = false;
                if (!highFlag)
                {
                    // Exact equality, so an amount settled to within rounding but not identical
                    // falls through to "low". A "high" row never becomes "done", because this
                    // check runs only when highFlag is false.
                    if (currQuery.EstaMoney == currQuery.MatchedMoney)
                    {
                        dlFlag = true;
                    }
                }
                // Of the three assignments below, exactly one runs for each row, because dlFlag
                // can be true only when highFlag is false.
                if (highFlag)
                {
                    e.Value = GetImage("high"); 
                }
                if (dlFlag)
                {
                    e.Value = GetImage("done");
                }
                // Everything that is neither urgent and unsettled nor exactly settled shows "low".
                // This includes overdue rows whose settled amount exceeds the booked one.
                if (!highFlag && !dlFlag)
                {
                    e.Value = GetImage("low"); 
                }
            }
        }
        /// <summary>
        /// Reads an embedded GIF named by the key, for example "high" resolves to
        /// GARTEDOR.Report.Images.high.gif in this assembly. It returns bytes for the picture-edit
        /// column. A key with no matching embedded resource cannot yield an image.
        /// </summary>
        private byte[] GetImage(string name)
        {
            // Loads and converts the resource again on every call, which means every time the grid
            // reads a priority cell.
            var image = ImageHelper.CreateImageFromResources("GARTEDOR.Report.Images." + name + ".gif", typeof(PayableAlterQueryForm).Assembly);
            // The picture-edit column shows the GIF bytes as an image.
            return ByteImageConverter.ToByteArray(image, ImageFormat.Gif);
        }

        /// <summary>
        /// Raised by the supplier edit whenever its selection changes, including when it is
        /// cleared.
        /// </summary>
        private void txtSupplierId_SupplierChanged(SupplierButtonEdit sender)
        {
            Supplier supplier = sender.Supplier;
            // Clearing the supplier also clears the displayed name, so it never shows a stale
            // supplier.
            txtSupplierName.Text = (supplier == null) ? "" : supplier.SupplierName;
        }
        /// <summary>
        /// 窗体载入时
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The date range is set after base.OnLoad, so it overrides whatever the base form
            // applies during loading.
            dateSelector.DateSelectorType = DateSelectorType.AYearAgoToThisMonth;
            // One server round trip fetches the bill types for the business-type filter.
            var response = Rpc.Call<AccountBillTypeList>(new PayableAlterQueryRequest
            {
                ActionMode = PayableAlterQueryRequest.ActionType.GetBillTypeList
            });
            // When the call fails, neither combo is filled and the error is shown instead.
            if (response.IsDone)
            {
                // Appends an empty bill type so the combo has a blank choice alongside the
                // server's types.
                response.Value.Add(new AccountBillType());
                // Each bill type becomes an item whose value is its flag and whose text is its
                // name. The added empty entry takes whatever defaults a new AccountBillType has.
                cmbBizBillTypeFlag.Bind(response.Value, (AccountBillType o, out object value, out string text) =>
                {
                    value = o.BizBillTypeFlag;
                    text = o.BizBillTypeName;
                });
                // Settlement states are bound only when the bill-type call succeeds. After a
                // failure both combos stay empty.
                BindMatchState();
            }
            else
            {
                // The form stays open with empty combos, so a later query runs without these
                // choices.
                CommonTools.ShowError(response.Exception);
            }
        }
        /// <summary>
        /// Adds one item per member of the MatchState enum, in the order Enum.GetValues returns
        /// them. Items are appended, not replaced, so binding twice would list each state twice.
        /// </summary>
        private void BindMatchState()
        {
            var array = Enum.GetValues(typeof(PayableAlterQueryRequest.MatchState));
            foreach (PayableAlterQueryRequest.MatchState item in array)
            {
                ImageComboBoxItem controlItem = new ImageComboBoxItem();
                // Shows the enum member name as the item text, so renaming a member changes what
                // users see.
                controlItem.Description = item.ToString();
                // The selected value is the enum member itself, not its text.
                controlItem.Value = item;
                cmbMatchMode.Properties.Items.Add(controlItem);
            }
        }
        #endregion
        #region 查询、保存、布局
        /// <summary>
        /// This attribute exposes the method as the 查询 toolbar action that the class's
        /// ToolbarSequence lists.
        /// </summary>
        [MethodProperty(MethodName = "查询", Image = "Query")]
        void Query()
        {
            try
            {
                CommonTools.ShowWait("正在从服务器获取数据，请稍候...");
                // The base form builds the request. Only ActionMode and LeftDates are set here
                // explicitly.
                var request = GetQueryRequest<PayableAlterQueryRequest>();
                request.ActionMode = PayableAlterQueryRequest.ActionType.Query;
                // The cast truncates the spin value. For example, 15.7 becomes 15 days.
                request.LeftDates = (int)txtLeftDates.Value;
                var response = Rpc.Call<PayableAlterQueryList>(request);
                // On failure the previous list stays bound, so the grid keeps showing the last
                // good result.
                if (response.IsDone)
                {
                    // The whole result replaces the previous list; rows are not merged.
                    list = response.Value;
                    bindingSource.DataSource = list;
                }
                else
                {
                    CommonTools.ShowError(response.Exception);
                }
            }
            finally
            {
                // The wait dialog is closed even if building the request or the RPC call throws.
                CommonTools.CloseWait();
            }
        }
        /// <summary>
        /// 保存布局
        /// </summary>
        [MethodProperty(MethodName = "保存布局", ParentItemName = "布局", Sequence = 802, IsPrivilege = false, Image = "Save")]
        void SaveGridLayout()
        {
            // Saves the current column layout of gcList through the base form.
            base.SaveLayout(gcList);
        }
        /// <summary>
        /// 恢复为默认布局
        /// </summary>
        [MethodProperty(MethodName = "恢复布局", IsPrivilege = false, ParentItemName = "布局", Sequence = 804, Image = "Backward")]
        void ToGridDefaultLayout()
        {
            // Puts gcList back to its default layout through the base form.
            base.ToDefaultLayout(gcList);
        }
        #endregion
        
        /// <summary>
        /// Derives the settlement text from the amounts. Zero settled gives 未结算. A gap above half a
        /// unit of the last money digit gives 部分结算. Example: FormatMoneyPoint 2 gives a threshold
        /// of 5 × 10^-3 = 0.005, so EstaMoney 100.00 with MatchedMoney 99.97 counts as 部分结算.
        /// </summary>
        void DoAfterQuery(PayableAlterQueryList list)
        {
            // Rows are changed in place, so the passed list itself carries the new state names.
            foreach (PayableAlterQuery item in list)
            {
                // Exact zero test that comes before the amount comparison, so EstaMoney 0 with
                // MatchedMoney 0 still reads 未结算.
                if (item.MatchedMoney == 0)
                {
                    item.MatchStateName = "未结算";
                }
                else if (Math.Abs(item.EstaMoney) - Math.Abs(item.MatchedMoney) > 5 * Math.Pow(10, -Global.BizParamConfig.FormatMoneyPoint - 1))
                {
                    // A row overpaid in magnitude gives a negative gap and falls through to 全部结算.
                    // Example: EstaMoney 100, MatchedMoney 120 gives a gap of -20.
                    item.MatchStateName = "部分结算";
                }
                else
                    item.MatchStateName = "全部结算";
            }
            // The field and the binding source are replaced together so the grid and the list
            // always refer to the same collection.
            this.list = list;
            // Rebinding makes the grid show the new state names.
            bindingSource.DataSource =this.list;
        }
    }
}
