/*
 * Static wrappers that forward StoIoPurpose queries to remote StoIoPurposeDO operations through
 * ProxyBase.Call. Each names the operation by string and packs its arguments into an object array
 * in parameter order. There are get, count and select overloads, a matching
 * getWith/countWith/selectWith set, and a lookup by ioTypeFlag. The abstract class with a
 * protected constructor serves only as a holder for these static calls.
 */
using System;
using GARTEDOR.MOD;
using GARTEDOR.UtilityTools;
namespace GARTEDOR.RPC.PROXY
{
    public abstract class StoIoPurposeProxy:ProxyBase
    {
        /// <summary>
        /// Sends pkId alone to StoIoPurposeDO.get.
        /// </summary>
        public static StoIoPurpose Get(String pkId)
        {
            return ProxyBase.Call<StoIoPurpose>("StoIoPurposeDO.get", new Object[]{pkId});
        }
        
        public static int Count()
        {
            return ProxyBase.Call<int>("StoIoPurposeDO.count", new Object[]{});
        }
        /// <summary>
        /// For a null or empty where, delegates to Count(), which sends an empty argument array;
        /// any other value is sent as the single argument.
        /// </summary>
        public static int Count(String where)
        {
            if (String.IsNullOrEmpty(where))
                return Count();
            return ProxyBase.Call<int>("StoIoPurposeDO.count", new Object[]{where});
        }

        public static StoIoPurposeList Select()
        {
            return ProxyBase.Call<StoIoPurposeList>("StoIoPurposeDO.select", new Object[]{});
        }
        /// <summary>
        /// Applies the same null-or-empty fallback, delegating to Select().
        /// </summary>
        public static StoIoPurposeList Select(String where)
        {
            if (String.IsNullOrEmpty(where))
                return Select();
            return ProxyBase.Call<StoIoPurposeList>("StoIoPurposeDO.select", new Object[]{where});
        }
        /// <summary>
        /// The remaining select overloads forward where as given; for example, Select(w, "o", 0,
        /// 20) sends the four-element array {w, "o", 0, 20}.
        /// </summary>
        public static StoIoPurposeList Select(String where, Int32 record1)
        {
            return ProxyBase.Call<StoIoPurposeList>("StoIoPurposeDO.select", new Object[]{where, record1});
        }
        public static StoIoPurposeList Select(String where, Int32 record0, Int32 record1)
        {
            return ProxyBase.Call<StoIoPurposeList>("StoIoPurposeDO.select", new Object[]{where, record0, record1});
        }
        public static StoIoPurposeList Select(String where, String orderBy)
        {
            return ProxyBase.Call<StoIoPurposeList>("StoIoPurposeDO.select", new Object[]{where, orderBy});
        }
        public static StoIoPurposeList Select(String where, String orderBy, Int32 record1)
        {
            return ProxyBase.Call<StoIoPurposeList>("StoIoPurposeDO.select", new Object[]{where, orderBy, record1});
        }
        public static StoIoPurposeList Select(String where, String orderBy, Int32 record0, Int32 record1)
        {
            return ProxyBase.Call<StoIoPurposeList>("StoIoPurposeDO.select", new Object[]{where, orderBy, record0, record1});
        }

        /// <summary>
        /// Sends pkId to the getWith operation rather than get.
        /// </summary>
        public static StoIoPurpose GetWith(String pkId)
        {
            return ProxyBase.Call<StoIoPurpose>("StoIoPurposeDO.getWith", new Object[]{pkId});
        }
        
        /// <summary>
        /// Sends where straight to countWith with no empty check, so a blank filter reaches the
        /// remote operation.
        /// </summary>
        public static int CountWith(String where)
        {
            return ProxyBase.Call<int>("StoIoPurposeDO.countWith", new Object[]{where});
        }

        /// <summary>
        /// Each SelectWith overload matches a Select overload in argument shape but targets
        /// StoIoPurposeDO.selectWith.
        /// </summary>
        public static StoIoPurposeList SelectWith()
        {
            return ProxyBase.Call<StoIoPurposeList>("StoIoPurposeDO.selectWith", new Object[]{});
        }
        public static StoIoPurposeList SelectWith(String where)
        {
            return ProxyBase.Call<StoIoPurposeList>("StoIoPurposeDO.selectWith", new Object[]{where});
        }
        public static StoIoPurposeList SelectWith(String where, Int32 record1)
        {
            return ProxyBase.Call<StoIoPurposeList>("StoIoPurposeDO.selectWith", new Object[]{where, record1});
        }
        public static StoIoPurposeList SelectWith(String where, Int32 record0, Int32 record1)
        {
            return ProxyBase.Call<StoIoPurposeList>("StoIoPurposeDO.selectWith", new Object[]{where, record0, record1});
        }
        public static StoIoPurposeList SelectWith(String where, String orderBy)
        {
            return ProxyBase.Call<StoIoPurposeList>("StoIoPurposeDO.selectWith", new Object[]{where, orderBy});
        }
        public static StoIoPurposeList SelectWith(String where, String orderBy, Int32 record1)
        {
            return ProxyBase.Call<StoIoPurposeList>("StoIoPurposeDO.selectWith", new Object[]{where, orderBy, record1});
        }
        public static StoIoPurposeList SelectWith(String where, String orderBy, Int32 record0, Int32 record1)
        {
            return ProxyBase.Call<StoIoPurposeList>("StoIoPurposeDO.selectWith", new Object[]{where, orderBy, record0, record1});
        }

        /// <summary>
        /// Queries by ioTypeFlag; the two-argument form adds orderBy after it in the array.
        /// </summary>
        public static StoIoPurposeList SelectWithByIoTypeFlag(String ioTypeFlag)
        {
            return ProxyBase.Call<StoIoPurposeList>("StoIoPurposeDO.selectWithByIoTypeFlag", new Object[]{ioTypeFlag});
        }
        public static StoIoPurposeList SelectWithByIoTypeFlag(String ioTypeFlag, String orderBy)
        {
            return ProxyBase.Call<StoIoPurposeList>("StoIoPurposeDO.selectWithByIoTypeFlag", new Object[]{ioTypeFlag, orderBy});
        }

        protected StoIoPurposeProxy(){}
    }
}
