/*
 * Prints the receipt title as one line through the inherited printer, and prints nothing when the
 * title is null or empty.
 */
namespace GARTEDOR.PosUI.ReceiptReport
{
    internal class ReceiptTitle : ReceiptBase
    {
        public ReceiptTitle(GARTEDOR.PosUI.Device.IPrinter printer, ReceiptEntity entity, PrinterSetting setting)
            : base(printer, entity, setting)
        { 
        }

        public override void Print()
        {
            if (string.IsNullOrEmpty(entity.Title))
            {                
                return;
            }
            printer.PrintLine(entity.Title);
        }
    }
}
