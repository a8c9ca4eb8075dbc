/*
 * Static entry point for the customer transaction detail query: three integer flags and one
 * condition string are sent, in a fixed order, to the SalePerCustomerTransaction.select operation
 * through the inherited Call<T>.
 */
using GARTEDOR.MOD;
using GARTEDOR.RPC;

namespace GARTEDOR.RPC.PROXY
{
    /// <summary> 
    /// SalePerCustomerTransaction(销售客户交易明细报表查询)的动态代理类。 
    /// 本类及其代码为框架自动生成，请不要更改本代码。 
    /// </summary> 
    public abstract class SalePerCustomerTransactionProxy : ProxyBase
    {
        #region 查询方法

        /// <summary>
        /// 零售客户交易明细查询
        /// </summary>
        /// <param name="varSaleTypeFlag">自定义查询条件参数</param>
        /// <param name="varShopFlag">自定义查询条件参数</param>
        /// <param name="varSalemanFlag">自定义查询条件参数</param>
        /// <param name="varAnd">自定义查询条件参数</param>
        /// <returns>销售客户交易明细报表查询集合对象</returns>
        public static SalePerCustomerTransactionList Select(int varSaleTypeFlag,int varShopFlag,int varSalemanFlag,string varAnd)
        {
            // The three ints are boxed and sent ahead of the string, in the order sale type, shop,
            // salesman, so the array always holds { int, int, int, string }.
            return Call<SalePerCustomerTransactionList>("SalePerCustomerTransaction.select", new object[] { varSaleTypeFlag, varShopFlag, varSalemanFlag, varAnd });
        }

        #endregion
    }
}
