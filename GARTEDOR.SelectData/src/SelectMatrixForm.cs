/*
 * Quantity-matrix dialog for one goods item. The constructor turns each barcode into a BarcodeInfo
 * row priced at the goods' hang price and, when a warehouse is given, filled with that warehouse's
 * stock. Only the price and quantity columns can be edited. Get first asks for a goods item when
 * none is passed, then returns only the rows with a positive quantity.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using GARTEDOR.BaseUI;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.RPC.PROXY;
using GARTEDOR.UtilityControls;

namespace GARTEDOR.SelectData
{
    /// <summary>
    /// 矩阵输入：列出一个商品的全部条码（颜色、尺码、属性）及其在仓库中的库存，逐个填写数量；
    /// 确定后返回数量大于 0 的条码
    /// </summary>
    public class SelectMatrixForm : BaseForm
    {
        /// <summary>
        /// The grid's data source. Cell edits land in these objects, which Get reads after the
        /// dialog closes.
        /// </summary>
        private readonly BarcodeInfoList list = new BarcodeInfoList();

        private SelectMatrixForm(Goods goods, string warehouseId)
        {
            Text = "矩阵输入：" + goods.GoodsNo + " " + goods.GoodsName;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(600, 380);
            foreach (Barcode barcode in BarcodeProxy.SelectWithByGoodsId(goods.GoodsId))
            {
                BarcodeInfo info = new BarcodeInfo();
                info.Copy(barcode);
                // Every row starts at the goods' HangPrice, which the user may change in the grid.
                info.Price = goods.HangPrice;
                if (!string.IsNullOrEmpty(warehouseId))
                {
                    // Stock is summed per warehouse, goods, size, colour, the three properties and
                    // company, then cast to int. With no warehouse, Qty is not set here.
                    info.Qty = (int)StockProxy.SumQtyByWarehouseIdAndGoodsIdAndSizeValueAndColorAndProperty1AndProperty2AndProperty3AndCompanyId(
                        warehouseId, barcode.GoodsId, barcode.SizeValue, barcode.Color, barcode.Property1, barcode.Property2, barcode.Property3, Global.User.ComId);
                }
                list.Add(info);
            }
            GridControl grid = GridUtil.NewGrid(DockStyle.Fill, false, "Color", "颜色", "SizeValue", "尺码", "Property1", "属性1", "Qty", "库存",
                "Price", "单价", "ValQty", "数量");
            GridView view = (GridView)grid.MainView;
            view.OptionsBehavior.Editable = true;
            foreach (GridColumn column in view.Columns)
            {
                // Only ValQty and Price are editable, so stock and barcode attributes stay
                // read-only.
                column.OptionsColumn.AllowEdit = column.FieldName == "ValQty" || column.FieldName == "Price";
            }
            grid.DataSource = list;
            Panel bottom = new Panel();
            bottom.Dock = DockStyle.Bottom;
            bottom.Height = 40;
            ButtonEx btnOK = new ButtonEx();
            btnOK.Text = "确定(&O)";
            btnOK.Location = new Point(430, 8);
            btnOK.Click += delegate
            {
                // CloseEditor commits a value still being typed in a cell, so the last entered
                // quantity is not lost when OK is clicked.
                view.CloseEditor();
                DialogResult = DialogResult.OK;
            };
            ButtonEx btnCancel = new ButtonEx();
            btnCancel.Text = "取消(&C)";
            btnCancel.Location = new Point(515, 8);
            btnCancel.DialogResult = DialogResult.Cancel;
            bottom.Controls.Add(btnOK);
            bottom.Controls.Add(btnCancel);
            CancelButton = btnCancel;
            Controls.Add(grid);
            Controls.Add(bottom);
        }

        /// <summary>
        /// goods 为 null 时先选择商品；返回 true 时 list 为填了数量的条码
        /// </summary>
        public static bool Get(Goods goods, string warehouseId, out BarcodeInfoList list)
        {
            list = null;
            if (goods == null && !SelectGoodsForm.Get(out goods)) return false;
            using (SelectMatrixForm form = new SelectMatrixForm(goods, warehouseId))
            {
                if (form.ShowDialog() != DialogResult.OK) return false;
                list = new BarcodeInfoList();
                foreach (BarcodeInfo info in form.list)
                {
                    // Example: rows with ValQty 2, 0 and 3 give a list of two. If every quantity
                    // is 0, the method returns false even though the user clicked OK.
                    if (info.ValQty > 0) list.Add(info);
                }
            }
            return list.Count > 0;
        }
    }
}
