/*
 * QueryRequest subtype holding goods filters; both boolean options default to false, so each
 * applies only when a caller sets it.
 */
using GARTEDOR.MOD;

namespace GARTEDOR.RPC
{
    [JavaClass("GARTEDOR.RPC.GoodsSelectRequest")]
    public class GoodsSelectRequest : QueryRequest
    {
        public string BrandId;
        public string GoodsTypeCode;
        public string GoodsNo;
        public string GoodsCode;
        public string WarehouseId;
        public int SaleType;

        public bool IsFilterByStock = false;
        public bool IsSelectSimpleGoods = false;
    }
}
