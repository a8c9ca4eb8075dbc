namespace GARTEDOR.MainUI.SysQuestion
{
    partial class AnswerEditForm
    {
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AnswerEditForm));
            this.rtbQuestion = new GARTEDOR.UtilityControls.RichTextBoxEx(this.components);
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.rtbAnswer = new GARTEDOR.UtilityControls.RichTextBoxEx(this.components);
            this.labelEx1 = new GARTEDOR.UtilityControls.LabelEx();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.panelControl1);
            this.pnlBase.Controls.Add(this.splitterControl1);
            this.pnlBase.Controls.Add(this.rtbQuestion);
            this.pnlBase.Size = new System.Drawing.Size(792, 480);
            // 
            // lblTitle
            // 
            this.lblTitle.Location = new System.Drawing.Point(0, 42);
            this.lblTitle.Size = new System.Drawing.Size(792, 44);
            this.lblTitle.Text = "回答问题";
            // 
            // rtbQuestion
            // 
            this.rtbQuestion.BackColor = System.Drawing.Color.White;
            this.rtbQuestion.Dock = System.Windows.Forms.DockStyle.Top;
            this.rtbQuestion.Location = new System.Drawing.Point(0, 0);
            this.rtbQuestion.Name = "rtbQuestion";
            this.rtbQuestion.ReadOnly = true;
            this.rtbQuestion.Size = new System.Drawing.Size(792, 216);
            this.rtbQuestion.TabIndex = 2;
            this.rtbQuestion.Text = "";
            // 
            // splitterControl1
            // 
            this.splitterControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitterControl1.Location = new System.Drawing.Point(0, 216);
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.Size = new System.Drawing.Size(792, 6);
            this.splitterControl1.TabIndex = 3;
            this.splitterControl1.TabStop = false;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.rtbAnswer);
            this.panelControl1.Controls.Add(this.labelEx1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 222);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(792, 258);
            this.panelControl1.TabIndex = 4;
            // 
            // rtbAnswer
            // 
            this.rtbAnswer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbAnswer.Location = new System.Drawing.Point(2, 23);
            this.rtbAnswer.Name = "rtbAnswer";
            this.rtbAnswer.Size = new System.Drawing.Size(788, 233);
            this.rtbAnswer.TabIndex = 5;
            this.rtbAnswer.Text = "";
            // 
            // labelEx1
            // 
            this.labelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelEx1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEx1.Location = new System.Drawing.Point(2, 2);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(788, 21);
            this.labelEx1.TabIndex = 6;
            this.labelEx1.Text = "请录入回答的内容：";
            this.labelEx1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // AnswerEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Name = "AnswerEditForm";
            this.Text = "回答问题";
            this.Shown += new System.EventHandler(this.AnswerEditForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        private GARTEDOR.UtilityControls.RichTextBoxEx rtbQuestion;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private GARTEDOR.UtilityControls.RichTextBoxEx rtbAnswer;
        private GARTEDOR.UtilityControls.LabelEx labelEx1;
    }
}
