/*
 * Lets the user pick a CSV or .xls file in an open-file dialog and turns its contents into
 * DataTables, and supplies tolerant readers that pull typed values out of DataRows. Each import
 * method runs the dialog first and reads only when a file was chosen. Read failures are shown
 * through CommonTools.ShowError instead of being thrown, so callers get null from the CSV import
 * and an empty table or dictionary from the Excel imports. The GetColumn readers return a fallback
 * (empty string, 0, default DateTime or null) when the column is missing or the cell is null, but
 * the nullable variants let conversion errors through.
 */
namespace GARTEDOR.CommonData
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.IO;
    using System.Text;
    using System.Windows.Forms;
    using GARTEDOR.UtilityTools;

    public class DataImportUtil
    {
        /// <summary>
        /// Set to the desktop path on the first single-file Excel import and reused by later calls
        /// to that method. No shown code assigns it any other value.
        /// </summary>
        private static string DefaultFolder = "";

        /// <summary>
        /// Returns null when the dialog is cancelled, when the file's first line is empty, or when
        /// reading fails.
        /// </summary>
        public static System.Data.DataTable ImportCsv()
        {
            string fileName = null;
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Title = "导入CSV(逗号分隔)文件";
                dialog.CheckFileExists = true;
                dialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                dialog.Filter = "CSV(逗号分隔)文件(*.csv)|*.csv";
                if (dialog.ShowDialog() == DialogResult.OK)
                    fileName = dialog.FileName;
            }
            if (string.IsNullOrEmpty(fileName))
                return null;
            try
            {
                // Reads with Encoding.Default rather than a named encoding, so how the text is
                // decoded depends on the platform's default.
                using (StreamReader reader = new StreamReader(fileName, Encoding.Default))
                {
                    string line = reader.ReadLine();
                    if (string.IsNullOrEmpty(line))
                        return null;
                    DataTable dt = new DataTable();
                    int no = 0;
                    // Splits the header on plain commas with no quote handling, so a quoted field
                    // that contains a comma becomes two columns. An empty header is named from its
                    // 1-based position: the header "a,,c" gives the columns a, 列2 and c. A
                    // repeated header name makes Columns.Add throw, which ends in the catch and
                    // returns null.
                    foreach (string header in line.Split(','))
                    {
                        no++;
                        if (header.Length == 0)
                            dt.Columns.Add("列" + no, typeof(string));
                        else
                            dt.Columns.Add(header.Trim());
                    }
                    // One buffer is reused for every row; this works because Rows.Add copies the
                    // array's values into a new DataRow.
                    string[] row_col = new string[dt.Columns.Count];
                    while (true)
                    {
                        line = reader.ReadLine();
                        if (line == null)
                            break;
                        // Only the whole line is trimmed and blank lines are skipped, so spaces
                        // around inner fields are kept.
                        line = line.Trim();
                        if (line.Length == 0)
                            continue;
                        string[] vals = line.Split(',');
                        // Fits each line to the header width. With three columns, "x,y" becomes x,
                        // y, null, and any fields beyond the third are dropped.
                        for (int i = 0; i < row_col.Length; i++)
                        {
                            if (i < vals.Length)
                                row_col[i] = vals[i];
                            else
                                row_col[i] = null;
                        }
                        dt.Rows.Add(row_col);
                    }
                    return dt;
                }
            }
            catch (Exception ex)
            {
                CommonTools.ShowError(ex);
            }
            return null;
        }

        /// <summary>
        /// Never returns null: a cancelled dialog or a failed read gives an empty DataTable. The
        /// parsing itself is done by ExcelUtil.ExcelToTable.
        /// </summary>
        public static DataTable ImportExcel()
        {
            string fileName = null;
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Title = "导入Excel97-2000文件";
                dialog.Filter = "Excel文件(*.xls)|*.xls";
                dialog.CheckFileExists = true;
                if (string.IsNullOrEmpty(DefaultFolder))
                {
                    DefaultFolder = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                }
                dialog.InitialDirectory = DefaultFolder;
                if (dialog.ShowDialog() == DialogResult.OK)
                    fileName = dialog.FileName;
            }
            if (string.IsNullOrEmpty(fileName))
                return new DataTable();
            try
            {
                return ExcelUtil.ExcelToTable(fileName);
            }
            catch (Exception ex)
            {
                CommonTools.ShowError(ex);
            }
            return new DataTable();
        }

        /// <summary>
        /// Checks tName for repeats before opening the dialog, because dict.Add would throw on a
        /// repeated key. For example, ("A","B","A") shows "[A]重复!" and returns an empty dictionary.
        /// If reading fails partway, the error is shown and the dictionary is returned holding only
        /// the names read before the failure.
        /// </summary>
        public static Dictionary<string, DataTable> ImportExcel(params string[] tName)
        {
            // Used only as a set of names already seen; the values are ignored.
            Dictionary<string, string> nameSave = new Dictionary<string, string>();
            Dictionary<string, DataTable> dict = new Dictionary<string, DataTable>();
            foreach (string name in tName)
            {
                if (!nameSave.ContainsKey(name))
                {
                    nameSave.Add(name, name);
                }
                else
                {
                    CommonTools.ShowError("[{0}]重复!", name);
                    return dict;
                }
            }
            string fileName = null;
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Title = "导入Excel97-2003文件";
                dialog.Filter = "Excel文件(*.xls)|*.xls";
                dialog.CheckFileExists = true;
                dialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                if (dialog.ShowDialog() == DialogResult.OK)
                    fileName = dialog.FileName;
            }
            if (string.IsNullOrEmpty(fileName))
                return dict;
            try
            {
                foreach (string str in tName)
                {
                    DataTable dt = ExcelUtil.ExcelToTable(fileName, str);
                    dict.Add(str, dt);
                }
                return dict;
            }
            catch (Exception ex)
            {
                CommonTools.ShowError(ex);
            }
            return dict;
        }

        /// <summary>
        /// Uses the empty string as the fallback for a missing column.
        /// </summary>
        public static string GetColumnString(DataRow row, string colName)
        {
            return GetColumnString(row, colName, string.Empty);
        }
        /// <summary>
        /// A missing column or any exception returns nullvalue, but a null cell returns
        /// string.Empty, not nullvalue.
        /// </summary>
        public static string GetColumnString(DataRow row, string colName, string nullvalue)
        {
            try
            {
                if (!row.Table.Columns.Contains(colName))   //如果没有找到该列，返回nullvalue
                {
                    return nullvalue;
                }
                return row.IsNull(colName) ? string.Empty : row[colName].ToString().Trim();
            }
            catch
            {
                return nullvalue;
            }
        }

        /// <summary>
        /// A missing column, a null cell or a value that cannot be parsed gives default(DateTime),
        /// which is DateTime.MinValue. There is no try/catch here, so a null row throws.
        /// </summary>
        public static DateTime GetColumnDateTime(DataRow row, string colName)
        {
            if (!row.Table.Columns.Contains(colName))
                return new DateTime();
            if (row.IsNull(colName))
                return new DateTime();
            object o = row[colName];
            // A value that is already a DateTime is returned as is. Any other type is turned into
            // a string and passed to DateTimeUtil.TryParse.
            if (o.GetType() == typeof(DateTime))
                return (DateTime)o;
            DateTime r;
            if (DateTimeUtil.TryParse(o.ToString(), out r))
                return r;
            return new DateTime();
        }

        public static double GetColumnDouble(DataRow row, string colName)
        {
            try
            {
                if (!row.Table.Columns.Contains(colName))
                    return 0.0;
                return row.IsNull(colName) ? 0.0 : Convert.ToDouble(row[colName]);
            }
            catch
            {
                return 0.0;
            }
        }

        public static double? GetColumnNullableDouble(DataRow row, string colName)
        {
            double? result = null;

            if (!row.Table.Columns.Contains(colName)) //如果没有找到该列，返回空
                return null;
            if (!row.IsNull(colName))
            {
                result = Convert.ToDouble(row[colName]);
            }
            return result;
        }

        /// <summary>
        /// Convert.ToInt32 rounds a double to the nearest even integer (2.5 gives 2, 3.5 gives 4).
        /// A string such as "2.5" throws, and the catch turns that into 0.
        /// </summary>
        public static int GetColumnInt(DataRow row, string colName)
        {
            try
            {
                if (!row.Table.Columns.Contains(colName))
                    return 0;
                return row.IsNull(colName) ? 0 : Convert.ToInt32(row[colName]);
            }
            catch
            {
                return 0;
            }

        }

        /// <summary>
        /// Null for a missing column or a null cell. As with GetColumnNullableDouble, conversion
        /// errors are not caught.
        /// </summary>
        public static int? GetlColumnNullabeInt(DataRow row, string colName)
        {
            int? result = null;

            if (!row.Table.Columns.Contains(colName)) //如果没有找到该列，返回空
                return null;
            if (!row.IsNull(colName))
            {
                result = Convert.ToInt32(row[colName]);
            }
            return result;
        }
    }
}
