/*
 * Forwards K3Account reads to ProxyBase.Call, with each method naming a K3AccountDO operation and
 * passing arguments through unchanged in order. Get fetches by account id, while Count and Select
 * return an Int32 or a K3AccountList, with overloads for where, orderBy and record0/record1. Two
 * company-keyed lookups return either a list or a single account. Count(where) and Select(where)
 * fall back to the argument-free calls on a null or empty where, and no other overload does.
 */
#pragma warning disable 1591

namespace GARTEDOR.RPC.PROXY
{
	using System;
	
	using GARTEDOR.MOD;

	public abstract class K3AccountProxy : RPC.ProxyBase
	{
		public static K3Account Get(System.String accountId)
		{
			return RPC.ProxyBase.Call<K3Account>("K3AccountDO.get", accountId);
		}

		/// <summary>
		/// The version argument is not forwarded, so this returns the same as Get(accountId).
		/// </summary>
		public static K3Account Get(System.String accountId, System.DateTime version)
		{
			// No version for RPC Call.
			return RPC.ProxyBase.Call<K3Account>("K3AccountDO.get", accountId);
		}

		public static System.Int32 Count()
		{
			return RPC.ProxyBase.Call<System.Int32>("K3AccountDO.count");
		}

		public static System.Int32 Count(System.String where)
		{
			if (string.IsNullOrEmpty(where))
				return Count();
			return RPC.ProxyBase.Call<System.Int32>("K3AccountDO.count", where);
		}

		public static K3AccountList Select()
		{
			return RPC.ProxyBase.Call<K3AccountList>("K3AccountDO.select");
		}

		public static K3AccountList Select(System.String where)
		{
			if (string.IsNullOrEmpty(where))
				return Select();
			return RPC.ProxyBase.Call<K3AccountList>("K3AccountDO.select", where);
		}

		public static K3AccountList Select(System.String where, System.Int32 record1)
		{
			return RPC.ProxyBase.Call<K3AccountList>("K3AccountDO.select", where, record1);
		}

		public static K3AccountList Select(System.String where, System.Int32 record0, System.Int32 record1)
		{
			return RPC.ProxyBase.Call<K3AccountList>("K3AccountDO.select", where, record0, record1);
		}

		public static K3AccountList Select(System.String where, System.String orderBy)
		{
			return RPC.ProxyBase.Call<K3AccountList>("K3AccountDO.select", where, orderBy);
		}

		public static K3AccountList Select(System.String where, System.String orderBy, System.Int32 record1)
		{
			return RPC.ProxyBase.Call<K3AccountList>("K3AccountDO.select", where, orderBy, record1);
		}

		public static K3AccountList Select(System.String where, System.String orderBy, System.Int32 record0, System.Int32 record1)
		{
			return RPC.ProxyBase.Call<K3AccountList>("K3AccountDO.select", where, orderBy, record0, record1);
		}

		/// <summary>
		/// companyId is sent as a value, not as a where clause, so no quoting happens here.
		/// </summary>
		public static K3AccountList SelectByCompanyId(System.String companyId)
		{
			return RPC.ProxyBase.Call<K3AccountList>("K3AccountDO.selectByCompanyId", companyId);
		}

		public static K3AccountList SelectByCompanyId(System.String companyId, System.String orderBy)
		{
			return RPC.ProxyBase.Call<K3AccountList>("K3AccountDO.selectByCompanyId", companyId, orderBy);
		}

		/// <summary>
		/// Takes two keys, companyId then k3Id in that order, and returns one K3Account rather than
		/// a list.
		/// </summary>
		public static K3Account GetByCompanyIdAndK3Id(System.String companyId, System.String k3Id)
		{
			return RPC.ProxyBase.Call<K3Account>("K3AccountDO.getByCompanyIdAndK3Id", companyId, k3Id);
		}

	}
}
#pragma warning restore 1591
