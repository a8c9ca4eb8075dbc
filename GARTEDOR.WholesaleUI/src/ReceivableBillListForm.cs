/*
 * Lists customer receivable bills and sends each toolbar action on the selected row to an edit
 * dialog. Query fills the grid through QueryList with ActionMode query. 其他立账 first asks the server
 * for the bill type, then builds a new Receivable with defaults. That Receivable is added to the
 * list only if HandAccountsForm confirms the add. The edit actions change the current object in
 * place and redraw the grid when the dialog reports success.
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
    /// 应收账单管理：查询客户的应收账单；其他立账在其他立账窗体中新增，
    /// 修改、审核、弃审、作废、浏览在应收账单编辑窗体中完成。
    /// </summary>
    [ModuleInfo(ModuleName = "批发管理.应收账单管理", IsShowInMenu = true, Sequence = 4.5d)]
    [ToolbarSequence(Actions = "查询,ESC:重置,|,其他立账")]
    public class ReceivableBillListForm : ListBaseForm
    {
        public ReceivableBillListForm()
        {
            InitializeComponent();
        }

        private Receivable Current
        {
            // Null when no row is selected or the row is not a Receivable; every action checks
            // this before opening a dialog.
            get { return bindingSource.Current as Receivable; }
        }

        [MethodProperty(MethodName = "查询", Sequence = 1d)]
        private void Query()
        {
            ReceivableQueryRequest request = base.GetQueryRequest<ReceivableQueryRequest>();
            request.ActionMode = ReceivableQueryRequest.ActionType.query;
            QueryList<ReceivableList>(request);
        }

        /// <summary>
        /// 其他立账：立账类型由服务器给出，保存后加到列表
        /// </summary>
        [MethodProperty(MethodName = "其他立账", Separate = SeparatePos.Before, Sequence = 3d, Image = "Reset")]
        private void Account()
        {
            // The bill type must come from the server before anything is built; if the call fails,
            // the error is shown and no bill is created.
            Response<ReceivableBillType> type = Rpc.Call<ReceivableBillType>(new ReceivableRequest { ActionMode = ReceivableRequest.ActionType.QueryReceivableBillType });
            if (!type.IsDone)
            {
                CommonTools.ShowError(type.Exception);
                return;
            }
            Receivable obj = new Receivable();
            obj.ReceivableId = Sequence.NewKey();
            obj.ReceivableNo = string.Empty;
            // A new bill starts unaudited ("NA") with an empty number. EstaDate is today, and
            // LastPayDate is the same day.
            obj.StateFlag = "NA";
            obj.BizBillTypeFlag = type.Value.BizBillTypeFlag;
            obj.BizBillTypeNameOfB = type.Value.BizBillTypeName;
            obj.CreatedBy = Global.User.EmpName;
            obj.CreatedTime = Global.Now;
            obj.EstaDate = Global.Now.Date;
            obj.LastPayDate = obj.EstaDate;
            if (!HandAccountsForm.ShowAdd(this, obj)) return;
            // Before any query has run the DataSource is not a ReceivableList, so an empty list is
            // created to hold the new bill.
            if (!(bindingSource.DataSource is ReceivableList)) bindingSource.DataSource = new ReceivableList();
            bindingSource.Add(obj);
        }

        [MethodProperty(MethodName = "修改", Sequence = 4d)]
        private void Modify()
        {
            // ResetBindings(false) redraws the values the dialog changed on the same object; the
            // column layout is left unchanged.
            if (this.Current != null && ReceivableEditForm.ShowModify(this, this.Current))
                bindingSource.ResetBindings(false);
        }

        [MethodProperty(MethodName = "审核", Sequence = 5d)]
        private void Audit()
        {
            if (this.Current != null && ReceivableEditForm.ShowAudit(this, this.Current))
                bindingSource.ResetBindings(false);
        }

        [MethodProperty(MethodName = "弃审", Sequence = 6d)]
        private void AntiAudit()
        {
            if (this.Current != null && ReceivableEditForm.ShowAntiAudit(this, this.Current))
                bindingSource.ResetBindings(false);
        }

        [MethodProperty(MethodName = "作废", Sequence = 7d, Image = "AntiAudit")]
        private void Cancel()
        {
            if (this.Current != null && ReceivableEditForm.ShowCancel(this, this.Current))
                bindingSource.ResetBindings(false);
        }

        [MethodProperty(MethodName = "浏览", Sequence = 8d)]
        private void View()
        {
            if (this.Current != null)
                ReceivableEditForm.ShowView(this, this.Current);
        }

        /// <summary>
        /// Sets up the bill-number and date-range conditions and the grid columns; each pair gives
        /// a property name and its caption.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.lblTitle.Caption = "应收账单管理";
            AddBillConditions("txtReceivableNo", "BillDate1", "BillDate2");
            AddBillGrid(
                "ReceivableNo", "应收单号",
                "EstaDate", "立账日期",
                "CustomerNameOfC", "客户",
                "BizBillTypeNameOfB", "业务类型",
                "BillNoOfI", "业务单号",
                "EstaAmt", "立账金额",
                "MatchedAmt", "已结算金额",
                "LeftAmount", "未结算金额",
                "LastPayDate", "最后收款日",
                "StateNameOfPs", "状态",
                "CreatedBy", "制单人",
                "Remark", "备注");
            this.ClientSize = new Size(900, 600);
            this.Name = "ReceivableBillListForm";
            this.Text = "应收账单管理";
            this.ResumeLayout(false);
        }
    }
}
