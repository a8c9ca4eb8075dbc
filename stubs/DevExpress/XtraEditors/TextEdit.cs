// Stand-in for the DevExpress library: the text editor and the memo editor, on a WinForms TextBox.
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// A text editor. While focused it shows the value for editing (EditFormat), otherwise formatted
    /// (DisplayFormat, or NullText in grey when there is no value). What is typed becomes the EditValue at once:
    /// a number under a numeric mask, the text otherwise. A regular-expression mask refuses a change the text
    /// can't grow into a match from.
    /// </summary>
    public class TextEdit : BaseEdit
    {
        internal readonly TextBox textBox = new TextBox();
        private bool updating;
        private bool showingNullText;
        private string acceptedText = string.Empty;
        /// <summary>Whether the text was typed since the editor was entered.</summary>
        private bool typed;

        public TextEdit()
        {
            textBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBox.Dock = DockStyle.Fill;
            textBox.TextChanged += TextBoxTextChanged;
            textBox.KeyPress += TextBoxKeyPress;
            textBox.Enter += delegate { typed = false; UpdateDisplay(); textBox.SelectAll(); };
            // under Mono Enter can come before the box has the focus: NullText shown then goes when the focus comes, not typed after
            textBox.GotFocus += delegate { if (showingNullText) UpdateDisplay(); };
            textBox.Leave += delegate { typed = false; UpdateDisplay(); };
            Controls.Add(textBox);
            SetInnerControl(textBox);
            BackColor = SystemColors.Window;
            Size = new Size(100, 21);
            InitProperties();
        }

        public new RepositoryItemTextEdit Properties
        {
            get { return (RepositoryItemTextEdit)base.Properties; }
        }

        public override string Text
        {
            get { return showingNullText ? string.Empty : textBox.Text; }
            set { textBox.Text = value; }
        }

        public override Color BackColor
        {
            get { return base.BackColor; }
            set { base.BackColor = value.IsEmpty ? SystemColors.Window : value; }
        }

        public void SelectAll()
        {
            textBox.SelectAll();
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemTextEdit();
        }

        protected override void OnPropertiesChanged()
        {
            RepositoryItemTextEdit p = Properties;
            textBox.ReadOnly = p.ReadOnly || !TextEditable;
            textBox.PasswordChar = p.PasswordChar;
            textBox.MaxLength = p.MaxLength > 0 ? p.MaxLength : 32767;
            textBox.CharacterCasing = p.CharacterCasing;
            textBox.BorderStyle = p.BorderStyle == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None
                : System.Windows.Forms.BorderStyle.FixedSingle;
            base.OnPropertiesChanged();
        }

        /// <summary>Whether text can be typed (button editors may show the value only).</summary>
        internal virtual bool TextEditable
        {
            get { return true; }
        }

        protected override void UpdateDisplay()
        {
            object value = EditValue;
            // A value read back from the bound record while typing, the one the typed text gives, leaves the text as typed
            // (a date being typed, "01/2", is not redrawn as 01/02/2026 under the typing)
            if (typed && Equals(ParseText(textBox.Text), value)) return;
            bool focused = textBox.Focused;
            // DateTime.MinValue is a date editor's null date: a date not yet set (an unaudited bill's 审核时间) shows empty.
            string text = DateTime.MinValue.Equals(value) ? string.Empty : focused ? GetEditText(value) : GetDisplayText(value);
            bool nullText = !focused && text.Length == 0 && Properties.NullText.Length > 0;
            updating = true;
            try
            {
                showingNullText = nullText;
                textBox.Text = nullText ? Properties.NullText : text;
                textBox.ForeColor = nullText ? SystemColors.GrayText : ForeColor;
                acceptedText = textBox.Text;
            }
            finally
            {
                updating = false;
            }
        }

        /// <summary>The text shown while not editing.</summary>
        internal virtual string GetDisplayText(object value)
        {
            return Properties.GetDisplayText(value);
        }

        /// <summary>The text shown for editing: by EditFormat, else by the numeric mask, else as it is.</summary>
        internal virtual string GetEditText(object value)
        {
            RepositoryItemTextEdit p = Properties;
            if (p.EditFormat.FormatType != FormatType.None && !string.IsNullOrEmpty(p.EditFormat.FormatString))
            {
                return p.EditFormat.GetDisplayText(value);
            }
            if (p.Mask.MaskType == MaskType.Numeric && p.Mask.EditMask.Length > 0)
            {
                FormatInfo format = new FormatInfo();
                format.FormatType = FormatType.Numeric;
                format.FormatString = p.Mask.EditMask;
                return format.GetDisplayText(value);
            }
            return value == null || value is DBNull ? string.Empty : value.ToString();
        }

        /// <summary>The value for the typed text; Unchanged keeps the current value.</summary>
        internal virtual object ParseText(string text)
        {
            if (Properties.Mask.MaskType == MaskType.Numeric)
            {
                return ParseNumber(text, Properties.Mask.EditMask);
            }
            return text;
        }

        internal static readonly object Unchanged = new object();

        /// <summary>A typed number ("1,234.50", "¥12", "15%"), null when empty, Unchanged when it is no number.</summary>
        internal static object ParseNumber(string text, string format)
        {
            string t = text.Trim();
            if (t.Length == 0) return null;
            string f = format.StartsWith("{0:") ? format.Substring(3) : format;
            bool percent = t.EndsWith("%") || f.StartsWith("p") || f.StartsWith("P");
            t = t.Replace("%", string.Empty).Replace(NumberFormatInfo.CurrentInfo.CurrencySymbol, string.Empty).Trim();
            decimal d;
            if (!decimal.TryParse(t, NumberStyles.Any, CultureInfo.CurrentCulture, out d)) return Unchanged;
            return percent ? d / 100m : d;
        }

        private void TextBoxTextChanged(object sender, EventArgs e)
        {
            if (!updating)
            {
                showingNullText = false;
                RepositoryItemTextEdit p = Properties;
                if (p.Mask.MaskType == MaskType.RegEx && p.Mask.EditMask.Length > 0
                    && !RegexPrefix.IsPrefix(p.Mask.EditMask, textBox.Text))
                {
                    int caret = Math.Max(0, textBox.SelectionStart - 1);
                    updating = true;
                    textBox.Text = acceptedText;
                    textBox.SelectionStart = Math.Min(caret, acceptedText.Length);
                    updating = false;
                    return;
                }
                acceptedText = textBox.Text;
                typed = true;
                object value = ParseText(textBox.Text);
                if (value != Unchanged)
                {
                    SetEditValue(value, false);
                }
            }
            OnTextChanged(e);
        }

        /// <summary>Under a numeric mask only digits, signs and separators can be typed.</summary>
        private void TextBoxKeyPress(object sender, KeyPressEventArgs e)
        {
            if (Properties.Mask.MaskType == MaskType.Numeric && !char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar)
                && "-.,%".IndexOf(e.KeyChar) < 0)
            {
                e.Handled = true;
            }
        }
    }

    /// <summary>A text editor of several lines; Enter starts a new line.</summary>
    public class MemoEdit : TextEdit
    {
        public MemoEdit()
        {
            textBox.AutoSize = false;
            textBox.Multiline = true;
            textBox.AcceptsReturn = true;
            textBox.WordWrap = true;
            textBox.ScrollBars = ScrollBars.Vertical;
            // Mono doesn't stretch a multiline text box docked in a plain control, so it is sized in OnLayout
            textBox.Dock = DockStyle.None;
        }

        public new RepositoryItemMemoEdit Properties
        {
            get { return (RepositoryItemMemoEdit)base.Properties; }
        }

        public string[] Lines
        {
            get { return textBox.Lines; }
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemMemoEdit();
        }

        protected override void OnPropertiesChanged()
        {
            textBox.ScrollBars = Properties.ScrollBars;
            base.OnPropertiesChanged();
        }

        internal override bool AcceptsEnter
        {
            get { return true; }
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            textBox.SetBounds(0, 0, ClientSize.Width, ClientSize.Height);
        }
    }
}
