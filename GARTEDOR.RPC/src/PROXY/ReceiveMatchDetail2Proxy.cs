/*
 * Exposes static, typed ReceiveMatchDetail2DO calls, each passing a method name and an object
 * array of arguments to the inherited Call<T> and returning its result. Arrays keep declared
 * order, with where before orderBy before record0 and record1, and the bill-id lookups put billId
 * first. Count(where) and Select(where) send an empty array when the filter is null or empty.
 */
using System;

using GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY {
	/// <summary>
	/// ReceiveMatchDetail2Proxy
	/// </summary>
	public abstract class ReceiveMatchDetail2Proxy : ProxyBase {
		public static ReceiveMatchDetail2 Get(String detailId) {
			return Call<ReceiveMatchDetail2>("ReceiveMatchDetail2DO.get", new object[]{detailId});
		}
		
		public static int Count(){
			return Call<int>("ReceiveMatchDetail2DO.count", new object[0]);
		}
		
		/// <summary>
		/// Count("") turns into Count(), but a filter of whitespace is not empty and is sent as
		/// written.
		/// </summary>
		public static int Count(String where){
			return string.IsNullOrEmpty(where) ? Count() : Call<int>("ReceiveMatchDetail2DO.count", new object[]{where});
		}
		
		public static ReceiveMatchDetail2List Select(){
			return Call<ReceiveMatchDetail2List>("ReceiveMatchDetail2DO.select", new object[0]);
		}
		
		public static ReceiveMatchDetail2List Select(String where){
			return string.IsNullOrEmpty(where) ? Select() : Call<ReceiveMatchDetail2List>("ReceiveMatchDetail2DO.select", new object[]{where});
		}
		
		/// <summary>
		/// where is not checked here: Select(null, 10) sends {null, 10}.
		/// </summary>
		public static ReceiveMatchDetail2List Select(String where, int record1){
			return Call<ReceiveMatchDetail2List>("ReceiveMatchDetail2DO.select", new object[]{where, record1});
		}
		
		public static ReceiveMatchDetail2List Select(String where, int record0, int record1){
			return Call<ReceiveMatchDetail2List>("ReceiveMatchDetail2DO.select", new object[]{where, record0, record1});
		}
		
		public static ReceiveMatchDetail2List Select(String where, String orderBy){
			return Call<ReceiveMatchDetail2List>("ReceiveMatchDetail2DO.select", new object[]{where, orderBy});
		}
		
		public static ReceiveMatchDetail2List Select(String where, String orderBy, int record1){
			return Call<ReceiveMatchDetail2List>("ReceiveMatchDetail2DO.select", new object[]{where, orderBy, record1});
		}
		
		public static ReceiveMatchDetail2List Select(String where, String orderBy, int record0, int record1){
			return Call<ReceiveMatchDetail2List>("ReceiveMatchDetail2DO.select", new object[]{where, orderBy, record0, record1});
		}
		
		/// <summary>
		/// Selects by billId, not a where string, using the selectByBillId name; the next overload
		/// adds orderBy as a second element.
		/// </summary>
		public static ReceiveMatchDetail2List SelectByBillId(String billId){
			return Call<ReceiveMatchDetail2List>("ReceiveMatchDetail2DO.selectByBillId", new object[]{billId});
		}
		
		public static ReceiveMatchDetail2List SelectByBillId(String billId, String orderBy){
			return Call<ReceiveMatchDetail2List>("ReceiveMatchDetail2DO.selectByBillId", new object[]{billId, orderBy});
		}
	}
}
