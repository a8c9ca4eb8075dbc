/*
 * Lists customer receipts and opens ReceivedEditForm for every action on them. Add builds a new
 * Received with defaults and, if the dialog saves it, MergeData puts it into the list. Modify,
 * audit, anti-audit and cancel change the current object in place and only redraw the grid on
 * success. Query fills the list through QueryList.
 */
using System.Drawing;
using GARTEDOR.BaseUI;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.WholesaleUI
{
    /// <summary>
    /// 收款单：查询客户的收款单，新增、修改、审核、弃审、作废、浏览都在收款单编辑窗体中完成；
    /// 收款单编辑窗体保存后用 MergeData 把结果并入本列表。
    /// </summary>
    [ModuleInfo(ModuleName = "批发管理.收款单", IsShowInMenu = true, Sequence = 5d)]
    [ToolbarSequence(Actions = "查询,ESC:重置,|,新增")]
    public class ReceivableListForm : ListBaseForm
    {
        public ReceivableListForm()
        {
            InitializeComponent();
        }

        private Received Current
        {
            // Null when nothing is selected; every action returns without doing anything in that
            // case.
            get { return bindingSource.Current as Received; }
        }

        [MethodProperty(MethodName = "查询", Sequence = 1d)]
        private void Query()
        {
            ReceivedQueryRequest request = base.GetQueryRequest<ReceivedQueryRequest>();
            QueryList<ReceivedList>(request);
        }

        [MethodProperty(MethodName = "新增", Separate = SeparatePos.Before, Sequence = 3d)]
        private void Add()
        {
            // A fresh receipt gets a new key, today's dates, no customer, no linked receivable, a
            // zero matched amount and state "NA". IsModified is false so it starts unchanged.
            Received obj = new Received();
            obj.ReceivedId = Sequence.NewKey();
            obj.VoucherDate = Global.Now.Date;
            obj.BillDate = Global.Now.Date;
            obj.ReceivableId = string.Empty;
            obj.MatchedAmt = 0;
            obj.CustomerId = string.Empty;
            obj.BillStateFlag = "NA";
            obj.CreatedBy = Global.User.EmpName;
            obj.CreatedTime = Global.Now;
            obj.IsModified = false;
            if (ReceivedEditForm.ShowAdd(this, obj))
                MergeData(obj);
        }

        [MethodProperty(MethodName = "修改", Sequence = 4d)]
        private void Modify()
        {
            if (this.Current != null && ReceivedEditForm.ShowModify(this, this.Current))
                bindingSource.ResetBindings(false);
        }

        [MethodProperty(MethodName = "审核", Sequence = 5d)]
        private void Audit()
        {
            if (this.Current != null && ReceivedEditForm.ShowAudit(this, this.Current))
                bindingSource.ResetBindings(false);
        }

        [MethodProperty(MethodName = "弃审", Sequence = 6d)]
        private void AntiAudit()
        {
            if (this.Current != null && ReceivedEditForm.ShowAntiAudit(this, this.Current))
                bindingSource.ResetBindings(false);
        }

        [MethodProperty(MethodName = "作废", Sequence = 7d, Image = "AntiAudit")]
        private void Cancel()
        {
            if (this.Current != null && ReceivedEditForm.ShowCancel(this, this.Current))
                bindingSource.ResetBindings(false);
        }

        [MethodProperty(MethodName = "浏览", Sequence = 8d)]
        private void View()
        {
            if (this.Current != null)
                ReceivedEditForm.ShowView(this, this.Current);
        }

        /// <summary>
        /// 保存过的收款单：列表中已有的更新，没有的加到末尾
        /// </summary>
        private void MergeData(Received obj)
        {
            // Before the first query there is no ReceivedList behind the grid, so an empty one is
            // created and bound.
            ReceivedList list = bindingSource.DataSource as ReceivedList;
            if (list == null)
            {
                list = new ReceivedList();
                bindingSource.DataSource = list;
            }
            foreach (Received data in list)
            {
                // Receipts are matched by ReceivedId; only the first match is updated.
                if (string.Equals(obj.ReceivedId, data.ReceivedId))
                {
                    // The saved values are copied into the existing object, so the row keeps its
                    // place and identity in the list.
                    data.Copy(obj);
                    bindingSource.ResetBindings(false);
                    return;
                }
            }
            // With no match, as for a newly added receipt that is not in the current results, the
            // receipt is appended at the end.
            bindingSource.Add(obj);
        }

        /// <summary>
        /// Sets up the receipt-number and date-range conditions and the grid columns as
        /// property/caption pairs.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.lblTitle.Caption = "收款单";
            AddBillConditions("txtReceivedNo", "BillDate1", "BillDate2");
            AddBillGrid(
                "ReceivedNo", "单据编号",
                "VoucherDate", "收款日期",
                "CustomerNameOfC", "客户",
                "BillTypeNameOfT", "单据类型",
                "PaymentTypeNameOfP", "收款方式",
                "ReceivedAmt", "收款金额",
                "MatchedAmt", "已结算金额",
                "BillStateNameOfS", "状态",
                "CreatedBy", "制单人",
                "Remark", "备注");
            this.ClientSize = new Size(900, 600);
            this.Name = "ReceivableListForm";
            this.Text = "收款单";
            this.ResumeLayout(false);
        }
    }
}
