/*
 * Exposes the VipUpgradeDO operations as static calls that hand an operation name and ordered
 * arguments to the inherited Call<T>. Above the divider sit the get, count and select forms. Below
 * it are the getWith, countWith and selectWith forms, plus lookups by vip id and by reference bill
 * id. The class keeps no fields, so calls are independent. Every method except Count(string) and
 * Select(string) forwards its arguments exactly as received, null or empty included.
 */
using System;
using GARTEDOR.MOD;
using GARTEDOR.RPC;

namespace GARTEDOR.RPC.PROXY
{
    /// <summary>
    /// Abstract with only static members; callers invoke VipUpgradeProxy methods directly.
    /// </summary>
    public abstract class VipUpgradeProxy : ProxyBase
    {

        /**
         * <summary>通过主键获取</summary>
         * <param name="pkId">主键</param>
         */
        public static VipUpgrade Get(string pkId)
        {
            // The pkId string goes through unchanged as the only argument.
            return Call<VipUpgrade>("VipUpgradeDO.get", pkId);
        }
        
        /**
         * <summary>通过主键装载(不含连接对象)</summary>
         * <param name="pkId">主键</param>
         * <param name="version">版本号</param> 
         */
        public static VipUpgrade Get(string pkId, DateTime version)
        {
            return Call<VipUpgrade>("VipUpgradeDO.get", pkId);
        }

        /**
         * <summary>查询命中个数</summary>
         */
        public static int Count()
        {
            // Count operation with no arguments after the name.
            return Call<int>("VipUpgradeDO.count");
        }

        /** 
         * <summary>查询命中个数</summary>
         * <param name="where">限定条件表达式(以where开头) e.g. " where col_a = 3"</param>
         */
        public static int Count(string where)
        {
            // Null or empty where is routed to Count(), so Count(null) and Count() send the same
            // call.
            if (String.IsNullOrEmpty(where))
                return Count();
            return Call<int>("VipUpgradeDO.count", where);
        }

        /**
         * <summary>查询数据列表(不含连接对象)</summary>
         */
        public static VipUpgradeList Select()
        {
            // The argument-free select.
            return Call<VipUpgradeList>("VipUpgradeDO.select");
        }
        
        /** 
         * <summary>查询数据列表(不含连接对象)</summary>
         * <param name="where">限定条件表达式(以where开头) e.g. " where col_a = 3"</param>
         */
        public static VipUpgradeList Select(string where)
        {
            // Mirrors Count(string): an empty where becomes the argument-free select.
            if (String.IsNullOrEmpty(where))
                return Select();
            return Call<VipUpgradeList>("VipUpgradeDO.select", where);
        }

        /** 
         * <summary>查询数据列表(不含连接对象)</summary>
         * <param name="where">限定条件表达式(以where开头) e.g. " where col_a = 3"</param>
         * <param name="record1">最大记录数</param>
         */
        public static VipUpgradeList Select(string where, int record1)
        {
            // An int second argument is the limit: Select(w, 100) sends w and 100.
            return Call<VipUpgradeList>("VipUpgradeDO.select", where, record1);
        }
        
        /** 
         * <summary>查询数据列表(不含连接对象)</summary>
         * <param name="where">限定条件表达式(以where开头) e.g. " where col_a = 3"</param>
         * <param name="record0">起始记录位置</param>
         * <param name="record1">最大记录数</param>
         */
        public static VipUpgradeList Select(string where, int record0, int record1)
        {
            // Offset precedes limit: Select(w, 100, 50) sends start position 100 and at most 50
            // records.
            return Call<VipUpgradeList>("VipUpgradeDO.select", where, record0, record1);
        }
        
        /**
         * <summary>查询数据列表(不含连接对象)</summary>
         * <param name="where">限定条件表达式(以where开头) e.g. " where col_a = 3"</param>
         * <param name="orderBy">排序表达式(以order by 开头) e.g. " order by col_a desc"</param>
         */
        public static VipUpgradeList Select(string where, string orderBy)
        {
            // A string second argument routes here and is sent as orderBy.
            return Call<VipUpgradeList>("VipUpgradeDO.select", where, orderBy);
        }
        
        /**
         * <summary>查询数据列表(不含连接对象)</summary>
         * <param name="where">限定条件表达式(以where开头) e.g. " where col_a = 3"</param>
         * <param name="orderBy">排序表达式(以order by 开头) e.g. " order by col_a desc"</param>
         * <param name="record1">最大记录数</param>
         */
        public static VipUpgradeList Select(string where, string orderBy, int record1)
        {
            // Where, orderBy, then the limit, with no offset.
            return Call<VipUpgradeList>("VipUpgradeDO.select", where, orderBy, record1);
        }
        
        /**
         * <summary>查询数据列表(不含连接对象)</summary>
         * <param name="where">限定条件表达式(以where开头) e.g. " where col_a = 3"</param>
         * <param name="orderBy">排序表达式(以order by 开头) e.g. " order by col_a desc"</param>
         * <param name="record0">起始记录位置</param>
         * <param name="record1">最大记录数</param>
         */
        public static VipUpgradeList Select(string where, string orderBy, int record0, int record1)
        {
            // All four arguments in declared order: where, orderBy, record0, record1.
            return Call<VipUpgradeList>("VipUpgradeDO.select", where, orderBy, record0, record1);
        }

        // ====================================================================================
        // Object with Ref

        /**
         * <summary>通过主键获取</summary>
         * <param name="pkId">主键</param>
         */
        public static VipUpgrade GetWith(string pkId)
        {
            // Key lookup under the getWith operation name.
            return Call<VipUpgrade>("VipUpgradeDO.getWith", pkId);
        }

