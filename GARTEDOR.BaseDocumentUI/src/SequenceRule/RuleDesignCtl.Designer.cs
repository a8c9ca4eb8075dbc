using System.Windows.Forms;
namespace GARTEDOR.BaseDocumentUI.SequenceRule
{
    partial class RuleDesignCtl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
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
            this.components = new System.ComponentModel.Container();
            this.tvCtl = new System.Windows.Forms.TreeView();
            this.splMain = new DevExpress.XtraEditors.SplitContainerControl();
            this.err = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splMain)).BeginInit();
            ((System.Windows.Forms.Control)(this.splMain)).SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.err)).BeginInit();
            this.SuspendLayout();
            // 
            // tvCtl
            // 
            this.tvCtl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvCtl.Location = new System.Drawing.Point(0, 0);
            this.tvCtl.Name = "tvCtl";
            this.tvCtl.Size = new System.Drawing.Size(119, 209);
            this.tvCtl.TabIndex = 0;
            this.tvCtl.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.tvCtl_ItemDrag);
            // 
            // splMain
            // 
            this.splMain.AutoScroll = true;
            this.splMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splMain.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splMain.Location = new System.Drawing.Point(0, 0);
            this.splMain.Name = "splMain";
            this.splMain.Panel1.Text = "splitContainerControl1_Panel1";
            this.splMain.Panel2.Controls.Add(this.tvCtl);
            this.splMain.Panel2.Text = "splitContainerControl1_Panel2";
            this.splMain.Size = new System.Drawing.Size(572, 217);
            this.splMain.SplitterPosition = 127;
            this.splMain.TabIndex = 2;
            this.splMain.Text = "splitContainerControl1";
            // 
            // err
            // 
            this.err.ContainerControl = this;
            // 
            // RuleDesignCtl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splMain);
            this.Name = "RuleDesignCtl";
            this.Size = new System.Drawing.Size(572, 217);
            ((System.ComponentModel.ISupportInitialize)(this.splMain)).EndInit();
            ((System.Windows.Forms.Control)(this.splMain)).ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.err)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        private TreeView tvCtl;
        private TreeNode tnRoot = new TreeNode("设计资源");
        private DevExpress.XtraEditors.SplitContainerControl splMain;
        private ErrorProvider err;
    }
}
