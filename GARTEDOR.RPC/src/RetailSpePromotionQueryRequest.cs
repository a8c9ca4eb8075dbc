/*
 * QueryRequest subtype of promotion filters held as strings; IsNotSelectCC alone defaults to true,
 * so it applies unless cleared.
 */
using GARTEDOR.MOD;

namespace GARTEDOR.RPC
{
    [JavaClass("GARTEDOR.RPC.RetailSpePromotionQueryRequest")]
    public class RetailSpePromotionQueryRequest : QueryRequest
    {
        public string BillNo;
        public string BeginDate;
        public string EndDate;
        public string CreatedBy;
        public string PromotionTypeId;
        public string ProRange;
        public string BillStatusFlag;
        public bool IsNotSelectCC = true;
    }
}
