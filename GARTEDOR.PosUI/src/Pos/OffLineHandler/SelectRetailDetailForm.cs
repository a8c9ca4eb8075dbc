/*
 * Lets the cashier pick an original retail bill and turns it into a new return bill that refers
 * back to it. Query lists candidates from the server when online, or from the local store when
 * offline, filtered by the typed key. Get loads the chosen bill from the same source and copies
 * its header into a new RR bill. It then adds one detail line for each original line that still
 * has quantity left to return.
 */
using System.Collections;
using System.Collections.Generic;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.RPC.OffLine;
using GARTEDOR.RPC.PROXY;
using GARTEDOR.SelectData;

namespace GARTEDOR.PosUI.Pos.OffLineHandler
{
    /// <summary>
    /// 离线退货：从本机保存的零售单中选原单，生成引用原单（RefBillId、RefDetailId）的退货单
    /// </summary>
    public class SelectRetailDetailForm : SelectGridForm
    {
        private SelectRetailDetailForm()
            : base("选择退货原单", false, "BillNo", "单据编号", "BillDate", "单据日期", "Qty", "数量", "Amount", "金额", "StateNameOfState", "状态")
        {
        }

        protected override IList Query(string key)
        {
            // 在线时为本店已审核的零售单
            if (!Global.Offline)
                return Filter(StoIoProxy.SelectByBillStateFlag("OP", "bill_no"), delegate(StoIo s)
                {
                    // Needs Global.Shop to be set; keeps retail sales (RO) of this store whose
                    // bill number matches key.
                    return s.IoTypeFlag == "RO" && s.WarehouseId == Global.Shop.WarehouseId && Like(key, s.BillNo);
                });
            List<StoIo> list = new List<StoIo>();
            // Offline candidates are locally stored bills with IoMode -1 whose bill number matches
            // key.
            foreach (StoIoVO vo in CacheForStoIoVO.GetStoIoVOForAll(s => s.IoMode == -1 && Like(key, s.BillNo)))
                list.Add(vo.StoIo);
            return list;
        }

        /// <summary>
        /// 选原单，返回新的退货单（入库，明细数量为原单数量，由调用方扣除已退数量）
        /// </summary>
        public static bool Get(out StoIoVO vo)
        {
            vo = null;
            using (SelectRetailDetailForm form = new SelectRetailDetailForm())
            {
                if (form.ShowDialog() != System.Windows.Forms.DialogResult.OK) return false;
                // The full bill is loaded from the same source the list came from.
                StoIoVO src = Global.Offline ? CacheForStoIoVO.GetStoIoVOByBillId(((StoIo)form.Selected).BillId) : OnLineBill(((StoIo)form.Selected).BillId);
                vo = new StoIoVO();
                // The header starts as a copy of the original; the next lines replace its id,
                // type, direction and dates with those of a new RR bill.
                vo.StoIo.Copy(src.StoIo);
                StoIo master = StoIoManager.NewStoIoMaster("RR", 1);   //零售退货
                vo.BillId = master.BillId;
                vo.IoTypeFlag = master.IoTypeFlag;
                vo.IoMode = master.IoMode;
                vo.BillDate = master.BillDate;
                vo.CreatedTime = master.CreatedTime;
                // Cleared so the return does not carry the original's number.
                vo.BillNo = null;
                vo.RefBillId = src.BillId;
                vo.RefBillNo = src.BillNo;
                // A missing VIP becomes an empty Vip, and the recommender and deposit always start
                // empty.
                vo.vip = src.vip ?? new Vip();
                vo.RecommenderVIP = new Vip();
                vo.retailDeposit = new RetailDeposit();
                foreach (RetailDetail line in src.retaildetaillist)
                {
                    // 已退完的行不再退；可退数量为原单数量减已退数量（在线时服务器记的）
                    if (line.Qty - line.ReturnQty <= 0) continue;
                    RetailDetail detail = line.Copy();
                    // Each line gets a new id, while RefDetailId keeps the original line's id.
                    detail.DetailId = System.Guid.NewGuid().ToString();
                    detail.BillId = vo.BillId;
                    detail.RefDetailId = line.DetailId;
                    // Example: Qty 5 with ReturnQty 2 gives a line of 3 with ReturnAbleQty 3, and
                    // Qty 2 with ReturnQty 2 is skipped. If every line is skipped, Get still
                    // returns true with no details.
                    detail.ReturnAbleQty = detail.Qty = line.Qty - line.ReturnQty;
                    vo.retaildetaillist.Add(detail);
                }
                return true;
            }
        }

        /// <summary>
        /// 服务器上的零售单：主单、零售明细、VIP
        /// </summary>
        private static StoIoVO OnLineBill(string billId)
        {
            // Builds a StoIoVO from the server response: the header is copied, and the detail list
            // and VIP are taken as returned.
            RetailPosResponse bill = RetailPosVO.GetRetailPosBill(billId);
            StoIoVO vo = new StoIoVO();
            vo.StoIo.Copy(bill.Master);
            vo.retaildetaillist = bill.retailDetailList;
            vo.vip = bill.vip;
            return vo;
        }
    }
}
