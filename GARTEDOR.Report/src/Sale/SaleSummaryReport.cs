/*
 * Print report that collapses a list of detail objects into one row per group, followed by a final
 * total row. The subclass passes the group fields, sum fields and captions, and the constructor
 * lays out the header and detail bands through AddSummaryTable. BeforePrint replaces DataSource
 * with Summarize(), so the printed rows reflect whatever BindingSource holds at print time.
 * Callers fill BindingSource before previewing or printing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace GARTEDOR.Report.Sale
{
    /// <summary>
    /// 零售汇总打印报表：标题、日期范围、列标题，BindingSource 中的明细按分组字段汇总成一行一组，末行为合计。
    /// </summary>
    public class SaleSummaryReport : TableReport
    {
        private const int COLUMN_WIDTH = 110;

        private readonly BindingSource bindingSource = new BindingSource();
        private readonly string[] groupFields;
        private readonly string[] sumFields;

        /// <summary>
        /// captions 依次为 groupFields 和 sumFields 各列的标题
        /// </summary>
        protected SaleSummaryReport(string title, DateTime beginDate, DateTime endDate, string[] groupFields, string[] sumFields, string[] captions)
        {
            this.groupFields = groupFields;
            this.sumFields = sumFields;
            this.Name = title;

            // Group fields come first, then sum fields; for example, Sale009RptA gives 1 + 4 = 5
            // fields. The first groupFields.Length of them are left-aligned.
            string[] fields = new string[groupFields.Length + sumFields.Length];
            groupFields.CopyTo(fields, 0);
            sumFields.CopyTo(fields, groupFields.Length);
            AddSummaryTable(title, COLUMN_WIDTH, groupFields.Length, fields, captions);
            lblTitle.Font = new Font(lblTitle.Font.FontFamily, 14f, FontStyle.Bold);
            lblDate.Text = string.Format("日期：{0:yyyy-MM-dd} 至 {1:yyyy-MM-dd}", beginDate, endDate);

            // 打印前按当前数据重新汇总
            this.BeforePrint += delegate { this.DataSource = Summarize(); };
        }

        /// <summary>
        /// 报表的明细数据
        /// </summary>
        public BindingSource BindingSource
        {
            get { return bindingSource; }
        }

        /// <summary>
        /// 按分组字段汇总明细：每组一行（按首次出现的顺序），汇总字段相加并保留两位小数；末行为合计。
        /// </summary>
        public DataTable Summarize()
        {
            DataTable table = new DataTable();
            foreach (string field in groupFields)
                table.Columns.Add(field, typeof(string));
            foreach (string field in sumFields)
                table.Columns.Add(field, typeof(double));

            // groupFields needs at least one entry, because the total row writes 合计 into the first
            // group column. The total row is added only after all group rows, so it always prints
            // last.
            DataRow total = table.NewRow();
            total[groupFields[0]] = "合计";
            foreach (string field in sumFields)
                total[field] = 0d;

            Dictionary<string, DataRow> groups = new Dictionary<string, DataRow>();
            foreach (object item in bindingSource.List)
            {
                PropertyDescriptorCollection props = TypeDescriptor.GetProperties(item);
                string[] keys = new string[groupFields.Length];
                for (int i = 0; i < groupFields.Length; i++)
                    keys[i] = Convert.ToString(GetValue(props, item, groupFields[i]));
                // Group values are joined with a tab character to form the dictionary key, so rows
                // merge only when every group value matches. A property missing on the item gives
                // null, which Convert.ToString turns into an empty string.
                string key = string.Join("\t", keys);
                DataRow row;
                if (!groups.TryGetValue(key, out row))
                {
                    row = table.NewRow();
                    for (int i = 0; i < groupFields.Length; i++)
                        row[groupFields[i]] = keys[i];
                    foreach (string field in sumFields)
                        row[field] = 0d;
                    table.Rows.Add(row);
                    groups.Add(key, row);
                }
                foreach (string field in sumFields)
                {
                    double value = Convert.ToDouble(GetValue(props, item, field) ?? 0d);
                    // Every addition is rounded to two decimals, so rows with SaleAmount 10.25 and
                    // 3.5 in the same group give 13.75. A missing property or a null value adds 0.
                    row[field] = Math.Round((double)row[field] + value, 2);
                    total[field] = Math.Round((double)total[field] + value, 2);
                }
            }
            table.Rows.Add(total);
            return table;
        }

        private static object GetValue(PropertyDescriptorCollection props, object item, string field)
        {
            PropertyDescriptor prop = props.Find(field, true);
            return prop == null ? null : prop.GetValue(item);
        }
    }
}
