/*
 * Holds one filter string as event data; it starts as an empty string rather than null, though the
 * setter accepts null.
 */
using System;

namespace GARTEDOR.SelectData
{
    public class GoodsFilterEventArgs : EventArgs
    {
        /// <summary>
        ///     商品过滤条件
        /// </summary>
        private string filterCondition = string.Empty;

        /// <summary>
        ///     商品过滤条件
        /// </summary>
        public string FilterCondition
        {
            get { return filterCondition; }
            set { filterCondition = value; }
        }
    }
}
