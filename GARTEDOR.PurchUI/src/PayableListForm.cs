/*
 * Lists payables (应付账单) in a read-only grid, filtered by the controls on the top panel, and runs
 * create, view, modify, audit, revoke-audit and void actions on the focused row. On load it
 * fetches the payable state list over RPC to fill the state combo. Query replaces the binding
 * source contents with the server result. Each row action passes the focused Payable object
 * (Current) to an edit form and, on success, refreshes the bindings. SetActionButton maps the
 * focused row's StateFlag and MatchedMoney to toolbar buttons, and runs at construction, on every
 * focus change and after each action.
 */
using System;

namespace GARTEDOR.PurchUI
{
	/// <summary>
	/// 应付账单管理
	/// </summary>
	[GARTEDOR.CommonData.ModuleInfo(ModuleName="采购管理.应付账单管理",IsShowInMenu=true,Sequence=21,IsHR=true,IsShowInNavigator=true,Image="立账单")]
    [GARTEDOR.CommonData.ToolbarSequence(Actions="查询,ESC:重置,|,手工立账")]
	public class PayableListForm : GARTEDOR.BaseUI.ListBaseForm
	{
		/// <summary>
		/// Grid bound to bindingSource. gridStyleController makes the whole grid read-only, and
		/// every column except colVoucherCreatedBool also sets its own ReadOnly option.
		/// </summary>
		private
        DevExpress.XtraGrid.GridControl gridControl;
        /// <summary>
        /// Starts with no items. The load handler adds a blank item and then one item per
        /// PayableState. If the state call fails or returns null, the combo stays empty.
        /// </summary>
        private GARTEDOR.UtilityControls.ComBoxEx cmbStateFlag;
        private GARTEDOR.UtilityControls.LabelEx labelEx4;
        private GARTEDOR.UtilityControls.LabelEx labelEx3;
        /// <summary>
        /// Date range filter that exposes its begin and end under the field names BillDate1 and
        /// BillDate2. IsDateNull and the empty EditValue let it start with no range.
        /// </summary>
        private GARTEDOR.UtilityControls.DateSelector txtBillDate;
        private GARTEDOR.UtilityControls.LabelEx labelEx6;
        private GARTEDOR.UtilityControls.LabelEx labelEx2;
        private GARTEDOR.UtilityControls.TextEditEx txtPurchInBillNo;
        private GARTEDOR.UtilityControls.LabelEx labelEx1;
        private DevExpress.XtraGrid.Columns.GridColumn colSupplierNameOfS;
        private DevExpress.XtraGrid.Columns.GridColumn colBillNoOfI;
        private DevExpress.XtraGrid.Columns.GridColumn colEstaMoney;
        private DevExpress.XtraGrid.Columns.GridColumn colMatchedMoney;
        private DevExpress.XtraGrid.Columns.GridColumn colEstaDate;
        private DevExpress.XtraGrid.Columns.GridColumn colCreatedBy;
        private DevExpress.XtraGrid.Columns.GridColumn colLeftAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colBizBillTypeNameOfA;
        private DevExpress.XtraGrid.Columns.GridColumn colPayableNo;
        private DevExpress.XtraGrid.Columns.GridColumn colStateNameOfPS;
        private DevExpress.XtraGrid.Columns.GridColumn colCreatedTime;
        private GARTEDOR.UtilityControls.TextEditEx txtSupplierName;
        /// <summary>
        /// Supplier code entry. Its SupplierChanged handler copies the chosen supplier's name into
        /// the read-only txtSupplierName beside it.
        /// </summary>
        private GARTEDOR.SelectData.SupplierButtonEdit beSupplierId;
        private GARTEDOR.UtilityControls.TextEditEx txtWarehouseName;
        /// <summary>
        /// Warehouse code entry that works the same way as beSupplierId, with txtWarehouseName as
        /// its read-only name field.
        /// </summary>
        private GARTEDOR.SelectData.WarehouseButtonEdit txtWarehouseId;
        /// <summary>
        /// Only Query reads this box. When it is unticked, StrCC stays unset on the request.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkCC;
        private DevExpress.XtraGrid.Columns.GridColumn colLastPayDateText;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private GARTEDOR.UtilityControls.TextEditEx txtPayableNo;
        private GARTEDOR.UtilityControls.LabelEx labelEx5;
        /// <summary>
        /// Settlement filter with fixed values: an empty string for all, then N, P and A for
        /// unsettled, partly settled and fully settled.
        /// </summary>
        private GARTEDOR.UtilityControls.ComBoxEx cmbMatchedState;
        private GARTEDOR.UtilityControls.LabelEx labelEx7;
        private DevExpress.XtraGrid.Columns.GridColumn colStateNameOfM;
        private DevExpress.XtraGrid.Columns.GridColumn colAuditedTime;
        private DevExpress.XtraGrid.Columns.GridColumn colAuditedBy;
        private DevExpress.XtraGrid.Columns.GridColumn colUpdatedBy;
        private DevExpress.XtraGrid.Columns.GridColumn colUpdatedTime;
        private DevExpress.XtraGrid.Columns.GridColumn colSupplierNoOfS;
        private DevExpress.XtraGrid.Columns.GridColumn colCashAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colPurchInAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colVoucherCreatedBool;

		/// <summary> 
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// InitializeComponent must run before RegEvent, because gridView is only created inside
		/// it.
		/// </summary>
		public PayableListForm()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		    RegEvent();
            // Runs once at construction so the buttons are disabled before any data is loaded,
            // because Current is null here.
            SetActionButton();
		}

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows 窗体设计器生成的代码

