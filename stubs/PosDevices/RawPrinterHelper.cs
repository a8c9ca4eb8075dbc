// Stand-in for RawPrinterHelper, the helper that hands raw bytes to a named Windows printer through
// the spooler. There is no spooler or printer here: nothing is sent and false is returned.
namespace GARTEDOR.PosUI.Pos.Print
{
    public static class RawPrinterHelper
    {
        public static bool SendStringToPrinter(string printerName, string text)
        {
            return false;
        }
    }
}
