/*
 * Request that carries one AspCustomerType in Main, together with the Action to perform on it.
 */
using System;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.SYS {
    [JavaClass("GARTEDOR.RPC.SYS.AspCustomerTypeRequest")]
    public class AspCustomerTypeRequest : Request {
        /// <summary>
        /// Load is 0 and so the value of an unset Action; SaveInsert, SaveUpdate and Delete follow
        /// as 1 to 3.
        /// </summary>
        public enum ActionMode {
            Load,
            
            SaveInsert,			// 插入	
		
		    SaveUpdate,			// 更新	
		
		    Delete,				// 删除		
        }

        public ActionMode Action;		
		public AspCustomerType Main;
    }
}
