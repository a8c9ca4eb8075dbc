/*
 * Date checks for stock in/out bills. A bill's month is rejected when it comes before the yyyyMM
 * value of MonthlyCloseDate, or when the server holds a monthly close for that month and company.
 * IsValidBizDate applies the same rule to a bill's date, and InOneMonth tests nearness to the
 * current time.
 */
using System;
using GARTEDOR.MOD;
using GARTEDOR.RPC.PROXY;

namespace GARTEDOR.CommonData
{
    /// <summary>
    /// 进出仓业务的日期校验：单据日期不能早于系统启用年月，也不能落在已月结的月份。
    /// </summary>
    public static class StoBizUtil
    {
        /// <summary>
        /// 单据日期所在月份可以做业务时返回 true；否则 msg 为原因。
        /// 启用年月为业务参数 MonthlyCloseDate（yyyyMM）；月份是否已月结向服务器查询。
        /// </summary>
        public static bool IsMonthValidDate(DateTime date, out string msg)
        {
            msg = null;
            // Year times 100 plus month gives a yyyyMM integer, so months compare correctly as
            // plain numbers.
            int month = date.Year * 100 + date.Month;
            int startMonth;
            // If the parameter is not a number, this check is skipped and only the monthly-close
            // query applies.
            if (int.TryParse(Global.BizParamConfig.MonthlyCloseDate, out startMonth) && month < startMonth)
            {
                msg = string.Format("单据日期 {0:yyyy-MM-dd} 早于系统启用年月 {1}，不能做业务。", date, startMonth);
                return false;
            }
            // The server is queried on every call. Any record found for the month and company
            // means it is closed.
            if (MonthlyCloseProxy.GetByMonthAndCompanyId(month, Global.User.ComId) != null)
            {
                msg = string.Format("{0:yyyy年M月} 已经月结，不能再做该月的业务。", date);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 校验进出仓单的单据日期，规则同 IsMonthValidDate。
        /// </summary>
        public static bool IsValidBizDate(StoIo stoIo, out string msg)
        {
            return IsMonthValidDate(stoIo.BillDate, out msg);
        }

        /// <summary>
        /// 日期是否在当前日期前后一个月之内
        /// </summary>
        public static bool InOneMonth(DateTime date)
        {
            DateTime now = Global.Now;
            // Both bounds are inclusive and keep the current time of day, not midnight.
            return date >= now.AddMonths(-1) && date <= now.AddMonths(1);
        }
    }
}
