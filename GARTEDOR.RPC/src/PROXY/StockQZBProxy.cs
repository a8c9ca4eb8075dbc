/*
 * Single-method proxy that sends a filter and a row count to StockQZB.select and returns the list.
 */
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY
{
    /// <summary>
    /// 视图数据代理。
    /// </summary>
    public abstract class StockQZBProxy : ProxyBase
    {
        #region select with
        public static StockQZBList Select(string varWhere, int varRowcount)
        {
            // The arguments go in the order filter, then count, to an operation name without a DO
            // suffix.
            return Call<StockQZBList>("StockQZB.select", varWhere, varRowcount);
        }
        #endregion

    } // end of StockQZBProxy
} // end of GARTEDOR.RPC.PROXY
