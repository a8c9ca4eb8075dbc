/*
 * Defines two DevExpress bar item types that carry module-loading identifiers (DllName, ClassName,
 * NodeName) next to their caption. Both turn a plain tooltip string into a one-item SuperToolTip.
 * ModuleBarItem is a submenu item, and BarButtonMenu is a clickable button that also holds a
 * ModuleInfo.
 */
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using GARTEDOR.CommonData;
using DevExpress.Utils;

namespace GARTEDOR.PosUI
{
    public class ModuleBarItem : BarSubItem
    {
        public string DllName;
        public string ClassName;
        public string NodeName;

        private string tooltip;

        public ModuleBarItem() { }
        public ModuleBarItem(string text)
            : this()
        {
            this.Caption = text;
        }
        public string Tooltip
        {
            get { return tooltip; }
            // Each set replaces SuperTip with a new SuperToolTip holding only this text. The
            // getter returns the stored string rather than reading it back from SuperTip.
            set
            {
                tooltip = value;
                ToolTipItem item = new ToolTipItem();
                item.Text = tooltip;
                SuperToolTip super = new SuperToolTip();
                super.Items.Add(item);
                this.SuperTip = super;
            }
        }
    }

    public class BarButtonMenu : BarButtonItem
    {
        public string DllName;
        public string ClassName;
        public string NodeName;
        public ModuleInfo ModuleInfo;

        private string tooltip;

        public BarButtonMenu() { }
        public BarButtonMenu(string text)
            : this()
        {
            this.Caption = text;
        }

        public string Tooltip
        {
            get { return tooltip; }
            set
            {
                tooltip = value;
                ToolTipItem item = new ToolTipItem();
                item.Text = tooltip;
                SuperToolTip super = new SuperToolTip();
                super.Items.Add(item);
                this.SuperTip = super;
            }
        }
    }
}
