using GARTEDOR.MOD;
using GARTEDOR.MODBase;
using GARTEDOR.RPCBase;

namespace GARTEDOR.RPC.SYS
{
    [JavaClass("GARTEDOR.RPC.SYS.SpeedTestRequest")]
    public class SpeedTestRequest : Request
    {
        public SpeedTestRequest() { }
    }
}
