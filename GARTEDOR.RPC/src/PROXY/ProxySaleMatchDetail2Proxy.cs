/*
 * Wraps the ProxySaleMatchDetail2DO operations as static methods. Each overload passes an
 * operation name and its arguments, in declared order, to the inherited Call<T> and returns the
 * result typed as T. The class holds no fields, so calls are independent and can come in any
 * order. Only Count(string) and Select(string) treat a null or empty where specially, falling back
 * to their parameterless forms.
 */
using System;
using GARTEDOR.MOD;
using GARTEDOR.RPC;

namespace GARTEDOR.RPC.PROXY
{
    /// <summary>
    /// Abstract with only static members, so callers use it through the class name and never create
    /// an instance; Call comes from ProxyBase.
    /// </summary>
    public abstract class ProxySaleMatchDetail2Proxy : ProxyBase
    {

        /**
         * <summary>通过主键获取</summary>
         * <param name="detailId">主键</param>
         */
        public static ProxySaleMatchDetail2 Get(string detailId)
        {
            return Call<ProxySaleMatchDetail2>("ProxySaleMatchDetail2DO.get", detailId);
        }

        /**
         * <summary>查询命中个数</summary>
         */
        public static int Count()
        {
            return Call<int>("ProxySaleMatchDetail2DO.count");
        }

        /** 
         * <summary>查询命中个数</summary>
         * <param name="where">限定条件表达式(以where开头) e.g. " where col_a = 3"</param>
         */
        public static int Count(string where)
        {
            // A null or empty where is routed to the parameterless Count, so Count("") sends
            // ProxySaleMatchDetail2DO.count with no arguments rather than an empty string.
            if (String.IsNullOrEmpty(where))
                return Count();
            return Call<int>("ProxySaleMatchDetail2DO.count", where);
        }

        /**
         * <summary>查询数据列表(不含连接对象)</summary>
         */
        public static ProxySaleMatchDetail2List Select()
        {
            return Call<ProxySaleMatchDetail2List>("ProxySaleMatchDetail2DO.select");
        }
        
        /** 
         * <summary>查询数据列表(不含连接对象)</summary>
         * <param name="where">限定条件表达式(以where开头) e.g. " where col_a = 3"</param>
         */
        public static ProxySaleMatchDetail2List Select(string where)
        {
            // Same fallback as Count: Select(null) and Select("") both end up as the argument-free
            // select call.
            if (String.IsNullOrEmpty(where))
                return Select();
            return Call<ProxySaleMatchDetail2List>("ProxySaleMatchDetail2DO.select", where);
        }

        /** 
         * <summary>查询数据列表(不含连接对象)</summary>
         * <param name="where">限定条件表达式(以where开头) e.g. " where col_a = 3"</param>
         * <param name="record1">最大记录数</param>
         */
        public static ProxySaleMatchDetail2List Select(string where, int record1)
        {
            // From here on where is forwarded unchanged, even when it is null or empty; the int is
            // the record limit, so Select(w, 10) sends w and 10.
            return Call<ProxySaleMatchDetail2List>("ProxySaleMatchDetail2DO.select", where, record1);
        }
        
        /** 
         * <summary>查询数据列表(不含连接对象)</summary>
         * <param name="where">限定条件表达式(以where开头) e.g. " where col_a = 3"</param>
         * <param name="record0">起始记录位置</param>
         * <param name="record1">最大记录数</param>
         */
        public static ProxySaleMatchDetail2List Select(string where, int record0, int record1)
        {
            // The offset comes before the limit: Select(w, 20, 10) sends w, 20, 10, meaning start
            // position 20 and at most 10 records.
            return Call<ProxySaleMatchDetail2List>("ProxySaleMatchDetail2DO.select", where, record0, record1);
        }
        
        /**
         * <summary>查询数据列表(不含连接对象)</summary>
         * <param name="where">限定条件表达式(以where开头) e.g. " where col_a = 3"</param>
         * <param name="orderBy">排序表达式(以order by 开头) e.g. " order by col_a desc"</param>
         */
        public static ProxySaleMatchDetail2List Select(string where, string orderBy)
        {
            // Overload resolution picks this one when the second argument is a string, so
            // Select(w, " order by col_a desc") sends an order clause, not a limit.
            return Call<ProxySaleMatchDetail2List>("ProxySaleMatchDetail2DO.select", where, orderBy);
        }
        
        /**
         * <summary>查询数据列表(不含连接对象)</summary>
         * <param name="where">限定条件表达式(以where开头) e.g. " where col_a = 3"</param>
         * <param name="orderBy">排序表达式(以order by 开头) e.g. " order by col_a desc"</param>
         * <param name="record1">最大记录数</param>
         */
        public static ProxySaleMatchDetail2List Select(string where, string orderBy, int record1)
        {
            return Call<ProxySaleMatchDetail2List>("ProxySaleMatchDetail2DO.select", where, orderBy, record1);
        }
        
        /**
         * <summary>查询数据列表(不含连接对象)</summary>
         * <param name="where">限定条件表达式(以where开头) e.g. " where col_a = 3"</param>
         * <param name="orderBy">排序表达式(以order by 开头) e.g. " order by col_a desc"</param>
         * <param name="record0">起始记录位置</param>
         * <param name="record1">最大记录数</param>
         */
        public static ProxySaleMatchDetail2List Select(string where, string orderBy, int record0, int record1)
        {
            // Arguments reach Call as where, orderBy, record0, record1. Every overload uses the
            // same select name, so only the number and types of arguments tell the forms apart.
            return Call<ProxySaleMatchDetail2List>("ProxySaleMatchDetail2DO.select", where, orderBy, record0, record1);
        }
        
        /**
         * <param name="billId">单据ID</param>
         */
        public static ProxySaleMatchDetail2List SelectByBillId(String billId)
        {
            // Uses its own operation name, selectByBillId, and takes the bill id in place of a
            // where fragment.
            return Call<ProxySaleMatchDetail2List>("ProxySaleMatchDetail2DO.selectByBillId", billId);
        }

        /**
         * <param name="billId">单据ID</param>
         * <param name="orderBy">排序表达式</param>
         */
        public static ProxySaleMatchDetail2List SelectByBillId(String billId, string orderBy )
        {
            return Call<ProxySaleMatchDetail2List>("ProxySaleMatchDetail2DO.selectByBillId", billId, orderBy);
        }
    }
}
