/*
 * Dialog that lists a StoIoList in a read-only grid: bill type, number, date, warehouse, quantity
 * and amount. A close button at the bottom returns Cancel.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using GARTEDOR.MOD;

namespace GARTEDOR.BaseUI
{
    /// <summary>
    /// 列出进出仓单据（如尚未完成、妨碍日结或盘点的单据）的对话框
    /// </summary>
    public class StoIoListDialog : XtraForm
    {
        public StoIoListDialog(StoIoList list)
        {
            Text = "未完成的业务单据";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(640, 360);
            GridControl grid = GridUtil.NewGrid(DockStyle.Fill, true, "IoTypeNameOfIoType", "单据类型", "BillNo", "单据编号", "BillDate", "单据日期",
                "WarehouseNameOfWarehouse", "仓库", "Qty", "数量", "Amount", "金额");
            // The grid was added first, so it is docked after the bottom button and its Fill takes
            // the space the button leaves.
            grid.DataSource = list;
            Controls.Add(grid);
            // 关闭按钮，Esc 同样关闭
            SimpleButton close = new SimpleButton();
            close.Text = "关闭";
            close.DialogResult = DialogResult.Cancel;
            close.Dock = DockStyle.Bottom;
            Controls.Add(close);
            // Setting CancelButton makes Esc press the close button, which returns
            // DialogResult.Cancel.
            CancelButton = close;
        }
    }
}
