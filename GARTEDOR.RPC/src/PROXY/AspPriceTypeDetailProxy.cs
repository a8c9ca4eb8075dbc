/*
 * Typed static entry points for AspPriceTypeDetail records: every method passes a fixed operation
 * name and its arguments, in order, to the inherited Call<T> and returns what it yields as the
 * requested type. The Get and Select groups use the AspPriceTypeDetailDO get, count and select
 * names, the WITH group the matching getWith, countWith and selectWith names, and the Extend group
 * lookups keyed by a price type id. No state is kept between calls, and the abstract class is used
 * only through its static members.
 */
using System;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY
{
	/// <summary>
	/// AspPriceTypeDetail Proxy
	/// </summary>
	public abstract class AspPriceTypeDetailProxy : ProxyBase
	{
		#region Get
		
		public static AspPriceTypeDetail Get(string detailId)
		{
			return Call<AspPriceTypeDetail>("AspPriceTypeDetailDO.get", detailId);
		}		

		public static AspPriceTypeDetail Get(string detailId, DateTime version)
		{
			return Call<AspPriceTypeDetail>("AspPriceTypeDetailDO.get", detailId);
		}		
		#endregion

		#region Select
		
		public static int Count()
		{
			return Call<int>("AspPriceTypeDetailDO.count");
		}
		
		public static int Count(string where)
		{			
			// Null and empty where both route to the argument-less Count(), so Count("") sends
			// AspPriceTypeDetailDO.count with no arguments rather than an empty filter.
			if (string.IsNullOrEmpty(where))
				return Count();
			return Call<int>("AspPriceTypeDetailDO.count", where);
		}
		
		public static AspPriceTypeDetailList Select()
		{
			return Call<AspPriceTypeDetailList>("AspPriceTypeDetailDO.select");
		}
		
		public static AspPriceTypeDetailList Select(string where)
		{			
			// Same fallback as Count: Select(null) and Select("") become Select(), sending
			// AspPriceTypeDetailDO.select with no filter argument.
			if (string.IsNullOrEmpty(where))
				return Select();
			return Call<AspPriceTypeDetailList>("AspPriceTypeDetailDO.select", where);
		}
		
		/// <summary>
		/// The paged and ordered overloads skip that fallback and pass where exactly as given, null
		/// or empty included.
		/// </summary>
		public static AspPriceTypeDetailList Select(string where, int record1)
		{
			return Call<AspPriceTypeDetailList>("AspPriceTypeDetailDO.select", where, record1);
		}
		
		public static AspPriceTypeDetailList Select(string where, int record0, int record1)
		{
			return Call<AspPriceTypeDetailList>("AspPriceTypeDetailDO.select", where, record0, record1);
		}

		/// <summary>
		/// A literal null as the second argument binds to this overload rather than the int one,
		/// since int cannot hold null.
		/// </summary>
		public static AspPriceTypeDetailList Select(string where, string orderBy)
		{
			return Call<AspPriceTypeDetailList>("AspPriceTypeDetailDO.select", where, orderBy);
		}
		
		public static AspPriceTypeDetailList Select(string where, string orderBy, int record1)
		{
			return Call<AspPriceTypeDetailList>("AspPriceTypeDetailDO.select", where, orderBy, record1);
		}
		
		public static AspPriceTypeDetailList Select(string where, string orderBy, int record0, int record1)
		{
			return Call<AspPriceTypeDetailList>("AspPriceTypeDetailDO.select", where, orderBy, record0, record1);
		}
		#endregion

		#region WITH
		
		public static AspPriceTypeDetail GetWith(string detailId)
		{
			return Call<AspPriceTypeDetail>("AspPriceTypeDetailDO.getWith", detailId);
		}
		
		/// <summary>
		/// Sends version after detailId as a second argument to getWith.
		/// </summary>
		public static AspPriceTypeDetail GetWith(string detailId, DateTime version)
		{
			return Call<AspPriceTypeDetail>("AspPriceTypeDetailDO.getWith", detailId, version);
		}		
		
		/// <summary>
		/// Unlike Count(string), a null or empty where goes to countWith unchanged.
		/// </summary>
		public static int CountWith(string where)
		{
			return Call<int>("AspPriceTypeDetailDO.countWith", where);
		}
		
		public static AspPriceTypeDetailList SelectWith()
		{
			return Call<AspPriceTypeDetailList>("AspPriceTypeDetailDO.selectWith");
		}
		
		public static AspPriceTypeDetailList SelectWith(string where)
		{
			return Call<AspPriceTypeDetailList>("AspPriceTypeDetailDO.selectWith", where);
		}
		
		public static AspPriceTypeDetailList SelectWith(string where, int record1)
		{
			return Call<AspPriceTypeDetailList>("AspPriceTypeDetailDO.selectWith", where, record1);
		}
		
		public static AspPriceTypeDetailList SelectWith(string where, int record0, int record1)
		{
			return Call<AspPriceTypeDetailList>("AspPriceTypeDetailDO.selectWith", where, record0, record1);
		}

		public static AspPriceTypeDetailList SelectWith(string where, string orderBy)
		{
			return Call<AspPriceTypeDetailList>("AspPriceTypeDetailDO.selectWith", where, orderBy);
		}
		
		public static AspPriceTypeDetailList SelectWith(string where, string orderBy, int record1)
		{
			return Call<AspPriceTypeDetailList>("AspPriceTypeDetailDO.selectWith", where, orderBy, record1);
		}
		
		public static AspPriceTypeDetailList SelectWith(string where, string orderBy, int record0, int record1)
		{
			return Call<AspPriceTypeDetailList>("AspPriceTypeDetailDO.selectWith", where, orderBy, record0, record1);
		}
		#endregion
		
		#region Extend
		
		/// <summary>
		/// Both overloads use selectByPriceTypeId; the second appends orderBy as a trailing
		/// argument.
		/// </summary>
		public static AspPriceTypeDetailList SelectByPriceTypeId(string priceTypeId)
		{
			return Call<AspPriceTypeDetailList>("AspPriceTypeDetailDO.selectByPriceTypeId", priceTypeId);
		}
		
		
		public static AspPriceTypeDetailList SelectByPriceTypeId(string priceTypeId, string orderBy)
		{
			return Call<AspPriceTypeDetailList>("AspPriceTypeDetailDO.selectByPriceTypeId", priceTypeId, orderBy);
		}
		
		
		public static double MinPriceByPriceTypeId(string priceTypeId)
		{
			return  Call<double>("AspPriceTypeDetailDO.minPriceByPriceTypeId", priceTypeId);
		}
		#endregion
	}
}
