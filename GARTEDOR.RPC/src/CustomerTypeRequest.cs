/*
 * Carries a customer-type request: Action picks the operation, and either the CustomerType object
 * or CustomerTypeId gives its subject.
 */
namespace GARTEDOR.RPC
{
    using System;
    using GARTEDOR.MOD;

    [JavaClass("GARTEDOR.RPC.CustomerTypeRequest")]
    public class CustomerTypeRequest : Request
    {
        public enum ActionType
        {
            Query = 0,
            Insert = 1,
            Update = 2,
            Del = 3,
            Validate = 4,
            /// <summary>
            /// Has no explicit value, so it takes Validate's 4 plus one, which is 5.
            /// </summary>
            IsCanDelete
        }

        public CustomerTypeRequest.ActionType Action;
        public CustomerType CustomerType = null;
        public string CustomerTypeId;
    }
}
