/*
 * Empty Request subtype, tagged with a JavaClass name matching its own.
 */
using GARTEDOR.MOD;

namespace GARTEDOR.RPC
{
    [JavaClass("GARTEDOR.RPC.BigVORequest")]
    public class BigVORequest:Request
    {
        public BigVORequest(){}
    }
}
