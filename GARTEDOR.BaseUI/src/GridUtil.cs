/*
 * Builds a read-only DevExpress grid in code: one GridView as the main view, with columns made
 * from the field names and captions in the column list. The caller sets DataSource and adds the
 * grid to a container.
 */
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace GARTEDOR.BaseUI
{
    /// <summary>
    /// 代码中建立的表格（列表、选择和提示对话框）
    /// </summary>
    public static class GridUtil
    {
        /// <summary>
        /// 只读表格，主视图为 GridView；columns 为字段名与标题交替，如 "WarehouseNo", "编号", "WarehouseName", "名称"
        /// </summary>
        public static GridControl NewGrid(DockStyle dock, bool showGroupPanel, params string[] columns)
        {
            GridControl grid = new GridControl();
            GridView view = new GridView();
            grid.Dock = dock;
            grid.MainView = view;
            grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { view });
            view.GridControl = grid;
            view.OptionsBehavior.Editable = false;
            view.OptionsView.ShowGroupPanel = showGroupPanel;
            // Pairs are read two at a time, and a trailing odd name is dropped. For example,
            // "WarehouseNo","编号","WarehouseName","名称" gives colWarehouseNo at visible index 0 and
            // colWarehouseName at index 1, because i/2 is 0 and then 1. An empty list gives a grid
            // with no columns.
            for (int i = 0; i + 1 < columns.Length; i += 2)
            {
                GridColumn column = new GridColumn();
                column.FieldName = columns[i];
                column.Caption = columns[i + 1];
                column.Name = "col" + columns[i];
                column.Visible = true;
                column.VisibleIndex = i / 2;
                view.Columns.Add(column);
            }
            return grid;
        }
    }
}
