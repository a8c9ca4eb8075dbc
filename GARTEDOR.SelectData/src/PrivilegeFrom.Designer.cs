namespace GARTEDOR.SelectData
{
    partial class PrivilegeFrom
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrivilegeFrom));
            this.txtPassword = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx2 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtLoginNo = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx1 = new GARTEDOR.UtilityControls.LabelEx();
            this.btnCancel = new GARTEDOR.UtilityControls.ButtonEx();
            this.btnOK = new GARTEDOR.UtilityControls.ButtonEx();
            this.applicationCaption2 = new GARTEDOR.UtilityControls.ApplicationCaption();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLoginNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.applicationCaption2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tabIndexCtl1
            // 
            this.tabIndexCtl1.Panel0 = this.applicationCaption2;
            // 
            // ImageList16
            // 
            this.ImageList16.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImageList16.ImageStream")));
            this.ImageList16.Images.SetKeyName(0, "(07,42).png");
            this.ImageList16.Images.SetKeyName(1, "(08,33).png");
            this.ImageList16.Images.SetKeyName(2, "(10,35).png");
            this.ImageList16.Images.SetKeyName(3, "(11,18).png");
            this.ImageList16.Images.SetKeyName(4, "(13,03).png");
            this.ImageList16.Images.SetKeyName(5, "(14,37).png");
            this.ImageList16.Images.SetKeyName(6, "(14,45).png");
            this.ImageList16.Images.SetKeyName(7, "(16,43).png");
            this.ImageList16.Images.SetKeyName(8, "(21,47).png");
            this.ImageList16.Images.SetKeyName(9, "(25,28).png");
            this.ImageList16.Images.SetKeyName(10, "(32,02).png");
            this.ImageList16.Images.SetKeyName(11, "(32,13).png");
            this.ImageList16.Images.SetKeyName(12, "(38,05).png");
            this.ImageList16.Images.SetKeyName(13, "(42,46).png");
            this.ImageList16.Images.SetKeyName(14, "(47,06).png");
            this.ImageList16.Images.SetKeyName(15, "mail.png");
            this.ImageList16.Images.SetKeyName(16, "Name.png");
            // 
            // txtPassword
            // 
            this.txtPassword.EnterMoveNextControl = true;
            this.txtPassword.Location = new System.Drawing.Point(141, 121);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtPassword.Properties.Appearance.Options.UseBackColor = true;
            this.txtPassword.Properties.PasswordChar = '*';
            this.txtPassword.ReadOnly = false;
            this.txtPassword.Size = new System.Drawing.Size(161, 21);
            this.txtPassword.TabIndex = 4;
            this.txtPassword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPassword_KeyDown);
            // 
            // labelEx2
            // 
            this.labelEx2.AutoSize = true;
            this.labelEx2.Location = new System.Drawing.Point(99, 124);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(43, 14);
            this.labelEx2.TabIndex = 3;
            this.labelEx2.Text = "密码：";
            // 
            // txtLoginNo
            // 
            this.txtLoginNo.EnterMoveNextControl = true;
            this.txtLoginNo.Location = new System.Drawing.Point(141, 85);
            this.txtLoginNo.Name = "txtLoginNo";
            this.txtLoginNo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtLoginNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtLoginNo.ReadOnly = false;
            this.txtLoginNo.Size = new System.Drawing.Size(161, 21);
            this.txtLoginNo.TabIndex = 2;
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.Location = new System.Drawing.Point(75, 88);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(67, 14);
            this.labelEx1.TabIndex = 1;
            this.labelEx1.Text = "登录帐号：";
            // 
            // btnCancel
            // 
            this.btnCancel.ButtonAction = default(GARTEDOR.UtilityControls.ButtonEx.ButtonActionType);
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(227, 163);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.buttonEx2_Click);
            // 
            // btnOK
            // 
            this.btnOK.ButtonAction = default(GARTEDOR.UtilityControls.ButtonEx.ButtonActionType);
            this.btnOK.Location = new System.Drawing.Point(146, 163);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 5;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.buttonEx1_Click);
            // 
            // applicationCaption2
            // 
            this.applicationCaption2.Caption = "请刷卡或输入登录帐号";
            this.applicationCaption2.Dock = System.Windows.Forms.DockStyle.Top;
            this.applicationCaption2.Location = new System.Drawing.Point(0, 0);
            this.applicationCaption2.Name = "applicationCaption2";
            this.applicationCaption2.Size = new System.Drawing.Size(403, 60);
            this.applicationCaption2.TabIndex = 0;
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = resources.GetObject("pictureEdit1.EditValue");
            this.pictureEdit1.Location = new System.Drawing.Point(347, 155);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Size = new System.Drawing.Size(44, 38);
            this.pictureEdit1.TabIndex = 7;
            this.pictureEdit1.Visible = false;
            this.pictureEdit1.Click += new System.EventHandler(this.pictureEdit1_Click);
            // 
            // PrivilegeFrom
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(403, 205);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.applicationCaption2);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.labelEx2);
            this.Controls.Add(this.txtLoginNo);
            this.Controls.Add(this.labelEx1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PrivilegeFrom";
            this.Text = "请刷卡";
            this.Load += new System.EventHandler(this.PrivilegeFrom_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLoginNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.applicationCaption2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private GARTEDOR.UtilityControls.ButtonEx btnOK;
        private GARTEDOR.UtilityControls.ButtonEx btnCancel;
        private GARTEDOR.UtilityControls.LabelEx labelEx1;
        private GARTEDOR.UtilityControls.TextEditEx txtLoginNo;
        private GARTEDOR.UtilityControls.LabelEx labelEx2;
        private GARTEDOR.UtilityControls.TextEditEx txtPassword;
        private GARTEDOR.UtilityControls.ApplicationCaption applicationCaption2;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
    }
}
