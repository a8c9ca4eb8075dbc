/*
 * Static gateway to the ColorManageDO service offering get, count and select for colour records
 * keyed by colorId. Each method passes a fixed operation name and its arguments, by position, to
 * the inherited Call<T>. The class holds no state. Only the one-argument count and select
 * overloads turn a null or empty filter into the argument-free call.
 */
using System;
using GARTEDOR.MOD;
namespace GARTEDOR.RPC.PROXY
{
    /// <summary>
    /// 颜色表。 数据代理。
    /// </summary>
    public abstract class ColorManageProxy : ProxyBase
    {
        #region load
        /// <summary>
        /// 得到颜色表。
        /// </summary>
        /// <param name="colorId">主键Id。</param>
        /// <returns>得到的颜色表。</returns>
        public static ColorManage Get(string colorId)
        {
            // Sends the colorId as the only argument to ColorManageDO.get.
            return Call<ColorManage>("ColorManageDO.get", colorId);
        }
        /// <summary>
        /// 得到颜色表。
        /// </summary>
        /// <param name="colorId">主键Id。</param>
        /// <returns>得到的颜色表。</returns>
        public static ColorManage Get(string colorId, DateTime version)
        {
            return Call<ColorManage>("ColorManageDO.get", colorId);
        }
        #endregion

        #region count
        /// <summary>
        /// Sends ColorManageDO.count with no arguments.
        /// </summary>
        public static int Count()
        {
            return Call<int>("ColorManageDO.count");
        }
        /// <summary>
        /// An empty or null filter is routed to Count(), so ColorManageDO.count then receives
        /// nothing.
        /// </summary>
        public static int Count(string @where)
        {
            if (String.IsNullOrEmpty(@where)) return Count();
            return Call<int>("ColorManageDO.count", @where);
        }
        #endregion

        #region select
        public static ColorManageList Select()
        {
            return Call<ColorManageList>("ColorManageDO.select");
        }
        /// <summary>
        /// As with Count, Select("") ends up as Select() and sends no argument.
        /// </summary>
        public static ColorManageList Select(string @where)
        {
            if (String.IsNullOrEmpty(@where)) return Select();
            return Call<ColorManageList>("ColorManageDO.select", @where);
        }
        /// <summary>
        /// This overload and those after it send the filter unchanged, even when it is empty.
        /// </summary>
        public static ColorManageList Select(string @where, int record1)
        {
            return Call<ColorManageList>("ColorManageDO.select", @where, record1);
        }
        public static ColorManageList Select(string @where, int record0, int record1)
        {
            return Call<ColorManageList>("ColorManageDO.select", @where, record0, record1);
        }
        /// <summary>
        /// Select(w, "name") binds here and Select(w, 10) binds the int overload, so the type of
        /// the second argument decides what the service receives.
        /// </summary>
        public static ColorManageList Select(string @where, string orderBy)
        {
            return Call<ColorManageList>("ColorManageDO.select", @where, orderBy);
        }
        public static ColorManageList Select(string @where, string orderBy, int record1)
        {
            return Call<ColorManageList>("ColorManageDO.select", @where, orderBy, record1);
        }
        /// <summary>
        /// The order sent is filter, orderBy, record0, record1.
        /// </summary>
        public static ColorManageList Select(string @where, string orderBy, int record0, int record1)
        {
            return Call<ColorManageList>("ColorManageDO.select", @where, orderBy, record0, record1);
        }
        #endregion

    } // end of ColorManageProxy
} // end of namespace GARTEDOR.RPC.PROXY
