/*
 * Forwards two where-fragments, in order, to remote "AspCustomerAccountQuery.select" through the
 * inherited Call and returns the typed list reply.
 */
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY
{
	public abstract class AspCustomerAccountQueryProxy : ProxyBase
	{

		
		/// <summary>
		/// 客户账款查看 调用了ibase.dbo._asp_customer_account_query的方法
		/// </summary>
		/// <param name="varWhere1"></param>
		/// <param name="varWhere2"></param>
		/// <returns></returns>

		public static AspCustomerAccountQueryList Select(string varWhere1, string varWhere2)
		{
			return Call<AspCustomerAccountQueryList>("AspCustomerAccountQuery.select", varWhere1, varWhere2);
		}

	}	
}
