/*
 * Lets the logged-in user change their own password. The constructor builds the controls, fills
 * the read-only employee number and name from Global.User, clears the three password boxes, and
 * then links the new-password box to the strength meter. On OK, ValidData checks for trial mode,
 * the old password, a non-empty new password and a matching confirmation. Only after that is an
 * EmployeeRequest sent through Rpc, and a confirmed success updates the cached hash in
 * Global.User.
 */
using System;
using System.Windows.Forms;
using GARTEDOR.CommonData;
using GARTEDOR.UtilityTools;
using DevExpress.XtraBars;
using GARTEDOR.RPC;
using GARTEDOR.BaseUI;

namespace GARTEDOR.MainUI.SYS
{
    [ModuleInfoAttribute(ModuleName = "系统管理.修改密码", IsPop = true, IsFix = true, IsPrivilege = false, Sequence = 9, Image = "单据编号规则")]
    public class ChangePassword : BaseForm
    {

        #region Controls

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
        private GARTEDOR.UtilityControls.PassWordStrong passWordStrong1;
        private GARTEDOR.UtilityControls.LabelEx labelEx2;
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region 构造器

        public ChangePassword()
        {
            InitializeComponent();

            // ShowData runs before RegEvent, so clearing the new-password box here does not fire
            // the strength meter.
            ShowData();
            RegEvent();
            this.pictureBox1.Image = Properties.Resources._48;
        }

        private void RegEvent()
        {
            this.txtNewPassword.TextChanged += (sender, e) =>
            {
                // The meter rates the trimmed text, but validation and hashing use the untrimmed
                // text, so leading or trailing spaces are stored as part of the password even
                // though the meter ignores them.
                this.passWordStrong1.ShowLevel(this.txtNewPassword.Text.Trim());
            };
        }

        #endregion

        #region 界面处理

        private void ShowData()
        {
            this.txtUserNo.Text = Global.User.EmpNo;
            this.txtUserName.Text = Global.User.EmpName;
            this.txtOldPassword.Text = "";
            this.txtNewPassword.Text = "";
            this.txtConfirm.Text = "";

            this.txtNewPassword.Focus();
        }

        #endregion

        #region 数据有效性验证

        private bool ValidData()
        {
            if (Global.IsTryAppUser)
            {
                CommonTools.ShowMsg("您现在正处于试用模式，不允许修改密码！");
                return false;
            }

            // The old password is checked only on the client, by comparing the MD5 of the typed
            // text with the hash cached in Global.User. An empty old password is hashed and
            // compared like any other value.
            if (Security.MD5(this.txtOldPassword.Text) != Global.User.Password)
            {
                CommonTools.ShowMsg("旧密码验证失败！请重新输入旧密码！");
                this.txtOldPassword.Focus();
                return false;
            }

            if (string.IsNullOrEmpty(this.txtNewPassword.Text))
            {
                CommonTools.ShowMsg("新密码不能为空！");
                this.txtNewPassword.Focus();
                return false;
            }

            // On a mismatch both new fields are cleared so the user re-enters them together, while
            // the old password is kept.
            if (this.txtNewPassword.Text != this.txtConfirm.Text)
            {
                CommonTools.ShowMsg("确认新密码失败，请重新输入新密码！");
                this.txtNewPassword.Text = "";
                this.txtConfirm.Text = "";

                this.txtNewPassword.Focus();
                return false;
            }

            return true;
        }

        #endregion

        #region Button事件

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (!ValidData()) return;

            // The server receives only the MD5 hash of the new password, not the typed text.
            Response<bool> response = Rpc.Call<bool>(new EmployeeRequest()
            {
                Action = EmployeeRequest.ActionType.ChangePassword,
                EmpId = Global.User.EmpId,
                Password = Security.MD5(this.txtNewPassword.Text)
            });

