/*
 * Lists transfer-in bills of type MI and opens the selected one in ReceiveInEditForm to audit,
 * unaudit or view it. Query adds the MI type flag to the standard bill conditions. The open
 * actions pass the state a bill must have and the message for any other state, then reload the
 * bill's master before opening.
 */
using System.Drawing;
using GARTEDOR.BaseUI;
using GARTEDOR.BLL;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.RPC.PROXY;

namespace GARTEDOR.PosUI.StoIoUI
{
    /// <summary>
    /// 调入单管理：查询调出单审核后为调入仓库生成的调入单（MI），在收货单编辑窗体中审核（收货入库）、弃审、浏览。
    /// </summary>
    [ModuleInfo(ModuleName = "库存管理.调入单管理", RootModuleName = "库存管理", IsShowInMenu = true, Sequence = 21, Image = "调出单")]
    [ToolbarSequence(Actions = "查询,ESC:重置")]
    public class MoveInListForm : ListBaseForm
    {
        public MoveInListForm()
        {
            InitializeComponent();
        }

        [MethodProperty(MethodName = "查询", Sequence = 1d)]
        private void Query()
        {
            StoIoQueryRequest queryRequest = base.GetQueryRequest<StoIoQueryRequest>();
            queryRequest.Action = StoIoQueryRequest.ActionType.Query;
            queryRequest.IoTypeFlag = "MI";
            QueryList<StoIoList>(queryRequest);
        }

        [MethodProperty(MethodName = "审核", Separate = SeparatePos.Before, Sequence = 5d)]
        private void Audit()
        {
            // Audit is offered only for bills whose state flag is NA, and unaudit only for OP;
            // each call passes the message to use for any other state.
            Open("Audit", "NA", "只有未审核的单据才可以进行审核操作！");
        }

        [MethodProperty(MethodName = "弃审", Sequence = 6d)]
        private void AntiAudit()
        {
            Open("AntiAudit", "OP", "只有审核完毕的单据才可以进行弃审操作！");
        }

        [MethodProperty(MethodName = "浏览", Sequence = 8d)]
        private void View()
        {
            // A null state and message mean a bill in any state can be viewed.
            Open("View", null, null);
        }

        private void Open(string action, string stateFlag, string message)
        {
            OpenCurrent<StoIo>(typeof(ReceiveInEditForm), action, stateFlag, message, o => o.BillStateFlag,
                o => StoIoHandler.GetOnlyMaster(o.BillId, o.Version));
        }

        /// <summary>
        /// 收货单编辑窗体审核、弃审后刷新当前行
        /// </summary>
        private void RefreshData(StoIo stoIo)
        {
            // Reloads the focused row from the server by its bill id and copies the result into
            // that row in place.
            RefreshCurrent<StoIo>(o => StoIoProxy.GetWith(o.BillId), (o, n) => o.Copy(n));
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            AddBillConditions("txtBillNo", "BillDate1", "BillDate2");
            AddBillGrid(
                "BillNo", "单据编号",
                "BillDate", "单据日期",
                "WarehouseNameOfWarehouse", "调入仓库",
                "WarehouseNameOfInW", "调出仓库",
                "RefBillNo", "调出单号",
                "Qty", "数量",
                "Amount", "金额",
                "StateNameOfState", "状态",
                "Remark", "备注");
            this.ClientSize = new Size(900, 600);
            this.Name = "MoveInListForm";
            this.Text = lblTitle.Caption = "调入单管理";
            this.ResumeLayout(false);
        }
    }
}
