/*
 * Lists purchase-return bills of type PR and opens the edit form for whichever action is chosen on
 * the selected row. Query builds a request from the base form's conditions, fixes IoTypeFlag to PR
 * and loads a StoIoList. SetActionButton enables toolbar actions from the current bill's
 * BillStateFlag and IsAccount, and runs again whenever the current row changes. Open passes the
 * action and the required state to OpenCurrent. RefreshData and RefreshNewData reload one bill
 * through StoIoProxy.GetWith, updating the current row in place or appending it.
 */
using System;
using System.Drawing;
using GARTEDOR.BaseUI;
using GARTEDOR.BLL;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.RPC.PROXY;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.PurchUI
{
    /// <summary>
    /// 采购退货：查询采购退货单（PR），新增、修改、立账、审核、弃审、作废、浏览都在采购退货单编辑窗体中完成。
    /// </summary>
    [ModuleInfo(ModuleName = "采购管理.采购退货", IsShowInMenu = true, Sequence = 14d, Image = "采购退货出库")]
    [ToolbarSequence(Actions = "查询,ESC:重置,|,新增")]
    public class PurchReturnOutListForm : ListBaseForm
    {
        public PurchReturnOutListForm()
        {
            InitializeComponent();
            // Re-evaluates the toolbar every time the selected row changes, so the buttons follow
            // the row in focus.
            bindingSource.CurrentChanged += delegate { SetActionButton(); };
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Sets the initial button state once loading is done, before any query has filled the
            // list.
            SetActionButton();
        }

        private StoIo Current
        {
            // Null when there is no current row or the current row is not a StoIo.
            get { return bindingSource.Current as StoIo; }
        }

        [MethodProperty(MethodName = "查询", Sequence = 1d)]
        private void Query()
        {
            StoIoQueryRequest queryRequest = base.GetQueryRequest<StoIoQueryRequest>();
            queryRequest.Action = StoIoQueryRequest.ActionType.Query;
            // The fixed PR flag limits the query to this form's bill type.
            queryRequest.IoTypeFlag = "PR";
            QueryList<StoIoList>(queryRequest);
            // The toolbar is refreshed explicitly once the query has loaded the new list.
            SetActionButton();
        }

        [MethodProperty(MethodName = "新增", Separate = SeparatePos.Before, Sequence = 3d)]
        private void Add()
        {
            // Add opens the edit form without a current bill.
            this.LoadForm(typeof(PurchReturnOutEditForm), "Add", null);
        }

        [MethodProperty(MethodName = "修改", Sequence = 4d)]
        private void Modify()
        {
            Open("Modify", "NA", "只有未审核的单据才可以进行修改！");
        }

        [MethodProperty(MethodName = "立账", Sequence = 4.5d, Image = "Reset")]
        private void Account()
        {
            // Bills that are already accounted are refused before Open's state check, so they get
            // their own warning instead of the unaudited one.
            if (this.Current != null && this.Current.IsAccount == 1)
            {
                CommonTools.ShowWarning("该采购退货单已立账，不允许再次立账！");
                return;
            }
            Open("Account", "OP", "该采购退货单未审核，不允许立账！");
        }

        [MethodProperty(MethodName = "审核", Sequence = 5d)]
        private void Audit()
        {
            Open("Audit", "NA", "只有未审核的单据才可以进行审核操作！");
        }

        [MethodProperty(MethodName = "弃审", Sequence = 6d)]
        private void AntiAudit()
        {
            Open("AntiAudit", "OP", "只有审核完毕的单据才可以进行弃审操作！");
        }

        [MethodProperty(MethodName = "作废", Sequence = 7d)]
        private void Cancel()
        {
            Open("Cancel", "NA", "只有未审核的单据才可以进行作废操作！");
        }

        [MethodProperty(MethodName = "浏览", Sequence = 8d)]
        private void View()
        {
            Open("View", null, null);
        }

        /// <summary>
        /// 按当前单据的状态：未审核的可修改、审核、作废；已审核的可弃审，未立账的可立账；作废的都不可
        /// </summary>
        private void SetActionButton()
        {
            // For example, an OP bill with IsAccount 0 enables AntiAudit and Account, while one
            // with IsAccount 1 enables only AntiAudit. Any other state, or no row, leaves all five
            // disabled.
            string state = Current == null ? null : Current.BillStateFlag;
            Toolbar.DisableButton("Modify", "Account", "Audit", "AntiAudit", "Cancel");
            if (state == "NA") Toolbar.EnableButton("Modify", "Audit", "Cancel");
            if (state == "OP") Toolbar.EnableButton("AntiAudit");
            // Current cannot be null here, because state is OP only when a row exists.
            if (state == "OP" && Current.IsAccount != 1) Toolbar.EnableButton("Account");
        }

        /// <summary>
        /// 以 action 打开当前单据；stateFlag 不为空时只有该状态的单据可以操作
        /// </summary>
        private void Open(string action, string stateFlag, string message)
        {
            // OpenCurrent receives a state selector and a loader that fetches only the master by
            // BillId and Version. View passes a null state and message, so a bill in any state
            // opens.
            OpenCurrent<StoIo>(typeof(PurchReturnOutEditForm), action, stateFlag, message, o => o.BillStateFlag,
                o => StoIoHandler.GetOnlyMaster(o.BillId, o.Version));
        }

        /// <summary>
        /// 编辑窗体保存、立账、审核、弃审、作废后刷新当前行
        /// </summary>
        private void RefreshData(StoIo stoIo)
        {
            // The current row is fetched again by its BillId and copied onto the existing object,
            // so it keeps its place in the list.
            RefreshCurrent<StoIo>(o => StoIoProxy.GetWith(o.BillId), (o, n) => o.Copy(n));
            SetActionButton();
        }

        /// <summary>
        /// 新增的单据加到列表末尾
        /// </summary>
        private void RefreshNewData(StoIo stoIo)
        {
            // The new bill's id comes from the argument, because the bill is not in the list yet.
            AppendNew(() => StoIoProxy.GetWith(stoIo.BillId));
            SetActionButton();
        }

        /// <summary>
        /// The conditions are the bill-number box and a two-date range. The grid columns are given
        /// as field and caption pairs.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            AddBillConditions("txtBillNo", "BillDate1", "BillDate2");
            AddBillGrid(
                "BillNo", "单据编号",
                "BillDate", "单据日期",
                "SupplierNameOfSupplier", "供应商",
                "WarehouseNameOfWarehouse", "仓库",
                "ReturnBillNo", "入库验收单",
                "Qty", "数量",
                "Amount", "金额",
                "StateNameOfState", "状态",
                "IsAccountText", "立账",
                "CreatedBy", "制单人",
                "Remark", "备注");
            this.ClientSize = new Size(900, 600);
            this.Name = "PurchReturnOutListForm";
            this.Text = lblTitle.Caption = "采购退货";
            this.ResumeLayout(false);
        }
    }
}
