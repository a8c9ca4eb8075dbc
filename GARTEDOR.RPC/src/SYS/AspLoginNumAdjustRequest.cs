/*
 * Request for an AspLoginNumAdjust bill operation: ActionMode selects the action, and BillId,
 * Version or the entity carry its data.
 */
using System;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.SYS
{
    [JavaClass("GARTEDOR.RPC.SYS.AspLoginNumAdjustRequest")]
    public class AspLoginNumAdjustRequest : Request
    {
        /// <summary>
        /// None, the first member, is its default.
        /// </summary>
        public ActionType ActionMode;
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
            Cancel
        }

        public AspLoginNumAdjust AspLoginNumAdjust;
        public String BillId;
        public DateTime Version;
    }
}
