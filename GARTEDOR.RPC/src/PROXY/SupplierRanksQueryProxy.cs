/*
 * Lone static wrapper that sends varWhere to the remote SupplierRanksQuery.select operation and
 * returns a SupplierRanksQueryList from ProxyBase.Call.
 */
using System;
using GARTEDOR.MOD;
using GARTEDOR.UtilityTools;
namespace GARTEDOR.RPC.PROXY
{
    public abstract class SupplierRanksQueryProxy:ProxyBase
    {
        public static SupplierRanksQueryList Select(string varWhere)
        {
            return ProxyBase.Call<SupplierRanksQueryList>("SupplierRanksQuery.select", new Object[]{varWhere});
        }

        protected SupplierRanksQueryProxy(){}
    }
}
