// Stand-in for the DevExpress library: input masks of text editors.
using System;

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, Numeric, RegEx }

    public enum AutoCompleteType { None, Default, Strong, Optimistic }

    /// <summary>
    /// The mask of a text editor. Numeric: EditMask is a .NET numeric format ("n", "c", "N2", "p", "#,###.00")
    /// and only a number can be typed. RegEx: EditMask is a regular expression the whole text must be able to
    /// grow into while typing.
    /// </summary>
    public class MaskProperties
    {
        private MaskType maskType;
        private string editMask = string.Empty;

        internal event EventHandler Changed;

        public MaskType MaskType { get { return maskType; } set { maskType = value; OnChanged(); } }
        public string EditMask { get { return editMask; } set { editMask = value ?? string.Empty; OnChanged(); } }
        public bool UseMaskAsDisplayFormat { get; set; }
        public bool IgnoreMaskBlank { get; set; }
        public bool ShowPlaceHolders { get; set; }
        public AutoCompleteType AutoComplete { get; set; }

        private void OnChanged() { if (Changed != null) Changed(this, EventArgs.Empty); }
    }
}
