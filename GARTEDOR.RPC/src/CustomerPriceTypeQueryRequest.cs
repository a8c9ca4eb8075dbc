/*
 * Carries the inputs of a customer price-type query: ActionMode picks one of the two ActionType
 * cases, and the customer, goods, goods-type and barcode strings supply its keys.
 */
using GARTEDOR.MOD;

namespace GARTEDOR.RPC
{
    [JavaClass("GARTEDOR.RPC.CustomerPriceTypeQueryRequest")]
    public class CustomerPriceTypeQueryRequest : QueryRequest
    {
        // Methods
        public CustomerPriceTypeQueryRequest()
        {
        }


        // Fields
        public CustomerPriceTypeQueryRequest.ActionType ActionMode;
        public string BarcodeNo;
        public string CustomerId;
        public string GoodsId;
        public string GoodsTypeId;

        // Nested Types
        public enum ActionType
        {
            QueryPriceTypePrice = 0,
            QueryGoodsPrice = 1
        }
    }
}
