using GARTEDOR.MOD;

namespace GARTEDOR.RPC
{
    /// <summary>
    /// 尺码组按类型明细联网请求
    /// </summary>
    [JavaClass("GARTEDOR.RPC.SizeValueGroupRequest")]
    public class SizeValueGroupRequest : BillRequest
    {
        /// <summary>
        /// Only loadData is numbered explicitly; the rest follow implicitly as 1 to 5. Inserting a
        /// value mid-list shifts every later number sent to the server.
        /// </summary>
        public enum ActionType
        {
            /// <summary>
            /// 加载数据
            /// </summary>
            loadData = 0,

            /// <summary>
            /// 保存数据
            /// </summary>
            save,

            /// <summary>
            /// 更新数据
            /// </summary>
            update,

            /// <summary>
            /// 删除数据
            /// </summary>
            delete,

            /// <summary>
            /// 获取尺码分码VO值
            /// </summary>
            getVO,

            /// <summary>
            /// 根据商品编码查询该商品所有尺码组添加记录
            /// </summary>
            getByGoodsNo
        }

        /// <summary>
        /// 操作方式
        /// </summary>
        public ActionType ActionMode;

        /// <summary>
        /// 尺码组
        /// </summary>
        public SizeValueGroup SizeValueGroup;

        /// <summary>
        /// 尺码组VO对象
        /// </summary>
        public SizeValueGroupVO vo;

        /// <summary>
        /// 商品编码
        /// </summary>
        public string GoodsNo;
    }
}
