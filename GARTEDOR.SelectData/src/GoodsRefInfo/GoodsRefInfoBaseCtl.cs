/*
 * Provides a captioned panel with collapse and close buttons that stay at its top-right corner
 * whenever it is resized. The collapse button toggles between the full size and a 21-pixel-high
 * strip, saving the full size so it can be restored. The close button raises Closed and then
 * disposes the control.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace GARTEDOR.SelectData.GoodsRefInfo
{
    public partial class GoodsRefInfoBaseCtl : DevExpress.XtraEditors.XtraUserControl,IRefInfoBaseCtl
    {
        public GoodsRefInfoBaseCtl()
        {
            InitializeComponent();
            this.Caption = "在这里输入模块标题";
            RegEvent();
        }

        private void RegEvent()
        {
            btnChangeSize.ButtonClick += new ButtonPressedEventHandler(btnChangeSize_ButtonClick);
            btnClose.ButtonClick += new ButtonPressedEventHandler(btnClose_ButtonClick);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            Point btnClosePoint = new Point();
            Point btnChangePoint = new Point();
            btnClosePoint.Y = btnChangePoint.Y = btnClose.Location.Y;
            // Each button is placed from the right edge. At the designer width of 322 with
            // 21-pixel buttons, close lands at X 300 and the size button at 300 − 3 − 21 = 276.
            btnClosePoint.X = this.Width - 1 - btnClose.Width;
            btnChangePoint.X = btnClosePoint.X - 3 - btnChangeSize.Width;
            btnClose.Location = btnClosePoint;
            btnChangeSize.Location = btnChangePoint;
            
        }

        private SizeType _sizeType = SizeType.Max;

        enum SizeType { Max, Min };

        private Size _DefaultSize;
        private void btnChangeSize_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

            switch (_sizeType)
            {
                case SizeType.Max:
                    Size s = new Size();
                    s.Width = this.Width;
                    s.Height = 21;
                    // The size is saved before collapsing so the Min case can restore it; a resize
                    // made while collapsed is lost on restore.
                    _DefaultSize = this.Size;
                    this.Size = s;
                    
                    btnChangeSize.Properties.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Default2;
                    _sizeType = SizeType.Min;
                    break;
                case SizeType.Min:
                    this.Size = _DefaultSize;
                    btnChangeSize.Properties.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Default1;
                    _sizeType = SizeType.Max;
                    break;
            }
        }

        public event ClosedHandler Closed;

        private void btnClose_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Closed is raised before Dispose so handlers can still use the control.
            if (Closed != null)
                Closed(this);

            this.Dispose();
        }

        [System.ComponentModel.Browsable(true)]
        public string Caption
        {
            get { return this.groupControl.Text; }
            set { this.groupControl.Text = value; }
        }

    }
}
