/*
 * Lists opening-balance receipt bills for the 期初预收款 screen and routes each toolbar action through
 * an edit dialog. Query sends a request filtered to bill type QC and binds the returned
 * ReceivedList to a read-only grid. Add, View, Modify, Audit, AntiAudit and Cancle open
 * BeginningReceivedEditForm in a matching mode and refresh only when the dialog reports success.
 * After every data or focus change, SetActionButton reads the current row's BillStateFlag and
 * MatchedAmt to decide which toolbar buttons are enabled.
 */
#region 引用
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

using GARTEDOR.BaseUI;
using GARTEDOR.CommonData;
using GARTEDOR.UtilityControls;
using GARTEDOR.UtilityTools;
using GARTEDOR.RPC;
using GARTEDOR.MOD;
using GARTEDOR.SelectData;
using GARTEDOR.MainUI.FinReceivable;
#endregion

namespace GARTEDOR.MainUI.FinReceivable
{
    #region ModuleInfo
    /// <summary>模块描述</summary>
    [ModuleInfo(ModuleName = "系统管理.系统初始化.期初预收款", IsShowInMenu = true, Sequence = 6.6, IsHR = false, IsShowInNavigator = true, Image = "付款单管理")]
    [ToolbarSequence(Actions = "查询,ESC:重置,|,新增")]
    [Wizard(Caption = "期初预收款", Sequence = 18, CheckBizDate = true)]
    #endregion

    public class BeginningReceivedListForm : ListBaseForm
    {
        #region 变量
        private IContainer components = null;
        private GARTEDOR.UtilityControls.TextEditEx txtCustomerName;
        /// <summary>
        /// Customer code picker; its CustomerChanged event fills the read-only txtCustomerName
        /// beside it.
        /// </summary>
        private GARTEDOR.SelectData.CustomerButtonEdit beCustomerId;
        private GARTEDOR.UtilityControls.ComBoxEx cmbBillStateFlag;
        private GARTEDOR.UtilityControls.LabelEx labelEx4;
        /// <summary>
        /// Date-range filter whose two ends are published under the field names BillDate1 and
        /// BillDate2.
        /// </summary>
        private GARTEDOR.UtilityControls.DateSelector txtBillDate;
        private GARTEDOR.UtilityControls.LabelEx labelEx2;
        private GARTEDOR.UtilityControls.TextEditEx txtReceivedNo;
        private GARTEDOR.UtilityControls.LabelEx labelEx1;
        private GARTEDOR.UtilityControls.LabelEx labelEx16;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn colReceivedNo;
        private DevExpress.XtraGrid.Columns.GridColumn colVoucherDateText;
        private DevExpress.XtraGrid.Columns.GridColumn colReceivedAmt;
        private DevExpress.XtraGrid.Columns.GridColumn colMatchedAmt;
        private DevExpress.XtraGrid.Columns.GridColumn colCreatedBy;
        private DevExpress.XtraGrid.Columns.GridColumn colCreatedTimeText;
        private DevExpress.XtraGrid.Columns.GridColumn colUpdatedBy;
        private DevExpress.XtraGrid.Columns.GridColumn colUpdatedTimeText;
        private DevExpress.XtraGrid.Columns.GridColumn colAuditedBy;
        private DevExpress.XtraGrid.Columns.GridColumn colAuditedTimeText;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerNameOfC;
        private DevExpress.XtraGrid.Columns.GridColumn colBillStateNameOfS;
        private DevExpress.XtraGrid.Columns.GridColumn colBillTypeNameOfT;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentTypeNameOfP;
        #endregion

        #region 构造
        /// <summary>构造</summary>
        public BeginningReceivedListForm()
        {
            InitializeComponent();
        }
        #endregion

