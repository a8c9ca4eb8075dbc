/*
 * Offers stock helpers: a check whether a warehouse has an open stock-check bill, and a factory
 * for new detail rows of such a bill. IsStockChecking queries bills that have the given warehouse
 * id and BILL_STATE_FLAG "NA", and reports the first match through msg.
 */
using System;
using GARTEDOR.MOD;
using GARTEDOR.RPC.PROXY;
using GARTEDOR.RPC;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.CommonData
{
    public class StockCheckManager
    {
        public static bool IsStockChecking(string warehouseId, out string msg)
        {
            SqlBuilder sql = SqlBuilder.Equal("m.WAREHOUSE_ID", warehouseId).Add(SqlBuilder.Equal("m.BILL_STATE_FLAG", "NA"));
            try
            {
                StoCheckList list = StoCheckProxy.SelectWith(sql.ToString());
                // Any matching bill counts; only the first row's warehouse name and bill number go
                // into the message.
                if (list.Count > 0)
                {
                    msg = string.Format("仓库：[{0}]正在盘点，暂时不允许进行进出库业务操作，请先审核盘点单：[{1}]！", list[0].WarehouseNameOfW, list[0].BillNo);
                    return true;
                }
                else
                {
                    msg = "";
                    return false;
                }
            }
            catch (Exception ex)
            {
                // A failed query is shown to the user and reported as not checking, with the
                // exception text in msg, so a caller that tests only the return value will carry
                // on.
                CommonTools.ShowError(ex);
                msg = ex.Message;
                return false;
            }
        }

        public static StoCheckDetail NewStoCheckDetail(string billId)
        {
            // Each call draws a fresh detail key from Sequence.NewKey and links the row to the
            // given bill.
            return new StoCheckDetail()
            {
                BillId = billId,
                DetailId = Sequence.NewKey(),
                DetailMode = 1
            };
        }
    }
}
