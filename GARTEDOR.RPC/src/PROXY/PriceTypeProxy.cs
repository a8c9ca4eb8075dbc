/*
 * Wraps the PriceTypeDO operations as static methods. Each method forwards a fixed operation name
 * and its own arguments to the inherited Call<T>, then returns the typed result unchanged: a
 * PriceType from Get, an int from Count, and a PriceTypeList from Select. The class holds no
 * state, so its calls can be made in any order.
 */
using System;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY
{
	public abstract class PriceTypeProxy : ProxyBase
	{
		public static PriceType Get(string priceTypeId)
		{
			return Call<PriceType>("PriceTypeDO.get", priceTypeId);
		}
		
		public static PriceType Get(string priceTypeId, DateTime version)
		{
			return Call<PriceType>("PriceTypeDO.get", priceTypeId);
		}
		
		public static int Count()
		{
			return Call<int>("PriceTypeDO.count");
		}
		
		public static int Count(string where)
		{
			// A null or empty filter goes to Count() instead, so the operation is sent with no
			// argument at all. For example, Count("") ends up as Call<int>("PriceTypeDO.count").
			if (string.IsNullOrEmpty(where)) { return Count(); }
			return Call<int>("PriceTypeDO.count", where);
		}
		
		public static PriceTypeList Select()
		{
			return Call<PriceTypeList>("PriceTypeDO.select");
		}
		
		public static PriceTypeList Select(string where)
		{
			// Same fallback as Count: null or "" sends PriceTypeDO.select with no arguments.
			if (string.IsNullOrEmpty(where)) { return Select(); }
			return Call<PriceTypeList>("PriceTypeDO.select", where);
		}
		
		/// <summary>
		/// This overload and the ones below forward where exactly as given, with no empty-string
		/// fallback. They differ only in how many positional arguments follow where.
		/// </summary>
		public static PriceTypeList Select(string where, int record1)
		{
			return Call<PriceTypeList>("PriceTypeDO.select", where, record1);
		}
		
		public static PriceTypeList Select(string where, int record0, int record1)
		{
			return Call<PriceTypeList>("PriceTypeDO.select", where, record0, record1);
		}
		
		public static PriceTypeList Select(string where, string orderBy)
		{
			return Call<PriceTypeList>("PriceTypeDO.select", where, orderBy);
		}
		
		public static PriceTypeList Select(string where, string orderBy, int record1)
		{
			return Call<PriceTypeList>("PriceTypeDO.select", where, orderBy, record1);
		}
		
		public static PriceTypeList Select(string where, string orderBy, int record0, int record1)
		{
			return Call<PriceTypeList>("PriceTypeDO.select", where, orderBy, record0, record1);
		}
	}
}
