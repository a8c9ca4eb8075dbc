/*
 * Query request for pay-match operations. ActionMode chooses one of twelve actions. The string
 * fields carry bill, supplier, status and date-range criteria. VO holds a PayMatchVO for actions
 * that send a full record.
 */
using System;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC
{
    [JavaClass("GARTEDOR.RPC.PayMatchRequest")]
    public class PayMatchRequest : QueryRequest
    {
        /// <summary>
        /// No explicit values are given, so members number from 0 in declaration order: LoadData is
        /// 0 and GetMatchStateList is 11. Reordering them changes the numbers.
        /// </summary>
        public enum Action
        {
            LoadData,
            GetStoBySupplier,
            GetPurPayMatchVO,
            Query,
            Insert,
            Audit,
            UnAudit,
            Update,
            GetStatus,
            Cancel,
            GetPaymentTypes,
            GetMatchStateList
        }

        /// <summary>
        /// Uninitialized, so it is LoadData (0) unless the caller sets it.
        /// </summary>
        public Action ActionMode;
        public string BillNo;
        public string SupplierId;
        public string StatusFlag;
        /// <summary>
        /// Dates are held as strings here, with no parsing in this class.
        /// </summary>
        public string BeginDate;
        public string EndDate;
        public string PayableBeginDate;
        public string PayableEndDate;
        
        public string PayMatchId;
        public PayMatchVO VO;
        public string strCC;

    }
}
