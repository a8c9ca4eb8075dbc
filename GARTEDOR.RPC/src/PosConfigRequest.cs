using GARTEDOR.MOD;

namespace GARTEDOR.RPC{
    /// <summary>
    /// The attribute names the server-side class this request maps to, so renaming it breaks the
    /// mapping.
    /// </summary>
    [JavaClass("GARTEDOR.RPC.PosConfigRequest")]
    public class PosConfigRequest : Request {
        /// <summary>
        /// 操作类型
        /// </summary>
        public enum ActionType{ Get = 0, GetPosConfigAndRemindConfig = 1, Save = 2 };

        /// <summary>
        /// 操作方式
        /// </summary>
        public ActionType ActionMode;

        /// <summary>
        /// Employee whose settings the action applies to.
        /// </summary>
        public string EmpId;

        /// <summary>
        /// POS参数设置
        /// </summary>
        public PosConfig Config;

        /// <summary>
        /// 默认参数设置
        /// </summary>
        public PosAutoRemindConfig AutoRemindConfig;
    }
}
