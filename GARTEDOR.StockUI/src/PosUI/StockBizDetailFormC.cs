/*
 * Sales variant of the stock detail report. It inherits the layout and query from
 * StockBizDetailFormB and only renames itself and switches Biz to QuerySale.
 */
using GARTEDOR.CommonData;
using GARTEDOR.RPC;

namespace GARTEDOR.PosUI
{
    /// <summary>
    /// 仓库销售业务明细表：期间内已审核的批发、零售及其退货单明细（仓库业务统计的一页）
    /// </summary>
    [ToolbarSequence(Actions = "查询,ESC:重置,|,导出XLS")]
    [ModuleInfo(ModuleName = "库存管理.仓库销售业务明细表", IsPop = false, IsShowInMenu = false, Sequence = 100, Image = "报表")]
    public class StockBizDetailFormC : StockBizDetailFormB
    {
        public StockBizDetailFormC()
        {
            this.Name = "StockBizDetailFormC";
            // These assignments run after the base constructor's InitializeComponent, so they
            // replace the name and text it set.
            this.Text = "仓库销售业务明细表";
        }

        protected override StockBizDetailRequest.ActionType Biz
        {
            get { return StockBizDetailRequest.ActionType.QuerySale; }
        }
    }
}
