using System;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC
{
    /// <summary>
    /// 库存成本变更查询请求
    /// </summary>
    [MOD.JavaClass("GARTEDOR.RPC.StockCostQueryRequest")]
    public class StockCostQueryRequest : QueryRequest
    {
        /// <summary>
        /// 店铺编号
        /// </summary>
        public String ShopNo;
        /// <summary>
        /// 店铺ID
        /// </summary>
        public String ShopId;
        
        
        
        
        /// <summary>
        /// 商品条形码
        /// </summary>
        public String Barcode;

        /// <summary>
        /// 商品编号
        /// </summary>
        public String GoodsNo;


    }
}