		/// <summary>
		/// Besides layout, this sets grid behaviour. Rows sort descending on EstaDate. The footer
		/// shows a row count under EstaDate and sums under the amount columns. Three format
		/// conditions turn negative EstaMoney, MatchedMoney and LeftAmount red. CashAmount and
		/// PurchInAmount show cells as n2 but their footer sums as c2.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PayableListForm));
			DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
			DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition2 = new DevExpress.XtraGrid.StyleFormatCondition();
			DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition3 = new DevExpress.XtraGrid.StyleFormatCondition();
			colEstaMoney = new DevExpress.XtraGrid.Columns.GridColumn();
			colMatchedMoney = new DevExpress.XtraGrid.Columns.GridColumn();
			colLeftAmount = new DevExpress.XtraGrid.Columns.GridColumn();
			cmbStateFlag = new GARTEDOR.UtilityControls.ComBoxEx();
			labelEx4 = new GARTEDOR.UtilityControls.LabelEx();
			labelEx3 = new GARTEDOR.UtilityControls.LabelEx();
			txtBillDate = new GARTEDOR.UtilityControls.DateSelector();
			labelEx6 = new GARTEDOR.UtilityControls.LabelEx();
			labelEx2 = new GARTEDOR.UtilityControls.LabelEx();
			txtPurchInBillNo = new GARTEDOR.UtilityControls.TextEditEx();
			labelEx1 = new GARTEDOR.UtilityControls.LabelEx();
			gridControl = new DevExpress.XtraGrid.GridControl();
			gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
			colSupplierNameOfS = new DevExpress.XtraGrid.Columns.GridColumn();
			colBillNoOfI = new DevExpress.XtraGrid.Columns.GridColumn();
			colEstaDate = new DevExpress.XtraGrid.Columns.GridColumn();
			colCreatedBy = new DevExpress.XtraGrid.Columns.GridColumn();
			colBizBillTypeNameOfA = new DevExpress.XtraGrid.Columns.GridColumn();
			colPayableNo = new DevExpress.XtraGrid.Columns.GridColumn();
			colStateNameOfPS = new DevExpress.XtraGrid.Columns.GridColumn();
			colCreatedTime = new DevExpress.XtraGrid.Columns.GridColumn();
			colLastPayDateText = new DevExpress.XtraGrid.Columns.GridColumn();
			colStateNameOfM = new DevExpress.XtraGrid.Columns.GridColumn();
			colAuditedTime = new DevExpress.XtraGrid.Columns.GridColumn();
			colAuditedBy = new DevExpress.XtraGrid.Columns.GridColumn();
			colUpdatedBy = new DevExpress.XtraGrid.Columns.GridColumn();
			colUpdatedTime = new DevExpress.XtraGrid.Columns.GridColumn();
			colSupplierNoOfS = new DevExpress.XtraGrid.Columns.GridColumn();
			colCashAmount = new DevExpress.XtraGrid.Columns.GridColumn();
			colPurchInAmount = new DevExpress.XtraGrid.Columns.GridColumn();
			txtSupplierName = new GARTEDOR.UtilityControls.TextEditEx();
			beSupplierId = new GARTEDOR.SelectData.SupplierButtonEdit();
			txtWarehouseName = new GARTEDOR.UtilityControls.TextEditEx();
			txtWarehouseId = new GARTEDOR.SelectData.WarehouseButtonEdit();
			chkCC = new DevExpress.XtraEditors.CheckEdit();
			txtPayableNo = new GARTEDOR.UtilityControls.TextEditEx();
			labelEx5 = new GARTEDOR.UtilityControls.LabelEx();
			cmbMatchedState = new GARTEDOR.UtilityControls.ComBoxEx();
			labelEx7 = new GARTEDOR.UtilityControls.LabelEx();
			colVoucherCreatedBool = new DevExpress.XtraGrid.Columns.GridColumn();
			((System.ComponentModel.ISupportInitialize)(pnlBase)).BeginInit();
			pnlBase.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(pnlGrid)).BeginInit();
			pnlGrid.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(bindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(lblTitle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(cmbStateFlag.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(txtBillDate.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(txtPurchInBillNo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(gridControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(gridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(txtSupplierName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(beSupplierId.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(txtWarehouseName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(txtWarehouseId.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(chkCC.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(txtPayableNo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(cmbMatchedState.Properties)).BeginInit();
			SuspendLayout();
			// 
			// gridStyleController
			// 
			gridStyleController.Grid = gridControl;
			gridStyleController.IsReadOnly = true;
			// 
			// pnlBase
			// 
			pnlBase.Panel1.Controls.Add(cmbMatchedState);
			pnlBase.Panel1.Controls.Add(labelEx7);
			pnlBase.Panel1.Controls.Add(txtPayableNo);
			pnlBase.Panel1.Controls.Add(labelEx5);
			pnlBase.Panel1.Controls.Add(chkCC);
			pnlBase.Panel1.Controls.Add(txtWarehouseName);
			pnlBase.Panel1.Controls.Add(txtWarehouseId);
			pnlBase.Panel1.Controls.Add(txtSupplierName);
			pnlBase.Panel1.Controls.Add(beSupplierId);
			pnlBase.Panel1.Controls.Add(cmbStateFlag);
			pnlBase.Panel1.Controls.Add(labelEx3);
			pnlBase.Panel1.Controls.Add(txtBillDate);
			pnlBase.Panel1.Controls.Add(labelEx6);
			pnlBase.Panel1.Controls.Add(labelEx2);
			pnlBase.Panel1.Controls.Add(txtPurchInBillNo);
			pnlBase.Panel1.Controls.Add(labelEx1);
			pnlBase.Panel1.Controls.Add(labelEx4);
			pnlBase.Size = new System.Drawing.Size(978, 143);
			pnlBase.TabIndex = 1;
			// 
			// pnlGrid
			// 
			pnlGrid.Controls.Add(gridControl);
			pnlGrid.Location = new System.Drawing.Point(0, 233);
			pnlGrid.Size = new System.Drawing.Size(978, 360);
			// 
			// bindingSource
			// 
			bindingSource.DataSource = typeof(GARTEDOR.MOD.PayableList);
			// 
			// lblTitle
			// 
			lblTitle.Caption = "应付账单管理";
			lblTitle.Location = new System.Drawing.Point(0, 39);
			lblTitle.Size = new System.Drawing.Size(978, 51);
			lblTitle.TabIndex = 0;
			// 
			// ImageList16
			// 
			ImageList16.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImageList16.ImageStream")));
			ImageList16.Images.SetKeyName(0, "(07,42).png");
			ImageList16.Images.SetKeyName(1, "(08,33).png");
			ImageList16.Images.SetKeyName(2, "(10,35).png");
			ImageList16.Images.SetKeyName(3, "(11,18).png");
			ImageList16.Images.SetKeyName(4, "(13,03).png");
			ImageList16.Images.SetKeyName(5, "(14,37).png");
			ImageList16.Images.SetKeyName(6, "(14,45).png");
			ImageList16.Images.SetKeyName(7, "(16,43).png");
			ImageList16.Images.SetKeyName(8, "(21,47).png");
			ImageList16.Images.SetKeyName(9, "(25,28).png");
			ImageList16.Images.SetKeyName(10, "(32,02).png");
			ImageList16.Images.SetKeyName(11, "(32,13).png");
			ImageList16.Images.SetKeyName(12, "(38,05).png");
			ImageList16.Images.SetKeyName(13, "(42,46).png");
			ImageList16.Images.SetKeyName(14, "(47,06).png");
			ImageList16.Images.SetKeyName(15, "mail.png");
			ImageList16.Images.SetKeyName(16, "Name.png");
			// 
			// colEstaMoney
			// 
			colEstaMoney.Caption = "立账金额";
			colEstaMoney.DisplayFormat.FormatString = "{0:c}";
			colEstaMoney.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			colEstaMoney.FieldName = "EstaMoney";
			colEstaMoney.Name = "colEstaMoney";
			colEstaMoney.OptionsColumn.ReadOnly = true;
			colEstaMoney.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
				new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "EstaMoney", "{0:c}")});
			colEstaMoney.Visible = true;
			colEstaMoney.VisibleIndex = 6;
			colEstaMoney.Width = 110;
			// 
			// colMatchedMoney
			// 
			colMatchedMoney.Caption = "已冲账金额";
			colMatchedMoney.DisplayFormat.FormatString = "{0:c}";
			colMatchedMoney.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			colMatchedMoney.FieldName = "MatchedMoney";
			colMatchedMoney.Name = "colMatchedMoney";
			colMatchedMoney.OptionsColumn.ReadOnly = true;
			colMatchedMoney.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
				new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "MatchedMoney", "{0:c}")});
			colMatchedMoney.Visible = true;
			colMatchedMoney.VisibleIndex = 7;
			colMatchedMoney.Width = 110;
			// 
			// colLeftAmount
			// 
			colLeftAmount.Caption = "未冲账金额";
			colLeftAmount.DisplayFormat.FormatString = "{0:c}";
			colLeftAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			colLeftAmount.FieldName = "LeftAmount";
			colLeftAmount.Name = "colLeftAmount";
			colLeftAmount.OptionsColumn.ReadOnly = true;
			colLeftAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
				new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "LeftAmount", "{0:c}")});
			colLeftAmount.Visible = true;
			colLeftAmount.VisibleIndex = 8;
			colLeftAmount.Width = 110;
			// 
			// cmbStateFlag
			// 
			cmbStateFlag.EnterMoveNextControl = true;
			cmbStateFlag.FoucusColor = System.Drawing.SystemColors.Info;
			cmbStateFlag.Location = new System.Drawing.Point(679, 76);
			cmbStateFlag.Name = "cmbStateFlag";
			cmbStateFlag.Properties.Appearance.BackColor = System.Drawing.Color.White;
			cmbStateFlag.Properties.Appearance.Options.UseBackColor = true;
			cmbStateFlag.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			cmbStateFlag.ReadOnly = false;
			cmbStateFlag.Size = new System.Drawing.Size(117, 21);
			cmbStateFlag.TabIndex = 6;
			// 
			// labelEx4
			// 
			labelEx4.Location = new System.Drawing.Point(596, 76);
			labelEx4.Name = "labelEx4";
			labelEx4.Size = new System.Drawing.Size(87, 24);
			labelEx4.TabIndex = 8;
			labelEx4.Text = "单据状态：";
			labelEx4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labelEx3
			// 
			labelEx3.Location = new System.Drawing.Point(24, 108);
			labelEx3.Name = "labelEx3";
			labelEx3.Size = new System.Drawing.Size(107, 21);
			labelEx3.TabIndex = 6;
			labelEx3.Text = "供应商：";
			labelEx3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtBillDate
			// 
			txtBillDate.BeginDateFieldName = "BillDate1";
			txtBillDate.DateSelectorType = default(GARTEDOR.UtilityControls.DateSelectorType);
			txtBillDate.EditValue = "";
			txtBillDate.EndDateFieldName = "BillDate2";
			txtBillDate.EnterMoveNextControl = true;
			txtBillDate.FoucusColor = System.Drawing.SystemColors.Info;
			txtBillDate.IsDateNull = true;
			txtBillDate.Location = new System.Drawing.Point(127, 44);
			txtBillDate.Name = "txtBillDate";
			txtBillDate.Properties.Appearance.BackColor = System.Drawing.Color.White;
			txtBillDate.Properties.Appearance.Options.UseBackColor = true;
			txtBillDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			txtBillDate.ReadOnly = false;
			txtBillDate.Size = new System.Drawing.Size(425, 21);
			txtBillDate.TabIndex = 2;
			// 
			// labelEx6
			// 
			labelEx6.Location = new System.Drawing.Point(47, 75);
			labelEx6.Name = "labelEx6";
			labelEx6.Size = new System.Drawing.Size(85, 24);
			labelEx6.TabIndex = 4;
			labelEx6.Text = "入库仓库：";
			labelEx6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labelEx2
			// 
			labelEx2.Location = new System.Drawing.Point(44, 44);
			labelEx2.Name = "labelEx2";
			labelEx2.Size = new System.Drawing.Size(87, 24);
			labelEx2.TabIndex = 2;
			labelEx2.Text = "入库日期：";
			labelEx2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtPurchInBillNo
			// 
			txtPurchInBillNo.Location = new System.Drawing.Point(435, 13);
			txtPurchInBillNo.Name = "txtPurchInBillNo";
			txtPurchInBillNo.Properties.Appearance.BackColor = System.Drawing.Color.White;
			txtPurchInBillNo.Properties.Appearance.Options.UseBackColor = true;
			txtPurchInBillNo.ReadOnly = false;
			txtPurchInBillNo.Size = new System.Drawing.Size(117, 21);
			txtPurchInBillNo.TabIndex = 1;
			// 
			// labelEx1
			// 
			labelEx1.Location = new System.Drawing.Point(325, 13);
			labelEx1.Name = "labelEx1";
			labelEx1.Size = new System.Drawing.Size(114, 24);
			labelEx1.TabIndex = 0;
			labelEx1.Text = "入库验收单号：";
			labelEx1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// gridControl
			// 
			gridControl.DataSource = bindingSource;
			gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
			gridControl.EmbeddedNavigator.TextStringFormat = "第{0}行，共{1}行";
			gridControl.Location = new System.Drawing.Point(2, 2);
			gridControl.MainView = gridView;
			gridControl.Name = "gridControl";
			gridControl.Size = new System.Drawing.Size(974, 356);
			gridControl.TabIndex = 0;
			gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
				gridView});
			// 
			// gridView
			// 
			gridView.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
			gridView.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(236, 232, 201);
			gridView.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Black;
			gridView.Appearance.ColumnFilterButton.Options.UseBackColor = true;
			gridView.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
			gridView.Appearance.ColumnFilterButton.Options.UseForeColor = true;
			gridView.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(221, 231, 234);
			gridView.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(221, 231, 234);
			gridView.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
			gridView.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
			gridView.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
			gridView.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
			gridView.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
			gridView.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
			gridView.Appearance.Empty.Options.UseBackColor = true;
			gridView.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(221, 231, 234);
			gridView.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(221, 231, 234);
			gridView.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
			gridView.Appearance.EvenRow.Options.UseBackColor = true;
			gridView.Appearance.EvenRow.Options.UseBorderColor = true;
			gridView.Appearance.EvenRow.Options.UseForeColor = true;
			gridView.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(216, 209, 179);
			gridView.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(216, 209, 179);
			gridView.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
			gridView.Appearance.FilterCloseButton.Options.UseBackColor = true;
			gridView.Appearance.FilterCloseButton.Options.UseBorderColor = true;
			gridView.Appearance.FilterCloseButton.Options.UseForeColor = true;
			gridView.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
			gridView.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
			gridView.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
			gridView.Appearance.FilterPanel.Options.UseBackColor = true;
			gridView.Appearance.FilterPanel.Options.UseForeColor = true;
			gridView.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(122, 114, 113);
			gridView.Appearance.FixedLine.Options.UseBackColor = true;
			gridView.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
			gridView.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
			gridView.Appearance.FocusedCell.Options.UseBackColor = true;
			gridView.Appearance.FocusedCell.Options.UseForeColor = true;
			gridView.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(200, 192, 157);
			gridView.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(226, 219, 188);
			gridView.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
			gridView.Appearance.FocusedRow.Options.UseBackColor = true;
			gridView.Appearance.FocusedRow.Options.UseBorderColor = true;
			gridView.Appearance.FocusedRow.Options.UseForeColor = true;
			gridView.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(216, 209, 170);
			gridView.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(216, 209, 170);
			gridView.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
			gridView.Appearance.FooterPanel.Options.UseBackColor = true;
			gridView.Appearance.FooterPanel.Options.UseBorderColor = true;
			gridView.Appearance.FooterPanel.Options.UseForeColor = true;
			gridView.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(216, 209, 179);
			gridView.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(216, 209, 179);
			gridView.Appearance.GroupButton.Options.UseBackColor = true;
			gridView.Appearance.GroupButton.Options.UseBorderColor = true;
			gridView.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
			gridView.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(236, 232, 201);
			gridView.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
			gridView.Appearance.GroupFooter.Options.UseBackColor = true;
			gridView.Appearance.GroupFooter.Options.UseBorderColor = true;
			gridView.Appearance.GroupFooter.Options.UseForeColor = true;
			gridView.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(246, 242, 213);
			gridView.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
			gridView.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
			gridView.Appearance.GroupPanel.Options.UseBackColor = true;
			gridView.Appearance.GroupPanel.Options.UseForeColor = true;
			gridView.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
			gridView.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(236, 232, 201);
			gridView.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
			gridView.Appearance.GroupRow.Options.UseBackColor = true;
			gridView.Appearance.GroupRow.Options.UseBorderColor = true;
			gridView.Appearance.GroupRow.Options.UseForeColor = true;
			gridView.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(216, 209, 170);
			gridView.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(216, 209, 170);
			gridView.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
			gridView.Appearance.HeaderPanel.Options.UseBackColor = true;
			gridView.Appearance.HeaderPanel.Options.UseBorderColor = true;
			gridView.Appearance.HeaderPanel.Options.UseForeColor = true;
			gridView.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(237, 230, 203);
			gridView.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.FromArgb(237, 230, 203);
			gridView.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.Black;
			gridView.Appearance.HideSelectionRow.Options.UseBackColor = true;
			gridView.Appearance.HideSelectionRow.Options.UseBorderColor = true;
			gridView.Appearance.HideSelectionRow.Options.UseForeColor = true;
			gridView.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(216, 209, 170);
			gridView.Appearance.HorzLine.Options.UseBackColor = true;
			gridView.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(242, 244, 236);
			gridView.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(242, 244, 236);
			gridView.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
			gridView.Appearance.OddRow.Options.UseBackColor = true;
			gridView.Appearance.OddRow.Options.UseBorderColor = true;
			gridView.Appearance.OddRow.Options.UseForeColor = true;
			gridView.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(251, 252, 247);
			gridView.Appearance.Preview.Font = new System.Drawing.Font("Tahoma", 7.5F);
			gridView.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(148, 148, 148);
			gridView.Appearance.Preview.Options.UseBackColor = true;
			gridView.Appearance.Preview.Options.UseFont = true;
			gridView.Appearance.Preview.Options.UseForeColor = true;
			gridView.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(242, 244, 236);
			gridView.Appearance.Row.ForeColor = System.Drawing.Color.Black;
			gridView.Appearance.Row.Options.UseBackColor = true;
			gridView.Appearance.Row.Options.UseForeColor = true;
			gridView.Appearance.RowSeparator.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
			gridView.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.White;
			gridView.Appearance.RowSeparator.Options.UseBackColor = true;
			gridView.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(221, 215, 188);
			gridView.Appearance.SelectedRow.BorderColor = System.Drawing.Color.FromArgb(237, 230, 203);
			gridView.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
			gridView.Appearance.SelectedRow.Options.UseBackColor = true;
			gridView.Appearance.SelectedRow.Options.UseBorderColor = true;
			gridView.Appearance.SelectedRow.Options.UseForeColor = true;
			gridView.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
			gridView.Appearance.TopNewRow.Options.UseBackColor = true;
			gridView.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(216, 209, 170);
			gridView.Appearance.VertLine.Options.UseBackColor = true;
			gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
				colSupplierNameOfS,
				colBillNoOfI,
				colEstaMoney,
				colMatchedMoney,
				colEstaDate,
				colCreatedBy,
				colLeftAmount,
				colBizBillTypeNameOfA,
				colPayableNo,
				colStateNameOfPS,
				colCreatedTime,
				colLastPayDateText,
				colStateNameOfM,
				colAuditedTime,
				colAuditedBy,
				colUpdatedBy,
				colUpdatedTime,
				colSupplierNoOfS,
				colCashAmount,
				colPurchInAmount,
				colVoucherCreatedBool});
			styleFormatCondition1.Appearance.ForeColor = System.Drawing.Color.Red;
			styleFormatCondition1.Appearance.Options.UseForeColor = true;
			styleFormatCondition1.Column = colEstaMoney;
			styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Less;
			styleFormatCondition1.Value1 = 0;
			styleFormatCondition2.Appearance.ForeColor = System.Drawing.Color.Red;
			styleFormatCondition2.Appearance.Options.UseForeColor = true;
			styleFormatCondition2.Column = colMatchedMoney;
			styleFormatCondition2.Condition = DevExpress.XtraGrid.FormatConditionEnum.Less;
			styleFormatCondition2.Value1 = 0;
			styleFormatCondition3.Appearance.ForeColor = System.Drawing.Color.Red;
			styleFormatCondition3.Appearance.Options.UseForeColor = true;
			styleFormatCondition3.Column = colLeftAmount;
			styleFormatCondition3.Condition = DevExpress.XtraGrid.FormatConditionEnum.Less;
			styleFormatCondition3.Value1 = 0;
			gridView.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
				styleFormatCondition1,
				styleFormatCondition2,
				styleFormatCondition3});
			gridView.GridControl = gridControl;
			gridView.IndicatorWidth = 42;
			gridView.Name = "gridView";
			gridView.NewItemRowText = "在这里增加新行，【向下键】确认录入内容";
			gridView.OptionsNavigation.AutoFocusNewRow = true;
			gridView.OptionsNavigation.EnterMoveNextColumn = true;
			gridView.OptionsView.ColumnAutoWidth = false;
			gridView.OptionsView.EnableAppearanceEvenRow = true;
			gridView.OptionsView.EnableAppearanceOddRow = true;
			gridView.OptionsView.ShowFooter = true;
			gridView.OptionsView.ShowGroupPanel = false;
			gridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
				new DevExpress.XtraGrid.Columns.GridColumnSortInfo(colEstaDate, DevExpress.Data.ColumnSortOrder.Descending)});
			// 
			// colSupplierNameOfS
			// 
			colSupplierNameOfS.Caption = "供应商";
			colSupplierNameOfS.FieldName = "SupplierNameOfS";
			colSupplierNameOfS.Name = "colSupplierNameOfS";
			colSupplierNameOfS.OptionsColumn.ReadOnly = true;
			colSupplierNameOfS.Visible = true;
			colSupplierNameOfS.VisibleIndex = 3;
			colSupplierNameOfS.Width = 128;
			// 
			// colBillNoOfI
			// 
			colBillNoOfI.Caption = "出入库单号";
			colBillNoOfI.FieldName = "BillNoOfI";
			colBillNoOfI.Name = "colBillNoOfI";
			colBillNoOfI.OptionsColumn.ReadOnly = true;
			colBillNoOfI.Visible = true;
			colBillNoOfI.VisibleIndex = 5;
			colBillNoOfI.Width = 110;
			// 
			// colEstaDate
			// 
			colEstaDate.Caption = "立账日期";
			colEstaDate.DisplayFormat.FormatString = "d";
			colEstaDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			colEstaDate.FieldName = "EstaDate";
			colEstaDate.Name = "colEstaDate";
			colEstaDate.OptionsColumn.ReadOnly = true;
			colEstaDate.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
				new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "EstaDate", "共：{0}行")});
			colEstaDate.Visible = true;
			colEstaDate.VisibleIndex = 0;
			colEstaDate.Width = 90;
			// 
			// colCreatedBy
			// 
			colCreatedBy.Caption = "建单人";
			colCreatedBy.FieldName = "CreatedBy";
			colCreatedBy.Name = "colCreatedBy";
			colCreatedBy.OptionsColumn.ReadOnly = true;
			colCreatedBy.Visible = true;
			colCreatedBy.VisibleIndex = 15;
			colCreatedBy.Width = 110;
			// 
			// colBizBillTypeNameOfA
			// 
			colBizBillTypeNameOfA.Caption = "立账类型";
			colBizBillTypeNameOfA.FieldName = "BizBillTypeNameOfA";
			colBizBillTypeNameOfA.Name = "colBizBillTypeNameOfA";
			colBizBillTypeNameOfA.OptionsColumn.ReadOnly = true;
			colBizBillTypeNameOfA.Visible = true;
			colBizBillTypeNameOfA.VisibleIndex = 4;
			colBizBillTypeNameOfA.Width = 91;
			// 
			// colPayableNo
			// 
			colPayableNo.Caption = "应付账单号";
			colPayableNo.FieldName = "PayableNo";
			colPayableNo.Name = "colPayableNo";
			colPayableNo.OptionsColumn.ReadOnly = true;
			colPayableNo.Visible = true;
			colPayableNo.VisibleIndex = 1;
			colPayableNo.Width = 106;
			// 
			// colStateNameOfPS
			// 
			colStateNameOfPS.Caption = "状态";
			colStateNameOfPS.FieldName = "StateNameOfPs";
			colStateNameOfPS.Name = "colStateNameOfPS";
			colStateNameOfPS.OptionsColumn.ReadOnly = true;
			colStateNameOfPS.Visible = true;
			colStateNameOfPS.VisibleIndex = 11;
			colStateNameOfPS.Width = 77;
			// 
			// colCreatedTime
			// 
			colCreatedTime.Caption = "建单时间";
			colCreatedTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			colCreatedTime.FieldName = "CreatedTime";
			colCreatedTime.Name = "colCreatedTime";
			colCreatedTime.OptionsColumn.ReadOnly = true;
			colCreatedTime.Visible = true;
			colCreatedTime.VisibleIndex = 16;
			colCreatedTime.Width = 110;
			// 
			// colLastPayDateText
			// 
			colLastPayDateText.Caption = "账款到期日";
			colLastPayDateText.FieldName = "LastPayDateText";
			colLastPayDateText.Name = "colLastPayDateText";
			colLastPayDateText.OptionsColumn.ReadOnly = true;
			colLastPayDateText.Visible = true;
			colLastPayDateText.VisibleIndex = 9;
			colLastPayDateText.Width = 108;
			// 
			// colStateNameOfM
			// 
			colStateNameOfM.Caption = "结算状态";
			colStateNameOfM.FieldName = "StateNameOfM";
			colStateNameOfM.Name = "colStateNameOfM";
			colStateNameOfM.OptionsColumn.ReadOnly = true;
			colStateNameOfM.Visible = true;
			colStateNameOfM.VisibleIndex = 10;
			// 
			// colAuditedTime
			// 
			colAuditedTime.Caption = "审核时间";
			colAuditedTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			colAuditedTime.FieldName = "AuditedTime";
			colAuditedTime.Name = "colAuditedTime";
			colAuditedTime.OptionsColumn.ReadOnly = true;
			colAuditedTime.Visible = true;
			colAuditedTime.VisibleIndex = 18;
			colAuditedTime.Width = 91;
			// 
			// colAuditedBy
			// 
			colAuditedBy.Caption = "审核人";
			colAuditedBy.FieldName = "AuditedBy";
			colAuditedBy.Name = "colAuditedBy";
			colAuditedBy.OptionsColumn.ReadOnly = true;
			colAuditedBy.Visible = true;
			colAuditedBy.VisibleIndex = 17;
			colAuditedBy.Width = 74;
			// 
			// colUpdatedBy
			// 
			colUpdatedBy.Caption = "最后修改人";
			colUpdatedBy.FieldName = "UpdatedBy";
			colUpdatedBy.Name = "colUpdatedBy";
			colUpdatedBy.OptionsColumn.ReadOnly = true;
			colUpdatedBy.Visible = true;
			colUpdatedBy.VisibleIndex = 19;
			colUpdatedBy.Width = 90;
			// 
			// colUpdatedTime
			// 
			colUpdatedTime.Caption = "最后修改时间";
			colUpdatedTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			colUpdatedTime.FieldName = "UpdatedTime";
			colUpdatedTime.Name = "colUpdatedTime";
			colUpdatedTime.OptionsColumn.ReadOnly = true;
			colUpdatedTime.Visible = true;
			colUpdatedTime.VisibleIndex = 20;
			colUpdatedTime.Width = 107;
			// 
			// colSupplierNoOfS
			// 
			colSupplierNoOfS.Caption = "供应商编号";
			colSupplierNoOfS.FieldName = "SupplierNoOfS";
			colSupplierNoOfS.Name = "colSupplierNoOfS";
			colSupplierNoOfS.OptionsColumn.ReadOnly = true;
			colSupplierNoOfS.Visible = true;
			colSupplierNoOfS.VisibleIndex = 2;
			colSupplierNoOfS.Width = 88;
			// 
			// colCashAmount
			// 
			colCashAmount.Caption = "入库单付现金额";
			colCashAmount.DisplayFormat.FormatString = "{0:n2}";
			colCashAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			colCashAmount.FieldName = "CashAmount";
			colCashAmount.Name = "colCashAmount";
			colCashAmount.OptionsColumn.ReadOnly = true;
			colCashAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
				new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CashAmount", "{0:c2}")});
			colCashAmount.Visible = true;
			colCashAmount.VisibleIndex = 14;
			colCashAmount.Width = 106;
			// 
			// colPurchInAmount
			// 
			colPurchInAmount.Caption = "入库单金额";
			colPurchInAmount.DisplayFormat.FormatString = "{0:n2}";
			colPurchInAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			colPurchInAmount.FieldName = "PurchInAmount";
			colPurchInAmount.Name = "colPurchInAmount";
			colPurchInAmount.OptionsColumn.ReadOnly = true;
			colPurchInAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
				new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PurchInAmount", "{0:c2}")});
			colPurchInAmount.Visible = true;
			colPurchInAmount.VisibleIndex = 13;
			colPurchInAmount.Width = 88;
			// 
			// txtSupplierName
			// 
			txtSupplierName.Location = new System.Drawing.Point(251, 107);
			txtSupplierName.Name = "txtSupplierName";
			txtSupplierName.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
			txtSupplierName.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
			txtSupplierName.Properties.Appearance.Options.UseBackColor = true;
			txtSupplierName.Properties.Appearance.Options.UseForeColor = true;
			txtSupplierName.Properties.ReadOnly = true;
			txtSupplierName.ReadOnly = true;
			txtSupplierName.Size = new System.Drawing.Size(301, 21);
			txtSupplierName.TabIndex = 8;
			// 
			// beSupplierId
			// 
			beSupplierId.AlwaysShowButton = false;
			beSupplierId.EnterMoveNextControl = true;
			beSupplierId.Location = new System.Drawing.Point(127, 107);
			beSupplierId.Name = "beSupplierId";
			beSupplierId.Properties.Appearance.BackColor = System.Drawing.Color.White;
			beSupplierId.Properties.Appearance.Options.UseBackColor = true;
			beSupplierId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton()});
			beSupplierId.Properties.MaxLength = 20;
			beSupplierId.ReadOnly = false;
			beSupplierId.Size = new System.Drawing.Size(117, 21);
			beSupplierId.TabIndex = 7;
			beSupplierId.SupplierChanged += new GARTEDOR.SelectData.SupplierButtonEdit.SupplierChangedHandler(beSupplierId_SupplierChanged);
			// 
			// txtWarehouseName
			// 
			txtWarehouseName.EnterMoveNextControl = true;
			txtWarehouseName.Location = new System.Drawing.Point(251, 76);
			txtWarehouseName.Name = "txtWarehouseName";
			txtWarehouseName.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
			txtWarehouseName.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
			txtWarehouseName.Properties.Appearance.Options.UseBackColor = true;
			txtWarehouseName.Properties.Appearance.Options.UseForeColor = true;
			txtWarehouseName.Properties.ReadOnly = true;
			txtWarehouseName.ReadOnly = true;
			txtWarehouseName.Size = new System.Drawing.Size(301, 21);
			txtWarehouseName.TabIndex = 5;
			// 
			// txtWarehouseId
			// 
			txtWarehouseId.AlwaysShowButton = false;
			txtWarehouseId.EditValue = "";
			txtWarehouseId.Location = new System.Drawing.Point(127, 76);
			txtWarehouseId.Name = "txtWarehouseId";
			txtWarehouseId.Properties.Appearance.BackColor = System.Drawing.Color.White;
			txtWarehouseId.Properties.Appearance.Options.UseBackColor = true;
			txtWarehouseId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton()});
			txtWarehouseId.Properties.MaxLength = 20;
			txtWarehouseId.ReadOnly = false;
			txtWarehouseId.Size = new System.Drawing.Size(117, 21);
			txtWarehouseId.TabIndex = 4;
			txtWarehouseId.Tag = "";
			txtWarehouseId.Warehouse = null;
			txtWarehouseId.WarehouseChanged += new GARTEDOR.SelectData.WarehouseButtonEdit.WarehouseChangedHandler(txtWarehouseId_WarehouseChanged);
			// 
			// chkCC
			// 
			chkCC.EditValue = true;
			chkCC.Location = new System.Drawing.Point(597, 44);
			chkCC.Name = "chkCC";
			chkCC.Properties.Caption = "不查询作废单据";
			chkCC.Size = new System.Drawing.Size(167, 19);
			chkCC.TabIndex = 3;
			// 
			// txtPayableNo
			// 
			txtPayableNo.Location = new System.Drawing.Point(127, 13);
			txtPayableNo.Name = "txtPayableNo";
			txtPayableNo.Properties.Appearance.BackColor = System.Drawing.Color.White;
			txtPayableNo.Properties.Appearance.Options.UseBackColor = true;
			txtPayableNo.ReadOnly = false;
			txtPayableNo.Size = new System.Drawing.Size(117, 21);
			txtPayableNo.TabIndex = 0;
			// 
			// labelEx5
			// 
			labelEx5.Location = new System.Drawing.Point(17, 13);
			labelEx5.Name = "labelEx5";
			labelEx5.Size = new System.Drawing.Size(114, 24);
			labelEx5.TabIndex = 169;
			labelEx5.Text = "应付账单号：";
			labelEx5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cmbMatchedState
			// 
			cmbMatchedState.EnterMoveNextControl = true;
			cmbMatchedState.FoucusColor = System.Drawing.SystemColors.Info;
			cmbMatchedState.Location = new System.Drawing.Point(679, 107);
			cmbMatchedState.Name = "cmbMatchedState";
			cmbMatchedState.Properties.Appearance.BackColor = System.Drawing.Color.White;
			cmbMatchedState.Properties.Appearance.Options.UseBackColor = true;
			cmbMatchedState.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			cmbMatchedState.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem("<--全部-->", "", -1),
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem("未结算", "N", -1),
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem("部分结算", "P", -1),
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem("全部结算", "A", -1)});
			cmbMatchedState.ReadOnly = false;
			cmbMatchedState.Size = new System.Drawing.Size(117, 21);
			cmbMatchedState.TabIndex = 9;
			// 
			// labelEx7
			// 
			labelEx7.Location = new System.Drawing.Point(600, 107);
			labelEx7.Name = "labelEx7";
			labelEx7.Size = new System.Drawing.Size(84, 24);
			labelEx7.TabIndex = 171;
			labelEx7.Text = "结算状态：";
			labelEx7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// colVoucherCreatedBool
			// 
			colVoucherCreatedBool.Caption = "已生成凭证";
			colVoucherCreatedBool.FieldName = "VoucherCreatedBool";
			colVoucherCreatedBool.Name = "colVoucherCreatedBool";
			colVoucherCreatedBool.Visible = true;
			colVoucherCreatedBool.VisibleIndex = 12;
			colVoucherCreatedBool.Width = 78;
			// 
			// PayableListForm
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size(978, 593);
			Name = "PayableListForm";
			Text = "应付账单管理";
			((System.ComponentModel.ISupportInitialize)(pnlBase)).EndInit();
			pnlBase.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(pnlGrid)).EndInit();
			pnlGrid.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(bindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(lblTitle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(cmbStateFlag.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(txtBillDate.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(txtPurchInBillNo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(gridControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(gridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(txtSupplierName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(beSupplierId.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(txtWarehouseName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(txtWarehouseId.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(chkCC.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(txtPayableNo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(cmbMatchedState.Properties)).EndInit();
			ResumeLayout(false);
		}

		#endregion

	    #region 注册事件

	    /// <summary>
	    /// Load and FocusedRowChanged are wired here in code. The supplier and warehouse change
	    /// events are wired inside InitializeComponent instead.
	    /// </summary>
	    private void RegEvent()
	    {
	        Load += PayableListForm_Load;
            gridView.FocusedRowChanged += gridView_FocusedRowChanged;
	    }

	    /// <summary>
	    /// Keeps the toolbar in step with whichever payable the user moves to.
	    /// </summary>
	    void gridView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
	    {
	        SetActionButton();
	    }

	    #endregion
        
        /// <summary>
        /// The state list uses the GetStateList action. A failed call shows its error, but loading
        /// still goes on, so the date granularity and voucher column settings are applied either
        /// way.
        /// </summary>
        private void PayableListForm_Load(object sender, System.EventArgs e)
        {
            //查询应付账单状态
            var ret = GARTEDOR.RPC.Rpc.Call<GARTEDOR.MOD.PayableStateList>(new GARTEDOR.RPC.PayableQueryRequest
            {
                ActionMode = GARTEDOR.RPC.PayableQueryRequest.ActionType.GetStateList
            });
            // When the call succeeds but Value is null, nothing is added, not even the blank item.
            if (ret.IsDone)
            {
                if (ret.Value != null)
                {
                    AddStateFlagComboBox(ret.Value);
                }
            }
            else
            {
                GARTEDOR.UtilityTools.CommonTools.ShowError(ret.Exception);
            }
            // The date range selector defaults to month granularity once the form is loaded.
            txtBillDate.DateSelectorType = GARTEDOR.UtilityControls.DateSelectorType.Month;
            // The voucher column only matters when the K3 integration is enabled, so it is hidden
            // otherwise.
            if (!GARTEDOR.CommonData.Global.BizParamConfig.HasK3Bool)
            {
                colVoucherCreatedBool.Visible = false;
            }
        }

        /// <summary>
        /// 将【应付账单状态】信息加入下拉列表中
        /// </summary>
        private void AddStateFlagComboBox(GARTEDOR.MOD.PayableStateList lst)
        {
            // The first item has no value, so the state filter can be left blank to mean "all
            // states", like the "<--全部-->" item in the settlement combo.
            cmbStateFlag.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem());  //空行
            // Items keep the order the server returned them in. Duplicate flags are not filtered
            // out.
            foreach (GARTEDOR.MOD.PayableState obj in lst)
            {
                DevExpress.XtraEditors.Controls.ImageComboBoxItem comboxItem = new DevExpress.XtraEditors.Controls.ImageComboBoxItem();
                comboxItem.Value = obj.StateFlag;
                comboxItem.Description = obj.StateName;
                cmbStateFlag.Properties.Items.Add(comboxItem);
            }
        }

		/// <summary>
		///  查询
		/// </summary>
		[GARTEDOR.CommonData.MethodProperty(MethodName = "查询")]
		private void Query()
		{
			// The base form's GetQueryRequest builds the request. This method sets only ActionMode
			// and, optionally, StrCC on top of it.
			GARTEDOR.RPC.PayableQueryRequest requestQuery = GetQueryRequest<GARTEDOR.RPC.PayableQueryRequest>();
			requestQuery.ActionMode = GARTEDOR.RPC.PayableQueryRequest.ActionType.query;
            if (chkCC.Checked == true)
            {
                // "CC" is the voided state flag. Setting StrCC tells the server to leave voided
                // payables out when the box is ticked, which is the default.
                requestQuery.StrCC = "CC";
            }
			// ShowWait is called inside the try, so the CloseWait in finally always pairs with it.
			try
			{
				GARTEDOR.UtilityTools.CommonTools.ShowWait("正在检索数据...");
				// Clearing first means a failed call leaves the grid empty instead of showing
				// stale rows.
				bindingSource.Clear();
				GARTEDOR.RPC.Response<GARTEDOR.MOD.PayableList> ret = GARTEDOR.RPC.Rpc.Call<GARTEDOR.MOD.PayableList>(requestQuery);
				if(ret.IsDone)
				{
					// The server result replaces the whole list, so rows added earlier by Account
					// appear only if the server returns them.
					bindingSource.DataSource = ret.Value;
				}
				else
				{
					GARTEDOR.UtilityTools.CommonTools.ShowError(ret.Exception);
				}
			}
			finally
			{
				// Runs even when the call throws, so the wait dialog always closes and the buttons
				// match the new, possibly empty, result.
				GARTEDOR.UtilityTools.CommonTools.CloseWait();
                SetActionButton();
			}
		}

        /// <summary>
        /// 手工立账
        /// </summary>
        [GARTEDOR.CommonData.MethodProperty(MethodName = "手工立账", Image = "Reset")]
        private void Account()
        {
            //得到【立账单据类型】信息
            GARTEDOR.MOD.AccountBillType accountBillType = QueryAccountBillType();
            // Without a bill type the new payable could not be classified, so creation stops here.
            if (accountBillType == null)
            {
                GARTEDOR.UtilityTools.CommonTools.ShowWarning("获取立账类型错误，请与系统管理员联系!");
                return;
            }
            GARTEDOR.MOD.Payable newPayable = new GARTEDOR.MOD.Payable();
            // A new payable starts unapproved ("NA") with zero amounts and an empty number. Its id
            // is made on the client, and it is only added to the grid if the entry form reports
            // success.
            newPayable.PayableId = Guid.NewGuid().ToString();
            newPayable.PayableNo = string.Empty;
            newPayable.EstaMoney = 0.0;
            newPayable.MatchedMoney = 0.0;
            newPayable.StateFlag = "NA";
            newPayable.AuditedBy = string.Empty;
            newPayable.BizBillTypeFlag = accountBillType.BizBillTypeFlag;
            newPayable.BizBillTypeNameOfA = accountBillType.BizBillTypeName;
            newPayable.CreatedBy = GARTEDOR.CommonData.Global.User.EmpName;
            newPayable.EstaDate = GARTEDOR.CommonData.Global.Now;
            // The due date defaults to the establishment date, and the entry form can change it.
            newPayable.LastPayDate = newPayable.EstaDate;
            newPayable.CreatedTime = GARTEDOR.CommonData.Global.Now;
            // Only the object passed to the entry form is added to the grid, so any values the
            // form wrote onto it show in the new row.
            if (GARTEDOR.PurchUI.HandAccountsForm.ShowAdd(this, newPayable))
            {
                // 增加了应付账单
                bindingSource.Add(newPayable);
                SetActionButton();
            }
        }

		/// <summary>
		///  浏览
		/// </summary>
		[GARTEDOR.CommonData.MethodProperty(MethodName="浏览")]
		private void View()
		{
            // Current is checked first because the edit forms receive the object itself.
            // ResetBindings then redraws the edited row, and SetActionButton re-applies
            // state-dependent buttons after any state change.
            if (Current != null && GARTEDOR.PurchUI.PayableEditForm.ShowView(this, Current))
			{
				bindingSource.ResetBindings(false);
				SetActionButton();
			}
		}

		#region 查询修改操作相关

		/// <summary>
		/// 查询【立账单据类型】
		/// </summary>
		/// <returns>返回【立账单据类型】对象</returns>
		private GARTEDOR.MOD.AccountBillType QueryAccountBillType()
		{
            // Uses a PayableRequest with ActionType.Query, not the PayableQueryRequest used for
            // listing. On failure it shows the error and returns null, so Account then shows its
            // warning as a second message. A successful call with a null Value also returns null,
            // and only the warning appears.
            GARTEDOR.RPC.Response<GARTEDOR.MOD.AccountBillType> ret = GARTEDOR.RPC.Rpc.Call<GARTEDOR.MOD.AccountBillType>(new GARTEDOR.RPC.PayableRequest { ActionMode = GARTEDOR.RPC.PayableRequest.ActionType.Query });
			if (ret.IsDone)
			{
                return ret.Value;
			}
            GARTEDOR.UtilityTools.CommonTools.ShowError(ret.Exception);
            return null;
		}

		/// <summary>
		/// 刷新grid
		/// </summary>
		private void RefreshData(GARTEDOR.MOD.Payable payable)
		{
			// Swaps the current row for the given object in place, keeping its position in the
			// list rather than appending it at the end.
			int idx = bindingSource.IndexOf(bindingSource.Current);
			// Example: with rows A, B, C and B current, idx is 1. B is removed and payable is
			// inserted at index 1, giving A, payable, C.
			bindingSource.Remove(bindingSource.Current);
			bindingSource.Insert(idx,payable);
		}

		/// <summary>
		///  修改
		/// </summary>
		[GARTEDOR.CommonData.MethodProperty(MethodName="修改")]
        private void Modify()
        {
            // This dereferences Current before the null check on the next condition, so Modify
            // assumes a row is focused. The comparison trims the flag and ignores case, while
            // Cancle compares "HA" exactly.
            if (!string.Equals(Current.BizBillTypeFlag.Trim(), "HA", StringComparison.CurrentCultureIgnoreCase))
            {
                GARTEDOR.UtilityTools.CommonTools.ShowError("只有手工立账的单据才允许修改。");
                return;
            }
            if (Current != null && GARTEDOR.PurchUI.PayableEditForm.ShowModify(this, Current))
            {
                bindingSource.ResetBindings(false);
                SetActionButton();
            }
        }

		/// <summary>
		///  审核
		/// </summary>
		[GARTEDOR.CommonData.MethodProperty(MethodName="审核")]
		private void Audit()
		{
            // Audit checks no state flag itself. Limiting it to NA rows depends on SetActionButton
            // enabling the Audit button only for that state.
            if (Current != null && GARTEDOR.PurchUI.PayableEditForm.ShowAudit(this, Current))
			{
				bindingSource.ResetBindings(false);
				SetActionButton();
			}
		}

		/// <summary>
		/// 反审定当前的应付账单记录
		/// </summary>
		[GARTEDOR.CommonData.MethodProperty(MethodName = "弃审")]
		private void AntiAudit()
		{
            // The voucher check compares VoucherCreated with exactly 1. Any other value lets the
            // revoke form open.
            if (Current == null) return;
            //如果生成了凭证，则不允许进行弃审操作
            if (Current.VoucherCreated == 1)
            {
                GARTEDOR.UtilityTools.CommonTools.ShowMsg("已经生成了财务凭证，不允许进行弃审操作！");
                return;
            }
            if (GARTEDOR.PurchUI.PayableEditForm.ShowAntiAudit(this, Current))
			{
				bindingSource.ResetBindings(false);
				SetActionButton();
			}
		}

		/// <summary>
		///  作废
		/// </summary>
		[GARTEDOR.CommonData.MethodProperty(MethodName="作废",Image="AntiAudit")]
		private void Cancle()
		{
            if (Current == null) return;
            // Only manually established payables ("HA") are voided here. Payables raised from
            // purchase receipts or returns are voided by revoking approval on their source bill,
            // as the message explains.
            if (Current.BizBillTypeFlag != "HA")
            {
                GARTEDOR.UtilityTools.CommonTools.ShowMsg("只有手工立账类型的立账单据才可以直接作废，如果需要作废采购入库、采购退货类型的立账单据，" +
                    "弃审相应的采购入库、采购退货单即可。");
                return;
            }
			//确认对话框
			if (GARTEDOR.PurchUI.PayableEditForm.ShowCancel(this,Current))
			{
				bindingSource.ResetBindings(false);
				SetActionButton();
			}
        }

		#endregion
        
		#region 得到当前选中节点的相关信息
		/// <summary>
		/// 得到当前选中的应付账单对象
		/// </summary>
		/// <returns></returns>
		private GARTEDOR.MOD.Payable Current
		{
			// The as cast gives null when there is no current item or the item is not a Payable.
			// The actions test for that null before they use the row.
			get {return bindingSource.Current as GARTEDOR.MOD.Payable;}
		}
		#endregion

        /// <summary>
        /// 设置功能按钮
        /// </summary>
        private void SetActionButton()
        {
            if (Current != null)
            {
                // Add and View are enabled for every focused row, whatever its state. The later
                // branches only switch the state-dependent buttons.
                Toolbar.EnableButton("Add", "View");
				// StateFlag drives the toolbar: "NA" can be audited, voided or edited, "OP" is
				// audited, and "CL"/"CC" are closed or voided, so every action except Add and View
				// is off. Any other flag falls through the switch and leaves the buttons as the
				// previous row set them.
				switch(Current.StateFlag.Trim().ToUpper())
				{
                    // Trim and ToUpper make the match tolerant, so a flag of "na " or " Na" still
                    // takes this branch.
                    case "NA":
						Toolbar.EnableButton("Audit", "Cancle","Modify");
						Toolbar.DisableButton("AntiAudit", "Recive");
                        break;
                    case "OP":
                        // An audited payable can only have its approval revoked while nothing has
                        // been settled against it. The tolerance absorbs double rounding, so a
                        // MatchedMoney of 0.0000004 still counts as unsettled, while 0.01 disables
                        // AntiAudit.
                        if (Math.Abs(Current.MatchedMoney) < 0.000001)
                        {
                            Toolbar.EnableButton("AntiAudit", "Recive");
                            Toolbar.DisableButton("Audit", "Cancle","Modify");
                            break;
                        }

                        // Once part of the amount is settled, only Recive stays enabled.
                        Toolbar.EnableButton("Recive");
                        Toolbar.DisableButton("AntiAudit", "Audit", "Cancle", "Modify");
                        break;
                    case "CL":
                    case "CC":
						Toolbar.DisableButton("Audit","AntiAudit","Cancle","Recive", "Modify");
						break;
				}
			}
			else
			{
				// With no focused row, every row-bound action is off, and only Add stays
				// available.
				Toolbar.DisableButton("Audit","AntiAudit","Cancle","Recive", "Modify", "View");
			}
		}

        #region 查询供应商、仓库信息选择相关

        /// <summary>
        /// 改变供应商编号时进行的相关操作
        /// </summary>
        private void beSupplierId_SupplierChanged(GARTEDOR.SelectData.SupplierButtonEdit sender)
        {
            // A cleared supplier selection also clears the displayed name, so the two fields never
            // disagree.
            if (sender.Supplier != null)
                txtSupplierName.Text = sender.Supplier.SupplierName;
            else
                txtSupplierName.Text = "";
        }

        /// <summary>
        /// 改变仓库时进行的相关操作
        /// </summary>
        private void txtWarehouseId_WarehouseChanged(GARTEDOR.SelectData.WarehouseButtonEdit sender)
        {
            // Sets the name field on every change event, so a cleared warehouse leaves the name
            // field blank.
            if (sender.Warehouse != null)
                txtWarehouseName.Text = sender.Warehouse.WarehouseName;
            else
                txtWarehouseName.Text = "";
        }
        #endregion
    }
}
