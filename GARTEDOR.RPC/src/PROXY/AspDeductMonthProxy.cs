/*
 * Typed static wrappers for AspDeductMonth data keyed by an int month value: each method hands an
 * "AspDeductMonthDO." operation name and its arguments to the inherited Call<T> and returns the
 * result unchanged. Count and Select drop a null or empty filter and make the argument-less call
 * instead. GetByDeductMonth adds a second single-record lookup that takes the same int.
 */
using System;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY {
    /// <summary>
    /// AspDeductMonth
    /// </summary>
    public abstract class AspDeductMonthProxy : ProxyBase {
        /// <summary>
        /// 获取AspDeductMonth对象
        /// </summary>
        public static GARTEDOR.MOD.AspDeductMonth Get(int deductMonth) {
            // deductMonth is the only argument sent to "AspDeductMonthDO.get"; GetByDeductMonth
            // takes the same int but goes to "AspDeductMonthDO.getByDeductMonth", so the two
            // lookups reach different operations.
            return Call<GARTEDOR.MOD.AspDeductMonth>("AspDeductMonthDO.get", deductMonth);
        }
        
		
        /// <summary>
        /// 取得AspDeductMonth记录数
        /// </summary>
        public static int Count() {
            return Call<int>("AspDeductMonthDO.count");
        }
        
        
        /// <summary>
        /// 取得AspDeductMonth记录数
        /// </summary>
        public static int Count(string where) {
            // Count("") and Count(null) both reduce to Count(), which sends no filter argument at
            // all.
            if (String.IsNullOrEmpty(where)) return Count();
            return Call<int>("AspDeductMonthDO.count", where);
        }
        
        
        /// <summary>
        /// 列出AspDeductMonth记录
        /// </summary>
        public static GARTEDOR.MOD.AspDeductMonthList Select() {
            return Call<GARTEDOR.MOD.AspDeductMonthList>("AspDeductMonthDO.select");
        }
        
        
        /// <summary>
        /// 列出AspDeductMonth记录
        /// </summary>
        public static GARTEDOR.MOD.AspDeductMonthList Select(string where) {
            // An empty filter falls back to Select(); a non-empty one is sent as the only
            // argument.
            if (String.IsNullOrEmpty(where)) return Select();
            return Call<GARTEDOR.MOD.AspDeductMonthList>("AspDeductMonthDO.select", where);
        }
        
        
        /// <summary>
        /// 列出AspDeductMonth记录
        /// </summary>
        public static GARTEDOR.MOD.AspDeductMonthList Select(string where, int record1) {
            return Call<GARTEDOR.MOD.AspDeductMonthList>("AspDeductMonthDO.select", where, record1);
        }
        
        
        /// <summary>
        /// 列出AspDeductMonth记录
        /// </summary>
        public static GARTEDOR.MOD.AspDeductMonthList Select(string where, int record0, int record1) {
            // record0 is sent before record1, under the same operation name as every other Select
            // overload.
            return Call<GARTEDOR.MOD.AspDeductMonthList>("AspDeductMonthDO.select", where, record0, record1);
        }
        
        
        /// <summary>
        /// 列出AspDeductMonth记录
        /// </summary>
        public static GARTEDOR.MOD.AspDeductMonthList Select(string where, string orderBy) {
            return Call<GARTEDOR.MOD.AspDeductMonthList>("AspDeductMonthDO.select", where, orderBy);
        }
        
        
        /// <summary>
        /// 列出AspDeductMonth记录
        /// </summary>
        public static GARTEDOR.MOD.AspDeductMonthList Select(string where, string orderBy, int record1) {
            return Call<GARTEDOR.MOD.AspDeductMonthList>("AspDeductMonthDO.select", where, orderBy, record1);
        }
        
        
        /// <summary>
        /// 列出AspDeductMonth记录
        /// </summary>
        public static GARTEDOR.MOD.AspDeductMonthList Select(string where, string orderBy, int record0, int record1) {
            // Widest overload: all four values go out in parameter order, where, orderBy, record0,
            // record1, and none of them is checked.
            return Call<GARTEDOR.MOD.AspDeductMonthList>("AspDeductMonthDO.select", where, orderBy, record0, record1);
        }

        /// <summary>
        /// A separate lookup operation that takes the same single int as Get; the proxy adds
        /// nothing but the different operation name, so callers choose by which operation they
        /// need.
        /// </summary>
        public static AspDeductMonth GetByDeductMonth(int deductMonth)
        {
            return Call<GARTEDOR.MOD.AspDeductMonth>("AspDeductMonthDO.getByDeductMonth", deductMonth);
        }
    }
}
