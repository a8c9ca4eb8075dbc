// Stand-in for the DevExpress library: the grid view. It shows the grid control's data source in the control's
// DataGridView (virtual mode: row handles are positions in the sorted rows, the new item row has its own handle),
// edits cells with editors made from the columns' repository items, keeps the focused row in step with the data
// source's CurrencyManager, validates rows, sorts, and sums columns into the footer.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.StandIn;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>
    /// Shows a bound list in a virtual-mode DataGridView by keeping an index list of the list's
    /// rows in sort order. Row handles map to grid rows shifted by one when the top new item row
    /// shows, and a row being added is held apart until it is validated and committed. Focus is
    /// kept in step both ways between the grid's current cell and the CurrencyManager position,
    /// with a syncing flag so neither side echoes the other. Unlike DevExpress, it never groups or
    /// filters rows and shows no detail views.
    /// </summary>
    public class GridView : ColumnView
    {
        private readonly GridViewAppearances appearance = new GridViewAppearances();
        private readonly GridOptionsView optionsView = new GridOptionsView();
        private readonly GridOptionsNavigation optionsNavigation = new GridOptionsNavigation();
        private readonly GridOptionsCustomization optionsCustomization = new GridOptionsCustomization();
        private readonly GridOptionsBehavior optionsBehavior = new GridOptionsBehavior();
        private readonly GridOptionsDetail optionsDetail = new GridOptionsDetail();
        private readonly GridOptionsPrint optionsPrint = new GridOptionsPrint();
        private readonly GridOptionsSelection optionsSelection = new GridOptionsSelection();
        private readonly StyleFormatConditionCollection formatConditions = new StyleFormatConditionCollection();
        private readonly GridGroupSummaryItemCollection groupSummary = new GridGroupSummaryItemCollection();

        private GridHost grid;
        private IList list;
        private CurrencyManager currency;
        private readonly List<int> order = new List<int>();
        private object pendingNew;
        private bool rowModified;
        private int lastFocused = GridControl.InvalidRowHandle;
        private GridColumn focusedColumn;
        private bool syncing;
        private bool building;

        private BaseEdit editor;
        private GridColumn editColumn;
        private int editHandle;
        private object editOriginal;

        public event InitNewRowEventHandler InitNewRow;
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event EventHandler DoubleClick;
        public event MasterRowCanExpandEventHandler MasterRowExpanding;
        public event ValidateRowEventHandler ValidateRow;
        public event EventHandler<BaseContainerValidateEditorEventArgs> ValidatingEditor;
        public event CancelEventHandler ShowingEditor;
        public event EventHandler RowCountChanged;
        public event KeyEventHandler KeyDown;
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event CustomColumnDataEventHandler CustomUnboundColumnData;
        public event EventHandler EndSorting;
        public event EventHandler DataSourceChanged;
        public event EventHandler<RowStyleEventArgs> RowStyle;
        public event EventHandler<RowIndicatorCustomDrawEventArgs> CustomDrawRowIndicator;

        public GridViewAppearances Appearance { get { return appearance; } }
        public GridOptionsView OptionsView { get { return optionsView; } }
        public GridOptionsNavigation OptionsNavigation { get { return optionsNavigation; } }
        public GridOptionsCustomization OptionsCustomization { get { return optionsCustomization; } }
        public GridOptionsBehavior OptionsBehavior { get { return optionsBehavior; } }
        public GridOptionsDetail OptionsDetail { get { return optionsDetail; } }
        public GridOptionsPrint OptionsPrint { get { return optionsPrint; } }
        public GridOptionsSelection OptionsSelection { get { return optionsSelection; } }
        public StyleFormatConditionCollection FormatConditions { get { return formatConditions; } }
        public GridGroupSummaryItemCollection GroupSummary { get { return groupSummary; } }
        public string NewItemRowText { get; set; }
        public string ViewCaption { get; set; }
        public Rectangle CustomizationFormBounds { get; set; }
        public ImageList Images { get; set; }
        /// <summary>
        /// ActiveFilterEnabled is only stored in this stub, which filters no rows; in DevExpress it
        /// turns the view's active filter on or off.
        /// </summary>
        public bool ActiveFilterEnabled { get; set; }
        /// <summary>
        /// ColumnPanelRowHeight and RowHeight are only stored here and never reach the
        /// DataGridView; DevExpress uses them to size the column header panel and the data rows.
        /// </summary>
        public int ColumnPanelRowHeight { get; set; }
        public int RowHeight { get; set; }

        private int indicatorWidth = -1;
        public int IndicatorWidth
        {
            get { return indicatorWidth; }
            set { indicatorWidth = value; if (grid != null && value > 0) grid.RowHeadersWidth = value; }
        }

        /// <summary>The stand-in does not group rows.</summary>
        public int GroupCount { get { return 0; } }

        public int RowCount { get { return order.Count; } }
        public int DataRowCount { get { return order.Count; } }

        // ---- binding ----

        internal override void Attach()
        {
            if (Initializing || GridControl == null || !IsMainView) return;
            GridHost host = (GridHost)GridControl.Grid;
            if (grid != host)
            {
                grid = host;
                grid.View = this;
                grid.CellValueNeeded += OnCellValueNeeded;
                grid.CellFormatting += OnCellFormatting;
                grid.CurrentCellChanged += OnCurrentCellChanged;
                grid.CellClick += OnCellClick;
                grid.CellContentClick += OnCellContentClick;
                grid.CellDoubleClick += OnCellDoubleClick;
                grid.ColumnHeaderMouseClick += OnColumnHeaderMouseClick;
                grid.RowValidating += OnRowValidating;
                grid.RowPostPaint += OnRowPostPaint;
                grid.KeyPress += OnGridKeyPress;
                grid.Scroll += OnScroll;
                grid.ColumnWidthChanged += OnColumnWidthChanged;
                grid.Resize += OnScroll;
                grid.Paint += OnGridPaint;
                grid.Leave += OnGridLeave;
                if (indicatorWidth > 0) grid.RowHeadersWidth = indicatorWidth;
            }
            Bind();
        }

        internal override void Detach()
        {
            if (grid == null) return;
            CancelEditor();
            grid.CellValueNeeded -= OnCellValueNeeded;
            grid.CellFormatting -= OnCellFormatting;
            grid.CurrentCellChanged -= OnCurrentCellChanged;
            grid.CellClick -= OnCellClick;
            grid.CellContentClick -= OnCellContentClick;
            grid.CellDoubleClick -= OnCellDoubleClick;
            grid.ColumnHeaderMouseClick -= OnColumnHeaderMouseClick;
            grid.RowValidating -= OnRowValidating;
            grid.RowPostPaint -= OnRowPostPaint;
            grid.KeyPress -= OnGridKeyPress;
            grid.Scroll -= OnScroll;
            grid.ColumnWidthChanged -= OnColumnWidthChanged;
            grid.Resize -= OnScroll;
            grid.Paint -= OnGridPaint;
            grid.Leave -= OnGridLeave;
            grid.View = null;
            grid = null;
            Unbind();
        }

        private void Unbind()
        {
            ListData.Watch(list, null, OnListChanged);
            if (currency != null) currency.PositionChanged -= OnPositionChanged;
            currency = null;
            list = null;
        }

        private void Bind()
        {
            Unbind();
            object ds = GridControl.DataSource;
            list = ListData.GetList(ds, GridControl.DataMember);
            if (ds != null && list != null && GridControl.BindingContext != null)
            {
                try
                {
                    currency = GridControl.BindingContext[ds, GridControl.DataMember ?? ""] as CurrencyManager;
                }
                catch (ArgumentException)
                {
                    currency = null;
                }
                if (currency != null)
                {
                    list = currency.List;
                    currency.PositionChanged += OnPositionChanged;
                }
            }
            ListData.Watch(null, list, OnListChanged);
            pendingNew = null;
            if (Columns.Count == 0 && list != null) PopulateColumns();
            BuildColumns();
            RefreshRows();
            OnPositionChanged(null, EventArgs.Empty);
        }

        internal void OnDataSourceChanged()
        {
            if (DataSourceChanged != null) DataSourceChanged(this, EventArgs.Empty);
        }

        /// <summary>A column for each field of the rows, when the designer made none.</summary>
        private void PopulateColumns()
        {
            List<GridColumn> cols = new List<GridColumn>();
            foreach (PropertyDescriptor pd in ListData.GetProperties(list))
            {
                if (!pd.IsBrowsable) continue;
                GridColumn c = new GridColumn();
                c.FieldName = pd.Name;
                c.Caption = pd.DisplayName;
                c.VisibleIndex = cols.Count;
                cols.Add(c);
            }
            if (cols.Count > 0) Columns.AddRange(cols.ToArray());
        }

        internal override void ColumnsChanged()
        {
            if (grid != null && !building) BuildColumns();
        }

        internal override void SortChanged()
        {
            if (grid != null && !building) RefreshRows();
        }

        private void BuildColumns()
        {
            if (grid == null) return;
            building = true;
            try
            {
                CancelEditor();
                grid.Columns.Clear();
                // Set the mode before adding: columns added while the grid is still in Fill mode get squeezed, and keep those widths under None.
                grid.AutoSizeColumnsMode = optionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
                foreach (GridColumn c in Columns.Shown())
                {
                    DataGridViewColumn dc = IsCheck(c) ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
                    dc.Tag = c;
                    dc.Name = c.Name ?? c.FieldName;
                    dc.HeaderText = c.OptionsColumn.ShowCaption ? c.Caption : "";
                    dc.Width = Math.Max(5, c.Width);
                    dc.SortMode = DataGridViewColumnSortMode.Programmatic;
                    dc.Resizable = c.OptionsColumn.AllowSize && !c.OptionsColumn.FixedWidth ? DataGridViewTriState.True : DataGridViewTriState.False;
                    dc.Frozen = c.Fixed == FixedStyle.Left;
                    dc.ToolTipText = c.ToolTip;
                    if (c.AppearanceHeader.Options.UseFont && c.AppearanceHeader.Font != null) dc.HeaderCell.Style.Font = c.AppearanceHeader.Font;
                    grid.Columns.Add(dc);
                }
                if (optionsView.ColumnAutoWidth)
                {
                    foreach (DataGridViewColumn dc in grid.Columns)
                    {
                        dc.FillWeight = Math.Max(1, ((GridColumn)dc.Tag).Width);
                        if (dc.Frozen) dc.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                    }
                }
                ShowSortGlyphs();
                UpdateFooter();
            }
            finally
            {
                building = false;
            }
        }

        private static bool IsCheck(GridColumn c)
        {
            if (c.ColumnEdit != null) return c.ColumnEdit is RepositoryItemCheckEdit;
            Type t = c.ColumnType;
            return t == typeof(bool) || t == typeof(bool?);
        }

        private bool NewRowShown
        {
            get { return optionsView.NewItemRowPosition == NewItemRowPosition.Top && optionsBehavior.Editable; }
        }

        private int Offset { get { return NewRowShown ? 1 : 0; } }

        private int HandleOf(int rowIndex)
        {
            if (rowIndex < 0) return GridControl.InvalidRowHandle;
            if (NewRowShown && rowIndex == 0) return GridControl.NewItemRowHandle;
            int h = rowIndex - Offset;
            return h < order.Count ? h : GridControl.InvalidRowHandle;
        }

        private int RowIndexOf(int rowHandle)
        {
            if (rowHandle == GridControl.NewItemRowHandle) return NewRowShown ? 0 : -1;
            if (rowHandle < 0 || rowHandle >= order.Count) return -1;
            return rowHandle + Offset;
        }

        /// <summary>Reads the rows again: the order of the list's rows after sorting, without a new row being added.</summary>
        private void RefreshRows()
        {
            int before = order.Count;
            order.Clear();
            if (list != null)
            {
                for (int i = 0; i < list.Count; i++)
                {
                    if (pendingNew != null && ReferenceEquals(list[i], pendingNew)) continue;
                    order.Add(i);
                }
                List<GridColumnSortInfo> sorts = new List<GridColumnSortInfo>();
                foreach (GridColumnSortInfo s in SortInfo) if (s.SortOrder != ColumnSortOrder.None) sorts.Add(s);
                if (sorts.Count > 0)
                {
                    IList l = list;
                    List<int> copy = new List<int>(order);
                    copy.Sort(delegate(int a, int b)
                    {
                        foreach (GridColumnSortInfo s in sorts)
                        {
                            object va = ListData.GetValue(l[a], s.Column.FieldName), vb = ListData.GetValue(l[b], s.Column.FieldName);
                            int c = Comparer.Default.Compare(va is DBNull ? null : va, vb is DBNull ? null : vb);
                            if (c != 0) return s.SortOrder == ColumnSortOrder.Descending ? -c : c;
                        }
                        return a.CompareTo(b);
                    });
                    order.Clear();
                    order.AddRange(copy);
                }
            }
            if (grid != null)
            {
                syncing = true;
                try
                {
                    int rows = order.Count + Offset;
                    if (grid.RowCount != rows)
                    {
                        // The focused row taken away at the end: the last row left is focused, as in the original
                        if (rows < grid.RowCount && grid.CurrentCell != null && grid.CurrentCell.RowIndex >= rows)
                            grid.CurrentCell = rows > 0 ? grid[grid.CurrentCell.ColumnIndex, rows - 1] : null;
                        grid.RowCount = rows;
                    }
                    grid.Invalidate();
                }
                finally
                {
                    syncing = false;
                }
                ShowSortGlyphs();
                UpdateFooter();
                if (grid.RowCount > 0 && grid.CurrentCell == null && grid.Columns.Count > 0 && currency == null) FocusRow(HandleOf(0));
                // With no rows left the focused row becomes invalid; a row the grid focuses as its rows change (the first after
                // a re-query) is a change too, and the data source's current row follows it; so it does when another row comes
                // under the focus (one added above it in a sorted list).
                int focused = order.Count == 0 ? GridControl.InvalidRowHandle : grid.CurrentCell != null ? HandleOf(grid.CurrentCell.RowIndex) : lastFocused;
                bool moved = currency != null && focused >= 0 && focused < order.Count && currency.Position != order[focused];
                if ((focused != lastFocused && (order.Count == 0 || focused >= 0)) || moved)
                {
                    if (moved)
                    {
                        syncing = true;
                        try { currency.Position = order[focused]; }
                        finally { syncing = false; }
                    }
                    if (focused != lastFocused) FocusedMoved(focused);
                }
            }
            if (before != order.Count && RowCountChanged != null) RowCountChanged(this, EventArgs.Empty);
        }

        public override void RefreshData()
        {
            if (grid == null) return;
            RefreshRows();
        }

        private void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemChanged && e.NewIndex >= 0)
            {
                if (grid != null) { grid.Invalidate(); UpdateFooter(); }
                return;
            }
            if (e.ListChangedType == ListChangedType.PropertyDescriptorAdded || e.ListChangedType == ListChangedType.PropertyDescriptorDeleted
                || e.ListChangedType == ListChangedType.PropertyDescriptorChanged) return;
            if (e.ListChangedType == ListChangedType.Reset) pendingNew = null;
            if (pendingNew != null && list.IndexOf(pendingNew) < 0) pendingNew = null;
            RefreshRows();
        }

        /// <summary>Options set after the data is shown (footer, new item row, editable, auto width) take effect here.</summary>
        private void OnGridPaint(object sender, PaintEventArgs e)
        {
            if (GridControl.Footer.Visible != optionsView.ShowFooter) GridControl.Footer.Visible = optionsView.ShowFooter;
            DataGridViewAutoSizeColumnsMode mode = optionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            if (grid.RowCount != order.Count + Offset || grid.AutoSizeColumnsMode != mode)
                grid.BeginInvoke((MethodInvoker)delegate { if (grid != null) BuildColumns(); RefreshRows(); });
        }

        private void UpdateFooter()
        {
            if (GridControl == null) return;
            GridControl.Footer.Visible = optionsView.ShowFooter;
            GridControl.Footer.Invalidate();
        }

        private void OnScroll(object sender, EventArgs e)
        {
            if (editor != null) PlaceEditor();
            if (GridControl != null) GridControl.Footer.Invalidate();
        }

        private void OnColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            OnScroll(sender, e);
        }

        // ---- rows and cells ----

        public object GetRow(int rowHandle)
        {
            if (rowHandle == GridControl.NewItemRowHandle) return pendingNew;
            if (list == null || rowHandle < 0 || rowHandle >= order.Count) return null;
            return list[order[rowHandle]];
        }

        public object GetFocusedRow()
        {
            return GetRow(FocusedRowHandle);
        }

        /// <summary>The handle of the row at this index of the data source.</summary>
        public int GetRowHandle(int dataSourceIndex)
        {
            if (list != null && dataSourceIndex >= 0 && dataSourceIndex < list.Count && pendingNew != null && ReferenceEquals(list[dataSourceIndex], pendingNew))
                return GridControl.NewItemRowHandle;
            int h = order.IndexOf(dataSourceIndex);
            return h < 0 ? GridControl.InvalidRowHandle : h;
        }

        public bool IsNewItemRow(int rowHandle)
        {
            return rowHandle == GridControl.NewItemRowHandle;
        }

        public bool IsLastRow
        {
            get { return FocusedRowHandle >= 0 && FocusedRowHandle == order.Count - 1; }
        }

        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            if (column == null) return null;
            if (column.UnboundType != UnboundColumnType.Bound)
            {
                if (CustomUnboundColumnData == null) return null;
                CustomColumnDataEventArgs e = new CustomColumnDataEventArgs(column, rowHandle, true, null);
                CustomUnboundColumnData(this, e);
                return e.Value;
            }
            return ListData.GetValue(GetRow(rowHandle), column.FieldName);
        }

        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            if (column == null) return;
            if (column.UnboundType != UnboundColumnType.Bound)
            {
                if (CustomUnboundColumnData != null) CustomUnboundColumnData(this, new CustomColumnDataEventArgs(column, rowHandle, false, value));
            }
            else
            {
                object row = GetRow(rowHandle);
                if (row == null) return;
                try
                {
                    ListData.SetValue(row, column.FieldName, value);
                }
                catch (Exception ex)
                {
                    if (ex is FormatException || ex is InvalidCastException || ex is OverflowException || ex is ArgumentException || ex is NotSupportedException)
                    {
                        MessageBox.Show(ex.Message, GridControl == null ? "" : GridControl.FindForm() == null ? "" : GridControl.FindForm().Text);
                        return;
                    }
                    throw;
                }
            }
            rowModified = true;
            if (grid != null)
            {
                int r = RowIndexOf(rowHandle);
                if (r >= 0 && r < grid.RowCount) grid.InvalidateRow(r);
                UpdateFooter();
            }
        }

        public string GetRowCellDisplayText(int rowHandle, GridColumn column)
        {
            return DisplayText(column, GetRowCellValue(rowHandle, column));
        }

        private static string DisplayText(GridColumn column, object value)
        {
            // DateTime.MinValue is a date editor's null date: a date not yet set (an unaudited bill's 审核时间) shows blank.
            if (value == null || value == DBNull.Value || value.Equals(DateTime.MinValue)) return "";
            if (column.ColumnEdit != null && !(column.ColumnEdit is RepositoryItemCheckEdit)) return column.ColumnEdit.GetDisplayText(value);
            if (column.DisplayFormat.FormatType != FormatType.None && !string.IsNullOrEmpty(column.DisplayFormat.FormatString))
                return column.DisplayFormat.GetDisplayText(value);
            if (value is DateTime)
            {
                DateTime d = (DateTime)value;
                return d.TimeOfDay == TimeSpan.Zero ? d.ToString("yyyy-MM-dd") : d.ToString("yyyy-MM-dd HH:mm:ss");
            }
            return Convert.ToString(value);
        }

        // ---- focus ----

        public int FocusedRowHandle
        {
            get
            {
                if (grid == null || grid.CurrentCell == null) return lastFocused;
                return HandleOf(grid.CurrentCell.RowIndex);
            }
            set { FocusRow(value); }
        }

        public GridColumn FocusedColumn
        {
            get
            {
                if (grid != null && grid.CurrentCell != null) return grid.Columns[grid.CurrentCell.ColumnIndex].Tag as GridColumn;
                return focusedColumn;
            }
            set
            {
                focusedColumn = value;
                if (grid == null || value == null) return;
                int r = grid.CurrentCell != null ? grid.CurrentCell.RowIndex : (grid.RowCount > 0 ? 0 : -1);
                int c = ColumnIndexOf(value);
                if (r >= 0 && c >= 0) SetCurrentCell(c, r);
            }
        }

        private int ColumnIndexOf(GridColumn column)
        {
            if (grid == null) return -1;
            foreach (DataGridViewColumn dc in grid.Columns) if (dc.Tag == column) return dc.Index;
            return -1;
        }

        private void FocusRow(int rowHandle)
        {
            if (grid == null) { lastFocused = rowHandle; return; }
            int r = RowIndexOf(rowHandle);
            if (r < 0) return;
            int c = grid.CurrentCell != null ? grid.CurrentCell.ColumnIndex : FirstFocusableColumn();
            if (c < 0) return;
            SetCurrentCell(c, r);
        }

        private int FirstFocusableColumn()
        {
            foreach (DataGridViewColumn dc in grid.Columns)
            {
                GridColumn gc = dc.Tag as GridColumn;
                if (dc.Visible && (gc == null || gc.OptionsColumn.AllowFocus)) return dc.Index;
            }
            return grid.Columns.Count > 0 ? 0 : -1;
        }

        private void SetCurrentCell(int column, int row)
        {
            if (column < 0 || row < 0 || column >= grid.Columns.Count || row >= grid.RowCount) return;
            try
            {
                grid.CurrentCell = grid.Rows[row].Cells[column];
            }
            catch (InvalidOperationException)
            {
            }
            catch (ArgumentOutOfRangeException)
            {
                // Mono's DataGridView moves the current cell, then fails scrolling to it while the grid shows no rows yet
                // (height 0, as on a form being created): the cell is current all the same, and is selected here.
                grid.ClearSelection();
                grid.CurrentCell.Selected = true;
            }
        }

        public void SelectCell(int rowHandle, GridColumn column)
        {
            int r = RowIndexOf(rowHandle), c = ColumnIndexOf(column);
            if (grid != null && r >= 0 && c >= 0) SetCurrentCell(c, r);
        }

        public void MoveNext()
        {
            int h = FocusedRowHandle;
            if (h == GridControl.NewItemRowHandle) h = -1;
            if (h + 1 < order.Count) FocusRow(h + 1);
        }

        public void MovePrev()
        {
            int h = FocusedRowHandle;
            if (h > 0 && h < order.Count) FocusRow(h - 1);
        }

        private void OnCurrentCellChanged(object sender, EventArgs e)
        {
            if (syncing || grid.CurrentCell == null) return;
            focusedColumn = grid.Columns[grid.CurrentCell.ColumnIndex].Tag as GridColumn;
            int h = HandleOf(grid.CurrentCell.RowIndex);
            if (h == lastFocused) return;
            int prev = lastFocused;
            if (prev == GridControl.NewItemRowHandle && pendingNew != null)
            {
                // Leaving the row being added ends it (after ValidateRow), or goes back to it.
                grid.BeginInvoke((MethodInvoker)delegate
                {
                    if (pendingNew != null && !CommitNewRow()) FocusRow(GridControl.NewItemRowHandle);
                });
            }
            else if (rowModified && prev >= 0 && prev < order.Count)
            {
                if (!RaiseValidateRow(prev))
                {
                    grid.BeginInvoke((MethodInvoker)delegate { FocusRow(prev); });
                    return;
                }
                rowModified = false;
                if (currency != null)
                {
                    syncing = true;
                    try { currency.EndCurrentEdit(); }
                    finally { syncing = false; }
                }
            }
            lastFocused = h;
            if (currency != null && h >= 0 && h < order.Count && currency.Position != order[h])
            {
                syncing = true;
                try { currency.Position = order[h]; }
                finally { syncing = false; }
            }
            if (FocusedRowChanged != null) FocusedRowChanged(this, new FocusedRowChangedEventArgs(prev, h));
        }

        private void OnPositionChanged(object sender, EventArgs e)
        {
            if (syncing || currency == null || grid == null || currency.Position < 0) return;
            if (pendingNew != null && currency.Position < currency.Count && ReferenceEquals(currency.Current, pendingNew)) return;
            int h = order.IndexOf(currency.Position);
            if (h >= 0 && h != FocusedRowHandle)
            {
                syncing = true;
                try { FocusRow(h); }
                finally { syncing = false; }
                FocusedMoved(h);
            }
        }

        /// <summary>The focused row is now h: remembered and told (FocusedRowChanged).</summary>
        private void FocusedMoved(int h)
        {
            int prev = lastFocused;
            lastFocused = h;
            if (FocusedRowChanged != null) FocusedRowChanged(this, new FocusedRowChangedEventArgs(prev, h));
        }

        // ---- new rows, deleting ----

        /// <summary>Adds a row to the data source and focuses it in the new item row; InitNewRow fills it in.</summary>
        public void AddNewRow()
        {
            if (list == null) return;
            if (pendingNew != null && !CommitNewRow()) return;
            CancelEditor();
            object row = null;
            if (currency != null && currency.List is IBindingList && ((IBindingList)currency.List).AllowNew)
            {
                syncing = true;
                try
                {
                    currency.AddNew();
                    row = currency.Current;
                }
                finally { syncing = false; }
            }
            else if (!list.IsFixedSize && !list.IsReadOnly)
            {
                Type t = ListBindingHelper.GetListItemType(list);
                if (t == null || t.IsAbstract || t.GetConstructor(Type.EmptyTypes) == null) return;
                row = Activator.CreateInstance(t);
                list.Add(row);
            }
            if (row == null) return;
            pendingNew = row;
            RefreshRows();
            int prev = lastFocused;
            lastFocused = GridControl.NewItemRowHandle;
            if (grid != null)
            {
                syncing = true;
                try { FocusRow(GridControl.NewItemRowHandle); }
                finally { syncing = false; }
            }
            if (InitNewRow != null) InitNewRow(this, new InitNewRowEventArgs(GridControl.NewItemRowHandle));
            if (FocusedRowChanged != null) FocusedRowChanged(this, new FocusedRowChangedEventArgs(prev, GridControl.NewItemRowHandle));
            if (grid != null && grid.RowCount > 0) grid.InvalidateRow(0);
        }

        /// <summary>Ends the row being added: after ValidateRow it becomes an ordinary row.</summary>
        private bool CommitNewRow()
        {
            if (pendingNew == null) return true;
            if (!RaiseValidateRow(GridControl.NewItemRowHandle)) return false;
            object row = pendingNew;
            if (currency != null)
            {
                syncing = true;
                try { currency.EndCurrentEdit(); }
                finally { syncing = false; }
            }
            pendingNew = null;
            rowModified = false;
            RefreshRows();
            lastFocused = FocusedRowHandle;
            if (currency != null && lastFocused >= 0 && lastFocused < order.Count && currency.Position != order[lastFocused])
            {
                syncing = true;
                try { currency.Position = order[lastFocused]; }
                finally { syncing = false; }
            }
            if (optionsNavigation.AutoFocusNewRow && grid != null) grid.BeginInvoke((MethodInvoker)delegate { if (grid != null) FocusRow(GridControl.NewItemRowHandle); });
            return true;
        }

        private bool RaiseValidateRow(int rowHandle)
        {
            if (ValidateRow == null) return true;
            ValidateRowEventArgs e = new ValidateRowEventArgs(rowHandle, GetRow(rowHandle));
            ValidateRow(this, e);
            // An invalid row here shows only an OK warning with ErrorText, and the callers keep
            // the focus on the row. DevExpress by default shows the error text with a question
            // whether to correct the value, and raises InvalidRowException so that this can be
            // changed; this stub raises no such event.
            if (!e.Valid && !string.IsNullOrEmpty(e.ErrorText))
                MessageBox.Show(e.ErrorText, GridControl.FindForm() == null ? "" : GridControl.FindForm().Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return e.Valid;
        }

        private void OnRowValidating(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (syncing || building) return;
            if (editor != null && !CloseEditor()) { e.Cancel = true; return; }
            int h = HandleOf(e.RowIndex);
            if (h == GridControl.NewItemRowHandle) return;
            if (rowModified)
            {
                if (!RaiseValidateRow(h)) { e.Cancel = true; return; }
                rowModified = false;
                if (currency != null)
                {
                    syncing = true;
                    try { currency.EndCurrentEdit(); }
                    finally { syncing = false; }
                }
            }
        }

        public void DeleteRow(int rowHandle)
        {
            if (list == null) return;
            CancelEditor();
            object row = GetRow(rowHandle);
            if (row == null) return;
            if (ReferenceEquals(row, pendingNew))
            {
                pendingNew = null;
                if (currency != null) currency.CancelCurrentEdit();
                if (list.IndexOf(row) >= 0) list.Remove(row);
            }
            else
            {
                list.Remove(row);
            }
            rowModified = false;
            RefreshRows();
        }

        // ---- sorting ----

        public void ClearSorting()
        {
            SortInfo.Clear();
        }

        private void OnColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left || e.ColumnIndex < 0) return;
            GridColumn c = grid.Columns[e.ColumnIndex].Tag as GridColumn;
            if (c == null || !optionsCustomization.AllowSort || c.OptionsColumn.AllowSort == DefaultBoolean.False) return;
            if (!CloseEditor()) return;
            ColumnSortOrder next = c.SortOrder == ColumnSortOrder.Ascending ? ColumnSortOrder.Descending : ColumnSortOrder.Ascending;
            object focused = GetFocusedRow();
            building = true;
            try
            {
                // Each header click here replaces all sorting with this one column. In DevExpress,
                // Shift with a click adds the column to the existing sort and Ctrl with a click
                // clears it; this stub ignores both modifier keys.
                SortInfo.Clear();
                SortInfo.Set(c, next, 0);
            }
            finally { building = false; }
            RefreshRows();
            if (focused != null && list != null) FocusRow(GetRowHandle(list.IndexOf(focused)));
            if (EndSorting != null) EndSorting(this, EventArgs.Empty);
        }

        private void ShowSortGlyphs()
        {
            if (grid == null) return;
            foreach (DataGridViewColumn dc in grid.Columns)
            {
                GridColumn c = dc.Tag as GridColumn;
                ColumnSortOrder o = c == null ? ColumnSortOrder.None : c.SortOrder;
                dc.HeaderCell.SortGlyphDirection = o == ColumnSortOrder.Ascending ? SortOrder.Ascending : o == ColumnSortOrder.Descending ? SortOrder.Descending : SortOrder.None;
            }
        }

        // ---- showing cells ----

        private void OnCellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            GridColumn c = grid.Columns[e.ColumnIndex].Tag as GridColumn;
            if (c == null) return;
            int h = HandleOf(e.RowIndex);
            if (h == GridControl.NewItemRowHandle && pendingNew == null)
            {
                if (grid.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn) e.Value = false;
                else e.Value = e.ColumnIndex == FirstFocusableColumn() ? NewItemRowText ?? "" : "";
                return;
            }
            object v = GetRowCellValue(h, c);
            if (grid.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn)
            {
                RepositoryItemCheckEdit check = c.ColumnEdit as RepositoryItemCheckEdit;
                e.Value = check != null ? check.IsChecked(v) : v is bool && (bool)v;
                return;
            }
            e.Value = DisplayText(c, v);
        }

        private static void Apply(AppearanceObject a, DataGridViewCellStyle style)
        {
            if (a.Options.UseBackColor && !a.BackColor.IsEmpty) style.BackColor = a.BackColor;
            if (a.Options.UseForeColor && !a.ForeColor.IsEmpty) style.ForeColor = a.ForeColor;
            if (a.Options.UseFont && a.Font != null) style.Font = a.Font;
        }

        private void OnCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            GridColumn c = grid.Columns[e.ColumnIndex].Tag as GridColumn;
            if (c == null || e.RowIndex < 0) return;
            int h = HandleOf(e.RowIndex);
            DataGridViewCellStyle style = e.CellStyle;
            Apply(appearance.Row, style);
            if (h >= 0)
            {
                if (optionsView.EnableAppearanceEvenRow && h % 2 == 0) Apply(appearance.EvenRow, style);
                if (optionsView.EnableAppearanceOddRow && h % 2 == 1) Apply(appearance.OddRow, style);
            }
            else if (h == GridControl.NewItemRowHandle)
            {
                Apply(appearance.TopNewRow, style);
            }
            if (RowStyle != null && h != GridControl.InvalidRowHandle)
            {
                AppearanceObject ra = new AppearanceObject();
                RowStyle(this, new RowStyleEventArgs(h, ra));
                if (!ra.BackColor.IsEmpty) style.BackColor = ra.BackColor;
                if (!ra.ForeColor.IsEmpty) style.ForeColor = ra.ForeColor;
                if (ra.Font != null) style.Font = ra.Font;
            }
            Apply(c.AppearanceCell, style);
            HorzAlignment ha = c.AppearanceCell.TextOptions.HAlignment;
            if (ha == HorzAlignment.Default && (c.DisplayFormat.FormatType == FormatType.Numeric || IsNumber(c.ColumnType))) ha = HorzAlignment.Far;
            if (ha != HorzAlignment.Default)
                style.Alignment = ha == HorzAlignment.Far ? DataGridViewContentAlignment.MiddleRight : ha == HorzAlignment.Center ? DataGridViewContentAlignment.MiddleCenter : DataGridViewContentAlignment.MiddleLeft;
            if (h >= 0 || (h == GridControl.NewItemRowHandle && pendingNew != null))
            {
                foreach (StyleFormatCondition f in formatConditions)
                {
                    if (f.Column == null || (!f.ApplyToRow && f.Column != c)) continue;
                    if (f.Matches(GetRowCellValue(h, f.Column))) Apply(f.Appearance, style);
                }
            }
            Apply(appearance.FocusedRow, SelectionStyle(style));
            if (CustomDrawCell != null && h != GridControl.InvalidRowHandle && !(e.Value is bool))
            {
                AppearanceObject ca = new AppearanceObject();
                RowCellCustomDrawEventArgs ce = new RowCellCustomDrawEventArgs(h, c, GetRowCellValue(h, c), Convert.ToString(e.Value), ca);
                CustomDrawCell(this, ce);
                e.Value = ce.DisplayText;
                e.FormattingApplied = true;
                if (!ca.BackColor.IsEmpty) style.BackColor = ca.BackColor;
                if (!ca.ForeColor.IsEmpty) style.ForeColor = ca.ForeColor;
                if (ca.Font != null) style.Font = ca.Font;
            }
        }

        private static DataGridViewCellStyle SelectionStyle(DataGridViewCellStyle style)
        {
            DataGridViewCellStyle s = new DataGridViewCellStyle();
            s.BackColor = style.SelectionBackColor;
            s.ForeColor = style.SelectionForeColor;
            return s;
        }

        private static bool IsNumber(Type t)
        {
            t = Nullable.GetUnderlyingType(t) ?? t;
            return t == typeof(decimal) || t == typeof(double) || t == typeof(float) || t == typeof(int) || t == typeof(long) || t == typeof(short);
        }

        private void OnRowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            if (CustomDrawRowIndicator == null || !grid.RowHeadersVisible) return;
            RowIndicatorCustomDrawEventArgs args = new RowIndicatorCustomDrawEventArgs(HandleOf(e.RowIndex), new AppearanceObject());
            CustomDrawRowIndicator(this, args);
            if (string.IsNullOrEmpty(args.Info.DisplayText)) return;
            Rectangle r = new Rectangle(e.RowBounds.Left, e.RowBounds.Top, grid.RowHeadersWidth - 4, e.RowBounds.Height);
            TextRenderer.DrawText(e.Graphics, args.Info.DisplayText, grid.Font, r, grid.RowHeadersDefaultCellStyle.ForeColor,
                TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
        }

        /// <summary>The footer text of a column: its first summary item, formatted.</summary>
        internal string SummaryText(GridColumn column)
        {
            if (!optionsView.ShowFooter || column.Summary.Count == 0) return null;
            GridColumnSummaryItem item = column.Summary[0];
            // A Custom summary gives no footer text here, whereas DevExpress raises
            // CustomSummaryCalculate to compute it.
            if (item == null || item.SummaryType == SummaryItemType.None || item.SummaryType == SummaryItemType.Custom) return null;
            object value;
            if (item.SummaryType == SummaryItemType.Count)
            {
                value = order.Count;
            }
            else
            {
                // Every summary type other than Count is computed as a sum here, so Average, Min
                // and Max show the column total; DevExpress computes each of them as its type
                // names.
                string field = string.IsNullOrEmpty(item.FieldName) ? column.FieldName : item.FieldName;
                decimal sum = 0m;
                for (int h = 0; h < order.Count; h++) sum += ListData.ToDecimal(ListData.GetValue(GetRow(h), field));
                // The row being added is summed too: what is typed on it shows in the footer before the row is left.
                if (pendingNew != null) sum += ListData.ToDecimal(ListData.GetValue(pendingNew, field));
                value = sum;
            }
            string format = string.IsNullOrEmpty(item.DisplayFormat) ? "{0}" : item.DisplayFormat;
            try { return string.Format(format, value); }
            catch (FormatException) { return Convert.ToString(value); }
        }

        // ---- editing ----

        private bool CanEdit(GridColumn c, int rowHandle)
        {
            if (!optionsBehavior.Editable || c == null || c.OptionsColumn.ReadOnly || !c.OptionsColumn.AllowEdit || !c.OptionsColumn.AllowFocus) return false;
            if (rowHandle == GridControl.InvalidRowHandle) return false;
            if (rowHandle == GridControl.NewItemRowHandle && !NewRowShown) return false;
            if (c.UnboundType == UnboundColumnType.Bound)
            {
                PropertyDescriptor pd = ListData.GetProperties(list).Find(c.FieldName, true);
                if (pd != null && pd.IsReadOnly) return false;
            }
            return true;
        }

        public void ShowEditor()
        {
            if (grid == null || editor != null || grid.CurrentCell == null) return;
            GridColumn c = FocusedColumn;
            int h = FocusedRowHandle;
            // A check column opens no editor in this stub, and Space or a click on the box toggles
            // it instead; DevExpress shows a check editor in the cell.
            if (!CanEdit(c, h) || IsCheck(c)) return;
            if (ShowingEditor != null)
            {
                CancelEventArgs ce = new CancelEventArgs();
                ShowingEditor(this, ce);
                if (ce.Cancel) return;
            }
            // On the new item row the row is added only when a value is put in (CloseEditor), as in the original.
            RepositoryItem item = c.ColumnEdit ?? new RepositoryItemTextEdit();
            editor = item.CreateEditor();
            editColumn = c;
            editHandle = h;
            editOriginal = GetRowCellValue(h, c);
            editor.EditValue = editOriginal;
            editor.KeyDown += OnEditorKeyDown;
            editor.KeyPress += OnEditorKeyPress;
            editor.Leave += OnEditorLeave;
            PlaceEditor();
            grid.Controls.Add(editor);
            editor.Focus();
        }

        private void PlaceEditor()
        {
            int c = ColumnIndexOf(editColumn), r = RowIndexOf(editHandle);
            Rectangle rect = c >= 0 && r >= 0 ? grid.GetCellDisplayRectangle(c, r, false) : Rectangle.Empty;
            if (rect.Width <= 0 || rect.Height <= 0) { editor.Visible = false; return; }
            editor.Bounds = rect;
            editor.Visible = true;
        }

        /// <summary>Puts what the editor holds into the cell (after ValidatingEditor) and closes it.</summary>
        public bool CloseEditor()
        {
            if (editor == null) return true;
            object value = editor.EditValue;
            if (!Equals(value, editOriginal) && !(IsEmpty(value) && IsEmpty(editOriginal)))
            {
                if (ValidatingEditor != null)
                {
                    BaseContainerValidateEditorEventArgs e = new BaseContainerValidateEditorEventArgs(value);
                    ValidatingEditor(this, e);
                    if (!e.Valid)
                    {
                        if (!string.IsNullOrEmpty(e.ErrorText))
                            MessageBox.Show(e.ErrorText, GridControl.FindForm() == null ? "" : GridControl.FindForm().Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        if (editor != null && editor.Visible) editor.Focus();
                        return false;
                    }
                    value = e.Value;
                }
                GridColumn c = editColumn;
                int h = editHandle;
                RemoveEditor();
                if (h == GridControl.NewItemRowHandle && pendingNew == null)
                {
                    AddNewRow();
                    if (pendingNew == null) return true;
                }
                SetRowCellValue(h, c, value);
            }
            else
            {
                RemoveEditor();
            }
            return true;
        }

        private static bool IsEmpty(object v)
        {
            return v == null || v == DBNull.Value || (v is string && ((string)v).Length == 0);
        }

        private void CancelEditor()
        {
            if (editor != null) RemoveEditor();
        }

        private void RemoveEditor()
        {
            BaseEdit e = editor;
            editor = null;
            editColumn = null;
            e.KeyDown -= OnEditorKeyDown;
            e.KeyPress -= OnEditorKeyPress;
            e.Leave -= OnEditorLeave;
            bool hadFocus = e.ContainsFocus;
            if (e.Parent != null) e.Parent.Controls.Remove(e);
            if (hadFocus && grid != null) grid.Focus();
            e.Dispose();
        }

        private void OnEditorLeave(object sender, EventArgs e)
        {
            BaseEdit leaving = (BaseEdit)sender;
            if (grid == null) return;
            grid.BeginInvoke((MethodInvoker)delegate
            {
                if (editor == leaving && !leaving.ContainsFocus && Form.ActiveForm == (grid == null ? null : grid.FindForm()) && CloseEditor() && !grid.ContainsFocus) OnGridLeave(grid, e);
            });
        }

        /// <summary>The focus leaving the grid (for the bill's other fields, or taken by its 保存) ends the row being added
        /// (after ValidateRow): it becomes an ordinary row, counted in RowCount, as the original posts it.</summary>
        private void OnGridLeave(object sender, EventArgs e)
        {
            if (editor == null && pendingNew != null) CommitNewRow();
        }

        private void OnEditorKeyPress(object sender, KeyPressEventArgs e)
        {
            if (GridControl != null) GridControl.RaiseEditorKeyPress(e);
        }

        private void OnEditorKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Handled) return;
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                CancelEditor();
            }
            // An editor that a handler of the posted value opened (a form putting the cursor where to type next)
            // stays where it was put: the key moves no further.
            else if (e.KeyCode == Keys.Enter && e.Modifiers == Keys.None && !editor.AcceptsEnter)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                if (CloseEditor() && editor == null && optionsNavigation.EnterMoveNextColumn) MoveNextColumn();
            }
            else if (e.KeyCode == Keys.Tab)
            {
                e.Handled = true;
                if (CloseEditor() && editor == null) MoveNextColumn();
            }
        }

        /// <summary>Focuses the next focusable column, or the first of the next row after the last.</summary>
        private void MoveNextColumn()
        {
            if (grid == null || grid.CurrentCell == null) return;
            int row = grid.CurrentCell.RowIndex;
            List<DataGridViewColumn> cols = new List<DataGridViewColumn>();
            foreach (DataGridViewColumn dc in grid.Columns)
            {
                GridColumn gc = dc.Tag as GridColumn;
                if (dc.Visible && gc != null && gc.OptionsColumn.AllowFocus) cols.Add(dc);
            }
            cols.Sort(delegate(DataGridViewColumn a, DataGridViewColumn b) { return a.DisplayIndex.CompareTo(b.DisplayIndex); });
            int i = cols.FindIndex(delegate(DataGridViewColumn dc) { return dc.Index == grid.CurrentCell.ColumnIndex; });
            if (i >= 0 && i + 1 < cols.Count) SetCurrentCell(cols[i + 1].Index, row);
            else if (cols.Count > 0 && row + 1 < grid.RowCount) SetCurrentCell(cols[0].Index, row + 1);
        }

        /// <summary>Keys the grid gets: the grid control and the view see them first; Enter, F2 and Delete act as in the original.</summary>
        /// <summary>Enter, Tab and Escape typed in the open editor reach the grid as dialog keys: the editor takes them first.</summary>
        internal bool ProcessEditorKey(Keys keyData)
        {
            if (editor == null || !editor.ContainsFocus) return false;
            KeyEventArgs e = new KeyEventArgs(keyData);
            OnEditorKeyDown(editor, e);
            return e.Handled;
        }

        internal bool ProcessKey(KeyEventArgs e)
        {
            if (GridControl.RaiseProcessGridKey(e)) return true;
            if (KeyDown != null)
            {
                KeyDown(this, e);
                if (e.Handled) return true;
            }
            if (e.KeyCode == Keys.Enter && e.Modifiers == Keys.None)
            {
                if (optionsNavigation.EnterMoveNextColumn) MoveNextColumn();
                else ShowEditor();
                return true;
            }
            if (e.KeyCode == Keys.Down && e.Modifiers == Keys.None && FocusedRowHandle == GridControl.NewItemRowHandle && pendingNew != null)
            {
                // Down on the row being added ends it, as in the original (it may have no row below to move to).
                CommitNewRow();
                return true;
            }
            if (e.KeyCode == Keys.F2)
            {
                ShowEditor();
                return true;
            }
            if (e.KeyCode == Keys.Space && FocusedColumn != null && IsCheck(FocusedColumn))
            {
                ToggleCheck(FocusedRowHandle, FocusedColumn);
                return true;
            }
            return false;
        }

        private void OnGridKeyPress(object sender, KeyPressEventArgs e)
        {
            if (editor != null || char.IsControl(e.KeyChar)) return;
            ShowEditor();
            TextEdit te = editor as TextEdit;
            if (te != null && te.TextEditable && !te.Properties.ReadOnly)
            {
                te.Text = e.KeyChar.ToString();
                te.textBox.SelectionStart = te.textBox.TextLength;
                e.Handled = true;
            }
        }

        private void OnCellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            // An editor shown while another form (a picking dialog) was active never had the focus, so no Leave closes it: a click closes it.
            if (editor != null && (editor.ContainsFocus || !CloseEditor())) return;
            if (grid.CurrentCell == null || grid.CurrentCell.RowIndex != e.RowIndex || grid.CurrentCell.ColumnIndex != e.ColumnIndex) return;
            ShowEditor();
        }

        private void OnCellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || !(grid.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn)) return;
            ToggleCheck(HandleOf(e.RowIndex), grid.Columns[e.ColumnIndex].Tag as GridColumn);
        }

        private void ToggleCheck(int rowHandle, GridColumn c)
        {
            if (!CanEdit(c, rowHandle)) return;
            if (ShowingEditor != null)
            {
                CancelEventArgs ce = new CancelEventArgs();
                ShowingEditor(this, ce);
                if (ce.Cancel) return;
            }
            if (rowHandle == GridControl.NewItemRowHandle && pendingNew == null)
            {
                AddNewRow();
                if (pendingNew == null) return;
            }
            object v = GetRowCellValue(rowHandle, c);
            RepositoryItemCheckEdit check = c.ColumnEdit as RepositoryItemCheckEdit;
            object nv = check != null ? (check.IsChecked(v) ? check.ValueUnchecked : check.ValueChecked) : (object)!(v is bool && (bool)v);
            if (ValidatingEditor != null)
            {
                BaseContainerValidateEditorEventArgs e = new BaseContainerValidateEditorEventArgs(nv);
                ValidatingEditor(this, e);
                if (!e.Valid) return;
                nv = e.Value;
            }
            SetRowCellValue(rowHandle, c, nv);
        }

        private void OnCellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // This stub raises DoubleClick only for double-clicks on cells; DevExpress raises it
            // for double-clicks anywhere in the view, column headers included.
            if (DoubleClick != null) DoubleClick(this, EventArgs.Empty);
        }

        // ---- master-detail, groups (the stand-in shows master rows only) ----

        public void ExpandMasterRow(int rowHandle)
        {
            // This stub only raises MasterRowExpanding, reads nothing back from the handler and
            // opens no detail view; DevExpress expands the row's detail when expanding is allowed.
            if (MasterRowExpanding != null) MasterRowExpanding(this, new MasterRowCanExpandEventArgs(rowHandle));
        }

        /// <summary>
        /// CollapseAllDetails and ExpandAllGroups do nothing in this stub; in DevExpress they
        /// collapse every master row's details and expand every group row.
        /// </summary>
        public void CollapseAllDetails() { }
        public void ExpandAllGroups() { }

        public void ExportToXls(string filePath)
        {
            if (GridControl != null) GridControl.ExportToXls(filePath);
        }
    }
}
