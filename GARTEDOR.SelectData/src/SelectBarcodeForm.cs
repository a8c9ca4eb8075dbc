/*
 * Single-pick dialog over a fixed list of barcodes for one goods item. The list is stored at
 * construction, and Query filters it in memory on every search without calling the server again.
 * One GetBarcode overload takes a ready list; the other first loads every barcode of a goods
 * number.
 */
using System.Collections;
using System.Windows.Forms;
using GARTEDOR.MOD;
using GARTEDOR.RPC.PROXY;

namespace GARTEDOR.SelectData
{
    /// <summary>
    /// 选择条码：在一个商品的条码（颜色、尺码、属性）中选一个
    /// </summary>
    public class SelectBarcodeForm : SelectGridForm
    {
        /// <summary>
        /// Kept for the dialog's lifetime. A null list gives an empty grid, because Filter returns
        /// an empty result for null.
        /// </summary>
        private readonly BarcodeList barcodes;

        private SelectBarcodeForm(BarcodeList barcodes)
            : base("请选择条码", false, "BarcodeNo", "条码", "GoodsNoOfG", "商品编号", "GoodsNameOfG", "商品名称",
                "Color", "颜色", "SizeValue", "尺码", "Property1", "属性1", "Property2", "属性2", "Property3", "属性3")
        {
            this.barcodes = barcodes;
        }

        protected override IList Query(string key)
        {
            return Filter(barcodes, delegate(Barcode b)
            {
                return Like(key, b.BarcodeNo, b.Color, b.SizeValue, b.Property1, b.Property2, b.Property3);
            });
        }

        /// <summary>
        /// 在给定的条码中选一个
        /// </summary>
        public static bool GetBarcode(BarcodeList barcodes, out Barcode barcode)
        {
            using (SelectBarcodeForm form = new SelectBarcodeForm(barcodes))
            {
                barcode = form.ShowDialog() == DialogResult.OK ? (Barcode)form.Selected : null;
            }
            return barcode != null;
        }

        /// <summary>
        /// 在商品的全部条码中选一个
        /// </summary>
        public static bool GetBarcode(string goodsNo, out Barcode barcode)
        {
            return GetBarcode(BarcodeProxy.SelectWithByGoodsNo(goodsNo), out barcode);
        }
    }
}
