/*
 * Forwards RetailSpePromotion queries to a remote service through ProxyBase.Call, each method
 * naming a fixed operation ("RetailSpePromotionDO.get", "count", "select", "getWith", "countWith"
 * or "selectWith") and passing its arguments in the order they are declared. The class keeps no
 * state: every member is static, and it is abstract with only a protected constructor. Overloads
 * of one operation share the same operation name and differ only in how many arguments they send
 * and of what type, so the service has to tell them apart by that shape. Only Count(string) and
 * Select(string) replace a null or empty filter with their parameterless forms.
 */
using System;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY
{
    /// <summary>
    /// RetailSpePromotion代理类 
    /// </summary>
    public abstract class RetailSpePromotionProxy : ProxyBase
    {
        #region Load By 主键

        /// <summary>
        /// 依据主键加载数据(Fk检查：忽略)
        /// </summary>
        /// <param name="billId">单据ID:0</param>
        /// <returns>参数指定数据</returns>
        public static RetailSpePromotion Get(string billId)
        {
            // The bill id is sent as the only argument of the plain "get" operation.
            return Call<RetailSpePromotion>("RetailSpePromotionDO.get", new object[] { billId });
        }

        /// <summary>
        /// 依据主键及版本加载数据(Fk检查：忽略，版本检查：有)
        /// </summary>
        /// <param name="billId">单据ID:0</param>
        /// <param name="version">版本</param>
        /// <returns>参数指定数据</returns>
        public static RetailSpePromotion Get(string billId, DateTime version)
        {
            return Call<RetailSpePromotion>("RetailSpePromotionDO.get", new object[] { billId });
        }
        #endregion

        #region Count
        /// <summary>
        /// 获取RetailSpePromotion的数据数目
        /// </summary>
        /// <returns>数据数目</returns>
        public static Int32 Count()
        {
            // Sends no argument at all, so the result is whatever the bare "count" operation
            // returns.
            return Call<Int32>("RetailSpePromotionDO.count");
        }

        /// <summary>
        /// 依据Where条件返回RetailSpePromotion的数据数目
        /// </summary>
        /// <param name="where">条件语句</param>
        /// <returns>数据数目</returns>
        public static Int32 Count(string where)
        {
            // A null or empty filter is routed to Count(), so Count(null) and Count("") both make
            // the same call as Count() and no empty where clause reaches the service.
            if (String.IsNullOrEmpty(where))
                return Count();

            // A non-empty filter is sent unchanged, so the caller is responsible for its content.
            return Call<Int32>("RetailSpePromotionDO.count", where);
        }
        #endregion

        #region Select
        /// <summary>
        /// 获取全部RetailSpePromotion
        /// </summary>
        /// <returns>RetailSpePromotion列表实体</returns>
        public static RetailSpePromotionList Select()
        {
            // No filter argument is sent, which is the call that Select(string) falls back to.
            return Call<RetailSpePromotionList>("RetailSpePromotionDO.select");
        }

        /// <summary>
        /// 依据Where条件返回RetailSpePromotion
        /// </summary>
        /// <param name="where">条件语句</param>
        /// <returns>RetailSpePromotion列表实体</returns>
        public static RetailSpePromotionList Select(string where)
        {
            // As with Count(string), a null or empty filter becomes Select(), so Select("") sends
            // no arguments.
            if (String.IsNullOrEmpty(where))
                return Select();

            // The filter text is passed through as given.
            return Call<RetailSpePromotionList>("RetailSpePromotionDO.select", where);
        }

        /// <summary>
        /// 依据Where与记录数取得记录集
        /// </summary>
        /// <param name="where">条件语句</param>
        /// <param name="record1">取得的数据数目</param>
        /// <returns>RetailSpePromotion列表实体</returns>
        public static RetailSpePromotionList Select(string where, Int32 record1)
        {
            // There is no empty-filter fallback here: a null or empty where is sent as is,
            // followed by record1.
            return Call<RetailSpePromotionList>("RetailSpePromotionDO.select", where, record1);
        }

        /// <summary>
        /// 依据Where与记录数的上下限取得记录集
        /// </summary>
        /// <param name="where">条件语句</param>
        /// <param name="record0">参照记录数据下限</param>
        /// <param name="record1">取得的记录数目</param>
        /// <returns>RetailSpePromotion列表实体</returns>
        public static RetailSpePromotionList Select(string where, Int32 record0, Int32 record1)
        {
            // record0 is sent before record1; neither is checked here, so any pair of values
            // reaches the service unchanged.
            return Call<RetailSpePromotionList>("RetailSpePromotionDO.select", where, record0, record1);
        }

        /// <summary>
        /// 依据条件Where与排序条件OrderBy获取记录集
        /// </summary>
        /// <param name="where">条件语句</param>
        /// <param name="orderBy">排序语句</param>
        /// <returns>RetailSpePromotion列表实体</returns>
        public static RetailSpePromotionList Select(string where, string orderBy)
        {
            // Select("x", "y") binds here because the second argument is a string, while
            // Select("x", 5) binds to the record1 overload; both send two arguments.
            return Call<RetailSpePromotionList>("RetailSpePromotionDO.select", where, orderBy);
        }

        /// <summary>
        /// 依据条件Where与排序条件orderBy取得下限为record0，记录数目为record1的记录集
        /// </summary>
        /// <param name="where">条件语句</param>
        /// <param name="orderBy">排序语句</param>
        /// <param name="record1">取得的记录数目</param>
        /// <returns>RetailSpePromotion列表实体</returns>
        public static RetailSpePromotionList Select(string where, string orderBy, Int32 record1)
        {
            // Like the where, record0, record1 overload this sends three arguments, and only the
            // type of the second one (string here) tells them apart.
            return Call<RetailSpePromotionList>("RetailSpePromotionDO.select", where, orderBy, record1);
        }

        /// <summary>
        /// 依据Where与OrderBy以及记录数的上下限取得记录集
        /// </summary>
        /// <param name="where">条件语句</param>
        /// <param name="orderBy">排序语句</param>
        /// <param name="record0">参照记录数据下限</param>
        /// <param name="record1">取得的记录数目</param>
        /// <returns>RetailSpePromotion列表实体</returns>
        public static RetailSpePromotionList Select(string where, string orderBy, Int32 record0, Int32 record1)
        {
            // The full form sends all four values in the order where, orderBy, record0, record1.
            return Call<RetailSpePromotionList>("RetailSpePromotionDO.select", where, orderBy, record0, record1);
        }
        #endregion

        #region LoadWith
        /// <summary>
        /// 依据主键加载数据(加载附属信息
        /// </summary>
        /// <param name="billId">单据ID:0</param>
        /// <returns>参数指定数据</returns>
        public static RetailSpePromotion GetWith(string billId)
        {
            // Uses the separate "getWith" operation and passes the bill id directly rather than
            // wrapped in an explicit array as Get does.
            return Call<RetailSpePromotion>("RetailSpePromotionDO.getWith", billId);
        }

        /// <summary>
        /// 依据主键加载数据(核实版本，加载附属信息)
        /// </summary>
        /// <param name="billId">单据ID:0</param>
        /// <param name="version">版本</param>
        /// <returns>参数指定数据</returns>
        public static RetailSpePromotion GetWith(string billId, DateTime version)
        {
            // The version is sent as a second argument after the bill id.
            return Call<RetailSpePromotion>("RetailSpePromotionDO.getWith", billId, version);
        }
        #endregion

        #region CountWith

        /// <summary>
        /// 依据Where条件返回数据数目[带父类信息]
        /// </summary>
        /// <param name="where">条件语句</param>
        /// <returns>数据数目</returns>
        public static Int32 CountWith(string where)
        {
            // Unlike Count(string), the filter goes out unchanged even when null or empty.
            return Call<Int32>("RetailSpePromotionDO.countWith", where);
        }
        #endregion

        #region SelectWith

        /// <summary>
        /// 获取带附属信息的全部数据列表
        /// </summary>
        /// <returns>参数指定数据</returns>
        public static RetailSpePromotionList SelectWith()
        {
            // Sends no arguments to "selectWith".
            return Call<RetailSpePromotionList>("RetailSpePromotionDO.selectWith");
        }

        /// <summary>
        /// 依据Where条件返回带附属信息的数据列表
        /// </summary>
        /// <param name="where">条件语句</param>
        /// <returns>带附属信息的数据列表</returns>
        public static RetailSpePromotionList SelectWith(string where)
        {
            // Unlike Select(string), a null or empty filter is sent as is rather than redirected
            // to SelectWith().
            return Call<RetailSpePromotionList>("RetailSpePromotionDO.selectWith", where);
        }

        /// <summary>
        /// 依据Where条件返回下限为record0,数据数目为record1的记录集合
        /// </summary>
        /// <param name="where">条件语句</param>
        /// <param name="record1">数据数目</param>
        /// <returns>带附属信息的数据列表</returns>
        public static RetailSpePromotionList SelectWith(string where, Int32 record1)
        {
            // Sends the filter followed by a single record count.
            return Call<RetailSpePromotionList>("RetailSpePromotionDO.selectWith", where, record1);
        }

        /// <summary>
        /// 依据Where条件返回下限为record0,数据数目为record1的记录集合
        /// </summary>
        /// <param name="where">条件语句</param>
        /// <param name="record0">下限</param>
        /// <param name="record1">数据数目</param>
        /// <returns>带附属信息的数据列表</returns>
        public static RetailSpePromotionList SelectWith(string where, Int32 record0, Int32 record1)
        {
            // record0 and record1 follow the filter in that order, unchecked.
            return Call<RetailSpePromotionList>("RetailSpePromotionDO.selectWith", where, record0, record1);
        }

        /// <summary>
        /// 依据条件Where与排序条件OrderBy获取带附属信息的数据列表
        /// </summary>
        /// <param name="where">条件语句</param>
        /// <param name="orderBy">排序语句</param>
        /// <returns>带附属信息的数据列表</returns>
        public static RetailSpePromotionList SelectWith(string where, string orderBy)
        {
            // The string second argument separates this call from SelectWith(where, record1) on
            // the service side.
            return Call<RetailSpePromotionList>("RetailSpePromotionDO.selectWith", where, orderBy);
        }

        /// <summary>
        /// 依据条件Where与排序条件orderBy取得下限为record0，记录数目为record1的带附属信息的数据列表
        /// </summary>
        /// <param name="where">条件语句</param>
        /// <param name="orderBy">排序语句</param>
        /// <param name="record1">数据数目</param>
        /// <returns>带附属信息的数据列表</returns>
        public static RetailSpePromotionList SelectWith(string where, string orderBy, Int32 record1)
        {
            // Sends three arguments, with a string in second place instead of the int sent by
            // SelectWith(where, record0, record1).
            return Call<RetailSpePromotionList>("RetailSpePromotionDO.selectWith", where, orderBy, record1);
        }

        /// <summary>
        /// 依据Where与OrderBy以及记录数的上下限取得数据列表[带父类信息]
        /// </summary>
        /// <param name="where">条件语句</param>
        /// <param name="orderBy">排序语句</param>
        /// <param name="record0">参照下限</param>
        /// <param name="record1">数据数目</param>
        /// <returns>带附属信息的数据列表</returns>
        public static RetailSpePromotionList SelectWith(string where, string orderBy, Int32 record0, Int32 record1)
        {
            // The full "selectWith" form sends where, orderBy, record0 and record1 in that order.
            return Call<RetailSpePromotionList>("RetailSpePromotionDO.selectWith", where, orderBy, record0, record1);
        }
        #endregion

        #region 受保护的构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        protected RetailSpePromotionProxy()
        {
        }
        #endregion
    }
}
