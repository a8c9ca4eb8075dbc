using System;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.SYS
{
    /// <summary>
    /// ASP开通申请请求类
    /// </summary>
    [JavaClassAttribute("GARTEDOR.RPC.SYS.AspCustomerRequest")]
    public class AspCustomerRequest : Request
    {
        /// <summary>
        /// 动作类型枚举
        /// </summary>
        public ActionMode Action;
        /// <summary>
        /// 开通申请
        /// </summary>
        public AspCustomer Customer;

        /// <summary>
        /// 用户登名
        /// </summary>
        public string LoginNo;
        /// <summary>
        /// 用户密码
        /// </summary>
        public string Password;
        /// <summary>
        /// 联系人信息
        /// </summary>
        public AspCustomerContact Contact;

        /// <summary>
        /// 动作类型枚举
        /// </summary>
        public enum ActionMode
        {
            /// <summary>
            /// 新增开通申请
            /// </summary>
            SaveInsert,
            /// <summary>
            /// 更新开通申请
            /// </summary>
            SaveUpdate,
            /// <summary>
            /// 删除开通申请
            /// </summary>
            Delete,
            /// <summary>
            /// 对客户开通
            /// </summary>
            OpenService,
            /// <summary>
            /// 关闭ASP服务
            /// </summary>
            CloseService,
            /// <summary>
            /// 重置用户密码
            /// </summary>
            ResetPassword,
            /// <summary>
            /// 保存联系人信息
            /// </summary>
            SaveContact

        }

    }
}
