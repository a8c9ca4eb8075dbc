/*
 * Wraps the StockBizDetail.select operation. It passes the single string varW to the inherited
 * Call and returns a StockBizDetailList.
 */
namespace GARTEDOR.RPC.PROXY
{
    using System;
    using GARTEDOR.MOD;
   
    public abstract class StockBizDetailProxy : ProxyBase
    {

        // Normal Callers ------------------------------------

        public static StockBizDetailList Select(String varW)
        {
            return Call<StockBizDetailList>("StockBizDetail.select", varW);
        }

    }
}
