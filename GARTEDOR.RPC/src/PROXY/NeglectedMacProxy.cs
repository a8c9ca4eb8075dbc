/*
 * Maps static, typed methods onto NeglectedMacDO names, each packing its arguments into an object
 * array for the inherited Call<T>, with single records looked up and counted by a mac string. Only
 * Count(where) and Select(where) replace a null or empty filter with their no-argument forms.
 */
using System;

using GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY {
	/// <summary>
	/// NeglectedMacProxy
	/// </summary>
	public abstract class NeglectedMacProxy : ProxyBase {
		public static NeglectedMac Get(String mac) {
			return Call<NeglectedMac>("NeglectedMacDO.get", new object[]{mac});
		}
		
		public static int Count(){
			return Call<int>("NeglectedMacDO.count", new object[0]);
		}
		
		public static int Count(String where){
			return string.IsNullOrEmpty(where) ? Count() : Call<int>("NeglectedMacDO.count", new object[]{where});
		}
		
		public static NeglectedMacList Select(){
			return Call<NeglectedMacList>("NeglectedMacDO.select", new object[0]);
		}
		
		/// <summary>
		/// Select("") ends in Select() and sends new object[0], whereas Select("", 5) below sends
		/// {"", 5} unchanged.
		/// </summary>
		public static NeglectedMacList Select(String where){
			return string.IsNullOrEmpty(where) ? Select() : Call<NeglectedMacList>("NeglectedMacDO.select", new object[]{where});
		}
		
		public static NeglectedMacList Select(String where, int record1){
			return Call<NeglectedMacList>("NeglectedMacDO.select", new object[]{where, record1});
		}
		
		public static NeglectedMacList Select(String where, int record0, int record1){
			return Call<NeglectedMacList>("NeglectedMacDO.select", new object[]{where, record0, record1});
		}
		
		public static NeglectedMacList Select(String where, String orderBy){
			return Call<NeglectedMacList>("NeglectedMacDO.select", new object[]{where, orderBy});
		}
		
		public static NeglectedMacList Select(String where, String orderBy, int record1){
			return Call<NeglectedMacList>("NeglectedMacDO.select", new object[]{where, orderBy, record1});
		}
		
		public static NeglectedMacList Select(String where, String orderBy, int record0, int record1){
			return Call<NeglectedMacList>("NeglectedMacDO.select", new object[]{where, orderBy, record0, record1});
		}
		
		/// <summary>
		/// Counts by the mac value itself rather than a where string, sending it unchecked as the
		/// sole array element.
		/// </summary>
		public static int CountByMac(String mac){
			return Call<int>("NeglectedMacDO.countByMac", new object[]{mac});
		}
	}
}
