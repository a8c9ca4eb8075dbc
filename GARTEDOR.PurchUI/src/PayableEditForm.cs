/*
 * Edits one supplier payable bill in a modal dialog and moves it between states. The static Show
 * helper copies the caller's Payable into the form, binds that copy, hides toolbar buttons not in
 * the requested method list and, in non-editable modes, locks the input editors. Each toolbar
 * action checks the bill's flag and that EstaDate passes StoBizUtil.IsMonthValidDate, changes
 * fields, then calls InternalSave to send the copy over RPC. Show copies the result back into the
 * caller's object only when the dialog ends with OK, so a closed or failed dialog leaves it
 * untouched.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.SelectData;
using GARTEDOR.UtilityControls;
using GARTEDOR.UtilityTools;
using Global = GARTEDOR.CommonData.Global;

namespace GARTEDOR.PurchUI
{
/// <summary>
/// 应付账单编辑窗体
/// </summary>
[ModuleInfo(ModuleName = "采购管理.应付账单编辑", Sequence = 21, IsShowInMenu = false, IsPop = true)]
public partial class PayableEditForm : GARTEDOR.BaseUI.SingleBaseForm
{
 /// <summary>
 /// Working copy bound to bindingSource; Show sets it before the dialog opens, and every action
 /// method reads it, which is why the constructor is private and forms come only from Show.
 /// </summary>
 private MOD.Payable payable;
 private PayableEditForm()
 {
  InitializeComponent();
 }
 [CommonData.MethodProperty(MethodName = "保存")]
 private void Modify()
 {
  lblTitle.Focus();

  // Only bills whose type flag is "HA" after trimming, in any case, may be saved; " ha " passes,
  // anything else stops here.
  if (!string.Equals(payable.BizBillTypeFlag.Trim(), "HA", StringComparison.CurrentCultureIgnoreCase))
  {
   CommonTools.ShowError("只有手工立账的单据才允许修改。");
   return;//如果不是手工立账的单据，直接返回
  }
  string msg;
  if (!StoBizUtil.IsMonthValidDate(payable.EstaDate, out msg))
  {
   CommonTools.ShowWarning(msg);
   return;
  }
  // Moving focus off the editors and ending the edit pushes pending input into payable, so
  // ValidatBill checks the values the user actually typed.
  lblTitle.Focus();
  bindingSource.EndEdit();
  if (!ValidatBill()) return;
  InternalSave();
 }
 [CommonData.MethodProperty(MethodName = "审核")]
 private void Audit()
 {
  lblTitle.Focus();
  if (!string.Equals(payable.StateFlag.Trim(), "NA", StringComparison.CurrentCultureIgnoreCase))
  {
   CommonTools.ShowError("只有未审核的单据才能审核。");
   return;//如果不是未审核态单据直接返回
  }
  string msg;
  if (!StoBizUtil.IsMonthValidDate(payable.EstaDate, out msg))
  {
   CommonTools.ShowWarning(msg);
   return;
  }
  // Audit moves NA to OP and stamps the auditor; if the save then fails, these stay only on the
  // form's copy.
  payable.StateFlag = "OP";
  payable.AuditedBy = Global.User.EmpName;
  payable.AuditedTime = Global.Now;
  InternalSave();
 }
 [CommonData.MethodProperty(MethodName = "弃审")]
 private void AntiAudit()
 {
  lblTitle.Focus();
  if (!string.Equals(payable.StateFlag.Trim(), "OP", StringComparison.CurrentCultureIgnoreCase))
  {
   CommonTools.ShowError("只有审核状态的单据才能弃审。");
   return;//如果不是审核态单据直接返回
  }
  // Any matched amount beyond the tolerance blocks anti-audit: 0.0000005 counts as zero, 0.01 does
  // not.
  if (System.Math.Abs(payable.MatchedMoney) > 0.000001)
  {
   CommonTools.ShowError("单据已经冲过账，不可以弃审。");
   return;
  }
  string msg;
  if (!StoBizUtil.IsMonthValidDate(payable.EstaDate, out msg))
  {
   CommonTools.ShowWarning(msg);
   return;
  }
  // Returning to NA leaves the audit name and time in place.
  payable.StateFlag = "NA";
  InternalSave();
 }
 [CommonData.MethodProperty(MethodName = "作废", Image = "AntiAudit")]
 private void Cancle()
 {
  lblTitle.Focus();
  if (!string.Equals(payable.StateFlag.Trim(), "NA", StringComparison.CurrentCultureIgnoreCase))
  {
   CommonTools.ShowError("只有未审核的单据才能作废。");
   return;//如果不是未审核态单据直接返回
  }
  string msg;
  if (!StoBizUtil.IsMonthValidDate(payable.EstaDate, out msg))
  {
   CommonTools.ShowWarning(msg);
   return;
  }
  // Cancle marks the bill CC, and only from the NA state.
  payable.StateFlag = "CC";
  InternalSave();
 }
 /// <summary>
 /// On success the server's Payable is copied into the working copy so server-set fields show; in a
 /// modal dialog setting DialogResult to OK closes it and lets Show copy the bill back. On failure
 /// the form stays open with the edits.
 /// </summary>
 private void InternalSave()
 {
   var request = new PayableRequest {
   Payable= payable ,
   ActionMode = PayableRequest.ActionType.Save
   };
   var response = Rpc.Call<Payable>(request);
   if (response.IsDone)
   {
    payable.Copy(response.Value);
    CommonTools.ShowMsg("保存成功。");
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
    CommonTools.ShowError(response.Exception);
   }
 }
  #region Show
 private static bool Show(IWin32Window owner, MOD.Payable payable, Boolean _isEditable, params String[] methodNames)
 {
  System.Diagnostics.Debug.Assert(payable != null);//应付账单不应为null
  using (PayableEditForm form = new PayableEditForm())
  {
   // Every UI method whose name is not in the list has its button hidden; a name that matches no
   // method leaves all of them hidden.
   List<String> list = new List<string>(methodNames);
   foreach (var mi in form.GetAllUIMethods(true))
   {
    var mName = mi.Name;
    if (!list.Contains(mName))
    {
     form.Toolbar.HideButton(mName);
    }
   }
   // Binding a copy keeps the caller's object unchanged unless the dialog returns OK.
   form.payable = payable.Copy();
   form.bindingSource.DataSource = form.payable;

   if (String.IsNullOrEmpty(payable.BillNoOfI))
   {
    form.lblIoBillNo.Visible = false;
    form.txtIoBillNo.Visible = false;
   }

   // Read-only modes hide the first button of four editors and make five editors read-only.
   if (!_isEditable)
   {
    DevExpress.XtraEditors.Controls.EditorButton beSupplierNoButton = ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)form.beSupplierNo.Properties).Buttons[0];
    DevExpress.XtraEditors.Controls.EditorButton deDateButton = ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)form.deEstaDate.Properties).Buttons[0];
    DevExpress.XtraEditors.Controls.EditorButton txtEstaMoneyButton = ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)form.txtEstaMoney.Properties).Buttons[0];
    ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)form.deLastPayDate.Properties).Buttons[0].Visible = beSupplierNoButton.Visible = deDateButton.Visible = txtEstaMoneyButton.Visible = false;
    form.beSupplierNo.ReadOnly = form.deLastPayDate.ReadOnly = form.deEstaDate.ReadOnly = form.txtRemark.ReadOnly = form.txtEstaMoney.ReadOnly =true;
   }

   if (form.ShowDialog(owner) == DialogResult.OK)
   {
    payable.Copy(form.payable);
    return true;
   }
  }
  return false;
 }
 //修改
 public static bool ShowModify(IWin32Window owner, MOD.Payable obj)
 {
  return Show(owner, obj, true, "Modify");
 }
 //审核
 public static bool ShowAudit(IWin32Window owner, MOD.Payable obj)
 {
  return Show(owner, obj, false, "Audit");
 }
 //弃审
 public static bool ShowAntiAudit(IWin32Window owner, MOD.Payable obj)
 {
  return Show(owner, obj, false, "AntiAudit");
 }
 //领用
 public static bool ShowRecive(IWin32Window owner, MOD.Payable obj)
 {
  return Show(owner, obj, false, "Revice");
 }
 //取消
 public static bool ShowCancel(IWin32Window owner, MOD.Payable obj)
 {
  return Show(owner, obj, false, "Cancle");
 }

 //查看
 public static bool ShowView(IWin32Window owner, MOD.Payable obj)
 {
  return Show(owner, obj, false, "View");
 }
 #endregion

 /// <summary>
 /// 保存前数据验证
 /// </summary>
 /// <returns></returns>
 private Boolean ValidatBill()
 {
  String fieldName, msg;
  // Verify reports the failing field, which is then given focus.
  if (!payable.Verify(out fieldName, out msg))
  {
   CommonTools.ShowWarning(msg);
   base.Focus(payable, fieldName);
   return false;
  }
  // Only zero is rejected here; negative amounts pass this check.
  if (payable.EstaMoney == 0)
  {
 CommonTools.ShowWarning("立账金额不能为零！");
 txtEstaMoney.Focus();
 return false;
  }
  return true;
 }

 #region 供应商变化时处理立账日期和临时供应商信息
 
 private void beSupplierNo_SupplierChanged(GARTEDOR.SelectData.SupplierButtonEdit sender)
 {
 Supplier supplier = sender.Supplier;
 if (supplier != null)
 {
  payable.SupplierId = supplier.SupplierId;
  payable.SupplierNoOfS = supplier.SupplierNo;
  payable.SupplierNameOfS = supplier.SupplierName;
  payable.SupplierDescOfS = supplier.SupplierDesc;
  payable.SupplierTypeIdOfS = supplier.SupplierTypeId;
  // The due date is EstaDate plus the supplier's MoneyPeriod in days; a MoneyPeriod of 30 puts it
  // 30 days after EstaDate.
  payable.LastPayDate = payable.EstaDate.AddDays(supplier.MoneyPeriod);
 }
 else
 {
  // With no supplier chosen, all supplier fields are blanked and the due date falls back to
  // EstaDate.
  payable.SupplierId =  "";
  payable.SupplierNoOfS = "";
  payable.SupplierNameOfS = "";
  payable.SupplierDescOfS = "";
  payable.SupplierTypeIdOfS = "";
  payable.LastPayDate = payable.EstaDate;
 }
 }
 #endregion


}
}
