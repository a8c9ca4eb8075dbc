/*
 * Carries a filter condition string for a supplier filter event, starting as string.Empty rather
 * than null.
 */
using System;

namespace GARTEDOR.SelectData
{
    /// <summary>
    /// 供应商过滤事件参数
    /// </summary>
    public class SupplierFilterEventArgs : EventArgs
    {
        private string filterCondition = string.Empty;

        /// <summary>
        /// 过滤条件
        /// </summary>
        public string FilterCondition
        {
            get { return filterCondition; }
            set { filterCondition = value; }
        }

    }
}
