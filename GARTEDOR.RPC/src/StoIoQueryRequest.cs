using System;
using GARTEDOR.MOD;


namespace GARTEDOR.RPC
{
    /// <summary>
    /// StoIoQueryRequest
    /// </summary>
    [JavaClass("GARTEDOR.RPC.StoIoQueryRequest")]
    public class StoIoQueryRequest : QueryRequest
    {
        /// <summary> Action </summary>
        public ActionType Action = ActionType.Query;
        /// <summary> IoTypeFlag </summary>
        public string IoTypeFlag;
        /// <summary>
        /// This is a separate field from IoTypeFlag and is carried as one string.
        /// </summary>
        public string IoTypeFlagArray;
        /// <summary> BillNo </summary>
        public string BillNo;
        /// <summary> BillDate1 </summary>
        public string BillDate1;
        /// <summary> BillDate2 </summary>
        public string BillDate2;
        /// <summary> SupplierNo </summary>
        public string SupplierNo;
        /// <summary> CustomerId </summary>
        public string CustomerId;
        /// <summary> WarehouseId </summary>
        public string WarehouseId;
        /// <summary> InWarehouseId </summary>
        public string InWarehouseId;
        /// <summary> EmpId </summary>
        public string EmpId;
        /// <summary> StateFlag </summary>
        public string StateFlag;
        /// <summary> OrderNo </summary>
        public string OrderNo;
        /// <summary> PurchOrderNo </summary>
        public string PurchOrderNo;
        /// <summary> StoCheckNo </summary>
        public string StoCheckNo;
        /// <summary> StateFlag_Str </summary>
        public string StateFlag_Str;
        /// <summary> ReturnStateFlag </summary>
        public string ReturnStateFlag;
        /// <summary> ReturnBillNo </summary>
        public string ReturnBillNo;
        /// <summary> DeliverNo </summary>
        public string DeliverNo;
        /// <summary> RefBillNo </summary>
        public string RefBillNo;
        /// <summary> RetailCashState </summary>
        public string RetailCashState;
        /// <summary> IsPart </summary>
        public string IsPart;
        /// <summary> OrderType </summary>
        public string OrderType;
        /// <summary> Receiver </summary>
        public string Receiver;
        /// <summary> GoodsNo </summary>
        public string GoodsNo;
        /// <summary> Is Not Select CC </summary>
        public bool IsNotSelectCC = true;

        /// <summary>
        /// ActionType
        /// </summary>
        public enum ActionType
        {
            /// <summary>
            /// 查询
            /// </summary>
            Query,
            /// <summary>
            /// 查询出货明细(查询出货明细表（sto_sale A，sto_sale_sheet B，pub_goods C，stock D,pub_customer E,pub_department F
            /// </summary>
            QuerySaleOut,
            /// <summary>
            /// 查询套装出货明细(查询出货明细表（sto_join_sheet B，pub_goods C，stock D,pub_customer E,pub_department F
            /// </summary>
            QueryJoin,
            /// <summary>
            /// 查询采购进货明细
            /// </summary>
            QueryPurchIn,
            /// <summary>
            /// 查询批发零售明细
            /// </summary>
            QueryRetail, 加载明细
        }
    }
}
