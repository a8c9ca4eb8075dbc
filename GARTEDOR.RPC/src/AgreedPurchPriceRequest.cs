/*
 * Request object for agreed purchase prices: ActionMode picks Load, Save or
 * FindNewAgreedPurchPriceList, while PkId, GoodsId and AgreedPurchPriceList carry the keys and
 * price details.
 */
using System;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC
{
    [MOD.JavaClass("GARTEDOR.RPC.AgreedPurchPriceRequest")]
    public class AgreedPurchPriceRequest:Request
    {
        public enum ActionType
        {
            Load,
            Save,
            FindNewAgreedPurchPriceList
            
        }
        /// <summary>
        /// Left unset, ActionMode is Load, the enum member with value 0.
        /// </summary>
        public ActionType ActionMode;
        /// <summary>
        /// 商品PkId
        /// </summary>
        public String PkId;
        /// <summary>
        /// 协议价详细数据
        /// </summary>
        public AgreedPurchPriceList AgreedPurchPriceList;
        /// <summary>
        /// 商品编号
        /// </summary>
        public String GoodsId;
    }
}
