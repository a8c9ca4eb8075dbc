/*
 * Static proxy that passes one where-string to UnMatchedCompletePurOrderQuery.select and returns
 * its typed list.
 */
using GARTEDOR.MOD;



namespace GARTEDOR.RPC.PROXY
{
    public abstract class UnMatchedCompletePurOrderQueryProxy: ProxyBase
    {
		
		public static UnMatchedCompletePurOrderQueryList Select(string varWhere)
		{
			return Call<UnMatchedCompletePurOrderQueryList>("UnMatchedCompletePurOrderQuery.select", varWhere);	
		}
		

	}
}
