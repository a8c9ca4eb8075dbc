/*
 * Prints the closing section of a receipt: an optional VIP block with the card number and integral
 * values, then up to four footer lines, then a final break. Every line goes to the printer held by
 * ReceiptBase, and each label is joined to its value by the configured separator.
 */
namespace GARTEDOR.PosUI.ReceiptReport
{
    internal class ReceiptFooter : ReceiptBase
    {
        public ReceiptFooter(GARTEDOR.PosUI.Device.IPrinter printer, ReceiptEntity entity, PrinterSetting setting)
            : base(printer, entity, setting)
        { 
        }

        public override void Print()
        {
            // The VIP block needs both the PrintIntegral flag and a non-empty VipNo; if either is
            // missing, all of its lines are skipped.
            if (entity.PrintIntegral && !string.IsNullOrEmpty( entity.VipNo ))
            {
                printer.PrintLine("VIP卡号" + setting.Separator + entity.VipNo);
                // The int casts here and below drop any fractional part; the total printed further
                // down has no cast.
                printer.PrintLine("您本次使用的积分" + setting.Separator + ((int)entity.UseIntegral));
                printer.PrintLine("您本次的VIP积分" + setting.Separator + ((int)entity.Integral));
                if (entity.PrintTotleIntegral)
                {
                    printer.PrintLine("您现在的VIP积分" + setting.Separator + (entity.VipTotalIntegral));
                }
            }

            // Null or empty footer lines are skipped instead of being printed as blank lines.
            if (!string.IsNullOrEmpty(entity.Footer1))
            {
                printer.PrintLine(entity.Footer1);
            }

            if (!string.IsNullOrEmpty(entity.Footer2))
            {
                printer.PrintLine(entity.Footer2);
            }

            if (!string.IsNullOrEmpty(entity.Footer3))
            {
                printer.PrintLine(entity.Footer3);
            }

            if (!string.IsNullOrEmpty(entity.Footer4))
            {
                printer.PrintLine(entity.Footer4);
            }

            // Passes SkipRow to Break even when nothing above was printed.
            printer.Break(setting.SkipRow);
        }
    }
}
