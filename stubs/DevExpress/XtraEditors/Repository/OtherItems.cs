// Stand-in for the DevExpress library: settings of check, picture, radio and track-bar editors.
using System;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private string caption = string.Empty;
        private object valueChecked = true;
        private object valueUnchecked = false;

        public RepositoryItemCheckEdit()
        {
            RadioGroupIndex = -1;
        }

        public string Caption { get { return caption; } set { caption = value ?? string.Empty; OnPropertiesChanged(); } }
        public object ValueChecked { get { return valueChecked; } set { valueChecked = value; } }
        public object ValueUnchecked { get { return valueUnchecked; } set { valueUnchecked = value; } }
        public CheckStyles CheckStyle { get; set; }
        public int RadioGroupIndex { get; set; }

        /// <summary>Whether the value is the checked one (ValueChecked), compared loosely so 1 and "1" match.</summary>
        public bool IsChecked(object value)
        {
            return RepositoryItemComboBox.ValueEquals(value, valueChecked);
        }

        /// <summary>A checked cell shows a tick, an unchecked one nothing.</summary>
        public override string GetDisplayText(object value)
        {
            return IsChecked(value) ? "√" : string.Empty;
        }

        protected internal override BaseEdit CreateEditorInstance()
        {
            return new CheckEdit();
        }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        public PictureSizeMode SizeMode { get; set; }

        /// <summary>Raised when an editor using these settings is double-clicked; sender is the editor.</summary>
        public event EventHandler DoubleClick;

        public override string GetDisplayText(object value)
        {
            return string.Empty;
        }

        internal void RaiseDoubleClick(object editor)
        {
            if (DoubleClick != null) DoubleClick(editor, EventArgs.Empty);
        }

        protected internal override BaseEdit CreateEditorInstance()
        {
            return new PictureEdit();
        }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        private readonly RadioGroupItemCollection items = new RadioGroupItemCollection();

        public RepositoryItemRadioGroup()
        {
            items.Changed += delegate { OnPropertiesChanged(); };
        }

        public RadioGroupItemCollection Items { get { return items; } }

        public override string GetDisplayText(object value)
        {
            foreach (RadioGroupItem item in items)
            {
                if (RepositoryItemComboBox.ValueEquals(item.Value, value)) return item.Description;
            }
            return string.Empty;
        }

        protected internal override BaseEdit CreateEditorInstance()
        {
            return new RadioGroup();
        }
    }

    /// <summary>Settings of a whole-number slider, edited in place as a spin editor from 0 to Maximum.</summary>
    public class RepositoryItemTrackBar : RepositoryItem
    {
        public RepositoryItemTrackBar()
        {
            Maximum = 10;
        }

        public int Maximum { get; set; }

        /// <summary>A spin editor with settings of its own, as it can't use these.</summary>
        public override BaseEdit CreateEditor()
        {
            SpinEdit edit = new SpinEdit();
            edit.Properties.IsFloatValue = false;
            edit.Properties.MaxValue = Maximum;
            return edit;
        }

        protected internal override BaseEdit CreateEditorInstance()
        {
            return CreateEditor();
        }
    }
}
