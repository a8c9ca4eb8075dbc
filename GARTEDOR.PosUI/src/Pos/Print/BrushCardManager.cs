/*
 * Builds a receipt from a retail bill and prints it. The header comes from the bill, the machine
 * and the cashier, with one line per retail detail. The received amount and used points come from
 * the cash lines, and VIP points are added when a card is given. The printer layout comes from the
 * shared PrintConfig.
 */
using System.Collections.Generic;
using GARTEDOR.MOD;
using GARTEDOR.PosUI.Device;
using GARTEDOR.PosUI.ReceiptReport;

namespace GARTEDOR.PosUI.Pos.Print
{
    /// <summary>
    /// 刷卡小票打印
    /// </summary>
    public static class BrushCardManager
    {
        /// <summary>
        /// Shared static settings, read each time a receipt is printed.
        /// </summary>
        public static BrushPrintConfig PrintConfig = new BrushPrintConfig();

        /// <summary>
        /// 打印零售小票：单头取零售单、本机机号和收银员，明细取零售明细，实收取收银明细合计，找零=实收-应收，VIP的本次、已用（积分转现金）和现在积分
        /// </summary>
        public static void PrintPosSmallBill(StoIo stoIo, RetailDetailList retailList, RetailCashDetailList cashList,
            StoIoDetailList stoIoList, RetailVipintegralDetailList integralList, Vip vip)
        {
            ReceiptEntity entity = new ReceiptEntity();
            entity.MachineNo = GARTEDOR.CommonData.Global.PosConfig.MachineNo.ToString();
            entity.UserNo = GARTEDOR.CommonData.Global.User.EmpNo;
            entity.BillNo = stoIo.BillNo;
            entity.BillTime = stoIo.BillDate.ToString("yyyy-MM-dd HH:mm");
            entity.PayableAmt = stoIo.Amount;
            double qty = 0;
            foreach (RetailDetail d in retailList)
            {
                ReceiptDetailEntity de = new ReceiptDetailEntity();
                de.GoodsNo = d.GoodsNoOfG;
                de.GoodsName = d.GoodsNameOfG;
                // The receipt's original price is the tag price HangPriceOfG, not
                // OriginalSalePrice.
                de.OrgPrice = (float)d.HangPriceOfG;
                de.Price = (float)d.SalePrice;
                de.Qty = d.Qty;
                de.Amount = d.Amount;
                entity.DetailList.Add(de);
                qty += d.Qty;
            }
            // Fractional totals are truncated, so 2.5 prints as 2.
            entity.Qty = (int)qty;
            double receipt = 0;
            // Without cash lines, the received amount is 0 and the change shows the bill amount as
            // a negative value.
            if (cashList != null)
            {
                foreach (RetailCashDetail c in cashList)
                {
                    receipt += c.ReceivedAmount;
                    entity.UseIntegral += c.UseIntegral;
                }
            }
            entity.ReceiptAmt = (float)receipt;
            // Example: an amount of 180 with 200 received gives change of 20.
            entity.ChangeAmt = receipt - stoIo.Amount;
            if (vip != null)
            {
                entity.VipNo = vip.VipNo;
                // 本次积分：单据积分明细的增加行；现在积分为保存后的VIP积分
                if (integralList != null)
                    foreach (RetailVipintegralDetail v in integralList)
                        if (v.IoFlag == 1) entity.Integral += v.Integral;
                // The total is taken as it stands from the vip passed in.
                entity.VipTotalIntegral = (float)vip.VipIntegral;
            }
            new Receipt().Print(new UniversalPrinter(), entity, new PrinterSettingForSmallBill(PrintConfig).Build());
        }
    }
}
