/*
 * Exposes the SizeValueGroupDetailDO operations as static calls through the inherited Call<T>,
 * each sending a fixed operation name and its parameters in declaration order. The
 * get/count/select family has a twin getWith/countWith/selectWith family under separate operation
 * names. SelectWithByGroupId fetches the rows for one group id, optionally ordered. Results come
 * back exactly as Call<T> returns them, and the class holds no state.
 */
using System;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY
{
	public abstract class SizeValueGroupDetailProxy : ProxyBase
	{
		public static SizeValueGroupDetail Get(string detailId)
		{
			return Call<SizeValueGroupDetail>("SizeValueGroupDetailDO.get", detailId);
		}
		
		public static SizeValueGroupDetail Get(string detailId, DateTime version)
		{
			return Call<SizeValueGroupDetail>("SizeValueGroupDetailDO.get", detailId);
		}
		
		public static int Count()
		{
			return Call<int>("SizeValueGroupDetailDO.count");
		}
		
		public static int Count(string where)
		{
			// A null or empty filter is routed to Count(), so the operation is sent with no
			// arguments. For example, Count(null) becomes
			// Call<int>("SizeValueGroupDetailDO.count").
			if (string.IsNullOrEmpty(where)) { return Count(); }
			return Call<int>("SizeValueGroupDetailDO.count", where);
		}
		
		public static SizeValueGroupDetailList Select()
		{
			return Call<SizeValueGroupDetailList>("SizeValueGroupDetailDO.select");
		}
		
		public static SizeValueGroupDetailList Select(string where)
		{
			// Same fallback as Count, leading to the argument-free select.
			if (string.IsNullOrEmpty(where)) { return Select(); }
			return Call<SizeValueGroupDetailList>("SizeValueGroupDetailDO.select", where);
		}
		
		/// <summary>
		/// These overloads forward where as given, including "", and append the int and orderBy
		/// arguments in declaration order.
		/// </summary>
		public static SizeValueGroupDetailList Select(string where, int record1)
		{
			return Call<SizeValueGroupDetailList>("SizeValueGroupDetailDO.select", where, record1);
		}
		
		public static SizeValueGroupDetailList Select(string where, int record0, int record1)
		{
			return Call<SizeValueGroupDetailList>("SizeValueGroupDetailDO.select", where, record0, record1);
		}
		
		public static SizeValueGroupDetailList Select(string where, string orderBy)
		{
			return Call<SizeValueGroupDetailList>("SizeValueGroupDetailDO.select", where, orderBy);
		}
		
		public static SizeValueGroupDetailList Select(string where, string orderBy, int record1)
		{
			return Call<SizeValueGroupDetailList>("SizeValueGroupDetailDO.select", where, orderBy, record1);
		}
		
		public static SizeValueGroupDetailList Select(string where, string orderBy, int record0, int record1)
		{
			return Call<SizeValueGroupDetailList>("SizeValueGroupDetailDO.select", where, orderBy, record0, record1);
		}
		
		/// <summary>
		/// Sends getWith, which is a separate operation name from get.
		/// </summary>
		public static SizeValueGroupDetail GetWith(string detailId)
		{
			return Call<SizeValueGroupDetail>("SizeValueGroupDetailDO.getWith", detailId);
		}
		
		/// <summary>
		/// version is the second positional argument, after detailId.
		/// </summary>
		public static SizeValueGroupDetail GetWith(string detailId, DateTime version)
		{
			return Call<SizeValueGroupDetail>("SizeValueGroupDetailDO.getWith", detailId, version);
		}
		
		/// <summary>
		/// where reaches countWith unchanged, with no null or empty fallback.
		/// </summary>
		public static int CountWith(string where)
		{
			return Call<int>("SizeValueGroupDetailDO.countWith", where);
		}
		
		/// <summary>
		/// The SelectWith overloads follow the Select shapes under the selectWith name, and none of
		/// them checks for an empty where.
		/// </summary>
		public static SizeValueGroupDetailList SelectWith()
		{
			return Call<SizeValueGroupDetailList>("SizeValueGroupDetailDO.selectWith");
		}
		
		public static SizeValueGroupDetailList SelectWith(string where)
		{
			return Call<SizeValueGroupDetailList>("SizeValueGroupDetailDO.selectWith", where);
		}
		
		public static SizeValueGroupDetailList SelectWith(string where, int record1)
		{
			return Call<SizeValueGroupDetailList>("SizeValueGroupDetailDO.selectWith", where, record1);
		}
		
		public static SizeValueGroupDetailList SelectWith(string where, int record0, int record1)
		{
			return Call<SizeValueGroupDetailList>("SizeValueGroupDetailDO.selectWith", where, record0, record1);
		}
		
		public static SizeValueGroupDetailList SelectWith(string where, string orderBy)
		{
			return Call<SizeValueGroupDetailList>("SizeValueGroupDetailDO.selectWith", where, orderBy);
		}
		
		public static SizeValueGroupDetailList SelectWith(string where, string orderBy, int record1)
		{
			return Call<SizeValueGroupDetailList>("SizeValueGroupDetailDO.selectWith", where, orderBy, record1);
		}
		
		public static SizeValueGroupDetailList SelectWith(string where, string orderBy, int record0, int record1)
		{
			return Call<SizeValueGroupDetailList>("SizeValueGroupDetailDO.selectWith", where, orderBy, record0, record1);
		}
		
		/// <summary>
		/// Selects by group id alone, sent as the only argument.
		/// </summary>
		public static SizeValueGroupDetailList SelectWithByGroupId(string groupId)
		{
			return Call<SizeValueGroupDetailList>("SizeValueGroupDetailDO.selectWithByGroupId", groupId);
		}
		
		/// <summary>
		/// orderBy is appended after groupId as a second argument.
		/// </summary>
		public static SizeValueGroupDetailList SelectWithByGroupId(string groupId, string orderBy)
		{
			return Call<SizeValueGroupDetailList>("SizeValueGroupDetailDO.selectWithByGroupId", groupId, orderBy);
		}
	}
}
