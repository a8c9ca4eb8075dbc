/*
 * Query conditions for the customer order execution detail query. They extend QueryRequest with
 * customer, goods, warehouse, employee, bill, brand and text date filters, plus OrderType and the
 * exceed-only flag.
 */
using GARTEDOR.MOD;

namespace GARTEDOR.RPC
{
    /// <summary>
    /// 客户订单执行情况明细查询
    /// </summary>
    [JavaClass("GARTEDOR.RPC.SaleOrderDetailQueryRequest")]
    public class SaleOrderDetailQueryRequest : QueryRequest
    {
        public string CustomerId;
        public string GoodsId;
        public string WarehouseId;

        public string StartDate;
        public string EndDate;

        public string EmpId;

        public string BillNo;

        public int OrderType;
        /// <summary>
        /// 只看超出部分
        /// </summary>
        public bool IsQueryExceed;

        public string BrandId;
    }

} 
