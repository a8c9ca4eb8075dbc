/*
 * Prints one prepayment bill. It loads the bill by id and passes BillReport.Build a header of
 * alternating caption/value pairs, the bill itself as the only grid row, grid field/caption pairs,
 * and three amount field names.
 */
using GARTEDOR.MOD;
using GARTEDOR.Report.Stock;
using GARTEDOR.RPC.PROXY;

namespace GARTEDOR.PurchUI
{
    /// <summary>
    /// 预付款单打印
    /// </summary>
    public class PaymentReport : BillReport
    {
        public void LoadData(string paymentId)
        {
            Payment payment = PaymentProxy.Get(paymentId);
            Build("预付款单", new string[]
                {
                    "单据编号", payment.PaymentNo, "单据日期", string.Format("{0:yyyy-MM-dd}", payment.BillDate), "供应商", payment.SupplierNameOfS,
                    "单据类型", payment.BillTypeNameOfPt, "状态", payment.BillStateNameOfPs, "制单人", payment.CreatedBy, "备注", payment.Remark
                }, new Payment[] { payment },
                new string[] { "PaymentTypeNameOfT", "付款方式", "PaymentAmount", "付款金额", "MatchedAmount", "已结算金额", "UnUseAmount", "未结算金额" },
                "PaymentAmount", "MatchedAmount", "UnUseAmount");
        }
    }
}
