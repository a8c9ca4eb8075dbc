/*
 * Provides static calls for LoginLog data, namely get by logId, count and select, each passing a
 * LoginLogDO method name and an object array to the inherited Call<T> and returning its result
 * unchanged.
 */
using System;

using GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY {
	/// <summary>
	/// LoginLogProxy
	/// </summary>
	public abstract class LoginLogProxy : ProxyBase {
		public static LoginLog Get(String logId) {
			return Call<LoginLog>("LoginLogDO.get", new object[]{logId});
		}
		
		public static int Count(){
			return Call<int>("LoginLogDO.count", new object[0]);
		}
		
		/// <summary>
		/// A null or empty where becomes Count(), so an empty array is sent instead of {null} or
		/// {""}.
		/// </summary>
		public static int Count(String where){
			return string.IsNullOrEmpty(where) ? Count() : Call<int>("LoginLogDO.count", new object[]{where});
		}
		
		public static LoginLogList Select(){
			return Call<LoginLogList>("LoginLogDO.select", new object[0]);
		}
		
		public static LoginLogList Select(String where){
			return string.IsNullOrEmpty(where) ? Select() : Call<LoginLogList>("LoginLogDO.select", new object[]{where});
		}
		
		/// <summary>
		/// No empty check here or below: where goes into the array as given, ahead of orderBy,
		/// record0 and record1.
		/// </summary>
		public static LoginLogList Select(String where, int record1){
			return Call<LoginLogList>("LoginLogDO.select", new object[]{where, record1});
		}
		
		public static LoginLogList Select(String where, int record0, int record1){
			return Call<LoginLogList>("LoginLogDO.select", new object[]{where, record0, record1});
		}
		
		public static LoginLogList Select(String where, String orderBy){
			return Call<LoginLogList>("LoginLogDO.select", new object[]{where, orderBy});
		}
		
		public static LoginLogList Select(String where, String orderBy, int record1){
			return Call<LoginLogList>("LoginLogDO.select", new object[]{where, orderBy, record1});
		}
		
		public static LoginLogList Select(String where, String orderBy, int record0, int record1){
			return Call<LoginLogList>("LoginLogDO.select", new object[]{where, orderBy, record0, record1});
		}
	}
}
