using GARTEDOR.MOD;

namespace GARTEDOR.RPC.SYS
{
    /// <summary>
    /// 用户POS操作权限请求
    /// </summary>
    [JavaClassAttribute("GARTEDOR.RPC.SYS.UserPOSActionRequest")]
    public class UserPOSActionRequest : Request
    {
        /// <summary>
        /// AP实际操作方式
        /// </summary>
        public enum ActionType
        {
            /// <summary>
            /// 查询用户对所有菜单的操作权限
            /// </summary>
            Query,
            /// <summary>
            /// 保存一个操作列表
            /// </summary>
            Save
        }

        /// <summary>
        /// 操作模式
        /// </summary>
        public ActionType ActionMode;

        /// <summary>
        /// POS用户编号
        /// </summary>
        public string UserId;

        /// <summary>
        /// POS用户权限对象
        /// </summary>
        public PosUserActions PosUserActions;

        /// <summary>
        /// POS用户权限的店铺列表
        /// </summary>
        public PosUserShopList PosUserShopList;
    }
}
