/*
 * QueryRequest subtype whose ActionMode chooses between per-goods and per-supplier purchase price
 * lookups, filtered by barcode id, supplier, goods number and brand.
 */
using GARTEDOR.MOD;

namespace GARTEDOR.RPC
{
    [JavaClass("GARTEDOR.RPC.SupplierPriceTypeQueryRequest")]
    public class SupplierPriceTypeQueryRequest : QueryRequest
    {
        public enum ActionType
        {
            /// <summary>
            /// 查询某商品的所有采购价
            /// </summary>
            QueryPriceTypePrice,

            /// <summary>
            /// 查询某供应商的商品采购价
            /// </summary>
            QueryGoodsPrice
        }

        /// <summary>
        /// An unset ActionMode is QueryPriceTypePrice, the first member.
        /// </summary>
        public ActionType ActionMode;

        public string BarcodeId;

        public string SupplierId;

        public string GoodsNo;

        public string BrandId;
    }
}
