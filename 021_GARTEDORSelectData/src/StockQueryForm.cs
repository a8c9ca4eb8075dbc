using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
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
            GridControl grid = new GridControl();
            GridView view = new GridView();
            grid.Dock = DockStyle.Fill;
            grid.MainView = view;
            grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { view });
            view.GridControl = grid;
            view.OptionsBehavior.Editable = false;
            view.OptionsView.ShowGroupPanel = false;
            string[] columns = { "WarehouseNoOfW", "仓库编号", "WarehouseNameOfW", "仓库名称", "Qty", "库存数量", "EnRouteQty", "在途数量" };
            for (int i = 0; i < columns.Length; i += 2)
            {
                GridColumn column = new GridColumn();
                column.FieldName = columns[i];
                column.Caption = columns[i + 1];
                column.Visible = true;
                column.VisibleIndex = i / 2;
                view.Columns.Add(column);
            }
            grid.DataSource = list;
            Controls.Add(grid);
        }

        public static void Show(IWin32Window owner, string goodsId, string color, string sizeValue, string property1, string property2, string property3)
        {
            StockList list = new StockList();
            try
            {
                string comId = Global.User.ComId;
                foreach (Warehouse w in WarehouseProxy.SelectWithByCompanyId(comId, "w.warehouse_no"))
                {
                    if (w.IsStop != 0) continue;
                    Stock stock = new Stock();
                    stock.WarehouseId = w.WarehouseId;
                    stock.WarehouseNoOfW = w.WarehouseNo;
                    stock.WarehouseNameOfW = w.WarehouseName;
                    stock.Qty = StockProxy.SumQtyByWarehouseIdAndGoodsIdAndSizeValueAndColorAndProperty1AndProperty2AndProperty3AndCompanyId(
                        w.WarehouseId, goodsId, sizeValue, color, property1, property2, property3, comId);
                    stock.EnRouteQty = StockProxy.SumEnRouteQtyByWarehouseIdAndGoodsIdAndSizeValueAndColorAndProperty1AndProperty2AndProperty3AndCompanyId(
                        w.WarehouseId, goodsId, sizeValue, color, property1, property2, property3, comId);
                    list.Add(stock);
                }
            }
            catch (System.Exception ex)
            {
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
