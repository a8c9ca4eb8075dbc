/*
 * Grid picker for approved stock in/out bills of one type. The base SelectGridForm calls Query
 * with the search key, and Show reads the chosen row again by its BillId before returning it.
 */
using System.Collections;
using System.Windows.Forms;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.RPC.PROXY;

namespace GARTEDOR.SelectData
{
    /// <summary>
    /// 选择一张已审核的进出仓单据（按单据类型，如 PI 验收入库单、SO 销售发货单、MO 调出单），按单号或备注查找
    /// </summary>
    public class SelectStoIoForm : SelectGridForm
    {
        private readonly string ioTypeFlag;

        protected SelectStoIoForm(string title, string ioTypeFlag)
            : base("请选择" + title, false, "BillNo", "单据编号", "BillDateText", "单据日期", "Qty", "数量", "Amount", "金额", "Remark", "备注")
        {
            this.ioTypeFlag = ioTypeFlag;
        }

        protected override IList Query(string key)
        {
            // Loads every bill in state OP, ordered by bill number. It then keeps, in memory, only
            // those of the requested type and the user's company whose number or remark matches
            // the key.
            return Filter(StoIoProxy.SelectByBillStateFlag("OP", "bill_no"), delegate(StoIo s)
            {
                return s.IoTypeFlag == ioTypeFlag && s.CompanyId == Global.User.ComId && Like(key, s.BillNo, s.Remark);
            });
        }

        /// <summary>
        /// 取消时 bill 为 null
        /// </summary>
        public static bool Show(IWin32Window owner, string title, out StoIo bill, string ioTypeFlag)
        {
            using (SelectStoIoForm form = new SelectStoIoForm(title, ioTypeFlag))
            {
                // 列表不带连接：选中的单据再按主键连同供应商、仓库的编号和名称读一次
                bill = form.ShowDialog(owner) == DialogResult.OK ? StoIoProxy.GetWith(((StoIo)form.Selected).BillId) : null;
            }
            return bill != null;
        }
    }
}
