/*
 * Query parameters for one item's price trend: a goods number plus begin and end dates, all held
 * as strings.
 */
using GARTEDOR.MOD;

namespace GARTEDOR.RPC
{
    /// <summary>
    /// 单品价格走势表
    /// </summary>
    [JavaClass("GARTEDOR.RPC.GoodsPriceTendTowardsQueryRequest")]
    public class GoodsPriceTendTowardsQueryRequest : QueryRequest
    {
        public string GoodsNo;
        public string BeginDate;
        public string EndDate;

    }
}
