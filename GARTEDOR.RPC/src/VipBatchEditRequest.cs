/*
 * Batch edit for many VIPs: ActionMode picks updating the valid date or the opening shop, and is
 * UpdateValidDate when unset; VipModel and the VipList Ids are its inputs.
 */
using System.Collections.Generic;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC
{
    [JavaClassAttribute("GARTEDOR.RPC.VipBatchEditRequest")]
    public class VipBatchEditRequest : QueryRequest
    {
        public enum ActionType
        {
            UpdateValidDate,
            UpdateOpenShop
        }
        
        public ActionType ActionMode;
        public Vip VipModel;
        
        public List<string> VipList;
    }
}
