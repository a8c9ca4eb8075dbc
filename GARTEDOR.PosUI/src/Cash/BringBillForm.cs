/*
 * Offers the held bills in cacheData.voList for picking and, when one is accepted, hands it back
 * through the same CacheData object with its restore flags set.
 */
using System.Windows.Forms;
using GARTEDOR.MOD;

namespace GARTEDOR.PosUI.Cash
{
    /// <summary>
    /// 管理暂存单据：列出暂存的单据，恢复选中的一张（放入 CacheData.vo 并标记恢复）
    /// </summary>
    public class BringBillForm : PickRowForm
    {
        private readonly CacheData cacheData;

        public BringBillForm(CacheData cacheData)
            : base("恢复", cacheData.voList, "BillNo", "暂存单据号码", "Qty", "数量", "Amount", "金额", "VipNoOfV", "VIP", "CreatedTime", "开单时间")
        {
            this.cacheData = cacheData;
            this.StartPosition = FormStartPosition.Manual;
        }

        /// <summary>
        /// Rows that are not a StoIoVO are refused, so the dialog stays open; an accepted row sets
        /// vo, Iselect and isBring together.
        /// </summary>
        protected override bool Accept(object row)
        {
            StoIoVO vo = row as StoIoVO;
            if (vo == null) return false;
            cacheData.vo = vo;
            cacheData.Iselect = true;
            cacheData.isBring = true;
            return true;
        }
    }
}
