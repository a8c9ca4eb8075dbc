using System;
using GARTEDOR.MOD;


namespace GARTEDOR.RPC.PROXY
{
	/// <summary>
	/// GoodsPriceAdjustProxy the proxy class of GoodsPriceAdjust 
	/// </summary>
	public abstract class GoodsPriceAdjustProxy : ProxyBase
	{
		#region object call method
		/// <summary>
		/// goods price adjust get with don't expand child 
		/// </summary>
		/// <param name="billId">bill id</param>
		/// <returns>goods price adjust</returns>
		public static GoodsPriceAdjust Get(string billId)
		{
			// The key here is a bill id. Only the id is sent, so no child records are expanded.
			return Call<GoodsPriceAdjust>("GoodsPriceAdjustDO.get",new object[]{billId});
		}
		
		/// <summary>
		/// goods price adjust get with don't expand child 
		/// </summary>
		/// <param name="billId">bill id</param>
		/// <param name="version">object version</param>
		/// <returns>goods price adjust</returns>
		public static GoodsPriceAdjust Get(string billId, DateTime version)
		{
			return Call<GoodsPriceAdjust>("GoodsPriceAdjustDO.get",new object[]{billId});
		}
		#endregion
		
		#region list call method
		/// <summary>
		/// selects the instance count by table 
		/// </summary>
		/// <returns> instance count </returns>
		public static int Count()
		{
			// The empty argument array counts every price adjustment.
			return Call<int>("GoodsPriceAdjustDO.count", new object []{});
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
			return Call<int>("GoodsPriceAdjustDO.count", new object[]{where});
		}


		/// <summary>
		/// selects goods price adjust list by table 
		/// </summary>
		/// <returns>goods price adjust list</returns>
		public static GoodsPriceAdjustList Select()
		{
			// Returns all price adjustments, unfiltered.
			return Call<GoodsPriceAdjustList>("GoodsPriceAdjustDO.select", new object []{});
		}


		/// <summary>
		/// selects goods price adjust list by where condition 
		/// </summary>
		/// <param name="where">condition</param>
		/// <returns>goods price adjust list</returns>
		public static GoodsPriceAdjustList Select(string where)
		{
			// Same null or empty fallback as Count(string).
			if(string.IsNullOrEmpty(where))return Select();
			return Call<GoodsPriceAdjustList>("GoodsPriceAdjustDO.select", new object[]{where});
		}


		/// <summary>
		/// selects goods price adjust list by where condition 
		/// </summary>
		/// <param name="where">condition</param>
		/// <param name="record1">top size</param>
		/// <returns>goods price adjust list</returns>
		public static GoodsPriceAdjustList Select(string where,int record1)
		{
			// No empty fallback here. The condition and top size are sent as given.
			return Call<GoodsPriceAdjustList>("GoodsPriceAdjustDO.select", new object[]{where, record1});
		}


		/// <summary>
		/// selects goods price adjust list by where condition 
		/// </summary>
		/// <param name="where">condition</param>
		/// <param name="record0">from record</param>
		/// <param name="record1">result size</param>
		/// <returns>goods price adjust list</returns>
		public static GoodsPriceAdjustList Select(string where,int record0,int record1)
		{
			// Paging order is start record, then result size.
			return Call<GoodsPriceAdjustList>("GoodsPriceAdjustDO.select", new object[]{where, record0, record1});
		}


		/// <summary>
		/// selects goods price adjust list by order by  condition 
		/// </summary>
		/// <param name="where">condition</param>
		/// <param name="orderBy">order by condition</param>
		/// <returns>goods price adjust list</returns>
		public static GoodsPriceAdjustList Select(string where, string orderBy)
		{
			// The second string argument is the order-by clause.
			return Call<GoodsPriceAdjustList>("GoodsPriceAdjustDO.select", new object[]{where, orderBy});
		}


		/// <summary>
		/// selects goods price adjust list by order by  condition 
		/// </summary>
		/// <param name="where">condition</param>
		/// <param name="orderBy">order by condition</param>
		/// <param name="record1">top size</param>
		/// <returns>goods price adjust list</returns>
		public static GoodsPriceAdjustList Select(string where, string orderBy,int record1)
		{
			// Argument order is condition, order-by, top size.
			return Call<GoodsPriceAdjustList>("GoodsPriceAdjustDO.select", new object[]{where, orderBy, record1});
		}


		/// <summary>
		/// selects goods price adjust list by order by  condition 
		/// </summary>
		/// <param name="where">condition</param>
		/// <param name="orderBy">order by condition</param>
		/// <param name="record0">from record</param>
		/// <param name="record1">result size</param>
		/// <returns>goods price adjust list</returns>
		public static GoodsPriceAdjustList Select(string where, string orderBy,int record0,int record1)
		{
			// Argument order is condition, order-by, start record, result size.
			return Call<GoodsPriceAdjustList>("GoodsPriceAdjustDO.select", new object[]{where, orderBy, record0, record1});
		}
		#endregion

		#region object call method with
		/// <summary>
		/// goods price adjust get with all expand child 
		/// </summary>
		/// <param name="billId">bill id</param>
		/// <returns>goods price adjust</returns>
		public static GoodsPriceAdjust GetWith(string billId)
		{
			// Returns the adjustment bill with all child records expanded.
			return Call<GoodsPriceAdjust>("GoodsPriceAdjustDO.getWith", new object[]{billId});
		}
		
