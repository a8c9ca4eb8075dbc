/*
 * Bundles one customer operation for an RPC call: ActionMode picks the operation, and the VO,
 * list, entity, PkId and Version fields carry the data it uses.
 */
using System;
using GARTEDOR.MOD;
namespace GARTEDOR.RPC
{
    [JavaClass("GARTEDOR.RPC.CustomerRequest")]
    public class CustomerRequest : Request
    {
        /// <summary>
        /// Defaults to Get, the first enum member, when not set.
        /// </summary>
        public ActionType ActionMode;
        public enum ActionType
        {
            Get,
            Insert,
            Update,
            UpdateMaster,
            Delete,
            SaveList,
            GetByNo
        }
        public CustomerVO CustomerVO;
        public CustomerList CustomerList;
        public Customer Customer;
        public String PkId;
        public DateTime Version;
    }
}
