/*
 * Static wrapper sending varBillId to Call<T> as StoIoReportSale.select and returning the
 * resulting StoIoReportSaleList.
 */
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY
{
    public abstract class StoIoReportSaleProxy : ProxyBase
    {
        public static StoIoReportSaleList Select(string varBillId)
        {
            return Call<StoIoReportSaleList>("StoIoReportSale.select",
                                             varBillId);
        }
    }
}
