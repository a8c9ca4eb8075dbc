using System;
using GARTEDOR.MOD;


namespace GARTEDOR.RPC.PROXY
{
	/// <summary>
	/// PayableProxy the proxy class of Payable 
	/// </summary>
	public abstract class PayableProxy : ProxyBase
	{
		#region object call method
		/// <summary>
		/// payable get with don't expand child 
		/// </summary>
		/// <param name="payableId">payable id</param>
		/// <returns>payable</returns>
		public static Payable Get(string payableId)
		{
			// Sends only the payable id, so the server returns the record without child records
			// expanded.
			return Call<Payable>("PayableDO.get",new object[]{payableId});
		}
		
		/// <summary>
		/// payable get with don't expand child 
		/// </summary>
		/// <param name="payableId">payable id</param>
		/// <param name="version">object version</param>
		/// <returns>payable</returns>
		public static Payable Get(string payableId, DateTime version)
		{
			return Call<Payable>("PayableDO.get",new object[]{payableId});
		}
		#endregion
		
		#region list call method
		/// <summary>
		/// selects the instance count by table 
		/// </summary>
		/// <returns> instance count </returns>
		public static int Count()
		{
			// The empty argument array counts every payable.
			return Call<int>("PayableDO.count", new object []{});
		}


		/// <summary>
		/// selects the instance count by where condition 
		/// </summary>
		/// <param name="where">condition</param>
		/// <returns> instance count </returns>
		public static int Count(string where)
		{
			// A null or empty condition falls back to the unfiltered count.
			if(string.IsNullOrEmpty(where))return Count();
			return Call<int>("PayableDO.count", new object[]{where});
		}


		/// <summary>
		/// selects payable list by table 
		/// </summary>
		/// <returns>payable list</returns>
		public static PayableList Select()
		{
			// Returns all payables, unfiltered and unpaged.
			return Call<PayableList>("PayableDO.select", new object []{});
		}


		/// <summary>
		/// selects payable list by where condition 
		/// </summary>
		/// <param name="where">condition</param>
		/// <returns>payable list</returns>
		public static PayableList Select(string where)
		{
			// Same null or empty fallback as Count(string).
			if(string.IsNullOrEmpty(where))return Select();
			return Call<PayableList>("PayableDO.select", new object[]{where});
		}


		/// <summary>
		/// selects payable list by where condition 
		/// </summary>
		/// <param name="where">condition</param>
		/// <param name="record1">top size</param>
		/// <returns>payable list</returns>
		public static PayableList Select(string where,int record1)
		{
			// No empty fallback here. The condition and top size are sent as given.
			return Call<PayableList>("PayableDO.select", new object[]{where, record1});
		}


		/// <summary>
		/// selects payable list by where condition 
		/// </summary>
		/// <param name="where">condition</param>
		/// <param name="record0">from record</param>
		/// <param name="record1">result size</param>
		/// <returns>payable list</returns>
		public static PayableList Select(string where,int record0,int record1)
		{
			// Paging order is start record, then result size.
			return Call<PayableList>("PayableDO.select", new object[]{where, record0, record1});
		}


		/// <summary>
		/// selects payable list by order by  condition 
		/// </summary>
		/// <param name="where">condition</param>
		/// <param name="orderBy">order by condition</param>
		/// <returns>payable list</returns>
		public static PayableList Select(string where, string orderBy)
		{
			// The second string argument is always the order-by clause.
			return Call<PayableList>("PayableDO.select", new object[]{where, orderBy});
		}


		/// <summary>
		/// selects payable list by order by  condition 
		/// </summary>
		/// <param name="where">condition</param>
		/// <param name="orderBy">order by condition</param>
		/// <param name="record1">top size</param>
		/// <returns>payable list</returns>
		public static PayableList Select(string where, string orderBy,int record1)
		{
			// Argument order is condition, order-by, top size.
			return Call<PayableList>("PayableDO.select", new object[]{where, orderBy, record1});
		}


		/// <summary>
		/// selects payable list by order by  condition 
		/// </summary>
		/// <param name="where">condition</param>
		/// <param name="orderBy">order by condition</param>
		/// <param name="record0">from record</param>
		/// <param name="record1">result size</param>
		/// <returns>payable list</returns>
		public static PayableList Select(string where, string orderBy,int record0,int record1)
		{
			// Argument order is condition, order-by, start record, result size.
			return Call<PayableList>("PayableDO.select", new object[]{where, orderBy, record0, record1});
		}
		#endregion

		#region object call method with
		/// <summary>
		/// payable get with all expand child 
		/// </summary>
		/// <param name="payableId">payable id</param>
		/// <returns>payable</returns>
		public static Payable GetWith(string payableId)
		{
			// Returns the payable with all child records expanded.
			return Call<Payable>("PayableDO.getWith", new object[]{payableId});
		}
		
