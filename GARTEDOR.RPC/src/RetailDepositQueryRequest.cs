/*
 * QueryRequest subtype of deposit filters, all strings apart from IsSelectCC: bill number,
 * employee, a BillDate1 to BillDate2 range, state flags, warehouse and client contact details.
 */
using GARTEDOR.MOD;

namespace GARTEDOR.RPC
{
    [JavaClass("GARTEDOR.RPC.RetailDepositQueryRequest")]
    public class RetailDepositQueryRequest : QueryRequest
    {
        public string BillNo;

        public string EmpId;

        public string BillDate1;

        public string BillDate2;

        public string BillStateFlag;

        public string WarehouseId;

        public string MatchedStateFlag;

        public string ClientName;

        public string Tel;

        public string IdCard;

        ///<summary>
        /// 扩展字段，退订状态（空（全部）、0（未退订）、1（部分退订）、2（退订完成））
        ///</summary>
        public string ReturnState;

        /// <summary>
        /// Off by default, so it takes effect only when set.
        /// </summary>
        public bool IsSelectCC = false;

        public string StrMatchedStateFlag;

    }
}
