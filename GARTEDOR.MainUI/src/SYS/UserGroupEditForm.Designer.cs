namespace GARTEDOR.MainUI.SYS
{
    partial class UserGroupEditForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private GARTEDOR.UtilityControls.LabelEx labelEx2;
        private GARTEDOR.UtilityControls.TextEditEx txtGroupName;
        private GARTEDOR.UtilityControls.LabelEx labelEx1;
        private GARTEDOR.UtilityControls.MemoEditEx memoEditEx1;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.labelEx1 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtGroupName = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx2 = new GARTEDOR.UtilityControls.LabelEx();
            this.memoEditEx1 = new GARTEDOR.UtilityControls.MemoEditEx();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtGroupName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditEx1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(GARTEDOR.MOD.UserGroup);
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.memoEditEx1);
            this.pnlBase.Controls.Add(this.labelEx2);
            this.pnlBase.Controls.Add(this.txtGroupName);
            this.pnlBase.Controls.Add(this.labelEx1);
            this.pnlBase.Size = new System.Drawing.Size(381, 176);
            // 
            // lblTitle
            // 
            this.lblTitle.Location = new System.Drawing.Point(0, 42);
            this.lblTitle.Size = new System.Drawing.Size(381, 44);
            this.lblTitle.Text = "用户组资料编辑";
            // 
            // labelEx1
            // 
            this.labelEx1.Location = new System.Drawing.Point(16, 29);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(100, 21);
            this.labelEx1.TabIndex = 0;
            this.labelEx1.Text = "用户组名称：";
            this.labelEx1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtGroupName
            // 
            this.txtGroupName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "GroupName", true));
            this.txtGroupName.Location = new System.Drawing.Point(116, 29);
            this.txtGroupName.Name = "txtGroupName";
            this.txtGroupName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtGroupName.Properties.Appearance.Options.UseBackColor = true;
            this.txtGroupName.ReadOnly = false;
            this.txtGroupName.Size = new System.Drawing.Size(214, 21);
            this.txtGroupName.TabIndex = 1;
            // 
            // labelEx2
            // 
            this.labelEx2.Location = new System.Drawing.Point(16, 56);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(100, 21);
            this.labelEx2.TabIndex = 2;
            this.labelEx2.Text = "备注：";
            this.labelEx2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // memoEditEx1
            // 
            this.memoEditEx1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "Remark", true));
            this.memoEditEx1.Location = new System.Drawing.Point(116, 56);
            this.memoEditEx1.Name = "memoEditEx1";
            this.memoEditEx1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.memoEditEx1.Properties.Appearance.Options.UseBackColor = true;
            this.memoEditEx1.ReadOnly = false;
            this.memoEditEx1.Size = new System.Drawing.Size(214, 96);
            this.memoEditEx1.TabIndex = 3;
            // 
            // UserGroupEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(381, 262);
            this.Name = "UserGroupEditForm";
            this.Text = "用户组资料编辑";
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtGroupName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditEx1.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
