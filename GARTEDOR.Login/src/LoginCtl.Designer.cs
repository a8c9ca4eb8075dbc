namespace GARTEDOR.Login
{
    partial class LoginCtl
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
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.pnlMain = new System.Windows.Forms.Panel();
            this.cmbURL = new GARTEDOR.UtilityControls.ComBoxEx();
            this.bsContext = new System.Windows.Forms.BindingSource(this.components);
            this.txtCustomerId = new GARTEDOR.UtilityControls.TextEditEx();
            this.txtUserNo = new GARTEDOR.UtilityControls.TextEditEx();
            this.txtPassword = new GARTEDOR.UtilityControls.TextEditEx();
            this.btnTest = new GARTEDOR.UtilityControls.ButtonEx();
            this.lblPassword = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx1 = new GARTEDOR.UtilityControls.LabelEx();
            this.lblURL = new GARTEDOR.UtilityControls.LabelEx();
            this.lblUser = new GARTEDOR.UtilityControls.LabelEx();
            this.err = new System.Windows.Forms.ErrorProvider(this.components);
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbURL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsContext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.err)).BeginInit();
            this.SuspendLayout();
            // 
            // timer
            // 
            this.timer.Interval = 20;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.cmbURL);
            this.pnlMain.Controls.Add(this.txtCustomerId);
            this.pnlMain.Controls.Add(this.txtUserNo);
            this.pnlMain.Controls.Add(this.txtPassword);
            this.pnlMain.Controls.Add(this.btnTest);
            this.pnlMain.Controls.Add(this.lblPassword);
            this.pnlMain.Controls.Add(this.labelEx1);
            this.pnlMain.Controls.Add(this.lblURL);
            this.pnlMain.Controls.Add(this.lblUser);
            this.pnlMain.Location = new System.Drawing.Point(0, 3);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(338, 115);
            this.pnlMain.TabIndex = 0;
            // 
            // cmbURL
            // 
            this.cmbURL.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbURL.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsContext, "URL", true));
            this.cmbURL.FoucusColor = System.Drawing.SystemColors.Info;
            this.cmbURL.Location = new System.Drawing.Point(112, 91);
            this.cmbURL.Name = "cmbURL";
            this.cmbURL.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cmbURL.Properties.Appearance.Options.UseBackColor = true;
            this.cmbURL.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.cmbURL.ReadOnly = false;
            this.cmbURL.Size = new System.Drawing.Size(121, 21);
            this.cmbURL.TabIndex = 7;
            // 
            // bsContext
            // 
            this.bsContext.DataSource = typeof(GARTEDOR.Login.LOGIN.LoginContext);
            // 
            // txtCustomerId
            // 
            this.txtCustomerId.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCustomerId.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsContext, "CustomerCode", true));
            this.txtCustomerId.EditValue = "";
            this.txtCustomerId.Location = new System.Drawing.Point(112, 63);
            this.txtCustomerId.Name = "txtCustomerId";
            this.txtCustomerId.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtCustomerId.Properties.Appearance.Options.UseBackColor = true;
            this.txtCustomerId.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtCustomerId.Properties.MaxLength = 50;
            this.txtCustomerId.ReadOnly = false;
            this.txtCustomerId.Size = new System.Drawing.Size(202, 23);
            this.txtCustomerId.TabIndex = 5;
            this.txtCustomerId.ToolTip = "请输入企业标识";
            this.txtCustomerId.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtServer_KeyDown);
            // 
            // txtUserNo
            // 
            this.txtUserNo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtUserNo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsContext, "Account", true));
            this.txtUserNo.EditValue = "";
            this.txtUserNo.Location = new System.Drawing.Point(112, 9);
            this.txtUserNo.Name = "txtUserNo";
            this.txtUserNo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtUserNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtUserNo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtUserNo.ReadOnly = false;
            this.txtUserNo.Size = new System.Drawing.Size(202, 23);
            this.txtUserNo.TabIndex = 1;
            this.txtUserNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtUserNo_KeyDown);
            // 
            // txtPassword
            // 
            this.txtPassword.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPassword.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsContext, "Password", true));
            this.txtPassword.EditValue = "123";
            this.txtPassword.Location = new System.Drawing.Point(112, 36);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtPassword.Properties.Appearance.Options.UseBackColor = true;
            this.txtPassword.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtPassword.Properties.Mask.ShowPlaceHolders = false;
            this.txtPassword.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtPassword.Properties.PasswordChar = '●';
            this.txtPassword.ReadOnly = false;
            this.txtPassword.Size = new System.Drawing.Size(202, 23);
            this.txtPassword.TabIndex = 3;
            this.txtPassword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPassword_KeyDown);
            // 
            // btnTest
            // 
            this.btnTest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTest.ButtonAction = GARTEDOR.UtilityControls.ButtonEx.ButtonActionType.NORMAL;
            this.btnTest.Location = new System.Drawing.Point(235, 91);
            this.btnTest.Name = "btnTest";
            this.btnTest.Size = new System.Drawing.Size(79, 23);
            this.btnTest.TabIndex = 8;
            this.btnTest.Text = "测试网速";
            this.btnTest.ToolTip = "测试网速，并由系统自动选择最合适的网络";
            this.btnTest.Click += new System.EventHandler(this.btnTest_Click);
            // 
            // lblPassword
            // 
            this.lblPassword.BackColor = System.Drawing.Color.Transparent;
            this.lblPassword.Location = new System.Drawing.Point(28, 37);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(85, 21);
            this.lblPassword.TabIndex = 2;
            this.lblPassword.Text = "登录密码：";
            this.lblPassword.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx1
            // 
            this.labelEx1.BackColor = System.Drawing.Color.Transparent;
            this.labelEx1.Location = new System.Drawing.Point(0, 64);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(113, 21);
            this.labelEx1.TabIndex = 4;
            this.labelEx1.Text = "企业代码或简称：";
            this.labelEx1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblURL
            // 
            this.lblURL.BackColor = System.Drawing.Color.Transparent;
            this.lblURL.Location = new System.Drawing.Point(13, 91);
            this.lblURL.Name = "lblURL";
            this.lblURL.Size = new System.Drawing.Size(100, 21);
            this.lblURL.TabIndex = 6;
            this.lblURL.Text = "服务器地址：";
            this.lblURL.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblUser
            // 
            this.lblUser.BackColor = System.Drawing.Color.Transparent;
            this.lblUser.Location = new System.Drawing.Point(28, 10);
            this.lblUser.Name = "lblUser";
            this.lblUser.Size = new System.Drawing.Size(85, 21);
            this.lblUser.TabIndex = 0;
            this.lblUser.Text = "登录帐号：";
            this.lblUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // err
            // 
            this.err.ContainerControl = this;
            // 
            // LoginCtl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.pnlMain);
            this.Name = "LoginCtl";
            this.Size = new System.Drawing.Size(391, 118);
            this.Load += new System.EventHandler(this.LoginCtl_Load);
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbURL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsContext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.err)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Timer timer;
        private System.Windows.Forms.Panel pnlMain;
        private GARTEDOR.UtilityControls.TextEditEx txtUserNo;
        private GARTEDOR.UtilityControls.LabelEx lblPassword;
        private GARTEDOR.UtilityControls.TextEditEx txtPassword;
        private GARTEDOR.UtilityControls.LabelEx lblURL;
        private GARTEDOR.UtilityControls.LabelEx lblUser;
        private GARTEDOR.UtilityControls.TextEditEx txtCustomerId;
        private GARTEDOR.UtilityControls.LabelEx labelEx1;
        private System.Windows.Forms.BindingSource bsContext;
        private GARTEDOR.UtilityControls.ComBoxEx cmbURL;
        private System.Windows.Forms.ErrorProvider err;
        private GARTEDOR.UtilityControls.ButtonEx btnTest;
    }
}
