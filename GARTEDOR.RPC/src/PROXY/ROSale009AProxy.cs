/*
 * Single static wrapper that passes one filter string to ROSale009A.select and returns the
 * resulting ROSale009AList.
 */
using System;
using GARTEDOR.MOD;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.RPC.PROXY
{
    public abstract class ROSale009AProxy : ProxyBase
    {
        public static ROSale009AList Select(string varWhere1)
        {
            return ProxyBase.Call<ROSale009AList>("ROSale009A.select", new Object[] { varWhere1 });
        }

        protected ROSale009AProxy() { }
    }
}
