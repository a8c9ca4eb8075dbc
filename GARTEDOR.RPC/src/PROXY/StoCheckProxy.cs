/*
 * Static accessors for StoCheck data. Each method sends a named StoCheckDO operation and its
 * arguments, packed positionally into an object array, through the inherited Call. There are get,
 * count and select overloads and their With counterparts, with optional paging numbers and
 * order-by text. Only the one-argument Count and Select overloads reroute a null or empty filter
 * to their argument-free forms.
 */
using System;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY
{
	/// <summary>
	/// 代理类[StoCheck]数据操作访问入口
	/// </summary>
	public abstract class StoCheckProxy : ProxyBase
	{
		public static GARTEDOR.MOD.StoCheck Get(string billId)
		{
			return Call<GARTEDOR.MOD.StoCheck>("StoCheckDO.get", new object[] { billId });
		}

		public static GARTEDOR.MOD.StoCheck Get(string billId, DateTime version)
		{
			return Call<GARTEDOR.MOD.StoCheck>("StoCheckDO.get", new object[] { billId });
		}

		public static int Count()
		{
			return Call<int>("StoCheckDO.count", new object[] { });
		}

		public static int Count(string where)
		{
			// A null or empty filter becomes the argument-free Count.
			if (string.IsNullOrEmpty(where)) return Count();			
			return Call<int>("StoCheckDO.count", new object[] { where });
		}

		public static GARTEDOR.MOD.StoCheckList Select()
		{
			return Call<GARTEDOR.MOD.StoCheckList>("StoCheckDO.select", new object[] { });
		}

		public static GARTEDOR.MOD.StoCheckList Select(string where)
		{
			// A null or empty filter becomes the argument-free Select.
			if (string.IsNullOrEmpty(where)) return Select();			
			return Call<GARTEDOR.MOD.StoCheckList>("StoCheckDO.select", new object[] { where });

		}

		/// <summary>
		/// No empty-filter fallback here; where is sent as given, followed by record1.
		/// </summary>
		public static GARTEDOR.MOD.StoCheckList Select(string where, int record1)
		{
			return Call<GARTEDOR.MOD.StoCheckList>("StoCheckDO.select", new object[] { where, record1 });
		}

		/// <summary>
		/// Sends where, record0 and record1; Select("x", 20, 40) sends ["x", 20, 40].
		/// </summary>
		public static GARTEDOR.MOD.StoCheckList Select(string where, int record0, int record1)
		{
			return Call<GARTEDOR.MOD.StoCheckList>("StoCheckDO.select", new object[] { where, record0, record1 });
		}

		/// <summary>
		/// Sends the filter first and the order-by text second.
		/// </summary>
		public static GARTEDOR.MOD.StoCheckList Select(string where, string orderBy)
		{
			return Call<GARTEDOR.MOD.StoCheckList>("StoCheckDO.select", new object[] { where, orderBy });
		}

		public static GARTEDOR.MOD.StoCheckList Select(string where, string orderBy, int record1)
		{
			return Call<GARTEDOR.MOD.StoCheckList>("StoCheckDO.select", new object[] { where, orderBy, record1 });
		}

		/// <summary>
		/// The fullest overload sends where, orderBy, record0, record1 in that order.
		/// </summary>
		public static GARTEDOR.MOD.StoCheckList Select(string where, string orderBy, int record0, int record1)
		{
			return Call<GARTEDOR.MOD.StoCheckList>("StoCheckDO.select", new object[] { where, orderBy, record0, record1 });
		}

		/// <summary>
		/// Sends only the bill id, to getWith rather than get.
		/// </summary>
		public static GARTEDOR.MOD.StoCheck GetWith(string billId)
		{
			return Call<GARTEDOR.MOD.StoCheck>("StoCheckDO.getWith", new object[] { billId });
		}

		/// <summary>
		/// Sends the bill id and then the version timestamp to getWith.
		/// </summary>
		public static GARTEDOR.MOD.StoCheck GetWith(string billId, DateTime version)
		{
			return Call<GARTEDOR.MOD.StoCheck>("StoCheckDO.getWith", new object[] { billId, version });
		}
	
		/// <summary>
		/// Forwards where unchanged, even when null or empty.
		/// </summary>
		public static int CountWith(string where)
		{
			return Call<int>("StoCheckDO.countWith", new object[] { where });
		}

		public static GARTEDOR.MOD.StoCheckList SelectWith()
		{
			return Call<GARTEDOR.MOD.StoCheckList>("StoCheckDO.selectWith", new object[] {  });
		}

		/// <summary>
		/// Unlike Select(where), a null or empty filter is still sent.
		/// </summary>
		public static GARTEDOR.MOD.StoCheckList SelectWith(string where)
		{
			return Call<GARTEDOR.MOD.StoCheckList>("StoCheckDO.selectWith", new object[] { where });
		}

		/// <summary>
		/// Sends where and record1 to selectWith.
		/// </summary>
		public static GARTEDOR.MOD.StoCheckList SelectWith(string where, int record1)
		{
			return Call<GARTEDOR.MOD.StoCheckList>("StoCheckDO.selectWith", new object[] { where, record1 });
		}

		public static GARTEDOR.MOD.StoCheckList SelectWith(string where, int record0, int record1)
		{
			return Call<GARTEDOR.MOD.StoCheckList>("StoCheckDO.selectWith", new object[] { where, record0, record1 });
		}

		public static GARTEDOR.MOD.StoCheckList SelectWith(string where, string orderBy)
		{
			return Call<GARTEDOR.MOD.StoCheckList>("StoCheckDO.selectWith", new object[] { where, orderBy });
		}

		public static GARTEDOR.MOD.StoCheckList SelectWith(string where, string orderBy, int record1)
		{
			return Call<GARTEDOR.MOD.StoCheckList>("StoCheckDO.selectWith", new object[] { where, orderBy, record1 });
		}

		public static GARTEDOR.MOD.StoCheckList SelectWith(string where, string orderBy, int record0, int record1)
		{
			return Call<GARTEDOR.MOD.StoCheckList>("StoCheckDO.selectWith", new object[] { where, orderBy, record0, record1 });
		}

	}
}
