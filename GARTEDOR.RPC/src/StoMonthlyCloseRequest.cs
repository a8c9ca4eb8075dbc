/*
 * A data-only request for monthly stock closing. ActionMode picks the operation, and Month,
 * PriorMonth, NextMonth, GetStockCondition and MonthlyStock carry whatever inputs that operation
 * uses. No logic runs in this class.
 */
using GARTEDOR.MOD;

namespace GARTEDOR.RPC
{
    /// <summary>
    /// 月结请求
    /// </summary>
    [JavaClassAttribute("GARTEDOR.RPC.StoMonthlyCloseRequest")]
    public class StoMonthlyCloseRequest : Request
    {
        /// <summary>
        /// AP实际操作方式
        /// </summary>
        public enum ActionType
        {
            /// <summary>
            /// 查询单个月结状态
            /// </summary>
            Query,
            /// <summary>
            /// 月结
            /// </summary>
            Close,
            /// <summary>
            /// 反月结
            /// </summary>
            AntiClose,
            /// <summary>
            /// These members continue the implicit numbering after AntiClose (2), so
            /// GetLastClosedMonth is 3 and ClearData is 7. Adding a member anywhere but the end
            /// changes these numbers.
            /// </summary>
            GetLastClosedMonth,
            QueryClose,
            GetStock,
            GetStockDetail,
            ClearData
        }

        /// <summary>
        /// 操作模式
        /// </summary>
        public ActionType ActionMode;

        /// <summary>
        /// 月份
        /// </summary>
        public int Month;

        /// <summary>
        /// 上一个月的月份
        /// </summary>
        public int PriorMonth;

        /// <summary>
        /// 调整月的月份
        /// </summary>
        public int NextMonth;

        /// <summary>
        /// 取得某个时刻的库存的条件^_^=!
        /// </summary>
        public string GetStockCondition;

        /// <summary>
        /// 月库存表
        /// </summary>
        public MonthlyStock MonthlyStock;
    }
}
