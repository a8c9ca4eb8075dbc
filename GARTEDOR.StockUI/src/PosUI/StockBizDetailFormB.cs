/*
 * Purchase detail report built on ListBaseForm. The date conditions bind to StartDate and EndDate,
 * and Query fills a StockBizDetailRequest from them, sets the Biz action and loads a
 * StockBizDetailList into the grid. A subclass reuses the whole form by overriding Biz alone.
 */
using System.Drawing;
using GARTEDOR.BaseUI;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.RPC;

namespace GARTEDOR.PosUI
{
    /// <summary>
    /// 仓库采购业务明细表：期间内已审核的采购入库、退货单明细（仓库业务统计的一页）
    /// </summary>
    [ToolbarSequence(Actions = "查询,ESC:重置,|,导出XLS")]
    [ModuleInfo(ModuleName = "库存管理.仓库采购业务明细表", IsPop = false, IsShowInMenu = false, Sequence = 100, Image = "报表")]
    public class StockBizDetailFormB : ListBaseForm
    {
        public StockBizDetailFormB()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 查询的业务类别
        /// </summary>
        protected virtual StockBizDetailRequest.ActionType Biz
        {
            get { return StockBizDetailRequest.ActionType.QueryPurch; }
        }

        [MethodProperty(MethodName = "查询", Sequence = 1d)]
        private void Query()
        {
            StockBizDetailRequest request = GetQueryRequest<StockBizDetailRequest>();
            // Biz is virtual, so a subclass override chooses the action here even though Query
            // itself is private.
            request.ActionMode = Biz;
            QueryList<StockBizDetailList>(request);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            AddBillConditions(null, "StartDate", "EndDate");
            AddBillGrid(
                "BillDate", "单据日期",
                "BillNo", "单据编号",
                "IoTypeName", "业务类别",
                "WarehouseName", "仓库",
                "GoodsNo", "商品编号",
                "GoodsName", "商品名称",
                "Color", "颜色",
                "SizeValue", "尺码",
                "InQty", "入库数量",
                "OutQty", "出库数量",
                "Price", "单价",
                "EmpName", "经手人",
                "Remark", "备注");
            this.ClientSize = new Size(900, 600);
            this.Name = "StockBizDetailFormB";
            this.Text = lblTitle.Caption = "仓库采购业务明细表";
            this.ResumeLayout(false);
        }
    }
}
