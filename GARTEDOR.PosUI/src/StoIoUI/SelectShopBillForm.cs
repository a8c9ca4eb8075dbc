/*
 * Lets the user pick one bill from the current shop's warehouse that has the given io type flag
 * and bill state "NA". Select opens the form as a modal dialog, the base form calls Query with the
 * search key, and the chosen row comes back through Selected.
 */
using System.Collections;
using System.Windows.Forms;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.RPC.PROXY;
using GARTEDOR.SelectData;

namespace GARTEDOR.PosUI.StoIoUI
{
    /// <summary>
    /// 选择本店一张尚未审核的调入单（MI，收货）或调出单（MO，发货），交给收货单、发货单审核；或未扣库存的零售单（RO），交给补扣库存
    /// </summary>
    public class SelectShopBillForm : SelectStoIoForm
    {
        private readonly string ioTypeFlag;

        private SelectShopBillForm(string title, string ioTypeFlag)
            : base(title, ioTypeFlag)
        {
            this.ioTypeFlag = ioTypeFlag;
        }

        protected override IList Query(string key)
        {
            // Loads every "NA" bill ordered by bill_no, then keeps only rows whose flag and
            // warehouse match and whose BillNo or Remark matches the key.
            return Filter(StoIoProxy.SelectByBillStateFlag("NA", "bill_no"), delegate(StoIo s)
            {
                return s.IoTypeFlag == ioTypeFlag && s.WarehouseId == Global.Shop.WarehouseId && Like(key, s.BillNo, s.Remark);
            });
        }

        /// <summary>
        /// 取消时返回 null
        /// </summary>
        public static StoIo Select(IWin32Window owner, string title, string ioTypeFlag)
        {
            using (SelectShopBillForm form = new SelectShopBillForm(title, ioTypeFlag))
            {
                // Any result other than OK, including closing the window, gives null.
                return form.ShowDialog(owner) == DialogResult.OK ? (StoIo)form.Selected : null;
            }
        }
    }
}
