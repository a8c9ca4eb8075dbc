/*
 * Hosts an existing Form inside a DevExpress user control. The constructor only stores the form.
 * On load, a ToolbarBaseForm is turned into a borderless child control, sized to fill this
 * control, and shown. Resizing re-runs the same layout so the form keeps filling the space, and
 * the form's close requests are cancelled so it stays embedded.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using GARTEDOR.BaseUI;
using DevExpress.XtraEditors;

namespace GARTEDOR.SalesUI.SaleStatistics
{
    [ToolboxItem(false)]
    public class HookWindowControl : XtraUserControl
    {
        [DllImport("User32.dll", EntryPoint = "SetParent")]
        private extern static System.IntPtr SetParent(System.IntPtr hWndChild, System.IntPtr hWndNewParent);

        /// <summary>
        /// Set once by the constructor; LayoutControls sizes it whether or not OnLoad embedded it.
        /// </summary>
        private Form child;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // HookWindowControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "HookWindowControl";
            this.Size = new System.Drawing.Size(800, 600);
            this.ResumeLayout(false);

        }

        public HookWindowControl(Form child)
        {
            this.child = child;
            InitializeComponent();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            LayoutControls();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            ToolbarBaseForm panel = this.child as ToolbarBaseForm;
            // Null or other form types are not embedded.
            if (panel == null)
                return;
            // Reparenting comes first so the later layout positions the form relative to this
            // control's client area rather than the screen. The form becomes a child control
            // (Mono's WinForms has no native SetParent).
            panel.TopLevel = false;
            Controls.Add(panel);
            panel.FormBorderStyle = FormBorderStyle.None;
            LayoutControls();

            panel.HideButton(new string[] { "关闭" });

            panel.FormClosing += new FormClosingEventHandler(form_FormClosing);

            panel.Show();
        }

        private void LayoutControls()
        {
            if (child != null)
            {
                // Fills the control from its top-left corner, e.g. an 800x600 control yields an
                // 800x600 form.
                child.Location = new Point(0, 0);
                child.Size = Size;
            }
        }

        private void form_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancelling every close request keeps the hosted form from closing itself.
            e.Cancel = true;
        }
    }
}
