namespace GARTEDOR.PosUI.SYS
{
    partial class ChangePassword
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.txtUserNo = new GARTEDOR.UtilityControls.TextEditEx();
            this.txtConfirm = new GARTEDOR.UtilityControls.TextEditEx();
            this.txtNewPassword = new GARTEDOR.UtilityControls.TextEditEx();
            this.txtUserName = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx7 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx6 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx5 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx4 = new GARTEDOR.UtilityControls.LabelEx();
            this.line1 = new GARTEDOR.UtilityControls.Line();
            this.btnOK = new GARTEDOR.UtilityControls.ButtonEx();
            this.btnCancel = new GARTEDOR.UtilityControls.ButtonEx();
            this.txtOldPassword = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx1 = new GARTEDOR.UtilityControls.LabelEx();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConfirm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNewPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOldPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // txtUserNo
            // 
            this.txtUserNo.Location = new System.Drawing.Point(163, 40);
            this.txtUserNo.Name = "txtUserNo";
            this.txtUserNo.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtUserNo.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtUserNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtUserNo.Properties.Appearance.Options.UseForeColor = true;
            this.txtUserNo.Properties.ReadOnly = true;
            this.txtUserNo.ReadOnly = true;
            this.txtUserNo.Size = new System.Drawing.Size(134, 21);
            this.txtUserNo.TabIndex = 6;
            // 
            // txtConfirm
            // 
            this.txtConfirm.Location = new System.Drawing.Point(163, 135);
            this.txtConfirm.Name = "txtConfirm";
            this.txtConfirm.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtConfirm.Properties.Appearance.Options.UseBackColor = true;
            this.txtConfirm.Properties.PasswordChar = '●';
            this.txtConfirm.ReadOnly = false;
            this.txtConfirm.Size = new System.Drawing.Size(134, 21);
            this.txtConfirm.TabIndex = 2;
            // 
            // txtNewPassword
            // 
            this.txtNewPassword.Location = new System.Drawing.Point(163, 108);
            this.txtNewPassword.Name = "txtNewPassword";
            this.txtNewPassword.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtNewPassword.Properties.Appearance.Options.UseBackColor = true;
            this.txtNewPassword.Properties.PasswordChar = '●';
            this.txtNewPassword.ReadOnly = false;
            this.txtNewPassword.Size = new System.Drawing.Size(134, 21);
            this.txtNewPassword.TabIndex = 1;
            // 
            // txtUserName
            // 
            this.txtUserName.Location = new System.Drawing.Point(163, 12);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtUserName.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtUserName.Properties.Appearance.Options.UseBackColor = true;
            this.txtUserName.Properties.Appearance.Options.UseForeColor = true;
            this.txtUserName.Properties.ReadOnly = true;
            this.txtUserName.ReadOnly = true;
            this.txtUserName.Size = new System.Drawing.Size(134, 21);
            this.txtUserName.TabIndex = 5;
            // 
            // labelEx7
            // 
            this.labelEx7.Location = new System.Drawing.Point(84, 40);
            this.labelEx7.Name = "labelEx7";
            this.labelEx7.Size = new System.Drawing.Size(79, 21);
            this.labelEx7.TabIndex = 23;
            this.labelEx7.Text = "工号：";
            this.labelEx7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx6
            // 
            this.labelEx6.Location = new System.Drawing.Point(84, 136);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.Size = new System.Drawing.Size(79, 21);
            this.labelEx6.TabIndex = 22;
            this.labelEx6.Text = "确认新密码：";
            this.labelEx6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx5
            // 
            this.labelEx5.Location = new System.Drawing.Point(84, 109);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(79, 21);
            this.labelEx5.TabIndex = 25;
            this.labelEx5.Text = "新密码：";
            this.labelEx5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx4
            // 
            this.labelEx4.Location = new System.Drawing.Point(84, 12);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(79, 21);
            this.labelEx4.TabIndex = 24;
            this.labelEx4.Text = "姓名：";
            this.labelEx4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // line1
            // 
            this.line1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.line1.LineStyle = GARTEDOR.UtilityControls.Line.LineType.Horizontal;
            this.line1.Location = new System.Drawing.Point(11, 174);
            this.line1.Name = "line1";
            this.line1.Size = new System.Drawing.Size(336, 2);
            this.line1.TabIndex = 30;
            this.line1.Text = "2";
            // 
            // btnOK
            // 
            this.btnOK.ButtonAction = GARTEDOR.UtilityControls.ButtonEx.ButtonActionType.None;
            this.btnOK.Location = new System.Drawing.Point(191, 197);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "确定(&O)";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.ButtonAction = GARTEDOR.UtilityControls.ButtonEx.ButtonActionType.None;
            this.btnCancel.Location = new System.Drawing.Point(272, 197);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "取消(&X)";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // txtOldPassword
            // 
            this.txtOldPassword.Location = new System.Drawing.Point(163, 81);
            this.txtOldPassword.Name = "txtOldPassword";
            this.txtOldPassword.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtOldPassword.Properties.Appearance.Options.UseBackColor = true;
            this.txtOldPassword.Properties.PasswordChar = '●';
            this.txtOldPassword.ReadOnly = false;
            this.txtOldPassword.Size = new System.Drawing.Size(134, 21);
            this.txtOldPassword.TabIndex = 0;
            // 
            // labelEx1
            // 
            this.labelEx1.Location = new System.Drawing.Point(84, 82);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(79, 21);
            this.labelEx1.TabIndex = 32;
            this.labelEx1.Text = "旧密码：";
            this.labelEx1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::GARTEDOR.PosUI.Properties.Resources.设置;
            this.pictureBox1.Location = new System.Drawing.Point(11, 15);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(78, 64);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 47;
            this.pictureBox1.TabStop = false;
            // 
            // ChangePassword
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(360, 231);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.txtOldPassword);
            this.Controls.Add(this.labelEx1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.line1);
            this.Controls.Add(this.txtUserNo);
            this.Controls.Add(this.txtConfirm);
            this.Controls.Add(this.txtNewPassword);
            this.Controls.Add(this.txtUserName);
            this.Controls.Add(this.labelEx7);
            this.Controls.Add(this.labelEx6);
            this.Controls.Add(this.labelEx5);
            this.Controls.Add(this.labelEx4);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "ChangePassword";
            this.Text = "修改密码";
            ((System.ComponentModel.ISupportInitialize)(this.txtUserNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConfirm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNewPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOldPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private GARTEDOR.UtilityControls.TextEditEx txtUserNo;
        private GARTEDOR.UtilityControls.TextEditEx txtConfirm;
        private GARTEDOR.UtilityControls.TextEditEx txtNewPassword;
        private GARTEDOR.UtilityControls.TextEditEx txtUserName;
        private GARTEDOR.UtilityControls.LabelEx labelEx7;
        private GARTEDOR.UtilityControls.LabelEx labelEx6;
        private GARTEDOR.UtilityControls.LabelEx labelEx5;
        private GARTEDOR.UtilityControls.LabelEx labelEx4;
        private GARTEDOR.UtilityControls.Line line1;
        private GARTEDOR.UtilityControls.ButtonEx btnOK;
        private GARTEDOR.UtilityControls.ButtonEx btnCancel;
        private GARTEDOR.UtilityControls.TextEditEx txtOldPassword;
        private GARTEDOR.UtilityControls.LabelEx labelEx1;
        private System.Windows.Forms.PictureBox pictureBox1;
    }
}
