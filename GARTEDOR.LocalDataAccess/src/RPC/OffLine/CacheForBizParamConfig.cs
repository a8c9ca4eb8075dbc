/*
 * Looks up one company's business parameter configuration straight from the local BizParamConfigDO
 * store.
 */
using GARTEDOR.MOD;
using GARTEDOR.DO;

namespace GARTEDOR.RPC.OffLine
{
    public sealed class CacheForBizParamConfig
    {
        public static BizParamConfig GetBizConfigByCompanyId(string companyId)
        {
            return BizParamConfigDO.getByCompanyId(companyId);
        }
    }
}
