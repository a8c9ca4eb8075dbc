/*
 * Fetches one wholesale quote by bill id through Rpc and passes its header fields and detail lines
 * to the inherited Build, which lays out the printed quote.
 */
using GARTEDOR.MOD;
using GARTEDOR.Report.Stock;
using GARTEDOR.RPC;

namespace GARTEDOR.WholesaleUI
{
    /// <summary>
    /// 批发报价单打印
    /// </summary>
    public class SaleQuoteReport : BillReport
    {
        public void LoadData(string billId)
        {
            SaleQuoteRequest request = new SaleQuoteRequest();
            request.ActionMode = SaleQuoteRequest.ActionType.Get;
            request.PkId = billId;
            Response<SaleQuoteVO> response = Rpc.Call<SaleQuoteVO>(request);
            if (!response.IsDone) throw response.Exception;
            SaleQuote quote = response.Value.SaleQuote;
            // Both arrays run in pairs: a header caption then its value, and a detail property
            // name then its column caption. Dates are cut to yyyy-MM-dd, and Qty and Amount are
            // passed by name.
            Build("批发报价单", new string[]
                {
                    "单据编号", quote.BillNo, "单据日期", string.Format("{0:yyyy-MM-dd}", quote.BillDate), "客户", quote.CustomerNameOfC,
                    "生效日期", string.Format("{0:yyyy-MM-dd}", quote.BeginDate), "失效日期", string.Format("{0:yyyy-MM-dd}", quote.ExpiresDate), "报价人", quote.EmpNameOfE,
                    "制单人", quote.CreatedBy, "备注", quote.Remark
                }, response.Value.SaleQuoteDetailList,
                new string[] { "GoodsNoOfG", "商品编号", "GoodsNameOfG", "商品名称", "Qty", "数量", "Price", "单价", "Amount", "金额", "Remark", "备注" },
                "Qty", "Amount");
        }
    }
}
