/*
 * Static proxy that passes one condition string to the remote WarehousePriceTypeQuery.select
 * operation and returns its typed list.
 */
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY
{
    /// <summary>
    /// 代理WarehousePriceTypeQuery服务
    /// <para>WarehousePriceTypeQuery是一个通过SQL代理从数据库中获取基础单价为零的货号列表</para>
    /// </summary>
    public abstract class WarehousePriceTypeQueryProxy : ProxyBase
    {
        /// <summary>
        /// 根据条件获取基础单价为零的货号列表
        /// </summary>
        /// <param name="varWhere"></param>
        /// <returns>WarehousePriceTypeQueryList维护着基础单价为零的货号信息</returns>
        public static WarehousePriceTypeQueryList Select(string varWhere)
        {
            // The condition is sent unchanged; a null or empty value is not redirected to an
            // unfiltered call here.
            return Call<WarehousePriceTypeQueryList>("WarehousePriceTypeQuery.select", varWhere);
        }
        protected WarehousePriceTypeQueryProxy() { }
    }
}
