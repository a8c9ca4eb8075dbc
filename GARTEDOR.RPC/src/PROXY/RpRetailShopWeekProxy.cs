/*
 * Forwards varIsTotal, varCompanyId and varWhere, in that order, to RpRetailShopWeek.select and
 * returns an RpRetailShopWeekList.
 */
using System;
using System.Xml.Serialization;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY
{
	public abstract class RpRetailShopWeekProxy : ProxyBase
	{
        public static RpRetailShopWeekList Select(string varIsTotal, string varCompanyId, string varWhere)
		{
			return Call<RpRetailShopWeekList>(
				"RpRetailShopWeek.select",
				new Object[] { varIsTotal,varCompanyId,varWhere});
		}
	}
}
