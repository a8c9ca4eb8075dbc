/*
 * Request that gets, audits or unaudits a bill identified by BillId and Version, carrying the
 * auditer and a StoIoDetailList.
 */
using System;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC
{
    [JavaClass("GARTEDOR.RPC.StoCostRequest")]
    public class StoCostRequest : Request
    {
        public enum ActionType
        {
            Get,
            Audit,
            UnAudit
        }

        public ActionType ActionMode;

        public string BillId;

        public DateTime Version;

        public string Auditer;

        public StoIoDetailList DetailList;
    }
}
