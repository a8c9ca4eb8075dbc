/*
 * Lets the user drag a RuleCtl by one of its controls and remove it from a context menu. Bind has
 * to run first: it stores the target and the handle control and wires the mouse and menu handlers.
 * Mouse down records where the pointer and the target started. Each move then places the target at
 * its start plus the pointer's offset. Mouse up ends the drag and raises RaiseDragged on the
 * target.
 */
using System.Drawing;
using System.Windows.Forms;

namespace GARTEDOR.BaseDocumentUI.SequenceRule
{
    /// <summary>
    /// 定位功能的实现
    /// </summary>
    public class CtlDragHelper
    {
        RuleCtl target;
        Control label;
        public void Bind(RuleCtl t, Control l)
        {
            this.target = t;
            this.label = l;
            this.label.Cursor = Cursors.SizeAll;
            this.label.MouseDown += new MouseEventHandler(lblTitle_MouseDown);
            this.label.MouseUp += new MouseEventHandler(lblTitle_MouseUp);
            this.label.MouseMove += new MouseEventHandler(lblTitle_MouseMove);
            // The handler below matches on this text, so the menu item's text and the case label
            // must stay the same.
            this.cms.Items.Add("移除");
            this.cms.ItemClicked += new ToolStripItemClickedEventHandler(cms_ItemClicked);
            this.label.ContextMenuStrip = cms;
        }

        void cms_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Text)
            {
                case "移除":
                    this.target.RaiseRemoving();
                    break;
                default:
                    break;
            }
        }

        bool isMouseDown = false;
        /// <summary>
        /// p0 is the pointer's screen position when the button went down, and l0 is the target's
        /// location at that moment.
        /// </summary>
        Point p0, l0;
        void lblTitle_MouseDown(object sender, MouseEventArgs e)
        {
            isMouseDown = true;
            p0 = Control.MousePosition;
            l0 = target.Location;
        }

        void lblTitle_MouseUp(object sender, MouseEventArgs e)
        {
            if (isMouseDown)
            {
                isMouseDown = false;
                this.target.RaiseDragged();
            }
        }

        void lblTitle_MouseMove(object sender, MouseEventArgs e)
        {
            if (!isMouseDown)
                return;
            Point p1 = Control.MousePosition;
            // The pointer's offset is added to the target's starting location. Pressed at (100,50)
            // with the target at (10,20), then moved to (130,45), the target goes to (40,15).
            target.Location = new Point(l0.X + p1.X - p0.X, l0.Y + p1.Y - p0.Y);
        }
        ContextMenuStrip cms = new System.Windows.Forms.ContextMenuStrip();
    }
}
