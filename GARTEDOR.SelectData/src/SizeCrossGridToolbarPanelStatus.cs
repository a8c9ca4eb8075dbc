/*
 * Keeps the toolbar panel's state for a grid: the cell-merge option, the attached GridView and a
 * bill status name. It supports IEditableObject edits by taking a snapshot copy. Each property
 * setter compares the old value with the new one and calls OnChange only when they differ.
 * OnChange then marks the object modified and raises PropertyChanged and Changed.
 */
using System;
using System.ComponentModel;
using DevExpress.XtraGrid.Views.Grid;

namespace GARTEDOR.SelectData
{
    public class SizeCrossGridToolbarPanelStatus : IEditableObject, INotifyPropertyChanged
    {
        public delegate void ChangedHandler(SizeCrossGridToolbarPanelStatus src, EventFlag flag);

        public enum EventFlag
        {
            BeginEdit, CancelEdit, EndEdit, FldAllowCellMerge, FldGridView, FldBillStatusName
        }

        /// <summary>
        /// Snapshot taken by BeginEdit. While it is non-null an edit is open, so a repeated
        /// BeginEdit is ignored until CancelEdit or EndEdit clears it.
        /// </summary>
        [NonSerialized] private SizeCrossGridToolbarPanelStatus bak;
        [NonSerialized] private bool isModified = false;

        private ChangedHandler changedHandler;
        private PropertyChangedEventHandler propertyChangedHandler;

        private bool allowCellMerge = false;
        private GridView gridView = null;
        private string billStatusName = null;

        public bool IsModified
        {
            get { return isModified; }
            set { isModified = value; }
        }

        public event ChangedHandler Changed
        {
            add { changedHandler += value; }
            remove { changedHandler -= value; }
        }

        public event PropertyChangedEventHandler PropertyChanged
        {
            add { propertyChangedHandler += value; }
            remove { propertyChangedHandler -= value; }
        }

        public bool AllowCellMerge
        {
            // While a view is attached, the merge option lives in its OptionsView. Without a view
            // the getter returns false even if the field holds true, and the setter discards the
            // value.
            get { return gridView != null && gridView.OptionsView.AllowCellMerge; }
            set
            {
                if (gridView != null)
                {
                    if (!object.Equals(gridView.OptionsView.AllowCellMerge, value))
                    {
                        gridView.OptionsView.AllowCellMerge = value;
                        OnChange(EventFlag.FldAllowCellMerge);
                    }
                }
            }
        }

        public GridView GridView
        {
            get { return gridView; }
            set
            {
                if (!object.Equals(gridView, value))
                {
                    this.gridView = value;
                    OnChange(EventFlag.FldGridView);
                }
            }
        }

        public string BillStatusName
        {
            get { return billStatusName; }
            set
            {
                // The value is trimmed before the comparison, so setting "  A " when the current
                // value is "A" raises no event.
                string trim = value == null ? null : value.Trim();
                if (!object.Equals(billStatusName, trim))
                {
                    this.billStatusName = trim;
                    OnChange(EventFlag.FldBillStatusName);
                }
            }
        }

        void IEditableObject.BeginEdit()
        {
            if (bak == null)
            {
                // A new instance has no view, so the snapshot keeps the merge flag in its field,
                // read from the live view at this moment.
                this.bak = this.Copy();
                OnChange(EventFlag.BeginEdit);
            }
        }

        public SizeCrossGridToolbarPanelStatus Copy()
        {
            SizeCrossGridToolbarPanelStatus dst = new SizeCrossGridToolbarPanelStatus();
            dst.Copy(this);
            return dst;
        }

        public void Copy(SizeCrossGridToolbarPanelStatus src)
        {
            // Reads the flag from the source's view if it has one, otherwise from its field. The
            // view reference itself is not copied, so CancelEdit keeps the current view and only
            // resets its option.
            this.allowCellMerge = src.gridView != null ? src.gridView.OptionsView.AllowCellMerge : src.allowCellMerge;
            if (this.gridView != null)
            {
                this.gridView.OptionsView.AllowCellMerge = this.allowCellMerge;
            }
            this.billStatusName = src.billStatusName;
        }

        void IEditableObject.CancelEdit()
        {
            if (bak != null)
            {
                // Restoring writes the fields directly instead of using the setters, so no field
                // events fire and isModified is left unchanged.
                this.Copy(bak);
                this.bak = null;
                OnChange(EventFlag.CancelEdit);
            }
        }

        void IEditableObject.EndEdit()
        {
            if (bak != null)
            {
                this.bak = null;
                OnChange(EventFlag.EndEdit);
            }
        }

        protected void OnChange(EventFlag flag)
        {
            // The three edit-lifecycle flags skip isModified and PropertyChanged. Every flag still
            // reaches Changed.
            switch (flag)
            {
                case EventFlag.BeginEdit:
                case EventFlag.CancelEdit:
                case EventFlag.EndEdit:
                    break;
                default:
                    {
                        this.isModified = true;
                        if (this.propertyChangedHandler != null)
                        {
                            // Substring(3) strips the "Fld" prefix, so FldBillStatusName becomes
                            // "BillStatusName", which matches the property name.
                            this.propertyChangedHandler(this, new PropertyChangedEventArgs(flag.ToString().Substring(3)));
                        }
                        break;
                    }
            }
            if (this.changedHandler != null)
            {
                this.changedHandler(this, flag);
            }
        }
    }
}
