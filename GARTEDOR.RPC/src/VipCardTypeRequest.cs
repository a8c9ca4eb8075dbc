using System;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC
{
    /// <summary>
    /// VIP card type request; the server type is named by the JavaClass attribute.
    /// </summary>
    [MOD.JavaClass("GARTEDOR.RPC.VipCardTypeRequest")]
    public class VipCardTypeRequest : Request
    {
        /// <summary>
        /// The enum is serialized to the server, so its members must match the server enum.
        /// </summary>
        public enum ActionType
        {
            /// <summary>
            /// 查询
            /// </summary>
            Query,
            /// <summary>
            /// 得到明细
            /// </summary>
            Get,
            /// <summary>
            /// 新增
            /// </summary>
            Insert,
            /// <summary>
            /// 更新
            /// </summary>
            Update,

            /// <summary>
            /// 删除
            /// </summary>
            Delete,
            /// <summary>
            /// 批量操作 主要用于列表显示界面操作
            /// </summary>
            Batch
        }

        /// <summary>
        ///     行为标志
        /// </summary>
        public ActionType ActionMode;

        /// <summary>
        ///     PKID
        /// </summary>
        public String VipTypeID;
        /// <summary>
        ///     索引查询默认数据集合，代表为VipType中的VipVO
        /// </summary>
        public VipType Type;
        /// <summary>
        /// 批量操作list集合
        /// </summary>
        public VipTypeList VipList;
    }
}
