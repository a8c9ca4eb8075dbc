/*
 * Holds constant device port names; the cash box and LPT entries both use LPT1.
 */
namespace GARTEDOR.PosUI.Device
{
    public class PortConst
    {
        public const string CashBoxPort = "LPT1";
        public const string DisplayPort = "COM1";
        public const string LptPort = "LPT1";
    }
}
