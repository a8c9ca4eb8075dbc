using System;

namespace GARTEDOR.RPC.PROXY
{
    /// <summary>
    /// Auto generate, don' t edit it!
    /// </summary>
    public abstract class ROSale003Proxy : ProxyBase
    {

        public static GARTEDOR.MOD.ROSale003List Select(String varWhere)
        {
            // varWhere is sent unchanged, with no fallback for null or empty.
            return ProxyBase.Call<GARTEDOR.MOD.ROSale003List>("ROSale003.select", varWhere);
        }
    }
}
