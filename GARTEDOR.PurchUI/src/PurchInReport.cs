/*
 * Prints a goods-in acceptance bill in detail layout, reloading the whole bill by the master's
 * BillId.
 */
using GARTEDOR.BLL;
using GARTEDOR.MOD;
using GARTEDOR.Report.Stock;

namespace GARTEDOR.PurchUI
{
    /// <summary>
    /// 入库验收单打印：明细方式
    /// </summary>
    public class PurchInReport : BillReport
    {
        public void loadData(StoIo master)
        {
            Build("入库验收单", StoIoHandler.Get(master.BillId), true, DetailColumns);
        }
    }
}
