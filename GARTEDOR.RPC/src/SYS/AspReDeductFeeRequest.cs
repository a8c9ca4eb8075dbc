/*
 * Request with a Load or Run mode, a customer list and a list of month numbers.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.SYS
{
    [JavaClass("GARTEDOR.RPC.SYS.AspReDeductFeeRequest")]
    public class AspReDeductFeeRequest : Request
    {
        public enum ActionType
        {
            Load = 0x0,
            Run = 0x1
        }

        public ActionType ActionMode;
        public AspCustomerList CustomerList;
        /// <summary>
        /// Initialized empty so callers can add months directly.
        /// </summary>
        public List<int> Months = new List<int>();
    }
}
