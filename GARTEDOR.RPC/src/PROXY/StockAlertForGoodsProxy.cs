/*
 * Offers one static query that forwards two goods condition strings to the remote
 * StockAlertForGoods.select operation through ProxyBase.Call and returns the typed list.
 */
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY
{
    /// <summary>
    /// 库存预警统计报告视图
    /// </summary>
    public abstract class StockAlertForGoodsProxy : ProxyBase
    {
        #region Count
        /// <summary>
        /// 根据货品查询条件查询
        /// </summary>
        /// <param name="varWhere1">P1货品条件</param>
        /// <param name="varWhere2">P2货品条件</param>
        public static StockAlertForGoodsList Select(string varWhere1, string varWhere2)
        {
            // The two conditions are passed positionally in the order received, with no null or
            // empty handling.
            return Call<StockAlertForGoodsList>("StockAlertForGoods.select", varWhere1, varWhere2);
        }
        #endregion

        /// <summary>
        /// 构造函数
        /// </summary>
        protected StockAlertForGoodsProxy()
        {
        }
    }
}
