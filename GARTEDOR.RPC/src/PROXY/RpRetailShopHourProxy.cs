/*
 * Single pass-through: varIsTotal, varCompanyId and varWhere go, in that order, to
 * "RpRetailShopHour.select" through Call, and the list comes back unchanged.
 */
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY
{
    public abstract class RpRetailShopHourProxy : ProxyBase
    {
        /// <summary>
        /// 列出记录
        /// </summary>
        public static GARTEDOR.MOD.RpRetailShopHourList Select(string varIsTotal, string varCompanyId, string varWhere)
        {
            return Call<GARTEDOR.MOD.RpRetailShopHourList>("RpRetailShopHour.select", varIsTotal, varCompanyId, varWhere);
        }
    }
}
