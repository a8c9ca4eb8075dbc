using System;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC
{
    /// <summary>
    /// 用户组功能项请求
    /// </summary>
    [JavaClass("GARTEDOR.RPC.GroupActionsRequest")]
    public class GroupActionsRequest : Request
    {
        /// <summary>
        /// 用户组功能项请求的操作类型
        /// </summary>
        public enum ActionType
        {
            /// <summary>
            /// 查询
            /// </summary>
            Query = 0,

            /// <summary>
            /// 保存
            /// </summary>
            Save = 1
        }

        /// <summary>
        /// 用户组功能项请求的操作类型
        /// </summary>
        public ActionType Action;

        /// <summary>
        /// 要添加/修改/删除的用户组的功能项
        /// </summary>
        public GroupActions GroupActions;

        /// <summary>
        /// 要添加/修改/删除的用户组的功能项列表
        /// </summary>
        public GroupActionsList GroupActionsList;

        /// <summary>
        /// 要操作的用户组的Id
        /// </summary>
        public string GroupId;
    }
}
