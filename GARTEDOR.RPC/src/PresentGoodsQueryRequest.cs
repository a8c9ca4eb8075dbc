/*
 * Query request for goods that chooses between a barcode-based and a barcode-free lookup and
 * carries the goods id and barcode number to use.
 */
using GARTEDOR.MOD;
namespace GARTEDOR.RPC
{
    [JavaClassAttribute("GARTEDOR.RPC.PresentGoodsQueryRequest")]
    public class PresentGoodsQueryRequest : QueryRequest
    {
        /// <summary>
        /// QueryWithBarcode is 0 and QueryWithNoBarcode is 1, so a new request defaults to the
        /// barcode form.
        /// </summary>
        public enum ActionType
        {
            /// <summary>
            /// 1-有条码的查询方式
            /// </summary>
            QueryWithBarcode,
            /// <summary>
            /// 2-无条码的查询方式
            /// </summary>
            QueryWithNoBarcode
        }

        public ActionType ActionMode;
        public string GoodsId;
        public string BarcodeNo;
        
        /// <summary>
        /// Runs only the QueryRequest constructor; all three fields start at their defaults.
        /// </summary>
        public PresentGoodsQueryRequest() : base()
        {
        }

    } // end of PresentGoodsQueryRequest
} // end of namespace GARTEDOR.RPC
