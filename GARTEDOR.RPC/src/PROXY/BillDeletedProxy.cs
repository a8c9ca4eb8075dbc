/*
 * Static proxy for deleted-bill records. Each method passes its arguments to the inherited Call<T>
 * under a "BillDeletedDO." remote name and returns the typed result, and no state is kept between
 * calls. Besides get, count and select, it reads the latest deletion time that matches a filter.
 */
using System;
using GARTEDOR.MOD;



namespace GARTEDOR.RPC.PROXY
{
    public abstract class BillDeletedProxy: ProxyBase
    {
		public static BillDeleted Get(string billId)
		{
			return Call<BillDeleted>("BillDeletedDO.get", billId);
		}
		

		public static int Count()
		{
			return Call<int>("BillDeletedDO.count");
		}

		/// <summary>
		/// A null or empty where falls back to the unfiltered Count.
		/// </summary>
		public static int Count(string where)
		{
			if (string.IsNullOrEmpty(where)) return Count();
			else return Call<int>("BillDeletedDO.count", where);
		}


		public static BillDeletedList Select()
		{
			return Call<BillDeletedList>("BillDeletedDO.select");
		}

		public static BillDeletedList Select(string where)
		{
			if (string.IsNullOrEmpty(where)) return Select();
			else return Call<BillDeletedList>("BillDeletedDO.select", where);
		}

		/// <summary>
		/// where is passed through even when empty; only the one-argument overloads have the
		/// fallback.
		/// </summary>
		public static BillDeletedList Select(string where, int record1)
		{
			return Call<BillDeletedList>("BillDeletedDO.select", where, record1);
		}

		public static BillDeletedList Select(string where, int record0, int record1)
		{
			return Call<BillDeletedList>("BillDeletedDO.select", where, record0, record1);
		}

		public static BillDeletedList Select(string where, string orderBy)
		{
			return Call<BillDeletedList>("BillDeletedDO.select", where, orderBy);
		}

		public static BillDeletedList Select(string where, string orderBy, int record1)
		{
			return Call<BillDeletedList>("BillDeletedDO.select", where, orderBy, record1);
		}

		public static BillDeletedList Select(string where, string orderBy, int record0, int record1)
		{
			return Call<BillDeletedList>("BillDeletedDO.select", where, orderBy, record0, record1);
		}


		
		/// <summary>
		/// Returns the DateTime from maxDeletedTime; where is sent without an empty check.
		/// </summary>
		public static DateTime MaxDeletedTime(string where)
		{
			return Call<DateTime>("BillDeletedDO.maxDeletedTime", where);
		}
		

	}
}
