/*
 * Query request that adds two bill-date bounds, both carried as plain strings rather than DateTime
 * values.
 */
using GARTEDOR.MOD;
namespace GARTEDOR.RPC
{
    /// <summary>
    /// 客户合同跟踪
    /// </summary>
    [JavaClass("GARTEDOR.RPC.CustomerContractDetailsQueryRequest")]
    public class CustomerContractDetailsQueryRequest : QueryRequest
    {
        public string BillDate0;
        public string BillDate1;
    }
}
