/*
 * Static proxy that passes one where-string to LoginLogMonthQuery.select and returns its typed
 * list.
 */
using GARTEDOR.MOD;



namespace GARTEDOR.RPC.PROXY
{
    public abstract class LoginLogMonthQueryProxy: ProxyBase
    {
		
		public static LoginLogMonthQueryList Select(string varWhere)
		{
			return Call<LoginLogMonthQueryList>("LoginLogMonthQuery.select", varWhere);	
		}
		

	}
}
