/*
 * Checks a POS retail bill before saving and stops at the first failed rule, putting the reason in
 * ctx.MsgVO.CountlimiteEnqueue. Handle checks, in turn, that there are retail lines, that a
 * salesperson is present when required, and that the whole-bill discount is within the cashier's
 * limit. It then checks the business date, asks the user about a bill date far from today, and
 * runs each line's Verify, returning true only when all pass.
 */
using System.Windows.Forms;
using GARTEDOR.MOD;
using GARTEDOR.BaseUI;
using GARTEDOR.Report;
using GARTEDOR.UtilityTools;
using System;
using GARTEDOR.CommonData;

namespace GARTEDOR.PosUI.Pos.OnLineHandler.SaveHandler
{
    public class ValidateWorker : IPosSaveWorker
    {
        public bool Handle(PosContext ctx)
        {
            Console.WriteLine(string.Format("------ ValidateWorker begin {0:HH:mm:ss.fff}", DateTime.Now));
            StoIoVO vo = ctx.VO;
            if (vo.retaildetaillist.Count == 0)
            {
                ctx.MsgVO.CountlimiteEnqueue="没有零售记录，不能收银；";
                return false;
            }
            if (GARTEDOR.CommonData.Global.BizParamConfig.IsRetailSalesmamanNotNull == 1)
            {
                if (string.IsNullOrEmpty(vo.EmpId) || string.IsNullOrEmpty(vo.EmpNoOfEmp))
                {
                    ctx.MsgVO.CountlimiteEnqueue = "没有输入业务员，不能收银。";
                    return false;
                }
            }
           
             Console.WriteLine(string.Format("------ ValidatDetail -1 end {0:HH:mm:ss.fff}", DateTime.Now));
            // Gift lines (IsPresent == 1) are left out of both totals.
            double originalSalePriceSum = 0;  //计算整单折扣率前对商品数量*原价的总额计算
            double amountSum = 0;
            foreach (RetailDetail item in vo.retaildetaillist)
            {
                if (item.IsPresent == 1)
                    continue;
                originalSalePriceSum += item.OriginalSalePrice * item.Qty;
                amountSum += item.Amount;  //用原价金额方式，判断
            }
            // The discount check is skipped when the original total is not positive or a special
            // discount applies; these flags come from the Singleton PosContext rather than ctx.
            if (originalSalePriceSum > 0)
            {
                if (!Singleton<PosContext>.Instance.IsSpeDiscount)
                {
                    if (Singleton<PosContext>.Instance.IsVip)
                    {                        
                        double vipDiscount0 = Singleton<PosContext>.Instance.VO.vip.DiscountOfT;
                        // Dividing by (1 - VIP discount) removes the member discount, so only the
                        // extra discount is checked. For example, original 100, paid 72 and VIP
                        // discount 0.1 give 1 - 72/100/0.9 = 0.2, where a non-member bill gives
                        // 0.28.
                        double discount = 1 - amountSum / originalSalePriceSum / (1 - vipDiscount0);   //整单折扣率＝1-整单实收金额/整单单价*商品数量总额
                        double billMaxDiscount = Privilege.Instance.PosMaxBillDiscount();//整单折扣率权限

                        // Both sides are rounded to three decimals before comparing, so tiny
                        // floating-point differences do not fail the check.
                        if (Math.Round(discount, 3) > Math.Round(billMaxDiscount, 3))
                        {
                            Singleton<PosContext>.Instance.MsgVO.CountlimiteEnqueue = string.Format("整单折扣率不能大于您的权限：{0:p2}！", billMaxDiscount);
                            return false;
                        }
                    }
                    else
                    {
                        double discount = 1 - amountSum / originalSalePriceSum;   //整单折扣率＝1-整单实收金额/整单单价*商品数量总额
                        double billMaxDiscount = Privilege.Instance.PosMaxBillDiscount();//整单折扣率权限
                        if (Math.Round(discount, 3) > Math.Round(billMaxDiscount, 3))
                        {
                            Singleton<PosContext>.Instance.MsgVO.CountlimiteEnqueue = string.Format("整单折扣率不能大于您的权限：{0:p2}！", billMaxDiscount);
                            return false;
                        }
                    }
                }
            }
            //判断年月，其他判断通过界面进行
            string error;
            if (!StoBizUtil.IsValidBizDate(vo.StoIo, out error))
            {
                ctx.MsgVO.CountlimiteEnqueue = error;
                return false;
            }

            if (!StoBizUtil.InOneMonth(vo.StoIo.BillDate))
            {
                // A declined confirmation returns false without setting a message.
                if (!CommonTools.Confirm("零售日期 {0} 偏离当前日期太远，确认继续录入吗？", vo.StoIo.BillDate.ToShortDateString()))
                {
                    return false;
                }
            }

            if (!ValidatDetail(ctx, vo)) return false;


                return true;
        }
        private bool ValidatDetail(PosContext ctx, StoIoVO vo)
        {
            string error;
            foreach (RetailDetail item in vo.retaildetaillist)
            {
                // The first line that fails Verify stops the save, and its error is prefixed for
                // display.
                if (!item.Verify(out error))
                {
                    ctx.MsgVO.CountlimiteEnqueue = "零售单据信息, " + error;
                    return false;
                }
            }
            return true;
        }

    }
}
