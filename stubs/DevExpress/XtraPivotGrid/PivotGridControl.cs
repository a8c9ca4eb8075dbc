// Stand-in for the DevExpress library: a pivot grid that shows its data source's rows grouped by its row fields (a field given no area is in the filter area, DevExpress's default, and not shown),
// spread over the values of its column fields, with its data fields summed (count or max where a field asks), and a total row.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data.PivotGrid;
using DevExpress.Utils;
using DevExpress.XtraGrid.StandIn;

namespace DevExpress.XtraPivotGrid
{
    public enum PivotArea { RowArea, ColumnArea, FilterArea, DataArea }
    [Flags]
    public enum PivotGridAllowedAreas { ColumnArea = 2, FilterArea = 4, DataArea = 8 }
    public enum PivotDataArea { ColumnArea = 1 }
    public enum PivotSortOrder { Descending = 1 }
    public enum PivotChartFieldValuesProvideMode { DisplayText = 1 }
    public enum PivotFilterType { Included = 1 }
    public enum PivotGridValueType { Value }

    public class PivotGridFieldAppearances
    {
        private readonly AppearanceObject value = new AppearanceObject();
        public AppearanceObject Value { get { return value; } }
    }

    public class PivotGridFieldOptions
    {
        /// <summary>
        /// Neither option is read here: grand totals follow only the rules in RefreshData, and
        /// nested row groups never get subtotal rows, unlike DevExpress, where these options turn a
        /// field's totals on or off.
        /// </summary>
        public bool ShowGrandTotal { get; set; } = true;
        public bool ShowTotals { get; set; } = true;
    }

    public class PivotGridFieldToolTips
    {
        public string HeaderText { get; set; }
    }

    public class PivotGridFieldFilterValues
    {
        /// <summary>
        /// Not read here, so no rows are filtered out, unlike DevExpress, which keeps or drops rows
        /// by the field's filter values.
        /// </summary>
        public PivotFilterType FilterType { get; set; }
    }

    public class PivotGridFieldSortBySummaryInfo
    {
        /// <summary>
        /// Not read in this stub, which sorts field values by the values themselves; DevExpress
        /// sorts them by the summary of the data field named here.
        /// </summary>
        public string FieldName { get; set; }
    }

    public class PivotGridField
    {
        private readonly FormatInfo cellFormat = new FormatInfo();
        private readonly FormatInfo valueFormat = new FormatInfo();
        private readonly FormatInfo grandTotalCellFormat = new FormatInfo();
        private readonly FormatInfo totalCellFormat = new FormatInfo();
        private readonly FormatInfo totalValueFormat = new FormatInfo();
        private readonly PivotGridFieldAppearances appearance = new PivotGridFieldAppearances();
        private readonly PivotGridFieldOptions options = new PivotGridFieldOptions();
        private readonly PivotGridFieldToolTips toolTips = new PivotGridFieldToolTips();
        private readonly PivotGridFieldFilterValues filterValues = new PivotGridFieldFilterValues();
        private readonly PivotGridFieldSortBySummaryInfo sortBySummaryInfo = new PivotGridFieldSortBySummaryInfo();

        public string Name { get; set; }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public PivotArea Area { get; set; } = PivotArea.FilterArea;
        public int AreaIndex { get; set; }
        public int Width { get; set; } = 100;
        public bool Visible { get; set; } = true;
        public PivotGridAllowedAreas AllowedAreas { get; set; }
        public PivotSortOrder SortOrder { get; set; }
        /// <summary>
        /// Only Count and Max change the result in this stub, and every other type is summed,
        /// unlike DevExpress, which computes averages, minimums and the other summaries.
        /// </summary>
        public PivotSummaryType SummaryType { get; set; }
        public int ColumnValueLineCount { get; set; }
        public FormatInfo CellFormat { get { return cellFormat; } }
        public FormatInfo ValueFormat { get { return valueFormat; } }
        /// <summary>
        /// The stub gives every data column, the total columns included, the field's CellFormat and
        /// never reads the total formats, unlike DevExpress, which formats total and grand total
        /// cells with them.
        /// </summary>
        public FormatInfo GrandTotalCellFormat { get { return grandTotalCellFormat; } }
        public FormatInfo TotalCellFormat { get { return totalCellFormat; } }
        public FormatInfo TotalValueFormat { get { return totalValueFormat; } }
        public PivotGridFieldAppearances Appearance { get { return appearance; } }
        public PivotGridFieldOptions Options { get { return options; } }
        public PivotGridFieldToolTips ToolTips { get { return toolTips; } }
        public PivotGridFieldFilterValues FilterValues { get { return filterValues; } }
        public PivotGridFieldSortBySummaryInfo SortBySummaryInfo { get { return sortBySummaryInfo; } }

