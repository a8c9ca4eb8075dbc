using GARTEDOR.MOD;

namespace GARTEDOR.RPC
{
    /// <summary>
    /// 存储请求传输数据
    /// </summary>
    [JavaClass("GARTEDOR.RPC.StockRequest")]
    public class StockRequest : BillRequest
    {
        /// <summary> Stock </summary>
        public Stock Stock;
        /// <summary> Stock List </summary>
        public StockList StockList;
        /// <summary> LocationId </summary>
        public string LocationId = "";
        /// <summary> WarehouseId </summary>
        public string WarehouseId = "";
    }
}
