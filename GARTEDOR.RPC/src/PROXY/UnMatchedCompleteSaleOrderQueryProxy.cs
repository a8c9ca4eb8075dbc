/*
 * Static wrapper that forwards one varWhere string to Call<T> under
 * UnMatchedCompleteSaleOrderQuery.select and returns the typed list it yields.
 */
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY
{
    public abstract class UnMatchedCompleteSaleOrderQueryProxy : ProxyBase
    {
        public static UnMatchedCompleteSaleOrderQueryList Select(string varWhere)
        {
            return Call<UnMatchedCompleteSaleOrderQueryList>("UnMatchedCompleteSaleOrderQuery.select",
                                                             varWhere);
        }

    }
}
