/*
 * Holds the settings for card-payment printing: the receipt printer port and feed count, an
 * optional customer display on a serial port, and an optional cash drawer opened by a command
 * string.
 */
namespace GARTEDOR.PosUI.Pos.Print
{
    /// <summary>
    /// 刷卡打印设置（小票打印机、顾客显示屏、钱箱）
    /// </summary>
    public class BrushPrintConfig
    {
        public string PrintPort = GARTEDOR.PosUI.Device.PortConst.LptPort;
        public int FeedNumber = 3;
        public bool HasCustomerDisplay = false;
        public string ComPort = GARTEDOR.PosUI.Device.PortConst.DisplayPort;
        public int ComBound = 2400;
        public bool HasCashBox = false;
        public string CashBoxLPT = GARTEDOR.PosUI.Device.PortConst.CashBoxPort;
        public string CashBoxCommand = "27,112,0,60,255";
        public bool IsCashBoxPrinter = false;
        public string CashBoxPrinter = "";
    }
}
