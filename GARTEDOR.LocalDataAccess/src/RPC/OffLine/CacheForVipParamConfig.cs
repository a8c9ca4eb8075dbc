/*
 * Reads a company's VIP parameter configuration through VipParamConfigDO; only the companyId
 * argument decides the result.
 */
using GARTEDOR.MOD;
using GARTEDOR.DO;

namespace GARTEDOR.RPC.OffLine
{
    public class CacheForVipParamConfig
    {
        /// <summary>
        /// 获取会员参数配置
        /// </summary>
        public static VipParamConfig GetDefaultPostConfig(string companyId)
        {
            return VipParamConfigDO.getByCompanyId(companyId);
        }
    }
}
