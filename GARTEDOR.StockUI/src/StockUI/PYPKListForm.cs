/*
 * Read-only list of stock-count gain/loss bills: Query fetches bills with IoTypeFlag "CP", and
 * View opens the current one in PYPKViewForm.
 */
using System.Drawing;
using GARTEDOR.BaseUI;
using GARTEDOR.BLL;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.RPC;

namespace GARTEDOR.StockUI
{
    /// <summary>
    /// 盘盈盘亏单：查询盘点单审核时生成的盘盈盘亏单（CP），在盘盈盘亏单浏览窗体中浏览。
    /// </summary>
    [ModuleInfo(ModuleName = "库存管理.盘盈盘亏单", IsShowInMenu = false)]
    [ToolbarSequence(Actions = "查询,ESC:重置")]
    public class PYPKListForm : ListBaseForm
    {
        public PYPKListForm()
        {
            InitializeComponent();
        }

        [MethodProperty(MethodName = "查询", Sequence = 1d)]
        private void Query()
        {
            StoIoQueryRequest queryRequest = base.GetQueryRequest<StoIoQueryRequest>();
            queryRequest.Action = StoIoQueryRequest.ActionType.Query;
            queryRequest.IoTypeFlag = "CP";
            QueryList<StoIoList>(queryRequest);
        }

        [MethodProperty(MethodName = "浏览", Separate = SeparatePos.Before, Sequence = 8d)]
        private void View()
        {
            // With no state flag and no message, any bill can be browsed whatever its
            // BillStateFlag; the bill is reloaded by BillId and Version.
            OpenCurrent<StoIo>(typeof(PYPKViewForm), "View", null, null, o => o.BillStateFlag,
                o => StoIoHandler.GetOnlyMaster(o.BillId, o.Version));
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            AddBillConditions("txtBillNo", "BillDate1", "BillDate2");
            AddBillGrid(
                "BillNo", "单据编号",
                "BillDate", "单据日期",
                "WarehouseNameOfWarehouse", "盘点仓库",
                "BillNoOfCh", "盘点单号",
                "Qty", "数量",
                "Amount", "金额",
                "StateNameOfState", "状态",
                "Remark", "备注");
            this.ClientSize = new Size(900, 600);
            this.Name = "PYPKListForm";
            this.Text = lblTitle.Caption = "盘盈盘亏单";
            this.ResumeLayout(false);
        }
    }
}
