// Stand-in for the DevExpress library: the drop-down editors (combo boxes, date and look-up editors).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// A button editor whose drop-down button (Combo, DropDown) opens a list or calendar under it; Alt+Down and
    /// F4 open it too, and so does a click on the text when text can't be typed. The other buttons raise ButtonClick.
    /// </summary>
    public abstract class PopupBaseEdit : ButtonEdit
    {
        /// <summary>The editor whose drop-down is open; one is open at a time.</summary>
        private static PopupBaseEdit openEdit;
        private ToolStripDropDown dropDown;

        protected PopupBaseEdit()
        {
            textBox.Click += delegate
            {
                if (!TextEditable) ShowPopup();
            };
        }

        public new RepositoryItemPopupBase Properties
        {
            get { return (RepositoryItemPopupBase)base.Properties; }
        }

        public void ShowPopup()
        {
            if (Properties.ReadOnly || !Enabled) return;
            if (openEdit != null) openEdit.ClosePopup();
            openEdit = this;
            Control content = CreatePopupControl();
            if (content == null) return;
            content.Width = Math.Max(content.Width, Properties.PopupWidth > 0 ? Properties.PopupWidth : Width);
            ToolStripControlHost host = new ToolStripControlHost(content);
            if (!(content is MonthCalendar)) host.Font = content.Font;
            host.AutoSize = false;
            host.Size = content.Size;
            host.Margin = Padding.Empty;
            host.Padding = Padding.Empty;
            dropDown = new PopupDropDown();
            dropDown.Padding = Padding.Empty;
            dropDown.Closed += delegate(object sender, ToolStripDropDownClosedEventArgs e)
            {
                // closed by a click elsewhere: forget it and dispose of it once the closing is over
                if (dropDown != sender) return;
                dropDown = null;
                if (IsHandleCreated) BeginInvoke(new MethodInvoker(((ToolStripDropDown)sender).Dispose));
            };
            dropDown.Items.Add(host);
            dropDown.Show(this, new Point(0, Height));
            if (content is MonthCalendar)
            {
                // Mono's calendar draws no days after a font change of its own, so it takes the host's font and is
                // sized in it once shown
                content.Size = ((MonthCalendar)content).SingleMonthSize;
                host.Size = content.Size;
            }
            content.Focus();
        }

        public void ClosePopup()
        {
            if (dropDown != null)
            {
                ToolStripDropDown closing = dropDown;
                dropDown = null;
                closing.Close();
                closing.Dispose();
            }
        }

        /// <summary>The control shown in the drop-down, or null for none.</summary>
        protected abstract Control CreatePopupControl();

        /// <summary>Takes the value chosen in the drop-down and closes it.</summary>
        protected void AcceptPopupValue(object value)
        {
            ClosePopup();
            EditValue = value;
            textBox.Focus();
        }

        protected override void OnClickButton(EditorButton button)
        {
            if (button.Kind == ButtonPredefines.Combo || button.Kind == ButtonPredefines.DropDown)
            {
                ShowPopup();
                return;
            }
            base.OnClickButton(button);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (!e.Handled && (e.KeyCode == Keys.F4 || (e.KeyCode == Keys.Down && e.Alt)))
            {
                ShowPopup();
                e.Handled = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) ClosePopup();
            if (openEdit == this) openEdit = null;
            base.Dispose(disposing);
        }

        /// <summary>A list box for a drop-down: a click or Enter chooses the item, Escape keeps the value.</summary>
        internal ListBox CreateListPopup(IList items, object selected, Action<object> choose)
        {
            ListBox list = new ListBox();
            list.Font = Font;
            list.IntegralHeight = false;
            foreach (object item in items) list.Items.Add(item);
            list.Height = Math.Min(Math.Max(items.Count, 1), 12) * Math.Max(list.ItemHeight, list.Font.Height + 3) + 10;
            list.SelectedItem = selected;
            list.Click += delegate { if (list.SelectedItem != null) choose(list.SelectedItem); };
            list.KeyDown += delegate(object sender, KeyEventArgs e)
            {
                if (e.KeyCode == Keys.Enter && list.SelectedItem != null) choose(list.SelectedItem);
                else if (e.KeyCode == Keys.Escape) AcceptPopupValue(EditValue);
            };
            return list;
        }

        /// <summary>
        /// Mono's drop-down stays the keyboard's target when closed by Close (only a click elsewhere or Escape
        /// releases it); disposed, it then fails every later key or click of the program. Closed so, it lets go as an
        /// item click does.
        /// </summary>
        private class PopupDropDown : ToolStripDropDown
        {
            protected override void OnClosed(ToolStripDropDownClosedEventArgs e)
            {
                if (e.CloseReason == ToolStripDropDownCloseReason.CloseCalled) OnItemClicked(new ToolStripItemClickedEventArgs(null));
                base.OnClosed(e);
            }
        }
    }

    /// <summary>
    /// A combo box: the value is an item of Properties.Items (a ComboBoxItem stands for its Value). With
    /// TextEditStyle Standard other text can be typed and becomes the value.
    /// </summary>
    public class ComboBoxEdit : PopupBaseEdit
    {
        private int lastIndex = -1;

        public new RepositoryItemComboBox Properties
        {
            get { return (RepositoryItemComboBox)base.Properties; }
        }

        public event EventHandler SelectedIndexChanged;

        public event EventHandler SelectedValueChanged;

        public int SelectedIndex
        {
            get
            {
                object item = Properties.FindItem(EditValue);
                return item == null ? -1 : Properties.Items.IndexOf(item);
            }
            set
            {
                EditValue = value >= 0 && value < Properties.Items.Count
                    ? RepositoryItemComboBox.ItemValue(Properties.Items[value])
                    : null;
            }
        }

        public object SelectedItem
        {
            get { return Properties.FindItem(EditValue); }
            set { EditValue = value == null ? null : RepositoryItemComboBox.ItemValue(value); }
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemComboBox();
        }

        internal override object ParseText(string text)
        {
            object item = FindItemByText(text);
            return item != null ? RepositoryItemComboBox.ItemValue(item) : text;
        }

        internal object FindItemByText(string text)
        {
            foreach (object item in Properties.Items)
            {
                if (item != null && item.ToString() == text) return item;
            }
            return null;
        }

        internal override string GetEditText(object value)
        {
            return GetDisplayText(value);
        }

        protected override Control CreatePopupControl()
        {
            IList items = Properties.Items;
            if (Properties.Sorted)
            {
                ArrayList sorted = new ArrayList(Properties.Items);
                sorted.Sort(new TextComparer());
                items = sorted;
            }
            return CreateListPopup(items, SelectedItem, delegate(object item) { AcceptPopupValue(RepositoryItemComboBox.ItemValue(item)); });
        }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            int index = SelectedIndex;
            if (index != lastIndex)
            {
                lastIndex = index;
                if (SelectedIndexChanged != null) SelectedIndexChanged(this, EventArgs.Empty);
                if (SelectedValueChanged != null) SelectedValueChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>Up and Down step through the items when text can't be typed.</summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (!e.Handled && !e.Alt && (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down) && !TextEditable
                && !Properties.ReadOnly && Properties.Items.Count > 0)
            {
                int index = SelectedIndex + (e.KeyCode == Keys.Down ? 1 : -1);
                SelectedIndex = Math.Max(0, Math.Min(Properties.Items.Count - 1, index));
                e.Handled = true;
            }
        }

        private class TextComparer : IComparer
        {
            public int Compare(object x, object y)
            {
                return string.Compare(Convert.ToString(x), Convert.ToString(y), StringComparison.CurrentCulture);
            }
        }
    }

    /// <summary>A combo box whose items show a description for their value; an unknown value shows as nothing.</summary>
    public class ImageComboBoxEdit : ComboBoxEdit
    {
        public new RepositoryItemImageComboBox Properties
        {
            get { return (RepositoryItemImageComboBox)base.Properties; }
        }

        public new ImageComboBoxItem SelectedItem
        {
            get { return (ImageComboBoxItem)base.SelectedItem; }
            set { base.SelectedItem = value; }
        }

        /// <summary>Fills the items from a list: each element is an item showing itself as its value.</summary>
        public object DataSource
        {
            set
            {
                Properties.Items.Clear();
                foreach (object element in (IEnumerable)value)
                {
                    Properties.Items.Add(new ImageComboBoxItem(Convert.ToString(element), element));
                }
            }
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemImageComboBox();
        }

        internal override object ParseText(string text)
        {
            object item = FindItemByText(text);
            return item != null ? RepositoryItemComboBox.ItemValue(item) : Unchanged;
        }
    }

    /// <summary>A date editor with a calendar drop-down. The value is a DateTime, or null when empty.</summary>
    public class DateEdit : PopupBaseEdit
    {
        public new RepositoryItemDateEdit Properties
        {
            get { return (RepositoryItemDateEdit)base.Properties; }
        }

        /// <summary>The date; default(DateTime) when there is none.</summary>
        public DateTime DateTime
        {
            get { return EditValue is DateTime ? (DateTime)EditValue : default(DateTime); }
            set { EditValue = value; }
        }

        /// <summary>A date given as text is read as a date; anything else that is no date leaves the editor empty.</summary>
        public override object EditValue
        {
            get { return base.EditValue; }
            set
            {
                if (value is string)
                {
                    DateTime d;
                    value = DateTime.TryParse((string)value, out d) ? (object)d : null;
                }
                else if (value is DBNull)
                {
                    value = null;
                }
                base.EditValue = value;
            }
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemDateEdit();
        }

        internal override object ParseText(string text)
        {
            if (text.Trim().Length == 0) return null;
            DateTime d;
            if (DateTime.TryParseExact(text, Properties.DateFormat(true), null, System.Globalization.DateTimeStyles.None, out d)
                || DateTime.TryParse(text, out d))
            {
                return d;
            }
            return Unchanged;
        }

        internal override string GetEditText(object value)
        {
            if (value is DateTime)
            {
                string format = Properties.DateFormat(true);
                return format.Contains("{") ? string.Format(format, value) : ((DateTime)value).ToString(format);
            }
            return base.GetEditText(value);
        }

        protected override Control CreatePopupControl()
        {
            MonthCalendar calendar = new MonthCalendar();
            calendar.MaxSelectionCount = 1;
            DateTime current = DateTime;
            if (current != default(DateTime)) calendar.SetDate(current);
            calendar.DateSelected += delegate(object sender, DateRangeEventArgs e)
            {
                DateTime old = DateTime;
                AcceptPopupValue(e.Start.Date + (old == default(DateTime) ? TimeSpan.Zero : old.TimeOfDay));
            };
            calendar.KeyDown += delegate(object sender, KeyEventArgs e)
            {
                if (e.KeyCode == Keys.Escape) AcceptPopupValue(EditValue);
                else if (e.KeyCode == Keys.Enter) AcceptPopupValue(calendar.SelectionStart.Date);
            };
            return calendar;
        }
    }

    /// <summary>
    /// A look-up editor: the value is the key (ValueMember) of a row of Properties.DataSource and shows as the
    /// row's DisplayMember. The drop-down lists the rows in Properties.Columns (or the display member).
    /// </summary>
    public class LookUpEdit : PopupBaseEdit
    {
        public new RepositoryItemLookUpEdit Properties
        {
            get { return (RepositoryItemLookUpEdit)base.Properties; }
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemLookUpEdit();
        }

        internal override string GetDisplayText(object value)
        {
            return Properties.GetDisplayText(value);
        }

        internal override string GetEditText(object value)
        {
            return GetDisplayText(value);
        }

        /// <summary>Typed text chooses the row shown as that text; empty text clears the value.</summary>
        internal override object ParseText(string text)
        {
            if (text.Length == 0) return null;
            foreach (object row in Properties.Rows)
            {
                object display = RepositoryItemLookUpEditBase.GetMember(row, Properties.DisplayMember);
                if (display != null && display.ToString() == text)
                {
                    return RepositoryItemLookUpEditBase.GetMember(row, Properties.ValueMember);
                }
            }
            return Unchanged;
        }

        protected override Control CreatePopupControl()
        {
            List<LookUpColumnInfo> columns = new List<LookUpColumnInfo>();
            foreach (LookUpColumnInfo column in Properties.Columns)
            {
                if (column.Visible) columns.Add(column);
            }
            if (columns.Count == 0) columns.Add(new LookUpColumnInfo(Properties.DisplayMember, string.Empty, Width));
            ListView view = new ListView();
            view.Font = Font;
            view.View = View.Details;
            view.FullRowSelect = true;
            view.MultiSelect = false;
            view.HideSelection = false;
            view.HeaderStyle = Properties.Columns.Count == 0 ? ColumnHeaderStyle.None : ColumnHeaderStyle.Nonclickable;
            int width = 4;
            foreach (LookUpColumnInfo column in columns)
            {
                int columnWidth = Math.Max(column.Width, 60);
                view.Columns.Add(column.Caption, columnWidth);
                width += columnWidth;
            }
            IList rows = Properties.Rows;
            foreach (object row in rows)
            {
                ListViewItem item = null;
                foreach (LookUpColumnInfo column in columns)
                {
                    object cell = RepositoryItemLookUpEditBase.GetMember(row, column.FieldName);
                    string text = cell == null ? string.Empty : cell.ToString();
                    if (item == null) item = new ListViewItem(text);
                    else item.SubItems.Add(text);
                }
                item.Tag = row;
                view.Items.Add(item);
                if (RepositoryItemComboBox.ValueEquals(RepositoryItemLookUpEditBase.GetMember(row, Properties.ValueMember), EditValue))
                {
                    item.Selected = true;
                    item.Focused = true;
                }
            }
            int rowHeight = view.Font.Height + 8;
            view.Size = new Size(width, (Math.Min(Math.Max(rows.Count, 1), 12) + 1) * rowHeight + 8);
            Action choose = delegate
            {
                if (view.SelectedItems.Count > 0)
                {
                    AcceptPopupValue(RepositoryItemLookUpEditBase.GetMember(view.SelectedItems[0].Tag, Properties.ValueMember));
                }
            };
            view.Click += delegate { choose(); };
            view.KeyDown += delegate(object sender, KeyEventArgs e)
            {
                if (e.KeyCode == Keys.Enter) choose();
                else if (e.KeyCode == Keys.Escape) AcceptPopupValue(EditValue);
            };
            return view;
        }
    }

    /// <summary>A memo editor in a drop-down (only tested for by the code).</summary>
    public class MemoExEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemMemoExEdit();
        }

        protected override Control CreatePopupControl()
        {
            return null;
        }
    }
}
