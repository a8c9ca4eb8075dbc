/*
 * Queries retail cash totals for a date range and shows them in a pivot grid. The grid groups rows
 * by shop, date and pay type, offers cashier and salesperson as filter fields, and shows quantity
 * and amount as data. The filter controls at the top feed Query, which builds the request through
 * the base form's GetQueryRequest and checks both dates. Query then fills the shop list, calls the
 * server and binds the returned list to the binding source behind the grid. On a LOWPOS till,
 * OnAfterReset pins the shop to the till's own shop and may lock the dates, and Query forces that
 * shop again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.RPC.RETAIL;
using GARTEDOR.UtilityControls;
using GARTEDOR.UtilityTools;
using GARTEDOR.SelectData;

namespace GARTEDOR.SalesUI.SaleCashStatistics
{
	/// <summary>
	/// 零售收银汇总表（按日期）
	/// </summary>
	[ModuleInfo(ModuleName = "零售管理.零售收银统计", Sequence = 1900.4, Image = "报表")]
	public class RetailCashStatEverydayQueryForm : GARTEDOR.BaseUI.ListBaseForm
	{
        private GARTEDOR.UtilityControls.TextEditEx txtWarehouseName;
        /// <summary>
        /// Query reads the chosen shop id from this control's Tag, not from its text.
        /// </summary>
        private GARTEDOR.SelectData.WarehouseButtonEdit txtWarehouseId;
        /// <summary>
        /// Its begin and end field names are BeginDate and EndDate, the same names as the request
        /// properties Query checks before calling the server.
        /// </summary>
        private GARTEDOR.UtilityControls.DateSelector txtBillDate;
        /// <summary>
        /// Typing is disabled, so only the employee picker sets it: Text gets the name and Tag gets
        /// the id.
        /// </summary>
        private GARTEDOR.UtilityControls.ButtonEditEx beEmpId;
        private GARTEDOR.UtilityControls.LabelEx labelEx5;
        private GARTEDOR.UtilityControls.LabelEx labelEx4;
        private GARTEDOR.UtilityControls.LabelEx labelEx1;
        /// <summary>
        /// Bound to bindingSource, so replacing bindingSource.DataSource in Query is what refreshes
        /// the grid.
        /// </summary>
        private DevExpress.XtraPivotGrid.PivotGridControl pivotGrid;
        private DevExpress.XtraPivotGrid.PivotGridField fieldDateText;
        private DevExpress.XtraPivotGrid.PivotGridField fieldPayTypeId;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCashBy;
        private DevExpress.XtraPivotGrid.PivotGridField fieldWarehouseName;
        private DevExpress.XtraPivotGrid.PivotGridField fieldEmpName;
        private DevExpress.XtraPivotGrid.PivotGridField fieldQty;
        private DevExpress.XtraPivotGrid.PivotGridField fieldAmount;
        /// <summary>
        /// Like beEmpId, it is set only by its picker: Text gets the department name and Tag gets
        /// the code.
        /// </summary>
        private GARTEDOR.UtilityControls.ButtonEditEx txtDeptCode;
        private GARTEDOR.UtilityControls.LabelEx labelEx7;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Shops sent when no single shop is chosen.
        /// </summary>
        private readonly List<string> warehouseIdList = new List<string>();

        #region 构造，初始

        public RetailCashStatEverydayQueryForm()
        {
            InitializeComponent();
            // Init must follow InitializeComponent because it sets properties and events on the
            // controls created there.
            Init();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RetailCashStatEverydayQueryForm));
            this.txtWarehouseName = new GARTEDOR.UtilityControls.TextEditEx();
            this.txtWarehouseId = new GARTEDOR.SelectData.WarehouseButtonEdit(this.components);
            this.txtBillDate = new GARTEDOR.UtilityControls.DateSelector(this.components);
            this.beEmpId = new GARTEDOR.UtilityControls.ButtonEditEx(this.components);
            this.labelEx5 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx4 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx1 = new GARTEDOR.UtilityControls.LabelEx();
            this.pivotGrid = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.fieldDateText = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldPayTypeId = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCashBy = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldWarehouseName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldEmpName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldQty = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldAmount = new DevExpress.XtraPivotGrid.PivotGridField();
            this.txtDeptCode = new GARTEDOR.UtilityControls.ButtonEditEx(this.components);
            this.labelEx7 = new GARTEDOR.UtilityControls.LabelEx();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGrid)).BeginInit();
            this.pnlGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWarehouseName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWarehouseId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beEmpId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeptCode.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridStyleController
            // 
            this.gridStyleController.IsReadOnly = true;
            this.gridStyleController.ShowGroupPanel = true;
            // 
            // pnlBase
            // 
            this.pnlBase.Panel1.Controls.Add(this.txtDeptCode);
            this.pnlBase.Panel1.Controls.Add(this.labelEx7);
            this.pnlBase.Panel1.Controls.Add(this.txtWarehouseName);
            this.pnlBase.Panel1.Controls.Add(this.txtBillDate);
            this.pnlBase.Panel1.Controls.Add(this.txtWarehouseId);
            this.pnlBase.Panel1.Controls.Add(this.beEmpId);
            this.pnlBase.Panel1.Controls.Add(this.labelEx1);
            this.pnlBase.Panel1.Controls.Add(this.labelEx5);
            this.pnlBase.Panel1.Controls.Add(this.labelEx4);
            this.pnlBase.Size = new System.Drawing.Size(1012, 69);
            // 
            // pnlGrid
            // 
            this.pnlGrid.Controls.Add(this.pivotGrid);
            this.pnlGrid.Location = new System.Drawing.Point(0, 147);
            this.pnlGrid.Size = new System.Drawing.Size(1012, 419);
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(GARTEDOR.MOD.RetailCashStatEverydayQueryList);
            // 
            // lblTitle
            // 
            this.lblTitle.Caption = "零售收银汇总表-按日期";
            this.lblTitle.Location = new System.Drawing.Point(0, 34);
            this.lblTitle.Size = new System.Drawing.Size(1012, 44);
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
            // txtWarehouseName
            // 
            this.txtWarehouseName.Location = new System.Drawing.Point(215, 36);
            this.txtWarehouseName.Name = "txtWarehouseName";
            this.txtWarehouseName.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtWarehouseName.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtWarehouseName.Properties.Appearance.Options.UseBackColor = true;
            this.txtWarehouseName.Properties.Appearance.Options.UseForeColor = true;
            this.txtWarehouseName.Properties.ReadOnly = true;
            this.txtWarehouseName.ReadOnly = true;
            this.txtWarehouseName.Size = new System.Drawing.Size(155, 21);
            this.txtWarehouseName.TabIndex = 10;
            // 
            // txtWarehouseId
            // 
            this.txtWarehouseId.AlwaysShowButton = false;
            this.txtWarehouseId.EditValue = "";
            this.txtWarehouseId.Location = new System.Drawing.Point(92, 36);
            this.txtWarehouseId.Name = "txtWarehouseId";
            this.txtWarehouseId.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtWarehouseId.Properties.Appearance.Options.UseBackColor = true;
            this.txtWarehouseId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtWarehouseId.Properties.MaxLength = 20;
            this.txtWarehouseId.ReadOnly = false;
            this.txtWarehouseId.Size = new System.Drawing.Size(117, 21);
            this.txtWarehouseId.TabIndex = 9;
            this.txtWarehouseId.Tag = "";
            this.txtWarehouseId.Warehouse = null;
            // 
            // txtBillDate
            // 
            this.txtBillDate.BeginDateFieldName = "BeginDate";
            this.txtBillDate.DateSelectorType = default(GARTEDOR.UtilityControls.DateSelectorType);
            this.txtBillDate.EditValue = "";
            this.txtBillDate.EndDateFieldName = "EndDate";
            this.txtBillDate.EnterMoveNextControl = true;
            this.txtBillDate.FoucusColor = System.Drawing.SystemColors.Info;
            this.txtBillDate.IsDateNull = true;
            this.txtBillDate.Location = new System.Drawing.Point(92, 9);
            this.txtBillDate.Name = "txtBillDate";
            this.txtBillDate.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtBillDate.Properties.Appearance.Options.UseBackColor = true;
            this.txtBillDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtBillDate.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Optimistic;
            this.txtBillDate.Properties.Mask.EditMask = "\\d{2}\\d{2}?年([1-9]|10|11|12)月(0?[1-9]|[12]\\d|30|31)日 — \\d{2}\\d{2}?年([1-9]|10|11|12)月(0?[1-9]|[12]\\d|30|31)日";
            this.txtBillDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtBillDate.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtBillDate.ReadOnly = false;
            this.txtBillDate.Size = new System.Drawing.Size(278, 21);
            this.txtBillDate.TabIndex = 4;
            // 
            // beEmpId
            // 
            this.beEmpId.AlwaysShowButton = false;
            this.beEmpId.Location = new System.Drawing.Point(453, 9);
            this.beEmpId.Name = "beEmpId";
            this.beEmpId.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.beEmpId.Properties.Appearance.Options.UseBackColor = true;
            this.beEmpId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beEmpId.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.beEmpId.ReadOnly = false;
            this.beEmpId.Size = new System.Drawing.Size(124, 21);
            this.beEmpId.TabIndex = 8;
            this.beEmpId.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.beEmpName_ButtonClick);
            // 
            // labelEx5
            // 
            this.labelEx5.Location = new System.Drawing.Point(389, 9);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(65, 21);
            this.labelEx5.TabIndex = 5;
            this.labelEx5.Text = "营业员：";
            this.labelEx5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx4
            // 
            this.labelEx4.Location = new System.Drawing.Point(33, 36);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(63, 21);
            this.labelEx4.TabIndex = 7;
            this.labelEx4.Text = "店铺：";
            this.labelEx4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx1
            // 
            this.labelEx1.Location = new System.Drawing.Point(8, 9);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(78, 21);
            this.labelEx1.TabIndex = 6;
            this.labelEx1.Text = "日期范围：";
            this.labelEx1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pivotGrid
            // 
            this.pivotGrid.Cursor = System.Windows.Forms.Cursors.Default;
            this.pivotGrid.DataSource = this.bindingSource;
            this.pivotGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pivotGrid.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.fieldDateText,
            this.fieldPayTypeId,
            this.fieldCashBy,
            this.fieldWarehouseName,
            this.fieldEmpName,
            this.fieldQty,
            this.fieldAmount});
            this.pivotGrid.Location = new System.Drawing.Point(2, 2);
            this.pivotGrid.Name = "pivotGrid";
            this.pivotGrid.OptionsDataField.Area = DevExpress.XtraPivotGrid.PivotDataArea.ColumnArea;
            this.pivotGrid.OptionsDataField.AreaIndex = 0;
            this.pivotGrid.Size = new System.Drawing.Size(1008, 415);
            this.pivotGrid.TabIndex = 2;
            // 
            // fieldDateText
            // 
            this.fieldDateText.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldDateText.AreaIndex = 1;
            this.fieldDateText.Caption = "日期";
            this.fieldDateText.CellFormat.FormatString = "yyyy-MM-dd";
            this.fieldDateText.CellFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.fieldDateText.FieldName = "Date";
            this.fieldDateText.GrandTotalCellFormat.FormatString = "yyyy-MM-dd";
            this.fieldDateText.GrandTotalCellFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.fieldDateText.Name = "fieldDateText";
            this.fieldDateText.TotalCellFormat.FormatString = "yyyy-MM-dd";
            this.fieldDateText.TotalCellFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.fieldDateText.TotalValueFormat.FormatString = "yyyy-MM-dd";
            this.fieldDateText.TotalValueFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.fieldDateText.ValueFormat.FormatString = "yyyy-MM-dd";
            this.fieldDateText.ValueFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            // 
            // fieldPayTypeId
            // 
            this.fieldPayTypeId.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldPayTypeId.AreaIndex = 2;
            this.fieldPayTypeId.Caption = "收银类型";
            this.fieldPayTypeId.FieldName = "PayTypeId";
            this.fieldPayTypeId.Name = "fieldPayTypeId";
            // 
            // fieldCashBy
            // 
            this.fieldCashBy.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.fieldCashBy.AreaIndex = 0;
            this.fieldCashBy.Caption = "收银员";
            this.fieldCashBy.FieldName = "CashBy";
            this.fieldCashBy.Name = "fieldCashBy";
            // 
            // fieldWarehouseName
            // 
            this.fieldWarehouseName.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldWarehouseName.AreaIndex = 0;
            this.fieldWarehouseName.Caption = "店铺";
            this.fieldWarehouseName.FieldName = "WarehouseName";
            this.fieldWarehouseName.Name = "fieldWarehouseName";
            this.fieldWarehouseName.Width = 200;
            // 
            // fieldEmpName
            // 
            this.fieldEmpName.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.fieldEmpName.AreaIndex = 1;
            this.fieldEmpName.Caption = "营业员";
            this.fieldEmpName.FieldName = "EmpName";
            this.fieldEmpName.Name = "fieldEmpName";
            // 
            // fieldQty
            // 
            this.fieldQty.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldQty.AreaIndex = 0;
            this.fieldQty.Caption = "数量";
            this.fieldQty.CellFormat.FormatString = "{0:n2}";
            this.fieldQty.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldQty.FieldName = "Qty";
            this.fieldQty.Name = "fieldQty";
            // 
            // fieldAmount
            // 
            this.fieldAmount.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldAmount.AreaIndex = 1;
            this.fieldAmount.Caption = "金额";
            this.fieldAmount.FieldName = "Amount";
            this.fieldAmount.Name = "fieldAmount";
            // 
            // txtDeptCode
            // 
            this.txtDeptCode.AlwaysShowButton = false;
            this.txtDeptCode.EnterMoveNextControl = true;
            this.txtDeptCode.Location = new System.Drawing.Point(453, 36);
            this.txtDeptCode.Name = "txtDeptCode";
            this.txtDeptCode.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtDeptCode.Properties.Appearance.Options.UseBackColor = true;
            this.txtDeptCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtDeptCode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtDeptCode.ReadOnly = false;
            this.txtDeptCode.Size = new System.Drawing.Size(124, 21);
            this.txtDeptCode.TabIndex = 40;
            this.txtDeptCode.ToolTip = "仓库或店铺所属的部门";
            this.txtDeptCode.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtDeptCode_ButtonClick);
            // 
            // labelEx7
            // 
            this.labelEx7.Location = new System.Drawing.Point(381, 36);
            this.labelEx7.Name = "labelEx7";
            this.labelEx7.Size = new System.Drawing.Size(73, 21);
            this.labelEx7.TabIndex = 41;
            this.labelEx7.Text = "部门：";
            this.labelEx7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // RetailCashStatEverydayQueryForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1012, 566);
            this.Name = "RetailCashStatEverydayQueryForm";
            this.Text = "零售收银汇总表-按日期";
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlGrid)).EndInit();
            this.pnlGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWarehouseName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWarehouseId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beEmpId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeptCode.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private void Init()
        {
            // Opens on the current month by default.
            txtBillDate.DateSelectorType = UtilityControls.DateSelectorType.本月;
            // Without this handler the read-only name box beside the shop id would not follow the
            // picked shop.
            this.txtWarehouseId.WarehouseChanged += new WarehouseButtonEdit.WarehouseChangedHandler(txtWarehouseId_WarehouseChanged);

            ResetControl();

        }
        /// <summary>
        /// 仓库选择后，触发的事件
        /// </summary>
        private void txtWarehouseId_WarehouseChanged(WarehouseButtonEdit sender)
        {
            // A cleared shop also clears the displayed name, so the two boxes never disagree.
            var item = sender.Warehouse;
            if (item != null)
            {
                this.txtWarehouseName.Text = item.WarehouseName;
            }
            else
            {
                this.txtWarehouseName.Text = "";
            }
        }
        #endregion

        #region 事件---reset,Query

        protected override void OnAfterReset()
        {
            // The base reset runs first, so the date and shop settings below are what stand when
            // this method returns.
            base.OnAfterReset();
            // Reset always goes back to the current month first. On a restricted till the block
            // below then overrides this.
            txtBillDate.DateSelectorType = UtilityControls.DateSelectorType.本月;

            //低版重置限制
            if (Global.ExecutingForm.SystemType == Global.SubSystemType.LOWPOS)
            {
                // On a restricted till the shop is forced to the till's own shop and cannot be
                // changed.
                txtWarehouseId.Warehouse = Global.Shop;
                // The date lock below applies only when PosDatePurview is above zero. At zero or
                // less, the dates stay editable on the current month.
                txtWarehouseId.ReadOnly = true;
                //判断POS机零售操作日期权限
                if (Global.BizParamConfig.PosDatePurview > 0)
                {
                    DateTime begin, end;
                    begin = Global.Now.Date;
                    end = Global.Now.Date;
                    // Example: if PosDatePurview is 3 on 10 May, end becomes 8 May, so the range
                    // covers 8–10 May. That is the purview count of days, ending today.
                    end = end.AddDays(-(Global.BizParamConfig.PosDatePurview - 1));

                    // The earlier date is held in "end" and the later in "begin". They are passed
                    // here in that order, so the range runs from the earlier day to today.
                    txtBillDate.SetCustomDate(end, begin);
                    // Disabled so staff cannot query outside the allowed days.
                    txtBillDate.Enabled = false;
                }                
            }
        }

        /// <summary>
        /// 查询
        /// </summary>
        [MethodProperty(MethodName = "查询", Sequence = 1)]
        void Query()
        {
            // The request comes back already filled from the form's filters. Only the dates are
            // checked here, and the shop list is adjusted after.
            RetailCashStatEverydayQueryRequest request = GetQueryRequest<RetailCashStatEverydayQueryRequest>();
            // Both ends of the range are required. No request is sent if either is missing.
            if (string.IsNullOrEmpty(request.BeginDate) || string.IsNullOrEmpty(request.EndDate))
            {
                CommonTools.ShowMsg("请选择正确的日期统计范围！");
                return;
            }

            // This is read before the LOWPOS branch but used only in the other branch. The cast
            // gives null when Tag is null.
            string warehouseId = (string)txtWarehouseId.Tag;

            //店铺回场限制
            if (Global.ExecutingForm.SystemType == Global.SubSystemType.LOWPOS)
            {
                // The shop list filled in by GetQueryRequest is discarded. A restricted till only
                // ever queries its own shop, whatever the form holds.
                request.WarehouseIdList.Clear();
                // Global.Shop is the same shop OnAfterReset put in the shop box, so after a reset
                // the request matches what the form shows.
                request.WarehouseIdList.Add(Global.Shop.WarehouseId);
            }
            else
            {
                // A null or empty Tag means no single shop is chosen, so the form-level shop list
                // is sent instead.
                if (!string.IsNullOrEmpty(warehouseId))
                {
                    request.WarehouseIdList.Add(warehouseId);
                }
                else
                {
                    // AddRange copies the ids into the request's list, so later changes to
                    // warehouseIdList do not reach a request already built.
                    request.WarehouseIdList.AddRange(warehouseIdList);
                }
            }

            using (WaitDialogForm dlg = new WaitDialogForm("正在检索数据..."))
            {
                // The call runs while the wait dialog is on screen. The response carries either
                // IsDone with a Value or an Exception to show.
                Response<RetailCashStatEverydayQueryList> response = Rpc.Call<RetailCashStatEverydayQueryList>(request);
                // The wait dialog is closed before the result is bound or an error is shown, so
                // neither appears behind it.
                dlg.Close();

                if (response.IsDone)
                {
                    RetailCashStatEverydayQueryList list = response.Value;
                    // Rebinding replaces the whole pivot data source. Saved layouts still apply
                    // because the field names stay the same.
                    bindingSource.DataSource = list;
                }
                else
                {
                    // On failure the previous results stay in the grid.
                    CommonTools.ShowError(response.Exception);
                }
            }
        }

        /// <summary>
        /// 重置
        /// </summary>
        [MethodProperty(MethodName = "ESC:重置", Image = "Reset", Sequence = 2, IsPrivilege = false)]
        protected override void ResetControl()
        {
            // This adds nothing to the base reset. The override is where the MethodProperty
            // attribute for the reset command sits.
            base.ResetControl();
        }

        #endregion

        #region 布局

        [MethodProperty(MethodName = "保存布局", IsPrivilege = false, ParentItemName = "布局", Sequence = 802, Image = "Save")]
        void SaveGridLayout()
        {
            // Saves the pivot grid's current arrangement of fields through the base form.
            SaveLayout(pivotGrid);
        }

        [MethodProperty(MethodName = "恢复布局", IsPrivilege = false, ParentItemName = "布局", Sequence = 804, Image = "Backward")]
        void ToGridDefaultLayout()
        {
            // Puts the pivot grid back to its default arrangement through the base form.
            ToDefaultLayout(pivotGrid);
        }


        [MethodProperty(MethodName = "导出XLS", Image = "Export", ParentItemName = "常用", Sequence = 997)]
        protected override void Export()
        {
            // Hands the pivot grid itself, not the bound list, to the export helper under the
            // report title.
            ControlUtil.ExportPivotGrid("零售收银汇总表", pivotGrid);
        }

        protected override void ExportCSV()
        {

        }
        #endregion

        /// <summary>
        /// 选择营业员
        /// </summary>
        private void beEmpName_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            Employee item;
            // Text and Tag change only when the picker returns true, so cancelling keeps the
            // previous employee.
            if (SelectEmployeeForm.Get(out item))
            {
                // The box shows the name while Tag keeps the id, since the text editor is disabled
                // and only the picker can set it.
                beEmpId.Text = item.EmpName;
                beEmpId.Tag = item.EmpId;
            }
        }

        private void Sale001Form_KeyDown(object sender, KeyEventArgs e)
        {
            Keys key = e.KeyCode;
            // Enter runs the same Query as the menu command, and any other key does nothing.
            switch (key)
            {
                case Keys.Enter:
                    Query();
                    break;
            }
        }

        /// <summary>
        /// 选择部门
        /// </summary>
        private void txtDeptCode_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            Dept item;
            // As with the employee picker, a cancelled selection leaves both Text and Tag
            // unchanged.
            if (SelectDeptForm.Get(out item))
            {
                // The department name is shown while Tag keeps the code. The editor is disabled,
                // so this picker is the only way to set both.
                txtDeptCode.Text = item.DeptName;
                txtDeptCode.Tag = item.DeptCode;
            }
        }

	}
}
