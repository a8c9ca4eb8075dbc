/*
 * Reuses the bill picker of SelectStoIoForm with a fixed sales title. It returns the selected grid
 * row itself rather than reading it again, so the bill carries only the fields the list query
 * loaded.
 */
using System.Windows.Forms;
using GARTEDOR.MOD;

namespace GARTEDOR.SelectData
{
    /// <summary>
    /// 选择一张已审核的销售类单据（如 SR），作为明细的来源
    /// </summary>
    public class SelectStoIo4SaleForm : SelectStoIoForm
    {
        private SelectStoIo4SaleForm(string ioTypeFlag)
            : base("销售单据", ioTypeFlag)
        {
        }

        public static bool Show(IWin32Window owner, out StoIo bill, string ioTypeFlag)
        {
            using (SelectStoIo4SaleForm form = new SelectStoIo4SaleForm(ioTypeFlag))
            {
                bill = form.ShowDialog(owner) == DialogResult.OK ? (StoIo)form.Selected : null;
            }
            return bill != null;
        }
    }
}
