/*
 * Pairs a stock-check master bill with its detail rows; both fields start null.
 */
using GARTEDOR.MOD;

namespace GARTEDOR.RPC
{
    [JavaClassAttribute("GARTEDOR.MOD.StoCheckVO")]
    public class StoCheckVO
    {
        public StoCheck MasterBill;
        public StoCheckDetailList DetailList;
    }
}
