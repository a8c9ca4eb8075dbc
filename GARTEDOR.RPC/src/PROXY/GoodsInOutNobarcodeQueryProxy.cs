/*
 * Offers one static query that sends an in-only flag and a goods condition to the remote
 * GoodsInOutNobarcodeQuery.select operation through ProxyBase.Call and returns the typed list.
 */
using System;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY
{
    /// <summary>
    /// 库存状态报告视图
    /// 
    /// 2011-05-19 特殊型号无条码出入存明细查询
    /// </summary>
    public abstract class GoodsInOutNobarcodeQueryProxy : ProxyBase
    {
        #region Count
        /// <summary>
        /// 根据查询条件查询
        /// </summary>
        /// <param name="varIsOnlyIn">仅入库的记录</param>
        /// <param name="varWhere">货品条件</param>
        public static GoodsInOutNobarcodeQueryList Select(Int32 varIsOnlyIn, string varWhere)
        {
            // Both arguments are passed positionally, flag first, then condition, exactly as
            // given.
            return Call<GoodsInOutNobarcodeQueryList>("GoodsInOutNobarcodeQuery.select", varIsOnlyIn, varWhere);
        }
        #endregion

        /// <summary>
        /// 构造函数
        /// </summary>
        protected GoodsInOutNobarcodeQueryProxy()
        {
        }
    }
}