        /** 
         * <summary>通过主键获取</summary>
         * <param name="pkId">主键</param>
         * <param name="version">版本号</param>
         * <exception cref="MyException">已被改变</exception>
         */
        public static VipUpgrade GetWith(string pkId, DateTime version)
        {
            // The version DateTime is sent after the key as the second argument.
            return Call<VipUpgrade>("VipUpgradeDO.getWith", pkId, version);
        }
        
        /** <summary>查询命中个数<para>同时装载连接对象</para></summary>
         */
        public static int CountWith(string where)
        {
            // No null-or-empty fallback here; where goes through as given.
            return Call<int>("VipUpgradeDO.countWith", where);
        }

        /**
         * <summary>列表数据装载<para>同时装载连接对象</para></summary>
         */
        public static VipUpgradeList SelectWith()
        {
            // The selectWith operation with no arguments.
            return Call<VipUpgradeList>("VipUpgradeDO.selectWith");
        }
        
        /** 
         * <summary>列表数据装载<para>同时装载连接对象</para></summary>
         * <param name="where">限定条件表达式(以where开头) e.g. " where col_a = 3"</param>
         */
        public static VipUpgradeList SelectWith(string where)
        {
            // Where is forwarded even when null or empty, without the redirect Select(string)
            // uses.
            return Call<VipUpgradeList>("VipUpgradeDO.selectWith", where);
        }

        /** 
         * <summary>列表数据装载<para>同时装载连接对象</para></summary>
         * <param name="where">限定条件表达式(以where开头) e.g. " where col_a = 3"</param>
         * <param name="record1">最大记录数</param>
         */
        public static VipUpgradeList SelectWith(string where, int record1)
        {
            // SelectWith(w, 100) forwards w and the limit 100.
            return Call<VipUpgradeList>("VipUpgradeDO.selectWith", where, record1);
        }
        
        /** 
         * <summary>列表数据装载<para>同时装载连接对象</para></summary>
         * <param name="where">限定条件表达式(以where开头) e.g. " where col_a = 3"</param>
         * <param name="record0">起始记录位置</param>
         * <param name="record1">最大记录数</param>
         */
        public static VipUpgradeList SelectWith(string where, int record0, int record1)
        {
            // Offset then limit, in the same order as the matching Select overload.
            return Call<VipUpgradeList>("VipUpgradeDO.selectWith", where, record0, record1);
        }
        
        /**
         * <summary>列表数据装载<para>同时装载连接对象</para></summary>
         * <param name="where">限定条件表达式(以where开头) e.g. " where col_a = 3"</param>
         * <param name="orderBy">排序表达式(含order by) e.g. " order by col_a desc"</param>
         */
        public static VipUpgradeList SelectWith(string where, string orderBy)
        {
            // A string second argument chooses this overload as the order expression.
            return Call<VipUpgradeList>("VipUpgradeDO.selectWith", where, orderBy);
        }
        
        /**
         * <summary>列表数据装载<para>同时装载连接对象</para></summary>
         * <param name="where">限定条件表达式(以where开头) e.g. " where col_a = 3"</param>
         * <param name="orderBy">排序表达式(含order by) e.g. " order by col_a desc"</param> 
         * <param name="record1">最大记录数</param>
         */
        public static VipUpgradeList SelectWith(string where, string orderBy, int record1)
        {
            // Sends where, orderBy and the limit, with no offset.
            return Call<VipUpgradeList>("VipUpgradeDO.selectWith", where, orderBy, record1);
        }
        
        /**
         * <summary>列表数据装载<para>同时装载连接对象</para></summary>
         * <param name="where">限定条件表达式(以where开头) e.g. " where col_a = 3"</param>
         * <param name="orderBy">排序表达式(含order by) e.g. " order by col_a desc"</param>
         * <param name="record0">起始记录位置</param>
         * <param name="record1">最大记录数</param>
         */
        public static VipUpgradeList SelectWith(string where, string orderBy, int record0, int record1)
        {
            // The full form: where, orderBy, record0, record1.
            return Call<VipUpgradeList>("VipUpgradeDO.selectWith", where, orderBy, record0, record1);
        }
        
        /**
         * <param name="vipId">会员ID</param>
         */
        public static VipUpgradeList SelectWithByVipId(String vipId)
        {
            // Uses the dedicated selectWithByVipId operation with the vip id as its only argument.
            return Call<VipUpgradeList>("VipUpgradeDO.selectWithByVipId", vipId);
        }

        /**
         * <param name="vipId">会员ID</param>
         * <param name="orderBy">排序表达式</param>
         */
        public static VipUpgradeList SelectWithByVipId(String vipId, string orderBy )
        {
            // The order expression follows the vip id.
            return Call<VipUpgradeList>("VipUpgradeDO.selectWithByVipId", vipId, orderBy);
        }
        
        /**
         * <param name="refBillId">参照单据ID</param>
         */
        public static VipUpgradeList SelectWithByRefBillId(String refBillId)
        {
            // A separate operation, selectWithByRefBillId, filters on the reference bill id
            // instead of the vip id.
            return Call<VipUpgradeList>("VipUpgradeDO.selectWithByRefBillId", refBillId);
        }

        /**
         * <param name="refBillId">参照单据ID</param>
         * <param name="orderBy">排序表达式</param>
         */
        public static VipUpgradeList SelectWithByRefBillId(String refBillId, string orderBy )
        {
            // The reference bill id goes first, then the order expression.
            return Call<VipUpgradeList>("VipUpgradeDO.selectWithByRefBillId", refBillId, orderBy);
        }
    }
}
