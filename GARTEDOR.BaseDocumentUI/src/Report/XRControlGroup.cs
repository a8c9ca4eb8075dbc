/*
 * Groups report controls so they can be shown, hidden and measured as one unit. Visible reads true
 * when any member is visible and, when IsVisibleGroup is true, sets every member. SetVisible
 * changes one member and, when IsAutoMediacy is true and exactly one member stays visible, centres
 * that member horizontally in its parent. Height is the tallest member's height.
 */
using System.Collections.Generic;
using DevExpress.XtraReports.UI;
using System.Drawing;

namespace GARTEDOR.BaseDocumentUI.Report
{
    public class XRControlGroup : List<XRControl>
    {
        // 指示该控件组整体是否可以设置为显示/隐藏
        // 如当该属性设置为false时，可能会分别控制某控件的显示/隐藏
        private bool isVisibleGroup = true;
        /// <summary>
        /// When true, SetVisible centres the only visible member.
        /// </summary>
        private bool isAutoMediacy = false;

        public XRControlGroup() { }

        public XRControlGroup(bool isVisibleGroup, bool isAutoMediacy)
        {
            this.isVisibleGroup = isVisibleGroup;
            this.isAutoMediacy = isAutoMediacy;
        }

        public bool IsVisibleGroup
        {
            get { return isVisibleGroup; }
            set { isVisibleGroup = value; }
        }

        /// <summary>
        /// An empty group reads as not visible. When IsVisibleGroup is false, setting does nothing,
        /// so members must be changed one by one with SetVisible.
        /// </summary>
        public bool Visible
        {
            get {
                foreach (XRControl control in this) {
                    if (control.Visible)
                        return true;
                }
                return false;
            }
            set
            {
                if (!isVisibleGroup)
                    return;

                foreach (XRControl control in this)
                {
                    control.Visible = value;
                }
            }
        }

        /// <summary>
        /// Members are matched with Equals; a control not in the group changes nothing, but the
        /// centring check still runs.
        /// </summary>
        public void SetVisible(XRControl lable, bool visible)
        {
            List<XRControl> visList = new List<XRControl>();
            List<XRControl> novisList = new List<XRControl>();
            foreach (XRControl control in this)
            {
                if (lable.Equals(control))
                { 
                    control.Visible = visible;
                }
                if(control.Visible)
                    visList.Add(control);
                else
                    novisList.Add(control);
            }

            if (isAutoMediacy)
            {
               //如果指定了控件需要自动横向居中，这里实现该行为
                if (visList.Count == 1)
                {
                    // Centring needs exactly one visible member; with 0 or with 2 or more, nothing
                    // moves. Example: parent width 300, control width 100: X becomes 100, and Y is
                    // kept.
                    Point location = new Point();
                    location.Y = visList[0].Location.Y;
                    location.X = (visList[0].Parent.Width - visList[0].Width) / 2;
                    visList[0].Location = location;
                }
            }
        }

        public bool IsAutoMediacy
        {
            get { return isAutoMediacy; }
            set { isAutoMediacy = value; }
        }

        /// <summary>
        /// Height of the tallest member, or 0 for an empty group.
        /// </summary>
        public int Height
        {
            get {
                int maxHeigth = 0;
                foreach (XRControl control in this) { 
                    maxHeigth = control.Height > maxHeigth ? control.Height : maxHeigth;
                }
                return maxHeigth;
            }
        }
    }


}
