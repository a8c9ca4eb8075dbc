/*
 * Request wrapping one JewelryGoldPrice with an ActionType of Insert or Update; when left unset,
 * ActionType is Insert.
 */
using GARTEDOR.MOD;

namespace GARTEDOR.RPC
{
    [JavaClass("GARTEDOR.RPC.JewelryGoldPriceRequest")]
    public class JewelryGoldPriceRequest : Request
    {
        public ActionTypes ActionType;
        public enum ActionTypes
        {
            Insert, 
            Update
        }

        public JewelryGoldPrice GoldPrice;
        public JewelryGoldPriceRequest() { }
    }
}
