/*
 * Payment query request. QueryAction picks one of three modes, and the remaining fields carry
 * payment, order, supplier, state and date criteria.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using GARTEDOR.MOD;
namespace GARTEDOR.RPC
{
    [JavaClass("GARTEDOR.RPC.PaymentQueryRequest")]
    public class PaymentQueryRequest : QueryRequest
    {
        /// <summary>
        /// GetByPaymentIds has no explicit value, so it follows PaymentQuery and equals 2.
        /// </summary>
        public enum ActionMode
        {
            Query = 0,
            PaymentQuery = 1,
            GetByPaymentIds
        }

        public ActionMode QueryAction;
        public string PaymentNo;
        public string PurchOrderNo;
        public string SupplierId;
        public string BillStateFlag;
        /// <summary>
        /// Date1 and Date2 are DateTime and default to DateTime.MinValue. BeginDate and EndDate
        /// hold dates as strings.
        /// </summary>
        public DateTime Date1;
        public DateTime Date2;
        public string BeginDate; 
        public string EndDate;
        public string StrCC;
        public string BillTypeFlag;
        public string MatchedState;        
        /// <summary>
        /// Starts as an empty list, so callers can add ids without creating it first.
        /// </summary>
        public List<string> PaymentIdList = new List<string>();
    }
}
