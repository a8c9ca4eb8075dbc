/*
 * Builds a PrinterSetting for the small-bill printer by copying the port name and feed count out
 * of the BrushPrintConfig given to the constructor.
 */
using GARTEDOR.PosUI.ReceiptReport;
namespace GARTEDOR.PosUI.Pos.Print
{
    public class PrinterSettingForSmallBill
    {
        BrushPrintConfig _PrintConfig;
        public PrinterSettingForSmallBill(BrushPrintConfig PrintConfig)
        {
            _PrintConfig = PrintConfig;
        }
        public PrinterSetting Build()
        {
            PrinterSetting _result = new PrinterSetting();
            _result.PrintPortName = _PrintConfig.PrintPort;
            // The config's feed count becomes the number of rows to skip.
            _result.SkipRow = _PrintConfig.FeedNumber;
            return _result;
        }
    }
}
