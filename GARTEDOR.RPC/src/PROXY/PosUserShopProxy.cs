/*
 * Typed static wrappers for PosUserShop data keyed by a string pkId, sending "PosUserShopDO."
 * operations through the inherited Call<T>. There are two families: plain get, count and select,
 * and a With family that calls its own operations (getWith, countWith, selectWith). Only the plain
 * one-filter Count and Select drop a null or empty filter; every With method sends its filter
 * unchanged. Lookups by employee id, and by employee plus warehouse id, close the class.
 */
using System;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY {
    /// <summary>
    /// PosUserShop
    /// </summary>
    public abstract class PosUserShopProxy : ProxyBase {
        /// <summary>
        /// 获取PosUserShop对象
        /// </summary>
        public static GARTEDOR.MOD.PosUserShop Get(string pkId) {
            return Call<GARTEDOR.MOD.PosUserShop>("PosUserShopDO.get", pkId);
        }
        
        
		/// <summary>
        /// 获取PosUserShop对象
        /// </summary>
		public static GARTEDOR.MOD.PosUserShop Get(string pkId, DateTime version) {
            return Call<GARTEDOR.MOD.PosUserShop>("PosUserShopDO.get", pkId);
        }
		
		
        /// <summary>
        /// 取得PosUserShop记录数
        /// </summary>
        public static int Count() {
            return Call<int>("PosUserShopDO.count");
        }
        
        
        /// <summary>
        /// 取得PosUserShop记录数
        /// </summary>
        public static int Count(string where) {
            // A null or empty where becomes Count(); a whitespace-only string is still sent, since
            // only null and "" are tested.
            if (String.IsNullOrEmpty(where)) return Count();
            return Call<int>("PosUserShopDO.count", where);
        }
        
        
        /// <summary>
        /// 列出PosUserShop记录
        /// </summary>
        public static GARTEDOR.MOD.PosUserShopList Select() {
            return Call<GARTEDOR.MOD.PosUserShopList>("PosUserShopDO.select");
        }
        
        
        /// <summary>
        /// 列出PosUserShop记录
        /// </summary>
        public static GARTEDOR.MOD.PosUserShopList Select(string where) {
            // Same fallback as Count(string), so Select("") and Select() make identical calls.
            if (String.IsNullOrEmpty(where)) return Select();
            return Call<GARTEDOR.MOD.PosUserShopList>("PosUserShopDO.select", where);
        }
        
        
        /// <summary>
        /// 列出PosUserShop记录
        /// </summary>
        public static GARTEDOR.MOD.PosUserShopList Select(string where, int record1) {
            // where goes through unchecked here and in every later overload; one operation name
            // serves them all, and only argument count and types tell them apart.
            return Call<GARTEDOR.MOD.PosUserShopList>("PosUserShopDO.select", where, record1);
        }
        
        
        /// <summary>
        /// 列出PosUserShop记录
        /// </summary>
        public static GARTEDOR.MOD.PosUserShopList Select(string where, int record0, int record1) {
            return Call<GARTEDOR.MOD.PosUserShopList>("PosUserShopDO.select", where, record0, record1);
        }
        
        
        /// <summary>
        /// 列出PosUserShop记录
        /// </summary>
        public static GARTEDOR.MOD.PosUserShopList Select(string where, string orderBy) {
            return Call<GARTEDOR.MOD.PosUserShopList>("PosUserShopDO.select", where, orderBy);
        }
        
        
        /// <summary>
        /// 列出PosUserShop记录
        /// </summary>
        public static GARTEDOR.MOD.PosUserShopList Select(string where, string orderBy, int record1) {
            return Call<GARTEDOR.MOD.PosUserShopList>("PosUserShopDO.select", where, orderBy, record1);
        }
        
        
        /// <summary>
        /// 列出PosUserShop记录
        /// </summary>
        public static GARTEDOR.MOD.PosUserShopList Select(string where, string orderBy, int record0, int record1) {
            return Call<GARTEDOR.MOD.PosUserShopList>("PosUserShopDO.select", where, orderBy, record0, record1);
        }
        
        
        /// <summary>
        /// 获取PosUserShop对象及相关对象
        /// </summary>
        public static GARTEDOR.MOD.PosUserShop GetWith(string pkId) {
			// Uses "PosUserShopDO.getWith" rather than the plain get, with pkId as the only
			// argument.
			return Call<GARTEDOR.MOD.PosUserShop>("PosUserShopDO.getWith", pkId);
        }
        
        
        /// <summary>
        /// 获取PosUserShop对象及相关对象
        /// </summary>
        public static GARTEDOR.MOD.PosUserShop GetWith(string pkId, DateTime version) {
			// Sends version as a second argument after pkId to the same getWith operation.
			return Call<GARTEDOR.MOD.PosUserShop>("PosUserShopDO.getWith", pkId, version);
        }
        
		
        /// <summary>
        /// 取得PosUserShop记录数
        /// </summary>
        public static int CountWith(string where) {
            // No empty-filter fallback: CountWith(null) sends a null argument, where Count(null)
            // would have sent none.
            return Call<int>("PosUserShopDO.countWith", where);
        }
        
        
        /// <summary>
        /// 列出PosUserShop记录及相关对象
        /// </summary>
        public static GARTEDOR.MOD.PosUserShopList SelectWith() {
            // Argument-less form of the With select; SelectWith(string) does not redirect here
            // when its filter is empty.
            return Call<GARTEDOR.MOD.PosUserShopList>("PosUserShopDO.selectWith");
        }
        
        
        /// <summary>
        /// 列出PosUserShop记录及相关对象
        /// </summary>
        public static GARTEDOR.MOD.PosUserShopList SelectWith(string where) {
            // The filter is forwarded even if null or empty, so SelectWith("") and SelectWith()
            // make different calls.
            return Call<GARTEDOR.MOD.PosUserShopList>("PosUserShopDO.selectWith", where);
        }
        
        
        /// <summary>
        /// 列出PosUserShop记录及相关对象
        /// </summary>
        public static GARTEDOR.MOD.PosUserShopList SelectWith(string where, int record1) {
            return Call<GARTEDOR.MOD.PosUserShopList>("PosUserShopDO.selectWith", where, record1);
        }
        
        
        /// <summary>
        /// 列出PosUserShop记录及相关对象
        /// </summary>
        public static GARTEDOR.MOD.PosUserShopList SelectWith(string where, int record0, int record1) {
            // record0 then record1 follow the filter, in parameter order.
            return Call<GARTEDOR.MOD.PosUserShopList>("PosUserShopDO.selectWith", where, record0, record1);
        }
        
        
        /// <summary>
        /// 列出PosUserShop记录及相关对象
        /// </summary>
        public static GARTEDOR.MOD.PosUserShopList SelectWith(string where, string orderBy) {
            return Call<GARTEDOR.MOD.PosUserShopList>("PosUserShopDO.selectWith", where, orderBy);
        }
        
        
        /// <summary>
        /// 列出PosUserShop记录及相关对象
        /// </summary>
        public static GARTEDOR.MOD.PosUserShopList SelectWith(string where, string orderBy, int record1) {
            return Call<GARTEDOR.MOD.PosUserShopList>("PosUserShopDO.selectWith", where, orderBy, record1);
        }
        
        
        /// <summary>
        /// 列出PosUserShop记录及相关对象
        /// </summary>
        public static GARTEDOR.MOD.PosUserShopList SelectWith(string where, string orderBy, int record0, int record1) {
            // Widest With overload: where, orderBy, record0 and record1 are sent in that order.
            return Call<GARTEDOR.MOD.PosUserShopList>("PosUserShopDO.selectWith", where, orderBy, record0, record1);
        }

        /// <summary>
        /// Lists rows for one employee id through "PosUserShopDO.selectWithByEmpId"; the id is not
        /// checked here.
        /// </summary>
        public static PosUserShopList SelectWithByEmpId(string empId)
        {
            return Call<GARTEDOR.MOD.PosUserShopList>("PosUserShopDO.selectWithByEmpId", empId);
        }

        /// <summary>
        /// Same operation as the one-argument form, with orderBy sent second.
        /// </summary>
        public static PosUserShopList SelectWithByEmpId(string empId, string orderBy)
        {
            return Call<GARTEDOR.MOD.PosUserShopList>("PosUserShopDO.selectWithByEmpId", empId, orderBy);
        }

        /// <summary>
        /// Single-row lookup by two strings, empId then warehoueId, passed in that order to
        /// "PosUserShopDO.getByEmpIdAndWarehoueId".
        /// </summary>
        public static PosUserShop GetByEmpIdAndWarehoueId(string empId, string warehoueId)
        {
            return Call<GARTEDOR.MOD.PosUserShop>("PosUserShopDO.getByEmpIdAndWarehoueId", empId, warehoueId);
        }
    }
}
