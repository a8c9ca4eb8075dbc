/*
 * Packs the date's year and month as yyyyMM and compares it with the configured start month. A
 * date in the start month itself gives an equal value and so returns false.
 */
using System;

namespace GARTEDOR.CommonData
{
    /// <summary>
    /// 期初业务的日期判断
    /// </summary>
    public static class BizDateUtil
    {
        /// <summary>
        /// 日期是否已过了系统启用年月（业务参数 MonthlyCloseDate，yyyyMM）。
        /// 返回 true 表示已进入正常业务期间，期初数据不能再录入或导入；未设置启用年月时返回 false。
        /// </summary>
        public static bool IsValidDate(DateTime date)
        {
            int startMonth;
            if (!int.TryParse(Global.BizParamConfig.MonthlyCloseDate, out startMonth))
            {
                return false;
            }
            return date.Year * 100 + date.Month > startMonth;
        }
    }
}
