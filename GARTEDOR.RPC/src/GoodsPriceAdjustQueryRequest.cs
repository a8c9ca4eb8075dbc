/*
 * Adds string filters, among them bill number, state flag, two bill dates and brand id, to the
 * fields inherited from QueryRequest; none of them is checked here.
 */
using GARTEDOR.MOD;

namespace GARTEDOR.RPC
{
    [JavaClassAttribute("GARTEDOR.RPC.GoodsPriceAdjustQueryRequest")]
    public class GoodsPriceAdjustQueryRequest : QueryRequest
    {
        public string BillNo;
        public string StateFlag;
        public string AdjustorName;
        public string AuditorName;
        public string BillDate1;
        public string BillDate2;
        public string PriceTypeProp;
        public string BrandId;
        public string m_strCC;
    }
}
