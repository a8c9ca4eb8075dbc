/*
 * Lists opening-balance prepayments, meaning payments whose bill type flag is QC, and opens them
 * in the prepayment edit form. The base list form runs the query and the state check. This class
 * supplies the filter, the state field and the defaults of a new bill.
 */
using System;
using GARTEDOR.CommonData;
using GARTEDOR.MainUI.FinReceivable;
using GARTEDOR.MOD;
using GARTEDOR.RPC.PROXY;

namespace GARTEDOR.MainUI.FinPurPayable
{
    /// <summary>
    /// 期初预付款：单据类型为期初（QC）的预付款；新增、修改、审核在期初预付款编辑窗体中完成。
    /// </summary>
    [ModuleInfo(ModuleName = "系统管理.系统初始化.期初预付款", IsShowInMenu = true, Sequence = 6.7, Image = "付款单管理")]
    [ToolbarSequence(Actions = "查询,|,新增,修改,审核")]
    public class BeginningPaymentListForm : BeginningListForm<Payment>
    {
        public BeginningPaymentListForm()
            : base("期初预付款", "PaymentNo", "付款单号", "BillDate", "付款日期", "SupplierNameOfS", "供应商", "PaymentAmount", "付款金额",
                "UnUseAmount", "未用金额", "PaymentTypeNameOfT", "付款方式", "BillStateNameOfPs", "状态", "CreatedBy", "建单人", "Remark", "备注")
        {
        }

        protected override object Select()
        {
            return PaymentProxy.SelectWith("p.bill_type_flag = 'QC'");
        }

        protected override string StateOf(Payment bill)
        {
            // Open compares this value with "NA" to decide whether modify and audit are allowed.
            return bill.BillStateFlag;
        }

        [MethodProperty(MethodName = "新增", Separate = SeparatePos.Before, Sequence = 3d)]
        private void Add()
        {
            // A new bill starts as QC, not audited (NA) and unmatched (N), dated now and created
            // by the current user. It joins the list only when ShowAdd reports a save.
            Payment obj = new Payment();
            obj.PaymentId = Guid.NewGuid().ToString();
            obj.BillDate = obj.CreatedTime = Global.Now;
            obj.EmpId = Global.User.EmpId;
            obj.CreatedBy = Global.User.EmpName;
            obj.BillTypeFlag = "QC";
            obj.BillStateFlag = "NA";
            obj.MatchedStateFlag = "N";
            Add(BeginningPaymentEditForm.ShowAdd, obj);
        }

        [MethodProperty(MethodName = "修改", Sequence = 4d)]
        private void Modify()
        {
            Open(BeginningPaymentEditForm.ShowModify);
        }

        [MethodProperty(MethodName = "审核", Sequence = 5d)]
        private void Audit()
        {
            Open(BeginningPaymentEditForm.ShowAudit);
        }
    }
}
