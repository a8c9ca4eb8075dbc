// Stand-in for the DevExpress library: appearance and format settings, written from the project's own use of them.
using System;
using System.Drawing;

namespace DevExpress.Utils
{
    /// <summary>
    /// Holds the colours, font, image and alignment of an appearance, plus text-format settings.
    /// Setting a value or a Use flag raises Changed, and a change in Options is passed on through
    /// the owning appearance's Changed. ApplyTo copies only the back colour, fore colour and font
    /// whose Use flag is set and that hold a value. GetDisplayText formats a value by FormatType
    /// and FormatString, and falls back to plain ToString when the value does not fit.
    /// </summary>
    public enum DefaultBoolean { Default, True, False }

    public enum HorzAlignment { Default, Near, Center, Far }

    public enum VertAlignment { Default, Top, Center, Bottom }

    public enum FormatType { None, Numeric, DateTime, Custom }

    /// <summary>Which of an appearance's values are in force.</summary>
    public class AppearanceOptions
    {
        internal event EventHandler Changed;
        private bool useBackColor, useForeColor, useBorderColor, useFont, useImage;
        public bool UseBackColor { get { return useBackColor; } set { useBackColor = value; OnChanged(); } }
        public bool UseForeColor { get { return useForeColor; } set { useForeColor = value; OnChanged(); } }
        public bool UseBorderColor { get { return useBorderColor; } set { useBorderColor = value; OnChanged(); } }
        public bool UseFont { get { return useFont; } set { useFont = value; OnChanged(); } }
        public bool UseImage { get { return useImage; } set { useImage = value; OnChanged(); } }
        private void OnChanged() { if (Changed != null) Changed(this, EventArgs.Empty); }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
    }

    /// <summary>Colours and font of a part of a control; Changed tells the owner to repaint or re-apply.</summary>
    public class AppearanceObject
    {
        public event EventHandler Changed;
        private Color backColor, backColor2, foreColor, borderColor;
        private Font font;
        private Image image;
        private readonly AppearanceOptions options = new AppearanceOptions();
        private readonly TextOptions textOptions = new TextOptions();

        public AppearanceObject()
        {
            options.Changed += delegate { OnChanged(); };
        }

        public AppearanceOptions Options { get { return options; } }
        public TextOptions TextOptions { get { return textOptions; } }
        public Color BackColor { get { return backColor; } set { backColor = value; OnChanged(); } }
        public Color BackColor2 { get { return backColor2; } set { backColor2 = value; OnChanged(); } }
        public Color ForeColor { get { return foreColor; } set { foreColor = value; OnChanged(); } }
        public Color BorderColor { get { return borderColor; } set { borderColor = value; OnChanged(); } }
        public Font Font { get { return font; } set { font = value; OnChanged(); } }
        public Image Image { get { return image; } set { image = value; OnChanged(); } }

        /// <summary>Puts the values that are in force (Options.UseXxx) on a WinForms control.</summary>
        public void ApplyTo(System.Windows.Forms.Control control)
        {
            if (options.UseBackColor && !backColor.IsEmpty) control.BackColor = backColor;
            if (options.UseForeColor && !foreColor.IsEmpty) control.ForeColor = foreColor;
            if (options.UseFont && font != null) control.Font = font;
        }

        protected void OnChanged() { if (Changed != null) Changed(this, EventArgs.Empty); }
    }

    public class SerializableAppearanceObject : AppearanceObject
    {
    }

    /// <summary>How a value is turned into text: FormatType picks the kind, FormatString the .NET format.</summary>
    public class FormatInfo
    {
        private FormatType formatType;
        private string formatString;

        internal event EventHandler Changed;

        public FormatType FormatType
        {
            get { return formatType; }
            set { formatType = value; if (Changed != null) Changed(this, EventArgs.Empty); }
        }

        public string FormatString
        {
            get { return formatString; }
            set { formatString = value; if (Changed != null) Changed(this, EventArgs.Empty); }
        }

        /// <summary>The value as text under this format; values that don't fit the format type are shown as they are.</summary>
        public string GetDisplayText(object value)
        {
            if (value == null || value is DBNull) return string.Empty;
            string format = FormatString;
            if (string.IsNullOrEmpty(format) || FormatType == FormatType.None) return value.ToString();
            IFormattable f = value as IFormattable;
            if (FormatType == FormatType.Numeric && value is string)
            {
                decimal d;
                if (decimal.TryParse((string)value, out d)) f = d;
            }
            if (f == null) return value.ToString();
            try
            {
                return format.Contains("{") ? string.Format(format, value) : f.ToString(format, null);
            }
            catch (FormatException)
            {
                return value.ToString();
            }
        }
    }
}
