/*
 * Request type that carries one Area and an AreaList as public fields on top of BillRequest,
 * tagged with its JavaClass name.
 */
using MOD = GARTEDOR.MOD;

namespace GARTEDOR.RPC
{
    /// <summary>
    /// 基础组织机构请求
    /// </summary>
    [MOD.JavaClass("GARTEDOR.RPC.PubAreaRequest")]
    public class PubAreaRequest : BillRequest
    {
        /// <summary>
        /// 组织机构
        /// </summary>
        public MOD.Area Area;

        /// <summary>
        /// 列表
        /// </summary>
        public MOD.AreaList Arealist;

        public PubAreaRequest()
        {
        }
    }
}
