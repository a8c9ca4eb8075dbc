/*
 * Carries a customer price-type request: ActionMode picks one of four ActionType cases, and the
 * customer, brand and price-type ids supply its keys.
 */
namespace GARTEDOR.RPC
{
    using GARTEDOR.MOD;

    [JavaClass("GARTEDOR.RPC.CustomerPriceTypeRequest")]
    public class CustomerPriceTypeRequest : Request
    {
        public enum ActionType
        {
            Load = 0,
            Save = 1,
            Query = 2,
            ValidateIsCanAntiAudit = 3
        }

        public CustomerPriceTypeRequest.ActionType ActionMode;
        public string CustomerId;
        public string BrandId;
        public string PriceTypeId;
    }
}
