/*
 * Empty request type that a Java class name is bound to by attribute.
 */
using GARTEDOR.MOD;

namespace GARTEDOR.RPC
{
    [JavaClassAttribute("GARTEDOR.RPC.GoodsTypeSelectRequest")]
    public class GoodsTypeSelectRequest : Request
    {
    }
}
