using System.Collections;
using System.Collections.Generic;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.RPC.OffLine;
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
            List<StoIo> list = new List<StoIo>();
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
                StoIoVO src = CacheForStoIoVO.GetStoIoVOByBillId(((StoIo)form.Selected).BillId);
                vo = new StoIoVO();
                vo.StoIo.Copy(src.StoIo);
                StoIo master = StoIoManager.NewStoIoMaster("RR", 1);   //零售退货
                vo.BillId = master.BillId;
                vo.IoTypeFlag = master.IoTypeFlag;
                vo.IoMode = master.IoMode;
                vo.BillDate = master.BillDate;
                vo.CreatedTime = master.CreatedTime;
                vo.BillNo = null;
                vo.RefBillId = src.BillId;
                vo.RefBillNo = src.BillNo;
                vo.vip = src.vip ?? new Vip();
                vo.RecommenderVIP = new Vip();
                vo.retailDeposit = new RetailDeposit();
                foreach (RetailDetail line in src.retaildetaillist)
                {
                    RetailDetail detail = line.Copy();
                    detail.DetailId = System.Guid.NewGuid().ToString();
                    detail.BillId = vo.BillId;
                    detail.RefDetailId = line.DetailId;
                    detail.ReturnAbleQty = line.Qty;
                    vo.retaildetaillist.Add(detail);
                }
                return true;
            }
        }
    }
}
