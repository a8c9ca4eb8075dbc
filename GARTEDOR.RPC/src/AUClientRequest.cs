using System;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC
{
    /// <summary>
    /// AU客户端联网请求
    /// </summary>
    [JavaClass("GARTEDOR.RPC.AUClientRequest")]
    public class AUClientRequest : Request
    {
        /// <summary>
        /// Values are mapped to a server-side class by number, so existing numbers must not change.
        /// </summary>
        public enum ActionEnum
        {
            /// <summary>
            /// 获取最新远程文件列表
            /// </summary>
            RefreshFileList = 0,

            /// <summary>
            /// 保存更改的功能项或版本设置
            /// </summary>
            Save = 1,
        }

        /// <summary>
        /// 客户端请求操作
        /// </summary>
        public ActionEnum Action;

        /// <summary>
        /// 项目版本Id
        /// </summary>
        public string ProjectId;

        /// <summary>
        /// Sent alongside ProjectId. Its format is defined by the server.
        /// </summary>
        public string ProjectVersion;

        /// <summary>
        /// Configuration text sent with the request. The format is defined by the server, and it is
        /// presumably relevant to Save.
        /// </summary>
        public string XmlConfig;

        public AUClientRequest()
        {
        }
    }
}
