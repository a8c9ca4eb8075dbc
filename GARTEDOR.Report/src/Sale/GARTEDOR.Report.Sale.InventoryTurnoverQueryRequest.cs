using GARTEDOR.RPC;

namespace GARTEDOR.Report.Sale
{
    /// <summary>
    /// Filter settings sent with an inventory turnover report query. The fields are public and
    /// carry no defaults, so a caller must fill each one it wants applied. Inventory takes 0 for
    /// positive stock and 1 for negative stock.
    /// </summary>
    class InventoryTurnoverQueryRequest:QueryRequest
    {
        /// <summary>
        /// 门店编号
        /// </summary>
        public string ShopNo;
        /// <summary>
        /// 品种编号
        /// </summary>
        public string GoodsNo;
        /// <summary>
        /// 品牌编号
        /// </summary>
        public string BrandId;
        /// <summary>
        /// 存货分类编号
        /// </summary>
        public string GoodsType;
        /// <summary>
        /// 开始时间
        /// </summary>
        public string BeginDate;
        /// <summary>
        /// 结束时间
        /// </summary>
        public string EndDate;
        /// <summary>
        /// 库存数量（0正库存，1负库存）
        /// </summary>
        public double Inventory;
        /// <summary>
        /// 仓库编号
        /// </summary>
        public string WarehouseId;
    }
}
