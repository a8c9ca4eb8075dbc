/*
 * Static entry point for the retail promotion statistics query: four condition strings are passed,
 * in order, to the RetailPromotionQuery.select operation through the inherited Call<T>.
 */
using GARTEDOR.MOD;
using GARTEDOR.RPC;

namespace GARTEDOR.RPC.PROXY
{
    /// <summary> 
    /// RetailPromotionQuery(零售商品打折统计查询)的动态代理类。 
    /// 本类及其代码为框架自动生成，请不要更改本代码。 
    /// </summary> 
    public abstract class RetailPromotionQueryProxy : ProxyBase
    {
        #region 查询方法

        /// <param name="varWhere1">自定义查询条件参数</param>
        /// <param name="varWhere2">自定义查询条件参数</param>
        /// <param name="varWhere3">自定义查询条件参数</param>
        /// <param name="varWhere4">自定义查询条件参数</param>
        /// <returns>零售商品打折统计查询集合对象</returns>
        public static RetailPromotionQueryList Select(string varWhere1,string varWhere2,string varWhere3,string varWhere4)
        {
            // The four strings are positional: swapping varWhere1 and varWhere2 changes which
            // condition the query receives.
            return Call<RetailPromotionQueryList>("RetailPromotionQuery.select", new object[] { varWhere1, varWhere2, varWhere3, varWhere4 });
        }

        #endregion
    }
}
