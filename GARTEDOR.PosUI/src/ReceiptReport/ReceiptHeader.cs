/*
 * Prints the receipt header through the given printer. Shop name, header text and telephone print
 * only when present. The machine and cashier line, bill number and time always print, even when
 * their values are empty.
 */
namespace GARTEDOR.PosUI.ReceiptReport
{
    /// <summary>
    /// 小票头：店名、抬头、机号、收银员、单号、时间、电话
    /// </summary>
    internal class ReceiptHeader : ReceiptBase
    {
        public ReceiptHeader(GARTEDOR.PosUI.Device.IPrinter printer, ReceiptEntity entity, PrinterSetting setting)
            : base(printer, entity, setting)
        {
        }

        public override void Print()
        {
            if (!string.IsNullOrEmpty(entity.ShopName)) printer.PrintLine(entity.ShopName);
            if (!string.IsNullOrEmpty(entity.Header)) printer.PrintLine(entity.Header);
            // Machine number and cashier share one line.
            printer.PrintLine("机号:" + entity.MachineNo + " 收银员:" + entity.UserNo);
            printer.PrintLine("单号:" + entity.BillNo);
            printer.PrintLine("时间:" + entity.BillTime);
            if (!string.IsNullOrEmpty(entity.Telephone)) printer.PrintLine("电话:" + entity.Telephone);
        }
    }
}
