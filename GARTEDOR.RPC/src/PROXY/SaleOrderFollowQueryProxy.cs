/*
 * Forwards one remote query: Select sends varAnd1, varAnd2 and varAnd3 unchanged and in that order
 * to "SaleOrderFollowQuery.select", returning the typed list Call yields.
 */
using GARTEDOR.RPC;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY
{
    ///<summary>
    ///SaleOrderFollowQuery的proxy
    ///</summary>
    public abstract class SaleOrderFollowQueryProxy:ProxyBase
    {

     public static GARTEDOR.MOD.SaleOrderFollowQueryList Select(string varAnd1,string varAnd2,string varAnd3)
        {
            return Call<GARTEDOR.MOD.SaleOrderFollowQueryList>("SaleOrderFollowQuery.select", new object[] {varAnd1,varAnd2,varAnd3});
        }
    }
}
