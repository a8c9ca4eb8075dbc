// Stand-in for the DevExpress library: the views of a grid control and the event data they raise.
using System;
using System.Collections;
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.StandIn;

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>
    /// Only AnimateAllContent is defined here, while DevExpress also has Default and other values.
    /// An unset GridOptionsView.AnimationType therefore holds 0, which names no member of this
    /// enum.
    /// </summary>
    public enum GridAnimationType { AnimateAllContent = 1 }

    public class BaseView : Component, ISupportInitialize
    {
        private GridControl gridControl;
        private int initializing;

        public string Name { get; set; }

        public GridControl GridControl
        {
            get { return gridControl; }
            set
            {
                gridControl = value;
                if (value != null) value.ViewCollection.AddRange(new BaseView[] { this });
            }
        }

        protected bool Initializing { get { return initializing > 0; } }

        public void BeginInit() { initializing++; }

        public void EndInit()
        {
            if (initializing > 0) initializing--;
            if (initializing == 0 && IsMainView) Attach();
        }

        internal bool IsMainView { get { return gridControl != null && gridControl.MainView == this; } }

        /// <summary>Takes over the grid control's DataGridView and shows the data source.</summary>
        internal virtual void Attach() { }
        internal virtual void Detach() { }

        /// <summary>
        /// The base class does nothing here, while DevExpress RefreshData reloads the view's rows
        /// from its data source.
        /// </summary>
        public virtual void RefreshData() { }

        public void Focus()
        {
            if (gridControl != null) gridControl.Grid.Focus();
        }
    }

    public class ColumnView : BaseView
    {
        private readonly GridColumnCollection columns;
        private readonly GridColumnSortInfoCollection sortInfo;

        public ColumnView()
        {
            columns = new GridColumnCollection(this);
            sortInfo = new GridColumnSortInfoCollection(this);
        }

        public GridColumnCollection Columns { get { return columns; } }
        public GridColumnSortInfoCollection SortInfo { get { return sortInfo; } }

        internal virtual void ColumnsChanged() { }
        internal virtual void SortChanged() { }

        /// <summary>Type of a field of the rows the view shows.</summary>
        internal virtual Type FieldType(string fieldName)
        {
            if (GridControl == null) return typeof(object);
            PropertyDescriptor pd = ListData.GetProperties(ListData.GetList(GridControl.DataSource, GridControl.DataMember)).Find(fieldName ?? "", true);
            return pd == null ? typeof(object) : pd.PropertyType;
        }
    }

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle)
        {
            PrevFocusedRowHandle = prevFocusedRowHandle;
            FocusedRowHandle = focusedRowHandle;
        }
        public int PrevFocusedRowHandle { get; private set; }
        public int FocusedRowHandle { get; private set; }
    }

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class RowObjectEventArgs : EventArgs
    {
        public RowObjectEventArgs(int rowHandle, object row) { RowHandle = rowHandle; Row = row; }
        public int RowHandle { get; private set; }
        public object Row { get; private set; }
    }

    public class ValidateRowEventArgs : RowObjectEventArgs
    {
        public ValidateRowEventArgs(int rowHandle, object row) : base(rowHandle, row) { Valid = true; }
        public bool Valid { get; set; }
        public string ErrorText { get; set; }
    }

    public delegate void ValidateRowEventHandler(object sender, ValidateRowEventArgs e);

    public class CustomColumnDataEventArgs : EventArgs
    {
        public CustomColumnDataEventArgs(GridColumn column, int rowHandle, bool isGetData, object value)
        {
            Column = column;
            RowHandle = rowHandle;
            IsGetData = isGetData;
            Value = value;
        }
        public GridColumn Column { get; private set; }
        public int RowHandle { get; private set; }
        public bool IsGetData { get; private set; }
        public object Value { get; set; }
    }

    public delegate void CustomColumnDataEventHandler(object sender, CustomColumnDataEventArgs e);

    public class RowAllowEventArgs : EventArgs
    {
        public RowAllowEventArgs(int rowHandle) { RowHandle = rowHandle; Allow = true; }
        public int RowHandle { get; private set; }
        public bool Allow { get; set; }
    }

    public class CustomDrawEventArgs : EventArgs
    {
        public CustomDrawEventArgs(AppearanceObject appearance) { Appearance = appearance; }
        public AppearanceObject Appearance { get; private set; }
    }

    public class RowCellCustomDrawEventArgs : CustomDrawEventArgs
    {
        public RowCellCustomDrawEventArgs(int rowHandle, GridColumn column, object cellValue, string displayText, AppearanceObject appearance)
            : base(appearance)
        {
            RowHandle = rowHandle;
            Column = column;
            CellValue = cellValue;
            DisplayText = displayText;
        }
        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public object CellValue { get; private set; }
        public string DisplayText { get; set; }
    }

    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);
}
