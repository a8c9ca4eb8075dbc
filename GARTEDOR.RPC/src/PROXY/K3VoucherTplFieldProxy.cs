/*
 * Static client for the remote K3VoucherTplFieldDO methods. It offers get by field id, count and
 * select with optional where, ordering and int arguments, and selectByTplTypeId for the fields
 * under one template type id. Each method names a remote method and packs its parameters, in
 * order, into the array given to the inherited Call<T>.
 */
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using System;


namespace GARTEDOR.RPC.PROXY
{
    /// <summary>
    /// K3凭证模板字段
    /// </summary>

    public abstract class K3VoucherTplFieldProxy :ProxyBase
    {
        #region R
        public static K3VoucherTplField Get(string fieldId)
        {
            return Call<K3VoucherTplField>("K3VoucherTplFieldDO.get", new object[]{fieldId});
        }

        public static K3VoucherTplField Get(string fieldId, DateTime version)
        {
            return Call<K3VoucherTplField>("K3VoucherTplFieldDO.get", new object[]{fieldId});
        }

        
        public static int  Count()
        {
            return Call<int >("K3VoucherTplFieldDO.count", new object[]{});
        }

        /// <summary>
        /// A null or empty where is treated as no filter and goes to Count().
        /// </summary>
        public static int  Count(string  where)
        {
            if( string.IsNullOrEmpty(where) ) return Count();
            return Call<int >("K3VoucherTplFieldDO.count", new object[]{where});
        }

        public static K3VoucherTplFieldList Select()
        {
            return Call<K3VoucherTplFieldList>("K3VoucherTplFieldDO.select", new object[]{});
        }

        /// <summary>
        /// Same fallback as Count(string); the longer overloads below send where unchanged.
        /// </summary>
        public static K3VoucherTplFieldList Select(string  where)
        {
            if( string.IsNullOrEmpty(where) ) return Select();
            return Call<K3VoucherTplFieldList>("K3VoucherTplFieldDO.select", new object[]{where});
        }

        /// <summary>
        /// The ints follow where in parameter order; with two ints the array is [where, record0,
        /// record1].
        /// </summary>
        public static K3VoucherTplFieldList Select(string  where, int record1)
        {
            return Call<K3VoucherTplFieldList>("K3VoucherTplFieldDO.select", new object[]{where,record1});
        }

        public static K3VoucherTplFieldList Select(string  where, int record0, int record1)
        {
            return Call<K3VoucherTplFieldList>("K3VoucherTplFieldDO.select", new object[]{where,record0,record1});
        }

        public static K3VoucherTplFieldList Select(string  where, string  orderBy)
        {
            return Call<K3VoucherTplFieldList>("K3VoucherTplFieldDO.select", new object[]{where,orderBy});
        }

        public static K3VoucherTplFieldList Select(string  where, string  orderBy, int record1)
        {
            return Call<K3VoucherTplFieldList>("K3VoucherTplFieldDO.select", new object[]{where,orderBy,record1});
        }

        public static K3VoucherTplFieldList Select(string  where, string  orderBy, int record0, int record1)
        {
            return Call<K3VoucherTplFieldList>("K3VoucherTplFieldDO.select", new object[]{where,orderBy,record0,record1});
        }

        /// <summary>
        /// Sends only the template type id and no where string, so the empty-filter fallback does
        /// not apply.
        /// </summary>
        public static K3VoucherTplFieldList SelectByTplTypeId(string  tplTypeId)
        {
            return Call<K3VoucherTplFieldList>("K3VoucherTplFieldDO.selectByTplTypeId", new object[]{tplTypeId});
        }

        /// <summary>
        /// orderBy is appended after the type id as the second element.
        /// </summary>
        public static K3VoucherTplFieldList SelectByTplTypeId(string  tplTypeId, string  orderBy)
        {
            return Call<K3VoucherTplFieldList>("K3VoucherTplFieldDO.selectByTplTypeId", new object[]{tplTypeId,orderBy});
        }
        #endregion
    }
}
