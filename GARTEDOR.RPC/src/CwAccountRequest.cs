using System;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC
{
    /// <summary>
    ///     财务标准接口请求
    /// </summary>
    [MOD.JavaClass("GARTEDOR.RPC.CwAccountRequest")]
    public class CwAccountRequest : Request
    {
        /// <summary>
        /// The enum value is sent to the server, so reordering or renaming members can change which
        /// action the server runs.
        /// </summary>
        public enum ActionType
        {
            /// <summary>
            /// 得到账套信息
            /// </summary>
            Load,
            /// <summary>
            /// 更新操作
            /// </summary>
            Update,

            /// <summary>
            /// 简单更新，仅更新账套信息
            /// </summary>
            UpdateSimple,

            /// <summary>
            /// 删除操作
            /// </summary>
            Delete,
            /// <summary>
            /// 保存科目目录下的各个核算项的值
            /// </summary>
            SaveItemDetailV,
            /// <summary>
            /// 保存凭证组
            /// </summary>
            SaveVoucherGroup, SaveK3VoucherGroup
        }

        /// <summary>
        ///     行为标志
        /// </summary>
        public ActionType ActionMode;

        /// <summary>
        ///     主键编号集合  --账套编号 -- 账套名称
        /// </summary>
        public string PkId;

        /// <summary>
        ///     当前对象详细版本
        /// </summary>
        public DateTime Version;
        /// <summary>
        ///     当前财务账套信息
        /// </summary>
        public K3Account K3Account;

        /// <summary>
        /// 当前财务账套信息集合
        /// </summary>
        public K3AccountList K3AccountList;
        /// <summary>
        /// 财务核算项目详细
        /// </summary>
        public K3ItemDetailV K3ItemDetailV;
        
        /// <summary>
        /// 当前凭证组信息
        /// </summary>
        public K3VoucherGroup K3VoucherGroup;
    }
}
