/*
 * Lists receipt-matching (settlement) bills and opens SaleMatchEditForm for the selected one. The
 * form owns one ReceiveMatchList that is bound once in the constructor. Query refills that same
 * list in place, and the edit dialog receives the list to change directly. Audit and cancel are
 * allowed only on state "NA", and anti-audit only on "OP"; any other state shows a message instead
 * of opening the dialog.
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
    /// 销售结算单：查询客户的收款核销（结算）单，新增、审核、弃审、作废、浏览都在销售结算单编辑窗体中完成，
    /// 编辑窗体直接改本窗体的列表。
    /// </summary>
    [ModuleInfo(ModuleName = "批发管理.销售结算单", IsShowInMenu = true, Sequence = 6d)]
    [ToolbarSequence(Actions = "查询,ESC:重置,|,新增")]
    public class SaleMatchListForm : ListBaseForm
    {
        /// <summary>
        /// This list is the grid's only data source for the form's lifetime; it is refilled, never
        /// replaced, so the binding and the list held by the edit dialog stay the same object.
        /// </summary>
        private ReceiveMatchList list = new ReceiveMatchList();

        public SaleMatchListForm()
        {
            InitializeComponent();
            // Bound here so the grid shows an empty list before the first query.
            this.bindingSource.DataSource = list;
        }

        private ReceiveMatch Current
        {
            get { return bindingSource.Current as ReceiveMatch; }
        }

        [MethodProperty(MethodName = "查询", Sequence = 1d)]
        private void Query()
        {
            ReceiveMatchRequest request = base.GetQueryRequest<ReceiveMatchRequest>();
            request.ActionMode = ReceiveMatchRequest.Action.Query;
            Response<ReceiveMatchList> response = Rpc.Call<ReceiveMatchList>(request);
            if (response.IsDone)
            {
                // Cleared and refilled only after a successful call; on failure the previous rows
                // stay.
                list.Clear();
                list.AddRange(response.Value);
            }
            else
            {
                CommonTools.ShowError(response.Exception);
            }
        }

        [MethodProperty(MethodName = "新增", Separate = SeparatePos.Before, Sequence = 3d)]
        private void Add()
        {
            // Nothing is added here; the edit dialog adds the new bill to the list it is given.
            SaleMatchEditForm.ShowAdd(this, list);
        }

        [MethodProperty(MethodName = "审核", Sequence = 5d)]
        private void Audit()
        {
            if (this.Current == null) return;
            // Only a bill in state "NA" may be audited.
            if (this.Current.StatusFlag != "NA")
                CommonTools.ShowMsg("该结算单不是未审核状态，不允许审核！");
            else
                SaleMatchEditForm.ShowAudit(this, this.Current, list);
        }

        [MethodProperty(MethodName = "弃审", Sequence = 6d, Image = "AntiAudit")]
        private void UnAudit()
        {
            if (this.Current == null) return;
            // Only a bill in state "OP" may be un-audited.
            if (this.Current.StatusFlag != "OP")
                CommonTools.ShowMsg("该结算单不是审核状态，不允许弃审");
            else
                SaleMatchEditForm.ShowUnAudit(this, this.Current, list);
        }

        [MethodProperty(MethodName = "作废", Sequence = 7d)]
        private void Cancel()
        {
            if (this.Current == null) return;
            // Cancelling, like auditing, requires state "NA".
            if (this.Current.StatusFlag != "NA")
                CommonTools.ShowMsg("该结算单不是未审核状态，不允许作废！");
            else
                SaleMatchEditForm.ShowCancel(this, this.Current, list);
        }

        [MethodProperty(MethodName = "浏览", Sequence = 8d)]
        private void View()
        {
            if (this.Current != null)
                SaleMatchEditForm.ShowView(this, this.Current);
        }

        /// <summary>
        /// 编辑窗体改过列表之后重新显示
        /// </summary>
        private void RefreshData()
        {
            bindingSource.ResetBindings(false);
        }

        /// <summary>
        /// Sets up the bill-number and date-range conditions and the grid columns as
        /// property/caption pairs.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.lblTitle.Caption = "销售结算单";
            AddBillConditions("txtBillNo", "BeginDate", "EndDate");
            AddBillGrid(
                "BillNo", "单据编号",
                "BillDate", "单据日期",
                "CustomerNameOfC", "客户",
                "PaymentAmount", "使用预收款",
                "MatcheAmount", "收款金额",
                "DescriptionOfM", "状态",
                "EmpNameOfE", "经办人",
                "Remark", "备注");
            this.ClientSize = new Size(900, 600);
            this.Name = "SaleMatchListForm";
            this.Text = "销售结算单";
            this.ResumeLayout(false);
        }
    }
}
