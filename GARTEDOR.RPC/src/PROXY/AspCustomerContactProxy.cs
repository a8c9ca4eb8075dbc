/*
 * Static client for the remote AspCustomerContactDO methods. Each member packs its arguments into
 * an object array in the order shown and calls the inherited Call with the remote method name,
 * returning the typed reply. Overloads of one name share a remote method and differ only in how
 * many arguments are sent, so argument order must match the remote side. The constructor is
 * protected and the class is abstract, so the static members are the only way to use it.
 */
namespace GARTEDOR.RPC.PROXY
{
	using GARTEDOR.MOD;

	public abstract class AspCustomerContactProxy : GARTEDOR.RPC.ProxyBase
	{
		public static AspCustomerContact Get(string contactId)
		{
			return Call<AspCustomerContact>("AspCustomerContactDO.get", new object[] {contactId});
		}
	
		public static int Count()
		{
			return Call<int>("AspCustomerContactDO.count", new object[] {});
		}
		
		/// <summary>
		/// A null or empty filter is sent as the zero-argument count, not as an empty string.
		/// </summary>
		public static int Count(string @where)
		{
			if(string.IsNullOrEmpty(@where)) return Count();
			return Call<int>("AspCustomerContactDO.count", new object[] {@where});
		}
	
		public static AspCustomerContactList Select()
		{
			return Call<AspCustomerContactList>("AspCustomerContactDO.select", new object[] {});
		}
		
		public static AspCustomerContactList Select(string @where)
		{
			if(string.IsNullOrEmpty(@where)) return Select();
			return Call<AspCustomerContactList>("AspCustomerContactDO.select", new object[] {@where});
		}
		
		/// <summary>
		/// There is no empty-filter fallback here: the where text is sent as given, followed by the
		/// int.
		/// </summary>
		public static AspCustomerContactList Select(string @where, int record1)
		{
			return Call<AspCustomerContactList>("AspCustomerContactDO.select", new object[] {@where, record1});
		}
		
		public static AspCustomerContactList Select(string @where, int record0, int record1)
		{
			return Call<AspCustomerContactList>("AspCustomerContactDO.select", new object[] {@where, record0, record1});
		}
		
		public static AspCustomerContactList Select(string @where, string orderBy)
		{
			return Call<AspCustomerContactList>("AspCustomerContactDO.select", new object[] {@where, orderBy});
		}
		
		public static AspCustomerContactList Select(string @where, string orderBy, int record1)
		{
			return Call<AspCustomerContactList>("AspCustomerContactDO.select", new object[] {@where, orderBy, record1});
		}
		
		public static AspCustomerContactList Select(string @where, string orderBy, int record0, int record1)
		{
			return Call<AspCustomerContactList>("AspCustomerContactDO.select", new object[] {@where, orderBy, record0, record1});
		}
	
		public static AspCustomerContactList SelectWithByCustomerId(string customerId)
		{
			return Call<AspCustomerContactList>("AspCustomerContactDO.selectWithByCustomerId", new object[] {customerId});
		}
	
		/// <summary>
		/// Sends orderBy as a second argument to the same remote method.
		/// </summary>
		public static AspCustomerContactList SelectWithByCustomerId(string customerId, string orderBy)
		{
			return Call<AspCustomerContactList>("AspCustomerContactDO.selectWithByCustomerId", new object[] {customerId, orderBy});
		}

#region Proxy constructor
		protected AspCustomerContactProxy() {}
#endregion
	}
}
