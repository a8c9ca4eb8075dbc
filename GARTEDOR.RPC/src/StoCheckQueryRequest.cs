/*
 * Stock-check query filters, all strings: BillNo, a BeginDate to EndDate range, Auditer, Checker,
 * BillState, CheckType, and the warehouse by name or id, plus StrCC.
 */
namespace GARTEDOR.RPC {
    /// <summary>
    /// 盘点单查询请求类
    /// </summary>
    [MOD.JavaClass("GARTEDOR.RPC.StoCheckQueryRequest")]
    public class StoCheckQueryRequest : QueryRequest {

        public string BillNo;

        public string BeginDate;

        public string EndDate;

        public string Auditer;

        public string Checker;

        public string BillState;

        public string CheckType;

        public string WarehouseName;

        public string WarehouseId;

        public string StrCC;
    }
}
