/*
 * Prints the bill footer rows through Draw, increasing RowNum before each row. For a VIP with a
 * non-empty id, flags in RetailBillPrint select the card number with points used and earned this
 * time, the current point total and the card balance. Then each non-empty footer text is printed,
 * and, when PosConfig exists, FooterEmptyRow blank rows. vipintegralDetailList is read whenever
 * PrintIntegral is 1 for such a VIP, so it has to be set in that case.
 */
using System.Drawing;

using GARTEDOR.MOD;
using GARTEDOR.CommonData;

namespace GARTEDOR.PosUI.PosReport.RetailBillReport {
    public class Footer : BaseElement {
        public RetailVipintegralDetailList vipintegralDetailList = null;
        public Vip vip = null;

        public Footer(Graphics canvas, PrinterContext context)
            : base(canvas, context) {
        }

        protected override void ToPrint() {
            if (vip != null && !string.IsNullOrEmpty(vip.VipId)) {
                if (Global.RetailBillPrint.PrintIntegral == 1) { 
                    //本次积分
                    double VipCreditOfMoneyCash = 0;//每多少钱积分
                    double VipUsedOfIntegralCash1 = 0;//消费积分
                    // The rate comes from the first entry only; an empty list gives 0.
                    int VipCreditOfIntegralCash1 = vipintegralDetailList.Count > 0 ? vipintegralDetailList[0].ConversionRate : 0;//每多少分积分
                    double money = 0;
                    foreach (RetailVipintegralDetail v in vipintegralDetailList) { 
                        money+=v.Amount;
                        VipUsedOfIntegralCash1+=v.Integral;
                    }
                    if (VipCreditOfIntegralCash1 != 0) {
                        // Example: amounts summing to 250 with a rate of 100 give (int)2.5 = 2
                        // points earned. A rate of 0 leaves the earned value at 0.
                        VipCreditOfMoneyCash = (int)(money / VipCreditOfIntegralCash1);
                    }
                    Draw("VIP卡号:" + vip.VipNo, ++RowNum);
                    // Points used are cut to an integer for printing, so 12.7 prints as 12.
                    Draw("您本次使用的积分：" + (int)VipUsedOfIntegralCash1, ++RowNum);
                    Draw("您本次的VIP积分：" + string.Format("{0:0}", VipCreditOfMoneyCash), ++RowNum);
                }

                if (Global.RetailBillPrint.PrintTotalIntegral == 1) {
                    Draw("您现在的VIP积分:" + vip.VipIntegral, ++RowNum);

                }

                if (Global.RetailBillPrint.PrintVipMoney == 1) {
                    Draw(string.Format("您现在的卡内余额:{0:n2}",vip.MoneyNow), ++RowNum);
                }
            }
            if (!string.IsNullOrEmpty(Global.RetailBillPrint.Footer1))
                Draw(Global.RetailBillPrint.Footer1, ++RowNum);//打印页脚
            if (!string.IsNullOrEmpty(Global.RetailBillPrint.Footer2))
                Draw(Global.RetailBillPrint.Footer2, ++RowNum);//打印页脚
            if (!string.IsNullOrEmpty(Global.RetailBillPrint.Footer3))
                Draw(Global.RetailBillPrint.Footer3, ++RowNum);//打印页脚
            if (!string.IsNullOrEmpty(Global.RetailBillPrint.Footer4))
                Draw(Global.RetailBillPrint.Footer4, ++RowNum);//打印页脚
            if (Global.PosConfig!=null)
            {
                // Pads the bottom with " " rows; zero or a negative count adds none.
                for (int i = 0; i < Global.PosConfig.FooterEmptyRow; i++)
                {
                    Draw(" ", ++RowNum);
                }
            }
        }
    }
}
