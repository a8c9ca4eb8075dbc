using System;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC
{
    /// <summary>
    /// 订单
    /// </summary>
    [JavaClass("GARTEDOR.RPC.OrderRequest")]
    public class OrderRequest : Request
    {
        public OrderRequest()
        {
        }

        /// <summary>
        /// Selects the server operation. Version applies only for the actions named on that field.
        /// </summary>
        public Actions Action;

        public string OrderId;

        /// <summary>
        /// Action为 Get 或 UnLock 且订单Id满足时指定版本
        /// </summary>
        public DateTime Version;
    }
}
