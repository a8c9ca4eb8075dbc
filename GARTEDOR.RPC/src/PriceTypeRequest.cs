/*
 * A data-only request that carries a price-type VO and an ActionMode. ActionMode chooses between
 * get, insert and update for shop or customer prices, or a delete or cancel.
 */
using GARTEDOR.MOD;

namespace GARTEDOR.RPC
{
    /// <summary>
    /// 价格体系请求
    /// </summary>
    [JavaClassAttribute("GARTEDOR.RPC.PriceTypeRequest")]
    public class PriceTypeRequest : BillRequest
    {
        /// <summary>
        /// AP实际操作方式
        /// </summary>
        public enum ActionType
        {
            /// <summary>
            /// No member has an explicit value, so they number 0 to 7 in declaration order, from
            /// ShopPriceGet = 0 to Cancel = 7. Inserting or reordering a member shifts every later
            /// number.
            /// </summary>
            ShopPriceGet,
            ShopPriceInsert,
            ShopPriceUpdate,
            CustomerPriceGet,
            CustomerPriceInsert,
            CustomerPriceUpdate,
            Delete,
            Cancel
        }

        /// <summary>
        /// 操作模式
        /// </summary>
        public ActionType ActionMode;

        /// <summary>
        /// 价格体系的VO对象
        /// </summary>
        public PriceTypeVO PriceTypeVO;
    }
}