        internal string Title { get { return string.IsNullOrEmpty(Caption) ? FieldName : Caption; } }
    }

    public class PivotGridFieldCollection : IEnumerable
    {
        private readonly List<PivotGridField> list = new List<PivotGridField>();
        private readonly PivotGridControl owner;
        internal PivotGridFieldCollection(PivotGridControl owner) { this.owner = owner; }
        public void AddRange(PivotGridField[] fields) { list.AddRange(fields); owner.RefreshData(); }
        public IEnumerator GetEnumerator() { return list.GetEnumerator(); }
        internal List<PivotGridField> In(PivotArea area)
        {
            List<PivotGridField> r = list.FindAll(delegate(PivotGridField f) { return f.Visible && f.Area == area; });
            r.Sort(delegate(PivotGridField a, PivotGridField b) { return a.AreaIndex.CompareTo(b.AreaIndex); });
            return r;
        }
    }

    public class PivotGridOptionsDataField
    {
        /// <summary>
        /// Not read: this stub always places data fields side by side under each column value,
        /// whatever Area and AreaIndex say.
        /// </summary>
        public PivotDataArea Area { get; set; }
        public int AreaIndex { get; set; }
    }

    public class PivotGridOptionsView
    {
        /// <summary>
        /// Stored only: this stub never shows field headers, so these options change nothing,
        /// unlike DevExpress, where they show or hide the header areas.
        /// </summary>
        public bool ShowColumnHeaders { get; set; } = true;
        public bool ShowFilterHeaders { get; set; } = true;
        public bool ShowDataHeaders { get; set; } = true;
    }

    public class PivotGridOptionsCustomization
    {
        /// <summary>
        /// Stored only: the stub has no headers to drag and no groups to expand or collapse, both
        /// of which DevExpress allows by default.
        /// </summary>
        public bool AllowDrag { get; set; } = true;
        public bool AllowExpand { get; set; } = true;
    }

    public class PivotGridOptionsChartDataSource
    {
        public PivotChartFieldValuesProvideMode FieldValuesProvideMode { get; set; }
    }

    public class PivotCellSelection
    {
        internal readonly List<Point> Points = new List<Point>();
        public bool IsEmpty { get { return Points.Count == 0; } }
    }

    public class PivotGridCellsMultiSelection
    {
        private readonly PivotCellSelection selectedCells = new PivotCellSelection();
        public PivotCellSelection SelectedCells { get { return selectedCells; } }
        /// <summary>
        /// Only records the points; unlike DevExpress, no cell of the shown grid becomes selected.
        /// </summary>
        public void SetSelection(Point[] points)
        {
            selectedCells.Points.Clear();
            selectedCells.Points.AddRange(points);
        }
    }

    public class PivotGridCells
    {
        private readonly PivotGridCellsMultiSelection multiSelection = new PivotGridCellsMultiSelection();
        internal int DataColumns;
        public int ColumnCount { get { return DataColumns; } }
        public PivotGridCellsMultiSelection MultiSelection { get { return multiSelection; } }
    }

