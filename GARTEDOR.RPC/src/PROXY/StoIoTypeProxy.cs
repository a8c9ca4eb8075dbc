/*
 * Static wrappers that forward StoIoType reads to named StoIoTypeDO remote operations through
 * ProxyBase.Call, packing parameters into an object array in declaration order. The abstract class
 * and protected constructor leave only the static members usable.
 */
using System;
using GARTEDOR.MOD;
using GARTEDOR.UtilityTools;
namespace GARTEDOR.RPC.PROXY
{
    public abstract class StoIoTypeProxy:ProxyBase
    {
        /// <summary>
        /// Looks up by ioTypeFlag, sent as the only argument.
        /// </summary>
        public static StoIoType Get(String ioTypeFlag)
        {
            return ProxyBase.Call<StoIoType>("StoIoTypeDO.get", new Object[]{ioTypeFlag});
        }
        public static StoIoType Get(String ioTypeFlag, DateTime version)
        {
            return ProxyBase.Call<StoIoType>("StoIoTypeDO.get", new Object[]{ioTypeFlag});
        }
        
        public static int Count()
        {
            return ProxyBase.Call<int>("StoIoTypeDO.count", new Object[]{});
        }
        /// <summary>
        /// A null or empty where falls back to Count(), which sends an empty argument array;
        /// otherwise where is the single argument.
        /// </summary>
        public static int Count(String where)
        {
            if (String.IsNullOrEmpty(where))
                return Count();
            return ProxyBase.Call<int>("StoIoTypeDO.count", new Object[]{where});
        }

        public static StoIoTypeList Select()
        {
            return ProxyBase.Call<StoIoTypeList>("StoIoTypeDO.select", new Object[]{});
        }
        /// <summary>
        /// Uses the same null-or-empty fallback as Count(where), through Select().
        /// </summary>
        public static StoIoTypeList Select(String where)
        {
            if (String.IsNullOrEmpty(where))
                return Select();
            return ProxyBase.Call<StoIoTypeList>("StoIoTypeDO.select", new Object[]{where});
        }
        /// <summary>
        /// The overloads below send where unchanged and append record0, record1 and orderBy in the
        /// order declared.
        /// </summary>
        public static StoIoTypeList Select(String where, Int32 record1)
        {
            return ProxyBase.Call<StoIoTypeList>("StoIoTypeDO.select", new Object[]{where, record1});
        }
        public static StoIoTypeList Select(String where, Int32 record0, Int32 record1)
        {
            return ProxyBase.Call<StoIoTypeList>("StoIoTypeDO.select", new Object[]{where, record0, record1});
        }
        public static StoIoTypeList Select(String where, String orderBy)
        {
            return ProxyBase.Call<StoIoTypeList>("StoIoTypeDO.select", new Object[]{where, orderBy});
        }
        public static StoIoTypeList Select(String where, String orderBy, Int32 record1)
        {
            return ProxyBase.Call<StoIoTypeList>("StoIoTypeDO.select", new Object[]{where, orderBy, record1});
        }
        public static StoIoTypeList Select(String where, String orderBy, Int32 record0, Int32 record1)
        {
            return ProxyBase.Call<StoIoTypeList>("StoIoTypeDO.select", new Object[]{where, orderBy, record0, record1});
        }

        protected StoIoTypeProxy(){}
    }
}
