using System;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY
{
    /// <summary>
    /// 代理RetailPromotionType服务
    /// <para>RetailPromotionType是一个轻量级的促销类型数据访问组件</para>
    /// </summary>
    public abstract class RetailPromotionTypeProxy : ProxyBase
    {
        /// <summary>
        /// 根据指定主键获取
        /// <para>.促销类型</para>
        /// </summary>
        /// <param name="promotionTypeId">促销类型内码</param>
        /// <returns>维护促销类型录信息的数据实体</returns>
        public static RetailPromotionType Get(string promotionTypeId)
        {
            // Server keys have the form "RetailPromotionTypeDO.xxx"; arguments are passed
            // positionally.
            return Call<RetailPromotionType>("RetailPromotionTypeDO.get", promotionTypeId);
        }
        /// <summary>
        /// 根据指定主键获取
        /// <para>.促销类型</para>
        /// </summary>
        /// <param name="promotionTypeId">促销类型内码</param>
        /// <param name="version">业务发生日期</param>
        /// <returns>维护促销类型录信息的数据实体</returns>
        public static RetailPromotionType Get(string promotionTypeId, DateTime version)
        {
            // version is not forwarded, so the result matches Get(promotionTypeId).
            return Call<RetailPromotionType>("RetailPromotionTypeDO.get", promotionTypeId);
        }
        /// <summary>
        /// 获取促销类型表指定条件数据条数
        /// </summary>
        /// <returns>.促销类型表数据条数</returns>
        public static int Count()
        {
            // Counts without a condition.
            return Call<int>("RetailPromotionTypeDO.count");
        }
        /// <summary>
        /// 获取促销类型表指定条件数据条数
        /// </summary>
        /// <param name="where">条件</param>
        /// <returns>促销类型表数据条数</returns>
        public static int Count(string where)
        {
            // A null or empty condition falls back to the unconditioned count.
            if (string.IsNullOrEmpty(where)) return Count();
            return Call<int>("RetailPromotionTypeDO.count", where);
        }
        /// <summary>
        /// 在数据库中查询促销类型的全部列表
        /// </summary>
        /// <returns>维护促销类型的RetailPromotionTypeList</returns>
        public static RetailPromotionTypeList Select()
        {
            // Every promotion type, with no limit.
            return Call<RetailPromotionTypeList>("RetailPromotionTypeDO.select");
        }
        /// <summary>
        /// 在数据库中查询促销类型的指定列表
        /// </summary>
        /// <param name="where">条件</param>
        /// <returns>维护促销类型的RetailPromotionTypeList</returns>
        public static RetailPromotionTypeList Select(string where)
        {
            // An empty condition falls back to Select().
            if (string.IsNullOrEmpty(where)) return Select();
            return Call<RetailPromotionTypeList>("RetailPromotionTypeDO.select", where);
        }
        /// <summary>
        /// 在数据库中查询促销类型的指定列表
        /// </summary>
        /// <param name="where">条件</param>
        /// <param name="record1">列表结果数量上线</param>
        /// <returns>维护促销类型的RetailPromotionTypeList</returns>
        public static RetailPromotionTypeList Select(string where, int record1)
        {
            // No empty check; a null where goes out with the limit.
            return Call<RetailPromotionTypeList>("RetailPromotionTypeDO.select", where, record1);
        }
        /// <summary>
        /// 在数据库中查询促销类型的指定列表
        /// </summary>
        /// <param name="where">条件</param>
        /// <param name="record0">结果集起始行</param>
        /// <param name="record1">结果集终止行</param>
        /// <returns>维护促销类型的RetailPromotionTypeList</returns>
        public static RetailPromotionTypeList Select(string where, int record0, int record1)
        {
            // Start and end rows of the page.
            return Call<RetailPromotionTypeList>("RetailPromotionTypeDO.select", where, record0, record1);
        }
        /// <summary>
        /// 在数据库中查询促销类型的指定列表
        /// </summary>
        /// <param name="where">条件</param>
        /// <param name="orderBy">排序语句</param>
        /// <returns>维护促销类型的RetailPromotionTypeList</returns>
        public static RetailPromotionTypeList Select(string where, string orderBy)
        {
            // Overload chosen by the static string type of the second argument.
            return Call<RetailPromotionTypeList>("RetailPromotionTypeDO.select", where, orderBy);
        }
        /// <summary>
        /// 在数据库中查询促销类型的指定列表
        /// </summary>
        /// <param name="where">条件</param>
        /// <param name="orderBy">排序语句</param>
        /// <param name="record1">列表结果数量上限</param>
        /// <returns>维护促销类型的RetailPromotionTypeList</returns>
        public static RetailPromotionTypeList Select(string where, string orderBy, int record1)
        {
            // Condition, ordering and limit.
            return Call<RetailPromotionTypeList>("RetailPromotionTypeDO.select", where, orderBy, record1);
        }
        /// <summary>
        /// 在数据库中查询促销类型的指定列表
        /// </summary>
        /// <param name="where">条件</param>
        /// <param name="orderBy">排序语句</param>
        /// <param name="record0">结果集起始行</param>
        /// <param name="record1">结果集终止行</param>
        /// <returns>维护促销类型的RetailPromotionTypeList</returns>
        public static RetailPromotionTypeList Select(string where, string orderBy, int record0, int record1)
        {
            // Condition, ordering and start and end rows.
            return Call<RetailPromotionTypeList>("RetailPromotionTypeDO.select", where, orderBy, record0, record1);
        }
        /// <summary>
        /// Used only through its static methods.
        /// </summary>
        protected RetailPromotionTypeProxy() { }
    }
}
