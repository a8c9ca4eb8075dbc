using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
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
            GridControl grid = new GridControl();
            GridView view = new GridView();
            grid.Dock = DockStyle.Fill;
            grid.MainView = view;
            grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { view });
            view.GridControl = grid;
            view.OptionsBehavior.Editable = false;
            view.Columns.AddRange(new GridColumn[]
            {
                NewColumn("IoTypeNameOfIoType", "单据类型", 0),
                NewColumn("BillNo", "单据编号", 1),
                NewColumn("BillDate", "单据日期", 2),
                NewColumn("WarehouseNameOfWarehouse", "仓库", 3),
                NewColumn("Qty", "数量", 4),
                NewColumn("Amount", "金额", 5)
            });
            grid.DataSource = list;
            Controls.Add(grid);
        }

        private static GridColumn NewColumn(string fieldName, string caption, int index)
        {
            GridColumn column = new GridColumn();
            column.FieldName = fieldName;
            column.Caption = caption;
            column.Visible = true;
            column.VisibleIndex = index;
            return column;
        }
    }
}
