/*
 * Request with no fields of its own, so only its type and JavaClass name set it apart.
 */
using GARTEDOR.MOD;

namespace GARTEDOR.RPC
{
    [JavaClass("GARTEDOR.RPC.OrgListRequest")]
    public class OrgListRequest : Request
    {

    }
}
