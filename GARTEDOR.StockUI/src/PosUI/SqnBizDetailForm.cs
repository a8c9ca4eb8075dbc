/*
 * Report form listing serial-number bills for a date range. Query sends a bill_date range filter
 * built by SqlBuilder to SqnBizDetailProxy and binds the returned rows to the grid defined in
 * InitializeComponent.
 */
using System.Drawing;
using GARTEDOR.BaseUI;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.RPC.PROXY;
using GARTEDOR.UtilityControls;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.PosUI
{
    /// <summary>
    /// 序列号业务明细表：期间内按序列号进出的单据明细（启用序列号时仓库业务统计的一页）
    /// </summary>
    [ToolbarSequence(Actions = "查询,ESC:重置,|,导出XLS")]
    [ModuleInfo(ModuleName = "库存管理.序列号业务明细表", IsPop = false, IsShowInMenu = false, Sequence = 100, Image = "报表")]
    public class SqnBizDetailForm : ListBaseForm
    {
        private DateSelector txtBillDate;

        public SqnBizDetailForm()
        {
            InitializeComponent();
        }

        [MethodProperty(MethodName = "查询", Sequence = 1d)]
        private void Query()
        {
            // The start date carries no time, so it begins at midnight; the end gets 23:59:59 so
            // the whole last day is included rather than stopping at its midnight.
            bindingSource.DataSource = SqnBizDetailProxy.Select(SqlBuilder.BetweenTime("s.bill_date",
                txtBillDate.BeginDate.ToString("yyyy-MM-dd"), txtBillDate.EndDate.ToString("yyyy-MM-dd") + " 23:59:59").ToString());
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            txtBillDate = AddBillConditions(null, null, null);
            AddBillGrid(
                "BillDate", "单据日期",
                "BillNo", "单据编号",
                "IoTypeName", "业务类别",
                "WarehouseName", "仓库",
                "Partner", "往来单位",
                "GoodsNo", "商品编号",
                "GoodsName", "商品名称",
                "InQty", "入库数量",
                "OutQty", "出库数量",
                "Remark", "序列号");
            this.ClientSize = new Size(900, 600);
            this.Name = "SqnBizDetailForm";
            this.Text = lblTitle.Caption = "序列号业务明细表";
            this.ResumeLayout(false);
        }
    }
}
