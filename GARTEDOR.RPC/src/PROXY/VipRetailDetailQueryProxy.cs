/*
 * Static proxy that sends a member id and a condition string to the remote
 * VipRetailDetailQuery.select operation and returns the typed result list.
 */
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY
{
    /// <summary>
    /// 代理VipRetailDetailQuery服务
    /// <para>VipRetailDetailQuery是一个通过SQL代理从数据库中获取会员交易明细列表</para>
    /// </summary>
    public abstract class VipRetailDetailQueryProxy : ProxyBase
    {
        /// <summary>
        /// 根据条件获取会员交易明细列表
        /// </summary>
        /// <param name="varVipId"></param>
        /// <param name="varWhere"></param>
        /// <returns>VipRetailDetailQueryList维护着交易明细信息</returns>
        public static VipRetailDetailQueryList Select(string varVipId,string varWhere)
        {
            // Arguments are passed by position, id first; this service name has no DO segment,
            // unlike the table proxies.
            return Call<VipRetailDetailQueryList>("VipRetailDetailQuery.select",varVipId, varWhere);
        }
        protected VipRetailDetailQueryProxy() { }
    }
}
