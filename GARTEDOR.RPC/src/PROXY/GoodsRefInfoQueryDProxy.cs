/*
 * Offers one static query that forwards two condition strings to the remote
 * GoodsRefInfoQueryD.select operation through ProxyBase.Call and returns the typed list.
 */
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY
{
    /// <summary>
    /// G1/G2/G3查询视图
    /// 
    /// 2011-03-01销售明细信息统计与查询，仅查询商品信息与仓储信息
    /// </summary>
    public abstract class GoodsRefInfoQueryDProxy : ProxyBase
    {
        #region Count
        /// <summary>
        /// 根据查询条件查询
        /// </summary>
        /// <param name="varWhere1">条件1</param>
        /// <param name="varWhere2">条件2</param>
        public static GoodsRefInfoQueryDList Select(string varWhere1, string varWhere2)
        {
            // The conditions go out positionally in the order received, with no null or empty
            // handling.
            return Call<GoodsRefInfoQueryDList>("GoodsRefInfoQueryD.select", varWhere1, varWhere2);
        }
        #endregion

        /// <summary>
        /// 构造函数
        /// </summary>
        protected GoodsRefInfoQueryDProxy()
        {
        }
    }
}
