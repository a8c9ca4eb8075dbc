// Stand-in for the DevExpress library: panels, group boxes and split containers.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public enum SplitFixedPanel { None, Panel1, Panel2 }

    /// <summary>A panel with a thin border (none with NoBorder) and colours from its Appearance.</summary>
    public class PanelControl : Panel, ISupportInitialize
    {
        private readonly AppearanceObject appearance = new AppearanceObject();
        private BorderStyles borderStyle;

        public PanelControl()
        {
            appearance.Changed += delegate
            {
                Appearance.ApplyTo(this);
                Invalidate();
            };
            base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        }

        public virtual AppearanceObject Appearance
        {
            get { return appearance; }
        }

        public new BorderStyles BorderStyle
        {
            get { return borderStyle; }
            set
            {
                borderStyle = value;
                base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None
                    : System.Windows.Forms.BorderStyle.FixedSingle;
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>A panel with a caption bar (Text) at its top, unless ShowCaption is false.</summary>
    public class GroupControl : PanelControl
    {
        private readonly AppearanceObject appearanceCaption = new AppearanceObject();
        private bool showCaption = true;

        public GroupControl()
        {
            SetStyle(ControlStyles.ResizeRedraw, true);
            appearanceCaption.Changed += delegate { PerformLayout(); Invalidate(); };
        }

        public AppearanceObject AppearanceCaption
        {
            get { return appearanceCaption; }
        }

        public bool ShowCaption
        {
            get { return showCaption; }
            set { showCaption = value; PerformLayout(); Invalidate(); }
        }

        public override string Text
        {
            get { return base.Text; }
            set { base.Text = value; Invalidate(); }
        }

        /// <summary>The room under the caption bar.</summary>
        public override Rectangle DisplayRectangle
        {
            get
            {
                Rectangle r = base.DisplayRectangle;
                int h = CaptionHeight;
                return new Rectangle(r.X, r.Y + h, r.Width, Math.Max(0, r.Height - h));
            }
        }

        private Font CaptionFont
        {
            get { return appearanceCaption.Options.UseFont && appearanceCaption.Font != null ? appearanceCaption.Font : Font; }
        }

        private int CaptionHeight
        {
            get { return showCaption ? CaptionFont.Height + 6 : 0; }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!showCaption) return;
            Rectangle bar = new Rectangle(0, 0, ClientSize.Width, CaptionHeight);
            e.Graphics.FillRectangle(SystemBrushes.ControlLight, bar);
            e.Graphics.DrawLine(SystemPens.ControlDark, 0, bar.Bottom - 1, bar.Right, bar.Bottom - 1);
            Color color = appearanceCaption.Options.UseForeColor ? appearanceCaption.ForeColor : ForeColor;
            TextRenderer.DrawText(e.Graphics, Text, CaptionFont, new Rectangle(4, 0, bar.Width - 8, bar.Height), color,
                TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
        }
    }

    public class XtraPanel : Panel
    {
    }

    /// <summary>One side of a split container.</summary>
    public class SplitGroupPanel : XtraPanel
    {
        public int MinSize { get; set; }
    }

    /// <summary>
    /// Two panels side by side (or one above the other when Horizontal is false) with a splitter between them;
    /// SplitterPosition is the size of Panel1, or of Panel2 when that is the fixed panel.
    /// </summary>
    public class SplitContainerControl : ContainerControl, ISupportInitialize
    {
        private readonly SplitGroupPanel panel1 = new SplitGroupPanel();
        private readonly SplitGroupPanel panel2 = new SplitGroupPanel();
        private readonly Splitter splitter = new Splitter();
        private bool horizontal = true;
        private SplitFixedPanel fixedPanel = SplitFixedPanel.Panel1;
        private int splitterPosition = 100;

        public SplitContainerControl()
        {
            Controls.Add(panel1);
            Controls.Add(splitter);
            Controls.Add(panel2);
            Arrange();
        }

        public SplitGroupPanel Panel1 { get { return panel1; } }
        public SplitGroupPanel Panel2 { get { return panel2; } }

        public bool Horizontal
        {
            get { return horizontal; }
            set { horizontal = value; Arrange(); }
        }

        public SplitFixedPanel FixedPanel
        {
            get { return fixedPanel; }
            set { fixedPanel = value; Arrange(); }
        }

        public int SplitterPosition
        {
            get { return splitterPosition; }
            set { splitterPosition = value; Arrange(); }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>Docks the fixed panel to its side with the splitter next to it; the other panel fills the rest.</summary>
        private void Arrange()
        {
            SuspendLayout();
            bool second = fixedPanel == SplitFixedPanel.Panel2;
            SplitGroupPanel fixedOne = second ? panel2 : panel1;
            SplitGroupPanel other = second ? panel1 : panel2;
            DockStyle side = horizontal ? (second ? DockStyle.Right : DockStyle.Left) : (second ? DockStyle.Bottom : DockStyle.Top);
            fixedOne.Dock = side;
            splitter.Dock = side;
            other.Dock = DockStyle.Fill;
            if (horizontal) fixedOne.Width = splitterPosition;
            else fixedOne.Height = splitterPosition;
            // docking goes from the back: fixed panel first, then the splitter, the filling panel last
            Controls.SetChildIndex(other, 0);
            Controls.SetChildIndex(splitter, 1);
            Controls.SetChildIndex(fixedOne, 2);
            ResumeLayout();
        }
    }

    public class SplitterControl : Splitter
    {
    }
}
