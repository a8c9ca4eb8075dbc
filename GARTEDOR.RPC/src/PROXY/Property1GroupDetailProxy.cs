/*
 * Static gateway to the Property1GroupDetailDO service for detail rows keyed by detailId. It
 * offers a plain family (get, count, select), a With family (getWith, countWith, selectWith), and
 * a With lookup of all rows for a group id. Every method passes a fixed operation name and its
 * arguments, by position, to the inherited Call<T>, and the class holds no state. Only the
 * one-argument plain count and select overloads turn a null or empty filter into the argument-free
 * call. The With overloads send whatever filter they are given.
 */
using System;
using GARTEDOR.MOD;
namespace GARTEDOR.RPC.PROXY
{
    /// <summary>
    /// 颜色组从表。 数据代理。
    /// </summary>
    public abstract class Property1GroupDetailProxy : ProxyBase
    {
        #region load
        /// <summary>
        /// 得到颜色组从表。
        /// </summary>
        /// <param name="detailId">主键Id。</param>
        /// <returns>得到的颜色组从表。</returns>
        public static Property1GroupDetail Get(string detailId)
        {
            // Sends the detailId as the only argument to Property1GroupDetailDO.get; this class
            // has no version overload.
            return Call<Property1GroupDetail>("Property1GroupDetailDO.get", detailId);
        }
        #endregion

        #region count
        /// <summary>
        /// Sends Property1GroupDetailDO.count with no arguments.
        /// </summary>
        public static int Count()
        {
            return Call<int>("Property1GroupDetailDO.count");
        }
        /// <summary>
        /// Count(null) or Count("") becomes Count(), so the service then gets no argument.
        /// </summary>
        public static int Count(string @where)
        {
            if (String.IsNullOrEmpty(@where)) return Count();
            return Call<int>("Property1GroupDetailDO.count", @where);
        }
        #endregion

        #region select
        public static Property1GroupDetailList Select()
        {
            return Call<Property1GroupDetailList>("Property1GroupDetailDO.select");
        }
        /// <summary>
        /// The same fallback applies: Select("") ends up calling Select().
        /// </summary>
        public static Property1GroupDetailList Select(string @where)
        {
            if (String.IsNullOrEmpty(@where)) return Select();
            return Call<Property1GroupDetailList>("Property1GroupDetailDO.select", @where);
        }
        /// <summary>
        /// From this overload on, the filter is forwarded even when it is empty, followed by
        /// record1, or by record0 and record1.
        /// </summary>
        public static Property1GroupDetailList Select(string @where, int record1)
        {
            return Call<Property1GroupDetailList>("Property1GroupDetailDO.select", @where, record1);
        }
        public static Property1GroupDetailList Select(string @where, int record0, int record1)
        {
            return Call<Property1GroupDetailList>("Property1GroupDetailDO.select", @where, record0, record1);
        }
        /// <summary>
        /// The type of the second argument picks the overload: a string or a null literal binds
        /// here, and an int binds the record1 overload.
        /// </summary>
        public static Property1GroupDetailList Select(string @where, string orderBy)
        {
            return Call<Property1GroupDetailList>("Property1GroupDetailDO.select", @where, orderBy);
        }
        public static Property1GroupDetailList Select(string @where, string orderBy, int record1)
        {
            return Call<Property1GroupDetailList>("Property1GroupDetailDO.select", @where, orderBy, record1);
        }
        /// <summary>
        /// The order sent is filter, orderBy, record0, record1.
        /// </summary>
        public static Property1GroupDetailList Select(string @where, string orderBy, int record0, int record1)
        {
            return Call<Property1GroupDetailList>("Property1GroupDetailDO.select", @where, orderBy, record0, record1);
        }
        #endregion

        #region load with
        /// <summary>
        /// 得到颜色组从表。 
        /// </summary>
        /// <param name="detailId">主键Id。</param>
        /// <returns>得到的颜色组从表。 </returns>
        public static Property1GroupDetail GetWith(string detailId)
        {
            // The With form of get goes to the getWith operation.
            return Call<Property1GroupDetail>("Property1GroupDetailDO.getWith", detailId);
        }
        #endregion

        #region count with
        /// <summary>
        /// Only a filtered countWith exists, and the filter is forwarded without an empty check.
        /// </summary>
        public static int CountWith(string @where)
        {
            return Call<int>("Property1GroupDetailDO.countWith", @where);
        }
        #endregion

        #region select with
        /// <summary>
        /// Sends Property1GroupDetailDO.selectWith with no arguments.
        /// </summary>
        public static Property1GroupDetailList SelectWith()
        {
            return Call<Property1GroupDetailList>("Property1GroupDetailDO.selectWith");
        }
        /// <summary>
        /// Unlike Select(where), an empty filter is passed to selectWith as it is instead of
        /// falling back to the argument-free call.
        /// </summary>
        public static Property1GroupDetailList SelectWith(string @where)
        {
            return Call<Property1GroupDetailList>("Property1GroupDetailDO.selectWith", @where);
        }
        /// <summary>
        /// These overloads mirror the plain Select overloads, but target selectWith.
        /// </summary>
        public static Property1GroupDetailList SelectWith(string @where, int record1)
        {
            return Call<Property1GroupDetailList>("Property1GroupDetailDO.selectWith", @where, record1);
        }
        public static Property1GroupDetailList SelectWith(string @where, int record0, int record1)
        {
            return Call<Property1GroupDetailList>("Property1GroupDetailDO.selectWith", @where, record0, record1);
        }
        public static Property1GroupDetailList SelectWith(string @where, string orderBy)
        {
            return Call<Property1GroupDetailList>("Property1GroupDetailDO.selectWith", @where, orderBy);
        }
        public static Property1GroupDetailList SelectWith(string @where, string orderBy, int record1)
        {
            return Call<Property1GroupDetailList>("Property1GroupDetailDO.selectWith", @where, orderBy, record1);
        }
        /// <summary>
        /// The longest With form sends filter, orderBy, record0, record1.
        /// </summary>
        public static Property1GroupDetailList SelectWith(string @where, string orderBy, int record0, int record1)
        {
            return Call<Property1GroupDetailList>("Property1GroupDetailDO.selectWith", @where, orderBy, record0, record1);
        }
        /// <summary>
        /// Fetches the detail rows for one group id through a dedicated operation, so no filter
        /// string has to be built.
        /// </summary>
        public static Property1GroupDetailList SelectWithByGroupId(string groupId)
        {
            return Call<Property1GroupDetailList>("Property1GroupDetailDO.selectWithByGroupId", groupId);
        }
        /// <summary>
        /// The same group lookup with orderBy sent after the group id.
        /// </summary>
        public static Property1GroupDetailList SelectWithByGroupId(string groupId, string orderBy)
        {
            return Call<Property1GroupDetailList>("Property1GroupDetailDO.selectWithByGroupId", groupId, orderBy);
        }
        #endregion

    } // end of Property1GroupDetailProxy
} // end of namespace GARTEDOR.RPC.PROXY
