/*
 * Exports a DevExpress GridView or a DataTable to an .xls workbook through the Jet OLE DB
 * provider, treating each worksheet as a SQL table. A public overload picks and orders the
 * columns. The shared private export then asks for a target path, deletes any old file, creates
 * one sheet per block of SHEET_MAX_ROW rows with CREATE TABLE, and fills it with one parameterised
 * INSERT per row. The CREATE and INSERT texts are built once around a random placeholder name,
 * which is swapped for each sheet's name. On failure the partial file is deleted; on success the
 * user may open it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.UtilityControls
{
    public class ExportToExcelUtil
    {
        /// <summary>
        /// Rows written per sheet before another sheet is started; with 70,000 rows the first sheet
        /// gets rows 0 to 65,533 and a second sheet gets the remaining 4,466.
        /// </summary>
        private const int SHEET_MAX_ROW = 65534;

        /// <summary>
        /// Exports only the given columns, in grid visible order; any hidden ones among them are
        /// still dropped, because GetCreateSql and GetInsertSql both skip invisible columns.
        /// </summary>
        public static void ExportToExcelOleDB(string title, DevExpress.XtraGrid.Views.Grid.GridView view, params DevExpress.XtraGrid.Columns.GridColumn[] columns)
        {
            List<DevExpress.XtraGrid.Columns.GridColumn> columnList = Sort(columns);

            ExportToExcelOleDB(title, view, columnList, true);
        }

        /// <summary>
        /// Exports every column bound to a field, ordered by VisibleIndex, with data.
        /// </summary>
        public static void ExportToExcelOleDB(string title, DevExpress.XtraGrid.Views.Grid.GridView view)
        {
            List<DevExpress.XtraGrid.Columns.GridColumn> columnList = Sort(view.Columns);

            ExportToExcelOleDB(title, view, columnList, true);
        }

        /// <summary>
        /// Same column choice as the overload above; with includeData false only the sheets and
        /// their header rows are created.
        /// </summary>
        public static void ExportToExcelOleDB(string title, DevExpress.XtraGrid.Views.Grid.GridView view, bool includeData)
        {
            List<DevExpress.XtraGrid.Columns.GridColumn> columnList = Sort(view.Columns);

            ExportToExcelOleDB(title, view, columnList, includeData);
        }

        /// <summary>
        /// Starts from all field-bound columns and removes each listed one; listed columns that are
        /// not in that list are ignored.
        /// </summary>
        public static void ExportToExcelOleDBHideColumn(string title, DevExpress.XtraGrid.Views.Grid.GridView view, params DevExpress.XtraGrid.Columns.GridColumn[] hideColumns)
        {
            List<DevExpress.XtraGrid.Columns.GridColumn> columnList = Sort(view.Columns);

            foreach (GridColumn column in hideColumns)
            {
                if (columnList.Contains(column))
                    columnList.Remove(column);
            }

            ExportToExcelOleDB(title, view, columnList, true);
        }

        /// <summary>
        /// The columnList order becomes the sheet's column order. The same list drives both the
        /// CREATE and the INSERT statements, so their column counts and order match. A cancelled
        /// save dialog returns without any message.
        /// </summary>
        private static void ExportToExcelOleDB(string title,
            DevExpress.XtraGrid.Views.Grid.GridView view,
            List<DevExpress.XtraGrid.Columns.GridColumn> columnList, bool includeData)
        {
            string fileName = null;
            try
            {
                if (!DownloadExcel(title + ".xls", out fileName))
                    return;

                // Removes an existing workbook so the CREATE TABLE statements run against a new
                // file; if it cannot be deleted, the error is shown and nothing is written.
                if (File.Exists(fileName))
                {
                    try
                    {
                        File.Delete(fileName);
                    }
                    catch (System.Exception e)
                    {
                        CommonTools.ShowError(e);
                        return;
                    }
                }

                CommonTools.ShowWait("正在导出，请稍候...");

                // Jet 4.0 with Excel 8.0 reads and writes the 97-2003 .xls format; a table created
                // on this connection becomes a worksheet whose first row holds the column names.
                string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + fileName + ";Extended Properties=Excel 8.0;";

                using (OleDbConnection cn = new OleDbConnection(connectionString))
                {
                    cn.Open();

                    string tableName = title;
                    // Six characters of a fresh GUID act as a placeholder table name, so both SQL
                    // templates are built once and the placeholder is replaced with each sheet's
                    // real name.
                    string replaceString = Guid.NewGuid().ToString().Substring(0, 6);
                    StringBuilder sqlCreateTable = GetCreateSql(columnList, replaceString); ;

                    StringBuilder sqlInsertHead = GetInsertHeadSql(replaceString);
                    // Sheet count comes from DataRowCount, the grid's data rows. Zero rows still
                    // give one empty sheet with headers.
                    int totalSheet = GetCreateSheetNumber(view.DataRowCount);

                    for (int i = 0; i < totalSheet; i++)
                    {
                        // The first sheet uses the title itself and later sheets append their
                        // index, giving title, title1, title2 and so on.
                        tableName = i == 0 ? title : title + i.ToString();
                        string currentCreateTableSql = sqlCreateTable.ToString().Replace(replaceString, tableName);
                        using (OleDbCommand cd = new OleDbCommand(currentCreateTableSql, cn))
                        {
                            cd.ExecuteNonQuery();
                        }
                        if (includeData)
                        {
                            // Rows for sheet i run from i*SHEET_MAX_ROW up to, but not including,
                            // the smaller of (i+1)*SHEET_MAX_ROW and DataRowCount; r is passed to
                            // the view as a row handle.
                            for (int r = i * SHEET_MAX_ROW; r < ((i + 1) * SHEET_MAX_ROW > view.DataRowCount ? view.DataRowCount : (i + 1) * SHEET_MAX_ROW); r++)
                            {
                                // GetInsertSql fills values in placeholder order. A NULL cell
                                // writes a literal NULL and adds no value, which keeps the ? marks
                                // and the parameters aligned.
                                List<object> values = new List<object>();
                                string currentInsertSql = GetInsertSql(sqlInsertHead.ToString(), r, view, columnList, values).Replace(replaceString, tableName);
                                using (OleDbCommand cd = new OleDbCommand(currentInsertSql, cn))
                                {
                                    foreach (object value in values)
                                        cd.Parameters.AddWithValue("?", value);
                                    cd.ExecuteNonQuery();
                                }
                            }
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Closes the wait window before the error dialog, then deletes the partly written
                // workbook and skips the success prompt; finally calls CloseWait a second time.
                CommonTools.CloseWait();
                CommonTools.ShowError(ex);
                File.Delete(fileName);
                return;
            }
            finally
            {
                CommonTools.CloseWait();
            }

            // Reached only when the export finished without an exception.
            if (CommonTools.Confirm("导出成功！是否打开导出的文件？"))
            {
                OpenFile(fileName);
            }
        }

        #region  DataTable型

        /// <summary>
        /// Exports every column of the table in collection order, always with data; unlike the grid
        /// path, text values use ToString rather than a displayed format.
        /// </summary>
        public static void ExportToExcelOleDB(string title, DataTable view)
        {
            ExportToExcelOleDB(title, view, view.Columns);
        }

        /// <summary>
        /// Same sequence as the grid export, except that Rows.Count drives the sheet split and
        /// every column is included, since a DataColumn has no visibility.
        /// </summary>
        private static void ExportToExcelOleDB(string title,
            DataTable view,
            DataColumnCollection columnList)
        {
            string fileName = null;
            try
            {
                if (!DownloadExcel(title + ".xls", out fileName))
                    return;

                if (File.Exists(fileName))
                {
                    try
                    {
                        File.Delete(fileName);
                    }
                    catch (System.Exception e)
                    {
                        CommonTools.ShowError(e);
                        return;
                    }
                }

                CommonTools.ShowWait("正在导出，请稍候...");

                string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + fileName + ";Extended Properties=Excel 8.0;";

                using (OleDbConnection cn = new OleDbConnection(connectionString))
                {
                    cn.Open();

                    string tableName = title;
                    string replaceString = Guid.NewGuid().ToString().Substring(0, 6);
                    StringBuilder sqlCreateTable = GetCreateSql(columnList, replaceString); ;

                    StringBuilder sqlInsertHead = GetInsertHeadSql(replaceString);
                    // Example: 131,068 rows give exactly two full sheets, named title and title1.
                    int totalSheet = GetCreateSheetNumber(view.Rows.Count);

                    for (int i = 0; i < totalSheet; i++)
                    {
                        tableName = i == 0 ? title : title + i.ToString();
                        string currentCreateTableSql = sqlCreateTable.ToString().Replace(replaceString, tableName);
                        using (OleDbCommand cd = new OleDbCommand(currentCreateTableSql, cn))
                        {
                            cd.ExecuteNonQuery();
                        }
                        for (int r = i * SHEET_MAX_ROW; r < ((i + 1) * SHEET_MAX_ROW > view.Rows.Count ? view.Rows.Count : (i + 1) * SHEET_MAX_ROW); r++)
                        {
                            List<object> values = new List<object>();
                            string currentInsertSql = GetInsertSql(sqlInsertHead.ToString(), r, view, columnList, values).Replace(replaceString, tableName);
                            using (OleDbCommand cd = new OleDbCommand(currentInsertSql, cn))
                            {
                                foreach (object value in values)
                                    cd.Parameters.AddWithValue("?", value);
                                cd.ExecuteNonQuery();
                            }
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                CommonTools.CloseWait();
                CommonTools.ShowError(ex);
                File.Delete(fileName);
                return;
            }
            finally
            {
                CommonTools.CloseWait();
            }

            if (CommonTools.Confirm("导出成功！是否打开导出的文件？"))
            {
                OpenFile(fileName);
            }
        }

        #endregion

        #region 私有方法

        /// <summary>
        /// Ceiling of rowCount / SHEET_MAX_ROW with a minimum of one: 0 gives 1, 65,534 gives 1,
        /// 65,535 gives 2 and 131,068 gives 2.
        /// </summary>
        private static int GetCreateSheetNumber(int rowCount)
        {
            int result = 0;
            if (rowCount < SHEET_MAX_ROW)
                result = 1;
            else if (rowCount % SHEET_MAX_ROW > 0)
                result = (rowCount / SHEET_MAX_ROW) + 1;
            else
                result = rowCount / SHEET_MAX_ROW;
            return result;
        }

        /// <summary>
        /// Builds the CREATE TABLE text for the visible columns, in list order, under the
        /// placeholder table name. index counts only visible columns, so a comma goes before every
        /// column except the first visible one.
        /// </summary>
        private static StringBuilder GetCreateSql(List<DevExpress.XtraGrid.Columns.GridColumn> columnList, string tableName)
        {

            StringBuilder sqlCreateTable = new StringBuilder("create table [");//构造创建表语句
            sqlCreateTable.Append(tableName);
            sqlCreateTable.Append("](");

            int index = -1;

            foreach (GridColumn col in columnList)
            {
                if (!col.Visible)
                    continue;
                index++;

                if (index > 0)
                {
                    sqlCreateTable.Append(",");
                }

                string colType = GetDataType(col);

                // Captions become the sheet's header names: they are trimmed, line breaks become
                // commas, and they are bracketed so that spaces and punctuation are allowed.
                string caption = col.Caption.Trim();
                caption = caption.Replace("\n", ",");

                sqlCreateTable.Append(string.Format("[{0}] {1}", caption, colType));
            }
            sqlCreateTable.Append(")");

            return sqlCreateTable;
        }

        /// <summary>
        /// DataTable variant that includes every column. DataColumn.Caption falls back to
        /// ColumnName when no caption was set.
        /// </summary>
        private static StringBuilder GetCreateSql(DataColumnCollection columnList, string tableName)
        {

            StringBuilder sqlCreateTable = new StringBuilder("create table [");//构造创建表语句
            sqlCreateTable.Append(tableName);
            sqlCreateTable.Append("](");

            int index = -1;

            foreach (DataColumn col in columnList)
            {
                index++;

                if (index > 0)
                {
                    sqlCreateTable.Append(",");
                }

                string colType = GetDataType(col);

                string caption = col.Caption.Trim();
                caption = caption.Replace("\n", ",");

                sqlCreateTable.Append(string.Format("[{0}] {1}", caption, colType));
            }
            sqlCreateTable.Append(")");

            return sqlCreateTable;
        }

        /// <summary>
        /// The INSERT names no columns, so each row's values must follow the CREATE TABLE column
        /// order exactly.
        /// </summary>
        private static StringBuilder GetInsertHeadSql(string tableName)
        {
            StringBuilder sqlInsertHead = new StringBuilder("insert into [");
            sqlInsertHead.Append(tableName);
            sqlInsertHead.Append("] ");
            sqlInsertHead.Append(" values (");

            return sqlInsertHead;
        }

        /// <summary>
        /// Appends one ? or NULL per visible column, using the same order and the same Visible
        /// filter as GetCreateSql, and adds each bound value to values.
        /// </summary>
        private static string GetInsertSql(string insertHead,
            int r,
            DevExpress.XtraGrid.Views.Grid.GridView view,
            List<DevExpress.XtraGrid.Columns.GridColumn> columnList,
            List<object> values)
        {
            StringBuilder sqlInsertHead = new StringBuilder(insertHead.ToString());

            int index = -1;
            //插入数据
            foreach (GridColumn col in columnList)
            {
                if (!col.Visible)
                    continue;

                index++;

                if (index > 0)
                {
                    sqlInsertHead.Append(",");
                }

                // DBNull is turned into null, so both kinds of empty cell become a literal NULL
                // below.
                object val = view.GetRowCellValue(r, col);
                if (val == DBNull.Value)
                    val = null;
                string displayText = view.GetRowCellDisplayText(r, col);
                string v = val == null ? "" : val.ToString();

                //修复导出日期为英文格式的BUG
                if (IsText(col))
                {
                    // Text columns take the grid's display text, so dates and formatted values
                    // appear as the user sees them rather than in the default ToString form.
                    v = displayText == null ? "" : displayText;
                }

                // bool columns count as text, so this step must come after the display-text step
                // to overwrite it with 是 or 否.
                if (col.ColumnType == typeof(bool) && val != null)
                {
                    v = (bool)val ? "是" : "否";
                }
                if (val == null)
                {
                    sqlInsertHead.Append("NULL");
                }
                else if (IsText(col))
                {
                    sqlInsertHead.Append("?");
                    values.Add(v);
                }
                else
                {
                    sqlInsertHead.Append("?");
                    // Numeric columns (float, decimal, double, int) bind the raw value, so the
                    // sheet cell stays numeric.
                    values.Add(val);
                }
            }

            sqlInsertHead.Append(")");
            return sqlInsertHead.ToString();
        }

        /// <summary>
        /// DataTable variant that reads Rows[r] directly. Text columns use val.ToString(), so dates
        /// follow the current culture; bools become 是 or 否.
        /// </summary>
        private static string GetInsertSql(string insertHead,
            int r,
            DataTable view,
            DataColumnCollection columnList,
            List<object> values)
        {
            StringBuilder sqlInsertHead = new StringBuilder(insertHead.ToString());

            int index = -1;
            //插入数据
            foreach (DataColumn col in columnList)
            {
                index++;

                if (index > 0)
                {
                    sqlInsertHead.Append(",");
                }

                object val = view.Rows[r][col];
                if (val == DBNull.Value)
                    val = null;
                string v = val == null ? "" : val.ToString();

                if (col.DataType == typeof(bool) && val != null)
                {
                    v = (bool)val ? "是" : "否";
                }
                if (val == null)
                {
                    sqlInsertHead.Append("NULL");
                }
                else if (IsText(col))
                {
                    sqlInsertHead.Append("?");
                    values.Add(v);
                }
                else
                {
                    sqlInsertHead.Append("?");
                    values.Add(val);
                }
            }

            sqlInsertHead.Append(")");
            return sqlInsertHead.ToString();
        }

        /// <summary>
        /// Collects distinct sheet names from a table that has a TABLE_NAME column and returns an
        /// empty list when that column is absent. When a single quote appears after the first
        /// character, the first and last characters are stripped before the duplicate check.
        /// </summary>
        private static List<string> GetExcelTableNameList(DataTable excelSheets)
        {
            if (excelSheets.Columns.Contains("TABLE_NAME"))
            {
                List<string> result = new List<string>();
                foreach (DataRow row in excelSheets.Rows)
                {
                    string sheetName = row["TABLE_NAME"].ToString();
                    if (sheetName.IndexOf('\'') > 0)
                    {
                        sheetName = sheetName.Remove(0, 1);
                        sheetName = sheetName.Remove(sheetName.Length - 1, 1);
                    }
                    if (result.Contains(sheetName))
                        continue;
                    result.Add(sheetName);
                }
                return result;
            }
            else
            {
                return new List<string>();
            }
        }

        ///   <summary>
        ///   打开文件
        ///   </summary>
        private static void OpenFile(string fileName)
        {
            // Hands the workbook to the shell with the Open verb, so it opens maximised in the
            // program registered for .xls.
            Process p =
                new Process();
            p.StartInfo.FileName = fileName;
            p.StartInfo.Verb = "Open";
            p.StartInfo.WindowStyle = ProcessWindowStyle.Maximized;
            p.Start();
        }

        /// <summary>
        /// Only float, decimal, double and int count as numeric; every other type, including long,
        /// bool and DateTime, is exported as a string.
        /// </summary>
        private static bool IsText(GridColumn col)
        {
            bool result = true;
            if (col.ColumnType == typeof(float)
                || col.ColumnType == typeof(decimal)
                || col.ColumnType == typeof(double)
                || col.ColumnType == typeof(int)
                )
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Same numeric set for DataColumn; note that GetDataType(DataColumn) declares long as int
        /// while this treats it as text.
        /// </summary>
        private static bool IsText(DataColumn col)
        {
            bool result = true;
            if (col.DataType == typeof(float)
                || col.DataType == typeof(decimal)
                || col.DataType == typeof(double)
                || col.DataType == typeof(int)
                )
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Keeps only columns bound to a field and sorts them by ascending VisibleIndex. List.Sort
        /// is not stable, so columns with an equal VisibleIndex may come out in either order.
        /// </summary>
        private static List<DevExpress.XtraGrid.Columns.GridColumn> Sort(GridColumnCollection columns)
        {
            List<DevExpress.XtraGrid.Columns.GridColumn> columnList = new List<DevExpress.XtraGrid.Columns.GridColumn>();
            foreach (GridColumn col in columns)
            {
                if (string.IsNullOrEmpty(col.FieldName))
                    continue;
                columnList.Add(col);
            }

            columnList.Sort(delegate(GridColumn col1, GridColumn col2)
            {
                if (col1.VisibleIndex > col2.VisibleIndex)
                    return 1;
                else if (col1.VisibleIndex < col2.VisibleIndex)
                    return -1;
                else
                    return 0;
            });
            return columnList;
        }

        /// <summary>
        /// Same ordering for caller-supplied columns, without the FieldName filter.
        /// </summary>
        private static List<DevExpress.XtraGrid.Columns.GridColumn> Sort(GridColumn[] columns)
        {
            List<DevExpress.XtraGrid.Columns.GridColumn> columnList = new List<DevExpress.XtraGrid.Columns.GridColumn>();
            foreach (GridColumn col in columns)
            {
                columnList.Add(col);
            }

            columnList.Sort(delegate(GridColumn col1, GridColumn col2)
            {
                if (col1.VisibleIndex > col2.VisibleIndex)
                    return 1;
                else if (col1.VisibleIndex < col2.VisibleIndex)
                    return -1;
                else
                    return 0;
            });
            return columnList;
        }

        /// <summary>
        /// Jet column type for a grid column: double becomes double, float and decimal become
        /// float, int becomes int, and everything else becomes text.
        /// </summary>
        private static string GetDataType(DevExpress.XtraGrid.Columns.GridColumn col)
        {
            string colType;
            if (col.ColumnType == typeof(double))
            {
                colType = "double";
            }
            else if (col.ColumnType == typeof(float)
                || col.ColumnType == typeof(decimal)
                )
            {
                colType = "float";
            }
            else if (col.ColumnType == typeof(int))
            {
                colType = "int";
            }
            else
            {
                colType = "text";
            }
            return colType;
        }

        /// <summary>
        /// The DataColumn mapping differs from the grid one: decimal maps to double and long maps
        /// to int.
        /// </summary>
        private static string GetDataType(DataColumn col)
        {
            string colType;
            if (col.DataType == typeof(double)
                || col.DataType == typeof(decimal)
                )
            {
                colType = "double";
            }
            else if (col.DataType == typeof(float))
            {
                colType = "float";
            }
            else if (col.DataType == typeof(int)
                || col.DataType == typeof(long))
            {
                colType = "int";
            }
            else
            {
                colType = "text";
            }
            return colType;
        }

        /// <summary>
        /// A separate CREATE TABLE builder that also maps bool to yesno, maps decimal to double and
        /// uses captions untrimmed.
        /// </summary>
        private static string GetCreateTableSql(DevExpress.XtraGrid.Views.Grid.GridView view, string tableName)
        {
            StringBuilder sb = new StringBuilder("create table [");//构造创建表语句
            sb.Append(tableName);
            sb.Append("](");

            int index = -1;
            foreach (DevExpress.XtraGrid.Columns.GridColumn column in view.Columns)
            {
                if (!column.Visible)
                    continue;
                index++;
                string typec;
                if (column.ColumnType == typeof(double)
                    || column.ColumnType == typeof(decimal)
                    )
                {
                    typec = "double";
                }
                else if (column.ColumnType == typeof(float))
                {
                    typec = "float";
                }
                else if (column.ColumnType == typeof(int))
                {
                    typec = "int";
                }
                else if (column.ColumnType == typeof(bool))
                {
                    typec = "yesno";
                }
                else
                {
                    typec = "text";
                }
                if (index < view.Columns.Count - 1)
                {
                    sb.Append(string.Format("[{0}] {1},", column.Caption, typec));
                }
                else
                {
                    sb.Append(string.Format("[{0}] {1})", column.Caption, typec));
                }
            }

            return sb.ToString();
        }

        /// <summary>
        /// Shows a save dialog that starts on the desktop with an .xls filter and the suggested
        /// name; the dialog itself asks before overwriting. On cancel it returns false and leaves
        /// fileName empty.
        /// </summary>
        private static bool DownloadExcel(string name, out string fileName)
        {
            fileName = string.Empty;
            using (SaveFileDialog sdgExport = new SaveFileDialog())
            {
                sdgExport.Title = "导出文件";
                sdgExport.OverwritePrompt = true;
                sdgExport.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                sdgExport.Filter = "Excel文件(*.xls)|*.xls";
                sdgExport.FileName = name;
                if (sdgExport.ShowDialog() == DialogResult.OK)
                {
                    fileName = sdgExport.FileName;
                    return true;
                }
            }
            return false;
        }

        #endregion
    }
}
