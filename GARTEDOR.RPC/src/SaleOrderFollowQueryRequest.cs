/*
 * Query conditions for sales follow-up: order, customer, warehouse, goods, employee and PONo keys,
 * an integer OrderType and Date1/Date2 text bounds, sent through Rpc like other QueryRequest
 * types.
 */
using GARTEDOR.MOD;


namespace GARTEDOR.RPC
{
    /// <summary>
    /// 销售跟进查询
    /// </summary>
    [JavaClass("GARTEDOR.RPC.SaleOrderFollowQueryRequest")]
    public class SaleOrderFollowQueryRequest : QueryRequest
    {
        public SaleOrderFollowQueryRequest() {

        }
        public string OrderNo;
        public string CustomerId;
        public string WarehouseId;
        public int OrderType;
        public string GoodsId;

        public string EmpId;

        public string PONo;

        public string Date1;
        public string Date2;
    }
}
