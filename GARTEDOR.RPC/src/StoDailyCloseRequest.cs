/*
 * Request for the stock daily-close operations: ActionMode picks the operation, and the remaining
 * public fields carry int dates, a warehouse and a stock condition.
 */
using System;
using MOD = GARTEDOR.MOD;

namespace GARTEDOR.RPC
{
    /// <summary>
    /// 库存日结请求
    /// </summary>
    [MOD.JavaClass("GARTEDOR.RPC.StoDailyCloseRequest")]
    public class StoDailyCloseRequest : Request
    {
        /// <summary>
        /// Members number from 0 in declared order, Query 0 through QueryClose 4, so inserting one
        /// shifts later values, and an unset ActionMode defaults to Query.
        /// </summary>
        public enum ActionType
        {
			/**
			 * 查询
			 */
			Query,
			/**
			 * 日结
			 */
			Close,
			/**
			 * 反日结
			 */
			AntiClose,
			/**
			 * 获取最后的日结日
			 */
			GetLastClosedDate,
            /// <summary>
            /// 查询上次的日结情况
            /// </summary>
            QueryClose
        }

        /// <summary>
        /// 操作编码
        /// </summary>
        public ActionType ActionMode;

        /// <summary>
        /// 日期
        /// </summary>
        public Int32 Date;

        /// <summary>
        /// 仓库号
        /// </summary>
        public String WarehouseId;

        /// <summary>
        /// 上一日
        /// </summary>
        public int PriorDate;

        /// <summary>
        /// 下一日
        /// </summary>
        public int NextDate;

        /// <summary>
        /// 查询日期
        /// </summary>
        public int QueryDate;

        /// <summary>
        /// 查询条件
        /// </summary>
        public String GetStockCondition;
    }
}
