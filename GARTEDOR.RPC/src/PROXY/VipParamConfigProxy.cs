/*
 * Static client for the remote VipParamConfigDO methods. Each member sends its arguments, in
 * order, as an object array through the inherited Call and returns the reply typed as declared.
 * Besides the shared get, count and select forms, it offers lookups by primary key and by company
 * id, and a version query per company. Only the one-argument Count and Select turn a null or empty
 * filter into their no-argument call.
 */
namespace GARTEDOR.RPC.PROXY
{
	using System;
	using GARTEDOR.MOD;

	public abstract class VipParamConfigProxy : GARTEDOR.RPC.ProxyBase
	{
		public static VipParamConfig Get(string pkId)
		{
			return Call<VipParamConfig>("VipParamConfigDO.get", new object[] {pkId});
		}
	
		public static VipParamConfig Get(string pkId, DateTime version)
		{
			return Call<VipParamConfig>("VipParamConfigDO.get", new object[] {pkId});
		}
	
		public static int Count()
		{
			return Call<int>("VipParamConfigDO.count", new object[] {});
		}
		
		public static int Count(string @where)
		{
			// For example, Count(null) and Count("") both become the call with no arguments.
			if(string.IsNullOrEmpty(@where)) return Count();
			return Call<int>("VipParamConfigDO.count", new object[] {@where});
		}
	
		public static VipParamConfigList Select()
		{
			return Call<VipParamConfigList>("VipParamConfigDO.select", new object[] {});
		}
		
		public static VipParamConfigList Select(string @where)
		{
			if(string.IsNullOrEmpty(@where)) return Select();
			return Call<VipParamConfigList>("VipParamConfigDO.select", new object[] {@where});
		}
		
		/// <summary>
		/// There is no empty-filter fallback: the where text goes out as given, followed by the
		/// int.
		/// </summary>
		public static VipParamConfigList Select(string @where, int record1)
		{
			return Call<VipParamConfigList>("VipParamConfigDO.select", new object[] {@where, record1});
		}
		
		public static VipParamConfigList Select(string @where, int record0, int record1)
		{
			return Call<VipParamConfigList>("VipParamConfigDO.select", new object[] {@where, record0, record1});
		}
		
		public static VipParamConfigList Select(string @where, string orderBy)
		{
			return Call<VipParamConfigList>("VipParamConfigDO.select", new object[] {@where, orderBy});
		}
		
		public static VipParamConfigList Select(string @where, string orderBy, int record1)
		{
			return Call<VipParamConfigList>("VipParamConfigDO.select", new object[] {@where, orderBy, record1});
		}
		
		public static VipParamConfigList Select(string @where, string orderBy, int record0, int record1)
		{
			return Call<VipParamConfigList>("VipParamConfigDO.select", new object[] {@where, orderBy, record0, record1});
		}
	
		/// <summary>
		/// Uses the separate getByPkId remote method, which is distinct from get.
		/// </summary>
		public static VipParamConfig GetByPkId(string pkId)
		{
			return Call<VipParamConfig>("VipParamConfigDO.getByPkId", new object[] {pkId});
		}
	
		/// <summary>
		/// Sends only the company id and expects a single VipParamConfig, not a list.
		/// </summary>
		public static VipParamConfig GetByCompanyId(string companyId)
		{
			return Call<VipParamConfig>("VipParamConfigDO.getByCompanyId", new object[] {companyId});
		}
	
		/// <summary>
		/// The reply from maxVersionByCompanyId is typed as DateTime.
		/// </summary>
		public static DateTime MaxVersionByCompanyId(string companyId)
		{
			return Call<DateTime>("VipParamConfigDO.maxVersionByCompanyId", new object[] {companyId});
		}

#region Proxy constructor
		protected VipParamConfigProxy() {}
#endregion
	}
}
