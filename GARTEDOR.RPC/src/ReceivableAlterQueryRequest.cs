/*
 * Receivable change query. ActionMode chooses load, query or business type lookup, MatchMode
 * filters by settlement state, and the string fields narrow by bill numbers, customer, business
 * type flag and a date range.
 */
using GARTEDOR.MOD;

namespace GARTEDOR.RPC
{
    [JavaClass("GARTEDOR.RPC.ReceivableAlterQueryRequest")]
    public class ReceivableAlterQueryRequest : QueryRequest
    {
        public enum ActionType
        {
            Load = 0,
            Query = 1,
            /// <summary>
            /// Has no explicit value, so it becomes 2, right after Query.
            /// </summary>
            查询业务类型
        }

        public ActionType ActionMode;

        public enum MatchState
        {
            所有单据 = 0,
            未结算 = 1,
            部分结算 = 2,
            全部结算 = 3
        }

        public MatchState MatchMode;

        public int LeftDates;

        public string OrderNo;
        public string ReceivableNo;
        public string StoIoBillNo;
        public string CustomerId;
        public string BizBillTypeFlag;
        public string Date1;
        public string Date2;
    }
}
