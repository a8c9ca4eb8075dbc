/*
 * Static wrappers that forward BulletinType reads to named remote operations through
 * ProxyBase.Call, passing each method's parameters as a positional object array in declaration
 * order. Count and Select come in overloads that add where, orderBy and the record0/record1
 * integers. The abstract class and protected constructor leave only the static members usable.
 */
using System;
using GARTEDOR.MOD;
using GARTEDOR.UtilityTools;
namespace GARTEDOR.RPC.PROXY
{
    public abstract class BulletinTypeProxy:ProxyBase
    {
        /// <summary>
        /// Sends bulletinTypeId alone to BulletinTypeDO.get.
        /// </summary>
        public static BulletinType Get(String bulletinTypeId)
        {
            return ProxyBase.Call<BulletinType>("BulletinTypeDO.get", new Object[]{bulletinTypeId});
        }
        public static BulletinType Get(String bulletinTypeId, DateTime version)
        {
            return ProxyBase.Call<BulletinType>("BulletinTypeDO.get", new Object[]{bulletinTypeId});
        }
        
        public static int Count()
        {
            return ProxyBase.Call<int>("BulletinTypeDO.count", new Object[]{});
        }
        /// <summary>
        /// A null or empty filter falls back to Count(), so the remote count receives an empty
        /// argument array rather than a blank string.
        /// </summary>
        public static int Count(String where)
        {
            if (String.IsNullOrEmpty(where))
                return Count();
            return ProxyBase.Call<int>("BulletinTypeDO.count", new Object[]{where});
        }

        public static BulletinTypeList Select()
        {
            return ProxyBase.Call<BulletinTypeList>("BulletinTypeDO.select", new Object[]{});
        }
        /// <summary>
        /// Uses the same fallback as Count(where): null or "" routes to the argument-free Select().
        /// </summary>
        public static BulletinTypeList Select(String where)
        {
            if (String.IsNullOrEmpty(where))
                return Select();
            return ProxyBase.Call<BulletinTypeList>("BulletinTypeDO.select", new Object[]{where});
        }
        /// <summary>
        /// This overload and the ones after it forward where as given, with no empty-string check,
        /// and append the other parameters in declaration order.
        /// </summary>
        public static BulletinTypeList Select(String where, Int32 record1)
        {
            return ProxyBase.Call<BulletinTypeList>("BulletinTypeDO.select", new Object[]{where, record1});
        }
        public static BulletinTypeList Select(String where, Int32 record0, Int32 record1)
        {
            return ProxyBase.Call<BulletinTypeList>("BulletinTypeDO.select", new Object[]{where, record0, record1});
        }
        public static BulletinTypeList Select(String where, String orderBy)
        {
            return ProxyBase.Call<BulletinTypeList>("BulletinTypeDO.select", new Object[]{where, orderBy});
        }
        public static BulletinTypeList Select(String where, String orderBy, Int32 record1)
        {
            return ProxyBase.Call<BulletinTypeList>("BulletinTypeDO.select", new Object[]{where, orderBy, record1});
        }
        public static BulletinTypeList Select(String where, String orderBy, Int32 record0, Int32 record1)
        {
            return ProxyBase.Call<BulletinTypeList>("BulletinTypeDO.select", new Object[]{where, orderBy, record0, record1});
        }

        protected BulletinTypeProxy(){}
    }
}
