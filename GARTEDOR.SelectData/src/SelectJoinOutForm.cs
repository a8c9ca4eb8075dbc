/*
 * Single-pick dialog for join-out bills. Each search loads all stock bills with state flag OP,
 * ordered by bill number, and keeps those of type JO whose customer is the one the login company
 * refers to. Show then fetches the chosen bill's detail lines.
 */
using System.Collections;
using System.Windows.Forms;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.RPC.PROXY;

namespace GARTEDOR.SelectData
{
    /// <summary>
    /// 加盟收货：选择上级公司发给本公司（本公司是其往来客户）、已审核的加盟发货单（JO），连同其明细
    /// </summary>
    public class SelectJoinOutForm : SelectGridForm
    {
        private SelectJoinOutForm()
            : base("请选择加盟发货单", false, "BillNo", "单据编号", "BillDateText", "单据日期", "ComNameOfCom", "发货公司", "Qty", "数量", "Amount", "金额", "Remark", "备注")
        {
        }

        protected override IList Query(string key)
        {
            string customerId = Global.LoginInfo.CompInfo.RefCustomerId;
            return Filter(StoIoProxy.SelectByBillStateFlag("OP", "bill_no"), delegate(StoIo s)
            {
                return s.IoTypeFlag == "JO" && s.CustomerId == customerId && Like(key, s.BillNo, s.Remark);
            });
        }

        public static bool Show(IWin32Window owner, out StoIo joinOut, out StoIoDetailList detailList)
        {
            detailList = null;
            using (SelectJoinOutForm form = new SelectJoinOutForm())
            {
                joinOut = form.ShowDialog(owner) == DialogResult.OK ? (StoIo)form.Selected : null;
            }
            if (joinOut == null) return false;
            // Details are loaded only after a confirmed pick, so a cancel makes no extra call and
            // leaves both outputs null.
            detailList = StoIoDetailProxy.SelectWithByBillId(joinOut.BillId);
            return true;
        }
    }
}
