/*
 * Handshake reply holding an identity, a check code and image bytes, bound to a Java class name.
 */
namespace GARTEDOR.RPC.SYS
{
    [GARTEDOR.MOD.JavaClassAttribute("GARTEDOR.RPC.SYS.HandShakeResponse")]
    public class HandShakeResponse
    {
        public string Identity;
        public string CheckCode;
        public byte[] CheckCodeImage;

    }
}
