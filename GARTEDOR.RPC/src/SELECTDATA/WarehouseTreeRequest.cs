using GARTEDOR.MOD;

namespace GARTEDOR.RPC.SELECTDATA
{
    /// <summary>
    /// 仓库请求类
    /// </summary>
    [JavaClass("GARTEDOR.RPC.SELECTDATA.WarehouseTreeRequest")]
    public class WarehouseTreeRequest : Request
    {
        /// <summary>
        /// 默认构造函数
        /// </summary>
        public WarehouseTreeRequest()
        {
        }
    }
}
