/*
 * Static wrappers for color group remote operations named "ColorGroupDO.". Each method forwards
 * its arguments in order to the inherited Call and returns the typed group, list or count. Besides
 * the plain get/count/select family, the class offers only lookups by group number together with
 * company id, in single-item and list forms. Count(where) and Select(where) are the only methods
 * with local logic, which is a null-or-empty filter fallback.
 */
using System;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY
{
    /// <summary>
    /// 色组
    /// </summary>
    public abstract class ColorGroupProxy : ProxyBase
    {


        /// <summary>
        /// 根据groupId获取色组
        /// </summary>
        public static ColorGroup Get(String groupId)
        {
            return Call<GARTEDOR.MOD.ColorGroup>("ColorGroupDO.get", groupId);
        }
        public static ColorGroup Get(String groupId, DateTime version)
        {
            return Call<GARTEDOR.MOD.ColorGroup>("ColorGroupDO.get", groupId);
        }


        /// <summary>
        /// 记录数
        /// </summary>
        public static Int32 Count()
        {
            return Call<Int32>("ColorGroupDO.count");
        }
        public static Int32 Count(String where)
        {
            // A null or empty where is not forwarded; the method returns Count(), which calls
            // "ColorGroupDO.count" with no arguments.
            if (string.IsNullOrEmpty(where)) return Count();
            return Call<Int32>("ColorGroupDO.count", where);
        }


        /// <summary>
        /// 获取全部色组集
        /// </summary>
        public static ColorGroupList Select()
        {
            return Call<GARTEDOR.MOD.ColorGroupList>("ColorGroupDO.select");
        }
        public static ColorGroupList Select(String where)
        {
            // Same fallback as Count(where). The longer Select overloads do not check where.
            if (string.IsNullOrEmpty(where)) return Select();
            return Call<GARTEDOR.MOD.ColorGroupList>("ColorGroupDO.select", where);
        }
        public static ColorGroupList Select(String where, Int32 record1)
        {
            return Call<GARTEDOR.MOD.ColorGroupList>("ColorGroupDO.select", where, record1);
        }
        public static ColorGroupList Select(String where, Int32 record0, Int32 record1)
        {
            return Call<GARTEDOR.MOD.ColorGroupList>("ColorGroupDO.select", where, record0, record1);
        }
        public static ColorGroupList Select(String where, String orderBy)
        {
            return Call<GARTEDOR.MOD.ColorGroupList>("ColorGroupDO.select", where, orderBy);
        }
        public static ColorGroupList Select(String where, String orderBy, Int32 record1)
        {
            return Call<GARTEDOR.MOD.ColorGroupList>("ColorGroupDO.select", where, orderBy, record1);
        }
        /// <summary>
        /// Arguments go out as where, orderBy, record0, record1; shorter overloads leave off
        /// trailing values instead of supplying defaults.
        /// </summary>
        public static ColorGroupList Select(String where, String orderBy, Int32 record0, Int32 record1)
        {
            return Call<GARTEDOR.MOD.ColorGroupList>("ColorGroupDO.select", where, orderBy, record0, record1);
        }


        /// <summary>
        /// 根据groupNo和companyId获取色组
        /// </summary>
        public static ColorGroup GetWithByGroupNoAndCompanyId(String groupNo, String companyId)
        {
            // groupNo comes first and companyId second. Both are String, so the compiler would not
            // catch a swap.
            return Call<GARTEDOR.MOD.ColorGroup>("ColorGroupDO.getWithByGroupNoAndCompanyId", groupNo, companyId);
        }


        /// <summary>
        /// 根据groupNo和companyId获取色组集
        /// </summary>
        public static ColorGroupList SelectWithByGroupNoAndCompanyId(String groupNo, String companyId)
        {
            return Call<GARTEDOR.MOD.ColorGroupList>("ColorGroupDO.selectWithByGroupNoAndCompanyId", groupNo, companyId);
        }
        /// <summary>
        /// orderBy is appended as the third argument, after groupNo and companyId.
        /// </summary>
        public static ColorGroupList SelectWithByGroupNoAndCompanyId(String groupNo, String companyId, String orderBy)
        {
            return Call<GARTEDOR.MOD.ColorGroupList>("ColorGroupDO.selectWithByGroupNoAndCompanyId", groupNo, companyId, orderBy);
        }

    }

}
