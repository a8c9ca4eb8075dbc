/*
 * Read-only stock lookup. Show builds one Stock row for each active warehouse of the user's
 * company and asks the server separately for the on-hand and in-transit quantities of the given
 * goods variant. It then displays the rows in a grid.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using GARTEDOR.BaseUI;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.RPC.PROXY;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.SelectData
{
    /// <summary>
    /// 查看一个商品（颜色、尺码、属性）在本公司各仓库、店铺的库存和在途数量
    /// </summary>
    public class StockQueryForm : BaseForm
    {
        private StockQueryForm(StockList list)
        {
            Text = "库存查询";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(520, 320);
            GridControl grid = GridUtil.NewGrid(DockStyle.Fill, false,
                "WarehouseNoOfW", "仓库编号", "WarehouseNameOfW", "仓库名称", "Qty", "库存数量", "EnRouteQty", "在途数量");
            grid.DataSource = list;
            Controls.Add(grid);
        }

        public static void Show(IWin32Window owner, string goodsId, string color, string sizeValue, string property1, string property2, string property3)
        {
            StockList list = new StockList();
            try
            {
                string comId = Global.User.ComId;
                // Each warehouse costs two proxy calls, so the number of round trips grows with
                // the number of warehouses. All of them run before the form opens.
                foreach (Warehouse w in WarehouseProxy.SelectWithByCompanyId(comId, "w.warehouse_no"))
                {
                    // Stopped warehouses are skipped and get no row.
                    if (w.IsStop != 0) continue;
                    Stock stock = new Stock();
                    stock.WarehouseId = w.WarehouseId;
                    stock.WarehouseNoOfW = w.WarehouseNo;
                    stock.WarehouseNameOfW = w.WarehouseName;
                    // In both calls the size value comes before color, which is the reverse of the
                    // order in Show's parameters.
                    stock.Qty = StockProxy.SumQtyByWarehouseIdAndGoodsIdAndSizeValueAndColorAndProperty1AndProperty2AndProperty3AndCompanyId(
                        w.WarehouseId, goodsId, sizeValue, color, property1, property2, property3, comId);
                    stock.EnRouteQty = StockProxy.SumEnRouteQtyByWarehouseIdAndGoodsIdAndSizeValueAndColorAndProperty1AndProperty2AndProperty3AndCompanyId(
                        w.WarehouseId, goodsId, sizeValue, color, property1, property2, property3, comId);
                    list.Add(stock);
                }
            }
            catch (System.Exception ex)
            {
                // Any failure while loading shows the error and opens no form, so a partly built
                // list is never displayed.
                CommonTools.ShowError(ex);
                return;
            }
            using (StockQueryForm form = new StockQueryForm(list))
            {
                form.ShowDialog(owner);
            }
        }
    }
}
