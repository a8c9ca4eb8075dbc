// Stand-in for the DevExpress library: button, label, form and user control.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }

    /// <summary>A push button with colours and font from its Appearance, an image from ImageList by ImageIndex, and a tool tip.</summary>
    public class SimpleButton : Button
    {
        private readonly AppearanceObject appearance = new AppearanceObject();
        private readonly UserLookAndFeel lookAndFeel;
        private readonly ControlToolTip toolTip = new ControlToolTip();
        private BorderStyles buttonStyle;

        public SimpleButton()
        {
            lookAndFeel = new UserLookAndFeel(this);
            appearance.Changed += delegate { appearance.ApplyTo(this); };
            UseVisualStyleBackColor = true;
        }

        public AppearanceObject Appearance { get { return appearance; } }

        public UserLookAndFeel LookAndFeel { get { return lookAndFeel; } }

        public BorderStyles ButtonStyle
        {
            get { return buttonStyle; }
            set
            {
                buttonStyle = value;
                FlatStyle = value == BorderStyles.UltraFlat || value == BorderStyles.Flat || value == BorderStyles.HotFlat
                    ? FlatStyle.Flat : FlatStyle.Standard;
            }
        }

        /// <summary>Images for ImageIndex; as image collections stay empty here, the button shows none from it.</summary>
        public new ImageCollection ImageList { get; set; }

        public new int ImageIndex { get; set; }

        public string ToolTip
        {
            get { return toolTip.Text; }
            set { toolTip.Text = value; toolTip.Show(this); }
        }

        public string ToolTipTitle
        {
            get { return toolTip.Title; }
            set { toolTip.Title = value; toolTip.Show(this); }
        }

        public ToolTipIconType ToolTipIconType
        {
            get { return toolTip.IconType; }
            set { toolTip.IconType = value; toolTip.Show(this); }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) toolTip.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>A label sizing itself to its text (AutoSizeMode None: fixed size; Vertical: fixed width, wrapped).</summary>
    public class LabelControl : Label
    {
        private readonly AppearanceObject appearance = new AppearanceObject();
        private LabelAutoSizeMode autoSizeMode;

        public LabelControl()
        {
            AutoSize = true;
            appearance.Changed += delegate
            {
                appearance.ApplyTo(this);
                HorzAlignment h = appearance.TextOptions.HAlignment;
                TextAlign = h == HorzAlignment.Center ? ContentAlignment.MiddleCenter
                    : h == HorzAlignment.Far ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft;
            };
        }

        public AppearanceObject Appearance { get { return appearance; } }

        public LabelAutoSizeMode AutoSizeMode
        {
            get { return autoSizeMode; }
            set
            {
                autoSizeMode = value;
                AutoSize = value == LabelAutoSizeMode.Default || value == LabelAutoSizeMode.Horizontal;
                if (value == LabelAutoSizeMode.Vertical) FitHeight();
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (autoSizeMode == LabelAutoSizeMode.Vertical) FitHeight();
        }

        private void FitHeight()
        {
            Size size = TextRenderer.MeasureText(Text, Font, new Size(Width, int.MaxValue), TextFormatFlags.WordBreak);
            Height = size.Height + Padding.Vertical;
        }
    }

    /// <summary>A form whose Appearance (font, colours in force) is put on the form as it is set.</summary>
    public class XtraForm : Form
    {
        private readonly AppearanceObject appearance = new AppearanceObject();

        public XtraForm()
        {
            appearance.Changed += delegate { appearance.ApplyTo(this); };
        }

        public AppearanceObject Appearance
        {
            get { return appearance; }
        }
    }

    /// <summary>A user control with a look and feel of its own.</summary>
    public class XtraUserControl : UserControl
    {
        private readonly UserLookAndFeel lookAndFeel;

        public XtraUserControl()
        {
            lookAndFeel = new UserLookAndFeel(this);
        }

        public UserLookAndFeel LookAndFeel { get { return lookAndFeel; } }
    }
}
