/*
 * List form for shop transfer requests; each toolbar action named by a MethodProperty attribute
 * reads the current row from bindingSource. State-changing actions go through Open, which checks
 * BillStateFlag before opening the edit form in the matching mode. The edit form reports back
 * through DataChanged, which appends new bills or reloads changed ones from the server. Deliver
 * hands an OP bill to another module through LoadForm instead of the edit form.
 */
using System.Drawing;
using GARTEDOR.BaseUI;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.RPC.PROXY;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.SalesUI
{
    /// <summary>
    /// 店铺申请调货单：查询店铺的申请调货单，新增、修改、审核、弃审、作废、浏览都在申请调货单编辑窗体中完成；
    /// 已审核的申请由仓库发货（以申请生成调出单），调出单保存后刷新该申请。前台只列本店的申请。
    /// </summary>
    [ModuleInfo(ModuleName = "零售管理.店铺申请调货单", IsShowInMenu = true, Sequence = 1900.6, Image = "调出单")]
    [ToolbarSequence(Actions = "查询,ESC:重置,|,新增")]
    public class ApplyDeliverGoodsListForm : ListBaseForm
    {
        public ApplyDeliverGoodsListForm()
        {
            InitializeComponent();
        }

        [MethodProperty(MethodName = "查询", Sequence = 1d)]
        private void Query()
        {
            ApplyDeliverGoodsQueryRequest queryRequest = base.GetQueryRequest<ApplyDeliverGoodsQueryRequest>();
            queryRequest.QueryAction = ApplyDeliverGoodsQueryRequest.AcionMode.Query;
            // On the POS subsystem the query is limited to the configured shop's warehouse; other
            // subsystems query with the conditions as entered.
            if (Global.ExecutingForm.SystemType == Global.SubSystemType.POS)
                queryRequest.WarehouseId = Global.PosConfig.WarehouseId;
            QueryList<ApplyDeliverGoodsList>(queryRequest);
        }

        [MethodProperty(MethodName = "新增", Separate = SeparatePos.Before, Sequence = 3d)]
        private void Add()
        {
            // The using block disposes the edit form once ShowAdd returns.
            using (ApplyDeliverGoodsEditForm form = new ApplyDeliverGoodsEditForm())
                form.ShowAdd(DataChanged);
        }

        [MethodProperty(MethodName = "修改", Sequence = 4d)]
        private void Modify()
        {
            Open(ApplyDeliverGoodsEditForm.ActionType.Modify, "NA", "只有未审核的单据才可以进行修改！");
        }

        [MethodProperty(MethodName = "审核", Sequence = 5d)]
        private void Audit()
        {
            Open(ApplyDeliverGoodsEditForm.ActionType.Audit, "NA", "只有未审核的单据才可以进行审核操作！");
        }

        [MethodProperty(MethodName = "弃审", Sequence = 6d)]
        private void AntiAudit()
        {
            Open(ApplyDeliverGoodsEditForm.ActionType.AntiAudit, "OP", "只有审核完毕的单据才可以进行弃审操作！");
        }

        [MethodProperty(MethodName = "作废", Sequence = 7d)]
        private void Cancel()
        {
            Open(ApplyDeliverGoodsEditForm.ActionType.Cancel, "NA", "只有未审核的单据才可以进行作废操作！");
        }

        [MethodProperty(MethodName = "浏览", Sequence = 8d)]
        private void View()
        {
            // No state is passed, so any bill can be viewed.
            Open(ApplyDeliverGoodsEditForm.ActionType.View, null, null);
        }

        /// <summary>
        /// 仓库按已审核的申请发货：在调出单编辑窗体中以申请生成调出单
        /// </summary>
        [MethodProperty(MethodName = "发货", Separate = SeparatePos.Before, Sequence = 9d)]
        private void Deliver()
        {
            ApplyDeliverGoods current = bindingSource.Current as ApplyDeliverGoods;
            if (current == null) return;
            // OP is the same state that AntiAudit requires; a bill in any other state only gets a
            // message.
            if (current.BillStateFlag != "OP")
                CommonTools.ShowMsg("只有审核完毕的单据才可以发货！");
            else
                this.LoadForm("库存管理.调出单编辑", "Deliver", current);
        }

        /// <summary>
        /// 以 action 在编辑窗体中打开当前单据；stateFlag 不为空时只有该状态的单据可以操作
        /// </summary>
        private void Open(ApplyDeliverGoodsEditForm.ActionType action, string stateFlag, string message)
        {
            ApplyDeliverGoods current = bindingSource.Current as ApplyDeliverGoods;
            if (current == null) return;
            // Modify, Audit and Cancel require NA, and AntiAudit requires OP. A null stateFlag
            // skips the check, and having no current row does nothing.
            if (stateFlag != null && current.BillStateFlag != stateFlag)
            {
                CommonTools.ShowMsg(message);
                return;
            }
            using (ApplyDeliverGoodsEditForm form = new ApplyDeliverGoodsEditForm())
            {
                switch (action)
                {
                    case ApplyDeliverGoodsEditForm.ActionType.Modify: form.ShowModify(current, DataChanged); break;
                    case ApplyDeliverGoodsEditForm.ActionType.Audit: form.ShowAudit(current, DataChanged); break;
                    case ApplyDeliverGoodsEditForm.ActionType.AntiAudit: form.ShowAntiAudit(current, DataChanged); break;
                    case ApplyDeliverGoodsEditForm.ActionType.Cancel: form.ShowCancel(current, DataChanged); break;
                    // Any action not listed, including View, opens the bill read-only and passes
                    // no callback.
                    default: form.ShowView(current); break;
                }
            }
        }

        /// <summary>
        /// 编辑窗体新增的单据加到列表末尾，改过的单据刷新
        /// </summary>
        private void DataChanged(object data, ActionEnum action)
        {
            ApplyDeliverGoods bill = (ApplyDeliverGoods)data;
            // AppendNew is given a fetch by BillId rather than the edited object, so the new row
            // holds the server's values.
            if (action == ActionEnum.Add)
                AppendNew(() => ApplyDeliverGoodsProxy.GetWith(bill.BillId));
            else
                RefreshData(bill.BillId);
        }

        /// <summary>
        /// 以服务器上的最新数据刷新该申请的行（调出单编辑窗体按申请发货保存后调用）
        /// </summary>
        private void RefreshData(string billId)
        {
            foreach (ApplyDeliverGoods row in bindingSource)
            {
                if (row.BillId != billId) continue;
                // The server copy is copied into the existing row object, so the list keeps the
                // same instance, and ResetBindings(false) redraws the values without rebuilding
                // the columns. Only the first row with the id is refreshed; an id not in the list
                // changes nothing.
                row.Copy(ApplyDeliverGoodsProxy.GetWith(billId));
                bindingSource.ResetBindings(false);
                return;
            }
        }

        /// <summary>
        /// AddBillGrid takes field and caption pairs in display order, and AddBillConditions names
        /// the bill number and date range editors.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            AddBillConditions("txtBillNo", "BillDate1", "BillDate2");
            AddBillGrid(
                "BillNo", "单据编号",
                "BillDate", "单据日期",
                "WarehouseNameOfW", "申请店铺",
                "Qty", "数量",
                "StateNameOfD", "状态",
                "CreatedBy", "制单人",
                "AuditedBy", "审核人",
                "Remark", "备注");
            this.ClientSize = new Size(900, 600);
            this.Name = "ApplyDeliverGoodsListForm";
            this.Text = lblTitle.Caption = "店铺申请调货单";
            this.ResumeLayout(false);
        }
    }
}
