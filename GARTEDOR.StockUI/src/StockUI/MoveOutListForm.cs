/*
 * Lists move-out bills and sends every other action to MoveOutEditForm. Query fills the grid with
 * bills whose IoTypeFlag is "MO". Add opens the edit form empty. Modify, Audit, AntiAudit, Cancel
 * and View all go through Open, which works on the current row and may require a given bill state.
 * RefreshData and RefreshNewData re-read a bill by BillId so the grid shows server values after
 * the edit form acts.
 */
using System.Drawing;
using GARTEDOR.BaseUI;
using GARTEDOR.BLL;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.RPC.PROXY;

namespace GARTEDOR.StockUI
{
    /// <summary>
    /// 调出单管理：查询调出单（MO），新增、修改、审核、弃审、作废、浏览都在调出单编辑窗体中完成。
    /// </summary>
    [ModuleInfo(ModuleName = "库存管理.调出单管理", IsShowInMenu = true, Sequence = 20, Image = "调出单")]
    [ToolbarSequence(Actions = "查询,ESC:重置,|,新增")]
    public class MoveOutListForm : ListBaseForm
    {
        public MoveOutListForm()
        {
            InitializeComponent();
        }

        [MethodProperty(MethodName = "查询", Sequence = 1d)]
        private void Query()
        {
            StoIoQueryRequest queryRequest = base.GetQueryRequest<StoIoQueryRequest>();
            queryRequest.Action = StoIoQueryRequest.ActionType.Query;
            // Without this flag the query would return stock in/out bills of every type, not only
            // move-out bills.
            queryRequest.IoTypeFlag = "MO";
            QueryList<StoIoList>(queryRequest);
        }

        [MethodProperty(MethodName = "新增", Separate = SeparatePos.Before, Sequence = 3d)]
        private void Add()
        {
            // No current row is passed, so Add works even on an empty grid.
            this.LoadForm(typeof(MoveOutEditForm), "Add", null);
        }

        [MethodProperty(MethodName = "修改", Sequence = 4d)]
        private void Modify()
        {
            // "NA" gates modify, audit and cancel alike; anti-audit requires "OP" instead, and
            // View passes null so a bill in any state can be browsed.
            Open("Modify", "NA", "只有未审核的单据才可以进行修改！");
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
        /// 以 action 打开当前单据；stateFlag 不为空时只有该状态的单据可以操作
        /// </summary>
        private void Open(string action, string stateFlag, string message)
        {
            // The state is read from the row's BillStateFlag, and the bill given to the edit form
            // is loaded through GetOnlyMaster by BillId and Version.
            OpenCurrent<StoIo>(typeof(MoveOutEditForm), action, stateFlag, message, o => o.BillStateFlag,
                o => StoIoHandler.GetOnlyMaster(o.BillId, o.Version));
        }

        /// <summary>
        /// 编辑窗体保存、审核、弃审、作废后刷新当前行
        /// </summary>
        private void RefreshData(StoIo stoIo)
        {
            // The reloaded bill is passed to Copy on the current row object.
            RefreshCurrent<StoIo>(o => StoIoProxy.GetWith(o.BillId), (o, n) => o.Copy(n));
        }

        /// <summary>
        /// 新增的单据加到列表末尾
        /// </summary>
        private void RefreshNewData(StoIo stoIo)
        {
            AppendNew(() => StoIoProxy.GetWith(stoIo.BillId));
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            AddBillConditions("txtBillNo", "BillDate1", "BillDate2");
            AddBillGrid(
                "BillNo", "单据编号",
                "BillDate", "单据日期",
                "WarehouseNameOfWarehouse", "调出仓库",
                "WarehouseNameOfInW", "调入仓库",
                "Qty", "数量",
                "Amount", "金额",
                "StateNameOfState", "状态",
                "CreatedBy", "制单人",
                "Remark", "备注");
            this.ClientSize = new Size(900, 600);
            this.Name = "MoveOutListForm";
            this.Text = lblTitle.Caption = "调出单管理";
            this.ResumeLayout(false);
        }
    }
}
