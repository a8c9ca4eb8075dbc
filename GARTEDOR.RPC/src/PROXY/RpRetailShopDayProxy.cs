/*
 * Passes varCompanyId, varIsTotal and varWhere, in that order, to "RpRetailShopDay.select" and
 * returns the daily report list; it does nothing else locally.
 */
using System;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY
{
    /// <summary>
    /// 日报
    /// </summary>
    public abstract class RpRetailShopDayProxy : ProxyBase
    {
        ///<summary>
        /// RpRetailShopDay.select
        /// </summary>
        public static RpRetailShopDayList Select(String varCompanyId, String varIsTotal, String varWhere)
        {
            return Call<GARTEDOR.MOD.RpRetailShopDayList>("RpRetailShopDay.select", varCompanyId, varIsTotal, varWhere);
        }
    }
}
