/*
 * Returns the PubCodeDO list for the given type, passing the type through unchanged.
 */
using GARTEDOR.MOD;
using GARTEDOR.DO;

namespace GARTEDOR.RPC.OffLine
{
    public sealed class CacheForPubCode
    {
        public static PubCodeList SelectPayType(string type)
        {
            return PubCodeDO.selectByType(type);
        }
    }
}
