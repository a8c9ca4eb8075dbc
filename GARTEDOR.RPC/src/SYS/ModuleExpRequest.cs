using System.Collections.Generic;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.SYS
{
    /// <summary>
    /// 扩展的模块请求
    /// </summary>
    [JavaClassAttribute("GARTEDOR.RPC.SYS.AspModuleExpRequest")]
    public class ModuleExpRequest : Request
    {
        /// <summary>
        /// AP实际操作方式
        /// </summary>
        public enum ActionType
        {
            /// <summary>
            /// 查询
            /// </summary>
            Query,
            /// <summary>
            /// 保存写入的扩展模块
            /// </summary>
            Save
        }
        /// <summary>
        /// 操作模式
        /// </summary>
        public ActionType ActionMode;
        /// <summary>
        /// 写入的扩展模块的列表
        /// </summary>
        public AspModuleExpList List;
    }
}
