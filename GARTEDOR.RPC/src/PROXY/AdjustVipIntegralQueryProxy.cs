/*
 * Static wrapper passing varAnd to the inherited Call<T> under AdjustVipIntegralQuery.select and
 * returning an AdjustVipIntegralQueryList.
 */
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY
{
    public abstract class AdjustVipIntegralQueryProxy : ProxyBase
    {
        public static AdjustVipIntegralQueryList Select(string varAnd)
        {
            return Call<AdjustVipIntegralQueryList>("AdjustVipIntegralQuery.select",
                                                    varAnd);
        }
    }
}
