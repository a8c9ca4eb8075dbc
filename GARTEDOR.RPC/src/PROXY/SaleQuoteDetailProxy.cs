/*
 * Turns each static call into a SaleQuoteDetailDO operation: the method chooses an operation name,
 * and the inherited Call<T> receives that name plus the arguments in declared order. Its result
 * comes back typed as the return type. The plain get, count and select forms sit above the divider
 * and the getWith, countWith and selectWith forms below it. Only Count(string) and Select(string)
 * rewrite empty input. Every other method forwards exactly what it was given, so the caller owns
 * the format of where and orderBy.
 */
using System;
using GARTEDOR.MOD;
using GARTEDOR.RPC;

namespace GARTEDOR.RPC.PROXY
{
    /// <summary>
    /// Abstract with static members only; there is no instance state, and the class name is the
    /// entry point.
    /// </summary>
    public abstract class SaleQuoteDetailProxy : ProxyBase
    {

        /**
         * <summary>通过主键获取</summary>
         * <param name="detailId">主键</param>
         */
        public static SaleQuoteDetail Get(string detailId)
        {
            // Forwards the detail key unchanged as the single argument to SaleQuoteDetailDO.get.
            return Call<SaleQuoteDetail>("SaleQuoteDetailDO.get", detailId);
        }
        
        /**
         * <summary>通过主键装载(不含连接对象)</summary>
         * <param name="detailId">主键</param>
         * <param name="version">版本号</param> 
         */
        public static SaleQuoteDetail Get(string detailId, DateTime version)
        {
            return Call<SaleQuoteDetail>("SaleQuoteDetailDO.get", detailId);
        }

        /**
         * <summary>查询命中个数</summary>
         */
        public static int Count()
        {
            // No arguments follow the operation name in this call.
            return Call<int>("SaleQuoteDetailDO.count");
        }

        /** 
         * <summary>查询命中个数</summary>
         * <param name="where">限定条件表达式(以where开头) e.g. " where col_a = 3"</param>
         */
        public static int Count(string where)
        {
            // A null or empty where collapses to Count(), so the callee never receives an empty
            // condition string from this overload.
            if (String.IsNullOrEmpty(where))
                return Count();
            return Call<int>("SaleQuoteDetailDO.count", where);
        }

        /**
         * <summary>查询数据列表(不含连接对象)</summary>
         */
        public static SaleQuoteDetailList Select()
        {
            // The select operation with nothing after the name; the paged and ordered forms below
            // reuse the same name with more arguments.
            return Call<SaleQuoteDetailList>("SaleQuoteDetailDO.select");
        }
        
        /** 
         * <summary>查询数据列表(不含连接对象)</summary>
         * <param name="where">限定条件表达式(以where开头) e.g. " where col_a = 3"</param>
         */
        public static SaleQuoteDetailList Select(string where)
        {
            // Same empty-where fallback as Count(string); Select("") and Select() produce
            // identical calls.
            if (String.IsNullOrEmpty(where))
                return Select();
            return Call<SaleQuoteDetailList>("SaleQuoteDetailDO.select", where);
        }

        /** 
         * <summary>查询数据列表(不含连接对象)</summary>
         * <param name="where">限定条件表达式(以where开头) e.g. " where col_a = 3"</param>
         * <param name="record1">最大记录数</param>
         */
        public static SaleQuoteDetailList Select(string where, int record1)
        {
            // The second argument is an int, so it is the record limit: Select(w, 5) sends w and
            // 5.
            return Call<SaleQuoteDetailList>("SaleQuoteDetailDO.select", where, record1);
        }
        
        /** 
         * <summary>查询数据列表(不含连接对象)</summary>
         * <param name="where">限定条件表达式(以where开头) e.g. " where col_a = 3"</param>
         * <param name="record0">起始记录位置</param>
         * <param name="record1">最大记录数</param>
         */
        public static SaleQuoteDetailList Select(string where, int record0, int record1)
        {
            // Two ints are read as offset then limit: Select(w, 40, 20) sends w, 40, 20.
            return Call<SaleQuoteDetailList>("SaleQuoteDetailDO.select", where, record0, record1);
        }
        
        /**
         * <summary>查询数据列表(不含连接对象)</summary>
         * <param name="where">限定条件表达式(以where开头) e.g. " where col_a = 3"</param>
         * <param name="orderBy">排序表达式(以order by 开头) e.g. " order by col_a desc"</param>
         */
        public static SaleQuoteDetailList Select(string where, string orderBy)
        {
            // When the second argument is a string this overload wins, and it is sent as the order
            // expression.
            return Call<SaleQuoteDetailList>("SaleQuoteDetailDO.select", where, orderBy);
        }
        
        /**
         * <summary>查询数据列表(不含连接对象)</summary>
         * <param name="where">限定条件表达式(以where开头) e.g. " where col_a = 3"</param>
         * <param name="orderBy">排序表达式(以order by 开头) e.g. " order by col_a desc"</param>
         * <param name="record1">最大记录数</param>
         */
        public static SaleQuoteDetailList Select(string where, string orderBy, int record1)
        {
            // Where, orderBy and the limit are sent, in that order.
            return Call<SaleQuoteDetailList>("SaleQuoteDetailDO.select", where, orderBy, record1);
        }
        
        /**
         * <summary>查询数据列表(不含连接对象)</summary>
         * <param name="where">限定条件表达式(以where开头) e.g. " where col_a = 3"</param>
         * <param name="orderBy">排序表达式(以order by 开头) e.g. " order by col_a desc"</param>
         * <param name="record0">起始记录位置</param>
         * <param name="record1">最大记录数</param>
         */
        public static SaleQuoteDetailList Select(string where, string orderBy, int record0, int record1)
        {
            // The longest select form: where, orderBy, record0, record1.
            return Call<SaleQuoteDetailList>("SaleQuoteDetailDO.select", where, orderBy, record0, record1);
        }

