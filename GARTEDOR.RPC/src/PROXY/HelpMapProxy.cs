/*
 * Exposes static wrappers that send HelpMap loads, counts, filtered and paged selects, and
 * module-name lookups to remote HelpMapDO operations through ProxyBase.Call. Each method only
 * picks an operation name and orders its arguments. The result type is fixed by the generic
 * argument. The protected constructor on an abstract class means the type is used only through its
 * static members.
 */
using System;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY
{
    /// <summary>
    /// HelpMap代理类 
    /// </summary>
    public abstract class HelpMapProxy : ProxyBase
    {
        #region Load By 主键

        /// <summary>
        /// 依据主键加载数据(Fk检查：忽略)
        /// </summary>
        /// <param name="pkId">帮助图ID:0</param>
        /// <returns>参数指定数据</returns>
        public static HelpMap Get(string pkId)
        {
            // The key is sent wrapped in an explicit object array.
            return Call<HelpMap>("HelpMapDO.get", new object[] { pkId });
        }

        /// <summary>
        /// 依据主键及版本加载数据(Fk检查：忽略，版本检查：有)
        /// </summary>
        /// <param name="pkId">帮助图ID:0</param>
        /// <param name="version">版本</param>
        /// <returns>参数指定数据</returns>
        public static HelpMap Get(string pkId, DateTime version)
        {
            return Call<HelpMap>("HelpMapDO.get", new object[] { pkId });
        }
        #endregion

        #region Count
        /// <summary>
        /// 获取HelpMap的数据数目
        /// </summary>
        /// <returns>数据数目</returns>
        public static Int32 Count()
        {
            // Sends no arguments, so the remote side counts every HelpMap record.
            return Call<Int32>("HelpMapDO.count");
        }

        /// <summary>
        /// 依据Where条件返回HelpMap的数据数目
        /// </summary>
        /// <param name="where">条件语句</param>
        /// <returns>数据数目</returns>
        public static Int32 Count(string where)
        {
            // Null and empty conditions both fall back to the unfiltered Count, so "" never
            // reaches the remote operation as a filter.
            if (String.IsNullOrEmpty(where))
                return Count();

            return Call<Int32>("HelpMapDO.count", where);
        }
        #endregion

        #region Select
        /// <summary>
        /// 获取全部HelpMap
        /// </summary>
        /// <returns>HelpMap列表实体</returns>
        public static HelpMapList Select()
        {
            // Sends no arguments and returns every HelpMap record.
            return Call<HelpMapList>("HelpMapDO.select");
        }

        /// <summary>
        /// 依据Where条件返回HelpMap
        /// </summary>
        /// <param name="where">条件语句</param>
        /// <returns>HelpMap列表实体</returns>
        public static HelpMapList Select(string where)
        {
            // Same fallback as Count(where): a null or empty condition returns the full list.
            if (String.IsNullOrEmpty(where))
                return Select();

            return Call<HelpMapList>("HelpMapDO.select", where);
        }

        /// <summary>
        /// 依据Where与记录数取得记录集
        /// </summary>
        /// <param name="where">条件语句</param>
        /// <param name="record1">取得的数据数目</param>
        /// <returns>HelpMap列表实体</returns>
        public static HelpMapList Select(string where, Int32 record1)
        {
            // Unlike Select(where), the paging and ordering overloads have no empty-condition
            // fallback and pass the condition as given.
            return Call<HelpMapList>("HelpMapDO.select", where, record1);
        }

        /// <summary>
        /// 依据Where与记录数的上下限取得记录集
        /// </summary>
        /// <param name="where">条件语句</param>
        /// <param name="record0">参照记录数据下限</param>
        /// <param name="record1">取得的记录数目</param>
        /// <returns>HelpMap列表实体</returns>
        public static HelpMapList Select(string where, Int32 record0, Int32 record1)
        {
            // The lower bound goes out before the record count, and how they are applied is left
            // to the remote side.
            return Call<HelpMapList>("HelpMapDO.select", where, record0, record1);
        }

        /// <summary>
        /// 依据条件Where与排序条件OrderBy获取记录集
        /// </summary>
        /// <param name="where">条件语句</param>
        /// <param name="orderBy">排序语句</param>
        /// <returns>HelpMap列表实体</returns>
        public static HelpMapList Select(string where, string orderBy)
        {
            // The condition and the ordering text are forwarded unchanged in that order.
            return Call<HelpMapList>("HelpMapDO.select", where, orderBy);
        }

        /// <summary>
        /// 依据条件Where与排序条件orderBy取得下限为record0，记录数目为record1的记录集
        /// </summary>
        /// <param name="where">条件语句</param>
        /// <param name="orderBy">排序语句</param>
        /// <param name="record1">取得的记录数目</param>
        /// <returns>HelpMap列表实体</returns>
        public static HelpMapList Select(string where, string orderBy, Int32 record1)
        {
            // The arguments go out as condition, ordering, then record count.
            return Call<HelpMapList>("HelpMapDO.select", where, orderBy, record1);
        }

        /// <summary>
        /// 依据Where与OrderBy以及记录数的上下限取得记录集
        /// </summary>
        /// <param name="where">条件语句</param>
        /// <param name="orderBy">排序语句</param>
        /// <param name="record0">参照记录数据下限</param>
        /// <param name="record1">取得的记录数目</param>
        /// <returns>HelpMap列表实体</returns>
        public static HelpMapList Select(string where, string orderBy, Int32 record0, Int32 record1)
        {
            // The arguments go out as condition, ordering, lower bound, then record count.
            return Call<HelpMapList>("HelpMapDO.select", where, orderBy, record0, record1);
        }
        #endregion
        /// <summary>
        /// 根据模块名取的帮助对象
        /// </summary>
        /// <param name="moduleName">模块值</param>
        public static HelpMap GetByModuleName(string moduleName)
        {
            // The module name is forwarded as given to the remote getByModuleName operation.
            return Call<HelpMap>("HelpMapDO.getByModuleName",moduleName);
        }

        /// <summary>
        /// 根据模块名取得帮助对象数目
        /// </summary>
        public static Int32 CountByModuleName(string moduleName)
        {
            // Returns the number of HelpMap records the remote side finds for the given module
            // name.
            return Call<Int32>("HelpMapDO.countByModuleName", moduleName);
        }

        #region 受保护的构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        protected HelpMapProxy()
        {
        }
        #endregion
    }
}
