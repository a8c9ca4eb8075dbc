/*
 * Single static wrapper that sends a filter string to the remote DIRetail.select operation and
 * returns a DIRetailList.
 */
using System;
using GARTEDOR.MOD;
using GARTEDOR.UtilityTools; 
namespace GARTEDOR.RPC.PROXY
{
    public abstract class DIRetailProxy:ProxyBase
    {
        public static DIRetailList Select(string varAnd)
        {
            return ProxyBase.Call<DIRetailList>("DIRetail.select", new Object[]{varAnd});
        }

        protected DIRetailProxy(){}
    }
}