            // There are three outcomes: the call completed and returned true, the call completed
            // and returned false, or the call did not complete and its exception is shown.
            if (response.IsDone && response.Value)
            {
                // Updating the cache means a second change in the same session checks the old
                // password against the new hash.
                Global.User.Password = Security.MD5(this.txtNewPassword.Text);
                CommonTools.ShowMsg("密码修改完毕！");
                // A modal dialog closes by having its DialogResult set, and a non-modal form needs
                // an explicit Close.
                if (this.Modal)
                {
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    this.Close();
                }
            }
            else if (response.IsDone)
            {
                CommonTools.ShowError("密码修改失败！");
            }
            else
            {
                CommonTools.ShowError(response.Exception);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (this.Modal)
            {
                this.DialogResult = DialogResult.Cancel;
            }
            else
            {
                this.Close();
            }
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 自动生成代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChangePassword));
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
            this.passWordStrong1 = new GARTEDOR.UtilityControls.PassWordStrong();
            this.labelEx2 = new GARTEDOR.UtilityControls.LabelEx();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConfirm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNewPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOldPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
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
            // txtUserNo
            // 
            this.txtUserNo.Location = new System.Drawing.Point(188, 52);
            this.txtUserNo.Name = "txtUserNo";
            this.txtUserNo.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtUserNo.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtUserNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtUserNo.Properties.Appearance.Options.UseForeColor = true;
            this.txtUserNo.Properties.ReadOnly = true;
            this.txtUserNo.ReadOnly = true;
            this.txtUserNo.Size = new System.Drawing.Size(156, 21);
            this.txtUserNo.TabIndex = 6;
            // 
            // txtConfirm
            // 
            this.txtConfirm.Location = new System.Drawing.Point(188, 162);
            this.txtConfirm.Name = "txtConfirm";
            this.txtConfirm.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtConfirm.Properties.Appearance.Options.UseBackColor = true;
            this.txtConfirm.Properties.PasswordChar = '●';
            this.txtConfirm.ReadOnly = false;
            this.txtConfirm.Size = new System.Drawing.Size(156, 21);
            this.txtConfirm.TabIndex = 2;
            // 
            // txtNewPassword
            // 
            this.txtNewPassword.Location = new System.Drawing.Point(188, 131);
            this.txtNewPassword.Name = "txtNewPassword";
            this.txtNewPassword.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtNewPassword.Properties.Appearance.Options.UseBackColor = true;
            this.txtNewPassword.Properties.PasswordChar = '●';
            this.txtNewPassword.ReadOnly = false;
            this.txtNewPassword.Size = new System.Drawing.Size(156, 21);
            this.txtNewPassword.TabIndex = 1;
            // 
            // txtUserName
            // 
            this.txtUserName.Location = new System.Drawing.Point(188, 19);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtUserName.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtUserName.Properties.Appearance.Options.UseBackColor = true;
            this.txtUserName.Properties.Appearance.Options.UseForeColor = true;
            this.txtUserName.Properties.ReadOnly = true;
            this.txtUserName.ReadOnly = true;
            this.txtUserName.Size = new System.Drawing.Size(156, 21);
            this.txtUserName.TabIndex = 5;
            // 
            // labelEx7
            // 
            this.labelEx7.Location = new System.Drawing.Point(96, 47);
            this.labelEx7.Name = "labelEx7";
            this.labelEx7.Size = new System.Drawing.Size(92, 24);
            this.labelEx7.TabIndex = 23;
            this.labelEx7.Text = "工号：";
            this.labelEx7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx6
            // 
            this.labelEx6.Location = new System.Drawing.Point(96, 159);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.Size = new System.Drawing.Size(92, 24);
            this.labelEx6.TabIndex = 22;
            this.labelEx6.Text = "确认新密码：";
            this.labelEx6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx5
            // 
            this.labelEx5.Location = new System.Drawing.Point(96, 127);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(92, 24);
            this.labelEx5.TabIndex = 25;
            this.labelEx5.Text = "新密码：";
            this.labelEx5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx4
            // 
            this.labelEx4.Location = new System.Drawing.Point(96, 14);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(92, 24);
            this.labelEx4.TabIndex = 24;
            this.labelEx4.Text = "姓名：";
            this.labelEx4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // line1
            // 
            this.line1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.line1.LineStyle = GARTEDOR.UtilityControls.Line.LineType.Horizontal;
            this.line1.Location = new System.Drawing.Point(13, 215);
            this.line1.Name = "line1";
            this.line1.Size = new System.Drawing.Size(373, 2);
            this.line1.TabIndex = 30;
            this.line1.Text = "2";
            // 
            // btnOK
            // 
            this.btnOK.ButtonAction = GARTEDOR.UtilityControls.ButtonEx.ButtonActionType.None;
            this.btnOK.Location = new System.Drawing.Point(201, 229);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(87, 27);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "确定(&O)";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.ButtonAction = GARTEDOR.UtilityControls.ButtonEx.ButtonActionType.None;
            this.btnCancel.Location = new System.Drawing.Point(295, 229);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(87, 27);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "取消(&X)";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // txtOldPassword
            // 
            this.txtOldPassword.Location = new System.Drawing.Point(188, 99);
            this.txtOldPassword.Name = "txtOldPassword";
            this.txtOldPassword.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtOldPassword.Properties.Appearance.Options.UseBackColor = true;
            this.txtOldPassword.Properties.PasswordChar = '●';
            this.txtOldPassword.ReadOnly = false;
            this.txtOldPassword.Size = new System.Drawing.Size(156, 21);
            this.txtOldPassword.TabIndex = 0;
            // 
            // labelEx1
            // 
            this.labelEx1.Location = new System.Drawing.Point(96, 96);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(92, 24);
            this.labelEx1.TabIndex = 32;
            this.labelEx1.Text = "旧密码：";
            this.labelEx1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(10, 14);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(78, 85);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 47;
            this.pictureBox1.TabStop = false;
            // 
            // passWordStrong1
            // 
            this.passWordStrong1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.passWordStrong1.Appearance.Options.UseBackColor = true;
            this.passWordStrong1.Location = new System.Drawing.Point(188, 187);
            this.passWordStrong1.Name = "passWordStrong1";
            this.passWordStrong1.Size = new System.Drawing.Size(195, 24);
            this.passWordStrong1.TabIndex = 48;
            // 
            // labelEx2
            // 
            this.labelEx2.Location = new System.Drawing.Point(96, 185);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(92, 24);
            this.labelEx2.TabIndex = 49;
            this.labelEx2.Text = "密码强度：";
            this.labelEx2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ChangePassword
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(399, 271);
            this.Controls.Add(this.labelEx2);
            this.Controls.Add(this.passWordStrong1);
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
    }
}
