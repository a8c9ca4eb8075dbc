/*
 * Recalculates a row's dependent fields after the field named by the flag changes. Four switches
 * run in sequence on the same flag, so a tax-rate change first normalizes the rate and reprices
 * the row, then recomputes the tax amount.
 */
using System;

namespace GARTEDOR.MOD
{
	internal static class StoIoOrderCalc
	{
		internal static void ReCalc(StoIoDetailView src, StoIoDetail.EventFlag flag)
		{
			switch(flag)
			{
				case StoIoDetail.EventFlag.FldGoodsNoOfGoods:
				{
					// An empty goods number ends the call. A non-empty one passes through the
					// later switches, none of which handle this flag.
					if(string.IsNullOrEmpty(src.GoodsNoOfGoods))
					{
						// no need to calc
						return;
					}
					break;
				}
				case StoIoDetail.EventFlag.FldGoodsId:
					if (string.IsNullOrEmpty(src.GoodsId)) src.OriginalSalePrice = 0;
					break;
				case StoIoDetail.EventFlag.FldOriginalSalePrice:
					src.Price = (1 - src.TaxRate) * src.OriginalSalePrice;
					break;
			}
			switch(flag)
			{
				case StoIoDetail.EventFlag.FldQty:
				case StoIoDetail.EventFlag.FldPrice:
					src.Price = Round(src.Price); break;				
			}
			switch(flag)
			{
				case StoIoDetail.EventFlag.FldTaxRate :
				{
					if(src.TaxRate < 0)
					{
						src.TaxRate = 0;
						return;
					}
					else if(src.TaxRate > 1 && src.TaxRate <= 100)
					{
						// A rate above 1 and up to 100 is read as a percentage: 17 becomes 0.17,
						// and the price becomes 0.83 times OriginalSalePrice.
						src.TaxRate = src.TaxRate/100;
					}
					if(src.TaxRate > 1)
					{
						src.TaxRate = 0;
						return;
					}
					src.Price = (1 - src.TaxRate) * src.OriginalSalePrice;
					break;
				}
			}
			switch(flag)
			{
				case StoIoDetail.EventFlag.FldTaxRate :
					if(src.TaxRate < 0 || src.TaxRate > 1)
					{
						src.TaxRate = 0;						
					}
					else src.TaxAmount = Math.Round(src.Amount / (1 + src.TaxRate) * src.TaxRate, 2);
					break;
			}
		}

		private static double Round(double d)
		{
            int roundCount = 2;
			// Rounds to two decimals with midpoints away from zero, so 0.125 becomes 0.13 rather
			// than 0.12.
			return Math.Round(d, roundCount, MidpointRounding.AwayFromZero);
		}
	}
}
