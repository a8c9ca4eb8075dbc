/*
 * Edits one opening receivable in a modal dialog. The static Show entry points bind the form to
 * obj.Copy() rather than the caller's object, enable the toolbar buttons named by the caller and
 * hide the rest, and write the result back into the caller's object only when the dialog ends with
 * OK. Each toolbar action runs DoBeforeSave, then sets its own audit fields or state flag, then
 * saves through DoSave, which replaces the form's record with the one the server returns. Picking
 * a customer refills the customer fields and recomputes the due date.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GARTEDOR.CommonData;
using GARTEDOR.BaseUI;
using GARTEDOR.UtilityTools;
using GARTEDOR.RPC;

namespace GARTEDOR.MainUI.FinReceivable
{
    [ModuleInfo(ModuleName="系统管理.期初应收账款编辑",IsShowInMenu=false,IsPop=true)]
    public partial class BeginningReceivableEditForm : SingleBaseForm
    {
        /// <summary>
        /// The record the form edits and binds to. Show sets it before the dialog opens, so every
        /// handler relies on it being non-null. DoSave replaces it after a successful save.
        /// </summary>
        private GARTEDOR.MOD.Receivable receivable;

        public BeginningReceivableEditForm()
        {
            InitializeComponent();

        }

        #region 客户编辑处理

        /// <summary>
        /// 选择客户后
        /// </summary>
        /// <param name="sender"></param>
        private void txtCustomerNo_CustomerChanged(GARTEDOR.SelectData.CustomerButtonEdit sender)
        {
            // The due date is counted from the current establishment date: an EstaDate of 1 March
            // with a MoneyPeriod of 30 gives a LastPayDate of 31 March. Editing EstaDate
            // afterwards does not recompute it here.
            GARTEDOR.MOD.Customer customer = sender.Customer;
            if (customer != null)
            {
                this.receivable.CustomerId = customer.CustomerId;
                this.receivable.CustomerNoOfC = customer.CustomerNo;
                this.receivable.CustomerNameOfC = customer.CustomerName;
                this.receivable.LastPayDate = this.receivable.EstaDate.AddDays(customer.MoneyPeriod);
            }
            else
            {
                // Clearing the customer blanks the customer fields and makes the due date equal
                // the establishment date.
                this.receivable.CustomerId = "";
                this.receivable.CustomerNoOfC = "";
                this.receivable.CustomerNameOfC = "";
                this.receivable.LastPayDate = this.receivable.EstaDate;
            }
        }
        #endregion
        #region 静态方法

        /// <summary>
        /// 单据编辑窗口的显示函数，用于控制单据按钮等的状态
        /// </summary>
        /// <param name="owner">父窗口</param>
        /// <param name="obj">单据对象</param>
        /// <param name="_isEditable">是否可编辑</param>
        /// <param name="methodNames">按钮名称数组</param>
        /// <returns></returns>
        private static bool Show(IWin32Window owner, GARTEDOR.MOD.Receivable obj, bool _isEditable, params string[] methodNames)
        {
            // The using block disposes the form whether the dialog ends with OK or not.
            using (BeginningReceivableEditForm f = new BeginningReceivableEditForm())
            {
                f.receivable = obj.Copy();
                f.bindingSource.DataSource = f.receivable;
                //如果不可编辑则调用UI显示，根据单据状态来设置权限
                if (!_isEditable)
                    f.SetViewState();

                // A method whose name is in the list gets its button enabled; every other UI
                // method's button is hidden. ShowView passes no names, so every button is hidden
                // and the dialog can only be closed.
                List<string> methodlist = new List<string>(methodNames);
                foreach (System.Reflection.MethodInfo method in f.GetAllUIMethods(true))
                {
                    string methodname = method.Name;
                    if (methodlist.Contains(methodname))
                        f.Toolbar.EnableButton(methodname);
                    else
                        f.Toolbar.HideButton(methodname);
                }
                // Only DoSave sets DialogResult.OK, and only after the server accepts the save. If
                // the dialog is cancelled, obj is left untouched and Show returns false.
                if (f.ShowDialog(owner) == DialogResult.OK)
                {
                    obj.Copy(f.receivable);
                    f.bindingSource.DataSource = f.receivable;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 显示新增单据界面
        /// </summary>
        /// <param name="owner"></param>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static bool ShowAdd(IWin32Window owner, GARTEDOR.MOD.Receivable obj)
        {
            return Show(owner, obj, true, "Save");
        }

        /// <summary>
        /// 显示修改单据界面
        /// </summary>
        /// <param name="owner"></param>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static bool ShowModify(IWin32Window owner, GARTEDOR.MOD.Receivable obj)
        {
            return Show(owner, obj, true, "Save");
        }

        /// <summary>
        /// 显示审核界面
        /// </summary>
        /// <param name="owner"></param>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static bool ShowAudit(IWin32Window owner, GARTEDOR.MOD.Receivable obj)
        {
            return Show(owner, obj, false, "Audit");
        }

        /// <summary>
        /// 弃审
        /// </summary>
        /// <param name="owner"></param>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static bool ShowAntiAudit(IWin32Window owner, GARTEDOR.MOD.Receivable obj)
        {
            return Show(owner, obj, false, "AntiAudit");
        }

        /// <summary>
        /// 显示作废界面
        /// </summary>
        /// <param name="owner"></param>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static bool ShowCancel(IWin32Window owner, GARTEDOR.MOD.Receivable obj)
        {
            return Show(owner, obj, false, "Cancel");
        }

        /// <summary>
        /// 显示收款界面
        /// </summary>
        /// <param name="owner"></param>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static bool ShowRecive(IWin32Window owner, GARTEDOR.MOD.Receivable obj)
        {
            return Show(owner, obj, false, "Recive");
        }

        /// <summary>
        /// 显示查看界面
        /// </summary>
        /// <param name="owner"></param>
        /// <param name="obj"></param>
        public static void ShowView(IWin32Window owner, GARTEDOR.MOD.Receivable obj)
        {
            Show(owner, obj, false);
        }
        #endregion

        #region 单据按钮处理
        [MethodProperty(MethodName = "保存", Width = 0)]
        void Save()
        {
            if (!DoBeforeSave())
                return;
            DoSave(this.receivable);
        }

        /// <summary>
        /// The audit fields and the OP flag are set only after validation passes. They are saved
        /// through the same server call as a plain Save.
        /// </summary>
        [MethodProperty(MethodName = "审核", Width = 1)]
        void Audit()
        {
            if (!DoBeforeSave())
                return;
            this.receivable.AuditedBy = Global.User.EmpName;
            this.receivable.AuditedTime = Global.Now;
            this.receivable.StateFlag = "OP";
            DoSave(this.receivable);
        }

        [MethodProperty(MethodName = "弃审", Width = 2)]
        void AntiAudit()
        {
            if (!DoBeforeSave())
                return;

            // Withdrawing the audit clears the auditor, resets the time to DateTime.MinValue and
            // sets the state back to NA.
            this.receivable.AuditedBy = null;
            this.receivable.AuditedTime = default(DateTime);
            this.receivable.StateFlag = "NA";
            DoSave(this.receivable);
        }

        [MethodProperty(MethodName = "作废", Width = 3)]
        void Cancel()
        {
            if (!DoBeforeSave())
                return;

            this.receivable.StateFlag = "CC";
            DoSave(this.receivable);
        }

        [MethodProperty(MethodName = "结案", Width = 4)]
        void Recive()
        {
            if (!DoBeforeSave())
                return;

            this.receivable.StateFlag = "CL";
            DoSave(this.receivable);
        }


        /// <summary>
        /// An empty ReceivableNo marks a record the server has not yet saved, so its creation time
        /// is stamped now. Moving focus to the title makes the active editor hand its pending value
        /// to the binding. EndEdit then commits that value into the receivable, so validation reads
        /// what the user actually typed.
        /// </summary>
        private bool DoBeforeSave()
        {
            //处理单据时间
            if (string.IsNullOrEmpty(this.receivable.ReceivableNo))
                this.receivable.CreatedTime = Global.Now;

            //单据验证
            RemoveFocus();
            bindingSource.EndEdit();
            if (!ValidatBill())
                return false;
            return true;
        }

        /// <summary>
        /// 保存函数
        /// </summary>
        void DoSave(GARTEDOR.MOD.Receivable obj)
        {
            // Every action saves with ActionType.Save; the server tells them apart only by the
            // field values each action set beforehand.
            var response = Rpc.Call<GARTEDOR.MOD.Receivable>(new ReceivableRequest { Receivable = obj, ActionMode = ReceivableRequest.ActionType.Save});
            if (response.IsDone)
            {
                CommonTools.ShowMsg("保存成功");
                // Keeping the server's copy means Show writes back values assigned by the server,
                // such as the receivable number.
                this.receivable = response.Value;
                // A modal form closes through its DialogResult. A non-modal form is closed
                // directly.
                if (this.Modal)
                {
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    this.Close();
                }
            }
            else
            {
                CommonTools.ShowError(response.Exception);
            }

        }

        private void RemoveFocus()
        {
            this.lblTitle.Focus();
        }

        private bool ValidatBill()
        {
            string fieldName;
            string msg;

            // The model's own Verify check runs first and reports which field failed, so the form
            // can move focus to that field.
            if (!this.receivable.Verify(out fieldName, out msg))
            {
                CommonTools.ShowWarning(msg);
                base.Focus(this.receivable, fieldName);
                return false;
            }
            // Only zero is rejected here. Negative amounts down to the spinner's minimum of
            // -10,000,000 are allowed through.
            if (this.receivable.EstaAmt == 0)
            {
                CommonTools.ShowWarning("立账金额不能为零！");
                this.txtEstaMoney.Focus();
                return false;
            }
            // This rejection focuses no field, unlike the two checks before it.
            if (CommonData.BizDateUtil.IsValidDate(this.receivable.EstaDate))
            {
                CommonTools.ShowWarning("期初应收账款立账日期已过期，不允许保存。");
                return false;
            }
            return true;
        }
        #endregion
    }
    
}
