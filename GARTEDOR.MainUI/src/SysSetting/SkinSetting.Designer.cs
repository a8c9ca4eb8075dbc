namespace GARTEDOR.MainUI.SysSetting
{
    partial class SkinSetting
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SkinSetting));
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.btnMoneyTwins = new DevExpress.XtraEditors.SimpleButton();
            this.btnCaramel = new DevExpress.XtraEditors.SimpleButton();
            this.btnLilian = new DevExpress.XtraEditors.SimpleButton();
            this.btnTheAsphaltWorld = new DevExpress.XtraEditors.SimpleButton();
            this.btnIMaginary = new DevExpress.XtraEditors.SimpleButton();
            this.btnBlack = new DevExpress.XtraEditors.SimpleButton();
            this.btnBlue = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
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
            this.pnlBase.Location = new System.Drawing.Point(0, 92);
            this.pnlBase.Size = new System.Drawing.Size(430, 273);
            this.pnlBase.TabIndex = 1;
            // 
            // lblTitle
            // 
            this.lblTitle.Location = new System.Drawing.Point(0, 42);
            this.lblTitle.Size = new System.Drawing.Size(430, 50);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "选择皮肤";
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageSize = new System.Drawing.Size(48, 48);
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            // 
            // btnMoneyTwins
            // 
            this.btnMoneyTwins.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.btnMoneyTwins.Appearance.Font = new System.Drawing.Font("幼圆", 12F);
            this.btnMoneyTwins.Appearance.Options.UseFont = true;
            this.btnMoneyTwins.Location = new System.Drawing.Point(45, 51);
            this.btnMoneyTwins.LookAndFeel.SkinName = "Money Twins";
            this.btnMoneyTwins.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnMoneyTwins.Name = "btnMoneyTwins";
            this.btnMoneyTwins.Size = new System.Drawing.Size(340, 30);
            this.btnMoneyTwins.TabIndex = 1;
            this.btnMoneyTwins.Text = "深海蔚蓝";
            // 
            // btnCaramel
            // 
            this.btnCaramel.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.btnCaramel.Appearance.Font = new System.Drawing.Font("幼圆", 12F);
            this.btnCaramel.Appearance.Options.UseFont = true;
            this.btnCaramel.Location = new System.Drawing.Point(45, 19);
            this.btnCaramel.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnCaramel.Name = "btnCaramel";
            this.btnCaramel.Size = new System.Drawing.Size(340, 30);
            this.btnCaramel.TabIndex = 0;
            this.btnCaramel.Text = "大漠斜阳";
            // 
            // btnLilian
            // 
            this.btnLilian.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.btnLilian.Appearance.Font = new System.Drawing.Font("幼圆", 12F);
            this.btnLilian.Appearance.Options.UseFont = true;
            this.btnLilian.Location = new System.Drawing.Point(45, 82);
            this.btnLilian.LookAndFeel.SkinName = "Lilian";
            this.btnLilian.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnLilian.Name = "btnLilian";
            this.btnLilian.Size = new System.Drawing.Size(340, 30);
            this.btnLilian.TabIndex = 2;
            this.btnLilian.Text = "雨后初晴";
            // 
            // btnTheAsphaltWorld
            // 
            this.btnTheAsphaltWorld.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.btnTheAsphaltWorld.Appearance.Font = new System.Drawing.Font("幼圆", 12F);
            this.btnTheAsphaltWorld.Appearance.Options.UseFont = true;
            this.btnTheAsphaltWorld.Location = new System.Drawing.Point(45, 114);
            this.btnTheAsphaltWorld.LookAndFeel.SkinName = "The Asphalt World";
            this.btnTheAsphaltWorld.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnTheAsphaltWorld.Name = "btnTheAsphaltWorld";
            this.btnTheAsphaltWorld.Size = new System.Drawing.Size(340, 30);
            this.btnTheAsphaltWorld.TabIndex = 3;
            this.btnTheAsphaltWorld.Text = "钢铁城市";
            // 
            // btnIMaginary
            // 
            this.btnIMaginary.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.btnIMaginary.Appearance.Font = new System.Drawing.Font("幼圆", 12F);
            this.btnIMaginary.Appearance.Options.UseFont = true;
            this.btnIMaginary.Location = new System.Drawing.Point(45, 145);
            this.btnIMaginary.LookAndFeel.SkinName = "iMaginary";
            this.btnIMaginary.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnIMaginary.Name = "btnIMaginary";
            this.btnIMaginary.Size = new System.Drawing.Size(340, 30);
            this.btnIMaginary.TabIndex = 4;
            this.btnIMaginary.Text = "魔幻世界";
            // 
            // btnBlack
            // 
            this.btnBlack.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.btnBlack.Appearance.Font = new System.Drawing.Font("幼圆", 12F);
            this.btnBlack.Appearance.Options.UseFont = true;
            this.btnBlack.Location = new System.Drawing.Point(45, 177);
            this.btnBlack.LookAndFeel.SkinName = "Black";
            this.btnBlack.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnBlack.Name = "btnBlack";
            this.btnBlack.Size = new System.Drawing.Size(340, 30);
            this.btnBlack.TabIndex = 5;
            this.btnBlack.Text = "黑白空间";
            // 
            // btnBlue
            // 
            this.btnBlue.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.btnBlue.Appearance.Font = new System.Drawing.Font("幼圆", 12F);
            this.btnBlue.Appearance.Options.UseFont = true;
            this.btnBlue.Location = new System.Drawing.Point(45, 208);
            this.btnBlue.LookAndFeel.SkinName = "Blue";
            this.btnBlue.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnBlue.Name = "btnBlue";
            this.btnBlue.Size = new System.Drawing.Size(340, 30);
            this.btnBlue.TabIndex = 6;
            this.btnBlue.Text = "湛蓝天空";
            // 
            // SkinSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(430, 365);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "SkinSetting";
            this.Text = "选择皮肤";
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
