/*
 * Sends varIsTotal before varCompanyId, the reverse of the order RpRetailShopDayProxy.Select uses,
 * to "RpRetailShopYyyymm.select" and returns the typed list.
 */
using System;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY
{
    public abstract class RpRetailShopYyyymmProxy : ProxyBase
    {
        /// <summary>
        /// RpRetailShopYyyymm分公司月报
        /// </summary>
        public static RpRetailShopYyyymmList Select(String varIsTotal, String varCompanyId, String varWhere)
        {
            return Call<GARTEDOR.MOD.RpRetailShopYyyymmList>("RpRetailShopYyyymm.select", varIsTotal, varCompanyId, varWhere);
        }
    }
}
