// Stand-in for the DevExpress library: the grid control. It hosts a DataGridView that its main view (a GridView)
// fills and drives, a footer for column summaries and, when asked, a navigator.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.StandIn;

namespace DevExpress.XtraGrid
{
    public enum FormatConditionEnum { Equal = 1, Less = 2 }

    public class GridSummaryItem
    {
        public GridSummaryItem() { }
        public GridSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
        {
            SummaryType = summaryType;
            FieldName = fieldName;
            DisplayFormat = displayFormat;
        }
        public SummaryItemType SummaryType { get; set; }
        public string FieldName { get; set; }
        public string DisplayFormat { get; set; }
        public void SetSummary(SummaryItemType summaryType, string displayFormat)
        {
            SummaryType = summaryType;
            DisplayFormat = displayFormat;
        }
    }

    public class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem() { }
        public GridColumnSummaryItem(SummaryItemType summaryType) { SummaryType = summaryType; }
        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat) : base(summaryType, fieldName, displayFormat) { }
    }

    public class GridGroupSummaryItem : GridSummaryItem
    {
        public GridGroupSummaryItem(SummaryItemType summaryType, string fieldName, GridColumn showInColumn, string displayFormat)
            : base(summaryType, fieldName, displayFormat)
        {
            ShowInColumn = showInColumn;
        }
        internal GridColumn ShowInColumn { get; private set; }
    }

    public class GridColumnSummaryItemCollection : IEnumerable
    {
        private readonly List<GridSummaryItem> list = new List<GridSummaryItem>();
        private readonly GridColumn column;
        internal GridColumnSummaryItemCollection(GridColumn column) { this.column = column; }
        public void AddRange(GridSummaryItem[] items) { list.AddRange(items); if (column.View != null) column.View.ColumnsChanged(); }
        internal void Add(GridSummaryItem item) { list.Add(item); }
        internal int Count { get { return list.Count; } }
        internal GridColumnSummaryItem this[int index] { get { return list[index] as GridColumnSummaryItem; } }
        public IEnumerator GetEnumerator() { return list.GetEnumerator(); }
    }

    public class GridGroupSummaryItemCollection : IEnumerable
    {
        private readonly List<GridSummaryItem> list = new List<GridSummaryItem>();
        public void AddRange(GridSummaryItem[] items) { list.AddRange(items); }
        public IEnumerator GetEnumerator() { return list.GetEnumerator(); }
    }

    /// <summary>Paints the cells of a column (or whole rows) whose value is equal to / less than Value1.</summary>
    public class StyleFormatCondition
    {
        private readonly AppearanceObject appearance = new AppearanceObject();
        public AppearanceObject Appearance { get { return appearance; } }
        public GridColumn Column { get; set; }
        public FormatConditionEnum Condition { get; set; }
        public object Value1 { get; set; }
        public bool ApplyToRow { get; set; }

        internal bool Matches(object value)
        {
            if (Value1 == null || value == null || value == DBNull.Value) return false;
            int c;
            try
            {
                c = value is IConvertible && Value1 is IConvertible && !(value is string)
                    ? Convert.ToDecimal(value).CompareTo(Convert.ToDecimal(Value1))
                    : Comparer.Default.Compare(value, Convert.ChangeType(Value1, value.GetType()));
            }
            catch (Exception)
            {
                return false;
            }
            return Condition == FormatConditionEnum.Equal ? c == 0 : c < 0;
        }
    }

    public class StyleFormatConditionCollection : IEnumerable
    {
        private readonly List<StyleFormatCondition> list = new List<StyleFormatCondition>();
        public void Add(StyleFormatCondition condition) { list.Add(condition); }
        public void AddRange(StyleFormatCondition[] conditions) { list.AddRange(conditions); }
        public IEnumerator GetEnumerator() { return list.GetEnumerator(); }
    }

    public class ViewRepositoryCollection : IEnumerable
    {
        private readonly List<BaseView> list = new List<BaseView>();
        public void AddRange(BaseView[] views) { foreach (BaseView v in views) if (!list.Contains(v)) list.Add(v); }
        internal void Add(BaseView view) { if (!list.Contains(view)) list.Add(view); }
        public IEnumerator GetEnumerator() { return list.GetEnumerator(); }
    }

    /// <summary>A detail level: the view that shows the rows of a relation of the master rows (the stand-in shows master rows only).</summary>
    public class GridLevelNode
    {
        private readonly GridLevelNodeCollection nodes = new GridLevelNodeCollection();
        public GridView LevelTemplate { get; set; }
        public string RelationName { get; set; }
        public GridLevelNodeCollection Nodes { get { return nodes; } }
    }

    public class GridLevelTree : GridLevelNode
    {
    }

    public class GridLevelNodeCollection : IEnumerable
    {
        private readonly List<GridLevelNode> list = new List<GridLevelNode>();
        public void AddRange(GridLevelNode[] nodes) { list.AddRange(nodes); }
        public IEnumerator GetEnumerator() { return list.GetEnumerator(); }
    }

    public class GridControl : Control, ISupportInitialize
    {
        /// <summary>Row handle of the new item row, and of no row.</summary>
        internal const int NewItemRowHandle = int.MinValue + 1;
        internal const int InvalidRowHandle = int.MinValue;

        private readonly GridHost grid;
        private readonly FooterPanel footer;
        private readonly ViewRepositoryCollection viewCollection = new ViewRepositoryCollection();
        private readonly RepositoryItemCollection repositoryItems = new RepositoryItemCollection();
        private readonly GridLevelTree levelTree = new GridLevelTree();
        private readonly ControlNavigator embeddedNavigator = new ControlNavigator();
        private BaseView mainView;
        private object dataSource;
        private string dataMember;
        private int initializing;
        private bool loaded;

        public GridControl()
        {
            grid = new GridHost();
            grid.Dock = DockStyle.Fill;
            footer = new FooterPanel(this);
            footer.Dock = DockStyle.Bottom;
            footer.Visible = false;
            embeddedNavigator.Dock = DockStyle.Bottom;
            embeddedNavigator.Height = 22;
            embeddedNavigator.Visible = false;
            Controls.Add(grid);
            Controls.Add(footer);
            Controls.Add(embeddedNavigator);
            grid.KeyDown += delegate(object sender, KeyEventArgs e) { OnKeyDown(e); };
            grid.KeyUp += delegate(object sender, KeyEventArgs e) { OnKeyUp(e); };
            grid.DoubleClick += delegate(object sender, EventArgs e) { OnDoubleClick(e); };
            grid.MouseDown += delegate(object sender, MouseEventArgs e) { OnMouseDown(e); };
            grid.MouseUp += delegate(object sender, MouseEventArgs e) { OnMouseUp(e); };
        }

        public event KeyPressEventHandler EditorKeyPress;
        public event KeyEventHandler ProcessGridKey;
        public event EventHandler DataSourceChanged;
        public event EventHandler Load;

        internal DataGridView Grid { get { return grid; } }

        protected override void OnGotFocus(EventArgs e)
        {
            // The focus given to the grid goes to its rows, which take the keys, as the original grid does (the container
            // passed Up and Down on as dialog keys, moving the focus away)
            base.OnGotFocus(e);
            if (grid.CanFocus) grid.Focus();
        }
        internal FooterPanel Footer { get { return footer; } }

        public ViewRepositoryCollection ViewCollection { get { return viewCollection; } }
        public RepositoryItemCollection RepositoryItems { get { return repositoryItems; } }
        public GridLevelTree LevelTree { get { return levelTree; } }
        public ControlNavigator EmbeddedNavigator { get { return embeddedNavigator; } }

        public bool UseEmbeddedNavigator
        {
            get { return embeddedNavigator.Visible; }
            set { embeddedNavigator.Visible = value; }
        }

        /// <summary>The views the grid shows: its main view (the detail templates are not shown as such).</summary>
        public IEnumerable Views { get { return mainView == null ? new BaseView[0] : new BaseView[] { mainView }; } }

        public BaseView DefaultView { get { return mainView; } }

        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                if (mainView == value) return;
                if (mainView != null) mainView.Detach();
                mainView = value;
                if (value != null)
                {
                    viewCollection.Add(value);
                    value.GridControl = this;
                    if (initializing == 0) value.Attach();
                }
            }
        }

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                OnDataSourceChanged();
            }
        }

        public string DataMember
        {
            get { return dataMember; }
            set { dataMember = value; OnDataSourceChanged(); }
        }

        private void OnDataSourceChanged()
        {
            if (initializing == 0 && mainView != null) mainView.Attach();
            if (DataSourceChanged != null) DataSourceChanged(this, EventArgs.Empty);
            GridView view = mainView as GridView;
            if (view != null) view.OnDataSourceChanged();
        }

        protected override void OnBindingContextChanged(EventArgs e)
        {
            base.OnBindingContextChanged(e);
            if (initializing == 0 && mainView != null && dataSource != null) mainView.Attach();
        }

        public void BeginInit() { initializing++; }

        public void EndInit()
        {
            if (initializing > 0) initializing--;
            if (initializing == 0 && mainView != null) mainView.Attach();
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (!loaded)
            {
                loaded = true;
                if (Load != null) Load(this, EventArgs.Empty);
            }
        }

        public void RefreshDataSource()
        {
            if (mainView != null) mainView.RefreshData();
        }

        public void ShowPrintPreview() { TableExport.Preview(grid, Text); }
        public void ExportToXls(string filePath) { TableExport.ToXls(grid, filePath, footer.Lines()); }
        public void ExportToText(string filePath) { TableExport.ToText(grid, filePath, "\t"); }
        /// <summary>
        /// Only the separator is taken from the options in this stub, while the library's text
        /// export also applies the options' other settings, such as the encoding.
        /// </summary>
        public void ExportToText(string filePath, TextExportOptions options) { TableExport.ToText(grid, filePath, options.Separator); }

        /// <summary>Writes what the grid shows as a printed document (PDF) to the file.</summary>
        public void ExportToPdf(string filePath) { TableExport.ToPdf(grid, filePath, Text); }

        internal bool RaiseProcessGridKey(KeyEventArgs e)
        {
            if (ProcessGridKey != null) ProcessGridKey(this, e);
            return e.Handled;
        }

        internal void RaiseEditorKeyPress(KeyPressEventArgs e)
        {
            if (EditorKeyPress != null) EditorKeyPress(this, e);
        }
    }

    /// <summary>The DataGridView inside a GridControl; it hands keys to the view first.</summary>
    internal class GridHost : DataGridView
    {
        internal GridView View;

        internal GridHost()
        {
            VirtualMode = true;
            ReadOnly = true;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToOrderColumns = false;
            AutoGenerateColumns = false;
            MultiSelect = false;
            SelectionMode = DataGridViewSelectionMode.CellSelect;
            BackgroundColor = SystemColors.Window;
            RowHeadersWidth = 24;
            RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            EditMode = DataGridViewEditMode.EditProgrammatically;
            StandardTab = true;
        }

        protected override void OnResize(EventArgs e)
        {
            // Mono keeps the rows scrolled as far as a row made current while the grid had no height yet took them (a bill
            // opened to be changed showed none of its lines); once all rows fit, they show from the top
            if (VerticalScrollBar.Value > 0
                && Rows.GetRowsHeight(DataGridViewElementStates.Visible) <= ClientSize.Height - (ColumnHeadersVisible ? ColumnHeadersHeight : 0))
                VerticalScrollBar.Value = 0;
            base.OnResize(e);
        }

        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            if (View != null && View.ProcessKey(e)) return true;
            return base.ProcessDataGridViewKey(e);
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (View != null && View.ProcessEditorKey(keyData)) return true;
            if (View != null && (keyData & Keys.KeyCode) == Keys.Enter && View.ProcessKey(new KeyEventArgs(keyData))) return true;
            return base.ProcessDialogKey(keyData);
        }
    }

    /// <summary>The footer: each column's summary, under the column.</summary>
    internal class FooterPanel : Panel
    {
        private readonly GridControl owner;

        internal FooterPanel(GridControl owner)
        {
            this.owner = owner;
            Height = 22;
            DoubleBuffered = true;
            BorderStyle = BorderStyle.FixedSingle;
        }

        private IEnumerable<KeyValuePair<DataGridViewColumn, string>> Texts()
        {
            GridView view = owner.MainView as GridView;
            if (view == null) yield break;
            foreach (DataGridViewColumn c in owner.Grid.Columns)
            {
                GridColumn column = c.Tag as GridColumn;
                if (column == null) continue;
                string text = view.SummaryText(column);
                if (text != null) yield return new KeyValuePair<DataGridViewColumn, string>(c, text);
            }
        }

        internal IList<string[]> Lines()
        {
            if (!Visible) return null;
            List<string> line = new List<string>();
            bool any = false;
            foreach (DataGridViewColumn c in owner.Grid.Columns)
            {
                if (!c.Visible) continue;
                string text = null;
                foreach (KeyValuePair<DataGridViewColumn, string> t in Texts()) if (t.Key == c) text = t.Value;
                any |= text != null;
                line.Add(text ?? "");
            }
            return any ? new List<string[]> { line.ToArray() } : null;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            DataGridView grid = owner.Grid;
            foreach (KeyValuePair<DataGridViewColumn, string> t in Texts())
            {
                Rectangle r = grid.GetColumnDisplayRectangle(t.Key.Index, false);
                if (r.Width <= 0) continue;
                r = new Rectangle(r.X + 2, 2, r.Width - 4, Height - 6);
                TextRenderer.DrawText(e.Graphics, t.Value, Font, r, ForeColor, TextFormatFlags.Right | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            }
        }
    }
}