        #region 释放
        /// <summary>
        /// Disposes the designer container, then lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region 设计器
        /// <summary>
        /// Designer layout: the grid is made read-only through gridStyleController and sorted by
        /// VoucherDateText descending. Its footer shows a row count under ReceivedNo and sums of
        /// ReceivedAmt and MatchedAmt to four decimals.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BeginningReceivedListForm));
            this.txtCustomerName = new GARTEDOR.UtilityControls.TextEditEx();
            this.beCustomerId = new GARTEDOR.SelectData.CustomerButtonEdit();
            this.cmbBillStateFlag = new GARTEDOR.UtilityControls.ComBoxEx();
            this.labelEx4 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtBillDate = new GARTEDOR.UtilityControls.DateSelector();
            this.labelEx2 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtReceivedNo = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx1 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx16 = new GARTEDOR.UtilityControls.LabelEx();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colReceivedNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVoucherDateText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReceivedAmt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMatchedAmt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreatedBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreatedTimeText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUpdatedBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUpdatedTimeText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAuditedBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAuditedTimeText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerNameOfC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillStateNameOfS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillTypeNameOfT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaymentTypeNameOfP = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGrid)).BeginInit();
            this.pnlGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beCustomerId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBillStateFlag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceivedNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            this.SuspendLayout();
            // 
            // gridStyleController
            // 
            this.gridStyleController.Grid = this.gridControl;
            this.gridStyleController.IsReadOnly = true;
            // 
            // pnlBase
            // 
            this.pnlBase.Panel1.Controls.Add(this.txtCustomerName);
            this.pnlBase.Panel1.Controls.Add(this.beCustomerId);
            this.pnlBase.Panel1.Controls.Add(this.cmbBillStateFlag);
            this.pnlBase.Panel1.Controls.Add(this.labelEx4);
            this.pnlBase.Panel1.Controls.Add(this.txtBillDate);
            this.pnlBase.Panel1.Controls.Add(this.labelEx2);
            this.pnlBase.Panel1.Controls.Add(this.txtReceivedNo);
            this.pnlBase.Panel1.Controls.Add(this.labelEx1);
            this.pnlBase.Panel1.Controls.Add(this.labelEx16);
            this.pnlBase.Size = new System.Drawing.Size(792, 67);
            // 
            // pnlGrid
            // 
            this.pnlGrid.Controls.Add(this.gridControl);
            this.pnlGrid.Location = new System.Drawing.Point(0, 145);
            this.pnlGrid.Size = new System.Drawing.Size(792, 421);
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(GARTEDOR.MOD.ReceivedList);
            // 
            // lblTitle
            // 
            this.lblTitle.Caption = "期初预收款";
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
            // txtCustomerName
            // 
            this.txtCustomerName.Location = new System.Drawing.Point(209, 34);
            this.txtCustomerName.Name = "txtCustomerName";
            this.txtCustomerName.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtCustomerName.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtCustomerName.Properties.Appearance.Options.UseBackColor = true;
            this.txtCustomerName.Properties.Appearance.Options.UseForeColor = true;
            this.txtCustomerName.Properties.ReadOnly = true;
            this.txtCustomerName.ReadOnly = true;
            this.txtCustomerName.Size = new System.Drawing.Size(317, 21);
            this.txtCustomerName.TabIndex = 38;
            // 
            // beCustomerId
            // 
            this.beCustomerId.AlwaysShowButton = false;
            this.beCustomerId.Location = new System.Drawing.Point(96, 34);
            this.beCustomerId.Name = "beCustomerId";
            this.beCustomerId.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.beCustomerId.Properties.Appearance.Options.UseBackColor = true;
            this.beCustomerId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beCustomerId.Properties.MaxLength = 20;
            this.beCustomerId.ReadOnly = false;
            this.beCustomerId.Size = new System.Drawing.Size(100, 21);
            this.beCustomerId.TabIndex = 37;
            this.beCustomerId.CustomerChanged += new GARTEDOR.SelectData.CustomerButtonEdit.CustomerChangedHandler(this.beCustomerId_CustomerChanged);
            // 
            // cmbBillStateFlag
            // 
            this.cmbBillStateFlag.EnterMoveNextControl = true;
            this.cmbBillStateFlag.FoucusColor = System.Drawing.SystemColors.Info;
            this.cmbBillStateFlag.Location = new System.Drawing.Point(618, 34);
            this.cmbBillStateFlag.Name = "cmbBillStateFlag";
            this.cmbBillStateFlag.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cmbBillStateFlag.Properties.Appearance.Options.UseBackColor = true;
            this.cmbBillStateFlag.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbBillStateFlag.ReadOnly = false;
            this.cmbBillStateFlag.Size = new System.Drawing.Size(100, 21);
            this.cmbBillStateFlag.TabIndex = 39;
            // 
            // labelEx4
            // 
            this.labelEx4.Location = new System.Drawing.Point(539, 34);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(82, 21);
            this.labelEx4.TabIndex = 40;
            this.labelEx4.Text = "单据状态：";
            this.labelEx4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBillDate
            // 
            this.txtBillDate.BeginDateFieldName = "BillDate1";
            this.txtBillDate.DateSelectorType = GARTEDOR.UtilityControls.DateSelectorType.Day;
            this.txtBillDate.EditValue = "";
            this.txtBillDate.EndDateFieldName = "BillDate2";
            this.txtBillDate.EnterMoveNextControl = true;
            this.txtBillDate.FoucusColor = System.Drawing.SystemColors.Info;
            this.txtBillDate.IsDateNull = true;
            this.txtBillDate.Location = new System.Drawing.Point(281, 6);
            this.txtBillDate.Name = "txtBillDate";
            this.txtBillDate.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtBillDate.Properties.Appearance.Options.UseBackColor = true;
            this.txtBillDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtBillDate.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Strong;
            this.txtBillDate.Properties.Mask.EditMask = "\\d{2}\\d{2}?年([1-9]|10|11|12)月(0?[1-9]|[12]\\d|30|31)日 — \\d{2}\\d{2}?年([1-9]|10|11|12)月(0?[1-9]|[12]\\d|30|31)日";
            this.txtBillDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtBillDate.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtBillDate.ReadOnly = false;
            this.txtBillDate.Size = new System.Drawing.Size(245, 21);
            this.txtBillDate.TabIndex = 36;
            // 
            // labelEx2
            // 
            this.labelEx2.Location = new System.Drawing.Point(206, 6);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(75, 21);
            this.labelEx2.TabIndex = 41;
            this.labelEx2.Text = "单据日期：";
            this.labelEx2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtReceivedNo
            // 
            this.txtReceivedNo.Location = new System.Drawing.Point(96, 6);
            this.txtReceivedNo.Name = "txtReceivedNo";
            this.txtReceivedNo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtReceivedNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtReceivedNo.ReadOnly = false;
            this.txtReceivedNo.Size = new System.Drawing.Size(100, 21);
            this.txtReceivedNo.TabIndex = 34;
            // 
            // labelEx1
            // 
            this.labelEx1.Location = new System.Drawing.Point(10, 6);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(86, 21);
            this.labelEx1.TabIndex = 35;
            this.labelEx1.Text = "收款单号：";
            this.labelEx1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx16
            // 
            this.labelEx16.Location = new System.Drawing.Point(13, 34);
            this.labelEx16.Name = "labelEx16";
            this.labelEx16.Size = new System.Drawing.Size(83, 21);
            this.labelEx16.TabIndex = 42;
            this.labelEx16.Text = "客户：";
            this.labelEx16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gridControl
            // 
            this.gridControl.DataSource = this.bindingSource;
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.EmbeddedNavigator.Name = "";
            this.gridControl.EmbeddedNavigator.TextStringFormat = "第{0}行，共{1}行";
            this.gridControl.Location = new System.Drawing.Point(2, 2);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(788, 417);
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
            this.colReceivedNo,
            this.colVoucherDateText,
            this.colReceivedAmt,
            this.colMatchedAmt,
            this.colCreatedBy,
            this.colCreatedTimeText,
            this.colUpdatedBy,
            this.colUpdatedTimeText,
            this.colAuditedBy,
            this.colAuditedTimeText,
            this.colRemark,
            this.colCustomerNameOfC,
            this.colBillStateNameOfS,
            this.colBillTypeNameOfT,
            this.colPaymentTypeNameOfP});
            this.gridView.GridControl = this.gridControl;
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
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colVoucherDateText, DevExpress.Data.ColumnSortOrder.Descending)});
            this.gridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView_FocusedRowChanged);
            // 
            // colReceivedNo
            // 
            this.colReceivedNo.Caption = "收款单号";
            this.colReceivedNo.FieldName = "ReceivedNo";
            this.colReceivedNo.Name = "colReceivedNo";
            this.colReceivedNo.OptionsColumn.ReadOnly = true;
            this.colReceivedNo.SummaryItem.DisplayFormat = "共：{0}行";
            this.colReceivedNo.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colReceivedNo.Visible = true;
            this.colReceivedNo.VisibleIndex = 0;
            this.colReceivedNo.Width = 106;
            // 
            // colVoucherDateText
            // 
            this.colVoucherDateText.Caption = "收款日期";
            this.colVoucherDateText.FieldName = "VoucherDateText";
            this.colVoucherDateText.Name = "colVoucherDateText";
            this.colVoucherDateText.OptionsColumn.ReadOnly = true;
            this.colVoucherDateText.Visible = true;
            this.colVoucherDateText.VisibleIndex = 1;
            this.colVoucherDateText.Width = 122;
            // 
            // colReceivedAmt
            // 
            this.colReceivedAmt.Caption = "收款金额";
            this.colReceivedAmt.DisplayFormat.FormatString = "{0:n4}";
            this.colReceivedAmt.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colReceivedAmt.FieldName = "ReceivedAmt";
            this.colReceivedAmt.Name = "colReceivedAmt";
            this.colReceivedAmt.OptionsColumn.ReadOnly = true;
            this.colReceivedAmt.SummaryItem.DisplayFormat = "{0:n4}";
            this.colReceivedAmt.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colReceivedAmt.Visible = true;
            this.colReceivedAmt.VisibleIndex = 4;
            // 
            // colMatchedAmt
            // 
            this.colMatchedAmt.Caption = "冲账金额";
            this.colMatchedAmt.DisplayFormat.FormatString = "{0:n4}";
            this.colMatchedAmt.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMatchedAmt.FieldName = "MatchedAmt";
            this.colMatchedAmt.Name = "colMatchedAmt";
            this.colMatchedAmt.OptionsColumn.ReadOnly = true;
            this.colMatchedAmt.SummaryItem.DisplayFormat = "{0:n4}";
            this.colMatchedAmt.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colMatchedAmt.Visible = true;
            this.colMatchedAmt.VisibleIndex = 5;
            // 
            // colCreatedBy
            // 
            this.colCreatedBy.Caption = "建单人";
            this.colCreatedBy.FieldName = "CreatedBy";
            this.colCreatedBy.Name = "colCreatedBy";
            this.colCreatedBy.OptionsColumn.ReadOnly = true;
            this.colCreatedBy.Visible = true;
            this.colCreatedBy.VisibleIndex = 8;
            this.colCreatedBy.Width = 91;
            // 
            // colCreatedTimeText
            // 
            this.colCreatedTimeText.Caption = "建单时间";
            this.colCreatedTimeText.FieldName = "CreatedTimeText";
            this.colCreatedTimeText.Name = "colCreatedTimeText";
            this.colCreatedTimeText.OptionsColumn.ReadOnly = true;
            this.colCreatedTimeText.Visible = true;
            this.colCreatedTimeText.VisibleIndex = 9;
            this.colCreatedTimeText.Width = 111;
            // 
            // colUpdatedBy
            // 
            this.colUpdatedBy.Caption = "修改人";
            this.colUpdatedBy.FieldName = "UpdatedBy";
            this.colUpdatedBy.Name = "colUpdatedBy";
            this.colUpdatedBy.OptionsColumn.ReadOnly = true;
            this.colUpdatedBy.Visible = true;
            this.colUpdatedBy.VisibleIndex = 10;
            this.colUpdatedBy.Width = 88;
            // 
            // colUpdatedTimeText
            // 
            this.colUpdatedTimeText.Caption = "修改时间";
            this.colUpdatedTimeText.FieldName = "UpdatedTimeText";
            this.colUpdatedTimeText.Name = "colUpdatedTimeText";
            this.colUpdatedTimeText.OptionsColumn.ReadOnly = true;
            this.colUpdatedTimeText.Visible = true;
            this.colUpdatedTimeText.VisibleIndex = 11;
            this.colUpdatedTimeText.Width = 103;
            // 
            // colAuditedBy
            // 
            this.colAuditedBy.Caption = "审核人";
            this.colAuditedBy.FieldName = "AuditedBy";
            this.colAuditedBy.Name = "colAuditedBy";
            this.colAuditedBy.OptionsColumn.ReadOnly = true;
            this.colAuditedBy.Visible = true;
            this.colAuditedBy.VisibleIndex = 12;
            this.colAuditedBy.Width = 94;
            // 
            // colAuditedTimeText
            // 
            this.colAuditedTimeText.Caption = "审核时间";
            this.colAuditedTimeText.FieldName = "AuditedTimeText";
            this.colAuditedTimeText.Name = "colAuditedTimeText";
            this.colAuditedTimeText.OptionsColumn.ReadOnly = true;
            this.colAuditedTimeText.Visible = true;
            this.colAuditedTimeText.VisibleIndex = 13;
            this.colAuditedTimeText.Width = 107;
            // 
            // colRemark
            // 
            this.colRemark.Caption = "备注";
            this.colRemark.FieldName = "Remark";
            this.colRemark.Name = "colRemark";
            this.colRemark.OptionsColumn.ReadOnly = true;
            this.colRemark.Visible = true;
            this.colRemark.VisibleIndex = 14;
            this.colRemark.Width = 160;
            // 
            // colCustomerNameOfC
            // 
            this.colCustomerNameOfC.Caption = "客户";
            this.colCustomerNameOfC.FieldName = "CustomerNameOfC";
            this.colCustomerNameOfC.Name = "colCustomerNameOfC";
            this.colCustomerNameOfC.OptionsColumn.ReadOnly = true;
            this.colCustomerNameOfC.Visible = true;
            this.colCustomerNameOfC.VisibleIndex = 2;
            this.colCustomerNameOfC.Width = 88;
            // 
            // colBillStateNameOfS
            // 
            this.colBillStateNameOfS.Caption = "单据状态";
            this.colBillStateNameOfS.FieldName = "BillStateNameOfS";
            this.colBillStateNameOfS.Name = "colBillStateNameOfS";
            this.colBillStateNameOfS.OptionsColumn.ReadOnly = true;
            this.colBillStateNameOfS.Visible = true;
            this.colBillStateNameOfS.VisibleIndex = 3;
            // 
            // colBillTypeNameOfT
            // 
            this.colBillTypeNameOfT.Caption = "收款单据类型";
            this.colBillTypeNameOfT.FieldName = "BillTypeNameOfT";
            this.colBillTypeNameOfT.Name = "colBillTypeNameOfT";
            this.colBillTypeNameOfT.OptionsColumn.ReadOnly = true;
            this.colBillTypeNameOfT.Visible = true;
            this.colBillTypeNameOfT.VisibleIndex = 7;
            this.colBillTypeNameOfT.Width = 94;
            // 
            // colPaymentTypeNameOfP
            // 
            this.colPaymentTypeNameOfP.Caption = "收款方式";
            this.colPaymentTypeNameOfP.FieldName = "PaymentTypeNameOfP";
            this.colPaymentTypeNameOfP.Name = "colPaymentTypeNameOfP";
            this.colPaymentTypeNameOfP.OptionsColumn.ReadOnly = true;
            this.colPaymentTypeNameOfP.Visible = true;
            this.colPaymentTypeNameOfP.VisibleIndex = 6;
            this.colPaymentTypeNameOfP.Width = 86;
            // 
            // BeginningReceivedListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Name = "BeginningReceivedListForm";
            this.Text = "期初预收款";
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlGrid)).EndInit();
            this.pnlGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beCustomerId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBillStateFlag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceivedNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        #region 初始化
        protected override void OnLoad(EventArgs e)
        {
            #region 单据状态List
            // Fills the state filter with an empty first entry, then one entry per state with the
            // key as value and the name as description; a null dictionary leaves the combo empty.
            Dictionary<String, String> dic = BillState.GetStateDic();
            if (dic != null)
            {
                this.cmbBillStateFlag.Properties.Items.Add(new ImageComboBoxItem());
                foreach (KeyValuePair<String, String> kvp in dic)
                {
                    ImageComboBoxItem item = new ImageComboBoxItem();
                    item.Value = kvp.Key;
                    item.Description = kvp.Value;
                    this.cmbBillStateFlag.Properties.Items.Add(item);
                }
            } 
            #endregion
            
            // Overrides the designer's Day setting, so the date filter works by month.
            this.txtBillDate.DateSelectorType = DateSelectorType.Month;
            // No row is current until a query fills the grid, so this first pass disables the
            // row-level actions.
            this.SetActionButton();

            base.OnLoad(e);
        }
        #endregion

        #region Toolbar - 功能

        #region 校验
        /// <summary>
        /// Gate run before a toolbar action. Add and Modify are refused with a warning whenever
        /// BizDateUtil.IsValidDate returns true for the current time; every other button, and Add
        /// or Modify once past that check, goes on to the base rule.
        /// </summary>
        public override Boolean BeforeButtonClick(String btn)
        {
            switch (btn)
            {
                case "新增":
                case "修改":
                    if (BizDateUtil.IsValidDate(Global.Now))
                    {
                        CommonTools.ShowWarning("期初预收款日期已过期，不允许{0}。", btn);
                        return false;
                    }
                    break;
                default:
                    break;
            }

            return base.BeforeButtonClick(btn);
        }
        #endregion

        #region 查询
        /// <summary>查询</summary>
        [MethodProperty(MethodName = "查询")]
        private void Query()
        {
            // Builds the request from the filter controls, then narrows it to bill type QC, the
            // same code Add stamps on new bills, written here with single quotes around it.
            ReceivedQueryRequest args = this.GetQueryRequest<ReceivedQueryRequest>();
            args.BizBillTypeFlag = "'QC'";
            
            try
            {
                CommonTools.ShowWait("正在检索数据...");

                // The grid is emptied before the call, so a failed call or a null result leaves it
                // empty. A null result also skips SetActionButton, so the buttons keep their
                // previous state.
                this.bindingSource.Clear();
                Response<ReceivedList> res = Rpc.Call<ReceivedList>(args);
                if (res.IsDone)
                {
                    if (res.Value != null)
                    {
                        this.bindingSource.DataSource = res.Value;
                        this.SetActionButton();
                    }
                }
                else
                {
                    CommonTools.ShowError(res.Exception);
                }
            }
            finally
            {
                // Runs even when the call throws, so the wait dialog never stays open.
                CommonTools.CloseWait();
            }
        }
        #endregion
        #region 浏览
        /// <summary>浏览</summary>
        [MethodProperty(MethodName = "浏览")]
        private void View()
        {
            // Each row action below does nothing without a current row. A true return from the
            // dialog means the shared row object changed, so the grid redraws and the buttons are
            // re-evaluated.
            if (this.Current != null)
            {
                if (BeginningReceivedEditForm.ShowView(this, this.Current))
                {
                    this.bindingSource.ResetBindings(false);
                    this.SetActionButton();
                }
            }
        }
        #endregion
        #region 新增
        /// <summary>新增</summary>
        [MethodProperty(MethodName = "新增", Separate = SeparatePos.Before)]
        private void Add()
        {
            // New bills start as state NA with type QC, today's date as voucher and bill date, a
            // fresh key and zero matched amount. The object joins the grid only if ShowAdd returns
            // true; otherwise it is dropped.
            Received obj = new Received();
            obj.ReceivedId = Sequence.NewKey();
            obj.VoucherDate = Global.Now.Date;
            obj.BillDate = Global.Now.Date;
            obj.CreatedBy = Global.User.EmpName;
            obj.CreatedTime = Global.Now;
            obj.ReceivableId = String.Empty;
            obj.MatchedAmt = 0;
            obj.Remark = String.Empty;
            obj.CustomerId = String.Empty;
            obj.BillTypeFlag = "QC";
            obj.BillTypeNameOfT = "期初预收款";
            obj.BillStateFlag = "NA";
            obj.CreatedBy = Global.User.EmpName;
            obj.CreatedTime = Global.Now;
            obj.IsModified = false;

            if (BeginningReceivedEditForm.ShowAdd(this, obj))
            {
                this.bindingSource.Add(obj);
                this.SetActionButton();
            }
        }
        #endregion
        #region 修改
        /// <summary>修改</summary>
        [MethodProperty(MethodName = "修改")]
        private void Modify()
        {
            if (this.Current != null)
            {
                if (BeginningReceivedEditForm.ShowModify(this, this.Current))
                {
                    this.bindingSource.ResetBindings(false);
                    this.SetActionButton();
                }
            }
        }
        #endregion
        #region 审核
        /// <summary>审核</summary>
        [MethodProperty(MethodName = "审核")]
        private void Audit()
        {
            if (this.Current != null)
            {
                if (BeginningReceivedEditForm.ShowAudit(this, this.Current))
                {
                    this.bindingSource.ResetBindings(false);
                    this.SetActionButton();
                }
            }
        }
        #endregion
        #region 弃审
        /// <summary>弃审</summary>
        [MethodProperty(MethodName = "弃审")]
        private void AntiAudit()
        {
            if (this.Current != null)
            {
                if (BeginningReceivedEditForm.ShowAntiAudit(this, this.Current))
                {
                    this.bindingSource.ResetBindings(false);
                    this.SetActionButton();
                }
            }
        }
        #endregion
        #region 结案
        /// <summary>结案</summary>
        [MethodProperty(MethodName = "结案", Image = "Audit")]
        private void Recive()
        {
            // Unlike the other actions, this opens no dialog; it only redraws the current row and
            // re-evaluates the buttons, even when no row is current.
            if (this.Current != null)
            {
                this.bindingSource.ResetBindings(false);
            }
            this.SetActionButton();
        }
        #endregion
        #region 作废
        /// <summary>作废</summary>
        [MethodProperty(MethodName = "作废", Image = "AntiAudit")]
        private void Cancle()
        {
            if (this.Current != null)
            {
                if (BeginningReceivedEditForm.ShowCancel(this, this.Current))
                {
                    this.bindingSource.ResetBindings(false);
                    this.SetActionButton();
                }
            }
        }
        #endregion
        #endregion

        #region Toolbar - 事件
        /// <summary>
        /// Mirrors the picked customer's name into the display box and clears it when the picker
        /// holds no customer.
        /// </summary>
        private void beCustomerId_CustomerChanged(CustomerButtonEdit sender)
        {
            Customer customer = sender.Customer;
            if (customer != null)
            {
                this.txtCustomerName.Text = customer.CustomerName;
            }
            else
            {
                this.txtCustomerName.Text = "";
            }
        }
        private void gridView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Keeps the toolbar in step with whichever row is focused.
            this.SetActionButton();
        }
        
        #endregion

        #region 方法
        /// <summary>
        /// Upserts by ReceivedId. A match is overwritten in place through Copy and the buttons are
        /// refreshed. With no match the object is appended without a button refresh. The bound list
        /// must be a ReceivedList for the loop to run.
        /// </summary>
        private void MergeData(Received obj)
        {
            foreach (Received data in (bindingSource.List as ReceivedList))
            {
                if (String.Equals(obj.ReceivedId, data.ReceivedId))
                {
                    data.Copy(obj);
                    this.SetActionButton();
                    return;
                }
            }
            bindingSource.Add(obj);
        }
        #endregion

        #region 属性
        private Received Current
        {
            // Null when the grid has no rows or the current item is not a Received.
            get { return bindingSource.Current as Received; }
        }
        #endregion

        #region 职责链
        private void SetActionButton()
        {
            this.SetActionButton(this.Current);
        }

        /// <summary>
        /// Add and View are enabled whenever a row exists. The row's BillStateFlag must be
        /// non-null, and it is trimmed and upper-cased, so " op" matches OP. A state outside the
        /// listed cases changes only Add and View and leaves the other buttons as the last call set
        /// them.
        /// </summary>
        private void SetActionButton(Received Current)
        {
            if (Current != null)
            {
                this.Toolbar.EnableButton("Add", "View");

                switch (Current.BillStateFlag.Trim().ToUpper())
                {
                    case "NA"://新建
                        this.Toolbar.EnableButton("Audit", "Cancle", "Modify");
                        this.Toolbar.DisableButton("AntiAudit", "Recive");
                        break;
                    case "OP"://审核
                        // Treats MatchedAmt as zero when its absolute value is below 0.000001. For
                        // example, 0.0000005 still allows AntiAudit, while 0.01 leaves only Recive
                        // enabled.
                        if (Math.Abs(Current.MatchedAmt) < 0.000001)
                        {
                            this.Toolbar.EnableButton("AntiAudit", "Recive");
                            this.Toolbar.DisableButton("Modify", "Audit", "Cancle");
                        }
                        else
                        {
                            this.Toolbar.EnableButton("Recive");
                            this.Toolbar.DisableButton("AntiAudit", "Modify", "Audit", "Cancle");
                        }
                        break;
                    // CL and CC bills allow no further state changes; only Add and View stay
                    // available.
                    case "CL":
                    case "CC":
                        this.Toolbar.DisableButton("Modify", "Audit", "AntiAudit", "Cancle", "Recive");
                        break;
                }
            }
            else
            {
                // With no current row, every row-level action is disabled; Add is left as it was.
                this.Toolbar.DisableButton("View", "Modify", "Audit", "AntiAudit", "Cancle", "Recive");
            }
        }
    }
    #endregion
}
