/*
 * Hosts a module form as an embedded, borderless page of a wizard. The constructor only stores the
 * form and wizard settings, so the form stays invisible until Initialize turns it into a child
 * control, strips its frame and close button, and sizes it to fill this control. OnResize keeps
 * that fill in step with the page. Reload throws the form away and builds a fresh one from the
 * cached module DLL and class name, reusing the old FormParam, then embeds it again. Caption and
 * Sequence are read straight from the wizard settings.
 */
using System;
using System.ComponentModel;
using GARTEDOR.CommonData;
using DevExpress.XtraEditors;
using GARTEDOR.BaseUI;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace GARTEDOR.MainUI.SYS.Wizard
{
    [ToolboxItem(false)]
    public class HookWindowControl : XtraUserControl, IWizardControl
    {
        #region API调用
        /// <summary>
        /// 调用SetParent方法，将一个窗口设置为另一窗口的子窗口，从而嵌入到新的窗口(隐藏标题栏和边框)
        /// </summary>
        /// <param name="hWndChild">子窗口句柄</param>
        /// <param name="hWndNewParent">父窗口句柄</param>
        /// <returns>如果函数成功，返回值为原父窗口的句柄；如果函数失败，返回值为NULL</returns>
        [DllImport("User32.dll", EntryPoint = "SetParent")]
        static extern IntPtr SetParent(IntPtr hWndChild, IntPtr hWndNewParent);
        #endregion API调用

        private Form child;
        private ModuleInfo moduleInfo;
        ModuleProxy proxy;
        WizardInfo wizardInfo;
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The hosted form is owned by this control and is disposed together with it.
                child.Dispose();
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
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
        #endregion

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// moduleInfo is cached here so Reload can recreate the form later; nothing is embedded
        /// until Initialize runs.
        /// </summary>
        public HookWindowControl(Form child, WizardInfo wizardInfo, ModuleProxy proxy)
        {
            this.child = child;
            this.wizardInfo = wizardInfo;
            this.moduleInfo = wizardInfo.ModuleInfo;
            this.proxy = proxy;
            InitializeComponent();
        }
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            LayoutControls();
        }

        /// <summary>
        /// Pins the hosted form to the origin at this control's full size; does nothing while no
        /// form is set.
        /// </summary>
        private void LayoutControls()
        {
            if (child != null)
            {
                child.Location = new System.Drawing.Point(0, 0);
                child.Size = this.Size;
            }
        }

        #region ILoadUserControl 成员

        public string Caption
        {
            get
            {
                return wizardInfo.Caption;
            }
        }

        /// <summary>
        /// Returns false and leaves the form untouched unless it is a ToolbarBaseForm; otherwise it
        /// shows the form inside this control, minus the common buttons and the one captioned 关闭.
        /// </summary>
        public bool Initialize()
        {
            ToolbarBaseForm toolbarForm = child as ToolbarBaseForm;
            if (toolbarForm == null)
                return false;

            // Re-parenting comes before the border change and layout. The form becomes a child
            // control (Mono's WinForms has no native SetParent).
            toolbarForm.TopLevel = false;
            Controls.Add(toolbarForm);
            toolbarForm.FormBorderStyle = FormBorderStyle.None;
            LayoutControls();
            toolbarForm.HideCommonButton();
            toolbarForm.HideButton("关闭");
            toolbarForm.FormClosing += new FormClosingEventHandler(form_FormClosing);
            toolbarForm.Show();
            return true;
        }

        void form_FormClosing(object sender, FormClosingEventArgs e)
        {
        }
        #endregion
        #region IWizardControl Members


        /// <summary>
        /// This page never blocks the wizard: any input is accepted.
        /// </summary>
        public bool ValidateInput()
        {
            return true;
        }

        public double Sequence
        {
            get
            {
                return wizardInfo.Sequence;
            }
        }

        /// <summary>
        /// The new form gets the same FormParam as the disposed one, so it starts with the same
        /// parameters.
        /// </summary>
        public void Reload()
        {
            BaseForm baseForm = child as BaseForm;
            GARTEDOR.CommonData.FormParam formParam = baseForm.FormParam;
            baseForm.Dispose();            
            
            child = ModuleInfo.CreateForm(moduleInfo.DllName, moduleInfo.ClassName, formParam);
            Initialize();
        }

        /// <summary>
        /// Disabling the hosted form also blocks input to every control it contains.
        /// </summary>
        public void SetEnable(bool enable)
        {
            child.Enabled = enable;
        }
        #endregion
    }
}
