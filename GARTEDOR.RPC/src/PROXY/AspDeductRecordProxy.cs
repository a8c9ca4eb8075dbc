/*
 * Static client stubs for AspDeductRecord data: each method forwards its arguments, in order, to
 * the inherited Call with a remote name of the form AspDeductRecordDO.op and returns the typed
 * result. Get and GetWith fetch one record by detail Id, and Count, Select and their With
 * counterparts take optional where text, order-by text and int record arguments. One extra count
 * filters by customer, month and deduct type. The class is abstract with only static members, so
 * it is used by name, holds no state and needs no call order.
 */
using System;

using ProxyBase = GARTEDOR.RPC.ProxyBase;
using GARTEDOR.RPC;
using GARTEDOR.MOD;


namespace GARTEDOR.RPC.PROXY
{
	/// <remarks>
	/// AspDeductRecord 的远程代理类
	/// </remarks>
	public abstract class AspDeductRecordProxy : ProxyBase
	{

		// DetailId => (key)
		public static AspDeductRecord Get(string detailId)
		{ return Call<AspDeductRecord>("AspDeductRecordDO.get", detailId); }
		// DetailId,Version => (key)
		public static AspDeductRecord Get(string detailId, DateTime version)
		{ return Call<AspDeductRecord>("AspDeductRecordDO.get", detailId);}

		////////////////////////// Count /////////////////////////////

		public static int Count()
		{ return Call<int>("AspDeductRecordDO.count"); }

		/// <summary>
		/// A null or empty where falls back to the parameterless Count, so the remote count is then
		/// called with no where argument at all.
		/// </summary>
		public static int Count(string where)
		{
			if (string.IsNullOrEmpty(where)) return Count();
			return Call<int>("AspDeductRecordDO.count", where);
		}

		///////////////////////// Select /////////////////////////////

		public static AspDeductRecordList Select()
		{ return Call<AspDeductRecordList>("AspDeductRecordDO.select"); }

		/// <summary>
		/// Same fallback as Count: a null or empty where becomes a call to the parameterless
		/// Select.
		/// </summary>
		public static AspDeductRecordList Select(string where)
		{
			if (string.IsNullOrEmpty(where)) return Select();
			return Call<AspDeductRecordList>("AspDeductRecordDO.select", where);
		}

		/// <summary>
		/// From this overload on, where is sent as given even when null or empty, and the int
		/// follows it as record1.
		/// </summary>
		public static AspDeductRecordList Select(string where, int record1)
		{
			return Call<AspDeductRecordList>("AspDeductRecordDO.select", where, record1);
		}

		public static AspDeductRecordList Select(string where, int record0, int record1)
		{
			return Call<AspDeductRecordList>("AspDeductRecordDO.select", where, record0, record1);
		}

		/// <summary>
		/// Because orderBy is a string, C# picks this overload over Select(where, int) at compile
		/// time.
		/// </summary>
		public static AspDeductRecordList Select(string where, string orderBy)
		{
			return Call<AspDeductRecordList>("AspDeductRecordDO.select", where, orderBy);
		}

		public static AspDeductRecordList Select(string where, string orderBy, int record1)
		{
			return Call<AspDeductRecordList>("AspDeductRecordDO.select", where, orderBy, record1);
		}

		public static AspDeductRecordList Select(string where, string orderBy, int record0, int record1)
		{
			return Call<AspDeductRecordList>("AspDeductRecordDO.select", where, orderBy, record0, record1);
		}

		///////////////////////// GetWith /////////////////////////////

		public static AspDeductRecord GetWith(string detailId)
		{
			return Call<AspDeductRecord>("AspDeductRecordDO.getWith", detailId);
		}

		public static AspDeductRecord GetWith(string detailId, DateTime version)
		{
			return Call<AspDeductRecord>("AspDeductRecordDO.getWith", detailId, version);
		}

		////////////////////////// CountWith /////////////////////////////

		public static int CountWith(string where)
		{
			// Unlike Count(where), there is no empty-where fallback: a null or empty where goes to
			// countWith unchanged.
			return Call<int>("AspDeductRecordDO.countWith", where);
		}

		///////////////////////// SelectWith /////////////////////////////

		public static AspDeductRecordList SelectWith()
		{ return Call<AspDeductRecordList>("AspDeductRecordDO.selectWith"); }

		public static AspDeductRecordList SelectWith(string where)
		{

			// where reaches selectWith as given, empty or not; only Select(where) swaps an empty
			// filter for the parameterless call.
			return Call<AspDeductRecordList>("AspDeductRecordDO.selectWith", where);
		}

		public static AspDeductRecordList SelectWith(string where, int record1)
		{
			return Call<AspDeductRecordList>("AspDeductRecordDO.selectWith", where, record1);
		}

		public static AspDeductRecordList SelectWith(string where, int record0, int record1)
		{
			return Call<AspDeductRecordList>("AspDeductRecordDO.selectWith", where, record0, record1);
		}

		public static AspDeductRecordList SelectWith(string where, string orderBy)
		{
			return Call<AspDeductRecordList>("AspDeductRecordDO.selectWith", where, orderBy);
		}

		public static AspDeductRecordList SelectWith(string where, string orderBy, int record1)
		{
			return Call<AspDeductRecordList>("AspDeductRecordDO.selectWith", where, orderBy, record1);
		}

		public static AspDeductRecordList SelectWith(string where, string orderBy, int record0, int record1)
		{
			return Call<AspDeductRecordList>("AspDeductRecordDO.selectWith", where, orderBy, record0, record1);
		}

		////////////////////////////////////////////////////////////////

		public static int CountByCustomerIdAndDeductMonthAndDeductType(string customerId, int deductMonth, string deductType)
		{
			// The three filters are sent in this order, with deductMonth as an int, so the remote
			// count must take them the same way.
			return Call<int>("AspDeductRecordDO.countByCustomerIdAndDeductMonthAndDeductType", customerId, deductMonth, deductType);
		}

		////////////////////////////////////////////////////////////////

	}
}
