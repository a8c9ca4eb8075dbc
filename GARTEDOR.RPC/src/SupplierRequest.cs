using System;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC
{
    /// <summary>
    /// 供应商请求消息
    /// </summary>
    [JavaClass("GARTEDOR.RPC.SupplierRequest")]
    public class SupplierRequest : Request
    {
        /// <summary>
        /// 操作方式
        /// </summary>
        public ActionType ActionMode;
        /// <summary>
        /// 供应商信息
        /// </summary>
        public SupplierVO SupplierVO;
        /// <summary>
        /// 供应商信息列表
        /// </summary>
        public SupplierList SupplierList;
        /// <summary>
        /// 供应商对象
        /// </summary>
        public Supplier Supplier;
        /// <summary>
        /// 供应商ID
        /// </summary>
        public string PkId;
        /// <summary>
        /// 供应商版本
        /// </summary>
        public DateTime Version;
        /// <summary>
        /// 操作方式
        /// </summary>
        public enum ActionType
        {
            /// <summary>
            /// 获取供应商对象
            /// </summary>
            Get,
            /// <summary>
            /// 插入供应商对象
            /// </summary>
            Insert,
            /// <summary>
            /// 修改供应商对象
            /// </summary>
            Update,
            /// <summary>
            /// 修改供应商主表信息
            /// </summary>
            UpdateMaster,
            /// <summary>
            /// 删除供应商对象
            /// </summary>
            Delete,
            /// <summary>
            /// 保存供应商对象列表
            /// </summary>
            SaveList,
            /// <summary>
            /// 通过供应商编号查询供应商是否存在
            /// </summary>
            GetByNo
        }
    }
}
