/*
 * Request for voucher operations: Action chooses get, full save, master-only save or delete, and
 * Voucher carries the K3Voucher involved.
 */
using System;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC
{
    [MOD.JavaClass("GARTEDOR.RPC.CwVoucherRequest")]
    public class CwVoucherRequest : Request
    {
        public enum ActionType
        {
            /// <summary>
            /// 获取凭证信息
            /// </summary>
            Get,
            /// <summary>
            /// 保存凭证
            /// </summary>
            Save,
            /// <summary>
            /// 只保存主表信息
            /// </summary>
            SaveMaster,
            /// <summary>
            /// 删除凭证信息
            /// </summary>
            Delete

        }

        /// <summary>
        /// Left unset, Action is Get, the enum member with value 0.
        /// </summary>
        public ActionType Action;

        public K3Voucher Voucher;
    }
}
