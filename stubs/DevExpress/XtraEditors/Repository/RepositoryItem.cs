// Stand-in for the DevExpress library: repository items, the settings ("Properties") of editors.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>
    /// The settings of an editor. Every editor owns one as its Properties; a grid column or tree column holds
    /// one as its ColumnEdit and edits its cells with an editor made by CreateEditor, which shares the item, so
    /// the item's events (ButtonClick ...) are raised by that editor too.
    /// </summary>
    public abstract class RepositoryItem : Component, ISupportInitialize
    {
        private readonly AppearanceObject appearance = new AppearanceObject();
        private readonly FormatInfo displayFormat = new FormatInfo();
        private readonly FormatInfo editFormat = new FormatInfo();
        private bool readOnly;
        private int lockCount;

        protected RepositoryItem()
        {
            AutoHeight = true;
            appearance.Changed += delegate { OnPropertiesChanged(); };
            displayFormat.Changed += delegate { OnPropertiesChanged(); };
            editFormat.Changed += delegate { OnPropertiesChanged(); };
        }

        /// <summary>Raised when a setting changes, so the editors using this item show it.</summary>
        public event EventHandler PropertiesChanged;

        public string Name { get; set; }
        public AppearanceObject Appearance { get { return appearance; } }
        public bool AutoHeight { get; set; }
        public BorderStyles BorderStyle { get; set; }
        public FormatInfo DisplayFormat { get { return displayFormat; } }
        public FormatInfo EditFormat { get { return editFormat; } }

        public bool ReadOnly
        {
            get { return readOnly; }
            set { readOnly = value; OnPropertiesChanged(); }
        }

        public void BeginInit()
        {
            lockCount++;
        }

        public void EndInit()
        {
            if (lockCount > 0) lockCount--;
            OnPropertiesChanged();
        }

        /// <summary>
        /// Makes an editor for editing one value in place (a grid or tree cell). The editor uses this item as its
        /// Properties; the caller sets its EditValue, shows it over the cell and reads EditValue back.
        /// </summary>
        public virtual BaseEdit CreateEditor()
        {
            BaseEdit edit = CreateEditorInstance();
            edit.SetProperties(this);
            return edit;
        }

        /// <summary>The text a cell shows for the value when it is not being edited.</summary>
        public virtual string GetDisplayText(object value)
        {
            return DisplayFormat.GetDisplayText(value);
        }

        /// <summary>A new editor of the kind this item sets up.</summary>
        protected internal abstract BaseEdit CreateEditorInstance();

        protected internal void OnPropertiesChanged()
        {
            if (lockCount == 0 && PropertiesChanged != null) PropertiesChanged(this, EventArgs.Empty);
        }
    }

    /// <summary>Repository items held by a grid, tree or bar manager.</summary>
    public class RepositoryItemCollection : List<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] items)
        {
            base.AddRange(items);
        }
    }
}
