/*
 * Static wrappers over ProxyBase.Call for TryappUserAdviceDetail rows. Each method forwards a
 * "TryappUserAdviceDetailDO.<op>" name and its arguments in order and returns the typed value. The
 * generic get, count and select family has "With" twins under separate remote names. Key-specific
 * lookups return lists for a pkId and a count for a typeId. Only Count(string) and Select(string)
 * rewrite an empty filter.
 */
using System;
using GARTEDOR.RPC;
using GARTEDOR.MOD;
namespace GARTEDOR.RPC.PROXY
{
    public abstract class TryappUserAdviceDetailProxy:ProxyBase
    {
        /// <summary>
        /// Single-row lookup by detailId.
        /// </summary>
        static public TryappUserAdviceDetail Get(string detailId)
        {
            return Call<TryappUserAdviceDetail>("TryappUserAdviceDetailDO.get", detailId);
        }

        static public TryappUserAdviceDetail Get(string detailId, DateTime version)
        {
            return Call<TryappUserAdviceDetail>("TryappUserAdviceDetailDO.get", detailId);
        }

        /// <summary>
        /// No-argument count.
        /// </summary>
        static public int Count()
        {
            return Call<int>("TryappUserAdviceDetailDO.count");
        }

        /// <summary>
        /// Null or empty where calls Count(). For example, Count(null) sends
        /// "TryappUserAdviceDetailDO.count" with an empty argument list.
        /// </summary>
        static public int Count(string where)
        {
            if (string.IsNullOrEmpty(where))
                return Count();

            return Call<int>("TryappUserAdviceDetailDO.count", where);
        }

        static public TryappUserAdviceDetailList Select()
        {
            return Call<TryappUserAdviceDetailList>("TryappUserAdviceDetailDO.select");
        }
        
        /// <summary>
        /// Same redirect as Count(string): an empty filter turns into the argument-free select.
        /// </summary>
        static public TryappUserAdviceDetailList Select(string where)
        {
            if (string.IsNullOrEmpty(where))
                return Select();

            return Call<TryappUserAdviceDetailList>("TryappUserAdviceDetailDO.select", where);
        }

        /// <summary>
        /// This and the following Select overloads forward where untouched, empty or not.
        /// </summary>
        static public TryappUserAdviceDetailList Select(string where, int record1)
        {
            return Call<TryappUserAdviceDetailList>("TryappUserAdviceDetailDO.select", where, record1);
        }

        static public TryappUserAdviceDetailList Select(string where, int record0, int record1)
        {
            return Call<TryappUserAdviceDetailList>("TryappUserAdviceDetailDO.select", where, record0, record1);
        }

        /// <summary>
        /// orderBy follows where as the second argument.
        /// </summary>
        static public TryappUserAdviceDetailList Select(string where, string orderBy)
        {
            return Call<TryappUserAdviceDetailList>("TryappUserAdviceDetailDO.select", where, orderBy);
        }

        static public TryappUserAdviceDetailList Select(string where, string orderBy, int record1)
        {
            return Call<TryappUserAdviceDetailList>("TryappUserAdviceDetailDO.select", where, orderBy, record1);
        }

        static public TryappUserAdviceDetailList Select(string where, string orderBy, int record0, int record1)
        {
            return Call<TryappUserAdviceDetailList>("TryappUserAdviceDetailDO.select", where, orderBy, record0, record1);
        }

        static public TryappUserAdviceDetail GetWith(string detailId)
        {
            return Call<TryappUserAdviceDetail>("TryappUserAdviceDetailDO.getWith", detailId);
        }

        /// <summary>
        /// Passes detailId and then version to "getWith".
        /// </summary>
        static public TryappUserAdviceDetail GetWith(string detailId, DateTime version)
        {
            return Call<TryappUserAdviceDetail>("TryappUserAdviceDetailDO.getWith", detailId, version);
        }

        /// <summary>
        /// No fallback for empty where; the string is sent as given.
        /// </summary>
        static public int CountWith(string where)
        {
            return Call<int>("TryappUserAdviceDetailDO.countWith", where);
        }


        static public TryappUserAdviceDetailList SelectWith()
        {
            return Call<TryappUserAdviceDetailList>("TryappUserAdviceDetailDO.selectWith");
        }
        
        /// <summary>
        /// Forwards where directly, without the redirect Select(string) performs.
        /// </summary>
        static public TryappUserAdviceDetailList SelectWith(string where)
        {
            return Call<TryappUserAdviceDetailList>("TryappUserAdviceDetailDO.selectWith", where);
        }

        static public TryappUserAdviceDetailList SelectWith(string where, int record1)
        {
            return Call<TryappUserAdviceDetailList>("TryappUserAdviceDetailDO.selectWith", where, record1);
        }

        static public TryappUserAdviceDetailList SelectWith(string where, int record0, int record1)
        {
            return Call<TryappUserAdviceDetailList>("TryappUserAdviceDetailDO.selectWith", where, record0, record1);
        }

        static public TryappUserAdviceDetailList SelectWith(string where, string orderBy)
        {
            return Call<TryappUserAdviceDetailList>("TryappUserAdviceDetailDO.selectWith", where, orderBy);
        }

        static public TryappUserAdviceDetailList SelectWith(string where, string orderBy, int record1)
        {
            return Call<TryappUserAdviceDetailList>("TryappUserAdviceDetailDO.selectWith", where, orderBy, record1);
        }

        /// <summary>
        /// Five positional arguments: where, orderBy, record0, record1.
        /// </summary>
        static public TryappUserAdviceDetailList SelectWith(string where, string orderBy, int record0, int record1)
        {
            return Call<TryappUserAdviceDetailList>("TryappUserAdviceDetailDO.selectWith", where, orderBy, record0, record1);
        }

        /// <summary>
        /// Returns a list rather than a single row, sending pkId as the only argument to
        /// "selectByPkId".
        /// </summary>
        static public TryappUserAdviceDetailList SelectByPkId(System.String pkId)
        {
            return Call<TryappUserAdviceDetailList>("TryappUserAdviceDetailDO.selectByPkId", pkId);
        }

        /// <summary>
        /// Same remote name as the one-argument form, with orderBy appended after pkId.
        /// </summary>
        static public TryappUserAdviceDetailList SelectByPkId(System.String pkId, string orderBy)
        {
            return Call<TryappUserAdviceDetailList>("TryappUserAdviceDetailDO.selectByPkId", pkId, orderBy);
        }

        /// <summary>
        /// Counts by typeId and returns the integer from the remote call.
        /// </summary>
        static public int CountByTypeId(System.String typeId)
        {
            return Call<int>("TryappUserAdviceDetailDO.countByTypeId", typeId);
        }

        /// <summary>
        /// The "With" counterpart of SelectByPkId, routed to "selectWithByPkId".
        /// </summary>
        static public TryappUserAdviceDetailList SelectWithByPkId(System.String pkId)
        {
            return Call<TryappUserAdviceDetailList>("TryappUserAdviceDetailDO.selectWithByPkId", pkId);
        }

        /// <summary>
        /// Adds orderBy as the second argument to "selectWithByPkId".
        /// </summary>
        static public TryappUserAdviceDetailList SelectWithByPkId(System.String pkId, string orderBy)
        {
            return Call<TryappUserAdviceDetailList>("TryappUserAdviceDetailDO.selectWithByPkId", pkId, orderBy);
        }
    }
}
