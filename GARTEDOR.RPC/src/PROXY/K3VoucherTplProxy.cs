/*
 * Static client for the remote K3VoucherTplDO methods, split into a plain family (get, count,
 * select) and a With family (getWith, countWith, selectWith) whose overloads mirror each other.
 * Each method names one remote method and passes its parameters, in declaration order, as an
 * object array to the inherited Call<T>. That call yields a K3VoucherTpl, a K3VoucherTplList or an
 * int. Further finders pick templates by company id, or by company id and type id together. The
 * class is abstract with only static members, so it is used without an instance.
 */
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using System;


namespace GARTEDOR.RPC.PROXY
{
    /// <summary>
    /// K3凭证模板
    /// </summary>

    public abstract class K3VoucherTplProxy :ProxyBase
    {
        #region R
        public static K3VoucherTpl Get(string tplId)
        {
            return Call<K3VoucherTpl>("K3VoucherTplDO.get", new object[]{tplId});
        }

        public static K3VoucherTpl Get(string tplId, DateTime version)
        {
            return Call<K3VoucherTpl>("K3VoucherTplDO.get", new object[]{tplId});
        }

        
        public static int  Count()
        {
            return Call<int >("K3VoucherTplDO.count", new object[]{});
        }

        /// <summary>
        /// A null or empty where goes to Count(), so the remote count gets either a non-empty
        /// filter or no arguments.
        /// </summary>
        public static int  Count(string  where)
        {
            if( string.IsNullOrEmpty(where) ) return Count();
            return Call<int >("K3VoucherTplDO.count", new object[]{where});
        }

        public static K3VoucherTplList Select()
        {
            return Call<K3VoucherTplList>("K3VoucherTplDO.select", new object[]{});
        }

        /// <summary>
        /// Same fallback for Select; none of the longer overloads and none of the With family has
        /// it.
        /// </summary>
        public static K3VoucherTplList Select(string  where)
        {
            if( string.IsNullOrEmpty(where) ) return Select();
            return Call<K3VoucherTplList>("K3VoucherTplDO.select", new object[]{where});
        }

        /// <summary>
        /// The ints go after where in the order given; Select(w, 1, 10) sends [w, 1, 10].
        /// </summary>
        public static K3VoucherTplList Select(string  where, int record1)
        {
            return Call<K3VoucherTplList>("K3VoucherTplDO.select", new object[]{where,record1});
        }

        public static K3VoucherTplList Select(string  where, int record0, int record1)
        {
            return Call<K3VoucherTplList>("K3VoucherTplDO.select", new object[]{where,record0,record1});
        }

        /// <summary>
        /// A string second argument is orderBy, so the remote side tells this apart from
        /// Select(string, int) only by element type.
        /// </summary>
        public static K3VoucherTplList Select(string  where, string  orderBy)
        {
            return Call<K3VoucherTplList>("K3VoucherTplDO.select", new object[]{where,orderBy});
        }

        public static K3VoucherTplList Select(string  where, string  orderBy, int record1)
        {
            return Call<K3VoucherTplList>("K3VoucherTplDO.select", new object[]{where,orderBy,record1});
        }

        public static K3VoucherTplList Select(string  where, string  orderBy, int record0, int record1)
        {
            return Call<K3VoucherTplList>("K3VoucherTplDO.select", new object[]{where,orderBy,record0,record1});
        }

        public static K3VoucherTpl GetWith(string tplId)
        {
            return Call<K3VoucherTpl>("K3VoucherTplDO.getWith", new object[]{tplId});
        }

        /// <summary>
        /// The version is sent as the second array element, after the id.
        /// </summary>
        public static K3VoucherTpl GetWith(string tplId, DateTime version)
        {
            return Call<K3VoucherTpl>("K3VoucherTplDO.getWith", new object[]{tplId,version});
        }

        
        /// <summary>
        /// Sends where unchanged, including null or an empty string; this class has no
        /// parameterless CountWith to fall back to.
        /// </summary>
        public static int  CountWith(string  where)
        {
            return Call<int >("K3VoucherTplDO.countWith", new object[]{where});
        }

        public static K3VoucherTplList SelectWith()
        {
            return Call<K3VoucherTplList>("K3VoucherTplDO.selectWith", new object[]{});
        }

        /// <summary>
        /// Unlike Select(string), an empty where is passed through instead of becoming
        /// SelectWith().
        /// </summary>
        public static K3VoucherTplList SelectWith(string  where)
        {
            return Call<K3VoucherTplList>("K3VoucherTplDO.selectWith", new object[]{where});
        }

        public static K3VoucherTplList SelectWith(string  where, int record1)
        {
            return Call<K3VoucherTplList>("K3VoucherTplDO.selectWith", new object[]{where,record1});
        }

        public static K3VoucherTplList SelectWith(string  where, int record0, int record1)
        {
            return Call<K3VoucherTplList>("K3VoucherTplDO.selectWith", new object[]{where,record0,record1});
        }

        public static K3VoucherTplList SelectWith(string  where, string  orderBy)
        {
            return Call<K3VoucherTplList>("K3VoucherTplDO.selectWith", new object[]{where,orderBy});
        }

        public static K3VoucherTplList SelectWith(string  where, string  orderBy, int record1)
        {
            return Call<K3VoucherTplList>("K3VoucherTplDO.selectWith", new object[]{where,orderBy,record1});
        }

        public static K3VoucherTplList SelectWith(string  where, string  orderBy, int record0, int record1)
        {
            return Call<K3VoucherTplList>("K3VoucherTplDO.selectWith", new object[]{where,orderBy,record0,record1});
        }

        /// <summary>
        /// Company id and type id are sent in that order; both are strings, so swapping them at a
        /// call site still compiles.
        /// </summary>
        public static K3VoucherTplList SelectWithByCompanyIdAndTypeId(string  companyId, string  typeId)
        {
            return Call<K3VoucherTplList>("K3VoucherTplDO.selectWithByCompanyIdAndTypeId", new object[]{companyId,typeId});
        }

        /// <summary>
        /// orderBy comes third, after the two ids.
        /// </summary>
        public static K3VoucherTplList SelectWithByCompanyIdAndTypeId(string  companyId, string  typeId, string  orderBy)
        {
            return Call<K3VoucherTplList>("K3VoucherTplDO.selectWithByCompanyIdAndTypeId", new object[]{companyId,typeId,orderBy});
        }

        /// <summary>
        /// Filters on company id alone and returns the With-family list for that company.
        /// </summary>
        public static K3VoucherTplList SelectWithByCompanyId(string  companyId)
        {
            return Call<K3VoucherTplList>("K3VoucherTplDO.selectWithByCompanyId", new object[]{companyId});
        }

        public static K3VoucherTplList SelectWithByCompanyId(string  companyId, string  orderBy)
        {
            return Call<K3VoucherTplList>("K3VoucherTplDO.selectWithByCompanyId", new object[]{companyId,orderBy});
        }
        #endregion
    }
}