    public class PivotFieldValueEventArgs : EventArgs
    {
        internal PivotFieldValueEventArgs(PivotGridField field, object value) { Field = field; Value = value; }
        public PivotGridValueType ValueType { get { return PivotGridValueType.Value; } }
        public PivotGridField Field { get; private set; }
        public object Value { get; private set; }
    }

    public class PivotFieldDisplayTextEventArgs : EventArgs
    {
        internal PivotFieldDisplayTextEventArgs(PivotGridField field, object value, string displayText)
        {
            Field = field;
            Value = value;
            DisplayText = displayText;
        }
        public PivotGridField Field { get; private set; }
        public object Value { get; private set; }
        public string DisplayText { get; set; }
    }

    public delegate void PivotFieldDisplayTextEventHandler(object sender, PivotFieldDisplayTextEventArgs e);

    public class PivotGridHitInfo
    {
        internal PivotGridHitInfo(PivotFieldValueEventArgs valueInfo) { ValueInfo = valueInfo; }
        public PivotFieldValueEventArgs ValueInfo { get; private set; }
    }

    public class PivotGridControl : Control, ISupportInitialize
    {
        private readonly PivotGridFieldCollection fields;
        private readonly PivotGridOptionsDataField optionsDataField = new PivotGridOptionsDataField();
        private readonly PivotGridOptionsView optionsView = new PivotGridOptionsView();
        private readonly PivotGridOptionsCustomization optionsCustomization = new PivotGridOptionsCustomization();
        private readonly PivotGridOptionsChartDataSource optionsChartDataSource = new PivotGridOptionsChartDataSource();
        private readonly PivotGridCells cells = new PivotGridCells();
        private readonly DataGridView grid = new DataGridView();
        private readonly List<object[]> rowKeys = new List<object[]>();
        private List<PivotGridField> rowFields = new List<PivotGridField>();
        private object dataSource;
        private int updating;

        public PivotGridControl()
        {
            fields = new PivotGridFieldCollection(this);
            grid.Dock = DockStyle.Fill;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.RowHeadersVisible = false;
            grid.BackgroundColor = SystemColors.Window;
            grid.MouseDown += delegate(object s, MouseEventArgs e) { OnMouseDown(e); };
            grid.MouseUp += delegate(object s, MouseEventArgs e) { OnMouseUp(e); };
            grid.CellFormatting += OnCellFormatting;
            Controls.Add(grid);
        }

        public event PivotFieldDisplayTextEventHandler FieldValueDisplayText;

