/*
 * Static entry point for the purchase-receipt price statistics query: it sends a company id and
 * three further condition strings, in that fixed order, to the PurchPriceQuery.select operation
 * through the inherited Call<T>.
 */
using GARTEDOR.MOD;
using GARTEDOR.RPC;

namespace GARTEDOR.RPC.PROXY
{
    /// <summary> 
    /// PurchPriceQuery(采购入库价格统计查询)的动态代理类。 
    /// 本类及其代码为框架自动生成，请不要更改本代码。 
    /// </summary> 
    public abstract class PurchPriceQueryProxy : ProxyBase
    {
        #region 查询方法

        /// <param name="varCompanyId">自定义查询条件参数</param>
        /// <param name="varAnd1">自定义查询条件参数</param>
        /// <param name="varAnd2">自定义查询条件参数</param>
        /// <param name="varAnd3">自定义查询条件参数</param>
        /// <returns>采购入库价格统计查询集合对象</returns>
        public static PurchPriceQueryList Select(string varCompanyId,string varAnd1,string varAnd2,string varAnd3)
        {
            // The operation name has no DO suffix, and the four strings are sent positionally, so
            // their order must match the parameter order.
            return Call<PurchPriceQueryList>("PurchPriceQuery.select", new object[] { varCompanyId, varAnd1, varAnd2, varAnd3 });
        }

        #endregion
    }
}
