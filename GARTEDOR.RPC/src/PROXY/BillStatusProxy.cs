/*
 * Typed static wrappers for BillStatus data keyed by a string flag: each method passes a
 * "BillStatusDO." operation name and its arguments to the inherited Call<T> and returns what comes
 * back. The only local logic is in the one-filter Count and Select overloads, which drop a null or
 * empty filter and call the argument-less form.
 */
using System;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY {
    /// <summary>
    /// BillStatus
    /// </summary>
    public abstract class BillStatusProxy : ProxyBase {
        /// <summary>
        /// 获取BillStatus对象
        /// </summary>
        public static GARTEDOR.MOD.BillStatus Get(string billStatusFlag) {
            // The flag string is the only argument and is sent without any null or empty check,
            // unlike the one-filter overloads below.
            return Call<GARTEDOR.MOD.BillStatus>("BillStatusDO.get", billStatusFlag);
        }
        
		
        /// <summary>
        /// 取得BillStatus记录数
        /// </summary>
        public static int Count() {
            return Call<int>("BillStatusDO.count");
        }
        
        
        /// <summary>
        /// 取得BillStatus记录数
        /// </summary>
        public static int Count(string where) {
            // Example: Count(null) sends "BillStatusDO.count" with no arguments; Count("a=1")
            // sends the filter as one argument.
            if (String.IsNullOrEmpty(where)) return Count();
            return Call<int>("BillStatusDO.count", where);
        }
        
        
        /// <summary>
        /// 列出BillStatus记录
        /// </summary>
        public static GARTEDOR.MOD.BillStatusList Select() {
            return Call<GARTEDOR.MOD.BillStatusList>("BillStatusDO.select");
        }
        
        
        /// <summary>
        /// 列出BillStatus记录
        /// </summary>
        public static GARTEDOR.MOD.BillStatusList Select(string where) {
            // Mirrors Count(string): an empty filter means the unfiltered Select().
            if (String.IsNullOrEmpty(where)) return Select();
            return Call<GARTEDOR.MOD.BillStatusList>("BillStatusDO.select", where);
        }
        
        
        /// <summary>
        /// 列出BillStatus记录
        /// </summary>
        public static GARTEDOR.MOD.BillStatusList Select(string where, int record1) {
            return Call<GARTEDOR.MOD.BillStatusList>("BillStatusDO.select", where, record1);
        }
        
        
        /// <summary>
        /// 列出BillStatus记录
        /// </summary>
        public static GARTEDOR.MOD.BillStatusList Select(string where, int record0, int record1) {
            // Both ints follow the filter in parameter order; nothing here compares or validates
            // them.
            return Call<GARTEDOR.MOD.BillStatusList>("BillStatusDO.select", where, record0, record1);
        }
        
        
        /// <summary>
        /// 列出BillStatus记录
        /// </summary>
        public static GARTEDOR.MOD.BillStatusList Select(string where, string orderBy) {
            return Call<GARTEDOR.MOD.BillStatusList>("BillStatusDO.select", where, orderBy);
        }
        
        
        /// <summary>
        /// 列出BillStatus记录
        /// </summary>
        public static GARTEDOR.MOD.BillStatusList Select(string where, string orderBy, int record1) {
            // orderBy sits between where and record1 in the argument list, matching the order of
            // the parameters.
            return Call<GARTEDOR.MOD.BillStatusList>("BillStatusDO.select", where, orderBy, record1);
        }
        
        
        /// <summary>
        /// 列出BillStatus记录
        /// </summary>
        public static GARTEDOR.MOD.BillStatusList Select(string where, string orderBy, int record0, int record1) {
            return Call<GARTEDOR.MOD.BillStatusList>("BillStatusDO.select", where, orderBy, record0, record1);
        }
        
    }
}
