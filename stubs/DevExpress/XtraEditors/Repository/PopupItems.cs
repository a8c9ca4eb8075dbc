// Stand-in for the DevExpress library: settings of the drop-down editors.
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public abstract class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public int PopupWidth { get; set; }
        public bool PopupSizeable { get; set; }
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        private ComboBoxItemCollection items;

        public RepositoryItemComboBox()
        {
            items = CreateItems();
            items.Changed += delegate { OnPropertiesChanged(); };
        }

        public ComboBoxItemCollection Items { get { return items; } }
        /// <summary>
        /// Sorted is only stored; in DevExpress a true value sorts the items shown in the drop-down
        /// list.
        /// </summary>
        public bool Sorted { get; set; }

        /// <summary>The item standing for the value, or null.</summary>
        internal object FindItem(object value)
        {
            foreach (object item in items)
            {
                if (ValueEquals(ItemValue(item), value)) return item;
            }
            return null;
        }

        /// <summary>The edit value an item stands for.</summary>
        internal static object ItemValue(object item)
        {
            ComboBoxItem comboItem = item as ComboBoxItem;
            return comboItem != null ? comboItem.Value : item;
        }

        internal static bool ValueEquals(object a, object b)
        {
            if (a == null || b == null) return a == null && b == null;
            return a.Equals(b) || a.ToString() == b.ToString();
        }

        public override string GetDisplayText(object value)
        {
            object item = FindItem(value);
            return item != null ? item.ToString() : base.GetDisplayText(value);
        }

        protected virtual ComboBoxItemCollection CreateItems()
        {
            return new ComboBoxItemCollection();
        }

        protected internal override BaseEdit CreateEditorInstance()
        {
            return new ComboBoxEdit();
        }
    }

    public class RepositoryItemImageComboBox : RepositoryItemComboBox
    {
        public new ImageComboBoxItemCollection Items { get { return (ImageComboBoxItemCollection)base.Items; } }
        public BorderStyles ButtonsStyle { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }
        /// <summary>
        /// ButtonsStyle, GlyphAlignment and UseParentBackground are only stored and change nothing
        /// drawn, unlike in DevExpress.
        /// </summary>
        public bool UseParentBackground { get; set; }

        /// <summary>An unknown value shows as nothing, as no item describes it.</summary>
        public override string GetDisplayText(object value)
        {
            object item = FindItem(value);
            return item != null ? item.ToString() : string.Empty;
        }

        protected override ComboBoxItemCollection CreateItems()
        {
            return new ImageComboBoxItemCollection();
        }

        protected internal override BaseEdit CreateEditorInstance()
        {
            return new ImageComboBoxEdit();
        }
    }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        private readonly RepositoryItemTimeEdit vistaTimeProperties = new RepositoryItemTimeEdit();

        public RepositoryItemTimeEdit VistaTimeProperties { get { return vistaTimeProperties; } }

        /// <summary>The format of dates: DisplayFormat, else the mask, else the short date pattern.</summary>
        internal string DateFormat(bool editing)
        {
            FormatInfo format = editing && !string.IsNullOrEmpty(EditFormat.FormatString) ? EditFormat : DisplayFormat;
            if (!string.IsNullOrEmpty(format.FormatString)) return format.FormatString;
            if (!string.IsNullOrEmpty(Mask.EditMask)) return Mask.EditMask;
            return "d";
        }

        public override string GetDisplayText(object value)
        {
            if (value is DateTime)
            {
                string format = DateFormat(false);
                return format.Contains("{") ? string.Format(format, value) : ((DateTime)value).ToString(format);
            }
            return base.GetDisplayText(value);
        }

        protected internal override BaseEdit CreateEditorInstance()
        {
            return new DateEdit();
        }
    }

    /// <summary>Settings of an editor that shows a row of a list (DataSource) chosen by key (ValueMember) as text (DisplayMember).</summary>
    public class RepositoryItemLookUpEditBase : RepositoryItemPopupBase
    {
        private object dataSource;
        private string displayMember = string.Empty;
        private string valueMember = string.Empty;

        /// <summary>A list that tells of its changes (a BindingSource filled later) shows the value's text again when it changes.</summary>
        public object DataSource
        {
            get { return dataSource; }
            set
            {
                if (dataSource is IBindingList) ((IBindingList)dataSource).ListChanged -= DataSourceChanged;
                dataSource = value;
                if (dataSource is IBindingList) ((IBindingList)dataSource).ListChanged += DataSourceChanged;
                OnPropertiesChanged();
            }
        }

        private void DataSourceChanged(object sender, ListChangedEventArgs e)
        {
            OnPropertiesChanged();
        }

        public string DisplayMember { get { return displayMember; } set { displayMember = value ?? string.Empty; OnPropertiesChanged(); } }
        public string ValueMember { get { return valueMember; } set { valueMember = value ?? string.Empty; OnPropertiesChanged(); } }
        public bool ImmediatePopup { get; set; }

        /// <summary>The rows of the data source (a list, BindingSource, DataTable ...), or an empty list.</summary>
        internal IList Rows
        {
            get { return dataSource == null ? new object[0] : ListBindingHelper.GetList(dataSource, null) as IList ?? new object[0]; }
        }

        /// <summary>The value of a row's member (property or column); the row itself when no member is named.</summary>
        internal static object GetMember(object row, string member)
        {
            if (row == null || string.IsNullOrEmpty(member)) return row;
            PropertyDescriptor property = TypeDescriptor.GetProperties(row).Find(member, true);
            return property == null ? null : property.GetValue(row);
        }

        /// <summary>The row whose ValueMember equals the key, or null.</summary>
        public object GetDataSourceRowByKeyValue(object keyValue)
        {
            if (keyValue == null || keyValue is DBNull) return null;
            foreach (object row in Rows)
            {
                if (RepositoryItemComboBox.ValueEquals(GetMember(row, valueMember), keyValue)) return row;
            }
            return null;
        }

        public override string GetDisplayText(object value)
        {
            object row = GetDataSourceRowByKeyValue(value);
            object text = row == null ? null : GetMember(row, displayMember);
            return text == null ? string.Empty : text.ToString();
        }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        private readonly LookUpColumnInfoCollection columns = new LookUpColumnInfoCollection();

        public LookUpColumnInfoCollection Columns { get { return columns; } }
        public bool HotTrackItems { get; set; }

        /// <summary>Lets the code change the text shown for a value.</summary>
        public event CustomDisplayTextEventHandler CustomDisplayText;

        public override string GetDisplayText(object value)
        {
            string text = base.GetDisplayText(value);
            if (CustomDisplayText != null)
            {
                CustomDisplayTextEventArgs e = new CustomDisplayTextEventArgs(value, text);
                CustomDisplayText(this, e);
                text = e.DisplayText;
            }
            return text;
        }

        protected internal override BaseEdit CreateEditorInstance()
        {
            return new LookUpEdit();
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Settings of the drop-down memo editor.</summary>
    public class RepositoryItemMemoExEdit : RepositoryItemPopupBase
    {
        protected internal override BaseEdit CreateEditorInstance()
        {
            return new MemoExEdit();
        }
    }
}
