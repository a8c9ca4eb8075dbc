/*
 * Static wrappers over the TryappUserInfoDO operations. Each method forwards an operation name and
 * its arguments, in declared order, to the inherited Call<T> and returns a TryappUserInfo, a
 * TryappUserInfoList or an int. Besides the usual Get, Count and Select overloads, the By methods
 * count or fetch by a user id or a mac string through their own operation names. Only Count(where)
 * and Select(where) turn a null or empty filter into their no-argument forms.
 */
namespace GARTEDOR.RPC.PROXY
{
    using System;
    using GARTEDOR.MOD;
   
    public abstract class TryappUserInfoProxy : ProxyBase
    {

        // Normal Callers ------------------------------------

        public static TryappUserInfo Get(string userId)
        {
            return Call<TryappUserInfo>("TryappUserInfoDO.get", userId);
        }

        public static TryappUserInfo Get(string userId, DateTime version)
        {
            return Call<TryappUserInfo>("TryappUserInfoDO.get", userId);
        }

        public static int Count()
        {
            return Call<int>("TryappUserInfoDO.count");
        }

        public static int Count(string where)
        {
            // A null or empty where calls Count() instead, so the operation receives no filter.
            // For example, Count("") becomes TryappUserInfoDO.count alone.
            if (string.IsNullOrEmpty(where))
                return Count();

            return Call<int>("TryappUserInfoDO.count", where);
        }

        public static TryappUserInfoList Select()
        {
            return Call<TryappUserInfoList>("TryappUserInfoDO.select");
        }

        public static TryappUserInfoList Select(string where)
        {
            // Same fallback as Count(where), applied to select.
            if (string.IsNullOrEmpty(where))
                return Select();

            return Call<TryappUserInfoList>("TryappUserInfoDO.select", where);
        }

        /// <summary>
        /// One number sends where and record1. The two-number overload inserts record0 before
        /// record1.
        /// </summary>
        public static TryappUserInfoList Select(string where, int record1)
        {
            return Call<TryappUserInfoList>("TryappUserInfoDO.select", where, record1);
        }

        public static TryappUserInfoList Select(string where, int record0, int record1)
        {
            return Call<TryappUserInfoList>("TryappUserInfoDO.select", where, record0, record1);
        }

        public static TryappUserInfoList Select(string where, string orderBy)
        {
            return Call<TryappUserInfoList>("TryappUserInfoDO.select", where, orderBy);
        }

        public static TryappUserInfoList Select(string where, string orderBy, int record1)
        {
            return Call<TryappUserInfoList>("TryappUserInfoDO.select", where, orderBy, record1);
        }

        public static TryappUserInfoList Select(string where, string orderBy, int record0, int record1)
        {
            return Call<TryappUserInfoList>("TryappUserInfoDO.select", where, orderBy, record0, record1);
        }

        /// <summary>
        /// Counts by user id through a dedicated operation rather than a where clause.
        /// </summary>
        public static int CountByUserId(string userId)
        {
            return Call<int>("TryappUserInfoDO.countByUserId", userId);
        }

        public static int CountByMac(string mac)
        {
            return Call<int>("TryappUserInfoDO.countByMac", mac);
        }

        /// <summary>
        /// Fetches a single TryappUserInfo by the mac string. CountByMac uses the same key and
        /// returns an int instead.
        /// </summary>
        public static TryappUserInfo GetByMac(string mac)
        {
            return Call<TryappUserInfo>("TryappUserInfoDO.getByMac", mac);
        }

    }
}
