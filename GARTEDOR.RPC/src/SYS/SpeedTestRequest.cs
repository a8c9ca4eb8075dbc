/*
 * Empty Request subtype that adds no fields and is tagged with a JavaClass name.
 */
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.SYS
{
    [JavaClass("GARTEDOR.RPC.SYS.SpeedTestRequest")]
    public class SpeedTestRequest : Request
    {
        public SpeedTestRequest() { }
    }
}
