using GARTEDOR.MOD;
using GARTEDOR.DO;

namespace GARTEDOR.RPC.OffLine
{
    /// <summary>
    /// 条形码缓存数据
    /// </summary>
    public sealed class CacheForBarcode
    {
        /// <summary>
        /// 根据商品ID得到明细表【为重新关联商品时使用】
        /// </summary>
        /// <param name="goodsId">商品ID</param>
        /// <returns></returns>
        public static BarcodeList SelectByGoodsId(string goodsId)
        {
            // Returns every barcode row of one goods id, as used when goods are linked again.
            return BarcodeDO.selectWithByGoodsId(goodsId);
        }


        /// <summary>
        /// 根据条码得到明细表【为重新关联商品时使用】
        /// </summary>
        /// <param name="barcodeNo"></param>
        /// <returns></returns>
        public static BarcodeList SelectByBarcodeNo(string barcodeNo)
        {
            // Looks up rows by barcode text alone, with no company filter.
            return BarcodeDO.selectByBarcodeNo(barcodeNo);
        }
    }
}
