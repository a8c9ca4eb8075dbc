using GARTEDOR.MOD;

namespace GARTEDOR.RPC
{
    /// <summary>
    /// 品牌基本信息请求类
    /// 功能为增/删/改品牌基本信息
    /// </summary>
    [JavaClassAttribute("GARTEDOR.RPC.BrandRequest")]
    public class BrandRequest : BillRequest
    {
        /// <summary>
        /// 动作类型
        /// </summary>
        public ActionType ActionMode;

        /// <summary>
        /// 品牌实体
        /// </summary>
        public Brand Brand;

        /// <summary>
        /// 动作类型
        /// </summary>
        public enum ActionType
        {
            /// <summary>
            /// 查询
            /// </summary>
            Query,
            /// <summary>
            /// 查询品牌基本信息
            /// </summary>
            Get,
            /// <summary>
            /// 增加品牌基本信息
            /// </summary>
            Insert,
            /// <summary>
            /// 更新品牌基本信息
            /// </summary>
            Update,
            /// <summary>
            /// 删除品牌基本信息
            /// </summary>
            Delete,
            /// <summary>
            /// 禁用 流程审核流程请求
            /// </summary>
            Stop,
        }

    }
}
