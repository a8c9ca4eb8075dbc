/*
 * Lists opening-balance receivables, meaning those whose business bill type flag is QC, and opens
 * them in the receivable edit form for adding, modifying and auditing. Receivables can also be
 * imported from Excel, after which the whole list is queried again. This class supplies the
 * filter, the state field and the defaults of a new bill; the rest comes from the base list form.
 */
using System;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.RPC.PROXY;

namespace GARTEDOR.MainUI.FinReceivable
{
    /// <summary>
    /// 期初应收账款：业务类型为期初（QC）的应收账款；新增、修改、审核在期初应收账款编辑窗体中完成，也可从Excel导入。
    /// </summary>
    [ModuleInfo(ModuleName = "系统管理.系统初始化.期初应收账款", IsShowInMenu = true, Sequence = 6.5, Image = "付款单管理")]
    [ToolbarSequence(Actions = "查询,|,新增,修改,审核,导入")]
    public class BeginningReceivableListForm : BeginningListForm<Receivable>
    {
        public BeginningReceivableListForm()
            : base("期初应收账款", "ReceivableNo", "应收单号", "EstaDate", "立账日期", "CustomerNameOfC", "客户", "EstaAmt", "应收金额",
                "LeftAmount", "未收金额", "LastPayDate", "账款到期日", "StateNameOfPs", "状态", "CreatedBy", "建单人", "Remark", "备注")
        {
        }

        protected override object Select()
        {
            return ReceivableProxy.SelectWith("r.biz_bill_type_flag = 'QC'");
        }

        protected override string StateOf(Receivable bill)
        {
            return bill.StateFlag;
        }

        [MethodProperty(MethodName = "新增", Separate = SeparatePos.Before, Sequence = 3d)]
        private void Add()
        {
            Receivable obj = new Receivable();
            obj.ReceivableId = Guid.NewGuid().ToString();
            obj.CompanyId = Global.User.ComId;
            // A new receivable starts not audited (NA), unmatched (N) and tagged QC with its bill
            // type name. Its establishment date, due date and creation time are all set to now.
            obj.EstaDate = obj.LastPayDate = obj.CreatedTime = Global.Now;
            obj.StateFlag = "NA";
            obj.MatchedStateFlag = "N";
            obj.BizBillTypeFlag = "QC";
            obj.BizBillTypeNameOfB = "期初应收账款";
            obj.CreatedBy = Global.User.EmpName;
            Add(BeginningReceivableEditForm.ShowAdd, obj);
        }

        [MethodProperty(MethodName = "修改", Sequence = 4d)]
        private void Modify()
        {
            Open(BeginningReceivableEditForm.ShowModify);
        }

        [MethodProperty(MethodName = "审核", Sequence = 5d)]
        private void Audit()
        {
            Open(BeginningReceivableEditForm.ShowAudit);
        }

        [MethodProperty(MethodName = "导入", Sequence = 6d)]
        private void Import()
        {
            // The import callback ignores the list it is given and reruns Query, so the grid then
            // shows whatever the server holds.
            ReceivableImportForm.ShowImportForm(this, list => Query());
        }
    }
}
