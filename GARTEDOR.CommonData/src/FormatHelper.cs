/*
 * Applies one .NET numeric format string to DevExpress grid columns or standalone editors, so
 * values show a fixed number of decimals. The format is wrapped as a composite pattern: "N2"
 * becomes "{0:N2}", which shows 1234.5 as "1,234.50".
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.Utils;

namespace GARTEDOR.CommonData
{
    /// <summary>
    /// 格式帮助类
    /// </summary>
    public class FormatHelper
    {
        /// <summary>
        /// 强制保留指定精度的数字位数
        /// </summary>
        /// <param name="format">格式</param>
        /// <param name="columns">列</param>
        public static void KeepDecimalDigits(string format, params GridColumn[] columns)
        {
            foreach (GridColumn col in columns)
            {
                // A column without an in-place editor is formatted through its own DisplayFormat.
                // A column with an editor gets both the editor's edit and display formats set
                // instead, so the value keeps its decimals while it is being edited.
                if (col.ColumnEdit==null)
                {
                    col.DisplayFormat.FormatType = FormatType.Numeric;
                    col.DisplayFormat.FormatString = "{0:" + format + "}";
                }
                else
                {
                    col.ColumnEdit.EditFormat.FormatType = FormatType.Numeric;
                    col.ColumnEdit.EditFormat.FormatString = "{0:" + format + "}";

                    col.ColumnEdit.DisplayFormat.FormatType = FormatType.Numeric;
                    col.ColumnEdit.DisplayFormat.FormatString = "{0:" + format + "}";
                }             

                // The summary footer is formatted the same way in both cases.
                col.SummaryItem.DisplayFormat = "{0:" + format + "}";
            }
        }

        /// <summary>
        /// 强制保留指定精度的数字位数
        /// </summary>
        /// <param name="format">格式</param>
        /// <param name="edits">列</param>
        public static void KeepDecimalDigits(string format, params BaseEdit[] edits)
        {
            foreach (BaseEdit edit in edits)
            {
                edit.Properties.DisplayFormat.FormatString = "{0:" + format + "}";
                // Standalone editors use FormatType.Custom, whereas the grid columns above use
                // Numeric.
                edit.Properties.DisplayFormat.FormatType = FormatType.Custom;
                edit.Properties.EditFormat.FormatString = "{0:" + format + "}";
                edit.Properties.EditFormat.FormatType = FormatType.Custom;
            }
        }
    }
}
