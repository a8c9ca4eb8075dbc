/*
 * Forwards AspAgent reads to ProxyBase.Call, where each method names one remote operation string,
 * passes its arguments through in order and returns the result unchanged. Get fetches one record
 * by id, Count returns an Int32 and Select returns an AspAgentList. Further overloads add a where
 * clause, orderBy and record0/record1 values. Count(where) and Select(where) fall back to the
 * argument-free calls when where is null or empty; every other overload forwards where as given.
 * The class is abstract, has only static members and keeps no state.
 */
#pragma warning disable 1591

namespace GARTEDOR.RPC.PROXY
{
	using System;
	
	using GARTEDOR.MOD;

	public abstract class AspAgentProxy : RPC.ProxyBase
	{
		public static AspAgent Get(System.String agentId)
		{
			return RPC.ProxyBase.Call<AspAgent>("AspAgentDO.get", agentId);
		}

		/// <summary>
		/// The version argument is dropped, so this returns the same as Get(agentId).
		/// </summary>
		public static AspAgent Get(System.String agentId, System.DateTime version)
		{
			// No version for RPC Call.
			return RPC.ProxyBase.Call<AspAgent>("AspAgentDO.get", agentId);
		}

		public static System.Int32 Count()
		{
			return RPC.ProxyBase.Call<System.Int32>("AspAgentDO.count");
		}

		public static System.Int32 Count(System.String where)
		{
			if (string.IsNullOrEmpty(where))
				return Count();
			return RPC.ProxyBase.Call<System.Int32>("AspAgentDO.count", where);
		}

		public static AspAgentList Select()
		{
			return RPC.ProxyBase.Call<AspAgentList>("AspAgentDO.select");
		}

		public static AspAgentList Select(System.String where)
		{
			if (string.IsNullOrEmpty(where))
				return Select();
			return RPC.ProxyBase.Call<AspAgentList>("AspAgentDO.select", where);
		}

		public static AspAgentList Select(System.String where, System.Int32 record1)
		{
			return RPC.ProxyBase.Call<AspAgentList>("AspAgentDO.select", where, record1);
		}

		public static AspAgentList Select(System.String where, System.Int32 record0, System.Int32 record1)
		{
			return RPC.ProxyBase.Call<AspAgentList>("AspAgentDO.select", where, record0, record1);
		}

		public static AspAgentList Select(System.String where, System.String orderBy)
		{
			return RPC.ProxyBase.Call<AspAgentList>("AspAgentDO.select", where, orderBy);
		}

		public static AspAgentList Select(System.String where, System.String orderBy, System.Int32 record1)
		{
			return RPC.ProxyBase.Call<AspAgentList>("AspAgentDO.select", where, orderBy, record1);
		}

		public static AspAgentList Select(System.String where, System.String orderBy, System.Int32 record0, System.Int32 record1)
		{
			return RPC.ProxyBase.Call<AspAgentList>("AspAgentDO.select", where, orderBy, record0, record1);
		}

	}
}
#pragma warning restore 1591
