/*
 * Maps each static method onto a ReceiveMatchDetailDO operation and returns what the inherited
 * Call<T> yields for that name and argument list. The methods form two families. The first is get,
 * count and select. The second, below the divider, is getWith, countWith and selectWith, whose
 * docs say they also load linked objects. The class has no fields, so every call is independent.
 * The operation strings are the only link to the callee, and the compiler does not check string
 * contents, so a misspelt name shows up only when that call runs.
 */
using System;
using GARTEDOR.MOD;
using GARTEDOR.RPC;

namespace GARTEDOR.RPC.PROXY
{
    /// <summary>
    /// Abstract and static-only: callers write ReceiveMatchDetailProxy.Select(...) and no instance
    /// is ever created.
    /// </summary>
    public abstract class ReceiveMatchDetailProxy : ProxyBase
    {

        /**
         * <summary>通过主键获取</summary>
         * <param name="detaileId">主键</param>
         */
        public static ReceiveMatchDetail Get(string detaileId)
        {
            // The key string is passed straight through; nothing here checks it for null or empty.
            return Call<ReceiveMatchDetail>("ReceiveMatchDetailDO.get", detaileId);
        }
        
        /**
         * <summary>通过主键装载(不含连接对象)</summary>
         * <param name="detaileId">主键</param>
         * <param name="version">版本号</param> 
         */
        public static ReceiveMatchDetail Get(string detaileId, DateTime version)
        {
            return Call<ReceiveMatchDetail>("ReceiveMatchDetailDO.get", detaileId);
        }

        /**
         * <summary>查询命中个数</summary>
         */
        public static int Count()
        {
            // Sends the count operation with no arguments at all.
            return Call<int>("ReceiveMatchDetailDO.count");
        }

        /** 
         * <summary>查询命中个数</summary>
         * <param name="where">限定条件表达式(以where开头) e.g. " where col_a = 3"</param>
         */
        public static int Count(string where)
        {
            // A null or empty where is routed to Count(), so Count(null), Count("") and Count()
            // all send the same argument-free count call.
            if (String.IsNullOrEmpty(where))
                return Count();
            return Call<int>("ReceiveMatchDetailDO.count", where);
        }

        /**
         * <summary>查询数据列表(不含连接对象)</summary>
         */
        public static ReceiveMatchDetailList Select()
        {
            return Call<ReceiveMatchDetailList>("ReceiveMatchDetailDO.select");
        }
        
        /** 
         * <summary>查询数据列表(不含连接对象)</summary>
         * <param name="where">限定条件表达式(以where开头) e.g. " where col_a = 3"</param>
         */
        public static ReceiveMatchDetailList Select(string where)
        {
            // Mirrors Count(string): an empty where becomes the argument-free select instead of a
            // select carrying an empty string.
            if (String.IsNullOrEmpty(where))
                return Select();
            return Call<ReceiveMatchDetailList>("ReceiveMatchDetailDO.select", where);
        }

        /** 
         * <summary>查询数据列表(不含连接对象)</summary>
         * <param name="where">限定条件表达式(以where开头) e.g. " where col_a = 3"</param>
         * <param name="record1">最大记录数</param>
         */
        public static ReceiveMatchDetailList Select(string where, int record1)
        {
            // The int is the maximum record count; Select(w, 50) forwards w and 50 as two
            // arguments.
            return Call<ReceiveMatchDetailList>("ReceiveMatchDetailDO.select", where, record1);
        }
        
        /** 
         * <summary>查询数据列表(不含连接对象)</summary>
         * <param name="where">限定条件表达式(以where开头) e.g. " where col_a = 3"</param>
         * <param name="record0">起始记录位置</param>
         * <param name="record1">最大记录数</param>
         */
        public static ReceiveMatchDetailList Select(string where, int record0, int record1)
        {
            // Select(w, 20, 10) forwards w, 20, 10: start position 20 and at most 10 records, with
            // the offset always before the limit.
            return Call<ReceiveMatchDetailList>("ReceiveMatchDetailDO.select", where, record0, record1);
        }
        
