/*
 * Sends one filter string to the remote DailyCloseReport.select operation, whose name has no DO
 * suffix, and returns the result as a DailyCloseReportList.
 */
using System;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY
{
    /// <summary>
    /// 代理类[DailyCloseReport]数据操作访问入口
    /// </summary>
    public abstract class DailyCloseReportProxy : ProxyBase
    {
        public static GARTEDOR.MOD.DailyCloseReportList Select(string varWhere)
        {
            return Call<GARTEDOR.MOD.DailyCloseReportList>("DailyCloseReport.select", new System.Object[] { varWhere });
        }
    }
}