		/// <summary>
		/// payable get with all expand child 
		/// </summary>
		/// <param name="payableId">payable id</param>
		/// <param name="version">object version</param>
		/// <returns>payable</returns>
		public static Payable GetWith(string payableId, DateTime version)
		{
			// Sends the version with the id.
			return Call<Payable>("PayableDO.getWith", new object[]{payableId, version});
		}
		#endregion
		
		#region list call method with
		/// <summary>
		/// selects the instance count with all expand child by where condition 
		/// </summary>
		/// <param name="where">condition</param>
		/// <returns> instance count </returns>
		public static int CountWith(string where)
		{
			// The condition reaches the server unchanged, even when empty.
			return Call<int>("PayableDO.countWith", new object[]{where});
		}


		/// <summary>
		/// selects payable list with all expand child by table 
		/// </summary>
		/// <returns>payable list</returns>
		public static PayableList SelectWith()
		{
			// Returns all payables with child records expanded.
			return Call<PayableList>("PayableDO.selectWith", new object []{});
		}


		/// <summary>
		/// selects payable list with all expand child by where condition 
		/// </summary>
		/// <param name="where">condition</param>
		/// <returns>payable list</returns>
		public static PayableList SelectWith(string where)
		{
			// No null or empty fallback.
			return Call<PayableList>("PayableDO.selectWith", new object[]{where});
		}


		/// <summary>
		/// selects payable list with all expand child by where condition 
		/// </summary>
		/// <param name="where">condition</param>
		/// <param name="record1">top size</param>
		/// <returns>payable list</returns>
		public static PayableList SelectWith(string where,int record1)
		{
			// Argument order is condition, top size.
			return Call<PayableList>("PayableDO.selectWith", new object[]{where, record1});
		}


		/// <summary>
		/// selects payable list with all expand child by where condition 
		/// </summary>
		/// <param name="where">condition</param>
		/// <param name="record0">from record</param>
		/// <param name="record1">result size</param>
		/// <returns>payable list</returns>
		public static PayableList SelectWith(string where,int record0,int record1)
		{
			// Argument order is condition, start record, result size.
			return Call<PayableList>("PayableDO.selectWith", new object[]{where, record0, record1});
		}


		/// <summary>
		/// selects payable list with all expand child by order by  condition 
		/// </summary>
		/// <param name="where">condition</param>
		/// <param name="orderBy">order by condition</param>
		/// <returns>payable list</returns>
		public static PayableList SelectWith(string where, string orderBy)
		{
			// The second string argument is the order-by clause.
			return Call<PayableList>("PayableDO.selectWith", new object[]{where, orderBy});
		}


		/// <summary>
		/// selects payable list with all expand child by order by  condition 
		/// </summary>
		/// <param name="where">condition</param>
		/// <param name="orderBy">order by condition</param>
		/// <param name="record1">top size</param>
		/// <returns>payable list</returns>
		public static PayableList SelectWith(string where, string orderBy,int record1)
		{
			// Argument order is condition, order-by, top size.
			return Call<PayableList>("PayableDO.selectWith", new object[]{where, orderBy, record1});
		}


		/// <summary>
		/// selects payable list with all expand child by order by  condition 
		/// </summary>
		/// <param name="where">condition</param>
		/// <param name="orderBy">order by condition</param>
		/// <param name="record0">from record</param>
		/// <param name="record1">result size</param>
		/// <returns>payable list</returns>
		public static PayableList SelectWith(string where, string orderBy,int record0,int record1)
		{
			// Argument order is condition, order-by, start record, result size.
			return Call<PayableList>("PayableDO.selectWith", new object[]{where, orderBy, record0, record1});
		}


		/// <summary>
		/// gets with by payable no condition 
		/// </summary>
		/// <param name="payableNo">payable no</param>
		/// <returns>instance</returns>
		public static Payable GetWithByPayableNo(string payableNo)
		{
			// Looks up by payable number rather than by id, and returns a single expanded record.
			return Call<Payable>("PayableDO.getWithByPayableNo", new object[]{payableNo});
		}


		#endregion
		#region count and sum method

		/// <summary>
		/// sums esta money sum by where condition 
		/// </summary>
		/// <param name="where"> condition </param>
		/// <returns>esta money sum</returns>
		public static double SumEstaMoney(string where)
		{
			// Total of the esta money field for the condition. The condition is passed unchanged.
			return Call<double>("PayableDO.sumEstaMoney", new object[]{where});
		}

		#endregion
		
	}


}
