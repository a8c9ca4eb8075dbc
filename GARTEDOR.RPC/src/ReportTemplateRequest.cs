using System;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC
{
    /// <summary>
    /// Report template request; the JavaClass name must match the server-side type.
    /// </summary>
    [MOD.JavaClass("GARTEDOR.RPC.ReportTemplateRequest")]
    public class ReportTemplateRequest : Request
    {
        /// <summary>
        /// 请求执行的方法
        /// </summary>
        public enum Action
        {
            /// <summary>
            /// 查询表数据
            /// </summary>
            Query,
            /// <summary>
            /// 查询内容列表数据
            /// </summary>
            QueryForContentList,
            /// <summary>
            /// 根据按钮全称查询数据
            /// </summary>
            QueryWithButtonFullName,
            /// <summary>
            /// 插入数据
            /// </summary>
            Insert,
            /// <summary>
            /// 更新数据
            /// </summary>
            Update,
            /// <summary>
            /// 保存数据
            /// </summary>
            Save,
            /// <summary>
            /// 删除数据
            /// </summary>
            Delete
        }
        /// <summary>
        /// 请求执行的方法
        /// </summary>
        public Action ActionMode = Action.Query;
        /// <summary>
        /// 是否是查询条码模板为true,否则为false
        /// </summary>
        public bool IsBarcode;
        /// <summary>
        /// 报表模板ID
        /// </summary>
        public String TemplateId;
        /// <summary>
        /// 打印模板信息
        /// </summary>
        public ReportContent ReportContent;
        /// <summary>
        /// 打印模板内容繁查询接口
        /// </summary>
        public ReportContentList ReportContentList;

        /// <summary>
        /// 按钮全称
        /// </summary>
        public String ButtonFullName;
    }
}
