/*
 * Static entry point for the customer order follow-up query: a single condition string is sent to
 * the SaleOrderFollowDetailQuery.select operation through the inherited Call<T>.
 */
using GARTEDOR.MOD;
using GARTEDOR.RPC;

namespace GARTEDOR.RPC.PROXY
{
    /// <summary> 
    /// SaleOrderFollowDetailQuery(客户订单跟单查询)的动态代理类。 
    /// 本类及其代码为框架自动生成，请不要更改本代码。 
    /// </summary> 
    public abstract class SaleOrderFollowDetailQueryProxy : ProxyBase
    {
        #region 查询方法

        /// <param name="varAnd">自定义查询条件参数</param>
        /// <returns>客户订单跟单查询集合对象</returns>
        public static SaleOrderFollowDetailQueryList Select(string varAnd)
        {
            // varAnd is sent as the only element, unchecked and unchanged.
            return Call<SaleOrderFollowDetailQueryList>("SaleOrderFollowDetailQuery.select", new object[] { varAnd });
        }

        #endregion
    }
}