        public PivotGridFieldCollection Fields { get { return fields; } }
        public PivotGridOptionsDataField OptionsDataField { get { return optionsDataField; } }
        public PivotGridOptionsView OptionsView { get { return optionsView; } }
        public PivotGridOptionsCustomization OptionsCustomization { get { return optionsCustomization; } }
        public PivotGridOptionsChartDataSource OptionsChartDataSource { get { return optionsChartDataSource; } }
        public PivotGridCells Cells { get { return cells; } }

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                ListData.Watch(dataSource, value, OnListChanged);
                dataSource = value;
                RefreshData();
            }
        }

        public void BeginInit() { updating++; }
        public void EndInit() { updating--; RefreshData(); }

        private void OnListChanged(object sender, ListChangedEventArgs e) { RefreshData(); }

        /// <summary>
        /// Only a cell showing a row field value gives ValueInfo here, with ValueType always Value;
        /// DevExpress also reports hits on column field values and totals.
        /// </summary>
        public PivotGridHitInfo CalcHitInfo(Point pt)
        {
            DataGridView.HitTestInfo hit = grid.HitTest(pt.X, pt.Y);
            if (hit.Type == DataGridViewHitTestType.Cell && hit.ColumnIndex < rowFields.Count && hit.RowIndex < rowKeys.Count)
                return new PivotGridHitInfo(new PivotFieldValueEventArgs(rowFields[hit.ColumnIndex], rowKeys[hit.RowIndex][hit.ColumnIndex]));
            return new PivotGridHitInfo(null);
        }

        public void ShowPrintPreview() { TableExport.Preview(grid, Text); }
        public void Print() { TableExport.Print(grid, Text); }
        public void ExportToXls(string fileName) { TableExport.ToXls(grid, fileName, null); }

        private string DisplayText(PivotGridField field, object value)
        {
            string text;
            if (value is IFormattable && !string.IsNullOrEmpty(field.ValueFormat.FormatString))
                text = ((IFormattable)value).ToString(field.ValueFormat.FormatString, null);
            else
                text = Convert.ToString(value);
            if (FieldValueDisplayText == null) return text;
            PivotFieldDisplayTextEventArgs e = new PivotFieldDisplayTextEventArgs(field, value, text);
            FieldValueDisplayText(this, e);
            return e.DisplayText;
        }

        private class Sum
        {
            internal decimal Value;
            internal int Count;
            internal void Add(object v, PivotSummaryType type)
            {
                if (v == null || v == DBNull.Value) return;
                decimal d = type == PivotSummaryType.Count ? 0m : ListData.ToDecimal(v);
                Value = type == PivotSummaryType.Max ? (Count == 0 ? d : Math.Max(Value, d)) : Value + d;
                Count++;
            }
            internal object Result(PivotSummaryType type) { return type == PivotSummaryType.Count ? (object)Count : Value; }
        }

        private static string Key(object[] values)
        {
            string[] s = new string[values.Length];
            for (int i = 0; i < values.Length; i++) s[i] = Convert.ToString(values[i]);
            return string.Join("\u0001", s);
        }

        private static int Compare(object[] a, object[] b, List<PivotGridField> byFields)
        {
            for (int i = 0; i < a.Length; i++)
            {
                int c = Comparer.Default.Compare(a[i] is DBNull ? null : a[i], b[i] is DBNull ? null : b[i]);
                if (c != 0) return byFields[i].SortOrder == PivotSortOrder.Descending ? -c : c;
            }
            return 0;
        }

        /// <summary>Groups the rows again and shows the result.</summary>
        internal void RefreshData()
        {
            if (updating > 0) return;
            rowFields = fields.In(PivotArea.RowArea);
            List<PivotGridField> colFields = fields.In(PivotArea.ColumnArea);
            List<PivotGridField> dataFields = fields.In(PivotArea.DataArea);
            IList rows = ListData.GetList(dataSource, null) ?? new object[0];

            Dictionary<string, object[]> rowKeyOf = new Dictionary<string, object[]>();
            Dictionary<string, object[]> colKeyOf = new Dictionary<string, object[]>();
            Dictionary<string, Sum> sums = new Dictionary<string, Sum>();
            foreach (object row in rows)
            {
                object[] rk = new object[rowFields.Count];
                for (int i = 0; i < rk.Length; i++) rk[i] = ListData.GetValue(row, rowFields[i].FieldName);
                object[] ck = new object[colFields.Count];
                for (int i = 0; i < ck.Length; i++) ck[i] = ListData.GetValue(row, colFields[i].FieldName);
                string r = Key(rk), c = Key(ck);
                rowKeyOf[r] = rk;
                colKeyOf[c] = ck;
                for (int d = 0; d < dataFields.Count; d++)
                {
                    object v = ListData.GetValue(row, dataFields[d].FieldName);
                    foreach (string k in new string[] { r + "\u0002" + c + "\u0002" + d, "\u0003" + c + "\u0002" + d, r + "\u0002\u0004" + d, "\u0003\u0004" + d })
                    {
                        Sum s;
                        if (!sums.TryGetValue(k, out s)) sums[k] = s = new Sum();
                        s.Add(v, dataFields[d].SummaryType);
                    }
                }
            }
            List<object[]> rks = new List<object[]>(rowKeyOf.Values);
            rks.Sort(delegate(object[] a, object[] b) { return Compare(a, b, rowFields); });
            List<object[]> cks = new List<object[]>(colKeyOf.Values);
            cks.Sort(delegate(object[] a, object[] b) { return Compare(a, b, colFields); });
            bool totals = colFields.Count > 0 && cks.Count > 1;

            DataTable t = new DataTable();
            foreach (PivotGridField f in rowFields) t.Columns.Add(f.Title);
            List<KeyValuePair<string, int>> dataCols = new List<KeyValuePair<string, int>>();
            List<PivotGridField> colFormat = new List<PivotGridField>();
            foreach (object[] ck in cks)
            {
                List<string> head = new List<string>();
                for (int i = 0; i < ck.Length; i++) head.Add(DisplayText(colFields[i], ck[i]));
                for (int d = 0; d < dataFields.Count; d++)
                {
                    string title = head.Count == 0 ? dataFields[d].Title : string.Join(" ", head.ToArray()) + (dataFields.Count > 1 ? " " + dataFields[d].Title : "");
                    t.Columns.Add(Unique(t, title), typeof(object));
                    dataCols.Add(new KeyValuePair<string, int>(Key(ck), d));
                    colFormat.Add(dataFields[d]);
                }
            }
            if (totals)
            {
                for (int d = 0; d < dataFields.Count; d++)
                {
                    t.Columns.Add(Unique(t, "总计" + (dataFields.Count > 1 ? " " + dataFields[d].Title : "")), typeof(object));
                    dataCols.Add(new KeyValuePair<string, int>(null, d));
                    colFormat.Add(dataFields[d]);
                }
            }
            rowKeys.Clear();
            foreach (object[] rk in rks)
            {
                DataRow dr = t.NewRow();
                for (int i = 0; i < rk.Length; i++) dr[i] = DisplayText(rowFields[i], rk[i]);
                FillData(dr, rowFields.Count, Key(rk), dataCols, dataFields, sums);
                t.Rows.Add(dr);
                rowKeys.Add(rk);
            }
            if (rks.Count > 0 && dataFields.Count > 0 && (rowFields.Count > 0))
            {
                DataRow total = t.NewRow();
                total[0] = "总计";
                FillData(total, rowFields.Count, "\u0003", dataCols, dataFields, sums);
                t.Rows.Add(total);
            }
            cells.DataColumns = dataCols.Count;
            grid.DataSource = t;
            for (int i = 0; i < rowFields.Count && i < grid.Columns.Count; i++) grid.Columns[i].Width = rowFields[i].Width;
            for (int i = 0; i < colFormat.Count && rowFields.Count + i < grid.Columns.Count; i++)
            {
                DataGridViewColumn c = grid.Columns[rowFields.Count + i];
                c.Width = colFormat[i].Width;
                c.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                c.Tag = colFormat[i].CellFormat;
            }
        }

        private void OnCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            FormatInfo format = grid.Columns[e.ColumnIndex].Tag as FormatInfo;
            if (format == null || format.FormatType == FormatType.None) return;
            e.Value = format.GetDisplayText(e.Value);
            e.FormattingApplied = true;
        }

        private static string Unique(DataTable t, string title)
        {
            string name = title ?? "";
            for (int i = 2; t.Columns.Contains(name); i++) name = title + " " + i;
            return name;
        }

        private static void FillData(DataRow dr, int offset, string rowKey, List<KeyValuePair<string, int>> dataCols, List<PivotGridField> dataFields, Dictionary<string, Sum> sums)
        {
            for (int i = 0; i < dataCols.Count; i++)
            {
                int d = dataCols[i].Value;
                string key = dataCols[i].Key == null ? rowKey + "\u0002\u0004" + d : rowKey + "\u0002" + dataCols[i].Key + "\u0002" + d;
                if (rowKey == "\u0003") key = dataCols[i].Key == null ? "\u0003\u0004" + d : "\u0003" + dataCols[i].Key + "\u0002" + d;
                Sum s;
                if (sums.TryGetValue(key, out s)) dr[offset + i] = s.Result(dataFields[d].SummaryType);
            }
        }
    }
}
