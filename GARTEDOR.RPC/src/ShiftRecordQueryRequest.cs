/*
 * QueryRequest subtype filtering by warehouse, employee and a begin-to-end date range, all
 * strings; the constructor adds nothing.
 */
using GARTEDOR.MOD;

namespace GARTEDOR.RPC
{
    [JavaClass("GARTEDOR.RPC.ShiftRecordQueryRequest")]
    public class ShiftRecordQueryRequest : QueryRequest
    {
        public string WarehouseId;
        public string EmpId;
        public string BeginDate;
        public string EndDate;

        public ShiftRecordQueryRequest()
        { }
    }
}
