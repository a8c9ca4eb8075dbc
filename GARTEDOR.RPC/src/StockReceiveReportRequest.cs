/*
 * Query request that carries a report mode (receiver, employee or goods, numbered 0 to 2) plus
 * string filters, with both dates held as strings.
 */
using GARTEDOR.MOD;

namespace GARTEDOR.RPC
{
    [JavaClass("GARTEDOR.RPC.StockReceiveReportRequest")]
    public  class StockReceiveReportRequest : QueryRequest
    {
        public enum ActionMode { ByReceiver = 0, ByEmployee = 1, ByGoods = 2 };

        public ActionMode QueryAction;
        public string Receiver;
        public int ReceiverType;
        public string Employee;
        public string Warehouse;
        public string BeginDate;
        public string EndDate;
        public string GoodsNo;

    }
}
