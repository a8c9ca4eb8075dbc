// Stand-in for the DevExpress library: settings of the text-based editors.
using System;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemTextEdit : RepositoryItem
    {
        private readonly MaskProperties mask = new MaskProperties();
        private char passwordChar;
        private int maxLength;
        private string nullText = string.Empty;
        private CharacterCasing characterCasing;

        public RepositoryItemTextEdit()
        {
            mask.Changed += delegate { OnPropertiesChanged(); };
        }

        public MaskProperties Mask { get { return mask; } }
        public DefaultBoolean AllowNullInput { get; set; }
        public char PasswordChar { get { return passwordChar; } set { passwordChar = value; OnPropertiesChanged(); } }
        public int MaxLength { get { return maxLength; } set { maxLength = value; OnPropertiesChanged(); } }
        public string NullText { get { return nullText; } set { nullText = value ?? string.Empty; OnPropertiesChanged(); } }
        public CharacterCasing CharacterCasing { get { return characterCasing; } set { characterCasing = value; OnPropertiesChanged(); } }

        /// <summary>The display format in force: DisplayFormat, else the numeric mask when it is to be the display format.</summary>
        public override string GetDisplayText(object value)
        {
            // Only a numeric mask stands in for the display format in this stub, while the
            // library, with UseMaskAsDisplayFormat set, also formats values by a date-time mask.
            if (DisplayFormat.FormatType == FormatType.None && mask.MaskType == MaskType.Numeric && mask.UseMaskAsDisplayFormat
                && mask.EditMask.Length > 0)
            {
                FormatInfo maskFormat = new FormatInfo();
                maskFormat.FormatType = FormatType.Numeric;
                maskFormat.FormatString = mask.EditMask;
                return maskFormat.GetDisplayText(value);
            }
            return base.GetDisplayText(value);
        }

        protected internal override BaseEdit CreateEditorInstance()
        {
            return new TextEdit();
        }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        private ScrollBars scrollBars = ScrollBars.Vertical;

        public ScrollBars ScrollBars { get { return scrollBars; } set { scrollBars = value; OnPropertiesChanged(); } }

        protected internal override BaseEdit CreateEditorInstance()
        {
            return new MemoEdit();
        }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        private readonly EditorButtonCollection buttons = new EditorButtonCollection();
        private TextEditStyles textEditStyle;

        public RepositoryItemButtonEdit()
        {
            buttons.Changed += delegate { OnPropertiesChanged(); };
        }

        /// <summary>Raised when a button of an editor using these settings is pressed; sender is the editor.</summary>
        public event ButtonPressedEventHandler ButtonClick;

        /// <summary>Raised when the text area of an editor using these settings is clicked; sender is the editor.</summary>
        public event EventHandler Click;

        public EditorButtonCollection Buttons { get { return buttons; } }
        public TextEditStyles TextEditStyle { get { return textEditStyle; } set { textEditStyle = value; OnPropertiesChanged(); } }
        public bool ValidateOnEnterKey { get; set; }

        protected internal override BaseEdit CreateEditorInstance()
        {
            return new ButtonEdit();
        }

        internal void RaiseButtonClick(object editor, ButtonPressedEventArgs e)
        {
            if (ButtonClick != null) ButtonClick(editor, e);
        }

        internal void RaiseClick(object editor)
        {
            if (Click != null) Click(editor, EventArgs.Empty);
        }
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemSpinEdit()
        {
            Increment = 1m;
            IsFloatValue = true;
        }

        public decimal MaxValue { get; set; }
        public decimal MinValue { get; set; }
        public decimal Increment { get; set; }
        public bool IsFloatValue { get; set; }
        public EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }

        /// <summary>The mask's format string, the way spin editors are usually given it.</summary>
        public string EditMask
        {
            get { return Mask.EditMask; }
            set { Mask.EditMask = value; }
        }

        /// <summary>The value kept within MinValue..MaxValue (no limit while both are 0) and whole unless IsFloatValue.</summary>
        internal decimal Fit(decimal value)
        {
            if (!IsFloatValue) value = decimal.Round(value);
            if (MinValue != 0m || MaxValue != 0m)
            {
                if (value < MinValue) value = MinValue;
                if (MaxValue > MinValue && value > MaxValue) value = MaxValue;
            }
            return value;
        }

        public override string GetDisplayText(object value)
        {
            if (DisplayFormat.FormatType == FormatType.None && Mask.EditMask.Length > 0)
            {
                FormatInfo maskFormat = new FormatInfo();
                maskFormat.FormatType = FormatType.Numeric;
                maskFormat.FormatString = Mask.EditMask;
                return maskFormat.GetDisplayText(value);
            }
            return base.GetDisplayText(value);
        }

        protected internal override BaseEdit CreateEditorInstance()
        {
            return new SpinEdit();
        }
    }

    /// <summary>Settings of the time part of a date editor.</summary>
    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit
    {
    }
}
