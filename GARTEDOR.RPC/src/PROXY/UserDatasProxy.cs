/*
 * Typed static wrappers for UserDatas data keyed by a string pkId, sending "UserDatasDO."
 * operations through the inherited Call<T>. Plain get, count and select sit beside a With family
 * that uses its own getWith, countWith and selectWith operations, and a last method returns a
 * DateTime from a per-company maximum operation. Only the plain one-filter Count and Select
 * replace a null or empty filter with the argument-less call.
 */
using System;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY {
    /// <summary>
    /// UserDatas
    /// </summary>
    public abstract class UserDatasProxy : ProxyBase {
        /// <summary>
        /// 获取UserDatas对象
        /// </summary>
        public static GARTEDOR.MOD.UserDatas Get(string pkId) {
            // pkId is the only argument and is not checked here.
            return Call<GARTEDOR.MOD.UserDatas>("UserDatasDO.get", pkId);
        }
        
        
        /// <summary>
        /// 获取UserDatas对象
        /// </summary>
        public static GARTEDOR.MOD.UserDatas Get(string pkId, DateTime version) {
            return Call<GARTEDOR.MOD.UserDatas>("UserDatasDO.get", pkId);
        }
        
		
        /// <summary>
        /// 取得UserDatas记录数
        /// </summary>
        public static int Count() {
            return Call<int>("UserDatasDO.count");
        }
        
        
        /// <summary>
        /// 取得UserDatas记录数
        /// </summary>
        public static int Count(string where) {
            // Count(null) and Count("") both turn into Count(); Count(" ") still sends the space.
            if (String.IsNullOrEmpty(where)) return Count();
            return Call<int>("UserDatasDO.count", where);
        }
        
        
        /// <summary>
        /// 列出UserDatas记录
        /// </summary>
        public static GARTEDOR.MOD.UserDatasList Select() {
            return Call<GARTEDOR.MOD.UserDatasList>("UserDatasDO.select");
        }
        
        
        /// <summary>
        /// 列出UserDatas记录
        /// </summary>
        public static GARTEDOR.MOD.UserDatasList Select(string where) {
            // Same fallback, so Select("") makes the same call as Select().
            if (String.IsNullOrEmpty(where)) return Select();
            return Call<GARTEDOR.MOD.UserDatasList>("UserDatasDO.select", where);
        }
        
        
        /// <summary>
        /// 列出UserDatas记录
        /// </summary>
        public static GARTEDOR.MOD.UserDatasList Select(string where, int record1) {
            // where is forwarded as given from here on; the overloads share the operation name and
            // differ by argument count and types.
            return Call<GARTEDOR.MOD.UserDatasList>("UserDatasDO.select", where, record1);
        }
        
        
        /// <summary>
        /// 列出UserDatas记录
        /// </summary>
        public static GARTEDOR.MOD.UserDatasList Select(string where, int record0, int record1) {
            return Call<GARTEDOR.MOD.UserDatasList>("UserDatasDO.select", where, record0, record1);
        }
        
        
        /// <summary>
        /// 列出UserDatas记录
        /// </summary>
        public static GARTEDOR.MOD.UserDatasList Select(string where, string orderBy) {
            // Select(w, "x") resolves here by argument type, and Select(w, 5) to the record1
            // overload.
            return Call<GARTEDOR.MOD.UserDatasList>("UserDatasDO.select", where, orderBy);
        }
        
        
        /// <summary>
        /// 列出UserDatas记录
        /// </summary>
        public static GARTEDOR.MOD.UserDatasList Select(string where, string orderBy, int record1) {
            return Call<GARTEDOR.MOD.UserDatasList>("UserDatasDO.select", where, orderBy, record1);
        }
        
        
        /// <summary>
        /// 列出UserDatas记录
        /// </summary>
        public static GARTEDOR.MOD.UserDatasList Select(string where, string orderBy, int record0, int record1) {
            return Call<GARTEDOR.MOD.UserDatasList>("UserDatasDO.select", where, orderBy, record0, record1);
        }
        
        
        /// <summary>
        /// 获取UserDatas对象及相关对象
        /// </summary>
        public static GARTEDOR.MOD.UserDatas GetWith(string pkId) {
			// Calls "UserDatasDO.getWith", separate from the plain get, with pkId alone.
			return Call<GARTEDOR.MOD.UserDatas>("UserDatasDO.getWith", pkId);
        }
        
        
        /// <summary>
        /// 获取UserDatas对象及相关对象
        /// </summary>
        public static GARTEDOR.MOD.UserDatas GetWith(string pkId, DateTime version) {
			// version follows pkId as a second argument to getWith.
			return Call<GARTEDOR.MOD.UserDatas>("UserDatasDO.getWith", pkId, version);
        }
        
		
        /// <summary>
        /// 取得UserDatas记录数
        /// </summary>
        public static int CountWith(string where) {
            // Unlike Count(string), there is no fallback: a null or empty filter is still sent.
            return Call<int>("UserDatasDO.countWith", where);
        }
        
        
        /// <summary>
        /// 列出UserDatas记录及相关对象
        /// </summary>
        public static GARTEDOR.MOD.UserDatasList SelectWith() {
            // Argument-less With select; SelectWith(string) does not route here for empty filters.
            return Call<GARTEDOR.MOD.UserDatasList>("UserDatasDO.selectWith");
        }
        
        
        /// <summary>
        /// 列出UserDatas记录及相关对象
        /// </summary>
        public static GARTEDOR.MOD.UserDatasList SelectWith(string where) {
            // The filter is forwarded unchanged, so SelectWith("") and SelectWith() are different
            // calls.
            return Call<GARTEDOR.MOD.UserDatasList>("UserDatasDO.selectWith", where);
        }
        
        
        /// <summary>
        /// 列出UserDatas记录及相关对象
        /// </summary>
        public static GARTEDOR.MOD.UserDatasList SelectWith(string where, int record1) {
            return Call<GARTEDOR.MOD.UserDatasList>("UserDatasDO.selectWith", where, record1);
        }
        
        
        /// <summary>
        /// 列出UserDatas记录及相关对象
        /// </summary>
        public static GARTEDOR.MOD.UserDatasList SelectWith(string where, int record0, int record1) {
            // record0 then record1 follow where.
            return Call<GARTEDOR.MOD.UserDatasList>("UserDatasDO.selectWith", where, record0, record1);
        }
        
        
        /// <summary>
        /// 列出UserDatas记录及相关对象
        /// </summary>
        public static GARTEDOR.MOD.UserDatasList SelectWith(string where, string orderBy) {
            return Call<GARTEDOR.MOD.UserDatasList>("UserDatasDO.selectWith", where, orderBy);
        }
        
        
        /// <summary>
        /// 列出UserDatas记录及相关对象
        /// </summary>
        public static GARTEDOR.MOD.UserDatasList SelectWith(string where, string orderBy, int record1) {
            return Call<GARTEDOR.MOD.UserDatasList>("UserDatasDO.selectWith", where, orderBy, record1);
        }
        
        
        /// <summary>
        /// 列出UserDatas记录及相关对象
        /// </summary>
        public static GARTEDOR.MOD.UserDatasList SelectWith(string where, string orderBy, int record0, int record1) {
            // Widest With overload: where, orderBy, record0, record1 in that order.
            return Call<GARTEDOR.MOD.UserDatasList>("UserDatasDO.selectWith", where, orderBy, record0, record1);
        }
        
		/// <summary>
		/// Returns the DateTime that "UserDatasDO.maxWithVersionByComId" yields for one company id;
		/// the id is not checked here, and since DateTime is a value type the result cannot be
		/// null.
		/// </summary>
		public static DateTime MaxWithVersionByComId(string comId){
			return Call<DateTime>("UserDatasDO.maxWithVersionByComId", comId);
		}
    }
}
