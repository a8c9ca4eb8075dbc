/*
 * Static proxy for AspBank records. Each method passes its arguments, in order, to the inherited
 * Call<T> under an "AspBankDO." remote name and returns the typed result. The class is abstract
 * and holds no state, so calls need no setup or order. The plain get, count and select families
 * sit beside "With" variants that use their own remote names.
 */
using System;
using GARTEDOR.MOD;



namespace GARTEDOR.RPC.PROXY
{
    public abstract class AspBankProxy: ProxyBase
    {
		public static AspBank Get(string customerId)
		{
			return Call<AspBank>("AspBankDO.get", customerId);
		}
		
		public static AspBank Get(string customerId, DateTime version)
		{
			return Call<AspBank>("AspBankDO.get", customerId);
		}

		

		/// <summary>
		/// Unfiltered count; Count(string) falls back to this on a null or empty filter.
		/// </summary>
		public static int Count()
		{
			return Call<int>("AspBankDO.count");
		}

		/// <summary>
		/// A null or empty where is routed to the no-argument overload, so the remote count never
		/// receives an empty filter string.
		/// </summary>
		public static int Count(string where)
		{
			if (string.IsNullOrEmpty(where)) return Count();
			else return Call<int>("AspBankDO.count", where);
		}


		public static AspBankList Select()
		{
			return Call<AspBankList>("AspBankDO.select");
		}

		/// <summary>
		/// Same fallback as Count: a null or empty where becomes the unfiltered Select.
		/// </summary>
		public static AspBankList Select(string where)
		{
			if (string.IsNullOrEmpty(where)) return Select();
			else return Call<AspBankList>("AspBankDO.select", where);
		}

		/// <summary>
		/// From here on, where is sent as given, even when null or empty; only the one-argument
		/// Select replaces it with the unfiltered call.
		/// </summary>
		public static AspBankList Select(string where, int record1)
		{
			return Call<AspBankList>("AspBankDO.select", where, record1);
		}

		/// <summary>
		/// record0 and record1 are sent after where as two ints, in that order.
		/// </summary>
		public static AspBankList Select(string where, int record0, int record1)
		{
			return Call<AspBankList>("AspBankDO.select", where, record0, record1);
		}

		public static AspBankList Select(string where, string orderBy)
		{
			return Call<AspBankList>("AspBankDO.select", where, orderBy);
		}

		public static AspBankList Select(string where, string orderBy, int record1)
		{
			return Call<AspBankList>("AspBankDO.select", where, orderBy, record1);
		}

		public static AspBankList Select(string where, string orderBy, int record0, int record1)
		{
			return Call<AspBankList>("AspBankDO.select", where, orderBy, record0, record1);
		}


		
		/// <summary>
		/// Forwards to getWith instead of get, with the id as the only argument.
		/// </summary>
		public static AspBank GetWith(string customerId)
		{
			return Call<AspBank>("AspBankDO.getWith", customerId);
		}

		
		public static AspBank GetWith(string customerId, DateTime version)
		{
			return Call<AspBank>("AspBankDO.getWith", customerId, version);
		}

		
		/// <summary>
		/// No empty-filter fallback here: where goes to countWith exactly as given.
		/// </summary>
		public static int CountWith(string where)
		{
			return Call<int>("AspBankDO.countWith", where);
		}

		
		public static AspBankList SelectWith()
		{
			return Call<AspBankList>("AspBankDO.selectWith");
		}

		public static AspBankList SelectWith(string where)
		{
			return Call<AspBankList>("AspBankDO.selectWith", where);
		}

		public static AspBankList SelectWith(string where, int record1)
		{
			return Call<AspBankList>("AspBankDO.selectWith", where, record1);
		}

		public static AspBankList SelectWith(string where, int record0, int record1)
		{
			return Call<AspBankList>("AspBankDO.selectWith", where, record0, record1);
		}

		public static AspBankList SelectWith(string where, string orderBy)
		{
			return Call<AspBankList>("AspBankDO.selectWith", where, orderBy);
		}

		public static AspBankList SelectWith(string where, string orderBy, int record1)
		{
			return Call<AspBankList>("AspBankDO.selectWith", where, orderBy, record1);
		}

		public static AspBankList SelectWith(string where, string orderBy, int record0, int record1)
		{
			return Call<AspBankList>("AspBankDO.selectWith", where, orderBy, record0, record1);
		}

		

	}
}