        /**
         * <summary>查询数据列表(不含连接对象)</summary>
         * <param name="where">限定条件表达式(以where开头) e.g. " where col_a = 3"</param>
         * <param name="orderBy">排序表达式(以order by 开头) e.g. " order by col_a desc"</param>
         */
        public static ReceiveMatchDetailList Select(string where, string orderBy)
        {
            // Chosen over the int overload when the second argument is a string, for example
            // Select(w, " order by col_a desc").
            return Call<ReceiveMatchDetailList>("ReceiveMatchDetailDO.select", where, orderBy);
        }
        
        /**
         * <summary>查询数据列表(不含连接对象)</summary>
         * <param name="where">限定条件表达式(以where开头) e.g. " where col_a = 3"</param>
         * <param name="orderBy">排序表达式(以order by 开头) e.g. " order by col_a desc"</param>
         * <param name="record1">最大记录数</param>
         */
        public static ReceiveMatchDetailList Select(string where, string orderBy, int record1)
        {
            // Sends where, orderBy and the limit, with no offset in this form.
            return Call<ReceiveMatchDetailList>("ReceiveMatchDetailDO.select", where, orderBy, record1);
        }
        
        /**
         * <summary>查询数据列表(不含连接对象)</summary>
         * <param name="where">限定条件表达式(以where开头) e.g. " where col_a = 3"</param>
         * <param name="orderBy">排序表达式(以order by 开头) e.g. " order by col_a desc"</param>
         * <param name="record0">起始记录位置</param>
         * <param name="record1">最大记录数</param>
         */
        public static ReceiveMatchDetailList Select(string where, string orderBy, int record0, int record1)
        {
            // All four extra arguments go to Call in declared order: where, orderBy, record0,
            // record1.
            return Call<ReceiveMatchDetailList>("ReceiveMatchDetailDO.select", where, orderBy, record0, record1);
        }

        // ====================================================================================
        // Object with Ref

        /**
         * <summary>通过主键获取</summary>
         * <param name="detaileId">主键</param>
         */
        public static ReceiveMatchDetail GetWith(string detaileId)
        {
            // The same key lookup as Get, but under the getWith operation name.
            return Call<ReceiveMatchDetail>("ReceiveMatchDetailDO.getWith", detaileId);
        }

        /** 
         * <summary>通过主键获取</summary>
         * <param name="detaileId">主键</param>
         * <param name="version">版本号</param>
         * <exception cref="MyException">已被改变</exception>
         */
        public static ReceiveMatchDetail GetWith(string detaileId, DateTime version)
        {
            // The DateTime goes to Call as the second argument, after the key.
            return Call<ReceiveMatchDetail>("ReceiveMatchDetailDO.getWith", detaileId, version);
        }
        
        /** <summary>查询命中个数<para>同时装载连接对象</para></summary>
         */
        public static int CountWith(string where)
        {
            // Unlike Count(string), this has no fallback: a null or empty where is forwarded as
            // is.
            return Call<int>("ReceiveMatchDetailDO.countWith", where);
        }

        /**
         * <summary>列表数据装载<para>同时装载连接对象</para></summary>
         */
        public static ReceiveMatchDetailList SelectWith()
        {
            // Argument-free selectWith; no where, order or limits are sent.
            return Call<ReceiveMatchDetailList>("ReceiveMatchDetailDO.selectWith");
        }
        
        /** 
         * <summary>列表数据装载<para>同时装载连接对象</para></summary>
         * <param name="where">限定条件表达式(以where开头) e.g. " where col_a = 3"</param>
         */
        public static ReceiveMatchDetailList SelectWith(string where)
        {
            // Where is forwarded even when null or empty; there is no redirect to SelectWith() as
            // Select(string) has.
            return Call<ReceiveMatchDetailList>("ReceiveMatchDetailDO.selectWith", where);
        }

