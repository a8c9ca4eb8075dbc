/*
 * Single remote select for VIP consumption rows, sending varAnd1 unchanged as its only argument.
 */
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY
{
    public abstract class VipConsumptionQueryProxy: ProxyBase
    {
        public static VipConsumptionQueryList Select(string varAnd1)
        {
            return Call<VipConsumptionQueryList>("VipConsumptionQuery.select", varAnd1);
        }
    }

    
   
}
