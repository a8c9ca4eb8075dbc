/*
 * Recalculates the dependent fields of one sale order detail row after a single field changes.
 * ReCalc reads the change flag and runs only the branch for that field, writing the results back
 * into the same row. Prices and amounts are rounded to two decimals with midpoint values rounded
 * away from zero. Tax is worked out as a share already included in Amount.
 */
using System;

namespace GARTEDOR.MOD
{
    internal static class SaleOrderCalc
    {
        /// <summary>
        /// Each switch below handles different flags, so a call runs at most one branch. An early
        /// return skips only the switches after it.
        /// </summary>
        internal static void ReCalc(SaleOrderDetailView src, SaleOrderDetail.EventFlag flag)
        {
            switch (flag)
            {
                case SaleOrderDetail.EventFlag.FldGoodsNoOfG:
                    // If the goods number is empty, no later switch can match this flag anyway, so
                    // returning here changes nothing.
                    if (String.IsNullOrEmpty(src.GoodsNoOfG))
                    {
                        return;
                    }
                    break;
            }
            switch (flag)
            {
                //清空商品后 清空 定价
                case SaleOrderDetail.EventFlag.FldGoodsId:
                    // Only OrgPrice is reset. Price and Amount keep their values until a Price or
                    // Qty change triggers a recalculation.
                    if (String.IsNullOrEmpty(src.GoodsId)) src.OrgPrice = 0;
                    break;
                //折扣率 异动 售价变动
                case SaleOrderDetail.EventFlag.FldOrgPrice:
                    // The new price is not rounded here. For example, OrgPrice 200 with CutRate
                    // 0.1 gives Price 180.
                    src.Price = (1 - src.CutRate) * src.OrgPrice;
                    break;
            }
            switch (flag)
            {
                case SaleOrderDetail.EventFlag.FldQty:
                case SaleOrderDetail.EventFlag.FldPrice:
                    //小数点专用转换
                    src.Price = Round(src.Price);
                    CalcMoney(src);
                    break;
            }
            switch (flag)
            {
                case SaleOrderDetail.EventFlag.FldCutRate:
                    {
                        // A negative rate is reset to 0 and the method returns without recomputing
                        // Price, so Price keeps its earlier value.
                        if (src.CutRate < 0)
                        {
                            src.CutRate = 0;
                            return;
                        }
                        // A value above 1 and up to 100 is read as a percentage, so 15 becomes
                        // 0.15. A rate of exactly 1 is kept and gives Price 0.
                        if (src.CutRate > 1 && src.CutRate <= 100)
                        {
                            src.CutRate = src.CutRate / 100;
                        }
                        // Only values above 100 can still be above 1 here. They are reset to 0,
                        // and Price is left unchanged.
                        if (src.CutRate > 1)
                        {
                            src.CutRate = 0;
                            return;
                        }
                        src.Price = (1 - src.CutRate) * src.OrgPrice;
                    }
                    break;
            }
            switch (flag)
            {
                case SaleOrderDetail.EventFlag.FldIsNoPrice:
                    // An IsNoPrice of 1 makes the item free. Any other value restores the
                    // discounted price from OrgPrice and CutRate.
                    if (src.IsNoPrice == 1) src.Price = 0;
                    else src.Price = (1 - src.CutRate) * src.OrgPrice;
                    break;
            }
            switch (flag)
            {
                case SaleOrderDetail.EventFlag.FldTaxRate://需求分析多余 ,根据订货点数的税金比例进行调整.
                    // A rate outside 0 to 1 is reset to 0 and TaxAmount is left unchanged.
                    // Otherwise the tax is treated as included in Amount: 113 at rate 0.13 gives
                    // 113 / 1.13 × 0.13 = 13. That result is rounded with Math.Round's default,
                    // which rounds midpoints to even.
                    if (src.TaxRate < 0 || src.TaxRate > 1)
                    {
                        src.TaxRate = 0;
                        return;
                    }
                    else src.TaxAmount = Math.Round(src.Amount / (1 + src.TaxRate) * src.TaxRate, 2);
                    break;
            }
        }

        private static void CalcMoney(SaleOrderDetailView row)
        {
            // This is called only from the Qty and Price branch, after Price has been rounded.
            row.Amount = Round(row.Price * row.SubTotal);
        }

        private static double Round(double d)
        {
            int roundBit = 2;
            // Midpoints go away from zero, so 0.125 becomes 0.13 and -0.125 becomes -0.13.
            return Math.Round(d, roundBit, MidpointRounding.AwayFromZero);
        }
    }
}
