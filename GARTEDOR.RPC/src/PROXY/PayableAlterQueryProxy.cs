using System;

namespace GARTEDOR.RPC.PROXY
{
    /// <summary>
    /// Auto generate, don' t edit it!
    /// </summary>
    public abstract class PayableAlterQueryProxy : ProxyBase
    {

        public static GARTEDOR.MOD.PayableAlterQueryList Select(String varWhere)
        {
            // varWhere is sent unchanged, with no fallback for null or empty.
            return ProxyBase.Call<GARTEDOR.MOD.PayableAlterQueryList>("PayableAlterQuery.select", varWhere);
        }
    }
}
