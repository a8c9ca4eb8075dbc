/*
 * Row data for receipt printing, with text properties that format quantity, price and amount for
 * the layout.
 */
using System.Collections.Generic;

namespace GARTEDOR.PosUI.ReceiptReport
{
    public class ReceiptDetailEntityList : List<ReceiptDetailEntity>
    {
    }
    public class ReceiptDetailEntity
    {
        public readonly static int GoodsNameMaxLength = 10;

        public string GoodsName;
        public string GoodsNo;
        public float Price;
        public float OrgPrice;
        public double Qty;
        public double Amount;

        public string QtyAndPriceText
        {
            get
            {
                // A zero price marks a gift line. Example: Qty 2 with Price 3.5 gives "2*3.50",
                // and Qty 2 with Price 0 gives "2*赠品". F0 rounds the quantity to a whole number.
                return Price == 0 ? (Qty.ToString("F0") + "*赠品") : Qty.ToString("F0") + "*" + Price.ToString("F2");
            }
        }

        public string OrgPriceText
        {
            get
            {
                return OrgPrice.ToString("F2");
            }
        }

        public string AmountText
        {
            get
            {
                return Amount.ToString("F2");
            }
        }
    }
}
