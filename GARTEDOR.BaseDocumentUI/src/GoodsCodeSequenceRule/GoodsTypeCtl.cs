/*
 * A fixed 90 by 30 bordered rule piece whose only child is a caption-coloured title label with a
 * move cursor; the constructor builds this layout, then hands the control and label to the drag
 * helper.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GARTEDOR.BaseDocumentUI.GoodsCodeSequenceRule
{
    [ToolboxItem(false)]
    public class GoodsTypeCtl : RuleCtl
    {
        private GARTEDOR.UtilityControls.LabelEx lblTitle;
        private IContainer components = null;
        private CtlDragHelper helper = new CtlDragHelper();

        public GoodsTypeCtl()
        {
            this.InitializeComponent();
            // Must follow InitializeComponent, since lblTitle is null before it runs.
            this.helper.Bind(this, this.lblTitle);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblTitle = new GARTEDOR.UtilityControls.LabelEx();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.lblTitle.BackColor = SystemColors.ActiveCaption;
            this.lblTitle.Cursor = Cursors.SizeAll;
            this.lblTitle.ForeColor = SystemColors.ActiveCaptionText;
            this.lblTitle.Location = new Point(4, 2);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(84, 21);
            this.lblTitle.TabIndex = 4;
            this.lblTitle.Text = "商品类型编码";
            this.lblTitle.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // GoodsTypeCtl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BorderStyle = BorderStyle.FixedSingle;
            this.Controls.Add(this.lblTitle);
            this.Name = "GoodsTypeCtl";
            this.Size = new Size(90, 30);
            this.ResumeLayout(false);
        }
    }
}
