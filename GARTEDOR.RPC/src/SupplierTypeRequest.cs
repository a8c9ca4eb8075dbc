/*
 * Supplier-type request: ActionMode picks Get, Query, Delete, Insert or Update, TypeId identifies
 * one type, Type carries a single entity and TypeList a collection.
 */
using System;

namespace GARTEDOR.RPC {
    /// <summary>
    /// POCO供应商分类请求类
    /// </summary>
    [MOD.JavaClass("GARTEDOR.RPC.SupplierTypeRequest")]
    public class SupplierTypeRequest : BillRequest {
        /// <summary>
        /// 操作某一单据的类型
        /// </summary>
        public ActionType ActionMode;


        /// <summary>
        /// 对应的供应商商业类型
        /// </summary>
        public string TypeId;


        /// <summary>
        /// 供应商分类实体
        /// </summary>
        public MOD.SupplierType Type;

        /// <summary>
        /// 供应商分类集合
        /// </summary>
        public MOD.SupplierTypeList TypeList;

        /// <summary>
        /// Get is the zero value, so a request whose ActionMode is never set asks for Get; adding a
        /// member before Update renumbers every member after it.
        /// </summary>
        public enum ActionType {
            /// <summary>
            /// 读取供应商分类
            /// </summary>
            Get,
            /// <summary>
            /// 查询供应商分类
            /// </summary>
            Query,
            /// <summary>
            /// 删除供应商分类
            /// </summary>
            Delete,

            /// <summary>
            /// 增加供应商分类
            /// </summary>
            Insert,

            /// <summary>
            /// 修改供应商分类
            /// </summary>
            Update
        }


    }

}
