/*
 * Area query request that declares no fields of its own; callers set only members inherited from
 * Request.
 */
using GARTEDOR.MOD;

namespace GARTEDOR.RPC
{
    /// <summary>
    /// 省市地区查询请求
    /// </summary>
    [JavaClass("GARTEDOR.RPC.PubAreaSelectRequest")]
    public class PubAreaSelectRequest : Request
    {
        public PubAreaSelectRequest()
        {
        }
    }
}
