/*
 * Static wrapper forwarding varCompanyId and then varAnd, in that order, to Call<T> as
 * BarcodeQuery.select and returning a BarcodeQueryList.
 */
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY
{
    public abstract class BarcodeQueryProxy : ProxyBase
    {
        public static BarcodeQueryList Select(string varCompanyId, string varAnd)
        {
            return Call<BarcodeQueryList>("BarcodeQuery.select",
                                          varCompanyId,
                                          varAnd);
        }
    }
}
