/*
 * Query criteria for purchase returns: bill number, a BillDate0 and BillDate1 pair, supplier,
 * applicant, auditor and a state flag, on top of QueryRequest.
 */
using System;
using GARTEDOR.RPC;
using GARTEDOR.UtilityTools;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC
{
    [JavaClass("GARTEDOR.RPC.PurchReturnQueryRequest")]
    public class PurchReturnQueryRequest : QueryRequest
    {
        public string BillNo;
        public DateTime BillDate0;
        public DateTime BillDate1;
        public string SupplierId;
        public string Applicant;
        public string AuditedBy;
        public string StateFlag;
    }
}
