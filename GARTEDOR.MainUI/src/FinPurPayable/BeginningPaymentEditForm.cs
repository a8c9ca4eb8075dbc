/*
 * Edits one opening prepayment bill in a dialog opened through the static Show methods. Each
 * creates the form, gives it a copy of the caller's Payment, binds that copy, hides every toolbar
 * action but one and shows the form modally; an OK result copies the saved bill back into the
 * caller's object. On load, one server call fetches the payment type and bill type lists for the
 * two combo boxes. Each action checks the bill's state flag, sets the next state and calls
 * InternalSave, which sends the whole bill, takes back the server's copy and closes the dialog.
 * Failures are shown to the user, not thrown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using GARTEDOR.BaseUI;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.SelectData;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.MainUI.FinPurPayable
{
    /// <summary>
    /// 期初预付款窗体
    /// </summary>
    [ModuleInfo(ModuleName = "系统管理.期初预付款编辑", IsShowInMenu = false, IsPop = true)]
    public class BeginningPaymentEditForm : SingleBaseForm
    {
        private PanelControl panelControl2;
        private SplitterControl splitterControl1;
        private PanelControl panelControl1;
        private UtilityControls.LabelEx labelEx8;
        private SupplierButtonEdit btnSupprierId;
        private UtilityControls.MemoEditEx txtRemark;
        private UtilityControls.DateEditEx dateEditEx1;
        private UtilityControls.LabelEx labelEx16;
        private UtilityControls.LabelEx labelEx17;
        private UtilityControls.LabelEx labelEx2;
        /// <summary>
        /// Despite its name, this editor is bound to MatchedAmount. The designer makes it disabled
        /// and read-only, so it only displays that amount.
        /// </summary>
        private UtilityControls.TextEditEx txtUnAmount;
        private UtilityControls.LabelEx labelEx1;
        private UtilityControls.TextEditEx txtPaymentNo;
        private UtilityControls.LabelEx labelEx3;
        private UtilityControls.LabelEx labelEx5;
        private UtilityControls.ComBoxEx cbTypeFlag;
        private UtilityControls.ComBoxEx cmePaymentType;
        /// <summary>
        /// Bound to PaymentAmount, the only amount the user can edit. ValidBill rejects a value
        /// that is effectively zero.
        /// </summary>
        private UtilityControls.SpinEditEx txtPayAmount;
        private UtilityControls.LabelEx labelEx11;
        private UtilityControls.LabelEx labelEx15;
        private UtilityControls.DateEditEx dtCreateTime;
        private UtilityControls.TextEditEx txtCreatedBy;
        private UtilityControls.LabelEx labelEx14;
        /// <summary>
        /// Keys for the two lists in the DataPack returned by the list request in OnLoad. The as
        /// casts there give null if a stored value has another type.
        /// </summary>
        private static readonly string BILL_TYPE_LIST = "BILL_TYPE_LIST";
        private static readonly string PAYMENT_TYPE_LIST = "PAYMENT_TYPE_LIST";

        /// <summary>
        /// The single object every editor binds to through bindingSource. Show and ShowAdd replace
        /// it with a copy of the caller's bill. OnLoad fills its payment type, and InternalSave
        /// overwrites it with the server's result.
        /// </summary>
        private Payment payment = new Payment();

        /// <summary>
        /// Initializes a new instance of the <see cref="BeginningPaymentEditForm"/> class.
        /// </summary>
        public BeginningPaymentEditForm()
        {
            // After this call the binding source holds only the Payment type, so the editors show
            // no bill until Show or ShowAdd assigns one.
            InitializeComponent();
        }

        /// <summary>
        /// Raises the <see cref="E:System.Windows.Forms.Form.Load"/> event.
        /// </summary>
        /// <param name="e">A <see cref="T:System.EventArgs"/> that contains the event data.</param>
        protected override void OnLoad(EventArgs e)
        {
            //获取付款方式列表，单据类型列表
            Response<DataPack> response = Rpc.Call<DataPack>(new PaymentRequest()
            { ActionMode = RPC.PaymentRequest.ActionType.GetBillTypeListAndPaymentTypeList });

            // On failure the combo boxes stay unbound, but the form still finishes loading.
            if (response.IsDone)
            {
                // Only the first payment type returned becomes the default, for a payment that
                // has none yet (a new bill); a bill opened keeps its own. The list is still
                // iterated in full.
                int count = 0;
                // OnLoad runs when ShowDialog first shows the form, after Show or ShowAdd has
                // already put the caller's copy into payment. The default check below therefore
                // looks at the bill being edited.
                PaymentTypeList paymentTypeList = response.Value[PAYMENT_TYPE_LIST] as PaymentTypeList;
                // The delegate turns each list item into a value and display text. The value is
                // the flag written to PaymentTypeFlag through the combo's EditValue binding.
                cmePaymentType.Bind<PaymentType>(paymentTypeList, delegate(PaymentType type, out object value, out string text)
                {
                    value = type.PaymentTypeFlag;
                    text = type.PaymentTypeName;
                });

                foreach (PaymentType paymentType in paymentTypeList)
                {
                    // Trace: on the first item, count is 0, so the test passes and count becomes
                    // 1. On every later item the test fails, so only the first flag can be used.
                    if (count++ == 0 && string.IsNullOrEmpty(payment.PaymentTypeFlag))
                    {
                        payment.PaymentTypeFlag = paymentType.PaymentTypeFlag;
                    }
                }

                BillPaymentTypeList billPaymentTypeList = response.Value[BILL_TYPE_LIST] as BillPaymentTypeList;
                // Same mapping for bill types: the stored value is BillTypeFlag, which is bound to
                // the bill's BillTypeFlag property.
                cbTypeFlag.Bind<BillPaymentType>(billPaymentTypeList, delegate(BillPaymentType type, out object value, out string text)
                {
                    value = type.BillTypeFlag;
                    text = type.BillTypeName;
                });
            }
            else
            {
                CommonTools.ShowError(response.Exception);
            }
            // Called last, so anything the base form does on load runs with both combo lists
            // already bound.
            base.OnLoad(e);
        }

        /// <summary>
        /// 绑定界面
        /// </summary>
        private void BindUI()
        {
            bindingSource.DataSource = payment;
        }

        /// <summary>
        /// 选择供应商或输入编号回车后；编号不存在时清空
        /// </summary>
        void btnSupprierId_SupplierChanged(SupplierButtonEdit sender)
        {
            // Both the id and the name are set, because the list shows the name and the save
            // needs the id.
            Supplier supplier = sender.Supplier ?? new Supplier();
            // When the editor holds no supplier, an empty Supplier stands in. All three fields
            // then take that object's values instead of the code failing on null.
            payment.SupplierId = supplier.SupplierId;
            payment.SupplierNoOfS = supplier.SupplierNo;
            payment.SupplierNameOfS = supplier.SupplierName;
        }

        /// <summary>
        /// 保存
        /// </summary>
        [MethodProperty(MethodName = "保存")]
        private void Save()
        {
            // Any exception from committing, validating or saving is shown to the user, and the
            // dialog stays open for another try.
            try
            {
                // Moving focus off the editors makes them commit their pending value. EndEdit then
                // pushes the bound values into the payment before it is validated.
                this.RemoveFocus();
                this.bindingSource.EndEdit();
                // The save goes no further if validation fails. The user has already been warned
                // and, where possible, focus has moved to the offending field.
                if (!this.ValidBill()) return;
                // Reached only after validation passes, so the server is never asked to save a
                // bill that fails the local checks.
                InternalSave();
            }
            catch (Exception e)
            {
                CommonTools.ShowError(e);
            }
        }

        /// <summary>
        /// 审核单据
        /// </summary>
        [MethodProperty(MethodName = "审核")]
        private void Audit()
        {
            try
            {
                // Bill states used here: "NA" is unaudited, "OP" is audited, "CL" is closed and
                // "CC" is voided. Only an unaudited bill can be audited. Trimming and a
                // case-insensitive compare allow for padded or lower-case state codes.
                if (!string.Equals(payment.BillStateFlag.Trim(), "NA", StringComparison.CurrentCultureIgnoreCase))
                {
                    CommonTools.ShowError("只有未审核的单据才能审核。");
                    return;
                }

                // The state changes on the local copy before saving. If the save fails, the dialog
                // stays open with the new state still set.
                payment.BillStateFlag = "OP";
                // InternalSave also stamps the auditor, so an audited bill records who audited it
                // and when.
                InternalSave();
            }
            catch (Exception e)
            {
                CommonTools.ShowError(e);
            }
        }

        /// <summary>
        /// 弃审
        /// </summary>
        [MethodProperty(MethodName = "弃审")]
        private void AntiAudit()
        {
            try
            {
                // Withdrawing approval is allowed only from the audited state "OP".
                if (!string.Equals(payment.BillStateFlag.Trim(), "OP", StringComparison.CurrentCultureIgnoreCase))
                {
                    CommonTools.ShowError("只有审核状态的单据才能弃审。");
                    return;
                }
                // A bill whose matched amount is not zero has already been used to offset
                // payables, so approval cannot be withdrawn. The 1e-06 tolerance treats rounding
                // residue such as 0.0000001 as zero.
                if (Math.Abs(payment.MatchedAmount) > 1e-06)
                {
                    CommonTools.ShowError("单据已经用于冲账，不可以弃审。");
                    return;
                }
                // The bill returns to unaudited, so it can again be edited, audited or voided.
                payment.BillStateFlag = "NA";
                InternalSave();
            }
            catch (Exception e)
            {
                CommonTools.ShowError(e);
            }
        }

        /// <summary>
        /// 结案
        /// </summary>
        [MethodProperty(MethodName = "结案", Image = "Audit")]
        private void Revice()
        {
            try
            {
                // Closing is allowed only from the audited state "OP".
                if (!string.Equals(payment.BillStateFlag.Trim(), "OP", StringComparison.CurrentCultureIgnoreCase))
                {
                    CommonTools.ShowError("只有审核过的单据才能结案。");
                    return;
                }
                // Once "CL" is set, none of the state checks in this class accept the bill for any
                // further action.
                payment.BillStateFlag = "CL";
                InternalSave();
            }
            catch (Exception e)
            {
                CommonTools.ShowError(e);
            }
        }

        /// <summary>
        /// 作废
        /// </summary>
        [MethodProperty(MethodName = "作废", Image = "AntiAudit")]
        private void Cancle()
        {
            try
            {
                // Voiding is allowed only from the unaudited state "NA". An audited bill must
                // first have its approval withdrawn.
                if (!string.Equals(payment.BillStateFlag.Trim(), "NA", StringComparison.CurrentCultureIgnoreCase))
                {
                    CommonTools.ShowError("只有未审核的单据才能作废。");
                    return;
                }
                // After "CC", no state check in this class matches, so a voided bill cannot be
                // audited, reopened or closed here.
                payment.BillStateFlag = "CC";
                InternalSave();
            }
            catch (Exception e)
            {
                CommonTools.ShowError(e);
            }
        }

        /// <summary>
        /// 保存单据
        /// </summary>
        private void InternalSave()
        {
            // Every save, including a plain edit, stamps the current user and time as the auditor.
            payment.AuditedBy = Global.User.EmpName;
            payment.AuditedTime = Global.Now;
            // Plain edits and every state change use this one Save request. The server receives
            // the whole bill, state flag included.
            Response<Payment> response = Rpc.Call<Payment>(new PaymentRequest()
            { ActionMode = PaymentRequest.ActionType.Save, Payment = payment });

            // On failure the dialog stays open, and the local copy keeps any state or auditor
            // fields already set.
            if (response.IsDone)
            {
                // The server's returned bill, which may carry values the client did not set, is
                // copied over the local copy before the dialog closes. This is what Show and
                // ShowAdd copy back to the caller.
                payment.Copy(response.Value);
                CommonTools.ShowMsg("保存成功。");

                // A modal dialog ends by setting DialogResult, which also closes it. A modeless
                // one is closed directly.
                if (Modal)
                {
                    // In this class, only this line sets DialogResult to OK, and that is the
                    // result Show and ShowAdd wait for before copying back.
                    DialogResult = DialogResult.OK;
                }
                else
                {
                    Close();
                }
            }
            else
            {
                CommonTools.ShowError(response.Exception);
            }
        }

        #region 对话框显示相关方法

        //主方法
        private static bool Show(IWin32Window owner, Payment obj, string methodName)
        {
            // The using block disposes the form once ShowDialog returns, whatever the result.
            using (BeginningPaymentEditForm dialog = new BeginningPaymentEditForm())
            {
                // The dialog edits a copy, so the caller's object only changes after an OK result,
                // when the saved state is copied back.
                dialog.payment = obj.Copy();
                // Assigning the field alone does not rebind the editors, so the binding source is
                // pointed at the new copy as well.
                dialog.bindingSource.DataSource = dialog.payment;
                // Every mode except "Save" makes the input editors read-only and disabled.
                dialog.SetFormState(methodName, dialog);

                //隐藏所有不需要的Toolbar按钮
                List<System.Reflection.MethodInfo> methodInfoList = dialog.GetAllUIMethods(true);
                // Only the toolbar button whose method name matches the requested mode stays
                // visible, so each dialog offers exactly one action. "View" matches no action
                // method, so every action button is hidden.
                foreach (System.Reflection.MethodInfo info in methodInfoList)
                {
                    // string.Equals here compares case-sensitively and ordinally, so methodName
                    // must match the method's name exactly, as in "Revice" or "Cancle".
                    if (!string.Equals(info.Name, methodName))
                    {
                        dialog.Toolbar.HideButton(info.Name);
                    }
                }

                // Closing the dialog in any other way gives a result other than OK. The method
                // then returns false, and the caller's object stays as it was.
                if (dialog.ShowDialog(owner) == DialogResult.OK)
                {
                    obj.Copy(dialog.payment);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Unlike Show, this path never calls SetFormState, so every editor stays editable for a
        /// new bill.
        /// </summary>
        public static bool ShowAdd(IWin32Window owner, Payment obj)
        {
            using (BeginningPaymentEditForm dialog = new BeginningPaymentEditForm())
            {
                // 获取原始的单据类型
                obj.PaymentTypeFlag = dialog.payment.PaymentTypeFlag;

                //隐藏所有不需要的Toolbar按钮
                List<System.Reflection.MethodInfo> methodInfoList = dialog.GetAllUIMethods(true);
                foreach (System.Reflection.MethodInfo info in methodInfoList)
                {
                    // An add dialog shows only the Save action.
                    if (!string.Equals(info.Name, "Save"))
                    {
                        dialog.Toolbar.HideButton(info.Name);
                    }
                }

                // The copy is made after the toolbar setup, so the flag copied into the caller's
                // object just above also ends up in the dialog's copy.
                dialog.payment = obj.Copy();
                dialog.bindingSource.DataSource = dialog.payment;
                // As in Show, only an OK result copies the saved bill into obj and returns true.
                if (dialog.ShowDialog(owner) == DialogResult.OK)
                {
                    obj.Copy(dialog.payment);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// "Save" is the one mode that keeps the editors editable, so an existing bill is changed
        /// through this entry point.
        /// </summary>
        public static bool ShowModify(IWin32Window owner, Payment obj)
        {
            return Show(owner, obj, "Save");
        }

        /// <summary>
        /// Each mode string below must equal the name of an action method; it is compared with
        /// those names to choose the one visible toolbar button.
        /// </summary>
        public static bool ShowAudit(IWin32Window owner, Payment obj)
        {
            return Show(owner, obj, "Audit");
        }

        public static bool ShowAntiAudit(IWin32Window owner, Payment obj)
        {
            return Show(owner, obj, "AntiAudit");
        }

        /// <summary>
        /// "Revice" is the name of the closing action method, so this dialog offers only closing.
        /// </summary>
        public static bool ShowRecive(IWin32Window owner, Payment obj)
        {
            return Show(owner, obj, "Revice");
        }

        public static bool ShowCancel(IWin32Window owner, Payment obj)
        {
            return Show(owner, obj, "Cancle");
        }

        /// <summary>
        /// "View" names no action method, so no action button stays visible and the editors are
        /// locked.
        /// </summary>
        public static bool ShowView(IWin32Window owner, Payment obj)
        {
            return Show(owner, obj, "View");
        }

        #endregion 对话框显示相关方法

        /// <summary>
        /// 设置窗体状态.
        /// </summary>
        private void SetFormState(string methodName, Control ctl)
        {
            // "Save" is the only mode that leaves the editors editable. Every other mode locks
            // them.
            if (!string.Equals("Save", methodName))
            {
                // The ctl argument is not used; the locking always applies to this form's own
                // editors.
                ResetFormState();
            }
        }

        /// <summary>
        /// 复原窗体状态
        /// </summary>
        private void ResetFormState()
        {
            // Each editor gets both ReadOnly and Enabled set, so it can neither be typed into nor
            // opened through its button or drop-down.
            btnSupprierId.Enabled = false;
            // The bill number, creator, creation time and matched amount editors are already
            // disabled and read-only from the designer, so only the user-editable fields are
            // locked here.
            btnSupprierId.ReadOnly = true;
            cmePaymentType.ReadOnly = true;
            cmePaymentType.Enabled = false;
            cbTypeFlag.ReadOnly = true;
            cbTypeFlag.Enabled = false;
            dateEditEx1.ReadOnly = true;
            dateEditEx1.Enabled = false;
            txtPayAmount.ReadOnly = true;
            txtPayAmount.Enabled = false;
            txtRemark.ReadOnly = true;
            txtRemark.Enabled = false;
        }

        /// <summary>
        /// 消除界面焦点
        /// </summary>
        private void RemoveFocus()
        {
            // A label takes the focus so that no editor keeps it.
            labelEx1.Focus();
        }

        /// <summary>
        /// 关闭前检查所有数据是否满足了保存条件.
        /// </summary>
        /// <returns></returns>
        protected override bool QueryFormClosing()
        {
            // An unmodified bill returns false here without going through the base check.
            if (payment.IsModified)
                return base.QueryFormClosing();
            else
                return false;
        }

        /// <summary>
        /// 单据验证
        /// </summary>
        /// <returns></returns>
        private bool ValidBill()
        {
            // Both values are filled by payment.Verify. propertyString names the failing property,
            // and message is the text shown to the user.
            string message, propertyString;
            // The model's own check reports which property failed, so focus can be moved to that
            // editor.
            if (!payment.Verify(out propertyString, out message))
            {
                CommonTools.ShowWarning(message);
                Focus(payment, propertyString);
                return false;
            }

            // An amount within 1e-05 of zero counts as zero, so 0.000001 is rejected. Negative
            // amounts are allowed, and the spin editor accepts values from -10,000,000 to
            // 10,000,000.
            if (Math.Abs(payment.PaymentAmount) <= 1e-05)
            {
                // Focus goes straight to the amount editor, because this rule is checked here
                // rather than in payment.Verify.
                CommonTools.ShowWarning("付款金额不能为 0。");
                txtPayAmount.Focus();
                return false;
            }
            // Save is blocked whenever the date check on the bill date returns true.
            if (BizDateUtil.IsValidDate(payment.BillDate))
            {
                // Unlike the two checks above, this one moves focus to no editor.
                CommonTools.ShowWarning("预付款日期已期，不允许保存。");
                return false;
            }

            // True means every check passed, and Save goes on to InternalSave.
            return true;
        }
        /// <summary>
        /// 必需的设计器变量
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container owns the parts created with it in InitializeComponent, such
            // as the supplier editor and both date editors. Disposing it releases them along with
            // the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// 设计器支持所需的方法，请勿使用代码编辑器修改
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.labelEx8 = new GARTEDOR.UtilityControls.LabelEx();
            this.btnSupprierId = new GARTEDOR.SelectData.SupplierButtonEdit(this.components);
            this.txtRemark = new GARTEDOR.UtilityControls.MemoEditEx();
            this.dateEditEx1 = new GARTEDOR.UtilityControls.DateEditEx(this.components);
            this.labelEx16 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx17 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx2 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtUnAmount = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx1 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtPaymentNo = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx3 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx5 = new GARTEDOR.UtilityControls.LabelEx();
            this.cbTypeFlag = new GARTEDOR.UtilityControls.ComBoxEx();
            this.cmePaymentType = new GARTEDOR.UtilityControls.ComBoxEx();
            this.txtPayAmount = new GARTEDOR.UtilityControls.SpinEditEx();
            this.labelEx11 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx15 = new GARTEDOR.UtilityControls.LabelEx();
            this.dtCreateTime = new GARTEDOR.UtilityControls.DateEditEx(this.components);
            this.txtCreatedBy = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx14 = new GARTEDOR.UtilityControls.LabelEx();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSupprierId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEx1.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEx1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaymentNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbTypeFlag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmePaymentType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPayAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCreateTime.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCreateTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreatedBy.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(GARTEDOR.MOD.Payment);
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.panelControl2);
            this.pnlBase.Controls.Add(this.splitterControl1);
            this.pnlBase.Controls.Add(this.panelControl1);
            this.pnlBase.Location = new System.Drawing.Point(0, 78);
            this.pnlBase.Size = new System.Drawing.Size(492, 228);
            // 
            // lblTitle
            // 
            this.lblTitle.Caption = "期初预付款";
            this.lblTitle.Location = new System.Drawing.Point(0, 34);
            this.lblTitle.Size = new System.Drawing.Size(492, 44);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelEx15);
            this.panelControl1.Controls.Add(this.dtCreateTime);
            this.panelControl1.Controls.Add(this.txtCreatedBy);
            this.panelControl1.Controls.Add(this.labelEx14);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 187);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(492, 41);
            this.panelControl1.TabIndex = 0;
            // 
            // splitterControl1
            // 
            this.splitterControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitterControl1.Location = new System.Drawing.Point(0, 181);
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.Size = new System.Drawing.Size(492, 6);
            this.splitterControl1.TabIndex = 1;
            this.splitterControl1.TabStop = false;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.labelEx8);
            this.panelControl2.Controls.Add(this.btnSupprierId);
            this.panelControl2.Controls.Add(this.txtRemark);
            this.panelControl2.Controls.Add(this.dateEditEx1);
            this.panelControl2.Controls.Add(this.labelEx16);
            this.panelControl2.Controls.Add(this.labelEx17);
            this.panelControl2.Controls.Add(this.labelEx2);
            this.panelControl2.Controls.Add(this.txtUnAmount);
            this.panelControl2.Controls.Add(this.labelEx1);
            this.panelControl2.Controls.Add(this.txtPaymentNo);
            this.panelControl2.Controls.Add(this.labelEx3);
            this.panelControl2.Controls.Add(this.labelEx5);
            this.panelControl2.Controls.Add(this.cbTypeFlag);
            this.panelControl2.Controls.Add(this.cmePaymentType);
            this.panelControl2.Controls.Add(this.txtPayAmount);
            this.panelControl2.Controls.Add(this.labelEx11);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(492, 181);
            this.panelControl2.TabIndex = 2;
            // 
            // labelEx8
            // 
            this.labelEx8.Location = new System.Drawing.Point(27, 107);
            this.labelEx8.Name = "labelEx8";
            this.labelEx8.Size = new System.Drawing.Size(69, 21);
            this.labelEx8.TabIndex = 15;
            this.labelEx8.Text = "备注：";
            this.labelEx8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnSupprierId
            // 
            this.btnSupprierId.AlwaysShowButton = true;
            this.btnSupprierId.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "SupplierNoOfS", true));
            this.btnSupprierId.Location = new System.Drawing.Point(336, 7);
            this.btnSupprierId.Name = "btnSupprierId";
            this.btnSupprierId.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.btnSupprierId.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnSupprierId.Properties.Appearance.Options.UseBackColor = true;
            this.btnSupprierId.Properties.Appearance.Options.UseForeColor = true;
            this.btnSupprierId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnSupprierId.ReadOnly = false;
            this.btnSupprierId.Size = new System.Drawing.Size(141, 21);
            this.btnSupprierId.TabIndex = 16;
            this.btnSupprierId.SupplierChanged += new SupplierButtonEdit.SupplierChangedHandler(this.btnSupprierId_SupplierChanged);
            // 
            // txtRemark
            // 
            this.txtRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "Remark", true));
            this.txtRemark.Location = new System.Drawing.Point(99, 112);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtRemark.Properties.Appearance.Options.UseBackColor = true;
            this.txtRemark.ReadOnly = false;
            this.txtRemark.Size = new System.Drawing.Size(378, 63);
            this.txtRemark.TabIndex = 25;
            // 
            // dateEditEx1
            // 
            this.dateEditEx1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "BillDate", true));
            this.dateEditEx1.EditValue = null;
            this.dateEditEx1.Location = new System.Drawing.Point(99, 59);
            this.dateEditEx1.Name = "dateEditEx1";
            this.dateEditEx1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditEx1.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditEx1.ReadOnly = false;
            this.dateEditEx1.Size = new System.Drawing.Size(141, 21);
            this.dateEditEx1.TabIndex = 21;
            // 
            // labelEx16
            // 
            this.labelEx16.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelEx16.Location = new System.Drawing.Point(7, 33);
            this.labelEx16.Name = "labelEx16";
            this.labelEx16.Size = new System.Drawing.Size(89, 21);
            this.labelEx16.TabIndex = 27;
            this.labelEx16.Text = "付款单类型：";
            this.labelEx16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx17
            // 
            this.labelEx17.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelEx17.Location = new System.Drawing.Point(15, 58);
            this.labelEx17.Name = "labelEx17";
            this.labelEx17.Size = new System.Drawing.Size(81, 21);
            this.labelEx17.TabIndex = 26;
            this.labelEx17.Text = "付款日期：";
            this.labelEx17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx2
            // 
            this.labelEx2.Location = new System.Drawing.Point(267, 85);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(69, 21);
            this.labelEx2.TabIndex = 28;
            this.labelEx2.Text = "使用金额：";
            this.labelEx2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtUnAmount
            // 
            this.txtUnAmount.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "MatchedAmount", true));
            this.txtUnAmount.Enabled = false;
            this.txtUnAmount.Location = new System.Drawing.Point(336, 85);
            this.txtUnAmount.Name = "txtUnAmount";
            this.txtUnAmount.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtUnAmount.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtUnAmount.Properties.Appearance.Options.UseBackColor = true;
            this.txtUnAmount.Properties.Appearance.Options.UseForeColor = true;
            this.txtUnAmount.Properties.DisplayFormat.FormatString = "{0:c}";
            this.txtUnAmount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtUnAmount.Properties.ReadOnly = true;
            this.txtUnAmount.ReadOnly = true;
            this.txtUnAmount.Size = new System.Drawing.Size(141, 21);
            this.txtUnAmount.TabIndex = 24;
            // 
            // labelEx1
            // 
            this.labelEx1.Location = new System.Drawing.Point(27, 6);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(69, 21);
            this.labelEx1.TabIndex = 13;
            this.labelEx1.Text = "付款单号：";
            this.labelEx1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPaymentNo
            // 
            this.txtPaymentNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "PaymentNo", true));
            this.txtPaymentNo.Enabled = false;
            this.txtPaymentNo.Location = new System.Drawing.Point(99, 7);
            this.txtPaymentNo.Name = "txtPaymentNo";
            this.txtPaymentNo.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtPaymentNo.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtPaymentNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtPaymentNo.Properties.Appearance.Options.UseForeColor = true;
            this.txtPaymentNo.Properties.ReadOnly = true;
            this.txtPaymentNo.ReadOnly = true;
            this.txtPaymentNo.Size = new System.Drawing.Size(141, 21);
            this.txtPaymentNo.TabIndex = 14;
            // 
            // labelEx3
            // 
            this.labelEx3.Location = new System.Drawing.Point(247, 6);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(89, 21);
            this.labelEx3.TabIndex = 17;
            this.labelEx3.Text = "供应商：";
            this.labelEx3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx5
            // 
            this.labelEx5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelEx5.Location = new System.Drawing.Point(7, 84);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(89, 21);
            this.labelEx5.TabIndex = 23;
            this.labelEx5.Text = "付款单金额：";
            this.labelEx5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbTypeFlag
            // 
            this.cbTypeFlag.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "BillTypeFlag", true));
            this.cbTypeFlag.FoucusColor = System.Drawing.SystemColors.Info;
            this.cbTypeFlag.Location = new System.Drawing.Point(99, 33);
            this.cbTypeFlag.Name = "cbTypeFlag";
            this.cbTypeFlag.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cbTypeFlag.Properties.Appearance.Options.UseBackColor = true;
            this.cbTypeFlag.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbTypeFlag.ReadOnly = false;
            this.cbTypeFlag.Size = new System.Drawing.Size(141, 21);
            this.cbTypeFlag.TabIndex = 18;
            // 
            // cmePaymentType
            // 
            this.cmePaymentType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "PaymentTypeFlag", true));
            this.cmePaymentType.FoucusColor = System.Drawing.SystemColors.Info;
            this.cmePaymentType.Location = new System.Drawing.Point(336, 33);
            this.cmePaymentType.Name = "cmePaymentType";
            this.cmePaymentType.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cmePaymentType.Properties.Appearance.Options.UseBackColor = true;
            this.cmePaymentType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmePaymentType.ReadOnly = false;
            this.cmePaymentType.Size = new System.Drawing.Size(141, 21);
            this.cmePaymentType.TabIndex = 19;
            // 
            // txtPayAmount
            // 
            this.txtPayAmount.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "PaymentAmount", true));
            this.txtPayAmount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtPayAmount.Location = new System.Drawing.Point(99, 85);
            this.txtPayAmount.Name = "txtPayAmount";
            this.txtPayAmount.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtPayAmount.Properties.Appearance.Options.UseBackColor = true;
            this.txtPayAmount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtPayAmount.Properties.DisplayFormat.FormatString = "{0:c}";
            this.txtPayAmount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtPayAmount.Properties.MaxValue = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.txtPayAmount.Properties.MinValue = new decimal(new int[] {
            10000000,
            0,
            0,
            -2147483648});
            this.txtPayAmount.ReadOnly = false;
            this.txtPayAmount.Size = new System.Drawing.Size(141, 21);
            this.txtPayAmount.TabIndex = 22;
            // 
            // labelEx11
            // 
            this.labelEx11.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelEx11.Location = new System.Drawing.Point(264, 33);
            this.labelEx11.Name = "labelEx11";
            this.labelEx11.Size = new System.Drawing.Size(72, 21);
            this.labelEx11.TabIndex = 20;
            this.labelEx11.Text = "付款方式：";
            this.labelEx11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx15
            // 
            this.labelEx15.Location = new System.Drawing.Point(22, 7);
            this.labelEx15.Name = "labelEx15";
            this.labelEx15.Size = new System.Drawing.Size(75, 21);
            this.labelEx15.TabIndex = 4;
            this.labelEx15.Text = "建单人：";
            this.labelEx15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtCreateTime
            // 
            this.dtCreateTime.DataBindings.Add(new System.Windows.Forms.Binding("DateTime", this.bindingSource, "CreatedTime", true));
            this.dtCreateTime.EditValue = null;
            this.dtCreateTime.Enabled = false;
            this.dtCreateTime.Location = new System.Drawing.Point(337, 7);
            this.dtCreateTime.Name = "dtCreateTime";
            this.dtCreateTime.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.dtCreateTime.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dtCreateTime.Properties.Appearance.Options.UseBackColor = true;
            this.dtCreateTime.Properties.Appearance.Options.UseForeColor = true;
            this.dtCreateTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtCreateTime.Properties.ReadOnly = true;
            this.dtCreateTime.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtCreateTime.ReadOnly = true;
            this.dtCreateTime.Size = new System.Drawing.Size(140, 21);
            this.dtCreateTime.TabIndex = 7;
            // 
            // txtCreatedBy
            // 
            this.txtCreatedBy.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "CreatedBy", true));
            this.txtCreatedBy.Enabled = false;
            this.txtCreatedBy.Location = new System.Drawing.Point(99, 7);
            this.txtCreatedBy.Name = "txtCreatedBy";
            this.txtCreatedBy.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtCreatedBy.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtCreatedBy.Properties.Appearance.Options.UseBackColor = true;
            this.txtCreatedBy.Properties.Appearance.Options.UseForeColor = true;
            this.txtCreatedBy.Properties.ReadOnly = true;
            this.txtCreatedBy.ReadOnly = true;
            this.txtCreatedBy.Size = new System.Drawing.Size(128, 21);
            this.txtCreatedBy.TabIndex = 5;
            // 
            // labelEx14
            // 
            this.labelEx14.Location = new System.Drawing.Point(262, 7);
            this.labelEx14.Name = "labelEx14";
            this.labelEx14.Size = new System.Drawing.Size(75, 21);
            this.labelEx14.TabIndex = 6;
            this.labelEx14.Text = "建单时间：";
            this.labelEx14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // BeginningPaymentEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(492, 306);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(500, 333);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(500, 333);
            this.Name = "BeginningPaymentEditForm";
            this.Text = "期初预付款";
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnSupprierId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEx1.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEx1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaymentNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbTypeFlag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmePaymentType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPayAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCreateTime.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCreateTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreatedBy.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
