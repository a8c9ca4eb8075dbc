/*
 * Forwards StoIoSqnDetail reads to ProxyBase.Call in two parallel families. Get, Count and Select
 * name the plain StoIoSqnDetailDO operations, while GetWith, CountWith and SelectWith name the
 * With operations, and SelectWithByBillId filters by bill id. Every method passes its arguments
 * through unchanged and in order. Only Count(where) and Select(where) substitute the argument-free
 * call when where is null or empty. The With family has no such fallback, and CountWith has no
 * argument-free form at all.
 */
#pragma warning disable 1591

namespace GARTEDOR.RPC.PROXY
{
	using System;
	
	using GARTEDOR.MOD;

	public abstract class StoIoSqnDetailProxy : RPC.ProxyBase
	{
		/// <summary>
		/// Get has no version overload in this class.
		/// </summary>
		public static StoIoSqnDetail Get(System.String sqnDetId)
		{
			return RPC.ProxyBase.Call<StoIoSqnDetail>("StoIoSqnDetailDO.get", sqnDetId);
		}

		public static System.Int32 Count()
		{
			return RPC.ProxyBase.Call<System.Int32>("StoIoSqnDetailDO.count");
		}

		public static System.Int32 Count(System.String where)
		{
			if (string.IsNullOrEmpty(where))
				return Count();
			return RPC.ProxyBase.Call<System.Int32>("StoIoSqnDetailDO.count", where);
		}

		public static StoIoSqnDetailList Select()
		{
			return RPC.ProxyBase.Call<StoIoSqnDetailList>("StoIoSqnDetailDO.select");
		}

		public static StoIoSqnDetailList Select(System.String where)
		{
			if (string.IsNullOrEmpty(where))
				return Select();
			return RPC.ProxyBase.Call<StoIoSqnDetailList>("StoIoSqnDetailDO.select", where);
		}

		/// <summary>
		/// Sends record1 alone after where, with no null or empty check on where.
		/// </summary>
		public static StoIoSqnDetailList Select(System.String where, System.Int32 record1)
		{
			return RPC.ProxyBase.Call<StoIoSqnDetailList>("StoIoSqnDetailDO.select", where, record1);
		}

		public static StoIoSqnDetailList Select(System.String where, System.Int32 record0, System.Int32 record1)
		{
			return RPC.ProxyBase.Call<StoIoSqnDetailList>("StoIoSqnDetailDO.select", where, record0, record1);
		}

		public static StoIoSqnDetailList Select(System.String where, System.String orderBy)
		{
			return RPC.ProxyBase.Call<StoIoSqnDetailList>("StoIoSqnDetailDO.select", where, orderBy);
		}

		public static StoIoSqnDetailList Select(System.String where, System.String orderBy, System.Int32 record1)
		{
			return RPC.ProxyBase.Call<StoIoSqnDetailList>("StoIoSqnDetailDO.select", where, orderBy, record1);
		}

		public static StoIoSqnDetailList Select(System.String where, System.String orderBy, System.Int32 record0, System.Int32 record1)
		{
			return RPC.ProxyBase.Call<StoIoSqnDetailList>("StoIoSqnDetailDO.select", where, orderBy, record0, record1);
		}

		/// <summary>
		/// Takes only the id and names the getWith operation instead of get.
		/// </summary>
		public static StoIoSqnDetail GetWith(System.String sqnDetId)
		{
			return RPC.ProxyBase.Call<StoIoSqnDetail>("StoIoSqnDetailDO.getWith", sqnDetId);
		}

		/// <summary>
		/// The only count in the With family, so a null or empty where is sent as is rather than
		/// replaced by an argument-free call.
		/// </summary>
		public static System.Int32 CountWith(System.String where)
		{
			return RPC.ProxyBase.Call<System.Int32>("StoIoSqnDetailDO.countWith", where);
		}

		/// <summary>
		/// Sends no where at all, which differs from SelectWith with an empty string.
		/// </summary>
		public static StoIoSqnDetailList SelectWith()
		{
			return RPC.ProxyBase.Call<StoIoSqnDetailList>("StoIoSqnDetailDO.selectWith");
		}

		/// <summary>
		/// Forwards where even when null or empty, so SelectWith("") sends an empty string instead
		/// of calling SelectWith().
		/// </summary>
		public static StoIoSqnDetailList SelectWith(System.String where)
		{
			return RPC.ProxyBase.Call<StoIoSqnDetailList>("StoIoSqnDetailDO.selectWith", where);
		}

		public static StoIoSqnDetailList SelectWith(System.String where, System.Int32 record1)
		{
			return RPC.ProxyBase.Call<StoIoSqnDetailList>("StoIoSqnDetailDO.selectWith", where, record1);
		}

		public static StoIoSqnDetailList SelectWith(System.String where, System.Int32 record0, System.Int32 record1)
		{
			return RPC.ProxyBase.Call<StoIoSqnDetailList>("StoIoSqnDetailDO.selectWith", where, record0, record1);
		}

		public static StoIoSqnDetailList SelectWith(System.String where, System.String orderBy)
		{
			return RPC.ProxyBase.Call<StoIoSqnDetailList>("StoIoSqnDetailDO.selectWith", where, orderBy);
		}

		public static StoIoSqnDetailList SelectWith(System.String where, System.String orderBy, System.Int32 record1)
		{
			return RPC.ProxyBase.Call<StoIoSqnDetailList>("StoIoSqnDetailDO.selectWith", where, orderBy, record1);
		}

		public static StoIoSqnDetailList SelectWith(System.String where, System.String orderBy, System.Int32 record0, System.Int32 record1)
		{
			return RPC.ProxyBase.Call<StoIoSqnDetailList>("StoIoSqnDetailDO.selectWith", where, orderBy, record0, record1);
		}

		/// <summary>
		/// The bill id is passed as a value rather than as where text, so no quoting is built on
		/// this side.
		/// </summary>
		public static StoIoSqnDetailList SelectWithByBillId(System.String billId)
		{
			return RPC.ProxyBase.Call<StoIoSqnDetailList>("StoIoSqnDetailDO.selectWithByBillId", billId);
		}

		/// <summary>
		/// orderBy is sent after the bill id as the second argument.
		/// </summary>
		public static StoIoSqnDetailList SelectWithByBillId(System.String billId, System.String orderBy)
		{
			return RPC.ProxyBase.Call<StoIoSqnDetailList>("StoIoSqnDetailDO.selectWithByBillId", billId, orderBy);
		}

	}
}
#pragma warning restore 1591
