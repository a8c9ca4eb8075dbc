/*
 * Given a cell's draw arguments, blanks the display text of null or zero cells in columns whose
 * FieldName starts with Property_, without changing the value.
 */
using System;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace GARTEDOR.BaseUI
{
    /// <summary>
    /// 尺码横排表格的单元格显示：尺码列（Property_N）数量为空或 0 时不显示，只看得到录入了数量的尺码。
    /// </summary>
    public static class GridStyle
    {
        public static void Process(GridView view, RowCellCustomDrawEventArgs e)
        {
            if (e.Column == null || e.Column.FieldName == null || !e.Column.FieldName.StartsWith("Property_"))
            {
                return;
            }
            double qty;
            // E.g. 0 and "0.00" are blanked; text that does not parse as a double keeps its
            // display.
            if (e.CellValue == null || (double.TryParse(Convert.ToString(e.CellValue), out qty) && qty == 0))
            {
                e.DisplayText = "";
            }
        }
    }
}
