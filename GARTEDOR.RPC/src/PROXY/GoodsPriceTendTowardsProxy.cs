/*
 * Forwards one remote query: Select puts its three string arguments, in their given order, into
 * the array for "GoodsPriceTendTowards.select" and returns the typed list Call yields.
 */
using GARTEDOR.RPC;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY
{
    ///<summary>
    ///GoodsPriceTendTowards的proxy
    ///</summary>
    public abstract class GoodsPriceTendTowardsProxy:ProxyBase
    {

     public static GARTEDOR.MOD.GoodsPriceTendTowardsList Select(string varWhere1,string  varWhere2,string  varWhere3)
        {
            return Call<GARTEDOR.MOD.GoodsPriceTendTowardsList>("GoodsPriceTendTowards.select", new object[] {varWhere1,varWhere2,varWhere3});
        }
    }
}