		/// <summary>
		/// goods price adjust get with all expand child 
		/// </summary>
		/// <param name="billId">bill id</param>
		/// <param name="version">object version</param>
		/// <returns>goods price adjust</returns>
		public static GoodsPriceAdjust GetWith(string billId, DateTime version)
		{
			// Sends the version with the bill id.
			return Call<GoodsPriceAdjust>("GoodsPriceAdjustDO.getWith", new object[]{billId, version});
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
			// The condition reaches the server unchanged.
			return Call<int>("GoodsPriceAdjustDO.countWith", new object[]{where});
		}


		/// <summary>
		/// selects goods price adjust list with all expand child by table 
		/// </summary>
		/// <returns>goods price adjust list</returns>
		public static GoodsPriceAdjustList SelectWith()
		{
			// Returns all adjustments with child records expanded.
			return Call<GoodsPriceAdjustList>("GoodsPriceAdjustDO.selectWith", new object []{});
		}


		/// <summary>
		/// selects goods price adjust list with all expand child by where condition 
		/// </summary>
		/// <param name="where">condition</param>
		/// <returns>goods price adjust list</returns>
		public static GoodsPriceAdjustList SelectWith(string where)
		{
			// No null or empty fallback.
			return Call<GoodsPriceAdjustList>("GoodsPriceAdjustDO.selectWith", new object[]{where});
		}


		/// <summary>
		/// selects goods price adjust list with all expand child by where condition 
		/// </summary>
		/// <param name="where">condition</param>
		/// <param name="record1">top size</param>
		/// <returns>goods price adjust list</returns>
		public static GoodsPriceAdjustList SelectWith(string where,int record1)
		{
			// Argument order is condition, top size.
			return Call<GoodsPriceAdjustList>("GoodsPriceAdjustDO.selectWith", new object[]{where, record1});
		}


		/// <summary>
		/// selects goods price adjust list with all expand child by where condition 
		/// </summary>
		/// <param name="where">condition</param>
		/// <param name="record0">from record</param>
		/// <param name="record1">result size</param>
		/// <returns>goods price adjust list</returns>
		public static GoodsPriceAdjustList SelectWith(string where,int record0,int record1)
		{
			// Argument order is condition, start record, result size.
			return Call<GoodsPriceAdjustList>("GoodsPriceAdjustDO.selectWith", new object[]{where, record0, record1});
		}


		/// <summary>
		/// selects goods price adjust list with all expand child by order by  condition 
		/// </summary>
		/// <param name="where">condition</param>
		/// <param name="orderBy">order by condition</param>
		/// <returns>goods price adjust list</returns>
		public static GoodsPriceAdjustList SelectWith(string where, string orderBy)
		{
			// The second string argument is the order-by clause.
			return Call<GoodsPriceAdjustList>("GoodsPriceAdjustDO.selectWith", new object[]{where, orderBy});
		}


		/// <summary>
		/// selects goods price adjust list with all expand child by order by  condition 
		/// </summary>
		/// <param name="where">condition</param>
		/// <param name="orderBy">order by condition</param>
		/// <param name="record1">top size</param>
		/// <returns>goods price adjust list</returns>
		public static GoodsPriceAdjustList SelectWith(string where, string orderBy,int record1)
		{
			// Argument order is condition, order-by, top size.
			return Call<GoodsPriceAdjustList>("GoodsPriceAdjustDO.selectWith", new object[]{where, orderBy, record1});
		}


		/// <summary>
		/// selects goods price adjust list with all expand child by order by  condition 
		/// </summary>
		/// <param name="where">condition</param>
		/// <param name="orderBy">order by condition</param>
		/// <param name="record0">from record</param>
		/// <param name="record1">result size</param>
		/// <returns>goods price adjust list</returns>
		public static GoodsPriceAdjustList SelectWith(string where, string orderBy,int record0,int record1)
		{
			// Argument order is condition, order-by, start record, result size.
			return Call<GoodsPriceAdjustList>("GoodsPriceAdjustDO.selectWith", new object[]{where, orderBy, record0, record1});
		}


		/// <summary>
		/// selects goods price adjust list with all expand child by price type id condition 
		/// </summary>
		/// <param name="priceTypeId">price type id</param>
		/// <returns>goods price adjust list</returns>
		public static GoodsPriceAdjustList SelectWithByPriceTypeId(string priceTypeId)
		{
			// Filters adjustments by one price type id and expands child records.
			return Call<GoodsPriceAdjustList>("GoodsPriceAdjustDO.selectWithByPriceTypeId", new object[]{priceTypeId});
		}


		/// <summary>
		/// selects goods price adjust list with all expand child by price type id condition 
		/// </summary>
		/// <param name="priceTypeId">price type id</param>
		/// <param name="orderBy">order by condition</param>
		/// <returns>goods price adjust list</returns>
		public static GoodsPriceAdjustList SelectWithByPriceTypeId(string priceTypeId,string orderBy)
		{
			// The order-by clause follows the price type id.
			return Call<GoodsPriceAdjustList>("GoodsPriceAdjustDO.selectWithByPriceTypeId", new object[]{priceTypeId, orderBy});
		}


		#endregion
		
	}
	
}
