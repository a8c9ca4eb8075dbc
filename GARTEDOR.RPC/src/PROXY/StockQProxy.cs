/*
 * Forwards a filter string and varRowcount to "StockQ.select" and returns the typed list
 * unchanged.
 */
using System;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY
{
    public abstract class StockQProxy : ProxyBase
    {


        /// <summary>
        /// 选择StockQ
        /// </summary>
        public static StockQList Select(String varWhere, int varRowcount)
        {
            return Call<GARTEDOR.MOD.StockQList>("StockQ.select", varWhere, varRowcount);
        }


    }

}
