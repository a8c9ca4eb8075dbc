/*
 * AspAgent request carrying an AspAgent entity plus a BillId and a DateTime Version for operations
 * that use them; ActionMode defaults to None, the enum's zero value, so an unset mode is None
 * rather than Get or Insert.
 */
using System;

namespace GARTEDOR.RPC.SYS {
    /// <summary>
    /// AspAgent请求类
    /// </summary>
    [MOD.JavaClass("GARTEDOR.RPC.SYS.AspAgentRequest")]
    public class AspAgentRequest : Request {
        public ActionType ActionMode;

        /// <summary>
        /// 由构造函数看，被请求的对象为实体POCO
        /// </summary>
        public MOD.AspAgent AspAgent;


        /// <summary>
        /// 单据编号（流水码）	
        /// </summary>
        public string BillId;

        /// <summary>
        /// 版本为日期类型
        /// </summary>
        public DateTime Version;

        public enum ActionType {
            None,
            Get,
            GetByIdAndVersion,
            Insert,
            Update,
        }
    }

}