        /** 
         * <summary>列表数据装载<para>同时装载连接对象</para></summary>
         * <param name="where">限定条件表达式(以where开头) e.g. " where col_a = 3"</param>
         * <param name="record1">最大记录数</param>
         */
        public static ReceiveMatchDetailList SelectWith(string where, int record1)
        {
            // SelectWith(w, 50) forwards w and the limit 50 under selectWith.
            return Call<ReceiveMatchDetailList>("ReceiveMatchDetailDO.selectWith", where, record1);
        }
        
        /** 
         * <summary>列表数据装载<para>同时装载连接对象</para></summary>
         * <param name="where">限定条件表达式(以where开头) e.g. " where col_a = 3"</param>
         * <param name="record0">起始记录位置</param>
         * <param name="record1">最大记录数</param>
         */
        public static ReceiveMatchDetailList SelectWith(string where, int record0, int record1)
        {
            // Offset then limit, the same order as the Select overload with these parameters.
            return Call<ReceiveMatchDetailList>("ReceiveMatchDetailDO.selectWith", where, record0, record1);
        }
        
        /**
         * <summary>列表数据装载<para>同时装载连接对象</para></summary>
         * <param name="where">限定条件表达式(以where开头) e.g. " where col_a = 3"</param>
         * <param name="orderBy">排序表达式(含order by) e.g. " order by col_a desc"</param>
         */
        public static ReceiveMatchDetailList SelectWith(string where, string orderBy)
        {
            // A string second argument selects this overload rather than the record-limit one.
            return Call<ReceiveMatchDetailList>("ReceiveMatchDetailDO.selectWith", where, orderBy);
        }
        
        /**
         * <summary>列表数据装载<para>同时装载连接对象</para></summary>
         * <param name="where">限定条件表达式(以where开头) e.g. " where col_a = 3"</param>
         * <param name="orderBy">排序表达式(含order by) e.g. " order by col_a desc"</param> 
         * <param name="record1">最大记录数</param>
         */
        public static ReceiveMatchDetailList SelectWith(string where, string orderBy, int record1)
        {
            // Arguments go as where, orderBy, record1; there is no offset in this form.
            return Call<ReceiveMatchDetailList>("ReceiveMatchDetailDO.selectWith", where, orderBy, record1);
        }
        
        /**
         * <summary>列表数据装载<para>同时装载连接对象</para></summary>
         * <param name="where">限定条件表达式(以where开头) e.g. " where col_a = 3"</param>
         * <param name="orderBy">排序表达式(含order by) e.g. " order by col_a desc"</param>
         * <param name="record0">起始记录位置</param>
         * <param name="record1">最大记录数</param>
         */
        public static ReceiveMatchDetailList SelectWith(string where, string orderBy, int record0, int record1)
        {
            // The full form: where, orderBy, record0, record1, in that order.
            return Call<ReceiveMatchDetailList>("ReceiveMatchDetailDO.selectWith", where, orderBy, record0, record1);
        }
        
        /**
         * <param name="billId">单据ID</param>
         */
        public static ReceiveMatchDetailList SelectWithByBillId(String billId)
        {
            // Filters by bill id under its own operation, selectWithByBillId, so no where fragment
            // is needed.
            return Call<ReceiveMatchDetailList>("ReceiveMatchDetailDO.selectWithByBillId", billId);
        }

        /**
         * <param name="billId">单据ID</param>
         * <param name="orderBy">排序表达式</param>
         */
        public static ReceiveMatchDetailList SelectWithByBillId(String billId, string orderBy )
        {
            // Adds an order expression as the second argument; the bill id stays first.
            return Call<ReceiveMatchDetailList>("ReceiveMatchDetailDO.selectWithByBillId", billId, orderBy);
        }
    }
}
