/*
 * Keeps one purchase-order view row's price, cut rate, amount and tax figures consistent after a
 * single field edit. ReCalc takes the row and a flag naming the edited field, and only the
 * branches for that flag run. Cut rate and tax rate are clamped here, and price, amount and tax
 * are derived from the other fields on the same row. Money values go through a two-decimal,
 * midpoint-away-from-zero rounding helper.
 */
using System;

namespace GARTEDOR.MOD
{
    internal static class PurchOrderCalc
    {
        internal static void ReCalc(PurchOrderDetailView src, PurchOrderDetail.EventFlag flag)
        {
            // An emptied goods number returns at once, before any of the switches below are
            // reached.
            if(flag == PurchOrderDetail.EventFlag.FldGoodsNoOfGoods)
            {
                if (String.IsNullOrEmpty(src.GoodsNoOfGoods))
                {
                    return;
                }
            }
            switch(flag)
            {
                case PurchOrderDetail.EventFlag.FldGoodsId:
                    if(String.IsNullOrEmpty(src.GoodsId))
                        src.OrgPrice = 0;
                    break;
                
                case PurchOrderDetail.EventFlag.FldOrgPrice:
                    // Price is the original price less the cut, e.g. OrgPrice 200, CutRate 0.15
                    // gives 170; it is not rounded here.
                    src.Price = (1 - src.CutRate)* src.OrgPrice;
                    break;
            }
          

            switch (flag)
            {

                case PurchOrderDetail.EventFlag.FldQty:
                case PurchOrderDetail.EventFlag.FldPrice:
                    // Price is rounded before the amount is derived from it, so Amount uses the
                    // two-decimal price.
                    src.Price = Round(src.Price);
                    CalcMoney(src);
                    break;
            }
            
           if(flag == PurchOrderDetail.EventFlag.FldCutRate)
	        {
	        	if (src.CutRate < 0)
                {
                    src.CutRate = 0;
                    return;
                }
                // A rate in (1, 100] is read as a percentage, e.g. 15 becomes 0.15; exactly 1
                // passes through and gives a zero price.
                if ( src.CutRate > 1 && src.CutRate <= 100 )
                {
                    src.CutRate = src.CutRate / 100;
                }
                 // Anything still above 1 (over 100 on input, e.g. 150 becomes 1.5) resets to 0
                 // and leaves Price unchanged.
                 if (src.CutRate > 1 )
                {
                    src.CutRate = 0;
                    return;
                }
                src.Price = (1 - src.CutRate) * src.OrgPrice;
	        }
          
           if (flag == PurchOrderDetail.EventFlag.FldIsNoPrice)
           {
               // A value of 1 means the line is free; any other value restores the discounted
               // original price.
               if (src.IsNoPrice == 1) src.Price = 0;
               else src.Price = ( 1 - src.CutRate ) * src.OrgPrice;
           }

           if (flag == PurchOrderDetail.EventFlag.FldTaxRate)
           {
               // A rate outside [0, 1] is reset to 0 and TaxAmount is left as it was.
               if (src.TaxRate < 0 || src.TaxRate > 1)
               {
                   src.TaxRate = 0;
               }
               else
                   src.TaxAmount = Math.Round(src.Amount/(1+ src.TaxRate)* src.TaxRate, 2);
           }
        }

        private static void CalcMoney(PurchOrderDetailView row)
        {
            // Amount is price times the row's SubTotal, e.g. 12.5 × 4 = 50.
            row.Amount = Round(row.Price * row.SubTotal);
        }

       

        private static double Round(double d)
        {
            int decimalNumber = 2;
            // Midpoints round away from zero, e.g. 0.125 becomes 0.13 rather than 0.12.
            return Math.Round(d, decimalNumber, MidpointRounding.AwayFromZero);
        }
    }
}
