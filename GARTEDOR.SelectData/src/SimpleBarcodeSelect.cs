/*
 * Static helper. GetBarcode delegates to SelectBarcodeForm, and GetColorGroup reduces a goods
 * number's barcodes to one barcode per color.
 */
using GARTEDOR.MOD;
using GARTEDOR.RPC.PROXY;

namespace GARTEDOR.SelectData
{
    /// <summary>
    /// 简单方式的条码选择（同 SelectBarcodeForm），另可取商品的颜色组
    /// </summary>
    public static class SimpleBarcodeSelect
    {
        public static bool GetBarcode(BarcodeList barcodes, out Barcode barcode)
        {
            return SelectBarcodeForm.GetBarcode(barcodes, out barcode);
        }

        /// <summary>
        /// 商品的颜色组：每种颜色取一个条码，按条码的先后
        /// </summary>
        public static BarcodeList GetColorGroup(string goodsNo)
        {
            BarcodeList colors = new BarcodeList();
            foreach (Barcode barcode in BarcodeProxy.SelectWithByGoodsNo(goodsNo))
            {
                // A linear scan keeps the first barcode found for each color, following the
                // proxy's order. For example, red S, red M and blue S give red S and blue S.
                if (!colors.Any(delegate(Barcode b) { return b.Color == barcode.Color; })) colors.Add(barcode);
            }
            return colors;
        }
    }
}
