/*
 * Static wrappers over ProxyBase.Call for K3ItemDetailV records. Each method passes a remote
 * method name of the form "K3ItemDetailVDO.<op>", plus its own arguments in order, and returns the
 * typed result. The class is abstract and has only static members, so it is never instantiated.
 */
using System;
using GARTEDOR.RPC;
using GARTEDOR.MOD;
namespace GARTEDOR.RPC.PROXY
{
    public abstract class K3ItemDetailVProxy:ProxyBase
    {
        static public K3ItemDetailV Get(string pkId)
        {
            return Call<K3ItemDetailV>("K3ItemDetailVDO.get", pkId);
        }

        static public int Count()
        {
            return Call<int>("K3ItemDetailVDO.count");
        }

        /// <summary>
        /// A null or empty filter falls back to the parameterless overload. For example, Count("")
        /// sends "K3ItemDetailVDO.count" with no arguments at all.
        /// </summary>
        static public int Count(string where)
        {
            if (string.IsNullOrEmpty(where))
                return Count();

            return Call<int>("K3ItemDetailVDO.count", where);
        }

        static public K3ItemDetailVList Select()
        {
            return Call<K3ItemDetailVList>("K3ItemDetailVDO.select");
        }
        
        /// <summary>
        /// Uses the same empty-filter fallback as Count. The overloads below forward where
        /// unchanged, even when it is empty.
        /// </summary>
        static public K3ItemDetailVList Select(string where)
        {
            if (string.IsNullOrEmpty(where))
                return Select();

            return Call<K3ItemDetailVList>("K3ItemDetailVDO.select", where);
        }

        static public K3ItemDetailVList Select(string where, int record1)
        {
            return Call<K3ItemDetailVList>("K3ItemDetailVDO.select", where, record1);
        }

        /// <summary>
        /// record0 and record1 are forwarded positionally after where. The same method name is used
        /// whether one or both are supplied.
        /// </summary>
        static public K3ItemDetailVList Select(string where, int record0, int record1)
        {
            return Call<K3ItemDetailVList>("K3ItemDetailVDO.select", where, record0, record1);
        }

        static public K3ItemDetailVList Select(string where, string orderBy)
        {
            return Call<K3ItemDetailVList>("K3ItemDetailVDO.select", where, orderBy);
        }

        static public K3ItemDetailVList Select(string where, string orderBy, int record1)
        {
            return Call<K3ItemDetailVList>("K3ItemDetailVDO.select", where, orderBy, record1);
        }

        static public K3ItemDetailVList Select(string where, string orderBy, int record0, int record1)
        {
            return Call<K3ItemDetailVList>("K3ItemDetailVDO.select", where, orderBy, record0, record1);
        }

        /// <summary>
        /// Looks up a single record by four key parts, sent in this order: three Int32 values and
        /// then the company id string.
        /// </summary>
        static public K3ItemDetailV GetByDetailIdAndItemClassIdAndItemIdAndCompanyId(Int32 detailId, Int32 itemClassId, Int32 itemId, string companyId)
        {
            return Call<K3ItemDetailV>("K3ItemDetailVDO.getByDetailIdAndItemClassIdAndItemIdAndCompanyId", detailId, itemClassId, itemId, companyId);
        }
    }
}
