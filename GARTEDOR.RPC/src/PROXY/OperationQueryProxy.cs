/*
 * Forwards an operation query to the remote "OperationQuery.select" call through ProxyBase.Call,
 * passing the four strings in order.
 */
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY
{
	public abstract class OperationQueryProxy : ProxyBase
	{
        public static OperationQueryList Select(string varYyyy, string varMm, string varDate10, string varDate00)
		{    
            return Call<OperationQueryList>("OperationQuery.select", varYyyy, varMm, varDate10, varDate00);
		}
	}
}
