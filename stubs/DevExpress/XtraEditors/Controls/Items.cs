// Stand-in for the DevExpress library: items of combo boxes, radio groups, list boxes and look-up columns.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>A list whose owner is told of every change.</summary>
    public class ItemCollection<T> : List<T>
    {
        internal event EventHandler Changed;

        /// <summary>
        /// These methods hide the List&lt;T&gt; methods rather than override them. Changes made
        /// through a List&lt;T&gt; reference, the indexer, Sort or RemoveAll therefore raise no
        /// Changed, unlike the library's collections, which report every change.
        /// </summary>
        public new void Add(T item) { base.Add(item); OnChanged(); }
        public new void AddRange(IEnumerable<T> items) { base.AddRange(items); OnChanged(); }
        public new void Insert(int index, T item) { base.Insert(index, item); OnChanged(); }
        public new void Clear() { base.Clear(); OnChanged(); }
        public new bool Remove(T item) { bool removed = base.Remove(item); OnChanged(); return removed; }
        public new void RemoveAt(int index) { base.RemoveAt(index); OnChanged(); }

        internal void OnChanged() { if (Changed != null) Changed(this, EventArgs.Empty); }
    }

    /// <summary>An item of a plain combo box; it shows as its value.</summary>
    public class ComboBoxItem
    {
        public ComboBoxItem()
        {
        }

        public ComboBoxItem(object value)
        {
            Value = value;
        }

        public object Value { get; set; }

        public override string ToString()
        {
            return Value == null ? string.Empty : Value.ToString();
        }
    }

    /// <summary>An item of an image combo box: a value shown as its description.</summary>
    public class ImageComboBoxItem : ComboBoxItem
    {
        public ImageComboBoxItem()
        {
        }

        public ImageComboBoxItem(string description, object value) : this(description, value, -1)
        {
        }

        /// <summary>
        /// The image index is dropped here, unlike the library, whose item keeps it for choosing
        /// its image.
        /// </summary>
        public ImageComboBoxItem(string description, object value, int imageIndex) : base(value)
        {
            Description = description;
        }

        public string Description { get; set; }

        public override string ToString()
        {
            return Description ?? string.Empty;
        }
    }

    /// <summary>Items of a combo box: strings, other objects or ComboBoxItems.</summary>
    public class ComboBoxItemCollection : ItemCollection<object>
    {
    }

    public class ImageComboBoxItemCollection : ComboBoxItemCollection
    {
        public new ImageComboBoxItem this[int index] { get { return (ImageComboBoxItem)base[index]; } }

        public void AddRange(ImageComboBoxItem[] items) { base.AddRange(items); }
    }

    public class RadioGroupItem
    {
        public RadioGroupItem(object value, string description)
        {
            Value = value;
            Description = description;
        }

        public object Value { get; set; }
        public string Description { get; set; }
    }

    public class RadioGroupItemCollection : ItemCollection<RadioGroupItem>
    {
    }

    /// <summary>An item of a list box; it shows as its value.</summary>
    public class ListBoxItem
    {
        public ListBoxItem()
        {
        }

        public ListBoxItem(object value)
        {
            Value = value;
        }

        public object Value { get; set; }

        public override string ToString()
        {
            return Value == null ? string.Empty : Value.ToString();
        }
    }

    public class CheckedListBoxItem : ListBoxItem
    {
        public CheckedListBoxItem()
        {
        }

        public CheckedListBoxItem(object value) : base(value)
        {
        }

        private CheckState checkState;

        public CheckState CheckState
        {
            get { return checkState; }
            set { SetCheckState(value, true); }
        }

        /// <summary>The list showing the item, told of state changes made by the code.</summary>
        internal CheckedListBoxControl Owner { get; set; }

        internal void SetCheckState(CheckState value, bool show)
        {
            checkState = value;
            if (show && Owner != null) Owner.ShowCheckState(this);
        }
    }

    public class ImageListBoxItem : ListBoxItem
    {
        public ImageListBoxItem()
        {
            ImageIndex = -1;
        }

        public int ImageIndex { get; set; }
    }

    public class ListBoxItemCollection : ItemCollection<object>
    {
    }

    public class CheckedListBoxItemCollection : ItemCollection<CheckedListBoxItem>
    {
    }

    public class ImageListBoxItemCollection : ItemCollection<ImageListBoxItem>
    {
    }

    /// <summary>A column of a look-up editor's drop-down list.</summary>
    public class LookUpColumnInfo
    {
        public LookUpColumnInfo(string fieldName, string caption) : this(fieldName, caption, 20)
        {
        }

        public LookUpColumnInfo(string fieldName, string caption, int width)
        {
            FieldName = fieldName;
            Caption = caption;
            Width = width;
            Visible = true;
        }

        /// <summary>
        /// The format type, format string and alignment are ignored in this stub, unlike the
        /// library, which keeps them on the column.
        /// </summary>
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString,
            bool visible, HorzAlignment alignment)
            : this(fieldName, caption, width)
        {
            Visible = visible;
        }

        /// <summary>
        /// The sort order is dropped as well.
        /// </summary>
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString,
            bool visible, HorzAlignment alignment, ColumnSortOrder sortOrder)
            : this(fieldName, caption, width, formatType, formatString, visible, alignment)
        {
        }

        public string FieldName { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
        public bool Visible { get; set; }
    }

    public class LookUpColumnInfoCollection : ItemCollection<LookUpColumnInfo>
    {
        public void AddRange(LookUpColumnInfo[] columns) { base.AddRange(columns); }
    }
}
