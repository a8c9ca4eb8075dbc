/*
 * Edits one opening-balance advance receipt in a dialog and moves it through its states: not
 * audited (NA), audited (OP), closed (CL) and voided (CC). The static Show methods copy the
 * caller's record into the form, bind the copy, and hide every toolbar action except the one
 * requested. ShowDialog then triggers OnLoad, which fills the payment-type and receipt-type combos
 * from a single server call. Each action changes the bound copy and saves it through InternalSave,
 * and only an OK result copies the server's version back into the caller's record.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using GARTEDOR.BaseUI;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.MainUI.FinReceivable
{
    /// <summary>
    /// 期初预收款单据信息，包括单据的录入、维护
    /// </summary>
    [GARTEDOR.CommonData.ToolbarSequence(Actions = "查询,ESC:重置,|,新增")]
    [GARTEDOR.CommonData.ModuleInfo(ModuleName = "系统管理.期初预收款编辑",
        IsPop = true, IsShowInMenu = false, Image = "付款单管理", Sequence = 6.7)]
    public class BeginningReceivedEditForm : SingleBaseForm
    {
        /// <summary>
        /// Editors and labels created in InitializeComponent. The editors bind through
        /// bindingSource to properties of received, so they show whichever copy is currently bound.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private GARTEDOR.SelectData.CustomerButtonEdit txtCustomerNo;
        private GARTEDOR.UtilityControls.TextEditEx txtCustomerName;
        private GARTEDOR.BaseUI.CommonRemark.RemarkEdit remarkEdit1;
        private GARTEDOR.UtilityControls.LabelEx labelEx8;
        private GARTEDOR.UtilityControls.LabelEx labelEx3;
        private GARTEDOR.UtilityControls.DateEditEx dateEditEx1;
        private GARTEDOR.UtilityControls.LabelEx labelEx16;
        private GARTEDOR.UtilityControls.LabelEx labelEx17;
        private GARTEDOR.UtilityControls.LabelEx labelEx2;
        private GARTEDOR.UtilityControls.TextEditEx txtBalance;
        private GARTEDOR.UtilityControls.LabelEx labelEx1;
        private GARTEDOR.UtilityControls.TextEditEx txtReceivedNo;
        private GARTEDOR.UtilityControls.LabelEx labelEx5;
        private GARTEDOR.UtilityControls.ComBoxEx cbTypeFlag;
        private GARTEDOR.UtilityControls.ComBoxEx cmePaymentType;
        private GARTEDOR.UtilityControls.SpinEditEx txtPayAmount;
        private GARTEDOR.UtilityControls.LabelEx labelEx11;
        private GARTEDOR.UtilityControls.TextEditEx txtCreatedTime;
        private GARTEDOR.UtilityControls.LabelEx labelEx15;
        private GARTEDOR.UtilityControls.TextEditEx txtCreatedBy;
        private GARTEDOR.UtilityControls.LabelEx labelEx14;

        /// <summary>
        /// The record being edited. Show and ShowAdd replace this initial instance before
        /// ShowDialog, so OnLoad, which runs during ShowDialog, sets the default payment type on
        /// the copy actually shown.
        /// </summary>
        private GARTEDOR.MOD.Received received = new Received();

        /// <summary>
        /// Holds the components created with this container, such as txtCustomerNo and dateEditEx1,
        /// and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Keys of the two lists inside the DataPack returned by the bill-type and payment-type
        /// request.
        /// </summary>
        private static readonly string BILL_TYPE_LIST = "BILL_TYPE_LIST";
        private static readonly string RECEIVED_PAYMENT_TYPE_LIST = "RECEIVED_PAYMENT_TYPE_LIST";

        /// <summary>
        /// 初始化
        /// </summary>
        public BeginningReceivedEditForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 窗体载入处理
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            // Loads the payment-method and receipt-type lists in one server call. The combo items
            // are filled before base.OnLoad runs, so they are already present when the base form's
            // load handling runs.
            Response<DataPack> resp = Rpc.Call<DataPack>(new ReceivedRequest() { ActionMode = ReceivedRequest.ActionType.GetBillTypeListAndPaymentTypeList });
            if (resp.IsDone)
            {
                // Counts the items so that only the first payment type can become the default.
                int i = 0;
                // Both lists arrive in the same response, and each is read from the DataPack by
                // its key.
                PaymentTypeList payTypeLt = resp.Value[RECEIVED_PAYMENT_TYPE_LIST] as PaymentTypeList;
                foreach (PaymentType pt in payTypeLt)
                {
                    // The first payment method returned becomes the default of a record that has
                    // none yet (a new bill); a bill opened keeps its own.
                    if (i++ == 0 && string.IsNullOrEmpty(received.ReceivedPaymentType))
                    {
                        received.ReceivedPaymentType = pt.PaymentTypeFlag;
                    }
                    // Value is the flag stored on the record and Description is the text shown;
                    // the combo binds EditValue to ReceivedPaymentType.
                    DevExpress.XtraEditors.Controls.ImageComboBoxItem item = new DevExpress.XtraEditors.Controls.ImageComboBoxItem();
                    item.Value = pt.PaymentTypeFlag;
                    item.Description = pt.PaymentTypeName;
                    cmePaymentType.Properties.Items.Add(item);
                }
                ReceivedTypeList billTypeLt = resp.Value[BILL_TYPE_LIST] as ReceivedTypeList;
                // Receipt types only fill cbTypeFlag. Unlike payment types, no default is chosen
                // here, so a record keeps whatever BillTypeFlag it arrived with.
                foreach (ReceivedType bt in billTypeLt)
                {
                    DevExpress.XtraEditors.Controls.ImageComboBoxItem item = new DevExpress.XtraEditors.Controls.ImageComboBoxItem();
                    item.Value = bt.BillTypeFlag;
                    item.Description = bt.BillTypeName;
                    cbTypeFlag.Properties.Items.Add(item);
                }
            }
            else
            {
                // On failure both combos stay empty and the form still finishes loading.
                CommonTools.ShowError(resp.Exception);
            }
            // Runs after the combos are filled, whether or not the call succeeded.
            base.OnLoad(e);
        }

        /// <summary>
        /// 客户改变的时候，客户编号、名称及余额同时改变
        /// </summary>
        private void txtCustomerNo_CustomerChanged(SelectData.CustomerButtonEdit sender)
        {
            // A null customer clears the customer fields back to empty strings and a zero balance,
            // so no stale customer id is left on the receipt.
            Customer customer = sender.Customer;
            if (customer != null)
            {
                // CustomerId and CustomerNoOfC are bound to txtCustomerNo through Tag and
                // EditValue, and CustomerNameOfC is bound to the read-only name box.
                received.CustomerId = customer.CustomerId;
                received.CustomerNoOfC = customer.CustomerNo;
                received.CustomerNameOfC = customer.CustomerName;
                // LastUnAmount takes the customer's current balance at the moment of selection.
                received.LastUnAmount  = customer.Balance;
            }
            else
            {
                received.CustomerId = "";
                received.CustomerNoOfC = "";
                received.CustomerNameOfC = "";
                received.LastUnAmount = 0;
            }
        }

        /// <summary>
        /// 保存单据
        /// </summary>
        [GARTEDOR.CommonData.MethodProperty(MethodName = "保存")]
        void Save()
        {
            // Moving focus onto a label makes the active editor commit its pending text to the
            // binding. EndEdit then pushes it into received. Without this, the last typed value
            // could be missed by validation and save.
            RemoveFocus();
            // EndEdit on the binding source writes the committed editor values into received,
            // which ValidBill then reads.
            bindingSource.EndEdit();
            if (!ValidBill())
                return;
            // Save is the only action that validates; audit, un-audit, close and void call
            // InternalSave directly.
            InternalSave();
        }

        /// <summary>
        /// 审核
        /// </summary>
        [GARTEDOR.CommonData.MethodProperty(MethodName = "审核")]
        void Audit()
        {
            // State flags compared here: NA = not audited, OP = audited, CL = closed, CC = voided.
            // The compare trims and ignores case, so "na " also counts as NA.
            if (!string.Equals(received.BillStateFlag.Trim(), "NA", StringComparison.CurrentCultureIgnoreCase))
            {
                CommonTools.ShowError("只有未审核的单据才能审核。");
                return;
            }
            // Auditing moves NA to OP and stamps the current user and time. It does not run
            // ValidBill.
            received.BillStateFlag = "OP";
            received.AuditedBy = Global.User.EmpName;
            received.AuditedTime = Global.Now;
            InternalSave();
        }

        /// <summary>
        /// 弃审
        /// </summary>
        [GARTEDOR.CommonData.MethodProperty(MethodName = "弃审")]
        void AntiAudit()
        {
            // The state is checked before the matched amount, so a bill that is not OP gets the
            // state message even if it has matches.
            if (!string.Equals(received.BillStateFlag.Trim(), "OP", StringComparison.CurrentCultureIgnoreCase))
            {
                CommonTools.ShowError("只有审核状态的单据才能弃审。");
                return;
            }
            // Un-audit is refused once any amount has been matched. The 1e-06 tolerance keeps
            // floating-point residue such as 0.0000001 from counting as matched.
            if (Math.Abs(received.MatchedAmt) > 1e-06)
            {
                CommonTools.ShowError("单据已经用于冲账，不可以弃审。");
                return;
            }
            // Un-audit reverses the audit stamp: the bill goes back to NA with no auditor and is
            // saved like any other action.
            received.BillStateFlag = "NA";
            received.AuditedBy = null;
            // new DateTime() is DateTime.MinValue, which is used here to mean "no audit time".
            received.AuditedTime = new DateTime();
            InternalSave();
        }

        /// <summary>
        /// 结案
        /// </summary>
        [MethodProperty(MethodName = "结案", Image = "Audit")]
        void Revice()
        {
            // CL and CC are final within this form: every action needs NA or OP, so a closed or
            // voided bill passes none of the state checks.
            if (!string.Equals(received.BillStateFlag.Trim(), "OP", StringComparison.CurrentCultureIgnoreCase))
            {
                CommonTools.ShowError("只有审核过的单据才能结案。");
                return;
            }
            // Closing is allowed only from OP, and voiding only from NA. Both write the new flag
            // and save straight away, with no further checks.
            received.BillStateFlag = "CL";
            InternalSave();
        }

        /// <summary>
        /// 作废
        /// </summary>
        [MethodProperty(MethodName = "作废", Image = "AntiAudit")]
        void Cancle()
        {
            if (!string.Equals(received.BillStateFlag.Trim(), "NA", StringComparison.CurrentCultureIgnoreCase))
            {
                CommonTools.ShowError("只有未审核的单据才能作废。");
                return;
            }
            received.BillStateFlag = "CC";
            InternalSave();
        }
        
        /// <summary>
        /// 保存单据公共处理
        /// </summary>
        void InternalSave()
        {
            // Every action, including audit, close and void, goes through the same Save request
            // with the whole record.
            Response<GARTEDOR.MOD.Received> resp = Rpc.Call<GARTEDOR.MOD.Received>(new ReceivedRequest() { ActionMode = ReceivedRequest.ActionType.Save, Received = received });
            // The call is synchronous. resp.IsDone signals success, and on success resp.Value
            // carries the saved record.
            if (resp.IsDone)
            {
                // Takes back the server's copy, so server-assigned values such as the receipt
                // number reach the bound record. That record is what Show copies back to the
                // caller.
                received.Copy(resp.Value);
                // The message appears before the dialog closes, so the user sees it over the edit
                // form.
                CommonTools.ShowMsg("保存成功。");
                // As a dialog, setting DialogResult closes the form and signals success to Show or
                // ShowAdd. Otherwise the form is closed directly.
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
                // On failure the form stays open and keeps the edited record, including any state
                // flag already changed by the action.
                CommonTools.ShowError(resp.Exception);
            }
        }

        /// <summary>
        /// 设置窗体状态
        /// </summary>
        /// <param name="methodName">方法名</param>
        /// <param name="ctl">窗体实例</param>
        void SetFormState(string methodName, Control ctl)
        {
            // Any mode other than "Save" puts the form into view state, so audit, close, void and
            // view open read-only.
            if (!string.Equals("Save", methodName))
            {
                // Show calls this before ShowDialog, so the view state is already in place when
                // the form first appears.
                this.SetViewState();
            }
        }

        /// <summary>
        /// 显示单据编辑界面
        /// </summary>
        private static bool Show(IWin32Window owner, GARTEDOR.MOD.Received obj, string methodName)
        {
            // The using block disposes the form after the dialog closes, and frm.received is read
            // before that happens.
            using (BeginningReceivedEditForm frm = new BeginningReceivedEditForm())
            {
                // The form edits a copy. The caller's object changes only when the dialog returns
                // OK.
                frm.received = obj.Copy();
                frm.bindingSource.DataSource = frm.received;
                frm.SetFormState(methodName, frm);
                // Actions are matched by method name, so renaming an action method changes which
                // mode leaves its button visible.
                List<System.Reflection.MethodInfo> allActions = frm.GetAllUIMethods(true);
                foreach (System.Reflection.MethodInfo act in allActions)
                {
                    // Only the toolbar button whose method name matches methodName stays visible.
                    // For "View" no method matches, so every action button is hidden.
                    if (!string.Equals(act.Name, methodName))
                    {
                        frm.Toolbar.HideButton(act.Name);
                    }
                }
                // The dialog stays open until InternalSave sets DialogResult or the user closes
                // it. QueryFormClosing decides whether closing goes through the base check.
                if (frm.ShowDialog(owner) == DialogResult.OK)
                {
                    // Copies the saved record, as returned by the server, back into the caller's
                    // object.
                    obj.Copy(frm.received);
                    return true;
                }
            }
            // Any close other than OK, including closing without saving, leaves the caller's
            // record untouched and returns false.
            return false;
        }

        /// <summary>
        /// 新增单据
        /// </summary>
        /// <param name="owner">主窗体</param>
        /// <param name="obj">单据</param>
        /// <returns>是否执行成功</returns>
        public static bool ShowAdd(IWin32Window owner, GARTEDOR.MOD.Received obj)
        {
            // ShowAdd never calls SetFormState, so the new record opens editable.
            using (BeginningReceivedEditForm frm = new BeginningReceivedEditForm())
            {
                // Hands the form's current payment type to the new object before it is copied in.
                // This sets the caller's object, not just the form's copy.
                obj.ReceivedPaymentType = frm.received.ReceivedPaymentType;
                List<System.Reflection.MethodInfo> allActions = frm.GetAllUIMethods(true);
                foreach (System.Reflection.MethodInfo act in allActions)
                {
                    // Adding shows only the Save button.
                    if (!string.Equals(act.Name, "Save"))
                    {
                        frm.Toolbar.HideButton(act.Name);
                    }
                }
                // Binding has to be re-pointed after replacing received, because the binding
                // source still refers to the old instance.
                frm.received = obj.Copy();
                frm.bindingSource.DataSource = frm.received;
                // An OK result here comes from InternalSave after Save has passed ValidBill.
                if (frm.ShowDialog(owner) == DialogResult.OK)
                {
                    obj.Copy(frm.received);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 显示单据编辑界面
        /// </summary>
        /// <param name="owner">主窗体</param>
        /// <param name="obj">单据</param>
        /// <returns>是否执行成功</returns>
        public static bool ShowModify(IWin32Window owner, GARTEDOR.MOD.Received obj)
        {
            // methodName must equal the method name exactly, case-sensitive, for its button to
            // stay visible.
            return Show(owner, obj, "Save");
        }
        /// <summary>
        /// 显示单据编辑界面，执行审核操作
        /// </summary>
        /// <param name="owner">主窗体</param>
        /// <param name="obj">单据</param>
        /// <returns>是否执行成功</returns>
        public static bool ShowAudit(IWin32Window owner, GARTEDOR.MOD.Received obj)
        {
            // Opens in view state with only the Audit button shown.
            return Show(owner, obj, "Audit");
        }

        /// <summary>
        /// 显示单据编辑界面，执行弃审操作
        /// </summary>
        /// <param name="owner">主窗体</param>
        /// <param name="obj">单据</param>
        /// <returns>是否执行成功</returns>
        public static bool ShowAntiAudit(IWin32Window owner, GARTEDOR.MOD.Received obj)
        {
            // Opens in view state with only the AntiAudit button. AntiAudit still refuses a bill
            // that has any matched amount.
            return Show(owner, obj, "AntiAudit");
        }
        /// <summary>
        /// 显示单据编辑界面，执行结案操作
        /// </summary>
        /// <param name="owner">主窗体</param>
        /// <param name="obj">单据</param>
        /// <returns>是否执行成功</returns>
        public static bool ShowRecive(IWin32Window owner, GARTEDOR.MOD.Received obj)
        {
            // "Revice" and "Cancle" are the exact method names the toolbar is matched against.
            return Show(owner, obj, "Revice");
        }
        /// <summary>
        /// 显示单据编辑界面，执行作废操作
        /// </summary>
        /// <param name="owner">主窗体</param>
        /// <param name="obj">单据</param>
        /// <returns>是否执行成功</returns>
        public static bool ShowCancel(IWin32Window owner, GARTEDOR.MOD.Received obj)
        {
            return Show(owner, obj, "Cancle");
        }
        /// <summary>
        /// 显示单据编辑界面，只显示不做任何操作
        /// </summary>
        /// <param name="owner">主窗体</param>
        /// <param name="obj">单据</param>
        /// <returns>是否执行成功</returns>
        public static bool ShowView(IWin32Window owner, GARTEDOR.MOD.Received obj)
        {
            return Show(owner, obj, "View");
        }

        /// <summary>
        /// 从编辑框失去焦点
        /// </summary>
        void RemoveFocus()
        {
            // labelEx1 is the receipt-number label. Giving focus to a label only takes focus away
            // from whichever editor had it.
            labelEx1.Focus();
        }

        /// <summary>
        /// 重写关闭窗体事件，判断在实体是否有更改，然后进行判断是否进行保存
        /// </summary>
        protected override bool QueryFormClosing() 
        {
            // When nothing was modified this returns false without asking the base form. Only a
            // modified record goes through the base closing check.
            if (received.IsModified)
                return base.QueryFormClosing();
            return false;
        }

        /// <summary>
        /// 对于单据数据，保存前进行验证。
        /// </summary>
        /// <returns></returns>
        private bool ValidBill()
        {
            // Validation order: the record's own field rules first, then the non-zero amount, then
            // the date. The first failure shows a warning and stops the save.
            string message, fieldName;
            // fieldName names the failing property so that Focus can find its editor, and message
            // is the text shown.
            if (!received.Verify(out fieldName,out  message))
            {
                // A warning here keeps the dialog open, and nothing is sent to the server.
                CommonTools.ShowWarning(message);
                // Puts focus on the editor bound to the field that failed.
                Focus(received, fieldName);
                return false;
            }
            // Any amount within 0.00001 of zero is rejected. Negative amounts pass, and the spin
            // editor allows -10,000,000 to 10,000,000.
            if (Math.Abs(received.ReceivedAmt) <= 1e-05)
            {
                CommonTools.ShowWarning("收款金额不能为 0。");
                // Focus returns to the amount editor so the user can correct the value at once.
                txtPayAmount.Focus();
                return false;
            }

            #region 特殊验证，预收款日期超出当前日期开到期初时设置单据保存不了。
            // When BizDateUtil.IsValidDate returns true for the voucher date, the save is refused
            // with the "date has expired" warning.
            if (BizDateUtil.IsValidDate(received.VoucherDate))
            {
                // No editor receives focus here, because no editor on this form is bound to
                // VoucherDate.
                CommonTools.ShowWarning("预收款日期已过期，不允许保存。");
                return false;
            }
            #endregion

            return true;
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The container's components are disposed only on an explicit Dispose; the child
            // controls are disposed with the form by base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.txtCreatedTime = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx15 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtCreatedBy = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx14 = new GARTEDOR.UtilityControls.LabelEx();
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.txtCustomerNo = new GARTEDOR.SelectData.CustomerButtonEdit(this.components);
            this.txtCustomerName = new GARTEDOR.UtilityControls.TextEditEx();
            this.remarkEdit1 = new GARTEDOR.BaseUI.CommonRemark.RemarkEdit();
            this.labelEx8 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx3 = new GARTEDOR.UtilityControls.LabelEx();
            this.dateEditEx1 = new GARTEDOR.UtilityControls.DateEditEx(this.components);
            this.labelEx16 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx17 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx2 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtBalance = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx1 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtReceivedNo = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx5 = new GARTEDOR.UtilityControls.LabelEx();
            this.cbTypeFlag = new GARTEDOR.UtilityControls.ComBoxEx();
            this.cmePaymentType = new GARTEDOR.UtilityControls.ComBoxEx();
            this.txtPayAmount = new GARTEDOR.UtilityControls.SpinEditEx();
            this.labelEx11 = new GARTEDOR.UtilityControls.LabelEx();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreatedTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreatedBy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEx1.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEx1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBalance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceivedNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbTypeFlag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmePaymentType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPayAmount.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(GARTEDOR.MOD.Received);
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.panelControl2);
            this.pnlBase.Controls.Add(this.splitterControl1);
            this.pnlBase.Controls.Add(this.panelControl1);
            this.pnlBase.Location = new System.Drawing.Point(0, 78);
            this.pnlBase.Size = new System.Drawing.Size(499, 281);
            // 
            // lblTitle
            // 
            this.lblTitle.Caption = "期初预收款";
            this.lblTitle.Location = new System.Drawing.Point(0, 34);
            this.lblTitle.Size = new System.Drawing.Size(499, 44);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.txtCreatedTime);
            this.panelControl1.Controls.Add(this.labelEx15);
            this.panelControl1.Controls.Add(this.txtCreatedBy);
            this.panelControl1.Controls.Add(this.labelEx14);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 220);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(499, 61);
            this.panelControl1.TabIndex = 0;
            // 
            // txtCreatedTime
            // 
            this.txtCreatedTime.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "CreatedTime", true));
            this.txtCreatedTime.Enabled = false;
            this.txtCreatedTime.Location = new System.Drawing.Point(348, 18);
            this.txtCreatedTime.Name = "txtCreatedTime";
            this.txtCreatedTime.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtCreatedTime.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtCreatedTime.Properties.Appearance.Options.UseBackColor = true;
            this.txtCreatedTime.Properties.Appearance.Options.UseForeColor = true;
            this.txtCreatedTime.Properties.ReadOnly = true;
            this.txtCreatedTime.ReadOnly = true;
            this.txtCreatedTime.Size = new System.Drawing.Size(100, 21);
            this.txtCreatedTime.TabIndex = 5;
            // 
            // labelEx15
            // 
            this.labelEx15.Location = new System.Drawing.Point(20, 18);
            this.labelEx15.Name = "labelEx15";
            this.labelEx15.Size = new System.Drawing.Size(89, 21);
            this.labelEx15.TabIndex = 3;
            this.labelEx15.Text = "建单人：";
            this.labelEx15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCreatedBy
            // 
            this.txtCreatedBy.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "CreatedBy", true));
            this.txtCreatedBy.Enabled = false;
            this.txtCreatedBy.Location = new System.Drawing.Point(112, 18);
            this.txtCreatedBy.Name = "txtCreatedBy";
            this.txtCreatedBy.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtCreatedBy.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtCreatedBy.Properties.Appearance.Options.UseBackColor = true;
            this.txtCreatedBy.Properties.Appearance.Options.UseForeColor = true;
            this.txtCreatedBy.Properties.ReadOnly = true;
            this.txtCreatedBy.ReadOnly = true;
            this.txtCreatedBy.Size = new System.Drawing.Size(100, 21);
            this.txtCreatedBy.TabIndex = 4;
            // 
            // labelEx14
            // 
            this.labelEx14.Location = new System.Drawing.Point(271, 18);
            this.labelEx14.Name = "labelEx14";
            this.labelEx14.Size = new System.Drawing.Size(75, 21);
            this.labelEx14.TabIndex = 6;
            this.labelEx14.Text = "建单时间：";
            this.labelEx14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // splitterControl1
            // 
            this.splitterControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitterControl1.Location = new System.Drawing.Point(0, 214);
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.Size = new System.Drawing.Size(499, 6);
            this.splitterControl1.TabIndex = 1;
            this.splitterControl1.TabStop = false;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.txtCustomerNo);
            this.panelControl2.Controls.Add(this.txtCustomerName);
            this.panelControl2.Controls.Add(this.remarkEdit1);
            this.panelControl2.Controls.Add(this.labelEx8);
            this.panelControl2.Controls.Add(this.labelEx3);
            this.panelControl2.Controls.Add(this.dateEditEx1);
            this.panelControl2.Controls.Add(this.labelEx16);
            this.panelControl2.Controls.Add(this.labelEx17);
            this.panelControl2.Controls.Add(this.labelEx2);
            this.panelControl2.Controls.Add(this.txtBalance);
            this.panelControl2.Controls.Add(this.labelEx1);
            this.panelControl2.Controls.Add(this.txtReceivedNo);
            this.panelControl2.Controls.Add(this.labelEx5);
            this.panelControl2.Controls.Add(this.cbTypeFlag);
            this.panelControl2.Controls.Add(this.cmePaymentType);
            this.panelControl2.Controls.Add(this.txtPayAmount);
            this.panelControl2.Controls.Add(this.labelEx11);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(499, 214);
            this.panelControl2.TabIndex = 2;
            // 
            // txtCustomerNo
            // 
            this.txtCustomerNo.AlwaysShowButton = false;
            this.txtCustomerNo.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bindingSource, "CustomerId", true));
            this.txtCustomerNo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "CustomerNoOfC", true));
            this.txtCustomerNo.Location = new System.Drawing.Point(112, 35);
            this.txtCustomerNo.Name = "txtCustomerNo";
            this.txtCustomerNo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtCustomerNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtCustomerNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtCustomerNo.Properties.MaxLength = 20;
            this.txtCustomerNo.ReadOnly = false;
            this.txtCustomerNo.Size = new System.Drawing.Size(100, 21);
            this.txtCustomerNo.TabIndex = 18;
            this.txtCustomerNo.CustomerChanged += new GARTEDOR.SelectData.CustomerButtonEdit.CustomerChangedHandler(this.txtCustomerNo_CustomerChanged);
            // 
            // txtCustomerName
            // 
            this.txtCustomerName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "CustomerNameOfC", true));
            this.txtCustomerName.Enabled = false;
            this.txtCustomerName.Location = new System.Drawing.Point(217, 35);
            this.txtCustomerName.Name = "txtCustomerName";
            this.txtCustomerName.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtCustomerName.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtCustomerName.Properties.Appearance.Options.UseBackColor = true;
            this.txtCustomerName.Properties.Appearance.Options.UseForeColor = true;
            this.txtCustomerName.Properties.ReadOnly = true;
            this.txtCustomerName.ReadOnly = true;
            this.txtCustomerName.Size = new System.Drawing.Size(231, 21);
            this.txtCustomerName.TabIndex = 19;
            // 
            // remarkEdit1
            // 
            this.remarkEdit1.BillType = GARTEDOR.BaseUI.CommonRemark.BillType.Received;
            this.remarkEdit1.DataBindings.Add(new System.Windows.Forms.Binding("Remark", this.bindingSource, "Remark", true));
            this.remarkEdit1.Location = new System.Drawing.Point(112, 116);
            this.remarkEdit1.Name = "remarkEdit1";
            this.remarkEdit1.ReadOnly = false;
            this.remarkEdit1.Remark = "";
            this.remarkEdit1.Size = new System.Drawing.Size(336, 87);
            this.remarkEdit1.TabIndex = 24;
            // 
            // labelEx8
            // 
            this.labelEx8.Location = new System.Drawing.Point(20, 116);
            this.labelEx8.Name = "labelEx8";
            this.labelEx8.Size = new System.Drawing.Size(89, 21);
            this.labelEx8.TabIndex = 29;
            this.labelEx8.Text = "备注：";
            this.labelEx8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx3
            // 
            this.labelEx3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelEx3.Location = new System.Drawing.Point(20, 35);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(89, 21);
            this.labelEx3.TabIndex = 30;
            this.labelEx3.Text = "客户：";
            this.labelEx3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dateEditEx1
            // 
            this.dateEditEx1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "BillDate", true));
            this.dateEditEx1.EditValue = null;
            this.dateEditEx1.Location = new System.Drawing.Point(348, 8);
            this.dateEditEx1.Name = "dateEditEx1";
            this.dateEditEx1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditEx1.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditEx1.ReadOnly = false;
            this.dateEditEx1.Size = new System.Drawing.Size(100, 21);
            this.dateEditEx1.TabIndex = 17;
            // 
            // labelEx16
            // 
            this.labelEx16.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelEx16.Location = new System.Drawing.Point(20, 62);
            this.labelEx16.Name = "labelEx16";
            this.labelEx16.Size = new System.Drawing.Size(89, 21);
            this.labelEx16.TabIndex = 32;
            this.labelEx16.Text = "收款单类型：";
            this.labelEx16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx17
            // 
            this.labelEx17.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelEx17.Location = new System.Drawing.Point(257, 8);
            this.labelEx17.Name = "labelEx17";
            this.labelEx17.Size = new System.Drawing.Size(89, 21);
            this.labelEx17.TabIndex = 26;
            this.labelEx17.Text = "收款日期：";
            this.labelEx17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx2
            // 
            this.labelEx2.Location = new System.Drawing.Point(250, 88);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(96, 21);
            this.labelEx2.TabIndex = 25;
            this.labelEx2.Text = "使用金额：";
            this.labelEx2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBalance
            // 
            this.txtBalance.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "MatchedAmt", true));
            this.txtBalance.Enabled = false;
            this.txtBalance.IsUseSysMoneyFormat = true;
            this.txtBalance.Location = new System.Drawing.Point(348, 88);
            this.txtBalance.Name = "txtBalance";
            this.txtBalance.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtBalance.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtBalance.Properties.Appearance.Options.UseBackColor = true;
            this.txtBalance.Properties.Appearance.Options.UseForeColor = true;
            this.txtBalance.Properties.DisplayFormat.FormatString = "{0:c}";
            this.txtBalance.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtBalance.Properties.ReadOnly = true;
            this.txtBalance.ReadOnly = true;
            this.txtBalance.Size = new System.Drawing.Size(100, 21);
            this.txtBalance.TabIndex = 23;
            // 
            // labelEx1
            // 
            this.labelEx1.Location = new System.Drawing.Point(20, 8);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(89, 21);
            this.labelEx1.TabIndex = 28;
            this.labelEx1.Text = "收款单号：";
            this.labelEx1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtReceivedNo
            // 
            this.txtReceivedNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "ReceivedNo", true));
            this.txtReceivedNo.Enabled = false;
            this.txtReceivedNo.Location = new System.Drawing.Point(112, 8);
            this.txtReceivedNo.Name = "txtReceivedNo";
            this.txtReceivedNo.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtReceivedNo.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtReceivedNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtReceivedNo.Properties.Appearance.Options.UseForeColor = true;
            this.txtReceivedNo.Properties.ReadOnly = true;
            this.txtReceivedNo.ReadOnly = true;
            this.txtReceivedNo.Size = new System.Drawing.Size(100, 21);
            this.txtReceivedNo.TabIndex = 16;
            // 
            // labelEx5
            // 
            this.labelEx5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelEx5.Location = new System.Drawing.Point(20, 88);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(89, 21);
            this.labelEx5.TabIndex = 31;
            this.labelEx5.Text = "收款金额：";
            this.labelEx5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbTypeFlag
            // 
            this.cbTypeFlag.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "BillTypeFlag", true));
            this.cbTypeFlag.FoucusColor = System.Drawing.SystemColors.Info;
            this.cbTypeFlag.Location = new System.Drawing.Point(112, 62);
            this.cbTypeFlag.Name = "cbTypeFlag";
            this.cbTypeFlag.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cbTypeFlag.Properties.Appearance.Options.UseBackColor = true;
            this.cbTypeFlag.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbTypeFlag.ReadOnly = false;
            this.cbTypeFlag.Size = new System.Drawing.Size(100, 21);
            this.cbTypeFlag.TabIndex = 20;
            // 
            // cmePaymentType
            // 
            this.cmePaymentType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "ReceivedPaymentType", true));
            this.cmePaymentType.FoucusColor = System.Drawing.SystemColors.Info;
            this.cmePaymentType.Location = new System.Drawing.Point(348, 62);
            this.cmePaymentType.Name = "cmePaymentType";
            this.cmePaymentType.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cmePaymentType.Properties.Appearance.Options.UseBackColor = true;
            this.cmePaymentType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmePaymentType.ReadOnly = false;
            this.cmePaymentType.Size = new System.Drawing.Size(100, 21);
            this.cmePaymentType.TabIndex = 21;
            // 
            // txtPayAmount
            // 
            this.txtPayAmount.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "ReceivedAmt", true));
            this.txtPayAmount.EditValue = 0m;
            this.txtPayAmount.Location = new System.Drawing.Point(112, 89);
            this.txtPayAmount.Name = "txtPayAmount";
            this.txtPayAmount.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtPayAmount.Properties.Appearance.Options.UseBackColor = true;
            this.txtPayAmount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtPayAmount.Properties.DisplayFormat.FormatString = "{0:c}";
            this.txtPayAmount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtPayAmount.Properties.MaxValue = 10000000m;
            this.txtPayAmount.Properties.MinValue = -10000000m;
            this.txtPayAmount.ReadOnly = false;
            this.txtPayAmount.Size = new System.Drawing.Size(100, 21);
            this.txtPayAmount.TabIndex = 22;
            // 
            // labelEx11
            // 
            this.labelEx11.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelEx11.Location = new System.Drawing.Point(271, 62);
            this.labelEx11.Name = "labelEx11";
            this.labelEx11.Size = new System.Drawing.Size(75, 21);
            this.labelEx11.TabIndex = 27;
            this.labelEx11.Text = "收款方式：";
            this.labelEx11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // BeginningReceivedEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(499, 359);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(507, 386);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(507, 386);
            this.Name = "BeginningReceivedEditForm";
            this.Text = "期初预收款";
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtCreatedTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreatedBy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEx1.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEx1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBalance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceivedNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbTypeFlag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmePaymentType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPayAmount.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
