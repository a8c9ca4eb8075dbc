namespace GARTEDOR.UtilityTools
{
	partial class AlertForm
	{
		private DevExpress.XtraEditors.MemoEdit txtMsg;
		private DevExpress.XtraEditors.SimpleButton btnOk;
		private DevExpress.XtraEditors.SimpleButton btnSave;
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.txtMsg = new DevExpress.XtraEditors.MemoEdit();
			this.btnOk = new DevExpress.XtraEditors.SimpleButton();
			this.btnSave = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.txtMsg.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// txtMsg
			// 
			this.txtMsg.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.txtMsg.Location = new System.Drawing.Point(56, 12);
			this.txtMsg.Name = "txtMsg";
			this.txtMsg.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.txtMsg.Properties.Appearance.Options.UseBackColor = true;
			this.txtMsg.Properties.ReadOnly = true;
			this.txtMsg.Size = new System.Drawing.Size(324, 210);
			this.txtMsg.TabIndex = 0;
			// 
			// btnOk
			// 
			this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnOk.Location = new System.Drawing.Point(224, 231);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(75, 23);
			this.btnOk.TabIndex = 1;
			this.btnOk.Text = "确定(&O)";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// btnSave
			// 
			this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnSave.Location = new System.Drawing.Point(305, 231);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(75, 23);
			this.btnSave.TabIndex = 2;
			this.btnSave.Text = "另存...(&S)";
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// AlertForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(392, 266);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.txtMsg);
			this.KeyPreview = true;
			this.Name = "AlertForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "提示";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AlertForm_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.txtMsg.Properties)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion
	}
}
