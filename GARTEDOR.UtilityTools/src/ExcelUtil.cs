/*
 * Reads an xls or xlsx workbook through ExcelDataReader into a DataTable. It walks the sheets
 * until the name matches, or takes the first sheet when no name is given. The first row becomes
 * the column names, and every later row becomes an untyped data row.
 */
using System;
using System.Data;
using System.IO;
using ExcelDataReader;

namespace GARTEDOR.UtilityTools
{
    /// <summary>
    /// 读取 Excel 文件（xls/xlsx）
    /// </summary>
    public static class ExcelUtil
    {
        /// <summary>
        /// 读取第一个工作表
        /// </summary>
        public static DataTable ExcelToTable(string fileName)
        {
            return ExcelToTable(fileName, null);
        }

        /// <summary>
        /// 读取指定名称的工作表：第一行为列名（空列名记为"列N"），以下各行为数据；没有该表时抛出异常
        /// </summary>
        public static DataTable ExcelToTable(string fileName, string sheetName)
        {
            // FileShare.ReadWrite lets the file be read even while another program has it open for
            // writing.
            using (FileStream stream = File.Open(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (IExcelDataReader reader = ExcelReaderFactory.CreateReader(stream))
            {
                // A do-while is used because the reader already sits on the first sheet, and
                // NextResult moves to the next one. Returning inside the using blocks still
                // disposes the reader and the stream.
                do
                {
                    if (sheetName == null || string.Equals(reader.Name, sheetName, StringComparison.OrdinalIgnoreCase))
                        return ReadSheet(reader);
                }
                while (reader.NextResult());
            }
            // Reached only when a sheet name was given, because with null the first sheet is
            // always returned.
            throw new ApplicationException(string.Format("Excel文件中没有工作表[{0}]", sheetName));
        }

        private static DataTable ReadSheet(IExcelDataReader reader)
        {
            DataTable dt = new DataTable(reader.Name);
            // A sheet with no rows gives a table named after the sheet with no columns.
            if (!reader.Read())
                return dt;
            for (int i = 0; i < reader.FieldCount; i++)
            {
                object header = reader.GetValue(i);
                string name = header == null ? "" : header.ToString().Trim();
                // Blank or repeated headers are named by their 1-based position: the headers
                // "Name", "", "Name" give Name, 列2 and 列3.
                if (name.Length == 0 || dt.Columns.Contains(name))
                    name = "列" + (i + 1);
                dt.Columns.Add(name, typeof(object));
            }
            while (reader.Read())
            {
                object[] values = new object[dt.Columns.Count];
                for (int i = 0; i < values.Length; i++)
                    values[i] = (i < reader.FieldCount ? reader.GetValue(i) : null) ?? DBNull.Value;
                dt.Rows.Add(values);
            }
            return dt;
        }
    }
}
