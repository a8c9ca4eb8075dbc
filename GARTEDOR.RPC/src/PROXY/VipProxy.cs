/*
 * Static client for the remote VipDO methods. Members pack their arguments into an object array in
 * the order shown and call the inherited Call with the remote method name, returning the reply as
 * the declared type. There are plain get, count and select forms, With forms that reach getWith,
 * countWith and selectWith, and two lookups by a number plus company. A per-company version query
 * is also offered. Only the one-argument Count and Select swap a null or empty filter for their
 * no-argument call.
 */
namespace GARTEDOR.RPC.PROXY
{
	using System;
	using GARTEDOR.MOD;

	public abstract class VipProxy : GARTEDOR.RPC.ProxyBase
	{
		public static Vip Get(string vipId)
		{
			return Call<Vip>("VipDO.get", new object[] {vipId});
		}
	
		public static Vip Get(string vipId, DateTime version)
		{
			return Call<Vip>("VipDO.get", new object[] {vipId});
		}
	
		public static int Count()
		{
			return Call<int>("VipDO.count", new object[] {});
		}
		
		/// <summary>
		/// For example, Count(null) and Count("") both become the call with no arguments.
		/// </summary>
		public static int Count(string @where)
		{
			if(string.IsNullOrEmpty(@where)) return Count();
			return Call<int>("VipDO.count", new object[] {@where});
		}
	
		public static VipList Select()
		{
			return Call<VipList>("VipDO.select", new object[] {});
		}
		
		public static VipList Select(string @where)
		{
			if(string.IsNullOrEmpty(@where)) return Select();
			return Call<VipList>("VipDO.select", new object[] {@where});
		}
		
		public static VipList Select(string @where, int record1)
		{
			return Call<VipList>("VipDO.select", new object[] {@where, record1});
		}
		
		public static VipList Select(string @where, int record0, int record1)
		{
			return Call<VipList>("VipDO.select", new object[] {@where, record0, record1});
		}
		
		public static VipList Select(string @where, string orderBy)
		{
			return Call<VipList>("VipDO.select", new object[] {@where, orderBy});
		}
		
		public static VipList Select(string @where, string orderBy, int record1)
		{
			return Call<VipList>("VipDO.select", new object[] {@where, orderBy, record1});
		}
		
		public static VipList Select(string @where, string orderBy, int record0, int record1)
		{
			return Call<VipList>("VipDO.select", new object[] {@where, orderBy, record0, record1});
		}
	
		public static Vip GetWith(string vipId)
		{
			return Call<Vip>("VipDO.getWith", new object[] {vipId});
		}
	
		/// <summary>
		/// Sends both the id and the version to getWith as two arguments.
		/// </summary>
		public static Vip GetWith(string vipId, DateTime version)
		{
			return Call<Vip>("VipDO.getWith", new object[] {vipId, version});
		}
	
		/// <summary>
		/// The filter is sent as given, even when null or empty.
		/// </summary>
		public static int CountWith(string @where)
		{
			return Call<int>("VipDO.countWith", new object[] {@where});
		}
	
		public static VipList SelectWith()
		{
			return Call<VipList>("VipDO.selectWith", new object[] {});
		}
		
		/// <summary>
		/// There is no empty-filter fallback, so a null or empty where is sent as one argument.
		/// </summary>
		public static VipList SelectWith(string @where)
		{
			return Call<VipList>("VipDO.selectWith", new object[] {@where});
		}
		
		public static VipList SelectWith(string @where, int record1)
		{
			return Call<VipList>("VipDO.selectWith", new object[] {@where, record1});
		}
		
		public static VipList SelectWith(string @where, int record0, int record1)
		{
			return Call<VipList>("VipDO.selectWith", new object[] {@where, record0, record1});
		}
		
		public static VipList SelectWith(string @where, string orderBy)
		{
			return Call<VipList>("VipDO.selectWith", new object[] {@where, orderBy});
		}
		
		public static VipList SelectWith(string @where, string orderBy, int record1)
		{
			return Call<VipList>("VipDO.selectWith", new object[] {@where, orderBy, record1});
		}
		
		public static VipList SelectWith(string @where, string orderBy, int record0, int record1)
		{
			return Call<VipList>("VipDO.selectWith", new object[] {@where, orderBy, record0, record1});
		}
	
		/// <summary>
		/// Both keys are required and sent by position: vipNo first, then companyId.
		/// </summary>
		public static Vip GetWithByVipNoAndCompanyId(string vipNo, string companyId)
		{
			return Call<Vip>("VipDO.getWithByVipNoAndCompanyId", new object[] {vipNo, companyId});
		}
	
		/// <summary>
		/// Same as the lookup above, but matches on vipInnerNo instead of vipNo.
		/// </summary>
		public static Vip GetWithByVipInnerNoAndCompanyId(string vipInnerNo, string companyId)
		{
			return Call<Vip>("VipDO.getWithByVipInnerNoAndCompanyId", new object[] {vipInnerNo, companyId});
		}
	
		/// <summary>
		/// The reply from maxVersionByCompanyId is typed as DateTime.
		/// </summary>
		public static DateTime MaxVersionByCompanyId(string companyId)
		{
			return Call<DateTime>("VipDO.maxVersionByCompanyId", new object[] {companyId});
		}

#region Proxy constructor
		protected VipProxy() {}
#endregion
	}
}
