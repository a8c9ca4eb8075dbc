/*
 * Lists advance payment bills in a read-only grid and runs bill actions on the focused one. Query
 * builds a PaymentQueryRequest from the filter panel, sends it through Rpc.Call and binds the
 * returned PaymentList to bindingSource, which feeds gridControl. Add, Modify, View, Audit,
 * AntiAudit, Cancle and Print work on the bindingSource's current item, opening a PaymentEditForm
 * dialog or a report preview. Add, Modify, Audit, AntiAudit and Cancle call SetActionButton after
 * a successful dialog. SetActionButton turns the bill's state flag and used amount into the
 * enabled toolbar buttons, and it also runs on every grid focus change.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GARTEDOR.BaseUI;
using GARTEDOR.CommonData;
using GARTEDOR.RPC;
using GARTEDOR.UtilityTools;
using DevExpress.XtraReports.UI;
using GARTEDOR.BaseUI.Report;
using GARTEDOR.Report.Purch;
using DevExpress.Utils;


namespace GARTEDOR.PurchUI
{
    /// <summary>
    /// 预付款管理
    /// </summary>
    [ModuleInfo(ModuleName = "采购管理.预付款管理", Sequence = 22, IsShowInMenu = true, IsPop = false, Image = "付款单管理")]
    [ToolbarSequence(Actions = "查询,ESC:重置,|,新增")]
    public class PaymentListForm : GARTEDOR.BaseUI.ListBaseForm
    {
        public PaymentListForm()
        {
            // InitializeComponent must run first: it creates gridView, which RegEvent subscribes
            // to. It also creates the toolbar-bound controls that SetActionButton reads through
            // Current.
            InitializeComponent();
            RegEvent();
            // At construction the list has no current row, so all row-level buttons start
            // disabled.
            SetActionButton();
        }

        #region 事件

        private void RegEvent()
        {
            // Buttons are recomputed on every focus change, so they always follow the focused
            // bill's state.
            this.gridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gridView_FocusedRowChanged);
        }

        #endregion

        #region 事件处理

        private void gridView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            SetActionButton();
        }

        /// <summary>
        /// Runs on the Load event wired in InitializeComponent, so the state filter is filled once,
        /// after the controls exist.
        /// </summary>
        private void PaymentListForm_Load(object sender, EventArgs e)
        {
            // If GetStateDic returns null, the combo gets no items at all, not even the blank one.
            Dictionary<string, string> bsd = BillState.GetStateDic();
            if (bsd != null)
            {
                // The blank first item is added before the states so the filter can be left
                // unselected.
                this.cmbBillStateFlag.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem());
                foreach (KeyValuePair<string, string> kv in bsd)
                {
                    // "CL" is never offered as a filter choice, even when GetStateDic returns it.
                    if (string.Equals("CL", kv.Key))
                        continue;

                    // Value holds the state code and Description the shown text, so a chosen
                    // filter yields the code, such as "NA", rather than its caption.
                    DevExpress.XtraEditors.Controls.ImageComboBoxItem cbi = new DevExpress.XtraEditors.Controls.ImageComboBoxItem();
                    cbi.Value = kv.Key;
                    cbi.Description = kv.Value;
                    this.cmbBillStateFlag.Properties.Items.Add(cbi);
                }
            }

            // This overrides the Custom selector type set in the designer, so the date filter
            // works by month.
            this.txtBillDate.DateSelectorType = GARTEDOR.UtilityControls.DateSelectorType.Month;
            //根据是否与金蝶对接，来确定是否显示已生成凭证列
            if (!Global.BizParamConfig.HasK3Bool)
                this.colVoucherCreatedBool.Visible = false;
        }

        #endregion

        # region 接收单据信息

        /// <summary>
        /// Rows are matched by PaymentId. A match is updated in place through Copy, so the grid
        /// keeps the same bound object and its focus. Only an unknown id is appended.
        /// </summary>
        private void RefreshNewData(GARTEDOR.MOD.Payment obj)
        {
            // This is a linear scan with an ordinal, case-sensitive id comparison. If two rows
            // share an id, only the first one is updated.
            foreach (GARTEDOR.MOD.Payment item in this.bindingSource)
            {
                if (string.Equals(obj.PaymentId, item.PaymentId))
                {
                    item.Copy(obj);

                    SetActionButton();
                    return;
                }
            }

            // The grid sorts by PaymentAmount and then BillDate, both descending, so an appended
            // row can show anywhere in the grid, not only at the bottom.
            this.bindingSource.Add(obj);

            SetActionButton();
        }

        #endregion

        #region 方法

        /// <summary>
        /// Returns null when the list is empty or the current item is not a Payment. Every action
        /// checks for this first.
        /// </summary>
        private GARTEDOR.MOD.Payment Current
        {
            get
            {
                // Because of the as cast, a wrong item type gives null instead of throwing.
                return this.bindingSource.Current as MOD.Payment;
            }
        }

        [MethodProperty(MethodName = "查询")]
        private void Query()
        {
            // The base class's generic overload builds the request first. The private overload
            // below then sets SupplierId from the supplier picker, so the picker's value always
            // wins.
            PaymentQueryRequest request = this.GetQueryRequest<PaymentQueryRequest>();
            request.QueryAction = PaymentQueryRequest.ActionMode.Query;
            request = GetQueryRequest(request);

            // chkCC starts checked, so the query sends "CC" by default. Unchecking it leaves StrCC
            // as GetQueryRequest built it.
            if (this.chkCC.Checked == true)
            {
                request.StrCC = "CC";
            }

            // The list is cleared before the call, so a failed or empty response leaves the grid
            // empty rather than showing stale rows.
            this.bindingSource.Clear();

            using (DevExpress.Utils.WaitDialogForm realDlg = new DevExpress.Utils.WaitDialogForm("正在查询数据..."))
            {
                // The response carries IsDone, Value and Exception. Only IsDone decides between
                // binding the result and showing the error.
                GARTEDOR.RPC.Response<GARTEDOR.MOD.PaymentList> response = Rpc.Call<MOD.PaymentList>(request);
                // The wait dialog is closed before any error box, so it cannot cover the message.
                realDlg.Close();
                if (response.IsDone)
                {
                    if (response.Value != null)
                    {
                        // A null Value with IsDone true leaves the cleared list in place.
                        this.bindingSource.DataSource = response.Value;
                    }
                }
                else
                {
                    // On failure the grid stays cleared, because the list was emptied before the
                    // call.
                    CommonTools.ShowError(response.Exception);
                }
            }
        }

        /// <summary>
        /// Fills only SupplierId and returns the same request object it was given.
        /// </summary>
        private PaymentQueryRequest GetQueryRequest(PaymentQueryRequest request)
        {
            // With no supplier picked, the request carries an empty string, never null.
            if (this.txtSupplierId.Tag == null)
                request.SupplierId = string.Empty;
            else
                request.SupplierId = this.txtSupplierId.Tag.ToString();

            return request;
        }

        [MethodProperty(MethodName = "新增", Separate = SeparatePos.Front)]
        private void Add()
        {
            // Every field the list or the edit dialog reads is set to a non-null value, so the new
            // object starts with empty strings and zero instead of nulls.
            MOD.Payment obj = new MOD.Payment();
            // The key is created on the client before the edit dialog opens, so the dialog already
            // has an id.
            obj.PaymentId = Sequence.NewKey();
            obj.BillDate = Global.Now;
            obj.CreatedBy = Global.User.EmpName;
            obj.CreatedTime = Global.Now;
            obj.EmpId = Global.User.EmpId;
            obj.PayableId = string.Empty;
            obj.MatchedAmount = 0;
            obj.RefBillId = string.Empty;
            obj.Remark = string.Empty;
            obj.SupplierId = string.Empty;
            obj.RefBillId = string.Empty;


            // With state "NA", SetActionButton enables Audit, Cancle and Modify as soon as the row
            // is focused. The "N" matched state equals the value of the unsettled option in
            // cmbMatchedState.
            obj.BillTypeFlag = "AD";
            obj.BillStateFlag = "NA";
            obj.CreatedBy = Global.User.EmpName;
            obj.CreatedTime = Global.Now;
            obj.IsModified = false;
            obj.MatchedStateFlag = "N";

            // The row joins the list only when the dialog returns true. A cancelled add discards
            // the object.
            if (PaymentEditForm.ShowAdd(this, obj))
            {
                // The new row is added locally without a new query, so the list shows it at once.
                this.bindingSource.Add(obj);

                SetActionButton();
            }

        }

        [MethodProperty(MethodName = "修改")]
        private void Modify()
        {
            if (this.Current != null)
            {
                // Current is passed by reference, so the dialog works on the bound row object
                // itself.
                if (PaymentEditForm.ShowModify(this, this.Current))
                {
                    SetActionButton();
                }
            }

        }

        [MethodProperty(MethodName = "浏览")]
        private void View()
        {
            if (this.Current != null)
            {
                // The dialog's result is ignored, and no button refresh follows a view.
                PaymentEditForm.ShowView(this, this.Current);
            }
        }

        [MethodProperty(MethodName = "审核")]
        private void Audit()
        {
            if (this.Current != null)
            {
                if (PaymentEditForm.ShowAudit(this, this.Current))
                {
                    // ResetBindings(false) repaints the values the dialog changed on the current
                    // object. The list schema is unchanged, so false is enough.
                    this.bindingSource.ResetBindings(false);
                    SetActionButton();
                }
            }
        }

        [MethodProperty(MethodName = "弃审")]
        private void AntiAudit()
        {
            if (this.Current == null)
                return;

            //如果采购付款单已经生成了凭证，则不允许弃审，否则相关单据无法删除
            if (this.Current.VoucherCreated == 1)
            {
                CommonTools.ShowMsg("已经生成了财务凭证，不允许进行弃审操作！");
                return;
            }

            if (PaymentEditForm.ShowAntiAudit(this, this.Current))
            {
                // The row is refreshed only when the dialog reports success. A refused or
                // cancelled un-audit leaves it as shown.
                this.bindingSource.ResetBindings(false);
                SetActionButton();
            }

        }

        [MethodProperty(MethodName = "作废", Image = "AntiAudit")]
        private void Cancle()
        {
            if (this.Current != null)
            {
                if (PaymentEditForm.ShowCancel(this, this.Current))
                {
                    // A successful cancel takes the row out of the NA state, so SetActionButton
                    // must run after the refresh to disable its edit buttons.
                    this.bindingSource.ResetBindings(false);
                    SetActionButton();
                }
            }
        }

        [MethodProperty(MethodName = "打印", Image = "Print")]
        private void Print()
        {
            try
            {
                // This is the same cast the Current property does. With no row focused, the method
                // returns without any message.
                MOD.Payment obj = this.bindingSource.Current as MOD.Payment;
                if (obj == null)
                    return;

                // LoadData gets only the payment id, not the bound object.
                PaymentReport report = new PaymentReport();
                // Report loading errors are caught and shown instead of escaping the toolbar
                // handler.
                report.LoadData(obj.PaymentId);
                ShowPreview(report);
            }
            catch (Exception ex)
            {
                CommonTools.ShowError(ex);
            }
        }

        #endregion

        #region 设置界面

        private void SetActionButton()
        {
            // BillStateFlag must be non-null for any selected row, because Trim is called on it
            // directly.
            if (this.Current != null)
            {
                // Add and View stay enabled for any selected row, whatever its state.
                this.Toolbar.EnableButton("Add", "View");

                // Trim and ToUpper let padded or lower-case flags such as "op " match. A state not
                // listed here leaves Audit, Modify and the other state buttons as the previous row
                // set them.
                switch (this.Current.BillStateFlag.Trim().ToUpper())
                {
                    case "NA": //新建
                        this.Toolbar.EnableButton("Audit", "Cancle", "Modify");
                        this.Toolbar.DisableButton("AntiAudit","Recive");
                        break;
                    case "OP"://已审核
                        // Zero is tested with a tolerance because MatchedAmount is compared as a
                        // floating value. A used amount of 0.0000004 counts as unused and still
                        // allows un-audit, while 0.01 blocks it and leaves only Recive enabled.
                        if (Math.Abs(this.Current.MatchedAmount) < 0.000001)
                        {
                            // An audited bill with nothing used can still be un-audited or
                            // received, but it can no longer be edited, audited again or
                            // cancelled.
                            this.Toolbar.EnableButton("AntiAudit", "Recive");
                            this.Toolbar.DisableButton("Modify", "Audit", "Cancle");
                        }
                        else
                        {
                            this.Toolbar.EnableButton("Recive");
                            this.Toolbar.DisableButton("AntiAudit", "Modify", "Audit", "Cancle");
                        }
                        break;
                    case "CL":  //已冲减
                    // A "CL" or "CC" bill is read-only here: every state-changing button is
                    // disabled, and only Add and View stay on.
                    case "CC":
                        this.Toolbar.DisableButton("Modify", "Audit", "AntiAudit", "Cancle", "Recive");

                        break;

                    default:
                        break;
                }
            }
            else
            {
                // With no current row, every row action is disabled, including View. Add is left
                // as it was.
                this.Toolbar.DisableButton("Modify", "Audit", "AntiAudit", "Cancle","Recive","View");
            }
        }
        #endregion

        /// <summary>
        /// Clearing the supplier also clears the shown name, so a stale name never sits beside an
        /// empty code.
        /// </summary>
        private void beSupplierId_SupplierChanged(GARTEDOR.SelectData.SupplierButtonEdit sender)
        {
            // SupplierChanged is wired in InitializeComponent. A null Supplier means the picker
            // was cleared.
            if (sender.Supplier != null)
                this.txtSupplierName.Text = sender.Supplier.SupplierName;
            else
                this.txtSupplierName.Text = "";
        }

        #region 界面设计

        /// <summary>
        /// Holds designer-created components so Dispose can release them together.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn colBillDateOfO;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentTypeNameOfT;
        private DevExpress.XtraGrid.Columns.GridColumn colSupplierNameOfS;
        private DevExpress.XtraGrid.Columns.GridColumn colCreatedBy;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentAmount;
        private GARTEDOR.UtilityControls.ComBoxEx cmbBillStateFlag;
        private GARTEDOR.UtilityControls.LabelEx labelEx4;
        private GARTEDOR.UtilityControls.LabelEx labelEx3;
        private GARTEDOR.UtilityControls.DateSelector txtBillDate;
        private GARTEDOR.UtilityControls.LabelEx labelEx2;
        private GARTEDOR.UtilityControls.TextEditEx txtPaymentNo;
        private GARTEDOR.UtilityControls.LabelEx labelEx1;
        private GARTEDOR.UtilityControls.GridStyleController gridStyleController1;
        private DevExpress.XtraGrid.Columns.GridColumn colBillStateNameOfPS;
        private DevExpress.XtraGrid.Columns.GridColumn colBillTypeNameOfPT;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentNo;
        private DevExpress.XtraGrid.Columns.GridColumn colMatchedAmount;
        private GARTEDOR.UtilityControls.TextEditEx txtSupplierName;
        /// <summary>
        /// GetQueryRequest reads this control's Tag as the supplier id. A null Tag means no
        /// supplier is picked.
        /// </summary>
        private GARTEDOR.SelectData.SupplierButtonEdit txtSupplierId;
        /// <summary>
        /// This box starts checked in the designer (EditValue true), so by default Query sends
        /// StrCC as "CC".
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkCC;
        private DevExpress.XtraGrid.Columns.GridColumn colUnUseAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colStateNameOfM;
        /// <summary>
        /// The item values are "", "N", "P" and "A". The empty value is the "all" choice.
        /// </summary>
        private GARTEDOR.UtilityControls.ComBoxEx cmbMatchedState;
        private GARTEDOR.UtilityControls.LabelEx labelEx7;
        private DevExpress.XtraGrid.Columns.GridColumn colSupplierNoOfS;
        /// <summary>
        /// PaymentListForm_Load hides this column when Global.BizParamConfig.HasK3Bool is false.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colVoucherCreatedBool;

        /// <summary>
        /// Disposes the designer components only when disposing is true, then lets the base form
        /// release its own resources.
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
        /// Binds bindingSource to typeof(PaymentList), which gives the grid its column schema until
        /// Query assigns a real list. It also adds three format conditions that paint negative
        /// payment, used and balance amounts red. It sets the default sort to amount and then date,
        /// both descending. It hooks up the Load and SupplierChanged handlers. The BeginInit and
        /// EndInit calls, together with SuspendLayout and ResumeLayout, wrap the setup so the
        /// controls apply their settings all at once.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PaymentListForm));
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition2 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition3 = new DevExpress.XtraGrid.StyleFormatCondition();
            this.colPaymentAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMatchedAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnUseAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBillDateOfO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaymentTypeNameOfT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSupplierNameOfS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreatedBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillStateNameOfPS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillTypeNameOfPT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaymentNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStateNameOfM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSupplierNoOfS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmbBillStateFlag = new GARTEDOR.UtilityControls.ComBoxEx();
            this.labelEx4 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx3 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtBillDate = new GARTEDOR.UtilityControls.DateSelector();
            this.labelEx2 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtPaymentNo = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx1 = new GARTEDOR.UtilityControls.LabelEx();
            this.gridStyleController1 = new GARTEDOR.UtilityControls.GridStyleController();
            this.txtSupplierName = new GARTEDOR.UtilityControls.TextEditEx();
            this.txtSupplierId = new GARTEDOR.SelectData.SupplierButtonEdit();
            this.chkCC = new DevExpress.XtraEditors.CheckEdit();
            this.cmbMatchedState = new GARTEDOR.UtilityControls.ComBoxEx();
            this.labelEx7 = new GARTEDOR.UtilityControls.LabelEx();
            this.colVoucherCreatedBool = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGrid)).BeginInit();
            this.pnlGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBillStateFlag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaymentNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMatchedState.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridStyleController
            // 
            this.gridStyleController.Grid = this.gridControl;
            this.gridStyleController.IsReadOnly = true;
            // 
            // pnlBase
            // 
            this.pnlBase.Panel1.Controls.Add(this.cmbMatchedState);
            this.pnlBase.Panel1.Controls.Add(this.txtSupplierId);
            this.pnlBase.Panel1.Controls.Add(this.labelEx7);
            this.pnlBase.Panel1.Controls.Add(this.txtSupplierName);
            this.pnlBase.Panel1.Controls.Add(this.cmbBillStateFlag);
            this.pnlBase.Panel1.Controls.Add(this.labelEx3);
            this.pnlBase.Panel1.Controls.Add(this.chkCC);
            this.pnlBase.Panel1.Controls.Add(this.labelEx4);
            this.pnlBase.Panel1.Controls.Add(this.txtBillDate);
            this.pnlBase.Panel1.Controls.Add(this.labelEx2);
            this.pnlBase.Panel1.Controls.Add(this.txtPaymentNo);
            this.pnlBase.Panel1.Controls.Add(this.labelEx1);
            this.pnlBase.Size = new System.Drawing.Size(924, 106);
            this.pnlBase.TabIndex = 1;
            // 
            // pnlGrid
            // 
            this.pnlGrid.Controls.Add(this.gridControl);
            this.pnlGrid.Location = new System.Drawing.Point(0, 196);
            this.pnlGrid.Size = new System.Drawing.Size(924, 464);
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(GARTEDOR.MOD.PaymentList);
            // 
            // lblTitle
            // 
            this.lblTitle.Caption = "预付款管理";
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
            // colPaymentAmount
            // 
            this.colPaymentAmount.Caption = "付款金额";
            this.colPaymentAmount.DisplayFormat.FormatString = "{0:c}";
            this.colPaymentAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPaymentAmount.FieldName = "PaymentAmount";
            this.colPaymentAmount.Name = "colPaymentAmount";
            this.colPaymentAmount.OptionsColumn.ReadOnly = true;
            this.colPaymentAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PaymentAmount", "{0:c}")});
            this.colPaymentAmount.Visible = true;
            this.colPaymentAmount.VisibleIndex = 6;
            this.colPaymentAmount.Width = 110;
            // 
            // colMatchedAmount
            // 
            this.colMatchedAmount.Caption = "使用金额";
            this.colMatchedAmount.DisplayFormat.FormatString = "{0:c}";
            this.colMatchedAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMatchedAmount.FieldName = "MatchedAmount";
            this.colMatchedAmount.Name = "colMatchedAmount";
            this.colMatchedAmount.OptionsColumn.ReadOnly = true;
            this.colMatchedAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "MatchedAmount", "{0:c}")});
            this.colMatchedAmount.Visible = true;
            this.colMatchedAmount.VisibleIndex = 7;
            this.colMatchedAmount.Width = 89;
            // 
            // colUnUseAmount
            // 
            this.colUnUseAmount.Caption = "余额";
            this.colUnUseAmount.FieldName = "UnUseAmount";
            this.colUnUseAmount.Name = "colUnUseAmount";
            this.colUnUseAmount.OptionsColumn.ReadOnly = true;
            this.colUnUseAmount.Visible = true;
            this.colUnUseAmount.VisibleIndex = 8;
            // 
            // gridControl
            // 
            this.gridControl.DataSource = this.bindingSource;
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.EmbeddedNavigator.TextStringFormat = "第{0}行，共{1}行";
            this.gridControl.Location = new System.Drawing.Point(2, 2);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(920, 460);
            this.gridControl.TabIndex = 0;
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
            this.colBillDateOfO,
            this.colPaymentTypeNameOfT,
            this.colSupplierNameOfS,
            this.colCreatedBy,
            this.colPaymentAmount,
            this.colBillStateNameOfPS,
            this.colBillTypeNameOfPT,
            this.colPaymentNo,
            this.colMatchedAmount,
            this.colUnUseAmount,
            this.colStateNameOfM,
            this.colSupplierNoOfS,
            this.colVoucherCreatedBool});
            styleFormatCondition1.Appearance.ForeColor = System.Drawing.Color.Red;
            styleFormatCondition1.Appearance.Options.UseForeColor = true;
            styleFormatCondition1.Column = this.colPaymentAmount;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Less;
            styleFormatCondition1.Value1 = 0;
            styleFormatCondition2.Appearance.ForeColor = System.Drawing.Color.Red;
            styleFormatCondition2.Appearance.Options.UseForeColor = true;
            styleFormatCondition2.Column = this.colMatchedAmount;
            styleFormatCondition2.Condition = DevExpress.XtraGrid.FormatConditionEnum.Less;
            styleFormatCondition2.Value1 = 0;
            styleFormatCondition3.Appearance.ForeColor = System.Drawing.Color.Red;
            styleFormatCondition3.Appearance.Options.UseForeColor = true;
            styleFormatCondition3.Column = this.colUnUseAmount;
            styleFormatCondition3.Condition = DevExpress.XtraGrid.FormatConditionEnum.Less;
            styleFormatCondition3.Value1 = 0;
            this.gridView.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1,
            styleFormatCondition2,
            styleFormatCondition3});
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
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colPaymentAmount, DevExpress.Data.ColumnSortOrder.Descending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colBillDateOfO, DevExpress.Data.ColumnSortOrder.Descending)});
            // 
            // colBillDateOfO
            // 
            this.colBillDateOfO.Caption = "单据日期";
            this.colBillDateOfO.FieldName = "BillDate";
            this.colBillDateOfO.Name = "colBillDateOfO";
            this.colBillDateOfO.OptionsColumn.ReadOnly = true;
            this.colBillDateOfO.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "BillDate", "共：{0}行")});
            this.colBillDateOfO.Visible = true;
            this.colBillDateOfO.VisibleIndex = 0;
            this.colBillDateOfO.Width = 110;
            // 
            // colPaymentTypeNameOfT
            // 
            this.colPaymentTypeNameOfT.Caption = "付款类型";
            this.colPaymentTypeNameOfT.FieldName = "PaymentTypeNameOfT";
            this.colPaymentTypeNameOfT.Name = "colPaymentTypeNameOfT";
            this.colPaymentTypeNameOfT.OptionsColumn.ReadOnly = true;
            this.colPaymentTypeNameOfT.Visible = true;
            this.colPaymentTypeNameOfT.VisibleIndex = 5;
            this.colPaymentTypeNameOfT.Width = 110;
            // 
            // colSupplierNameOfS
            // 
            this.colSupplierNameOfS.Caption = "供应商";
            this.colSupplierNameOfS.FieldName = "SupplierNameOfS";
            this.colSupplierNameOfS.Name = "colSupplierNameOfS";
            this.colSupplierNameOfS.OptionsColumn.ReadOnly = true;
            this.colSupplierNameOfS.Visible = true;
            this.colSupplierNameOfS.VisibleIndex = 3;
            this.colSupplierNameOfS.Width = 172;
            // 
            // colCreatedBy
            // 
            this.colCreatedBy.Caption = "建单人";
            this.colCreatedBy.FieldName = "CreatedBy";
            this.colCreatedBy.Name = "colCreatedBy";
            this.colCreatedBy.OptionsColumn.ReadOnly = true;
            this.colCreatedBy.Visible = true;
            this.colCreatedBy.VisibleIndex = 12;
            this.colCreatedBy.Width = 110;
            // 
            // colBillStateNameOfPS
            // 
            this.colBillStateNameOfPS.Caption = "单据状态";
            this.colBillStateNameOfPS.FieldName = "BillStateNameOfPs";
            this.colBillStateNameOfPS.Name = "colBillStateNameOfPS";
            this.colBillStateNameOfPS.OptionsColumn.ReadOnly = true;
            this.colBillStateNameOfPS.Visible = true;
            this.colBillStateNameOfPS.VisibleIndex = 10;
            this.colBillStateNameOfPS.Width = 110;
            // 
            // colBillTypeNameOfPT
            // 
            this.colBillTypeNameOfPT.Caption = "付款单类型";
            this.colBillTypeNameOfPT.FieldName = "BillTypeNameOfPt";
            this.colBillTypeNameOfPT.Name = "colBillTypeNameOfPT";
            this.colBillTypeNameOfPT.OptionsColumn.ReadOnly = true;
            this.colBillTypeNameOfPT.Visible = true;
            this.colBillTypeNameOfPT.VisibleIndex = 4;
            this.colBillTypeNameOfPT.Width = 110;
            // 
            // colPaymentNo
            // 
            this.colPaymentNo.Caption = "付款单号";
            this.colPaymentNo.FieldName = "PaymentNo";
            this.colPaymentNo.Name = "colPaymentNo";
            this.colPaymentNo.OptionsColumn.ReadOnly = true;
            this.colPaymentNo.Visible = true;
            this.colPaymentNo.VisibleIndex = 1;
            this.colPaymentNo.Width = 110;
            // 
            // colStateNameOfM
            // 
            this.colStateNameOfM.Caption = "结算状态";
            this.colStateNameOfM.FieldName = "StateNameOfM";
            this.colStateNameOfM.Name = "colStateNameOfM";
            this.colStateNameOfM.OptionsColumn.ReadOnly = true;
            this.colStateNameOfM.Visible = true;
            this.colStateNameOfM.VisibleIndex = 9;
            // 
            // colSupplierNoOfS
            // 
            this.colSupplierNoOfS.Caption = "供应商编号";
            this.colSupplierNoOfS.FieldName = "SupplierNoOfS";
            this.colSupplierNoOfS.Name = "colSupplierNoOfS";
            this.colSupplierNoOfS.OptionsColumn.ReadOnly = true;
            this.colSupplierNoOfS.Visible = true;
            this.colSupplierNoOfS.VisibleIndex = 2;
            this.colSupplierNoOfS.Width = 88;
            // 
            // cmbBillStateFlag
            // 
            this.cmbBillStateFlag.EnterMoveNextControl = true;
            this.cmbBillStateFlag.FoucusColor = System.Drawing.SystemColors.Info;
            this.cmbBillStateFlag.Location = new System.Drawing.Point(112, 70);
            this.cmbBillStateFlag.Name = "cmbBillStateFlag";
            this.cmbBillStateFlag.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cmbBillStateFlag.Properties.Appearance.Options.UseBackColor = true;
            this.cmbBillStateFlag.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbBillStateFlag.ReadOnly = false;
            this.cmbBillStateFlag.Size = new System.Drawing.Size(117, 21);
            this.cmbBillStateFlag.TabIndex = 4;
            // 
            // labelEx4
            // 
            this.labelEx4.Location = new System.Drawing.Point(33, 70);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(79, 24);
            this.labelEx4.TabIndex = 4;
            this.labelEx4.Text = "单据状态：";
            this.labelEx4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx3
            // 
            this.labelEx3.Location = new System.Drawing.Point(29, 40);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(84, 21);
            this.labelEx3.TabIndex = 2;
            this.labelEx3.Text = "供应商：";
            this.labelEx3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBillDate
            // 
            this.txtBillDate.BeginDateFieldName = "BeginDate";
            this.txtBillDate.DateSelectorType = GARTEDOR.UtilityControls.DateSelectorType.Custom;
            this.txtBillDate.EditValue = "";
            this.txtBillDate.EndDateFieldName = "EndDate";
            this.txtBillDate.EnterMoveNextControl = true;
            this.txtBillDate.FoucusColor = System.Drawing.SystemColors.Info;
            this.txtBillDate.IsDateNull = true;
            this.txtBillDate.Location = new System.Drawing.Point(350, 8);
            this.txtBillDate.Name = "txtBillDate";
            this.txtBillDate.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtBillDate.Properties.Appearance.Options.UseBackColor = true;
            this.txtBillDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtBillDate.ReadOnly = false;
            this.txtBillDate.Size = new System.Drawing.Size(233, 21);
            this.txtBillDate.TabIndex = 1;
            // 
            // labelEx2
            // 
            this.labelEx2.Location = new System.Drawing.Point(262, 8);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(87, 24);
            this.labelEx2.TabIndex = 6;
            this.labelEx2.Text = "单据日期：";
            this.labelEx2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPaymentNo
            // 
            this.txtPaymentNo.Location = new System.Drawing.Point(112, 8);
            this.txtPaymentNo.Name = "txtPaymentNo";
            this.txtPaymentNo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtPaymentNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtPaymentNo.ReadOnly = false;
            this.txtPaymentNo.Size = new System.Drawing.Size(117, 21);
            this.txtPaymentNo.TabIndex = 0;
            // 
            // labelEx1
            // 
            this.labelEx1.Location = new System.Drawing.Point(12, 8);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(100, 24);
            this.labelEx1.TabIndex = 0;
            this.labelEx1.Text = "付款单号：";
            this.labelEx1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gridStyleController1
            // 
            this.gridStyleController1.Grid = null;
            this.gridStyleController1.IsControlCellStyle = true;
            this.gridStyleController1.IsEditable = true;
            this.gridStyleController1.IsReadOnly = true;
            this.gridStyleController1.IsShowFooter = true;
            // 
            // txtSupplierName
            // 
            this.txtSupplierName.Location = new System.Drawing.Point(236, 40);
            this.txtSupplierName.Name = "txtSupplierName";
            this.txtSupplierName.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtSupplierName.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtSupplierName.Properties.Appearance.Options.UseBackColor = true;
            this.txtSupplierName.Properties.Appearance.Options.UseForeColor = true;
            this.txtSupplierName.Properties.ReadOnly = true;
            this.txtSupplierName.ReadOnly = true;
            this.txtSupplierName.Size = new System.Drawing.Size(348, 21);
            this.txtSupplierName.TabIndex = 3;
            // 
            // txtSupplierId
            // 
            this.txtSupplierId.AlwaysShowButton = false;
            this.txtSupplierId.EnterMoveNextControl = true;
            this.txtSupplierId.Location = new System.Drawing.Point(112, 40);
            this.txtSupplierId.Name = "txtSupplierId";
            this.txtSupplierId.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtSupplierId.Properties.Appearance.Options.UseBackColor = true;
            this.txtSupplierId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtSupplierId.Properties.MaxLength = 20;
            this.txtSupplierId.ReadOnly = false;
            this.txtSupplierId.Size = new System.Drawing.Size(117, 21);
            this.txtSupplierId.TabIndex = 2;
            this.txtSupplierId.SupplierChanged += new GARTEDOR.SelectData.SupplierButtonEdit.SupplierChangedHandler(this.beSupplierId_SupplierChanged);
            // 
            // chkCC
            // 
            this.chkCC.EditValue = true;
            this.chkCC.Location = new System.Drawing.Point(618, 71);
            this.chkCC.Name = "chkCC";
            this.chkCC.Properties.Caption = "不查询作废单据";
            this.chkCC.Size = new System.Drawing.Size(167, 19);
            this.chkCC.TabIndex = 169;
            // 
            // cmbMatchedState
            // 
            this.cmbMatchedState.EnterMoveNextControl = true;
            this.cmbMatchedState.FoucusColor = System.Drawing.SystemColors.Info;
            this.cmbMatchedState.Location = new System.Drawing.Point(350, 70);
            this.cmbMatchedState.Name = "cmbMatchedState";
            this.cmbMatchedState.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cmbMatchedState.Properties.Appearance.Options.UseBackColor = true;
            this.cmbMatchedState.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbMatchedState.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("<--全部-->", "", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("未结算", "N", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("部分结算", "P", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("全部结算", "A", -1)});
            this.cmbMatchedState.ReadOnly = false;
            this.cmbMatchedState.Size = new System.Drawing.Size(233, 21);
            this.cmbMatchedState.TabIndex = 5;
            // 
            // labelEx7
            // 
            this.labelEx7.Location = new System.Drawing.Point(271, 70);
            this.labelEx7.Name = "labelEx7";
            this.labelEx7.Size = new System.Drawing.Size(84, 24);
            this.labelEx7.TabIndex = 173;
            this.labelEx7.Text = "结算状态：";
            this.labelEx7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // colVoucherCreatedBool
            // 
            this.colVoucherCreatedBool.Caption = "已生成凭证";
            this.colVoucherCreatedBool.FieldName = "VoucherCreatedBool";
            this.colVoucherCreatedBool.Name = "colVoucherCreatedBool";
            this.colVoucherCreatedBool.Visible = true;
            this.colVoucherCreatedBool.VisibleIndex = 11;
            // 
            // PaymentListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(924, 660);
            this.Name = "PaymentListForm";
            this.Text = "预付款管理";
            this.Load += new System.EventHandler(this.PaymentListForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlGrid)).EndInit();
            this.pnlGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBillStateFlag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaymentNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMatchedState.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
