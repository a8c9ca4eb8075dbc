/*
 * Keeps a grid of per-warehouse minimum and maximum stock for goods, bound through bindingSource.
 * Query reloads all entries. Add and Modify open SafetyStockForm, which hands its result back
 * through InsertToList for a new entry and RefreshSafety for a changed one. Delete calls the
 * server directly and removes the row itself.
 */
using System.Drawing;
using GARTEDOR.BaseUI;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.RPC.PROXY;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.StockUI
{
    /// <summary>
    /// 安全库存：各仓库商品的最低、最高库存；新增、修改在库存安全设定窗体中完成。
    /// </summary>
    [ModuleInfo(ModuleName = "库存管理.安全库存", IsShowInMenu = true, Sequence = 11, Image = "库存查询")]
    [ToolbarSequence(Actions = "查询,|,新增")]
    public class SafetyStockListForm : ListBaseForm
    {
        public SafetyStockListForm()
        {
            InitializeComponent();
        }

        [MethodProperty(MethodName = "查询", Sequence = 1d)]
        private void Query()
        {
            // An empty filter returns every entry, ordered by warehouse number, then goods number.
            bindingSource.DataSource = SafetyStockProxy.SelectWith("", "w.warehouse_no, g.goods_no");
        }

        [MethodProperty(MethodName = "新增", Separate = SeparatePos.Before, Sequence = 3d)]
        private void Add()
        {
            this.LoadForm(typeof(SafetyStockForm), "Add", null);
        }

        [MethodProperty(MethodName = "修改", Sequence = 4d)]
        private void Modify()
        {
            SafetyStock current = bindingSource.Current as SafetyStock;
            // With no current row nothing opens; otherwise the selected entry is handed to the
            // edit form.
            if (current != null) this.LoadForm(typeof(SafetyStockForm), "Modify", current);
        }

        [MethodProperty(MethodName = "删除", Sequence = 5d)]
        private void Delete()
        {
            SafetyStock current = bindingSource.Current as SafetyStock;
            if (current == null || !CommonTools.Confirm("确定要删除该商品的安全库存吗？")) return;
            SafetyStockRequest request = new SafetyStockRequest();
            request.Action = Actions.Delete;
            request.PkId = current.SafetyId;
            Response<bool> response = Rpc.Call<bool>(request);
            // Only a completed call removes the row, locally and without a new query; otherwise
            // the row stays and the error is shown.
            if (response.IsDone) bindingSource.RemoveCurrent();
            else CommonTools.ShowError(response.Exception);
        }

        /// <summary>
        /// 库存安全设定新增的一条加到列表末尾
        /// </summary>
        public void InsertToList(SafetyStock safety)
        {
            // The row is re-read by SafetyId, so the list holds the server's copy rather than the
            // object passed in.
            bindingSource.Add(SafetyStockProxy.GetWith(safety.SafetyId));
        }

        /// <summary>
        /// 库存安全设定改过的一条（已设定过的商品）在列表中刷新
        /// </summary>
        public void RefreshSafety(SafetyStock safety)
        {
            // The whole list is reloaded and re-sorted; no single row is updated.
            Query();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            AddBillGrid(
                "WarehouseNoOfW", "仓库编号",
                "WarehouseNameOfW", "仓库名称",
                "GoodsNoOfG", "商品编号",
                "GoodsNameOfG", "商品名称",
                "MinQty", "最低库存",
                "MaxQty", "最高库存",
                "Remark", "备注");
            this.ClientSize = new Size(900, 600);
            this.Name = "SafetyStockListForm";
            this.Text = lblTitle.Caption = "安全库存";
            this.ResumeLayout(false);
        }
    }
}
