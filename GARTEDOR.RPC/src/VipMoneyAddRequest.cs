/*
 * Request for VipMoneyAdd records: ActionMode defaults to Get, and BillId or VipMoneyAdd carry the
 * bill key or the record.
 */
using GARTEDOR.MOD;

namespace GARTEDOR.RPC
{
    [MOD.JavaClass("GARTEDOR.RPC.VipMoneyAddRequest")]
    public class VipMoneyAddRequest : Request
    {
        public enum ActionType
        {
            Get, Save
        }

        public ActionType ActionMode = ActionType.Get;

        public GARTEDOR.MOD.VipMoneyAdd VipMoneyAdd;

        public string BillId;

    }
}
