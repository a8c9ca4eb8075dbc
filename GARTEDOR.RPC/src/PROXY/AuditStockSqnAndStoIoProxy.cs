/*
 * Static proxy whose one Select sends two where-strings, in order, to AuditStockSqnAndStoIo.select
 * and returns its list.
 */
using GARTEDOR.MOD;



namespace GARTEDOR.RPC.PROXY
{
    public abstract class AuditStockSqnAndStoIoProxy: ProxyBase
    {
		
		public static AuditStockSqnAndStoIoList Select(string varWhere1, string varWhere2)
		{
			return Call<AuditStockSqnAndStoIoList>("AuditStockSqnAndStoIo.select", varWhere1, varWhere2);	
		}
		

	}
}
