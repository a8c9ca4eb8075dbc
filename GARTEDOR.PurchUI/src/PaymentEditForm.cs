/*
 * Edits one payment record in a dialog whose controls are bound through bindingSource to the
 * payment field. The static Show entry points copy the caller's Payment into a new form, hide
 * every toolbar button except the one for the requested action, and copy the result back only when
 * the dialog returns OK. Save, Audit, AntiAudit and Cancle each check the bill, set a state where
 * needed and then call InternalSave, which sends the payment over Rpc and loads the server's reply
 * into the local copy. Both combo lists come from one Rpc call made in the constructor.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;

using GARTEDOR.BaseUI;
using GARTEDOR.RPC;
using GARTEDOR.MOD;
using GARTEDOR.CommonData;
using GARTEDOR.SelectData;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.PurchUI
{
    [ModuleInfo(ModuleName = "采购管理.预付款编辑", Sequence = 20, IsShowInMenu = false, IsPop = true)]
    public partial class PaymentEditForm : SingleBaseForm
    {
        /// <summary>
        /// Keys used to pull the two lists out of the DataPack returned in FillCombox.
        /// </summary>
        private static readonly string BILL_TYPE_LIST = "BILL_TYPE_LIST";
        private static readonly string PAYMENT_TYPE_LIST = "PAYMENT_TYPE_LIST";
        private FormParam formParam;
        /// <summary>
        /// The object the editors show. Whenever it is replaced, bindingSource.DataSource must be
        /// set to the new instance, or the controls keep editing the old object.
        /// </summary>
        private Payment payment = new Payment();

        public PaymentEditForm()
            : this(null)
        {
        }

        public PaymentEditForm(object formParam)
            : base()
        {
            InitializeComponent();
            // The designer binds to typeof(Payment); this swaps in the real instance so the bound
            // editors read and write payment.
            this.bindingSource.DataSource = payment;
            // FillCombox also sets payment.PaymentTypeFlag to the first listed type, and ShowAdd
            // reads that default.
            this.FillCombox();
            this.formParam = formParam as FormParam;
            btnSupprierId.SupplierChanged += new SupplierButtonEdit.SupplierChangedHandler(btnSupprierId_SupplierChanged);
        }

        private void FillCombox()
        {
            // One round trip returns both the payment type list and the bill type list.
            Response<DataPack> resp = Rpc.Call<DataPack>(new PaymentRequest { ActionMode = PaymentRequest.ActionType.GetBillTypeListAndPaymentTypeList });
            if (resp.IsDone)
            {
                //支付类型
                int i = 0;
                PaymentTypeList listType = resp.Value[PAYMENT_TYPE_LIST] as PaymentTypeList;
                // Each PaymentType maps to its flag as the value, which matches the
                // PaymentTypeFlag binding, and to its name as the text.
                this.cmePaymentType.Bind(listType, (PaymentType type, out object value, out string text) =>
                {
                    value = type.PaymentTypeFlag;
                    text = type.PaymentTypeName;
                });
                // Only the first item is used. With an empty list, PaymentTypeFlag keeps its
                // previous value.
                foreach (PaymentType type in listType)
                {
                    if (i++ == 0)
                    {
                        payment.PaymentTypeFlag = type.PaymentTypeFlag;
                    }
                }

                //单据类型
                BillPaymentTypeList listBillType = resp.Value[BILL_TYPE_LIST] as BillPaymentTypeList;
                this.cbTypeFlag.Bind(listBillType, (BillPaymentType type, out object value, out string text) =>
                {
                    value = type.BillTypeFlag;
                    text = type.BillTypeName;
                });
            }
            else
            {
                // On failure neither combo is filled and no default payment type is set.
                CommonTools.ShowError(resp.Exception);
            }
        }

        private void btnSupprierId_SupplierChanged(SupplierButtonEdit sender)
        {
            // 选择或输入编号回车后；编号不存在时清空
            Supplier _Supplier = sender.Supplier ?? new Supplier();
            // All three supplier fields are written together, so the id, number and name always
            // come from the same Supplier.
            payment.SupplierId = _Supplier.SupplierId;
            payment.SupplierNoOfS = _Supplier.SupplierNo;
            payment.SupplierNameOfS = _Supplier.SupplierName;
        }

        private void View(Payment bill)
        {
            // Fills the existing payment from bill instead of replacing it, so bindingSource still
            // points at the bound object.
            this.payment.Copy(bill);
            this.ResetFormState();
        }

        [MethodPropertyAttribute(MethodName = "保存")]
        private void Save()
        {
            // Focus leaves the active editor so it commits its value. EndEdit then pushes bound
            // values into payment. Validating before these steps would check stale values.
            this.RemoveFocus();
            this.bindingSource.EndEdit();
            if (!this.ValidBill()) return;

            // 保存
            this.InternalSave();
        }

        [MethodProperty(MethodName = "审核")]
        private void Audit()
        {
            // 校验
            if (!string.Equals(payment.BillStateFlag.Trim(), "NA", StringComparison.CurrentCultureIgnoreCase))
            {
                CommonTools.ShowError("只有未审核的单据才能审核。");
                return;
            }

            // 校验系统月结
            string message = null;
            // The bill date must pass the month check. On failure, message holds the text to show.
            if (!StoBizUtil.IsMonthValidDate(payment.BillDate, out message))
            {
                CommonTools.ShowWarning(message); return;
            }

            // The state changes only after both checks pass. InternalSave then persists it.
            payment.BillStateFlag = "OP";
            this.InternalSave();
        }

        [MethodProperty(MethodName = "弃审")]
        private void AntiAudit()
        {
            // 校验
            if (!string.Equals(payment.BillStateFlag.Trim(), "OP", StringComparison.CurrentCultureIgnoreCase))
            {
                CommonTools.ShowError("只有审核状态的单据才能弃审。");
                return;
            }
            // Any matched amount beyond the tolerance blocks the undo. For example, 0.5 is
            // rejected, while 0.0000005 is treated as zero.
            if (Math.Abs(payment.MatchedAmount) > 0.000001)
            {
                CommonTools.ShowError("单据已经用于冲账，不可以弃审。"); return;
            }

            // 校验系统月结
            string message = null;
            if (!StoBizUtil.IsMonthValidDate(payment.BillDate, out message))
            {
                CommonTools.ShowWarning(message); return;
            }

            payment.BillStateFlag = "NA";
            this.InternalSave();
        }
        [MethodProperty(MethodName = "作废", Image = "AntiAudit")]
        private void Cancle()
        {
            // 校验
            if (!string.Equals(payment.BillStateFlag.Trim(), "NA", StringComparison.CurrentCultureIgnoreCase))
            {
                CommonTools.ShowError("只有未审核的单据才能作废。");
                return;
            }

            // 校验系统月结
            string message = null;
            if (!StoBizUtil.IsMonthValidDate(payment.BillDate, out message))
            {
                CommonTools.ShowWarning(message); return;
            }

            payment.BillStateFlag = "CC";
            this.InternalSave();
        }

        private void InternalSave()
        {
            // Every save stamps the current user and time as auditor, including a plain Save from
            // an edit.
            payment.AuditedBy = Global.User.EmpName;
            payment.AuditedTime = Global.Now;

            Response<Payment> resp = Rpc.Call<Payment>(new PaymentRequest { ActionMode = PaymentRequest.ActionType.Save, Payment = payment });
            if (resp.IsDone)
            {
                // The server's reply replaces the local fields, so Show and ShowAdd copy the saved
                // version back to the caller.
                payment.Copy(resp.Value);
                CommonTools.ShowMsg("保存成功。");
                // In a modal dialog, setting DialogResult closes it and makes ShowDialog return
                // OK, which is what the static Show methods test.
                if (this.Modal)
                {
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                }
                else
                {
                    this.Close();
                }
            }
            else
            {
                CommonTools.ShowError(resp.Exception);
            }
        }

        private static bool Show(IWin32Window owner, Payment obj, string methodName)
        {
            using (PaymentEditForm frm = new PaymentEditForm())
            {
                // The form edits a copy, so cancelling leaves the caller's object untouched.
                frm.payment = obj.Copy();
                frm.bindingSource.DataSource = frm.payment;

                // Every action except "Save" locks the editable fields.
                frm.SetFormState(methodName, frm);
                List<MethodInfo> btns = frm.GetAllUIMethods(true);
                // Hides every UI method button whose name differs from methodName by a
                // case-sensitive compare. For example, ShowAudit leaves only Audit visible.
                foreach (MethodInfo m in btns)
                {
                    if (!string.Equals(m.Name, methodName))
                    {
                        frm.Toolbar.HideButton(m.Name);
                    }
                }

                if (frm.ShowDialog(owner) == DialogResult.OK)
                {
                    obj.Copy(frm.payment);
                    return true;
                }
            }
            return false;
        }

        public static bool ShowAdd(IWin32Window owner,Payment obj)
        {
            using (PaymentEditForm frm = new PaymentEditForm())
            {
                // Writes the default payment type from FillCombox into obj, overwriting its value,
                // before obj is copied into the form.
                obj.PaymentTypeFlag = frm.payment.PaymentTypeFlag;
                List<MethodInfo> btns = frm.GetAllUIMethods(true);
                foreach (MethodInfo m in btns)
                {
                    if (!string.Equals(m.Name, "Save"))
                    {
                        frm.Toolbar.HideButton(m.Name);
                    }
                }

                // The copy is made after the toolbar is set up. The bindingSource must be rebound
                // to it on the next line.
                frm.payment= obj.Copy();
                frm.bindingSource.DataSource = frm.payment;
                if (frm.ShowDialog(owner) == DialogResult.OK)
                {
                    obj.Copy(frm.payment);
                    return true;
                }
            }
            return false;
        }       

        public static bool ShowModify(IWin32Window owner, Payment obj)
        {
            // The action string must exactly match a method name, because Show compares names
            // case-sensitively.
            return Show(owner, obj, "Save");
        }

        public static bool ShowAudit(IWin32Window owner, Payment obj)
        {
            return Show(owner, obj, "Audit");
        }

        public static bool ShowAntiAudit(IWin32Window owner, Payment obj)
        {
            return Show(owner, obj, "AntiAudit");
        }

        public static bool ShowRecive(IWin32Window owner, Payment obj)
        {
            return Show(owner, obj, "Revice");
        }

        public static bool ShowCancel(IWin32Window owner, Payment obj)
        {
            return Show(owner, obj, "Cancle");
        }

        public static bool ShowView(IWin32Window owner, Payment obj)
        {
            return Show(owner, obj, "View");
        }

        private void ShowView(Payment obj)
        {
            payment = obj.Copy();
            bindingSource.DataSource = payment;
           
            // Hides every toolbar button, so this view offers no actions.
            this.Toolbar.HideAll();

            // 设置状态
            this.SetViewState();
        }

        #region 辅助方法

        private void SetFormState(string methodName, Control ctl)
        {
            // Only "Save" leaves the fields editable.
            if (!string.Equals("Save", methodName))
            {
                ResetFormState();
            }
        }

        private void ResetFormState()
        {
            // Each editor is set both ReadOnly and disabled. Payment number, supplier name and
            // used amount are already disabled in the designer.
            this.btnSupprierId.Enabled = false;
            this.btnSupprierId.ReadOnly = true;
            this.cmePaymentType.ReadOnly = true;
            this.cmePaymentType.Enabled = false;
            this.cbTypeFlag.ReadOnly = true;
            this.cbTypeFlag.Enabled = false;
            this.dateEditEx1.ReadOnly = true;
            this.dateEditEx1.Enabled = false;
            this.txtPayAmount.ReadOnly = true;
            this.txtPayAmount.Enabled = false;
            this.txtRemark.ReadOnly = true;
            this.txtRemark.Enabled = false;
        }

        private void RemoveFocus()
        {
            this.labelEx1.Focus();  // 起到使用编辑器认可编辑数据的影响 bug: 如果前窗口正在编辑转为焦点则无法保存
        }

        #endregion

        #region 校验方法

        protected override bool QueryFormClosing()
        {
            // Returns base.QueryFormClosing() only for a modified payment. For an unmodified or
            // null payment it returns false without consulting the base.
            if (payment != null && payment.IsModified) return base.QueryFormClosing();
            else return false; ;
        }

        private bool ValidBill()
        {
            string propName, message;
            // Verify reports the failing property name, which Focus uses to place the cursor on
            // that property's editor.
            if (!payment.Verify(out propName, out message))
            {
                CommonTools.ShowWarning(message);
                this.Focus(payment, propName);
                return false;
            }

            // Only amounts within 0.00001 of zero are rejected. A negative amount such as -50
            // passes, since its absolute value is 50.
            if (Math.Abs(payment.PaymentAmount) <= 0.00001)
            {
                CommonTools.ShowWarning("付款金额不能为 0。");
                this.txtPayAmount.Focus();
                return false;
            }

            // 校验系统月结
            string message2 = null;
            // This is the same month check the state actions apply, so a bill with a closed-period
            // date cannot be saved.
            if (!StoBizUtil.IsMonthValidDate(payment.BillDate, out message2))
            {
                CommonTools.ShowWarning(message2);
                return false;
            }
            return true;
      }

        #endregion
    }
}
