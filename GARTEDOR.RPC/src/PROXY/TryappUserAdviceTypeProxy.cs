/*
 * Routes static calls to TryappUserAdviceTypeDO operations through the inherited Call<T>, passing
 * the operation name and the arguments in declared order. The class offers get, count and select
 * overloads plus a count by type id. Nothing is stored between calls. A null or empty where is
 * replaced only in Count(string) and Select(string).
 */
using System;
using GARTEDOR.MOD;
using GARTEDOR.RPC;

namespace GARTEDOR.RPC.PROXY
{
    /// <summary>
    /// Abstract and static-only; there are no fields and no instances.
    /// </summary>
    public abstract class TryappUserAdviceTypeProxy : ProxyBase
    {

        /**
         * <summary>通过主键装载</summary>
         * <param name="typeId">主键</param>
         */
        public static TryappUserAdviceType Get(string typeId)
        {
            // The type id is both the key here and the value counted by CountByTypeId.
            return Call<TryappUserAdviceType>("TryappUserAdviceTypeDO.get", typeId);
        }

        /**
         * <summary>查询命中个数</summary>
         */
        public static int Count()
        {
            // Count operation with no arguments.
            return Call<int>("TryappUserAdviceTypeDO.count");
        }

        /** 
         * <summary>查询命中个数</summary>
         * <param name="where">限定条件表达式(以where开头) e.g. " where col_a = 3"</param>
         */
        public static int Count(string where)
        {
            // Null or empty where falls back to Count(), so no empty condition is ever sent from
            // this overload.
            if (String.IsNullOrEmpty(where))
                return Count();
            return Call<int>("TryappUserAdviceTypeDO.count", where);
        }

        /**
         * <summary>查询数据列表(不含连接对象)</summary>
         */
        public static TryappUserAdviceTypeList Select()
        {
            // The select operation with no arguments.
            return Call<TryappUserAdviceTypeList>("TryappUserAdviceTypeDO.select");
        }
        
        /** 
         * <summary>查询数据列表(不含连接对象)</summary>
         * <param name="where">限定条件表达式(以where开头) e.g. " where col_a = 3"</param>
         */
        public static TryappUserAdviceTypeList Select(string where)
        {
            // Select("") and Select() produce the same argument-free call.
            if (String.IsNullOrEmpty(where))
                return Select();
            return Call<TryappUserAdviceTypeList>("TryappUserAdviceTypeDO.select", where);
        }

        /** 
         * <summary>查询数据列表(不含连接对象)</summary>
         * <param name="where">限定条件表达式(以where开头) e.g. " where col_a = 3"</param>
         * <param name="record1">最大记录数</param>
         */
        public static TryappUserAdviceTypeList Select(string where, int record1)
        {
            // The int is the limit: Select(w, 8) sends w and 8.
            return Call<TryappUserAdviceTypeList>("TryappUserAdviceTypeDO.select", where, record1);
        }
        
        /** 
         * <summary>查询数据列表(不含连接对象)</summary>
         * <param name="where">限定条件表达式(以where开头) e.g. " where col_a = 3"</param>
         * <param name="record0">起始记录位置</param>
         * <param name="record1">最大记录数</param>
         */
        public static TryappUserAdviceTypeList Select(string where, int record0, int record1)
        {
            // Offset then limit: Select(w, 16, 8) sends w, 16, 8.
            return Call<TryappUserAdviceTypeList>("TryappUserAdviceTypeDO.select", where, record0, record1);
        }
        
        /**
         * <summary>查询数据列表(不含连接对象)</summary>
         * <param name="where">限定条件表达式(以where开头) e.g. " where col_a = 3"</param>
         * <param name="orderBy">排序表达式(以order by 开头) e.g. " order by col_a desc"</param>
         */
        public static TryappUserAdviceTypeList Select(string where, string orderBy)
        {
            // A string second argument routes here as the order expression.
            return Call<TryappUserAdviceTypeList>("TryappUserAdviceTypeDO.select", where, orderBy);
        }
        
        /**
         * <summary>查询数据列表(不含连接对象)</summary>
         * <param name="where">限定条件表达式(以where开头) e.g. " where col_a = 3"</param>
         * <param name="orderBy">排序表达式(以order by 开头) e.g. " order by col_a desc"</param>
         * <param name="record1">最大记录数</param>
         */
        public static TryappUserAdviceTypeList Select(string where, string orderBy, int record1)
        {
            // Sends where, orderBy and the limit.
            return Call<TryappUserAdviceTypeList>("TryappUserAdviceTypeDO.select", where, orderBy, record1);
        }
        
        /**
         * <summary>查询数据列表(不含连接对象)</summary>
         * <param name="where">限定条件表达式(以where开头) e.g. " where col_a = 3"</param>
         * <param name="orderBy">排序表达式(以order by 开头) e.g. " order by col_a desc"</param>
         * <param name="record0">起始记录位置</param>
         * <param name="record1">最大记录数</param>
         */
        public static TryappUserAdviceTypeList Select(string where, string orderBy, int record0, int record1)
        {
            // The full form: where, orderBy, record0, record1.
            return Call<TryappUserAdviceTypeList>("TryappUserAdviceTypeDO.select", where, orderBy, record0, record1);
        }
        
        /** 
         * <summary>判断编码是否重复</summary>
         * <param name="typeId">编码</param>
         */
        public static int CountByTypeId(String typeId)
        {
            // Returns a count rather than a bool, so the caller decides which number means the
            // code is already taken.
            return Call<int>("TryappUserAdviceTypeDO.countByTypeId", typeId);
        }
    }
}
