/*
 * Gives static access to the ProxySaleMatchDO operations. Every method sends a fixed operation
 * name and its parameters to the inherited Call<T> and returns that typed result: a ProxySaleMatch
 * for getters, an int for counts, and a ProxySaleMatchList for selects. A parallel
 * getWith/countWith/selectWith family repeats the parameter shapes under other operation names,
 * and CountByApplicant counts by one applicant value. No state is shared between calls.
 */
using System;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY
{
	public abstract class ProxySaleMatchProxy : ProxyBase
	{
		public static ProxySaleMatch Get(string billId)
		{
			return Call<ProxySaleMatch>("ProxySaleMatchDO.get", billId);
		}
		
		public static ProxySaleMatch Get(string billId, DateTime version)
		{
			return Call<ProxySaleMatch>("ProxySaleMatchDO.get", billId);
		}
		
		public static int Count()
		{
			return Call<int>("ProxySaleMatchDO.count");
		}
		
		public static int Count(string where)
		{
			// Null or empty where falls back to Count(), so the count is sent without a filter
			// argument. For example, Count(null) becomes Call<int>("ProxySaleMatchDO.count").
			if (string.IsNullOrEmpty(where)) { return Count(); }
			return Call<int>("ProxySaleMatchDO.count", where);
		}
		
		public static ProxySaleMatchList Select()
		{
			return Call<ProxySaleMatchList>("ProxySaleMatchDO.select");
		}
		
		public static ProxySaleMatchList Select(string where)
		{
			// Mirrors the Count fallback for select.
			if (string.IsNullOrEmpty(where)) { return Select(); }
			return Call<ProxySaleMatchList>("ProxySaleMatchDO.select", where);
		}
		
		/// <summary>
		/// These overloads send where as given, with no empty check. The trailing int and string
		/// arguments follow in declaration order.
		/// </summary>
		public static ProxySaleMatchList Select(string where, int record1)
		{
			return Call<ProxySaleMatchList>("ProxySaleMatchDO.select", where, record1);
		}
		
		public static ProxySaleMatchList Select(string where, int record0, int record1)
		{
			return Call<ProxySaleMatchList>("ProxySaleMatchDO.select", where, record0, record1);
		}
		
		public static ProxySaleMatchList Select(string where, string orderBy)
		{
			return Call<ProxySaleMatchList>("ProxySaleMatchDO.select", where, orderBy);
		}
		
		public static ProxySaleMatchList Select(string where, string orderBy, int record1)
		{
			return Call<ProxySaleMatchList>("ProxySaleMatchDO.select", where, orderBy, record1);
		}
		
		public static ProxySaleMatchList Select(string where, string orderBy, int record0, int record1)
		{
			return Call<ProxySaleMatchList>("ProxySaleMatchDO.select", where, orderBy, record0, record1);
		}
		
		/// <summary>
		/// Uses the getWith operation name, which is separate from get.
		/// </summary>
		public static ProxySaleMatch GetWith(string billId)
		{
			return Call<ProxySaleMatch>("ProxySaleMatchDO.getWith", billId);
		}
		
		/// <summary>
		/// version travels as the second argument after billId.
		/// </summary>
		public static ProxySaleMatch GetWith(string billId, DateTime version)
		{
			return Call<ProxySaleMatch>("ProxySaleMatchDO.getWith", billId, version);
		}
		
		/// <summary>
		/// where is forwarded without the null or empty fallback used by Count(where).
		/// </summary>
		public static int CountWith(string where)
		{
			return Call<int>("ProxySaleMatchDO.countWith", where);
		}
		
		/// <summary>
		/// The SelectWith overloads match the Select shapes under selectWith, and none of them
		/// falls back on an empty where.
		/// </summary>
		public static ProxySaleMatchList SelectWith()
		{
			return Call<ProxySaleMatchList>("ProxySaleMatchDO.selectWith");
		}
		
		public static ProxySaleMatchList SelectWith(string where)
		{
			return Call<ProxySaleMatchList>("ProxySaleMatchDO.selectWith", where);
		}
		
		public static ProxySaleMatchList SelectWith(string where, int record1)
		{
			return Call<ProxySaleMatchList>("ProxySaleMatchDO.selectWith", where, record1);
		}
		
		public static ProxySaleMatchList SelectWith(string where, int record0, int record1)
		{
			return Call<ProxySaleMatchList>("ProxySaleMatchDO.selectWith", where, record0, record1);
		}
		
		public static ProxySaleMatchList SelectWith(string where, string orderBy)
		{
			return Call<ProxySaleMatchList>("ProxySaleMatchDO.selectWith", where, orderBy);
		}
		
		public static ProxySaleMatchList SelectWith(string where, string orderBy, int record1)
		{
			return Call<ProxySaleMatchList>("ProxySaleMatchDO.selectWith", where, orderBy, record1);
		}
		
		public static ProxySaleMatchList SelectWith(string where, string orderBy, int record0, int record1)
		{
			return Call<ProxySaleMatchList>("ProxySaleMatchDO.selectWith", where, orderBy, record0, record1);
		}
		
		/// <summary>
		/// Sends only the applicant value, under its own countByApplicant operation.
		/// </summary>
		public static int CountByApplicant(string applicant)
		{
			return Call<int>("ProxySaleMatchDO.countByApplicant", applicant);
		}
	}
}
