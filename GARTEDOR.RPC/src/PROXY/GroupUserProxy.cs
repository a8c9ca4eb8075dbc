/*
 * Static wrappers over the GroupUserDO operations. Each method passes an operation name and its
 * arguments, in declared order, to the inherited Call<T> and returns the result typed as
 * GroupUser, GroupUserList, int or DateTime. The plain family (Get, Count, Select) and the With
 * family (GetWith, CountWith, SelectWith) mirror each other by operation name. The By methods key
 * on a group, user or company id instead of a where string. Only Count(where) and Select(where)
 * turn a null or empty filter into their no-argument forms; every other overload sends its strings
 * unchanged.
 */
namespace GARTEDOR.RPC.PROXY
{
    using System;
    using GARTEDOR.MOD;
   
    public abstract class GroupUserProxy : ProxyBase
    {

        // Normal Callers ------------------------------------

        public static GroupUser Get(string pkId)
        {
            return Call<GroupUser>("GroupUserDO.get", pkId);
        }

        public static GroupUser Get(string pkId, DateTime version)
        {
            return Call<GroupUser>("GroupUserDO.get", pkId);
        }

        public static int Count()
        {
            return Call<int>("GroupUserDO.count");
        }

        public static int Count(string where)
        {
            // A null or empty where calls Count() instead, so no filter argument is sent. For
            // example, Count("") becomes the bare GroupUserDO.count call.
            if (string.IsNullOrEmpty(where))
                return Count();

            return Call<int>("GroupUserDO.count", where);
        }

        public static GroupUserList Select()
        {
            return Call<GroupUserList>("GroupUserDO.select");
        }

        public static GroupUserList Select(string where)
        {
            // Same fallback as Count(where): null or empty becomes the no-argument select rather
            // than a select with an empty filter.
            if (string.IsNullOrEmpty(where))
                return Select();

            return Call<GroupUserList>("GroupUserDO.select", where);
        }

        /// <summary>
        /// With one number, only where and record1 are sent. The two-number overload inserts
        /// record0 between them, so the argument position depends on which overload is chosen.
        /// </summary>
        public static GroupUserList Select(string where, int record1)
        {
            return Call<GroupUserList>("GroupUserDO.select", where, record1);
        }

        public static GroupUserList Select(string where, int record0, int record1)
        {
            return Call<GroupUserList>("GroupUserDO.select", where, record0, record1);
        }

        /// <summary>
        /// The string-plus-string overload sends where then orderBy. Overload resolution tells it
        /// apart from the int forms by the second argument's type.
        /// </summary>
        public static GroupUserList Select(string where, string orderBy)
        {
            return Call<GroupUserList>("GroupUserDO.select", where, orderBy);
        }

        public static GroupUserList Select(string where, string orderBy, int record1)
        {
            return Call<GroupUserList>("GroupUserDO.select", where, orderBy, record1);
        }

        public static GroupUserList Select(string where, string orderBy, int record0, int record1)
        {
            return Call<GroupUserList>("GroupUserDO.select", where, orderBy, record0, record1);
        }

        public static GroupUser GetWith(string pkId)
        {
            return Call<GroupUser>("GroupUserDO.getWith", pkId);
        }

        /// <summary>
        /// This overload sends version as a second argument after pkId to GroupUserDO.getWith.
        /// </summary>
        public static GroupUser GetWith(string pkId, DateTime version)
        {
            return Call<GroupUser>("GroupUserDO.getWith", pkId, version);
        }

        /// <summary>
        /// where is sent even when null or empty, because this method has no fallback like the one
        /// in Count(where).
        /// </summary>
        public static int CountWith(string where)
        {
            return Call<int>("GroupUserDO.countWith", where);
        }

        public static GroupUserList SelectWith()
        {
            return Call<GroupUserList>("GroupUserDO.selectWith");
        }

        /// <summary>
        /// There is no empty-filter check here, so a null or empty where reaches selectWith as it
        /// is rather than becoming SelectWith().
        /// </summary>
        public static GroupUserList SelectWith(string where)
        {
            return Call<GroupUserList>("GroupUserDO.selectWith", where);
        }

        public static GroupUserList SelectWith(string where, int record1)
        {
            return Call<GroupUserList>("GroupUserDO.selectWith", where, record1);
        }

        public static GroupUserList SelectWith(string where, int record0, int record1)
        {
            return Call<GroupUserList>("GroupUserDO.selectWith", where, record0, record1);
        }

        public static GroupUserList SelectWith(string where, string orderBy)
        {
            return Call<GroupUserList>("GroupUserDO.selectWith", where, orderBy);
        }

        public static GroupUserList SelectWith(string where, string orderBy, int record1)
        {
            return Call<GroupUserList>("GroupUserDO.selectWith", where, orderBy, record1);
        }

        public static GroupUserList SelectWith(string where, string orderBy, int record0, int record1)
        {
            return Call<GroupUserList>("GroupUserDO.selectWith", where, orderBy, record0, record1);
        }

        /// <summary>
        /// Counts through a dedicated operation keyed by group id, so the caller passes an id and
        /// not a where clause.
        /// </summary>
        public static int CountByGroupId(string groupId)
        {
            return Call<int>("GroupUserDO.countByGroupId", groupId);
        }

        public static GroupUserList SelectWithByGroupId(string groupId)
        {
            return Call<GroupUserList>("GroupUserDO.selectWithByGroupId", groupId);
        }

        /// <summary>
        /// Adds orderBy as a second argument after groupId, under the same selectWithByGroupId
        /// operation name.
        /// </summary>
        public static GroupUserList SelectWithByGroupId(string groupId, string orderBy)
        {
            return Call<GroupUserList>("GroupUserDO.selectWithByGroupId", groupId, orderBy);
        }

        public static int CountByUserId(string userId)
        {
            return Call<int>("GroupUserDO.countByUserId", userId);
        }

        /// <summary>
        /// Selects through the With family keyed by company id, returning a GroupUserList.
        /// </summary>
        public static GroupUserList SelectWithByCompanyId(string companyId)
        {
            return Call<GroupUserList>("GroupUserDO.selectWithByCompanyId", companyId);
        }

        public static GroupUserList SelectWithByCompanyId(string companyId, string orderBy)
        {
            return Call<GroupUserList>("GroupUserDO.selectWithByCompanyId", companyId, orderBy);
        }

        public static int CountWithByCompanyId(string companyId)
        {
            return Call<int>("GroupUserDO.countWithByCompanyId", companyId);
        }

        /// <summary>
        /// Call&lt;DateTime&gt; types the result, so the operation's reply must convert to a
        /// DateTime; companyId is sent unchanged.
        /// </summary>
        public static DateTime MaxWithVersionByCompanyId(string companyId)
        {
            return Call<DateTime>("GroupUserDO.maxWithVersionByCompanyId", companyId);
        }

    }
}
