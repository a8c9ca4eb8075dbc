// Stand-in for the DevExpress library: the bar code symbology a report bar code is drawn with.
namespace DevExpress.XtraPrinting.BarCode
{
    public class Code128Generator
    {
    }
}
