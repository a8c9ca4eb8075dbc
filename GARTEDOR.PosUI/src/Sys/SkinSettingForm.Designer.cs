namespace GARTEDOR.PosUI.Sys
{
    partial class SkinSettingForm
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
            this.btnBlue = new DevExpress.XtraEditors.SimpleButton();
            this.btnBlack = new DevExpress.XtraEditors.SimpleButton();
            this.btnIMaginary = new DevExpress.XtraEditors.SimpleButton();
            this.btnTheAsphaltWorld = new DevExpress.XtraEditors.SimpleButton();
            this.btnLilian = new DevExpress.XtraEditors.SimpleButton();
            this.btnCaramel = new DevExpress.XtraEditors.SimpleButton();
            this.btnMoneyTwins = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.btnBlue);
            this.pnlBase.Controls.Add(this.btnBlack);
            this.pnlBase.Controls.Add(this.btnIMaginary);
            this.pnlBase.Controls.Add(this.btnTheAsphaltWorld);
            this.pnlBase.Controls.Add(this.btnLilian);
            this.pnlBase.Controls.Add(this.btnCaramel);
            this.pnlBase.Controls.Add(this.btnMoneyTwins);
            this.pnlBase.Location = new System.Drawing.Point(0, 78);
            this.pnlBase.Size = new System.Drawing.Size(411, 300);
            // 
            // lblTitle
            // 
            this.lblTitle.Caption = "选择皮肤";
            this.lblTitle.Location = new System.Drawing.Point(0, 34);
            this.lblTitle.Size = new System.Drawing.Size(411, 44);
            // 
            // btnBlue
            // 
            this.btnBlue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBlue.Appearance.Font = new System.Drawing.Font("幼圆", 12F);
            this.btnBlue.Appearance.Options.UseFont = true;
            this.btnBlue.Location = new System.Drawing.Point(32, 250);
            this.btnBlue.LookAndFeel.SkinName = "Blue";
            this.btnBlue.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnBlue.Name = "btnBlue";
            this.btnBlue.Size = new System.Drawing.Size(340, 28);
            this.btnBlue.TabIndex = 13;
            this.btnBlue.Text = "湛蓝天空";
            // 
            // btnBlack
            // 
            this.btnBlack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBlack.Appearance.Font = new System.Drawing.Font("幼圆", 12F);
            this.btnBlack.Appearance.Options.UseFont = true;
            this.btnBlack.Location = new System.Drawing.Point(32, 214);
            this.btnBlack.LookAndFeel.SkinName = "Black";
            this.btnBlack.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnBlack.Name = "btnBlack";
            this.btnBlack.Size = new System.Drawing.Size(340, 28);
            this.btnBlack.TabIndex = 12;
            this.btnBlack.Text = "黑白空间";
            // 
            // btnIMaginary
            // 
            this.btnIMaginary.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.btnIMaginary.Appearance.Font = new System.Drawing.Font("幼圆", 12F);
            this.btnIMaginary.Appearance.Options.UseFont = true;
            this.btnIMaginary.Location = new System.Drawing.Point(32, 176);
            this.btnIMaginary.LookAndFeel.SkinName = "iMaginary";
            this.btnIMaginary.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnIMaginary.Name = "btnIMaginary";
            this.btnIMaginary.Size = new System.Drawing.Size(340, 28);
            this.btnIMaginary.TabIndex = 11;
            this.btnIMaginary.Text = "魔幻世界";
            // 
            // btnTheAsphaltWorld
            // 
            this.btnTheAsphaltWorld.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTheAsphaltWorld.Appearance.Font = new System.Drawing.Font("幼圆", 12F);
            this.btnTheAsphaltWorld.Appearance.Options.UseFont = true;
            this.btnTheAsphaltWorld.Location = new System.Drawing.Point(32, 139);
            this.btnTheAsphaltWorld.LookAndFeel.SkinName = "The Asphalt World";
            this.btnTheAsphaltWorld.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnTheAsphaltWorld.Name = "btnTheAsphaltWorld";
            this.btnTheAsphaltWorld.Size = new System.Drawing.Size(340, 28);
            this.btnTheAsphaltWorld.TabIndex = 10;
            this.btnTheAsphaltWorld.Text = "钢铁城市";
            // 
            // btnLilian
            // 
            this.btnLilian.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLilian.Appearance.Font = new System.Drawing.Font("幼圆", 12F);
            this.btnLilian.Appearance.Options.UseFont = true;
            this.btnLilian.Location = new System.Drawing.Point(32, 102);
            this.btnLilian.LookAndFeel.SkinName = "Lilian";
            this.btnLilian.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnLilian.Name = "btnLilian";
            this.btnLilian.Size = new System.Drawing.Size(340, 28);
            this.btnLilian.TabIndex = 9;
            this.btnLilian.Text = "雨后初晴";
            // 
            // btnCaramel
            // 
            this.btnCaramel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCaramel.Appearance.Font = new System.Drawing.Font("幼圆", 12F);
            this.btnCaramel.Appearance.Options.UseFont = true;
            this.btnCaramel.Location = new System.Drawing.Point(32, 28);
            this.btnCaramel.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnCaramel.Name = "btnCaramel";
            this.btnCaramel.Size = new System.Drawing.Size(340, 28);
            this.btnCaramel.TabIndex = 7;
            this.btnCaramel.Text = "大漠斜阳";
            // 
            // btnMoneyTwins
            // 
            this.btnMoneyTwins.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMoneyTwins.Appearance.Font = new System.Drawing.Font("幼圆", 12F);
            this.btnMoneyTwins.Appearance.Options.UseFont = true;
            this.btnMoneyTwins.Location = new System.Drawing.Point(32, 65);
            this.btnMoneyTwins.LookAndFeel.SkinName = "Money Twins";
            this.btnMoneyTwins.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnMoneyTwins.Name = "btnMoneyTwins";
            this.btnMoneyTwins.Size = new System.Drawing.Size(340, 28);
            this.btnMoneyTwins.TabIndex = 8;
            this.btnMoneyTwins.Text = "深海蔚蓝";
            // 
            // SkinSettingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(411, 378);
            this.Name = "SkinSettingForm";
            this.Text = "选择皮肤";
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnBlue;
        private DevExpress.XtraEditors.SimpleButton btnBlack;
        private DevExpress.XtraEditors.SimpleButton btnIMaginary;
        private DevExpress.XtraEditors.SimpleButton btnTheAsphaltWorld;
        private DevExpress.XtraEditors.SimpleButton btnLilian;
        private DevExpress.XtraEditors.SimpleButton btnCaramel;
        private DevExpress.XtraEditors.SimpleButton btnMoneyTwins;
    }
}
