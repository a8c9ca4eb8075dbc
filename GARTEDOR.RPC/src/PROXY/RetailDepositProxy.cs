/*
 * Wraps the RetailDepositDO operations in static methods that forward a fixed operation name plus
 * their arguments to the inherited Call<T>. Get and GetWith return a RetailDeposit, the Count
 * variants return an int, and the Select and SelectWith variants return a RetailDepositList.
 * CountByBillId counts against a single bill id. No state is kept, so the methods can be called
 * independently.
 */
using System;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY
{
	public abstract class RetailDepositProxy : ProxyBase
	{
		public static RetailDeposit Get(string billId)
		{
			return Call<RetailDeposit>("RetailDepositDO.get", billId);
		}
		
		public static RetailDeposit Get(string billId, DateTime version)
		{
			return Call<RetailDeposit>("RetailDepositDO.get", billId);
		}
		
		public static int Count()
		{
			return Call<int>("RetailDepositDO.count");
		}
		
		public static int Count(string where)
		{
			// A null or empty where is replaced by a call to Count(), which sends the operation
			// without a filter. For example, Count("") leads to
			// Call<int>("RetailDepositDO.count").
			if (string.IsNullOrEmpty(where)) { return Count(); }
			return Call<int>("RetailDepositDO.count", where);
		}
		
		public static RetailDepositList Select()
		{
			return Call<RetailDepositList>("RetailDepositDO.select");
		}
		
		public static RetailDepositList Select(string where)
		{
			// Same null or empty fallback as Count, here routed to the no-argument Select.
			if (string.IsNullOrEmpty(where)) { return Select(); }
			return Call<RetailDepositList>("RetailDepositDO.select", where);
		}
		
		/// <summary>
		/// From this overload on, where is forwarded as given, even when empty. The int and orderBy
		/// arguments are appended in the order they are declared.
		/// </summary>
		public static RetailDepositList Select(string where, int record1)
		{
			return Call<RetailDepositList>("RetailDepositDO.select", where, record1);
		}
		
		public static RetailDepositList Select(string where, int record0, int record1)
		{
			return Call<RetailDepositList>("RetailDepositDO.select", where, record0, record1);
		}
		
		public static RetailDepositList Select(string where, string orderBy)
		{
			return Call<RetailDepositList>("RetailDepositDO.select", where, orderBy);
		}
		
		public static RetailDepositList Select(string where, string orderBy, int record1)
		{
			return Call<RetailDepositList>("RetailDepositDO.select", where, orderBy, record1);
		}
		
		public static RetailDepositList Select(string where, string orderBy, int record0, int record1)
		{
			return Call<RetailDepositList>("RetailDepositDO.select", where, orderBy, record0, record1);
		}
		
		/// <summary>
		/// Sends getWith, a different operation name from get.
		/// </summary>
		public static RetailDeposit GetWith(string billId)
		{
			return Call<RetailDeposit>("RetailDepositDO.getWith", billId);
		}
		
		/// <summary>
		/// version is sent as the second argument, after billId.
		/// </summary>
		public static RetailDeposit GetWith(string billId, DateTime version)
		{
			return Call<RetailDeposit>("RetailDepositDO.getWith", billId, version);
		}
		
		/// <summary>
		/// No empty check: where goes to countWith unchanged.
		/// </summary>
		public static int CountWith(string where)
		{
			return Call<int>("RetailDepositDO.countWith", where);
		}
		
		/// <summary>
		/// SelectWith repeats the Select parameter shapes under selectWith, without the empty-where
		/// fallback.
		/// </summary>
		public static RetailDepositList SelectWith()
		{
			return Call<RetailDepositList>("RetailDepositDO.selectWith");
		}
		
		public static RetailDepositList SelectWith(string where)
		{
			return Call<RetailDepositList>("RetailDepositDO.selectWith", where);
		}
		
		public static RetailDepositList SelectWith(string where, int record1)
		{
			return Call<RetailDepositList>("RetailDepositDO.selectWith", where, record1);
		}
		
		public static RetailDepositList SelectWith(string where, int record0, int record1)
		{
			return Call<RetailDepositList>("RetailDepositDO.selectWith", where, record0, record1);
		}
		
		public static RetailDepositList SelectWith(string where, string orderBy)
		{
			return Call<RetailDepositList>("RetailDepositDO.selectWith", where, orderBy);
		}
		
		public static RetailDepositList SelectWith(string where, string orderBy, int record1)
		{
			return Call<RetailDepositList>("RetailDepositDO.selectWith", where, orderBy, record1);
		}
		
		public static RetailDepositList SelectWith(string where, string orderBy, int record0, int record1)
		{
			return Call<RetailDepositList>("RetailDepositDO.selectWith", where, orderBy, record0, record1);
		}
		
		/// <summary>
		/// Counts by a single bill id, sent as the only argument.
		/// </summary>
		public static int CountByBillId(string billId)
		{
			return Call<int>("RetailDepositDO.countByBillId", billId);
		}
	}
}
