/*
 * Request message that names a goods id and whether to query or save it.
 */
using GARTEDOR.MOD;

namespace GARTEDOR.RPC
{
    [JavaClassAttribute("GARTEDOR.RPC.GoodsDetailRequest")]
    public class GoodsDetailRequest : Request
    {

        /// <summary>
        /// Query has the underlying value 0 and Save has 1; the numbers in the summaries count from
        /// 1.
        /// </summary>
        public enum ActionType
        {
            /// <summary>
            /// 1-查询
            /// </summary>
            Query,
            /// <summary>
            /// 2-保存
            /// </summary>
            Save
        }

        public ActionType ActionMode;
        public string GoodsId;
    } // end of GoodsDetailRequest
} // end of namespace GARTEDOR.RPC
