/*
 * Request message that carries one ColorManage record together with the action to apply to it,
 * built on BillRequest.
 */
using GARTEDOR.MOD;

namespace GARTEDOR.RPC
{
    /// <summary>
    /// The attribute string repeats the namespace-qualified class name exactly.
    /// </summary>
    [JavaClassAttribute("GARTEDOR.RPC.ColorManageRequest")]
    public class ColorManageRequest : BillRequest
    {
        /// <summary>
        /// The members take the default underlying values 0 to 3, so loadData is 0 and delete is 3;
        /// the 1 to 4 in their summaries are list positions, not the stored values.
        /// </summary>
        public enum ActionType
        {
            /// <summary>
            /// 1-加载基础数据
            /// </summary>
            loadData,
            /// <summary>
            /// 2-保存
            /// </summary> 
            save,
            /// <summary>
            /// 3-更新
            /// </summary>
            update,
            /// <summary>
            /// 4-删除
            /// </summary>
            delete

        }

        public ActionType ActionMode;

        public ColorManage ColorManage;

    } // end of ColorManageRequest
} // end of namespace GARTEDOR.RPC
