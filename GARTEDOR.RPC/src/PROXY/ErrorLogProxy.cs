/*
 * Forwards error log reads to ProxyBase.Call. Get loads one entry by id, Count returns an Int32
 * and Select an ErrorLogList, each naming an ErrorLogDO operation and passing arguments unchanged
 * in order. Overloads add where, orderBy and record0/record1. Count(where) and Select(where) call
 * the argument-free versions when where is null or empty; all other overloads send where as given,
 * null included.
 */
#pragma warning disable 1591

namespace GARTEDOR.RPC.PROXY
{
	using System;
	
	using GARTEDOR.MOD;

	public abstract class ErrorLogProxy : RPC.ProxyBase
	{
		/// <summary>
		/// Only the id form of Get exists here; there is no version overload.
		/// </summary>
		public static ErrorLog Get(System.String id)
		{
			return RPC.ProxyBase.Call<ErrorLog>("ErrorLogDO.get", id);
		}

		public static System.Int32 Count()
		{
			return RPC.ProxyBase.Call<System.Int32>("ErrorLogDO.count");
		}

		public static System.Int32 Count(System.String where)
		{
			if (string.IsNullOrEmpty(where))
				return Count();
			return RPC.ProxyBase.Call<System.Int32>("ErrorLogDO.count", where);
		}

		public static ErrorLogList Select()
		{
			return RPC.ProxyBase.Call<ErrorLogList>("ErrorLogDO.select");
		}

		public static ErrorLogList Select(System.String where)
		{
			if (string.IsNullOrEmpty(where))
				return Select();
			return RPC.ProxyBase.Call<ErrorLogList>("ErrorLogDO.select", where);
		}

		public static ErrorLogList Select(System.String where, System.Int32 record1)
		{
			return RPC.ProxyBase.Call<ErrorLogList>("ErrorLogDO.select", where, record1);
		}

		/// <summary>
		/// record0 precedes record1 in the argument list, the same order the orderBy overload below
		/// uses.
		/// </summary>
		public static ErrorLogList Select(System.String where, System.Int32 record0, System.Int32 record1)
		{
			return RPC.ProxyBase.Call<ErrorLogList>("ErrorLogDO.select", where, record0, record1);
		}

		public static ErrorLogList Select(System.String where, System.String orderBy)
		{
			return RPC.ProxyBase.Call<ErrorLogList>("ErrorLogDO.select", where, orderBy);
		}

		public static ErrorLogList Select(System.String where, System.String orderBy, System.Int32 record1)
		{
			return RPC.ProxyBase.Call<ErrorLogList>("ErrorLogDO.select", where, orderBy, record1);
		}

		public static ErrorLogList Select(System.String where, System.String orderBy, System.Int32 record0, System.Int32 record1)
		{
			return RPC.ProxyBase.Call<ErrorLogList>("ErrorLogDO.select", where, orderBy, record0, record1);
		}

	}
}
#pragma warning restore 1591
