/*
 * Lets a Control act as a drag handle that moves a RuleCtl with the mouse and offers a context
 * menu for removing it. Bind must be called first. Mouse-down records the starting cursor and
 * target positions, mouse-move shifts the target by the cursor's offset, and mouse-up ends the
 * drag and notifies the target.
 */
using System.Windows.Forms;
using System.Drawing;

namespace GARTEDOR.BaseDocumentUI.GoodsCodeSequenceRule
{
    public class CtlDragHelper
    {
        public void Bind(RuleCtl t, Control l)
        {
            target = t;
            label = l;
            label.Cursor = Cursors.SizeAll;
            label.MouseDown += new MouseEventHandler(lblTitle_MouseDown);
            label.MouseUp += new MouseEventHandler(lblTitle_MouseUp);
            label.MouseMove += new MouseEventHandler(lblTitle_MouseMove);

            // The item's text doubles as the command matched in cms_ItemClicked, so the two
            // strings must stay equal.
            cms.Items.Add("移除");
            cms.ItemClicked += new ToolStripItemClickedEventHandler(cms_ItemClicked);
            label.ContextMenuStrip = cms;
        }

        void cms_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            string cmd = e.ClickedItem.Text;
            switch (cmd)
            {
                case "移除":
                    target.RaiseRemoving();
                    break;
            }
        }

        RuleCtl target;
        Control label;

        private bool isMouseDown = false;

        private Point p0, l0;

        private void lblTitle_MouseDown(object sender, MouseEventArgs e)
        {
            isMouseDown = true;
            // Screen coordinates keep the offset independent of the label's own position while the
            // target moves.
            p0 = Control.MousePosition;
            l0 = target.Location;
        }

        private void lblTitle_MouseUp(object sender, MouseEventArgs e)
        {
            if (!isMouseDown)
            {
                return;
            }
            isMouseDown = false;
            // The guard above means only a press on this label leads to the drag notification.
            target.RaiseDragged();
        }

        private void lblTitle_MouseMove(object sender, MouseEventArgs e)
        {
            if (!isMouseDown)
            {
                return;
            }

            Point p1 = Control.MousePosition;
            // Example: a press at (100,50) with the target at (10,10), and the cursor now at
            // (130,45), gives (40,5).
            target.Location = new Point(l0.X + p1.X - p0.X, l0.Y + p1.Y - p0.Y);
        }

        ContextMenuStrip cms = new ContextMenuStrip();
    }
}
