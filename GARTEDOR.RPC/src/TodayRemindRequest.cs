/*
 * Request with no fields of its own, carrying only what the base Request defines.
 */
using GARTEDOR.MOD;

namespace GARTEDOR.RPC
{
    [JavaClassAttribute("GARTEDOR.RPC.TodayRemindRequest")]
    public class TodayRemindRequest : Request
    {

    }
}
