/*
 * Request type with no fields of its own; it carries only what Request provides.
 */
using System.Diagnostics.CodeAnalysis;
using GARTEDOR.MOD;
namespace GARTEDOR.RPC.SYS
{
    [JavaClass("GARTEDOR.RPC.SYS.AspSysInfoRequest")]
    public class AspSysInfoRequest : Request 
    {
    }
}
