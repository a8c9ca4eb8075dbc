/*
 * Static wrappers around ProxyBase.Call for PosUserActionsDO operations; each method picks an
 * operation name and forwards its arguments in order. The plain family (get, count, select) and
 * the With family (getWith, countWith, selectWith) share the same overload shapes. Only
 * Count(where) and Select(where) replace a null or empty where with their parameterless forms.
 * GetByUserId finds one record by user id, and MaxWithVersionByComId returns a DateTime for a
 * company id. No state is kept between calls.
 */
using System;

namespace GARTEDOR.RPC.PROXY
{
    /// <summary>
    /// Auto generate, don' t edit it!
    /// </summary>
    public abstract class PosUserActionsProxy : ProxyBase
    {

        /// <summary>
        /// Get
        /// </summary>
        /// <param name="pkId">
        /// </param>
        /// <returns></returns>
        public static GARTEDOR.MOD.PosUserActions Get(String pkId)
        {
            return ProxyBase.Call<GARTEDOR.MOD.PosUserActions>("PosUserActionsDO.get", pkId);
        }

        /// <summary>
        /// Get
        /// </summary>
        /// <param name="pkId">
        /// </param>
        /// <param name="version">DateTime</param>
        /// <returns></returns>
        public static GARTEDOR.MOD.PosUserActions Get(String pkId, DateTime version)
        {
            return ProxyBase.Call<GARTEDOR.MOD.PosUserActions>("PosUserActionsDO.get", pkId);
        }



        public static int Count()
        {
            return ProxyBase.Call<int>("PosUserActionsDO.count");
        }

        public static int Count(String where)
        {
            // A null or empty where goes to the parameterless Count, so no where argument is sent.
            return string.IsNullOrEmpty(where) ? Count() : 
            ProxyBase.Call<int>("PosUserActionsDO.count", where);
        }

        public static GARTEDOR.MOD.PosUserActionsList Select()
        {
            return ProxyBase.Call<GARTEDOR.MOD.PosUserActionsList>("PosUserActionsDO.select");
        }

        public static GARTEDOR.MOD.PosUserActionsList Select(String where)
        {
            // Same null-or-empty fallback as Count(where), ending in the parameterless select.
            return string.IsNullOrEmpty(where) ? Select() : 
            ProxyBase.Call<GARTEDOR.MOD.PosUserActionsList>("PosUserActionsDO.select", where);
        }

        public static GARTEDOR.MOD.PosUserActionsList Select(String where, int record1)
        {
            // From here on, where is forwarded unchanged even when it is empty; record1 is sent as
            // the next argument.
            return ProxyBase.Call<GARTEDOR.MOD.PosUserActionsList>("PosUserActionsDO.select", where, record1);
        }

        public static GARTEDOR.MOD.PosUserActionsList Select(String where, int record0, int record1)
        {
            return ProxyBase.Call<GARTEDOR.MOD.PosUserActionsList>("PosUserActionsDO.select", where, record0, record1);
        }

        public static GARTEDOR.MOD.PosUserActionsList Select(String where, String orderBy)
        {
            return ProxyBase.Call<GARTEDOR.MOD.PosUserActionsList>("PosUserActionsDO.select", where, orderBy);
        }

        public static GARTEDOR.MOD.PosUserActionsList Select(String where, String orderBy, int record1)
        {
            return ProxyBase.Call<GARTEDOR.MOD.PosUserActionsList>("PosUserActionsDO.select", where, orderBy, record1);
        }

        public static GARTEDOR.MOD.PosUserActionsList Select(String where, String orderBy, int record0, int record1)
        {
            // The arguments are sent in the order where, orderBy, record0, record1, matching the
            // shorter overloads with the missing ones left out.
            return ProxyBase.Call<GARTEDOR.MOD.PosUserActionsList>("PosUserActionsDO.select", where, orderBy, record0, record1);
        }



        /// <summary>
        /// GetWith
        /// </summary>
        /// <param name="pkId">
        /// </param>
        /// <returns></returns>
        public static GARTEDOR.MOD.PosUserActions GetWith(String pkId)
        {
            return ProxyBase.Call<GARTEDOR.MOD.PosUserActions>("PosUserActionsDO.getWith", pkId);
        }

        /// <summary>
        /// GetWith
        /// </summary>
        /// <param name="pkId">
        /// </param>
        /// <param name="version">DateTime</param>
        /// <returns></returns>
        public static GARTEDOR.MOD.PosUserActions GetWith(String pkId, DateTime version)
        {
            // Sends pkId and version as two separate arguments to getWith.
            return ProxyBase.Call<GARTEDOR.MOD.PosUserActions>("PosUserActionsDO.getWith", pkId, version);
        }




        /// <summary>
        /// CountWith has no parameterless overload and no empty-where fallback; where is sent as
        /// given, null included.
        /// </summary>
        public static int CountWith(String where)
        {
            return ProxyBase.Call<int>("PosUserActionsDO.countWith", where);
        }

        /// <summary>
        /// SelectWith() sends no arguments; SelectWith(where) below does not route an empty where
        /// back here.
        /// </summary>
        public static GARTEDOR.MOD.PosUserActionsList SelectWith()
        {
            return ProxyBase.Call<GARTEDOR.MOD.PosUserActionsList>("PosUserActionsDO.selectWith");
        }

        public static GARTEDOR.MOD.PosUserActionsList SelectWith(String where)
        {
            return ProxyBase.Call<GARTEDOR.MOD.PosUserActionsList>("PosUserActionsDO.selectWith", where);
        }

        public static GARTEDOR.MOD.PosUserActionsList SelectWith(String where, int record1)
        {
            // The overloads below mirror the plain Select shapes, with the where, orderBy,
            // record0, record1 order kept but the operation name changed to selectWith.
            return ProxyBase.Call<GARTEDOR.MOD.PosUserActionsList>("PosUserActionsDO.selectWith", where, record1);
        }

        public static GARTEDOR.MOD.PosUserActionsList SelectWith(String where, int record0, int record1)
        {
            return ProxyBase.Call<GARTEDOR.MOD.PosUserActionsList>("PosUserActionsDO.selectWith", where, record0, record1);
        }

        public static GARTEDOR.MOD.PosUserActionsList SelectWith(String where, String orderBy)
        {
            return ProxyBase.Call<GARTEDOR.MOD.PosUserActionsList>("PosUserActionsDO.selectWith", where, orderBy);
        }

        public static GARTEDOR.MOD.PosUserActionsList SelectWith(String where, String orderBy, int record1)
        {
            return ProxyBase.Call<GARTEDOR.MOD.PosUserActionsList>("PosUserActionsDO.selectWith", where, orderBy, record1);
        }

        public static GARTEDOR.MOD.PosUserActionsList SelectWith(String where, String orderBy, int record0, int record1)
        {
            return ProxyBase.Call<GARTEDOR.MOD.PosUserActionsList>("PosUserActionsDO.selectWith", where, orderBy, record0, record1);
        }


        /// <summary>
        /// Returns a single PosUserActions for a user id, typed as one record rather than a list.
        /// </summary>
        public static GARTEDOR.MOD.PosUserActions GetByUserId(String userId)
        {
            return ProxyBase.Call<GARTEDOR.MOD.PosUserActions>("PosUserActionsDO.getByUserId", userId);
        }



        /// <summary>
        /// The result is a DateTime value type, so a returned call always yields a value and never
        /// null; the comId is forwarded unchanged.
        /// </summary>
        public static DateTime MaxWithVersionByComId(String comId)
        {
            return ProxyBase.Call<DateTime>("PosUserActionsDO.maxWithVersionByComId", comId);
        }
    }
}
