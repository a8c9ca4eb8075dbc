using System;
using GARTEDOR.MOD;


namespace GARTEDOR.RPC.PROXY
{
	/// <summary>
	/// AspModuleExpProxy the proxy class of AspModuleExp 
	/// </summary>
	public abstract class AspModuleExpProxy : ProxyBase
	{
		#region object call method
		/// <summary>
		/// asp module exp get with don't expand child 
		/// </summary>
		/// <param name="pkId">pk id</param>
		/// <returns>asp module exp</returns>
		public static AspModuleExp Get(string pkId)
		{
			// Sends only the pk id, so no child records are expanded.
			return Call<AspModuleExp>("AspModuleExpDO.get",new object[]{pkId});
		}
		
		/// <summary>
		/// asp module exp get with don't expand child 
		/// </summary>
		/// <param name="pkId">pk id</param>
		/// <param name="version">object version</param>
		/// <returns>asp module exp</returns>
		public static AspModuleExp Get(string pkId, DateTime version)
		{
			return Call<AspModuleExp>("AspModuleExpDO.get",new object[]{pkId});
		}
		#endregion
		
		#region list call method
		/// <summary>
		/// selects the instance count by table 
		/// </summary>
		/// <returns> instance count </returns>
		public static int Count()
		{
			// The empty argument array counts every row.
			return Call<int>("AspModuleExpDO.count", new object []{});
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
			return Call<int>("AspModuleExpDO.count", new object[]{where});
		}


		/// <summary>
		/// selects asp module exp list by table 
		/// </summary>
		/// <returns>asp module exp list</returns>
		public static AspModuleExpList Select()
		{
			// Returns all rows, unfiltered and unpaged.
			return Call<AspModuleExpList>("AspModuleExpDO.select", new object []{});
		}


		/// <summary>
		/// selects asp module exp list by where condition 
		/// </summary>
		/// <param name="where">condition</param>
		/// <returns>asp module exp list</returns>
		public static AspModuleExpList Select(string where)
		{
			// Same null or empty fallback as Count(string).
			if(string.IsNullOrEmpty(where))return Select();
			return Call<AspModuleExpList>("AspModuleExpDO.select", new object[]{where});
		}


		/// <summary>
		/// selects asp module exp list by where condition 
		/// </summary>
		/// <param name="where">condition</param>
		/// <param name="record1">top size</param>
		/// <returns>asp module exp list</returns>
		public static AspModuleExpList Select(string where,int record1)
		{
			// No empty fallback here. The condition and top size are sent as given.
			return Call<AspModuleExpList>("AspModuleExpDO.select", new object[]{where, record1});
		}


		/// <summary>
		/// selects asp module exp list by where condition 
		/// </summary>
		/// <param name="where">condition</param>
		/// <param name="record0">from record</param>
		/// <param name="record1">result size</param>
		/// <returns>asp module exp list</returns>
		public static AspModuleExpList Select(string where,int record0,int record1)
		{
			// Paging order is start record, then result size.
			return Call<AspModuleExpList>("AspModuleExpDO.select", new object[]{where, record0, record1});
		}


		/// <summary>
		/// selects asp module exp list by order by  condition 
		/// </summary>
		/// <param name="where">condition</param>
		/// <param name="orderBy">order by condition</param>
		/// <returns>asp module exp list</returns>
		public static AspModuleExpList Select(string where, string orderBy)
		{
			// The second string argument is the order-by clause.
			return Call<AspModuleExpList>("AspModuleExpDO.select", new object[]{where, orderBy});
		}


		/// <summary>
		/// selects asp module exp list by order by  condition 
		/// </summary>
		/// <param name="where">condition</param>
		/// <param name="orderBy">order by condition</param>
		/// <param name="record1">top size</param>
		/// <returns>asp module exp list</returns>
		public static AspModuleExpList Select(string where, string orderBy,int record1)
		{
			// Argument order is condition, order-by, top size.
			return Call<AspModuleExpList>("AspModuleExpDO.select", new object[]{where, orderBy, record1});
		}


		/// <summary>
		/// selects asp module exp list by order by  condition 
		/// </summary>
		/// <param name="where">condition</param>
		/// <param name="orderBy">order by condition</param>
		/// <param name="record0">from record</param>
		/// <param name="record1">result size</param>
		/// <returns>asp module exp list</returns>
		public static AspModuleExpList Select(string where, string orderBy,int record0,int record1)
		{
			// Argument order is condition, order-by, start record, result size.
			return Call<AspModuleExpList>("AspModuleExpDO.select", new object[]{where, orderBy, record0, record1});
		}
		#endregion
		
	}

}
