/*
 * BillRequest subtype for goods price adjustments: ActionMode picks one of nine operations,
 * GoodsIdList names goods and PriceAdjust carries the adjustment record.
 */
using System.Collections.Generic;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC
{
    [JavaClass("GARTEDOR.RPC.GoodsPriceAdjustRequest")]
    public class GoodsPriceAdjustRequest : BillRequest
    {
        public enum ActionType
        {
            Insert,
            Get,
            Update,
            Audit,
            Delete,
            Check,

            ValidatePrice,
            Cancel,
            IsExist
        }

        /// <summary>
        /// When never set, this holds Insert, the first member with value 0.
        /// </summary>
        public ActionType ActionMode;
        /// <summary>
        /// Starts empty, so callers can Add ids without creating the list.
        /// </summary>
        public List<string> GoodsIdList = new List<string>();
        public GoodsPriceAdjustVO PriceAdjust;
    }
}
