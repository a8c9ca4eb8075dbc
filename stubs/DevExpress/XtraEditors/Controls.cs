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
        private ImageCollection imageList;
        private int imageIndex = -1;
        private ToolTip toolTipControl;
        private string toolTip;
        private string toolTipTitle;
        private ToolTipIconType toolTipIconType;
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

        public new ImageCollection ImageList
        {
            get { return imageList; }
            set { imageList = value; ShowListImage(); }
        }

        public new int ImageIndex
        {
            get { return imageIndex; }
            set { imageIndex = value; ShowListImage(); }
        }

        public string ToolTip
        {
            get { return toolTip; }
            set { toolTip = value; UpdateToolTip(); }
        }

        public string ToolTipTitle
        {
            get { return toolTipTitle; }
            set { toolTipTitle = value; UpdateToolTip(); }
        }

        public ToolTipIconType ToolTipIconType
        {
            get { return toolTipIconType; }
            set { toolTipIconType = value; UpdateToolTip(); }
        }

        private void ShowListImage()
        {
            if (imageList != null && imageList[imageIndex] != null)
            {
                Image = imageList[imageIndex];
            }
        }

        private void UpdateToolTip()
        {
            if (toolTipControl == null)
            {
                if (string.IsNullOrEmpty(toolTip)) return;
                toolTipControl = new ToolTip();
            }
            toolTipControl.ToolTipTitle = toolTipTitle ?? string.Empty;
            toolTipControl.ToolTipIcon = toolTipIconType == ToolTipIconType.Information ? ToolTipIcon.Info : ToolTipIcon.None;
            toolTipControl.SetToolTip(this, toolTip);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && toolTipControl != null) toolTipControl.Dispose();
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

    public class XtraForm : Form
    {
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
