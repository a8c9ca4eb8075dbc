/*
 * Single pass-through: both filter strings go, in order, to "AuditStockAndStoIo.select" through
 * Call, and the list comes back unchanged.
 */
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY
{
    public abstract class AuditStockAndStoIoProxy :ProxyBase
    {
        /// <summary>
        /// 列出记录
        /// </summary>
        public static GARTEDOR.MOD.AuditStockAndStoIoList Select(string varWhere1, string varWhere2)
        {
            return Call<GARTEDOR.MOD.AuditStockAndStoIoList>("AuditStockAndStoIo.select", varWhere1, varWhere2);
        }
    }
}
