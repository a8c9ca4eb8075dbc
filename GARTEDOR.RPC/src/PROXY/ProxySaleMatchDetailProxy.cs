/*
 * Maps the ProxySaleMatchDetailDO operations onto static methods, each of which passes a fixed
 * operation name and its arguments to the inherited Call<T>. Two families share the same parameter
 * shapes: get/count/select, and getWith/countWith/selectWith, which use different operation names.
 * SelectWithByBillId returns the rows for one bill id, optionally with an orderBy string. Results
 * are returned exactly as Call<T> produces them, and the class holds no state, so calls need no
 * particular order.
 */
using System;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY
{
	public abstract class ProxySaleMatchDetailProxy : ProxyBase
	{
		public static ProxySaleMatchDetail Get(string detaileId)
		{
			return Call<ProxySaleMatchDetail>("ProxySaleMatchDetailDO.get", detaileId);
		}
		
		public static ProxySaleMatchDetail Get(string detaileId, DateTime version)
		{
			return Call<ProxySaleMatchDetail>("ProxySaleMatchDetailDO.get", detaileId);
		}
		
		public static int Count()
		{
			return Call<int>("ProxySaleMatchDetailDO.count");
		}
		
		public static int Count(string where)
		{
			// When where is null or empty the call is routed to Count(), so the operation is sent
			// with no arguments. For example, Count("") sends only "ProxySaleMatchDetailDO.count".
			if (string.IsNullOrEmpty(where)) { return Count(); }
			return Call<int>("ProxySaleMatchDetailDO.count", where);
		}
		
		public static ProxySaleMatchDetailList Select()
		{
			return Call<ProxySaleMatchDetailList>("ProxySaleMatchDetailDO.select");
		}
		
		public static ProxySaleMatchDetailList Select(string where)
		{
			// Same fallback as Count: null or "" becomes the no-argument select.
			if (string.IsNullOrEmpty(where)) { return Select(); }
			return Call<ProxySaleMatchDetailList>("ProxySaleMatchDetailDO.select", where);
		}
		
		/// <summary>
		/// The overloads from here forward where unchanged, including an empty string. Each variant
		/// appends record0, record1 and orderBy in declaration order.
		/// </summary>
		public static ProxySaleMatchDetailList Select(string where, int record1)
		{
			return Call<ProxySaleMatchDetailList>("ProxySaleMatchDetailDO.select", where, record1);
		}
		
		public static ProxySaleMatchDetailList Select(string where, int record0, int record1)
		{
			return Call<ProxySaleMatchDetailList>("ProxySaleMatchDetailDO.select", where, record0, record1);
		}
		
		public static ProxySaleMatchDetailList Select(string where, string orderBy)
		{
			return Call<ProxySaleMatchDetailList>("ProxySaleMatchDetailDO.select", where, orderBy);
		}
		
		public static ProxySaleMatchDetailList Select(string where, string orderBy, int record1)
		{
			return Call<ProxySaleMatchDetailList>("ProxySaleMatchDetailDO.select", where, orderBy, record1);
		}
		
		public static ProxySaleMatchDetailList Select(string where, string orderBy, int record0, int record1)
		{
			return Call<ProxySaleMatchDetailList>("ProxySaleMatchDetailDO.select", where, orderBy, record0, record1);
		}
		
		/// <summary>
		/// Sends the getWith operation rather than get. The two are separate names and cannot be
		/// swapped for each other.
		/// </summary>
		public static ProxySaleMatchDetail GetWith(string detaileId)
		{
			return Call<ProxySaleMatchDetail>("ProxySaleMatchDetailDO.getWith", detaileId);
		}
		
		/// <summary>
		/// Sends version as the second positional argument after the id.
		/// </summary>
		public static ProxySaleMatchDetail GetWith(string detaileId, DateTime version)
		{
			return Call<ProxySaleMatchDetail>("ProxySaleMatchDetailDO.getWith", detaileId, version);
		}
		
		/// <summary>
		/// There is no null or empty check here, unlike Count(where), so where reaches countWith as
		/// given.
		/// </summary>
		public static int CountWith(string where)
		{
			return Call<int>("ProxySaleMatchDetailDO.countWith", where);
		}
		
		/// <summary>
		/// The SelectWith overloads mirror the Select shapes under the selectWith name. None of
		/// them falls back when where is empty.
		/// </summary>
		public static ProxySaleMatchDetailList SelectWith()
		{
			return Call<ProxySaleMatchDetailList>("ProxySaleMatchDetailDO.selectWith");
		}
		
		public static ProxySaleMatchDetailList SelectWith(string where)
		{
			return Call<ProxySaleMatchDetailList>("ProxySaleMatchDetailDO.selectWith", where);
		}
		
		public static ProxySaleMatchDetailList SelectWith(string where, int record1)
		{
			return Call<ProxySaleMatchDetailList>("ProxySaleMatchDetailDO.selectWith", where, record1);
		}
		
		public static ProxySaleMatchDetailList SelectWith(string where, int record0, int record1)
		{
			return Call<ProxySaleMatchDetailList>("ProxySaleMatchDetailDO.selectWith", where, record0, record1);
		}
		
		public static ProxySaleMatchDetailList SelectWith(string where, string orderBy)
		{
			return Call<ProxySaleMatchDetailList>("ProxySaleMatchDetailDO.selectWith", where, orderBy);
		}
		
		public static ProxySaleMatchDetailList SelectWith(string where, string orderBy, int record1)
		{
			return Call<ProxySaleMatchDetailList>("ProxySaleMatchDetailDO.selectWith", where, orderBy, record1);
		}
		
		public static ProxySaleMatchDetailList SelectWith(string where, string orderBy, int record0, int record1)
		{
			return Call<ProxySaleMatchDetailList>("ProxySaleMatchDetailDO.selectWith", where, orderBy, record0, record1);
		}
		
		/// <summary>
		/// Filters by bill id rather than by a where string. The id is the only argument sent.
		/// </summary>
		public static ProxySaleMatchDetailList SelectWithByBillId(string billId)
		{
			return Call<ProxySaleMatchDetailList>("ProxySaleMatchDetailDO.selectWithByBillId", billId);
		}
		
		/// <summary>
		/// orderBy follows billId as a second positional argument.
		/// </summary>
		public static ProxySaleMatchDetailList SelectWithByBillId(string billId, string orderBy)
		{
			return Call<ProxySaleMatchDetailList>("ProxySaleMatchDetailDO.selectWithByBillId", billId, orderBy);
		}
	}
}
