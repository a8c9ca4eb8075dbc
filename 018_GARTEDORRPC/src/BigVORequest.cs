using GARTEDOR.MOD;
using GARTEDOR.MODBase;
using GARTEDOR.RPCBase;

namespace GARTEDOR.RPC
{
    [JavaClass("GARTEDOR.RPC.BigVORequest")]
    public class BigVORequest:Request
    {
        public BigVORequest(){}
    }
}
