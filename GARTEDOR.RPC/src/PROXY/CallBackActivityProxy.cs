/*
 * Static accessors for CallBackActivity data, each turning a call into the inherited Call against
 * a named CallBackActivityDO operation with positionally packed arguments. There are two families:
 * get, count and select, and the With variants getWith, countWith and selectWith. Each family has
 * overloads that add paging numbers and an order-by string. The plain Count and Select overloads
 * reroute a null or empty filter to their argument-free forms, while the With overloads forward
 * the filter unchanged.
 */
using System;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY
{
	/// <summary>
	/// 代理类[CallBackActivity]数据操作访问入口
	/// </summary>
	public abstract class CallBackActivityProxy : ProxyBase
	{
		public static GARTEDOR.MOD.CallBackActivity Get(string activityId)
		{
			return Call<GARTEDOR.MOD.CallBackActivity>("CallBackActivityDO.get", new object[] { activityId });
		}

		public static GARTEDOR.MOD.CallBackActivity Get(string activityId, DateTime version)
		{
			return Call<GARTEDOR.MOD.CallBackActivity>("CallBackActivityDO.get", new object[] { activityId });
		}

		public static int Count()
		{
			return Call<int>("CallBackActivityDO.count", new object[] { });
		}

		public static int Count(string where)
		{
			// A null or empty filter falls back to Count(), so the remote call then carries an
			// empty argument array.
			if (string.IsNullOrEmpty(where)) return Count();			
			return Call<int>("CallBackActivityDO.count", new object[] { where });
		}

		public static GARTEDOR.MOD.CallBackActivityList Select()
		{
			return Call<GARTEDOR.MOD.CallBackActivityList>("CallBackActivityDO.select", new object[] { });
		}

		public static GARTEDOR.MOD.CallBackActivityList Select(string where)
		{
			// A null or empty filter falls back to Select() with no arguments.
			if (string.IsNullOrEmpty(where)) return Select();			
			return Call<GARTEDOR.MOD.CallBackActivityList>("CallBackActivityDO.select", new object[] { where });

		}

		/// <summary>
		/// Sends where and record1 without checking where for null or empty.
		/// </summary>
		public static GARTEDOR.MOD.CallBackActivityList Select(string where, int record1)
		{
			return Call<GARTEDOR.MOD.CallBackActivityList>("CallBackActivityDO.select", new object[] { where, record1 });
		}

		/// <summary>
		/// Argument order is where, record0, record1; Select("x", 10, 30) sends ["x", 10, 30].
		/// </summary>
		public static GARTEDOR.MOD.CallBackActivityList Select(string where, int record0, int record1)
		{
			return Call<GARTEDOR.MOD.CallBackActivityList>("CallBackActivityDO.select", new object[] { where, record0, record1 });
		}

		/// <summary>
		/// Both strings are sent as given, the filter first and then the order-by text.
		/// </summary>
		public static GARTEDOR.MOD.CallBackActivityList Select(string where, string orderBy)
		{
			return Call<GARTEDOR.MOD.CallBackActivityList>("CallBackActivityDO.select", new object[] { where, orderBy });
		}

		public static GARTEDOR.MOD.CallBackActivityList Select(string where, string orderBy, int record1)
		{
			return Call<GARTEDOR.MOD.CallBackActivityList>("CallBackActivityDO.select", new object[] { where, orderBy, record1 });
		}

		/// <summary>
		/// The fullest overload sends four values, two strings and then two ints: where, orderBy,
		/// record0, record1.
		/// </summary>
		public static GARTEDOR.MOD.CallBackActivityList Select(string where, string orderBy, int record0, int record1)
		{
			return Call<GARTEDOR.MOD.CallBackActivityList>("CallBackActivityDO.select", new object[] { where, orderBy, record0, record1 });
		}

		/// <summary>
		/// Uses the separate getWith operation instead of get, and sends only the id.
		/// </summary>
		public static GARTEDOR.MOD.CallBackActivity GetWith(string activityId)
		{
			return Call<GARTEDOR.MOD.CallBackActivity>("CallBackActivityDO.getWith", new object[] { activityId });
		}

		/// <summary>
		/// Sends both the id and the version timestamp to getWith.
		/// </summary>
		public static GARTEDOR.MOD.CallBackActivity GetWith(string activityId, DateTime version)
		{
			return Call<GARTEDOR.MOD.CallBackActivity>("CallBackActivityDO.getWith", new object[] { activityId, version });
		}

		/// <summary>
		/// No empty-filter fallback here: where is sent as given, even when null or empty.
		/// </summary>
		public static int CountWith(string where)
		{
			return Call<int>("CallBackActivityDO.countWith", new object[] { where });
		}

		/// <summary>
		/// Sends an empty argument array to selectWith.
		/// </summary>
		public static GARTEDOR.MOD.CallBackActivityList SelectWith()
		{
			return Call<GARTEDOR.MOD.CallBackActivityList>("CallBackActivityDO.selectWith", new object[] {  });
		}

		/// <summary>
		/// Unlike Select(where), a null or empty where is still sent to the remote operation.
		/// </summary>
		public static GARTEDOR.MOD.CallBackActivityList SelectWith(string where)
		{
			return Call<GARTEDOR.MOD.CallBackActivityList>("CallBackActivityDO.selectWith", new object[] { where });
		}

		public static GARTEDOR.MOD.CallBackActivityList SelectWith(string where, int record1)
		{
			return Call<GARTEDOR.MOD.CallBackActivityList>("CallBackActivityDO.selectWith", new object[] { where, record1 });
		}

		public static GARTEDOR.MOD.CallBackActivityList SelectWith(string where, int record0, int record1)
		{
			return Call<GARTEDOR.MOD.CallBackActivityList>("CallBackActivityDO.selectWith", new object[] { where, record0, record1 });
		}

		public static GARTEDOR.MOD.CallBackActivityList SelectWith(string where, string orderBy)
		{
			return Call<GARTEDOR.MOD.CallBackActivityList>("CallBackActivityDO.selectWith", new object[] { where, orderBy });
		}

		public static GARTEDOR.MOD.CallBackActivityList SelectWith(string where, string orderBy, int record1)
		{
			return Call<GARTEDOR.MOD.CallBackActivityList>("CallBackActivityDO.selectWith", new object[] { where, orderBy, record1 });
		}

		public static GARTEDOR.MOD.CallBackActivityList SelectWith(string where, string orderBy, int record0, int record1)
		{
			return Call<GARTEDOR.MOD.CallBackActivityList>("CallBackActivityDO.selectWith", new object[] { where, orderBy, record0, record1 });
		}

	}
}
