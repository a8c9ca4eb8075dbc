/*
 * Request for whole-order retail discount promotions: ActionMode picks the operation, and the
 * remaining fields carry its inputs.
 */
using System;
using GARTEDOR.MOD;
namespace GARTEDOR.RPC
{
    [JavaClassAttribute("GARTEDOR.RPC.RetailAllDiscountRequest")]
    public class RetailAllDiscountRequest : Request
    {
        public enum ActionType
        {
            Load,
            Query,
            Save,
            Delete,
            SaveList,
            SelectPromotionWarehouse
        }

        /// <summary>
        /// Left unset, this is Load, the first member.
        /// </summary>
        public ActionType ActionMode;
        public RetailAllDisPromotion RetailAllDisPromotion = null;
        public RetailAllDisPromotionList RetailAllDisPromotionList;
        public string BeginDate = null;
        public String EndDate = null;
        public bool IsShowStop = false;
        /// <summary>
        /// Starts as an empty list rather than null, so callers can add warehouses without creating
        /// the list first.
        /// </summary>
        public GARTEDOR.MOD.RetailPromotionWarehouseList WarehouseList = new RetailPromotionWarehouseList();
    }

    

    

}
