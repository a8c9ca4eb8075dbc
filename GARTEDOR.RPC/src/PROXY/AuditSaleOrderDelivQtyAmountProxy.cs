/*
 * Static proxy whose one Select passes two where-strings, in order, to
 * AuditSaleOrderDelivQtyAmount.select and returns the typed list.
 */
using GARTEDOR.MOD;



namespace GARTEDOR.RPC.PROXY
{
    public abstract class AuditSaleOrderDelivQtyAmountProxy: ProxyBase
    {
		
		public static AuditSaleOrderDelivQtyAmountList Select(string varWhere1, string varWhere2)
		{
			return Call<AuditSaleOrderDelivQtyAmountList>("AuditSaleOrderDelivQtyAmount.select", varWhere1, varWhere2);	
		}
		

	}
}
