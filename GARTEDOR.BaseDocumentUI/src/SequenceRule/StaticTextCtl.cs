/*
 * Lets the user enter a fixed text segment for a rule. The title bar serves as the drag handle and
 * previews the typed text, Value reads and writes the text box, and ValidateInput rejects blank
 * text.
 */
using System;

namespace GARTEDOR.BaseDocumentUI.SequenceRule
{
    /// <summary>
    /// 静态文本控件
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public class StaticTextCtl : RuleCtl
    {
        private GARTEDOR.UtilityControls.LabelEx lblTitle;
        private GARTEDOR.UtilityControls.LabelEx labelEx1;
        private DevExpress.XtraEditors.TextEdit txtText;
        /// <summary>
        /// 必要的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        // 拖拽控件辅助
        private CtlDragHelper helper = new CtlDragHelper();

        public StaticTextCtl()
        {
            InitializeComponent();
            // The title label is the handle the drag helper uses, which matches its size-all
            // cursor.
            helper.Bind(this, lblTitle);
        }

        // 标题预览文本，空时恢复默认标题
        private void txtText_EditValueChanged(object sender, EventArgs e)
        {
            string text = txtText.Text.Trim();
            lblTitle.Text = text.Length == 0 ? "静态文本" : text;
        }

        public override bool ValidateInput(out string err)
        {
            // Trimmed like Value, so input of only spaces fails and the focus moves to the box for
            // correction.
            if (txtText.Text.Trim().Length == 0)
            {
                err = "请输入静态文本";
                txtText.Focus();
                return false;
            }
            err = null;
            return true;
        }

        public override string Value
        {
            get
            {
                // The getter trims but the setter stores the text as given, so setting '  A '
                // reads back as 'A'.
                return txtText.Text.Trim();
            }
            set
            {
                txtText.Text = value;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码
        /// <summary>
        /// Stacks the title at y 4, the caption at y 27 and the text box at y 51; the title and the
        /// box are anchored left and right so they stretch with the control.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblTitle = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx1 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtText = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txtText.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTitle.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblTitle.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.lblTitle.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblTitle.Location = new System.Drawing.Point(4, 4);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(79, 21);
            this.lblTitle.TabIndex = 2;
            this.lblTitle.Text = "静态文本";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelEx1
            // 
            this.labelEx1.Location = new System.Drawing.Point(4, 27);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(79, 21);
            this.labelEx1.TabIndex = 3;
            this.labelEx1.Text = "文本：";
            this.labelEx1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtText
            // 
            this.txtText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtText.Location = new System.Drawing.Point(4, 51);
            this.txtText.Name = "txtText";
            this.txtText.Size = new System.Drawing.Size(79, 21);
            this.txtText.TabIndex = 4;
            this.txtText.EditValueChanged += new System.EventHandler(this.txtText_EditValueChanged);
            // 
            // StaticTextCtl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.txtText);
            this.Controls.Add(this.labelEx1);
            this.Controls.Add(this.lblTitle);
            this.Name = "StaticTextCtl";
            this.Size = new System.Drawing.Size(88, 81);
            ((System.ComponentModel.ISupportInitialize)(this.txtText.Properties)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