        // ====================================================================================
        // Object with Ref

        /**
         * <summary>通过主键获取</summary>
         * <param name="detailId">主键</param>
         */
        public static SaleQuoteDetail GetWith(string detailId)
        {
            // Looks up by key under the separate getWith operation name.
            return Call<SaleQuoteDetail>("SaleQuoteDetailDO.getWith", detailId);
        }

        /** 
         * <summary>通过主键获取</summary>
         * <param name="detailId">主键</param>
         * <param name="version">版本号</param>
         * <exception cref="MyException">已被改变</exception>
         */
        public static SaleQuoteDetail GetWith(string detailId, DateTime version)
        {
            // The version DateTime follows the key as the second argument to Call.
            return Call<SaleQuoteDetail>("SaleQuoteDetailDO.getWith", detailId, version);
        }
        
        /** <summary>查询命中个数<para>同时装载连接对象</para></summary>
         */
        public static int CountWith(string where)
        {
            // Where goes through without the null-or-empty check that Count(string) applies.
            return Call<int>("SaleQuoteDetailDO.countWith", where);
        }

        /**
         * <summary>列表数据装载<para>同时装载连接对象</para></summary>
         */
        public static SaleQuoteDetailList SelectWith()
        {
            // The selectWith operation with no arguments.
            return Call<SaleQuoteDetailList>("SaleQuoteDetailDO.selectWith");
        }
        
        /** 
         * <summary>列表数据装载<para>同时装载连接对象</para></summary>
         * <param name="where">限定条件表达式(以where开头) e.g. " where col_a = 3"</param>
         */
        public static SaleQuoteDetailList SelectWith(string where)
        {
            // Where is forwarded as given, including null or empty values.
            return Call<SaleQuoteDetailList>("SaleQuoteDetailDO.selectWith", where);
        }

        /** 
         * <summary>列表数据装载<para>同时装载连接对象</para></summary>
         * <param name="where">限定条件表达式(以where开头) e.g. " where col_a = 3"</param>
         * <param name="record1">最大记录数</param>
         */
        public static SaleQuoteDetailList SelectWith(string where, int record1)
        {
            // SelectWith(w, 25) forwards w and the limit 25.
            return Call<SaleQuoteDetailList>("SaleQuoteDetailDO.selectWith", where, record1);
        }
        
        /** 
         * <summary>列表数据装载<para>同时装载连接对象</para></summary>
         * <param name="where">限定条件表达式(以where开头) e.g. " where col_a = 3"</param>
         * <param name="record0">起始记录位置</param>
         * <param name="record1">最大记录数</param>
         */
        public static SaleQuoteDetailList SelectWith(string where, int record0, int record1)
        {
            // The offset precedes the limit, matching the corresponding Select overload.
            return Call<SaleQuoteDetailList>("SaleQuoteDetailDO.selectWith", where, record0, record1);
        }
        
        /**
         * <summary>列表数据装载<para>同时装载连接对象</para></summary>
         * <param name="where">限定条件表达式(以where开头) e.g. " where col_a = 3"</param>
         * <param name="orderBy">排序表达式(含order by) e.g. " order by col_a desc"</param>
         */
        public static SaleQuoteDetailList SelectWith(string where, string orderBy)
        {
            // A string second argument routes here, and it is sent as orderBy.
            return Call<SaleQuoteDetailList>("SaleQuoteDetailDO.selectWith", where, orderBy);
        }
        
        /**
         * <summary>列表数据装载<para>同时装载连接对象</para></summary>
         * <param name="where">限定条件表达式(以where开头) e.g. " where col_a = 3"</param>
         * <param name="orderBy">排序表达式(含order by) e.g. " order by col_a desc"</param> 
         * <param name="record1">最大记录数</param>
         */
        public static SaleQuoteDetailList SelectWith(string where, string orderBy, int record1)
        {
            // Sends where, orderBy and the limit, with no offset.
            return Call<SaleQuoteDetailList>("SaleQuoteDetailDO.selectWith", where, orderBy, record1);
        }
        
        /**
         * <summary>列表数据装载<para>同时装载连接对象</para></summary>
         * <param name="where">限定条件表达式(以where开头) e.g. " where col_a = 3"</param>
         * <param name="orderBy">排序表达式(含order by) e.g. " order by col_a desc"</param>
         * <param name="record0">起始记录位置</param>
         * <param name="record1">最大记录数</param>
         */
        public static SaleQuoteDetailList SelectWith(string where, string orderBy, int record0, int record1)
        {
            // Arguments in declared order: where, orderBy, record0, record1.
            return Call<SaleQuoteDetailList>("SaleQuoteDetailDO.selectWith", where, orderBy, record0, record1);
        }
        
        /**
         * <param name="billId">主表ID</param>
         */
        public static SaleQuoteDetailList SelectWithByBillId(String billId)
        {
            // Uses the dedicated selectWithByBillId operation with the master-table id as its only
            // argument.
            return Call<SaleQuoteDetailList>("SaleQuoteDetailDO.selectWithByBillId", billId);
        }

        /**
         * <param name="billId">主表ID</param>
         * <param name="orderBy">排序表达式</param>
         */
        public static SaleQuoteDetailList SelectWithByBillId(String billId, string orderBy )
        {
            // The order expression follows the id as the second argument.
            return Call<SaleQuoteDetailList>("SaleQuoteDetailDO.selectWithByBillId", billId, orderBy);
        }
    }
}
