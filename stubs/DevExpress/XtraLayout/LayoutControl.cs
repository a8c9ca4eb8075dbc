// Stand-in for the DevExpress library: a layout control built on System.Windows.Forms that places each item's
// caption and control where the designer put them, stretching them with the control.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout
{
    public enum SizeConstraintsType { Custom = 1 }

    public class BaseLayoutItem : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public string CustomizationFormText { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public bool TextVisible { get; set; } = true;
        public LayoutVisibility Visibility { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class LayoutControlItem : BaseLayoutItem
    {
        internal Label Label;
        public Control Control { get; set; }
        public Size TextSize { get; set; }
        public int TextToControlDistance { get; set; } = 5;
        public Size MaxSize { get; set; }
        public Size MinSize { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
    }

    public class LayoutGroupItemCollection : IEnumerable
    {
        private readonly List<BaseLayoutItem> list = new List<BaseLayoutItem>();
        public void AddRange(BaseLayoutItem[] items) { list.AddRange(items); }
        public IEnumerator GetEnumerator() { return list.GetEnumerator(); }
    }

    public class LayoutControlGroup : BaseLayoutItem
    {
        private readonly LayoutGroupItemCollection items = new LayoutGroupItemCollection();
        public LayoutGroupItemCollection Items { get { return items; } }
        public bool GroupBordersVisible { get; set; }
        public DevExpress.XtraLayout.Utils.Padding Spacing { get; set; }
    }

    public class OptionsCustomizationForm
    {
        public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; }
    }

    public class LayoutControl : Control, ISupportInitialize
    {
        private readonly OptionsCustomizationForm optionsCustomizationForm = new OptionsCustomizationForm();
        private LayoutControlGroup root;

        public OptionsCustomizationForm OptionsCustomizationForm { get { return optionsCustomizationForm; } }

        public LayoutControlGroup Root
        {
            get { return root; }
            set { root = value; PerformLayout(); }
        }

        public void BeginInit() { }
        public void EndInit() { PerformLayout(); }

        /// <summary>Laid out again when shown: a form's designer code resumes its layout without performing it.</summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible) PerformLayout();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            if (root == null || root.Size.Width <= 0 || root.Size.Height <= 0) return;
            Place(root, root.Location);
        }

        /// <summary>Horizontal positions scale with the control's width; items reaching the bottom of the root take up the extra height.</summary>
        private void Place(LayoutControlGroup group, Point origin)
        {
            Size design = root.Size;
            double sx = (double)ClientSize.Width / design.Width;
            int dy = ClientSize.Height - design.Height;
            foreach (BaseLayoutItem item in group.Items)
            {
                Point at = new Point(origin.X + item.Location.X, origin.Y + item.Location.Y);
                if (item is LayoutControlGroup)
                {
                    Place((LayoutControlGroup)item, at);
                    continue;
                }
                LayoutControlItem ci = item as LayoutControlItem;
                if (ci == null || ci.Control == null) continue;
                bool visible = ci.Visibility != LayoutVisibility.Never;
                int left = (int)(at.X * sx);
                int right = (int)((at.X + ci.Size.Width) * sx);
                int top = at.Y;
                int height = ci.Size.Height + (at.Y + ci.Size.Height >= design.Height ? dy : 0);
                int textWidth = 0;
                if (ci.TextVisible && !string.IsNullOrEmpty(ci.Text))
                {
                    if (ci.Label == null)
                    {
                        ci.Label = new Label();
                        ci.Label.TextAlign = ContentAlignment.MiddleLeft;
                        Controls.Add(ci.Label);
                    }
                    textWidth = ci.TextSize.Width > 0 ? ci.TextSize.Width : TextRenderer.MeasureText(ci.Text, Font).Width;
                    ci.Label.Text = ci.Text;
                    ci.Label.Bounds = new Rectangle(left + 2, top + 2, textWidth, Math.Min(height - 4, ci.Control.Height));
                    ci.Label.Visible = visible;
                    textWidth += ci.TextToControlDistance;
                }
                else if (ci.Label != null)
                {
                    ci.Label.Visible = false;
                }
                if (ci.Control.Parent != this) Controls.Add(ci.Control);
                ci.Control.Bounds = new Rectangle(left + 2 + textWidth, top + 2, Math.Max(0, right - left - 4 - textWidth), Math.Max(0, height - 4));
                ci.Control.Visible = visible;
            }
        }
    }
}
