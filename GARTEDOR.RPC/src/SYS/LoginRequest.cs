using GARTEDOR.MOD;

namespace GARTEDOR.RPC.SYS
{
    /// <summary>
    /// 登陆/注销请求
    /// </summary>
    [JavaClassAttribute("GARTEDOR.RPC.SYS.LoginRequest")]
    public class LoginRequest : Request
    {
        /// <summary>
        /// 登陆名
        /// </summary>
        public string LoginCode;
        /// <summary>
        /// 客户号
        /// </summary>
        public string CustomerCode;
        /// <summary>
        /// 客户端主机名
        /// </summary>
        public string Host;
        /// <summary>
        /// 客户端MAC地址
        /// </summary>
        public string Mac;
        /// <summary>
        /// 卡号
        /// </summary>
        public string CardNo;
        /// <summary>
        /// 密码
        /// </summary>
        public string Password;
        /// <summary>
        /// 项目编号
        /// </summary>
        public string ProjectId;
        /// <summary>
        /// 项目版本号
        /// </summary>
        public string ProjectVersion;
        /// <summary>
        /// 终端用户权限类型
        /// </summary>
        public string ProjectPurview;

        /// <summary>
        /// OEM版本类型
        /// </summary>
        public string ProjectOEM;

        /// <summary>
        /// 是否试用
        /// </summary>
        public bool IsTryingMode;

        /// <summary>
        /// 是否提出
        /// </summary>
        public bool IsKickout = false;

        /// <summary>
        /// OEM产品种类，如eShang、UOO开单助手
        /// </summary>
        public string OemProductId = "eShang";

    }
}
