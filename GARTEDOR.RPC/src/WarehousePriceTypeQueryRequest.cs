using GARTEDOR.MOD;

namespace GARTEDOR.RPC
{
    /// <summary>
    /// 仓库价格查询条件
    /// </summary>
    [JavaClassAttribute("GARTEDOR.RPC.WarehousePriceTypeQueryRequest")]
    public class WarehousePriceTypeQueryRequest : QueryRequest
    {
        /// <summary>
        /// AP实际操作方式
        /// </summary>
        public enum ActionType
        {
            /// <summary>
            /// 表示查询指定某个条码，某个仓库下的价格(本品，系统默认为空，表示所有的商店配送价格)
            /// </summary>
            QueryPriceTypePrice,
            /// <summary>
            /// 查询指定某个条码，类型的总码价
            /// </summary>
            QueryGoodsPrice,
            /// <summary>
            /// 查询指定类型的商品，指定类型的商店的商品价格，添加进消价单时会用到 
            /// </summary>
            QueryPriceTypePriceOnly, WarehousePriceTypeQueryList
        }

        /// <summary>
        /// 实际操作方式
        /// </summary>
        public ActionType ActionMode;

        /// <summary>
        /// 条码编号
        /// </summary>
        public string BarcodeNo;

        /// <summary>
        /// 仓库编号
        /// </summary>
        public string WarehouseId;

        /// <summary>
        /// 品牌编号
        /// </summary>
        public string GoodsId;

        /// <summary>
        /// 类别编号
        /// </summary>
        public string GoodsTypeId;
    }
}
