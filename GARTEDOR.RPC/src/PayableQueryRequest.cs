/*
 * QueryRequest subtype for payables: ActionMode picks loading, querying or the state list, and the
 * other fields carry filters such as bill numbers, warehouse, supplier and a BillDate1 to
 * BillDate2 range, whose unset dates hold DateTime.MinValue.
 */
using System;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC
{
    [JavaClass("GARTEDOR.RPC.PayableQueryRequest")]
    public class PayableQueryRequest : QueryRequest
    {
        public enum ActionType
        {
            loadData,

            query,
            // 应付账单状态列表
            GetStateList
        }

        public ActionType ActionMode;

        public string PurchInBillNo;

        public string WarehouseId;

        public string SupplierId;

        public DateTime BillDate1;

        public DateTime BillDate2;

        public string StateFlag;

        public string StrCC;

        public string PayableNo;

        public string BillBizTypeFlag;

        public string MatchedState;
    }
}
