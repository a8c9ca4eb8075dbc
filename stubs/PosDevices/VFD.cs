// Stand-in for GARTEDOR.Hardware.POS.VFD, the customer display (VFD) driver of the device library.
// No display is attached: every call does nothing and reports that nothing was sent.
namespace GARTEDOR.Hardware.POS
{
    public static class VFD
    {
        public static bool ComInit(int com, int baud)
        {
            return false;
        }

        public static bool ComExit()
        {
            return false;
        }

        public static bool ClearVfd()
        {
            return false;
        }

        public static bool DisplayNum1(string buf)
        {
            return false;
        }

        public static bool DisplayNum2(string buf)
        {
            return false;
        }

        public static bool DisplayNums(string buf)
        {
            return false;
        }
    }
}
