/*
 * Query request that selects one of thirteen actions and carries the string filters, a match id
 * and a ProxySaleMatchVO that the action may need. Every field is public and set directly by the
 * caller; no method here checks which fields a given action uses.
 */
using System;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC
{
    [JavaClassAttribute("GARTEDOR.RPC.ProxySaleMatchRequest")]
    public class ProxySaleMatchRequest : QueryRequest
    {
        /// <summary>
        /// Inside this class the name Action means this enum rather than System.Action, even though
        /// System is imported. LoadData is 0, and each later member is one higher.
        /// </summary>
        public enum Action
        {
            /// <summary>
            /// 1-加载数据
            /// </summary>
            LoadData,
            /// <summary>
            /// 2-根据对应单位加载入库单及付款金额 
            ///   返回数据List(Object[]{StoId, StoNo, StoDate, StoQty, SndPayableDate, SupplierId, 
            ///                         StoTotalAmount})
            /// </summary>
            GetStoBySupplier,
            /// <summary>
            /// 3-取得采购付款匹配单
            /// </summary>
            GetPurPayMatchVO,
            /// <summary>
            /// 4-查询
            /// </summary>
            Query,
            /// <summary>
            /// 5-新增
            /// </summary>
            Insert,
            /// <summary>
            /// 6-审核
            /// </summary>
            Audit,
            /// <summary>
            /// 7-反审核
            /// </summary>
            UnAudit,
            /// <summary>
            /// 8-更新
            /// </summary>
            Update,
            /// <summary>
            /// 9-得到单据状态
            /// </summary>
            GetStatus,
            /// <summary>
            /// 10-作废
            /// </summary>
            Cancel,
            /// <summary>
            /// These three members have no summaries; they take the values 10, 11 and 12.
            /// </summary>
            GetPaymentType,
            FindFifoIn,
            Get
        }

        /// <summary>
        /// Defaults to LoadData (0) until it is set.
        /// </summary>
        public Action ActionMode;

        /// <summary>
        /// The bill number and supplier id travel as strings, like the rest of the filters below.
        /// </summary>
        public string BillNo;
        public string SupplierId;
        /// <summary>
        /// Dates and the status flag are strings, so no date or type check happens here.
        /// </summary>
        public string StatusFlag;
        public string BeginDate;
        public string EndDate;
        public string PayableBeginDate;
        public string PayableEndDate;
        /// <summary>
        /// The pay match id, held as a string.
        /// </summary>
        public string PayMatchId;

        /// <summary>
        /// The record body that goes along with the request.
        /// </summary>
        public ProxySaleMatchVO VO;
        public string strCC;
    } // end of ProxySaleMatchRequest
} // end of namespace GARTEDOR.RPC
