/*
 * Typed static wrappers for AspDeductConfig data: each method passes an operation name beginning
 * with "AspDeductConfigDO." and its own arguments, in parameter order, to the inherited Call<T>
 * and returns the result as a record, a list or an int count. The class declares no fields, so
 * calls can come in any order. All count overloads share one operation name, as do all select
 * overloads, and they differ only in how many arguments of which types are sent.
 */
using System;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY {
    /// <summary>
    /// AspDeductConfig
    /// </summary>
    public abstract class AspDeductConfigProxy : ProxyBase {
        /// <summary>
        /// 获取AspDeductConfig对象
        /// </summary>
        public static GARTEDOR.MOD.AspDeductConfig Get(int id) {
            // The id goes through with no local check; whatever Call yields for
            // "AspDeductConfigDO.get" is returned unchanged.
            return Call<GARTEDOR.MOD.AspDeductConfig>("AspDeductConfigDO.get", id);
        }
        
		
        /// <summary>
        /// 取得AspDeductConfig记录数
        /// </summary>
        public static int Count() {
            return Call<int>("AspDeductConfigDO.count");
        }
        
        
        /// <summary>
        /// 取得AspDeductConfig记录数
        /// </summary>
        public static int Count(string where) {
            // A null or empty filter is not sent: Count(null) and Count("") both become the
            // argument-less "AspDeductConfigDO.count" call, while Count(" ") still sends the
            // single space, since only null and "" are tested.
            if (String.IsNullOrEmpty(where)) return Count();
            return Call<int>("AspDeductConfigDO.count", where);
        }
        
        
        /// <summary>
        /// 列出AspDeductConfig记录
        /// </summary>
        public static GARTEDOR.MOD.AspDeductConfigList Select() {
            return Call<GARTEDOR.MOD.AspDeductConfigList>("AspDeductConfigDO.select");
        }
        
        
        /// <summary>
        /// 列出AspDeductConfig记录
        /// </summary>
        public static GARTEDOR.MOD.AspDeductConfigList Select(string where) {
            // Same rule as Count(string): a null or empty where falls back to Select(), so the
            // call carries no arguments rather than an empty filter.
            if (String.IsNullOrEmpty(where)) return Select();
            return Call<GARTEDOR.MOD.AspDeductConfigList>("AspDeductConfigDO.select", where);
        }
        
        
        /// <summary>
        /// 列出AspDeductConfig记录
        /// </summary>
        public static GARTEDOR.MOD.AspDeductConfigList Select(string where, int record1) {
            // From here on the filter is passed as given, even when null or empty; record1 travels
            // alone here, whereas the next overload sends record0 before it.
            return Call<GARTEDOR.MOD.AspDeductConfigList>("AspDeductConfigDO.select", where, record1);
        }
        
        
        /// <summary>
        /// 列出AspDeductConfig记录
        /// </summary>
        public static GARTEDOR.MOD.AspDeductConfigList Select(string where, int record0, int record1) {
            return Call<GARTEDOR.MOD.AspDeductConfigList>("AspDeductConfigDO.select", where, record0, record1);
        }
        
        
        /// <summary>
        /// 列出AspDeductConfig记录
        /// </summary>
        public static GARTEDOR.MOD.AspDeductConfigList Select(string where, string orderBy) {
            // Picked over the int overloads by argument type: Select(w, "x") lands here, Select(w,
            // 10) on the record1 overload.
            return Call<GARTEDOR.MOD.AspDeductConfigList>("AspDeductConfigDO.select", where, orderBy);
        }
        
        
        /// <summary>
        /// 列出AspDeductConfig记录
        /// </summary>
        public static GARTEDOR.MOD.AspDeductConfigList Select(string where, string orderBy, int record1) {
            return Call<GARTEDOR.MOD.AspDeductConfigList>("AspDeductConfigDO.select", where, orderBy, record1);
        }
        
        
        /// <summary>
        /// 列出AspDeductConfig记录
        /// </summary>
        public static GARTEDOR.MOD.AspDeductConfigList Select(string where, string orderBy, int record0, int record1) {
            return Call<GARTEDOR.MOD.AspDeductConfigList>("AspDeductConfigDO.select", where, orderBy, record0, record1);
        }
        
    }
}
