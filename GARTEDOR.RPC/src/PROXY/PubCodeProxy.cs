/*
 * Static wrappers over the PubCodeDO operations. Each method forwards an operation name and its
 * arguments, in declared order, to the inherited Call<T> and returns a PubCode, a PubCodeList, an
 * int or a DateTime. Get fetches one code by id. Count and Select take optional filter, order and
 * record-number arguments. SelectByType keys on a type string, and MaxVersion returns a DateTime
 * for a where filter. Only Count(where) and Select(where) turn a null or empty filter into their
 * no-argument forms.
 */
namespace GARTEDOR.RPC.PROXY
{
    using System;
    using GARTEDOR.MOD;
   
    public abstract class PubCodeProxy : ProxyBase
    {

        // Normal Callers ------------------------------------

        public static PubCode Get(String codeId)
        {
            return Call<PubCode>("PubCodeDO.get", codeId);
        }

        public static PubCode Get(String codeId, DateTime version)
        {
            return Call<PubCode>("PubCodeDO.get", codeId);
        }

        public static int Count()
        {
            return Call<int>("PubCodeDO.count");
        }

        public static int Count(string where)
        {
            // A null or empty where falls back to Count(), so the operation gets no filter
            // argument. For example, Count(null) becomes PubCodeDO.count with nothing after it.
            if (string.IsNullOrEmpty(where))
                return Count();

            return Call<int>("PubCodeDO.count", where);
        }

        public static PubCodeList Select()
        {
            return Call<PubCodeList>("PubCodeDO.select");
        }

        public static PubCodeList Select(string where)
        {
            // Same fallback as Count(where), this time for select.
            if (string.IsNullOrEmpty(where))
                return Select();

            return Call<PubCodeList>("PubCodeDO.select", where);
        }

        public static PubCodeList Select(string where, int record1)
        {
            return Call<PubCodeList>("PubCodeDO.select", where, record1);
        }

        public static PubCodeList Select(string where, int record0, int record1)
        {
            return Call<PubCodeList>("PubCodeDO.select", where, record0, record1);
        }

        public static PubCodeList Select(string where, string orderBy)
        {
            return Call<PubCodeList>("PubCodeDO.select", where, orderBy);
        }

        public static PubCodeList Select(string where, string orderBy, int record1)
        {
            return Call<PubCodeList>("PubCodeDO.select", where, orderBy, record1);
        }

        public static PubCodeList Select(string where, string orderBy, int record0, int record1)
        {
            return Call<PubCodeList>("PubCodeDO.select", where, orderBy, record0, record1);
        }

        /// <summary>
        /// Filters by a type string through its own operation name, not through a where clause.
        /// </summary>
        public static PubCodeList SelectByType(string type)
        {
            return Call<PubCodeList>("PubCodeDO.selectByType", type);
        }

        public static PubCodeList SelectByType(string type, string orderBy)
        {
            return Call<PubCodeList>("PubCodeDO.selectByType", type, orderBy);
        }

        /// <summary>
        /// where is sent unchanged, with no empty-string fallback, and the result is typed by
        /// Call&lt;DateTime&gt;.
        /// </summary>
        public static DateTime MaxVersion(string where)
        {
            return Call<DateTime>("PubCodeDO.maxVersion", where);
        }

    }
}
