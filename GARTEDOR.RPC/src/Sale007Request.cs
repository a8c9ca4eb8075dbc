/*
 * QueryRequest subtype filtering by warehouse id and begin and end date strings.
 */
using GARTEDOR.MOD;

namespace GARTEDOR.RPC
{
    [JavaClass("GARTEDOR.RPC.Sale007Request")]
    public class Sale007Request : QueryRequest
    {
        public string WarehouseId;
        public string BeginDate;
        public string EndDate;
    }
}
