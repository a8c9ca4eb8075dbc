/*
 * Query request for stock cost. Its date bounds are DateTime values, while its other criteria are
 * strings plus an integer audited-state field.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC
{
    [JavaClass("GARTEDOR.RPC.StoCostQueryRequest")]
    public class StoCostQueryRequest : QueryRequest
    {
        public string IoTypeFlag;
        public string BillNo;
        /// <summary>
        /// Both bounds default to DateTime.MinValue when not set.
        /// </summary>
        public DateTime BillDate1;
        public DateTime BillDate2;
        public string SupplierNo;
        public string WarehouseId;
        public string BillStateFlag;
        /// <summary>
        /// Defaults to 0 when not set.
        /// </summary>
        public Int32 CostAuditedState;
    }
}
