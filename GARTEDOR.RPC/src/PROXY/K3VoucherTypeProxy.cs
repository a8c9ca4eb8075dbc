/*
 * Static entry points for K3VoucherType records, each passing a fixed K3VoucherTypeDO operation
 * name and its arguments in order to the inherited Call<T> and returning the result as the
 * requested type. Get fetches one record by typeId, while Count and Select cover filtered, ordered
 * and paged lists. The abstract class holds no state and is used only through its static members.
 */
using System;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY
{
    public abstract class K3VoucherTypeProxy : ProxyBase
    {
        #region Get

        public static K3VoucherType Get(string typeId)
        {
            return Call<K3VoucherType>("K3VoucherTypeDO.get", typeId);
        }

        public static K3VoucherType Get(string typeId, DateTime version)
        {
            return Call<K3VoucherType>("K3VoucherTypeDO.get", typeId);
        }

        #endregion

        #region Select

        public static int Count()
        {
            return Call<int>("K3VoucherTypeDO.count");
        }

        public static int Count(string where)
        {
            // Null or empty where falls back to Count(), so no filter argument is sent at all.
            if (string.IsNullOrEmpty(where))
                return Count();
            return Call<int>("K3VoucherTypeDO.count", where);
        }

        public static K3VoucherTypeList Select()
        {
            return Call<K3VoucherTypeList>("K3VoucherTypeDO.select");
        }

        public static K3VoucherTypeList Select(string where)
        {
            // Select shares this fallback, so Select("") ends up as the argument-less select call.
            if (string.IsNullOrEmpty(where))
                return Select();
            return Call<K3VoucherTypeList>("K3VoucherTypeDO.select", where);
        }

        /// <summary>
        /// This and the following overloads forward where unchanged, even when null or empty.
        /// </summary>
        public static K3VoucherTypeList Select(string where, int record1)
        {
            return Call<K3VoucherTypeList>("K3VoucherTypeDO.select", where, record1);
        }

        public static K3VoucherTypeList Select(string where, int record0, int record1)
        {
            return Call<K3VoucherTypeList>("K3VoucherTypeDO.select", where, record0, record1);
        }

        public static K3VoucherTypeList Select(string where, string orderBy)
        {
            return Call<K3VoucherTypeList>("K3VoucherTypeDO.select", where, orderBy);
        }

        public static K3VoucherTypeList Select(string where, string orderBy, int record1)
        {
            return Call<K3VoucherTypeList>("K3VoucherTypeDO.select", where, orderBy, record1);
        }

        public static K3VoucherTypeList Select(string where, string orderBy, int record0, int record1)
        {
            return Call<K3VoucherTypeList>("K3VoucherTypeDO.select", where, orderBy, record0, record1);
        }

        #endregion
    }
}
