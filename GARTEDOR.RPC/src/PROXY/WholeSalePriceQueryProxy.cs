/*
 * Static wrapper forwarding three where strings and a company id to Call<T> as
 * WholeSalePriceQuery.select, returning a WholeSalePriceQueryList.
 */
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY
{
    public abstract class WholeSalePriceQueryProxy : ProxyBase
    {
        public static WholeSalePriceQueryList Select(string varWhere1,
                                             string varWhere2,
                                             string varWhere3,
                                             string varCompanyId)
        {
            // All four arguments are strings, so the compiler cannot catch swapped positions; the
            // order sent is varWhere1, varWhere2, varWhere3, varCompanyId.
            return Call<WholeSalePriceQueryList>(
                                                 "WholeSalePriceQuery.select",
                                                 varWhere1,
                                                 varWhere2,
                                                 varWhere3,
                                                 varCompanyId);
        }
    }
}
