/*
 * Static client that turns each call into a remote method name under CallBackActivityObjectDO plus
 * an ordered object array, handed to the inherited Call<T>, which returns one object, a list or an
 * int. The plain get/count/select family and the getWith/countWith/selectWith family map onto
 * remote methods of the same names. Within each family the overloads differ only in how many
 * arguments they append. The class is abstract and has only static members, so callers use it
 * without an instance.
 */
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using System;


namespace GARTEDOR.RPC.PROXY
{
    /// <summary>
    /// 领用回呼明细
    /// </summary>

    public abstract class CallBackActivityObjectProxy :ProxyBase
    {
        #region R
        public static CallBackActivityObject Get(string detailId)
        {
            return Call<CallBackActivityObject>("CallBackActivityObjectDO.get", new object[]{detailId});
        }

        public static CallBackActivityObject Get(string detailId, DateTime version)
        {
            return Call<CallBackActivityObject>("CallBackActivityObjectDO.get", new object[]{detailId});
        }

        
        /// <summary>
        /// The empty argument array targets the remote count that takes no filter.
        /// </summary>
        public static int  Count()
        {
            return Call<int >("CallBackActivityObjectDO.count", new object[]{});
        }

        /// <summary>
        /// A null or empty where is sent to the no-argument Count, so this overload never passes an
        /// empty filter string on; Count("") sends an empty array.
        /// </summary>
        public static int  Count(string  where)
        {
            if( string.IsNullOrEmpty(where) ) return Count();
            return Call<int >("CallBackActivityObjectDO.count", new object[]{where});
        }

        public static CallBackActivityObjectList Select()
        {
            return Call<CallBackActivityObjectList>("CallBackActivityObjectDO.select", new object[]{});
        }

        /// <summary>
        /// Same fallback as Count(string): Select(null) and Select("") both become Select().
        /// </summary>
        public static CallBackActivityObjectList Select(string  where)
        {
            if( string.IsNullOrEmpty(where) ) return Select();
            return Call<CallBackActivityObjectList>("CallBackActivityObjectDO.select", new object[]{where});
        }

        /// <summary>
        /// From here on where is passed as given, with no empty-string fallback, and the ints
        /// follow it in parameter order; Select(w, 5) sends [w, 5] and Select(w, 0, 5) sends [w, 0,
        /// 5].
        /// </summary>
        public static CallBackActivityObjectList Select(string  where, int record1)
        {
            return Call<CallBackActivityObjectList>("CallBackActivityObjectDO.select", new object[]{where,record1});
        }

        public static CallBackActivityObjectList Select(string  where, int record0, int record1)
        {
            return Call<CallBackActivityObjectList>("CallBackActivityObjectDO.select", new object[]{where,record0,record1});
        }

        /// <summary>
        /// The second element is a string here, so [where, orderBy] differs from the (string, int)
        /// overload only by that element's type.
        /// </summary>
        public static CallBackActivityObjectList Select(string  where, string  orderBy)
        {
            return Call<CallBackActivityObjectList>("CallBackActivityObjectDO.select", new object[]{where,orderBy});
        }

        public static CallBackActivityObjectList Select(string  where, string  orderBy, int record1)
        {
            return Call<CallBackActivityObjectList>("CallBackActivityObjectDO.select", new object[]{where,orderBy,record1});
        }

        public static CallBackActivityObjectList Select(string  where, string  orderBy, int record0, int record1)
        {
            return Call<CallBackActivityObjectList>("CallBackActivityObjectDO.select", new object[]{where,orderBy,record0,record1});
        }

        public static CallBackActivityObject GetWith(string detailId)
        {
            return Call<CallBackActivityObject>("CallBackActivityObjectDO.getWith", new object[]{detailId});
        }

        /// <summary>
        /// Sends the id and the version as a two-element array.
        /// </summary>
        public static CallBackActivityObject GetWith(string detailId, DateTime version)
        {
            return Call<CallBackActivityObject>("CallBackActivityObjectDO.getWith", new object[]{detailId,version});
        }

        
        /// <summary>
        /// There is no null or empty check, so an empty where is sent to countWith as it is.
        /// </summary>
        public static int  CountWith(string  where)
        {
            return Call<int >("CallBackActivityObjectDO.countWith", new object[]{where});
        }

        public static CallBackActivityObjectList SelectWith()
        {
            return Call<CallBackActivityObjectList>("CallBackActivityObjectDO.selectWith", new object[]{});
        }

        /// <summary>
        /// Sends where unchanged, so SelectWith("") reaches the remote side instead of becoming
        /// SelectWith().
        /// </summary>
        public static CallBackActivityObjectList SelectWith(string  where)
        {
            return Call<CallBackActivityObjectList>("CallBackActivityObjectDO.selectWith", new object[]{where});
        }

        public static CallBackActivityObjectList SelectWith(string  where, int record1)
        {
            return Call<CallBackActivityObjectList>("CallBackActivityObjectDO.selectWith", new object[]{where,record1});
        }

        public static CallBackActivityObjectList SelectWith(string  where, int record0, int record1)
        {
            return Call<CallBackActivityObjectList>("CallBackActivityObjectDO.selectWith", new object[]{where,record0,record1});
        }

        public static CallBackActivityObjectList SelectWith(string  where, string  orderBy)
        {
            return Call<CallBackActivityObjectList>("CallBackActivityObjectDO.selectWith", new object[]{where,orderBy});
        }

        public static CallBackActivityObjectList SelectWith(string  where, string  orderBy, int record1)
        {
            return Call<CallBackActivityObjectList>("CallBackActivityObjectDO.selectWith", new object[]{where,orderBy,record1});
        }

        public static CallBackActivityObjectList SelectWith(string  where, string  orderBy, int record0, int record1)
        {
            return Call<CallBackActivityObjectList>("CallBackActivityObjectDO.selectWith", new object[]{where,orderBy,record0,record1});
        }

        /// <summary>
        /// Filters by one activity id instead of a where string; the orderBy overload adds the
        /// ordering as a second element.
        /// </summary>
        public static CallBackActivityObjectList SelectWithByActivityId(string  activityId)
        {
            return Call<CallBackActivityObjectList>("CallBackActivityObjectDO.selectWithByActivityId", new object[]{activityId});
        }

        public static CallBackActivityObjectList SelectWithByActivityId(string  activityId, string  orderBy)
        {
            return Call<CallBackActivityObjectList>("CallBackActivityObjectDO.selectWithByActivityId", new object[]{activityId,orderBy});
        }
        #endregion
    }
}
