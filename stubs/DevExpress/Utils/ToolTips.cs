// Stand-in for the DevExpress library: tool tips, shown with a WinForms ToolTip.
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum ToolTipIconType { None, Information, Hand, SoftBlue }

    public enum ToolTipIconSize { Small, Large }

    public enum ToolTipLocation { Default, BottomCenter }

    public enum ToolTipType { Standard, SuperTip }

    public class ToolTipItem
    {
        public string Text { get; set; }
    }

    public class ToolTipItemCollection : List<ToolTipItem>
    {
    }

    /// <summary>A tool tip made of several text items, shown one per line.</summary>
    public class SuperToolTip
    {
        private readonly ToolTipItemCollection items = new ToolTipItemCollection();

        public ToolTipItemCollection Items { get { return items; } }

        public override string ToString()
        {
            List<string> lines = new List<string>();
            foreach (ToolTipItem item in items)
            {
                lines.Add(item.Text);
            }
            return string.Join("\r\n", lines.ToArray());
        }
    }

    /// <summary>The tool tip of one control (an editor or button): text, title and icon.</summary>
    internal class ControlToolTip
    {
        private ToolTip toolTip;

        public string Text;
        public string Title;
        public ToolTipIconType IconType;

        /// <summary>Puts the tool tip on the controls; nothing is made while there is no text.</summary>
        public void Show(params Control[] controls)
        {
            if (toolTip == null)
            {
                if (string.IsNullOrEmpty(Text)) return;
                toolTip = new ToolTip();
            }
            toolTip.ToolTipTitle = Title ?? string.Empty;
            toolTip.ToolTipIcon = IconType == ToolTipIconType.Information ? ToolTipIcon.Info : ToolTipIcon.None;
            foreach (Control control in controls)
            {
                if (control != null) toolTip.SetToolTip(control, Text);
            }
        }

        public void Dispose()
        {
            if (toolTip != null) toolTip.Dispose();
        }
    }

    /// <summary>Shows tool tips for the controls it is given, through one WinForms ToolTip.</summary>
    public class ToolTipController : Component
    {
        private readonly ToolTip toolTip = new ToolTip();
        private readonly AppearanceObject appearance = new AppearanceObject();

        public ToolTipController()
        {
        }

        public ToolTipController(IContainer container)
        {
            container.Add(this);
        }

        public AppearanceObject Appearance { get { return appearance; } }
        public ToolTipIconSize IconSize { get; set; }
        public ToolTipLocation ToolTipLocation { get; set; }
        public ToolTipType ToolTipType { get; set; }

        public void SetToolTip(Control control, string text)
        {
            toolTip.SetToolTip(control, text);
        }

        public void SetSuperTip(Control control, SuperToolTip superTip)
        {
            toolTip.SetToolTip(control, superTip == null ? null : superTip.ToString());
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                toolTip.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
