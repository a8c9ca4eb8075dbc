/*
 * Provides a borderless form filled by a captioned group panel with a close button. The user can
 * move the form by dragging that panel with the left mouse button. The constructor builds the
 * controls, sets a default caption and wires the close and mouse handlers. Mouse-down records the
 * grab point, mouse-move tracks the target position and repaints, and mouse-up moves the form
 * there. OnResize keeps the close button pinned to the right edge.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace GARTEDOR.SelectData.GoodsRefInfo
{
    public class DragBaseForm : Form
    {

        /// <summary>
        /// Pointer position inside the group panel at left mouse-down; every drag offset is
        /// measured from this point.
        /// </summary>
        int _mousX;
        int _mousY;
        /// <summary>
        /// Target form position computed during a drag; only the mouse-up handler applies it to
        /// Location.
        /// </summary>
        int _currX;
        int _currY;
        private GroupControl groupControl;
        private ButtonEdit btnClose;
        private System.ComponentModel.IContainer components = null;

        public DragBaseForm()
        {
            InitializeComponent();
            this.Caption = "在这里输入模块标题";
            RegEvent();
        }

        /// <summary>
        /// Each handler is detached before it is attached, so calling this more than once still
        /// leaves a single subscription per event and one Close per click.
        /// </summary>
        void RegEvent()
        {
            btnClose.ButtonClick -= btnClose_ButtonClick;
            btnClose.ButtonClick += new ButtonPressedEventHandler(btnClose_ButtonClick);
            this.groupControl.MouseDown -= groupControl_MouseDown;
            this.groupControl.MouseDown += groupControl_MouseDown;
            this.groupControl.MouseMove -= groupControl_MouseMove;
            this.groupControl.MouseMove += groupControl_MouseMove;
            this.groupControl.MouseUp -= groupControl_MouseUp;
            this.groupControl.MouseUp += groupControl_MouseUp;
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
        }
        /// <summary>
        /// Browsable(true) shows the property in the designer's property grid; it reads and writes
        /// the group panel's text directly.
        /// </summary>
        [Browsable(true)]
        public string Caption
        {
            get { return groupControl.Text; }
            set { groupControl.Text = value; }
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // Keeps the close button flush with the right edge, 1 pixel in, on its current row.
            // With a width of 278 and a 21-pixel button, X becomes 256.
            Point p = new Point();
            p.Y = btnClose.Location.Y;
            p.X = this.Width - 1 - btnClose.Width;
            btnClose.Location = p;
        }

        void btnClose_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            this.Close();
        }
        #region 鼠标
        void groupControl_MouseUp(object sender, MouseEventArgs e)
        {
            // Within the top 20 pixels of the panel the cursor becomes a hand; elsewhere it is the
            // default cursor.
            if (e.Y < 20)
            {
                groupControl.Cursor = Cursors.Hand;
            }
            else
            {
                groupControl.Cursor = Cursors.Default;
            }
            if (e.Button == MouseButtons.Left)
            {
                // Moves the form by the distance the pointer travelled since mouse-down. With Left
                // 100, a grab at X 30 and a release at X 80, the new Left is 150; Y works the same
                // way.
                _currX = this.Left - _mousX + e.X;
                _currY = this.Top - _mousY + e.Y;
                Point p = new Point();
                p.X = _currX;
                p.Y = _currY;
                this.Location = p;
                this.Capture = true;
            }
            // Capture ends up false whichever button was released.
            this.Capture = false;
        }
        void groupControl_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Y < 20)
            {
                groupControl.Cursor = Cursors.Hand;
            }
            else
            {
                groupControl.Cursor = Cursors.Default;
            }
            if (e.Button == MouseButtons.Left)
            {
                // While the left button is held, the target is refreshed with the same formula as
                // on mouse-up, but the form is only repainted, not moved.
                _currX = this.Left - _mousX + e.X;
                _currY = this.Top - _mousY + e.Y;
                this.Invalidate();
            }
        }
        void groupControl_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Only a left press records a grab point; other buttons leave the stored offsets
                // unchanged.
                this.Capture = false;
                _mousX = e.X;
                _mousY = e.Y;
            }
        }
        #endregion
        #region Windows Form Designer generated code

        
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing && components != null )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupControl = new DevExpress.XtraEditors.GroupControl();
            this.btnClose = new DevExpress.XtraEditors.ButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl)).BeginInit();
            this.groupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl
            // 
            this.groupControl.Appearance.BackColor = System.Drawing.Color.Silver;
            this.groupControl.Appearance.Options.UseBackColor = true;
            this.groupControl.Controls.Add(this.btnClose);
            this.groupControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl.Location = new System.Drawing.Point(0, 0);
            this.groupControl.Name = "groupControl";
            this.groupControl.Size = new System.Drawing.Size(278, 259);
            this.groupControl.TabIndex = 0;
            this.groupControl.Text = "请在这里输入标题";
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(254, 1);
            this.btnClose.Name = "btnClose";
            this.btnClose.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnClose.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.btnClose.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btnClose.Size = new System.Drawing.Size(21, 19);
            this.btnClose.TabIndex = 1;
            // 
            // DragBaseForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.ClientSize = new System.Drawing.Size(278, 259);
            this.Controls.Add(this.groupControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "DragBaseForm";
            this.Text = "DragForm";
            ((System.ComponentModel.ISupportInitialize)(this.groupControl)).EndInit();
            this.groupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnClose.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
       
    }
}
