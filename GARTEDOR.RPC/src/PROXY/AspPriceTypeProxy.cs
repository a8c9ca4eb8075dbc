/*
 * Wraps AspPriceTypeDO method names in static, typed calls to the inherited Call<T>, each sending
 * its arguments as an object array with where before orderBy, and orderBy before record0 and
 * record1. Only Count(where) and Select(where) check the filter, switching to their argument-free
 * forms when it is null or empty.
 */
using System;

using GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY {
	/// <summary>
	/// AspPriceTypeProxy
	/// </summary>
	public abstract class AspPriceTypeProxy : ProxyBase {
		public static AspPriceType Get(String priceTypeId) {
			return Call<AspPriceType>("AspPriceTypeDO.get", new object[]{priceTypeId});
		}
		
		public static AspPriceType Get(String priceTypeId, DateTime version) {
			return Call<AspPriceType>("AspPriceTypeDO.get", new object[]{priceTypeId});
		}
		
		public static int Count(){
			return Call<int>("AspPriceTypeDO.count", new object[0]);
		}
		
		/// <summary>
		/// Count("") and Count(null) both become Count(), so the count method never receives an
		/// empty filter from this overload.
		/// </summary>
		public static int Count(String where){
			return string.IsNullOrEmpty(where) ? Count() : Call<int>("AspPriceTypeDO.count", new object[]{where});
		}
		
		public static AspPriceTypeList Select(){
			return Call<AspPriceTypeList>("AspPriceTypeDO.select", new object[0]);
		}
		
		public static AspPriceTypeList Select(String where){
			return string.IsNullOrEmpty(where) ? Select() : Call<AspPriceTypeList>("AspPriceTypeDO.select", new object[]{where});
		}
		
		public static AspPriceTypeList Select(String where, int record1){
			return Call<AspPriceTypeList>("AspPriceTypeDO.select", new object[]{where, record1});
		}
		
		public static AspPriceTypeList Select(String where, int record0, int record1){
			return Call<AspPriceTypeList>("AspPriceTypeDO.select", new object[]{where, record0, record1});
		}
		
		public static AspPriceTypeList Select(String where, String orderBy){
			return Call<AspPriceTypeList>("AspPriceTypeDO.select", new object[]{where, orderBy});
		}
		
		public static AspPriceTypeList Select(String where, String orderBy, int record1){
			return Call<AspPriceTypeList>("AspPriceTypeDO.select", new object[]{where, orderBy, record1});
		}
		
		public static AspPriceTypeList Select(String where, String orderBy, int record0, int record1){
			return Call<AspPriceTypeList>("AspPriceTypeDO.select", new object[]{where, orderBy, record0, record1});
		}
		
		/// <summary>
		/// Takes the id itself rather than a where string and returns the int from
		/// countByPriceTypeId; priceTypeId is sent without any empty check.
		/// </summary>
		public static int CountByPriceTypeId(String priceTypeId){
			return Call<int>("AspPriceTypeDO.countByPriceTypeId", new object[]{priceTypeId});
		}
	}
}
