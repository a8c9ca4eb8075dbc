/*
 * Component that renumbers the Tab order of the direct children of up to three containers by
 * position. Rows go top to bottom, and left to right within a row. Call SetTabIndex after the
 * controls are placed; null panels are skipped.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace GARTEDOR.BaseUI
{
    /// <summary>
    /// 按位置整理 Panel0、Panel1、Panel2 中控件的 Tab 顺序：从上到下、同一行从左到右。
    /// </summary>
    public class TabIndexCtl : Component
    {
        /// <summary>
        /// 要整理 Tab 顺序的容器
        /// </summary>
        public Control Panel0 { get; set; }
        public Control Panel1 { get; set; }
        public Control Panel2 { get; set; }

        public void SetTabIndex()
        {
            SetTabIndex(Panel0);
            SetTabIndex(Panel1);
            SetTabIndex(Panel2);
        }

        private static void SetTabIndex(Control panel)
        {
            if (panel == null) return;
            List<Control> controls = new List<Control>();
            // Only direct children are renumbered. Controls nested in child containers keep their
            // own order.
            foreach (Control control in panel.Controls)
            {
                controls.Add(control);
            }
            controls.Sort(delegate(Control a, Control b)
            {
                // For example, controls at (Top 10, Left 200), (Top 10, Left 12) and (Top 40, Left
                // 12) get TabIndex 1, 0 and 2. Top decides first, and Left only breaks ties.
                return a.Top != b.Top ? a.Top.CompareTo(b.Top) : a.Left.CompareTo(b.Left);
            });
            for (int i = 0; i < controls.Count; i++)
            {
                controls[i].TabIndex = i;
            }
        }
    }
}
