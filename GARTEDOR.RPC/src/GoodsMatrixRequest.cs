/*
 * Request type that adds three string fields to QueryRequest and is tagged through
 * JavaClassAttribute with its own fully qualified name.
 */
using GARTEDOR.MOD;

namespace GARTEDOR.RPC
{
    [JavaClassAttribute("GARTEDOR.RPC.GoodsMatrixRequest")]
    public class GoodsMatrixRequest : QueryRequest
    {
        public string GoodsNo;//商品条码，根据机构设置查询
        public string BarcodeNo;//商品条码
        public string WarehouseId;//仓库编码

    }
}
