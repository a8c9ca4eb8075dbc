/*
 * Lets the cashier pick an audited deposit bill of a shop that still has unused money, and returns
 * it with its detail lines loaded.
 */
using System.Windows.Forms;
using GARTEDOR.MOD;
using GARTEDOR.PosUI.Cash;
using GARTEDOR.RPC.PROXY;

namespace GARTEDOR.PosUI.Pos.OnLineHandler
{
    /// <summary>
    /// 选择店铺中已审核、尚有余额的零售定金单，取回定金单连同明细
    /// </summary>
    public class SelectRetailDepositForm : PickRowForm
    {
        private SelectRetailDepositForm(RetailDepositList list)
            : base("确定", list, "BillNo", "单据编号", "BillDate", "单据日期", "ClientName", "客户", "Tel1", "电话", "Amount", "定金", "MatchedAmount", "已使用")
        {
            this.Text = "选择零售定金单";
            this.StartPosition = FormStartPosition.CenterParent;
        }

        public static bool Get(string warehouseId, out RetailDepositVO vo)
        {
            vo = null;
            RetailDepositList list = RetailDepositProxy.Select(string.Format(
                "warehouse_id = '{0}' and bill_state_flag = 'OP' and coalesce(amount, 0) > coalesce(matched_amount, 0)", warehouseId.Replace("'", "''")));
            using (SelectRetailDepositForm form = new SelectRetailDepositForm(list))
            {
                // On cancel, vo stays null and false is returned.
                if (form.ShowDialog() != DialogResult.OK) return false;
                vo = new RetailDepositVO();
                vo.Copy((RetailDeposit)form.view.GetFocusedRow());
                // Detail lines are fetched separately by bill id, with quotes doubled as in the
                // list query.
                vo.RetailDepDetailList = RetailDepDetailProxy.Select(string.Format("bill_id = '{0}'", vo.BillId.Replace("'", "''")));
                return true;
            }
        }
    }
}
