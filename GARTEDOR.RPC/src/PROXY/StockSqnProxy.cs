/*
 * Forwards StockSqn reads to ProxyBase.Call through plain and With families. Get, Count and Select
 * name the StockSqnDO get, count and select operations, and GetWith, CountWith and SelectWith name
 * their With counterparts, each passing arguments through unchanged in order. Count(where) and
 * Select(where) swap a null or empty where for the argument-free call, which no With method does.
 * Both families offer a get overload that takes a version.
 */
#pragma warning disable 1591

namespace GARTEDOR.RPC.PROXY
{
	using System;
	
	using GARTEDOR.MOD;

	public abstract class StockSqnProxy : RPC.ProxyBase
	{
		public static StockSqn Get(System.String stockId)
		{
			return RPC.ProxyBase.Call<StockSqn>("StockSqnDO.get", stockId);
		}

		/// <summary>
		/// The version argument is dropped, so the result matches Get(stockId).
		/// </summary>
		public static StockSqn Get(System.String stockId, System.DateTime version)
		{
			// No version for RPC Call.
			return RPC.ProxyBase.Call<StockSqn>("StockSqnDO.get", stockId);
		}

		public static System.Int32 Count()
		{
			return RPC.ProxyBase.Call<System.Int32>("StockSqnDO.count");
		}

		public static System.Int32 Count(System.String where)
		{
			if (string.IsNullOrEmpty(where))
				return Count();
			return RPC.ProxyBase.Call<System.Int32>("StockSqnDO.count", where);
		}

		public static StockSqnList Select()
		{
			return RPC.ProxyBase.Call<StockSqnList>("StockSqnDO.select");
		}

		public static StockSqnList Select(System.String where)
		{
			if (string.IsNullOrEmpty(where))
				return Select();
			return RPC.ProxyBase.Call<StockSqnList>("StockSqnDO.select", where);
		}

		/// <summary>
		/// Sends record1 alone after where, with no null or empty check on where.
		/// </summary>
		public static StockSqnList Select(System.String where, System.Int32 record1)
		{
			return RPC.ProxyBase.Call<StockSqnList>("StockSqnDO.select", where, record1);
		}

		public static StockSqnList Select(System.String where, System.Int32 record0, System.Int32 record1)
		{
			return RPC.ProxyBase.Call<StockSqnList>("StockSqnDO.select", where, record0, record1);
		}

		public static StockSqnList Select(System.String where, System.String orderBy)
		{
			return RPC.ProxyBase.Call<StockSqnList>("StockSqnDO.select", where, orderBy);
		}

		public static StockSqnList Select(System.String where, System.String orderBy, System.Int32 record1)
		{
			return RPC.ProxyBase.Call<StockSqnList>("StockSqnDO.select", where, orderBy, record1);
		}

		public static StockSqnList Select(System.String where, System.String orderBy, System.Int32 record0, System.Int32 record1)
		{
			return RPC.ProxyBase.Call<StockSqnList>("StockSqnDO.select", where, orderBy, record0, record1);
		}

		public static StockSqn GetWith(System.String stockId)
		{
			return RPC.ProxyBase.Call<StockSqn>("StockSqnDO.getWith", stockId);
		}

		/// <summary>
		/// Unlike Get(stockId, version), this overload forwards version as the second argument, so
		/// the two versioned lookups send different arguments.
		/// </summary>
		public static StockSqn GetWith(System.String stockId, System.DateTime version)
		{
			return RPC.ProxyBase.Call<StockSqn>("StockSqnDO.getWith", stockId, version);
		}

		/// <summary>
		/// There is no argument-free CountWith, so a null or empty where is always sent as given.
		/// </summary>
		public static System.Int32 CountWith(System.String where)
		{
			return RPC.ProxyBase.Call<System.Int32>("StockSqnDO.countWith", where);
		}

		public static StockSqnList SelectWith()
		{
			return RPC.ProxyBase.Call<StockSqnList>("StockSqnDO.selectWith");
		}

		/// <summary>
		/// Forwards where even when null or empty, unlike Select(where), which switches to the
		/// argument-free call.
		/// </summary>
		public static StockSqnList SelectWith(System.String where)
		{
			return RPC.ProxyBase.Call<StockSqnList>("StockSqnDO.selectWith", where);
		}

		public static StockSqnList SelectWith(System.String where, System.Int32 record1)
		{
			return RPC.ProxyBase.Call<StockSqnList>("StockSqnDO.selectWith", where, record1);
		}

		public static StockSqnList SelectWith(System.String where, System.Int32 record0, System.Int32 record1)
		{
			return RPC.ProxyBase.Call<StockSqnList>("StockSqnDO.selectWith", where, record0, record1);
		}

		public static StockSqnList SelectWith(System.String where, System.String orderBy)
		{
			return RPC.ProxyBase.Call<StockSqnList>("StockSqnDO.selectWith", where, orderBy);
		}

		public static StockSqnList SelectWith(System.String where, System.String orderBy, System.Int32 record1)
		{
			return RPC.ProxyBase.Call<StockSqnList>("StockSqnDO.selectWith", where, orderBy, record1);
		}

		public static StockSqnList SelectWith(System.String where, System.String orderBy, System.Int32 record0, System.Int32 record1)
		{
			return RPC.ProxyBase.Call<StockSqnList>("StockSqnDO.selectWith", where, orderBy, record0, record1);
		}

	}
}
#pragma warning restore 1591
