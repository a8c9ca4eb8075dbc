/*
 * Request for AspPayment operations: ActionMode picks the operation, AspPayment carries the
 * record, and BillId with Version identify one.
 */
using System;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.SYS
{
    [JavaClass("GARTEDOR.RPC.SYS.AspPaymentRequest")]
    public class AspPaymentRequest : Request
    {
        public enum ActionType
        {
            None,

            Load,

            Get,

            GetByIdAndVersion,

            Insert,

            Update,

            Audit,

            AntiAudit,

            Cancel,

            CheckIsCanAntiAudit
        }

        /// <summary>
        /// Defaults to None, the first member, when not set.
        /// </summary>
        public ActionType ActionMode;

        public AspPayment AspPayment;

        public string BillId;

        public DateTime Version;
    }
}
