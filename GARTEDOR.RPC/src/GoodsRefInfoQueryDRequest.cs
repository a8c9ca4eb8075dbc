/*
 * Asks for reference info keyed by one order detail Id, which stays null until set.
 */
using GARTEDOR.MOD;

namespace GARTEDOR.RPC
{
    [JavaClassAttribute("GARTEDOR.RPC.GoodsRefInfoQueryDRequest")]
    public class GoodsRefInfoQueryDRequest: Request
    {

        public string OrderDetailId = null;//订单明细Id

        
    }
}
