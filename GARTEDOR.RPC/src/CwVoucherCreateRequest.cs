/*
 * Request naming a typeId and a billId; Action defaults to Create, its enum's only member.
 */
using GARTEDOR.MOD;

namespace GARTEDOR.RPC
{
    [JavaClass("GARTEDOR.RPC.CwVoucherCreateRequest")]
    public class CwVoucherCreateRequest : Request
    {
        public enum ActionType
        {
            Create
        }

        public ActionType Action;
        public string typeId;
        public string billId;
    }
}
