using GARTEDOR.MOD;

namespace GARTEDOR.RPC
{
    /// <summary>
    /// 获取文件请求
    /// </summary>
    [JavaClass("GARTEDOR.RPC.RemoteFileRequest")]
    public class RemoteFileRequest : Request
    {
        /// <summary>
        /// 操作方式
        /// </summary>
        public ActionType ActionMode;
        /// <summary>
        /// 文件名称
        /// </summary>
        public string fileName;

        /// <summary>
        /// GetPackQty and GetPack go together: the first returns the number of packs, then each
        /// pack is fetched separately.
        /// </summary>
        public enum ActionType
        {
            /// <summary>
            /// 获取文件信息
            /// </summary>
            GetRemoteFileInfo,
            /// <summary>
            /// 获取服务器对应文件夹内文件列表
            /// </summary>
            GetServerFiles,
            /// <summary>
            /// 获取指定文件的切割数
            /// </summary>
            GetPackQty,
            /// <summary>
            /// 获取切割包
            /// </summary>
            GetPack
        }
    }
}
