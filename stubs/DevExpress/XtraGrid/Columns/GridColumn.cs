// Stand-in for the DevExpress library: grid columns, shown by the stand-in grid as DataGridView columns.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    public enum FixedStyle { None, Left }

    public class OptionsColumn
    {
        public bool ReadOnly { get; set; }
        public bool AllowEdit { get; set; } = true;
        public DefaultBoolean AllowSort { get; set; }
        public DefaultBoolean AllowMerge { get; set; }
        public DefaultBoolean AllowGroup { get; set; }
        public bool AllowSize { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public bool AllowFocus { get; set; } = true;
        public bool FixedWidth { get; set; }
        public bool AllowIncrementalSearch { get; set; } = true;
        public bool ShowCaption { get; set; } = true;
    }

    public class OptionsColumnFilter
    {
        public bool AllowFilter { get; set; } = true;
        public bool AllowAutoFilter { get; set; } = true;
    }

    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder) { Column = column; SortOrder = sortOrder; }
        public GridColumn Column { get; private set; }
        public ColumnSortOrder SortOrder { get; private set; }
    }

    /// <summary>The columns a view sorts by, first to last; setting it sorts the rows again.</summary>
    public class GridColumnSortInfoCollection : IEnumerable
    {
        private readonly List<GridColumnSortInfo> list = new List<GridColumnSortInfo>();
        private readonly ColumnView view;
        internal GridColumnSortInfoCollection(ColumnView view) { this.view = view; }
        public void AddRange(GridColumnSortInfo[] sortInfos)
        {
            foreach (GridColumnSortInfo s in sortInfos)
            {
                if (s.Column == null) continue;
                list.RemoveAll(delegate(GridColumnSortInfo x) { return x.Column == s.Column; });
                list.Add(s);
            }
            view.SortChanged();
        }
        internal void Set(GridColumn column, ColumnSortOrder order, int index)
        {
            int old = list.FindIndex(delegate(GridColumnSortInfo x) { return x.Column == column; });
            if (old >= 0) list.RemoveAt(old);
            if (order != ColumnSortOrder.None) list.Insert(index < 0 || index > list.Count ? list.Count : index, new GridColumnSortInfo(column, order));
            view.SortChanged();
        }
        internal void Clear() { list.Clear(); view.SortChanged(); }
        internal int IndexOf(GridColumn column) { return list.FindIndex(delegate(GridColumnSortInfo x) { return x.Column == column; }); }
        internal GridColumnSortInfo Find(GridColumn column) { return list.Find(delegate(GridColumnSortInfo x) { return x.Column == column; }); }
        internal int Count { get { return list.Count; } }
        public IEnumerator GetEnumerator() { return list.GetEnumerator(); }
    }

    public class GridColumn : Component
    {
        private readonly OptionsColumn optionsColumn = new OptionsColumn();
        private readonly OptionsColumnFilter optionsFilter = new OptionsColumnFilter();
        private readonly AppearanceObject appearanceCell = new AppearanceObject();
        private readonly AppearanceObject appearanceHeader = new AppearanceObject();
        private readonly FormatInfo displayFormat = new FormatInfo();
        private readonly GridColumnSummaryItemCollection summary;
        private string caption;
        private string fieldName;
        private int visibleIndex = -1;
        private int width = 75;
        private FixedStyle fixedStyle;
        private RepositoryItem columnEdit;

        public GridColumn()
        {
            summary = new GridColumnSummaryItemCollection(this);
        }

        public string Name { get; set; }
        public object Tag { get; set; }
        public string ToolTip { get; set; }
        public int ImageIndex { get; set; }
        public UnboundColumnType UnboundType { get; set; }
        public ColumnView View { get; internal set; }
        public OptionsColumn OptionsColumn { get { return optionsColumn; } }
        public OptionsColumnFilter OptionsFilter { get { return optionsFilter; } }
        public AppearanceObject AppearanceCell { get { return appearanceCell; } }
        public AppearanceObject AppearanceHeader { get { return appearanceHeader; } }
        public FormatInfo DisplayFormat { get { return displayFormat; } }
        public GridColumnSummaryItemCollection Summary { get { return summary; } }

        /// <summary>The first summary item of the column; one is made when there is none.</summary>
        public GridColumnSummaryItem SummaryItem
        {
            get
            {
                if (summary.Count == 0) summary.Add(new GridColumnSummaryItem());
                return summary[0];
            }
        }

        public string Caption
        {
            get { return caption ?? fieldName ?? ""; }
            set { caption = value; Changed(); }
        }

        public string FieldName
        {
            get { return fieldName ?? ""; }
            set { fieldName = value; Changed(); }
        }

        public bool Visible
        {
            get { return visibleIndex >= 0; }
            set
            {
                if (value == Visible) return;
                visibleIndex = value ? (View != null ? View.Columns.VisibleCount : 0) : -1;
                Changed();
            }
        }

        public int VisibleIndex
        {
            get { return visibleIndex; }
            // Other columns keep their VisibleIndex in this stub, so two columns can share a value
            // and Shown then orders them by their place in Columns; DevExpress renumbers the
            // visible columns so their indexes stay consecutive.
            set { visibleIndex = value < 0 ? -1 : value; Changed(); }
        }

        public int Width
        {
            get { return width; }
            set { width = value; Changed(); }
        }

        public FixedStyle Fixed
        {
            get { return fixedStyle; }
            set { fixedStyle = value; Changed(); }
        }

        public RepositoryItem ColumnEdit
        {
            get { return columnEdit; }
            set { columnEdit = value; Changed(); }
        }

        /// <summary>Index of the column in its view's Columns.</summary>
        public int AbsoluteIndex
        {
            get { return View == null ? -1 : View.Columns.IndexOf(this); }
            set { if (View != null) View.Columns.Move(this, value); }
        }

        /// <summary>Type of the values of the field the column shows.</summary>
        public Type ColumnType
        {
            get { return View == null ? typeof(object) : View.FieldType(FieldName); }
        }

        public ColumnSortOrder SortOrder
        {
            get { GridColumnSortInfo s = View == null ? null : View.SortInfo.Find(this); return s == null ? ColumnSortOrder.None : s.SortOrder; }
            set { if (View != null) View.SortInfo.Set(this, value, SortIndex); }
        }

        public int SortIndex
        {
            get { return View == null ? -1 : View.SortInfo.IndexOf(this); }
            // A negative index here still sorts by the column, now as the last sort column, unlike
            // DevExpress, where setting SortIndex to -1 stops sorting by the column.
            set { if (View != null) View.SortInfo.Set(this, SortOrder == ColumnSortOrder.None ? ColumnSortOrder.Ascending : SortOrder, value); }
        }

        private void Changed()
        {
            if (View != null) View.ColumnsChanged();
        }
    }

    public class GridColumnCollection : IEnumerable
    {
        private readonly List<GridColumn> list = new List<GridColumn>();
        private readonly ColumnView view;

        public GridColumnCollection(ColumnView view) { this.view = view; }

        public int Count { get { return list.Count; } }
        public GridColumn this[int index] { get { return list[index]; } }

        /// <summary>The column showing the field, else the column of that name.</summary>
        public GridColumn this[string fieldName]
        {
            get
            {
                GridColumn c = list.Find(delegate(GridColumn x) { return x.FieldName == fieldName; });
                return c ?? list.Find(delegate(GridColumn x) { return x.Name == fieldName; });
            }
        }

        public void Add(GridColumn column)
        {
            column.View = view;
            list.Add(column);
            view.ColumnsChanged();
        }

        public void AddRange(GridColumn[] columns)
        {
            foreach (GridColumn c in columns) { c.View = view; list.Add(c); }
            view.ColumnsChanged();
        }

        public void Remove(GridColumn column)
        {
            if (list.Remove(column)) { column.View = null; view.ColumnsChanged(); }
        }

        public GridColumn Find(Predicate<GridColumn> match) { return list.Find(match); }

        internal int IndexOf(GridColumn column) { return list.IndexOf(column); }
        internal void Move(GridColumn column, int index)
        {
            if (!list.Remove(column)) return;
            list.Insert(Math.Max(0, Math.Min(index, list.Count)), column);
            view.ColumnsChanged();
        }
        internal int VisibleCount { get { return list.FindAll(delegate(GridColumn x) { return x.Visible; }).Count; } }

        /// <summary>Visible columns in display order: left-fixed ones first, then by VisibleIndex.</summary>
        internal List<GridColumn> Shown()
        {
            List<GridColumn> r = list.FindAll(delegate(GridColumn x) { return x.Visible; });
            r.Sort(delegate(GridColumn a, GridColumn b)
            {
                int f = (b.Fixed == FixedStyle.Left).CompareTo(a.Fixed == FixedStyle.Left);
                if (f != 0) return f;
                int c = a.VisibleIndex.CompareTo(b.VisibleIndex);
                return c != 0 ? c : list.IndexOf(a).CompareTo(list.IndexOf(b));
            });
            return r;
        }

        public IEnumerator GetEnumerator() { return list.ToArray().GetEnumerator(); }
    }
}
