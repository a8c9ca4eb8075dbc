/*
 * Static entry point for the retail invoice query: one condition string goes unchanged, through
 * the inherited Call<T>, to the RetailInvoice.select operation.
 */
using GARTEDOR.MOD;
using GARTEDOR.RPC;

namespace GARTEDOR.RPC.PROXY
{
    /// <summary> 
    /// RetailInvoice(零售发票查询)的动态代理类。 
    /// 本类及其代码为框架自动生成，请不要更改本代码。 
    /// </summary> 
    public abstract class RetailInvoiceProxy : ProxyBase
    {
        #region 查询方法

        /// <param name="varWhere">自定义查询条件参数</param>
        /// <returns>零售发票查询集合对象</returns>
        public static RetailInvoiceList Select(string varWhere)
        {
            // varWhere is the only element and has no null or empty check.
            return Call<RetailInvoiceList>("RetailInvoice.select", new object[] { varWhere });
        }

        #endregion
    }
}
