/*
 * Reads retail bill print settings locally: GetPrint returns the first stored record, or null when
 * there is none, and GetPrintByNo fetches one by bill id.
 */
using GARTEDOR.MOD;
using GARTEDOR.DO;

using GARTEDOR.MOD.LinQ;

namespace GARTEDOR.RPC.OffLine
{
    public sealed class CacheForRetailBillPrint
    {
        public static RetailBillPrint GetPrint()
        {
            RetailBillPrintList list = RetailBillPrintDO.select();
            if (list!=null && list.Count>0)
            {
                return list[0];
            }
            return null;
        }

        public static RetailBillPrint GetPrintByNo(string BillId)
        {
            return RetailBillPrintDO.get(BillId);
        }

    }
}
