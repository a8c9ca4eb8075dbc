namespace GARTEDOR.VIPManageUI
{
    partial class VipParamConfigForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VipParamConfigForm));
            this.checkEditEx1 = new GARTEDOR.UtilityControls.CheckEditEx();
            this.checkEditEx2 = new GARTEDOR.UtilityControls.CheckEditEx();
            this.checkEditEx3 = new GARTEDOR.UtilityControls.CheckEditEx();
            this.labelEx1 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx2 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx3 = new GARTEDOR.UtilityControls.LabelEx();
            this.textEditEx1 = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx4 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx5 = new GARTEDOR.UtilityControls.LabelEx();
            this.checkEditEx4 = new GARTEDOR.UtilityControls.CheckEditEx();
            this.spinEdit1 = new DevExpress.XtraEditors.SpinEdit();
            this.spinEdit2 = new DevExpress.XtraEditors.SpinEdit();
            this.labelEx6 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx7 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx8 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx9 = new GARTEDOR.UtilityControls.LabelEx();
            this.chkAllowModifyIntegralOrNot = new GARTEDOR.UtilityControls.CheckEditEx();
            this.labelEx10 = new GARTEDOR.UtilityControls.LabelEx();
            this.imageComboBoxEdit1 = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.checkEditEx5 = new GARTEDOR.UtilityControls.CheckEditEx();
            this.checkEditEx6 = new GARTEDOR.UtilityControls.CheckEditEx();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditEx1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditEx2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditEx3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditEx4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllowModifyIntegralOrNot.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboBoxEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditEx5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditEx6.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(GARTEDOR.MOD.VipParamConfig);
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.checkEditEx6);
            this.pnlBase.Controls.Add(this.checkEditEx5);
            this.pnlBase.Controls.Add(this.imageComboBoxEdit1);
            this.pnlBase.Controls.Add(this.chkAllowModifyIntegralOrNot);
            this.pnlBase.Controls.Add(this.labelEx8);
            this.pnlBase.Controls.Add(this.labelEx9);
            this.pnlBase.Controls.Add(this.labelEx7);
            this.pnlBase.Controls.Add(this.spinEdit2);
            this.pnlBase.Controls.Add(this.spinEdit1);
            this.pnlBase.Controls.Add(this.labelEx5);
            this.pnlBase.Controls.Add(this.checkEditEx4);
            this.pnlBase.Controls.Add(this.labelEx10);
            this.pnlBase.Controls.Add(this.labelEx6);
            this.pnlBase.Controls.Add(this.labelEx4);
            this.pnlBase.Controls.Add(this.textEditEx1);
            this.pnlBase.Controls.Add(this.labelEx3);
            this.pnlBase.Controls.Add(this.labelEx2);
            this.pnlBase.Controls.Add(this.labelEx1);
            this.pnlBase.Controls.Add(this.checkEditEx3);
            this.pnlBase.Controls.Add(this.checkEditEx2);
            this.pnlBase.Controls.Add(this.checkEditEx1);
            this.pnlBase.Location = new System.Drawing.Point(0, 90);
            this.pnlBase.Size = new System.Drawing.Size(661, 467);
            // 
            // lblTitle
            // 
            this.lblTitle.Caption = "VIP业务参数";
            this.lblTitle.Location = new System.Drawing.Point(0, 39);
            this.lblTitle.Size = new System.Drawing.Size(661, 51);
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
            // checkEditEx1
            // 
            this.checkEditEx1.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource, "Integralcash", true));
            this.checkEditEx1.Location = new System.Drawing.Point(37, 86);
            this.checkEditEx1.Name = "checkEditEx1";
            this.checkEditEx1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.checkEditEx1.Properties.Appearance.Options.UseBackColor = true;
            this.checkEditEx1.Properties.Caption = "VIP积分可以作为现金使用";
            this.checkEditEx1.Properties.ValueChecked = 1;
            this.checkEditEx1.Properties.ValueUnchecked = 0;
            this.checkEditEx1.ReadOnly = false;
            this.checkEditEx1.Size = new System.Drawing.Size(234, 19);
            this.checkEditEx1.TabIndex = 0;
            // 
            // checkEditEx2
            // 
            this.checkEditEx2.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource, "UseRecommendType", true));
            this.checkEditEx2.Location = new System.Drawing.Point(37, 185);
            this.checkEditEx2.Name = "checkEditEx2";
            this.checkEditEx2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.checkEditEx2.Properties.Appearance.Options.UseBackColor = true;
            this.checkEditEx2.Properties.Caption = "使用推荐人积分策略";
            this.checkEditEx2.Properties.ValueChecked = 1;
            this.checkEditEx2.Properties.ValueUnchecked = 0;
            this.checkEditEx2.ReadOnly = false;
            this.checkEditEx2.Size = new System.Drawing.Size(234, 19);
            this.checkEditEx2.TabIndex = 1;
            // 
            // checkEditEx3
            // 
            this.checkEditEx3.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource, "UseDoubleIntegral", true));
            this.checkEditEx3.Location = new System.Drawing.Point(37, 235);
            this.checkEditEx3.Name = "checkEditEx3";
            this.checkEditEx3.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.checkEditEx3.Properties.Appearance.Options.UseBackColor = true;
            this.checkEditEx3.Properties.Caption = "使用多倍积分策略";
            this.checkEditEx3.Properties.ValueChecked = 1;
            this.checkEditEx3.Properties.ValueUnchecked = 0;
            this.checkEditEx3.ReadOnly = false;
            this.checkEditEx3.Size = new System.Drawing.Size(234, 19);
            this.checkEditEx3.TabIndex = 2;
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEx1.ForeColor = System.Drawing.Color.Blue;
            this.labelEx1.Location = new System.Drawing.Point(57, 109);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(384, 14);
            this.labelEx1.TabIndex = 3;
            this.labelEx1.Text = "说明：选择该项，则在零售销售中可以使用积分转换为现金使用。";
            // 
            // labelEx2
            // 
            this.labelEx2.AutoSize = true;
            this.labelEx2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEx2.ForeColor = System.Drawing.Color.Blue;
            this.labelEx2.Location = new System.Drawing.Point(57, 207);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(384, 14);
            this.labelEx2.TabIndex = 4;
            this.labelEx2.Text = "说明：选择该项，则在零售销售中对推荐人，被推荐人累加积分。";
            // 
            // labelEx3
            // 
            this.labelEx3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEx3.ForeColor = System.Drawing.Color.Blue;
            this.labelEx3.Location = new System.Drawing.Point(57, 257);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(448, 47);
            this.labelEx3.TabIndex = 5;
            this.labelEx3.Text = "说明：选择该项，则设定多倍积分策略后，在零售中给vip累加积分按有效的多倍积分策略处理。";
            // 
            // textEditEx1
            // 
            this.textEditEx1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "Integral2cashRate", true));
            this.textEditEx1.DataBindings.Add(new System.Windows.Forms.Binding("ReadOnly", this.bindingSource, "Integral2CashRateReadOnly", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textEditEx1.Location = new System.Drawing.Point(297, 85);
            this.textEditEx1.Name = "textEditEx1";
            this.textEditEx1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEditEx1.Properties.Appearance.Options.UseBackColor = true;
            this.textEditEx1.ReadOnly = false;
            this.textEditEx1.Size = new System.Drawing.Size(59, 21);
            this.textEditEx1.TabIndex = 6;
            // 
            // labelEx4
            // 
            this.labelEx4.AutoSize = true;
            this.labelEx4.Location = new System.Drawing.Point(364, 89);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(47, 14);
            this.labelEx4.TabIndex = 7;
            this.labelEx4.Text = "分=1元";
            // 
            // labelEx5
            // 
            this.labelEx5.AutoSize = true;
            this.labelEx5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEx5.ForeColor = System.Drawing.Color.Blue;
            this.labelEx5.Location = new System.Drawing.Point(57, 158);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(397, 14);
            this.labelEx5.TabIndex = 9;
            this.labelEx5.Text = "说明：选择该项，则在零售销售中开卡后，顾客可以立即享受折扣。";
            // 
            // checkEditEx4
            // 
            this.checkEditEx4.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource, "NewVipDiscount", true));
            this.checkEditEx4.Location = new System.Drawing.Point(37, 136);
            this.checkEditEx4.Name = "checkEditEx4";
            this.checkEditEx4.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.checkEditEx4.Properties.Appearance.Options.UseBackColor = true;
            this.checkEditEx4.Properties.Caption = "新开卡VIP能否立即享受折扣";
            this.checkEditEx4.Properties.ValueChecked = 1;
            this.checkEditEx4.Properties.ValueUnchecked = 0;
            this.checkEditEx4.ReadOnly = false;
            this.checkEditEx4.Size = new System.Drawing.Size(234, 19);
            this.checkEditEx4.TabIndex = 8;
            // 
            // spinEdit1
            // 
            this.spinEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "VipBirthdayBefore", true));
            this.spinEdit1.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit1.Location = new System.Drawing.Point(117, 417);
            this.spinEdit1.Name = "spinEdit1";
            this.spinEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit1.Properties.MaxValue = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.spinEdit1.Size = new System.Drawing.Size(79, 21);
            this.spinEdit1.TabIndex = 10;
            // 
            // spinEdit2
            // 
            this.spinEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "VipBirthdayAfter", true));
            this.spinEdit2.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit2.Location = new System.Drawing.Point(261, 417);
            this.spinEdit2.Name = "spinEdit2";
            this.spinEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit2.Properties.MaxValue = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.spinEdit2.Size = new System.Drawing.Size(72, 21);
            this.spinEdit2.TabIndex = 10;
            // 
            // labelEx6
            // 
            this.labelEx6.AutoSize = true;
            this.labelEx6.Location = new System.Drawing.Point(39, 389);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.Size = new System.Drawing.Size(223, 14);
            this.labelEx6.TabIndex = 7;
            this.labelEx6.Text = "与生日有关促销和积分活动的日期范围：";
            // 
            // labelEx7
            // 
            this.labelEx7.AutoSize = true;
            this.labelEx7.Location = new System.Drawing.Point(60, 421);
            this.labelEx7.Name = "labelEx7";
            this.labelEx7.Size = new System.Drawing.Size(43, 14);
            this.labelEx7.TabIndex = 11;
            this.labelEx7.Text = "生日前";
            // 
            // labelEx8
            // 
            this.labelEx8.AutoSize = true;
            this.labelEx8.Location = new System.Drawing.Point(204, 421);
            this.labelEx8.Name = "labelEx8";
            this.labelEx8.Size = new System.Drawing.Size(43, 14);
            this.labelEx8.TabIndex = 12;
            this.labelEx8.Text = "天，后";
            // 
            // labelEx9
            // 
            this.labelEx9.AutoSize = true;
            this.labelEx9.Location = new System.Drawing.Point(340, 421);
            this.labelEx9.Name = "labelEx9";
            this.labelEx9.Size = new System.Drawing.Size(194, 14);
            this.labelEx9.TabIndex = 11;
            this.labelEx9.Text = "天（如果均为0，则生日当天有效）";
            // 
            // chkAllowModifyIntegralOrNot
            // 
            this.chkAllowModifyIntegralOrNot.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource, "AutoUpgradeAfterRetailBool", true));
            this.chkAllowModifyIntegralOrNot.Location = new System.Drawing.Point(37, 325);
            this.chkAllowModifyIntegralOrNot.Name = "chkAllowModifyIntegralOrNot";
            this.chkAllowModifyIntegralOrNot.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chkAllowModifyIntegralOrNot.Properties.Appearance.Options.UseBackColor = true;
            this.chkAllowModifyIntegralOrNot.Properties.Caption = "自动升级，零售开单后允许系统根据顾客消费和积分情况自动进行升级";
            this.chkAllowModifyIntegralOrNot.Properties.ValueChecked = 1;
            this.chkAllowModifyIntegralOrNot.Properties.ValueUnchecked = 0;
            this.chkAllowModifyIntegralOrNot.ReadOnly = false;
            this.chkAllowModifyIntegralOrNot.Size = new System.Drawing.Size(560, 19);
            this.chkAllowModifyIntegralOrNot.TabIndex = 13;
            // 
            // labelEx10
            // 
            this.labelEx10.AutoSize = true;
            this.labelEx10.Location = new System.Drawing.Point(36, 27);
            this.labelEx10.Name = "labelEx10";
            this.labelEx10.Size = new System.Drawing.Size(86, 14);
            this.labelEx10.TabIndex = 7;
            this.labelEx10.Text = "VIP价格类型：";
            // 
            // imageComboBoxEdit1
            // 
            this.imageComboBoxEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "VipPriceType", true));
            this.imageComboBoxEdit1.Location = new System.Drawing.Point(134, 23);
            this.imageComboBoxEdit1.Name = "imageComboBoxEdit1";
            this.imageComboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imageComboBoxEdit1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("零售参考价（采取商品资料中的零售参考价）", "R", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("VIP零售价（采用商品资料中的VIP零售价）", "V", -1)});
            this.imageComboBoxEdit1.Size = new System.Drawing.Size(360, 21);
            this.imageComboBoxEdit1.TabIndex = 14;
            // 
            // checkEditEx5
            // 
            this.checkEditEx5.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource, "AllowModifyIntegralOrNotBool", true));
            this.checkEditEx5.Location = new System.Drawing.Point(37, 300);
            this.checkEditEx5.Name = "checkEditEx5";
            this.checkEditEx5.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.checkEditEx5.Properties.Appearance.Options.UseBackColor = true;
            this.checkEditEx5.Properties.Caption = "允许店员在开单刷VIP卡时，决定当次消费VIP是否积分";
            this.checkEditEx5.Properties.ValueChecked = 1;
            this.checkEditEx5.Properties.ValueUnchecked = 0;
            this.checkEditEx5.ReadOnly = false;
            this.checkEditEx5.Size = new System.Drawing.Size(418, 19);
            this.checkEditEx5.TabIndex = 15;
            // 
            // checkEditEx6
            // 
            this.checkEditEx6.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource, "CanInputMobibleBool", true));
            this.checkEditEx6.Location = new System.Drawing.Point(37, 350);
            this.checkEditEx6.Name = "checkEditEx6";
            this.checkEditEx6.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.checkEditEx6.Properties.Appearance.Options.UseBackColor = true;
            this.checkEditEx6.Properties.Caption = "手机号可以代替卡号";
            this.checkEditEx6.ReadOnly = false;
            this.checkEditEx6.Size = new System.Drawing.Size(560, 19);
            this.checkEditEx6.TabIndex = 16;
            // 
            // VipParamConfigForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(661, 557);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "VipParamConfigForm";
            this.Text = "VIP业务参数";
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            this.pnlBase.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditEx1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditEx2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditEx3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditEx4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllowModifyIntegralOrNot.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboBoxEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditEx5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditEx6.Properties)).EndInit();
            this.ResumeLayout(false);

        }

   

        #endregion

        private UtilityControls.CheckEditEx checkEditEx3;
        private UtilityControls.CheckEditEx checkEditEx2;
        private UtilityControls.CheckEditEx checkEditEx1;
        private UtilityControls.LabelEx labelEx1;
        private UtilityControls.LabelEx labelEx2;
        private UtilityControls.LabelEx labelEx3;
        private UtilityControls.LabelEx labelEx4;
        private UtilityControls.TextEditEx textEditEx1;
        private UtilityControls.LabelEx labelEx5;
        private UtilityControls.CheckEditEx checkEditEx4;
        private DevExpress.XtraEditors.SpinEdit spinEdit1;
        private DevExpress.XtraEditors.SpinEdit spinEdit2;
        private UtilityControls.LabelEx labelEx6;
        private UtilityControls.LabelEx labelEx8;
        private UtilityControls.LabelEx labelEx9;
        private UtilityControls.LabelEx labelEx7;
        private UtilityControls.CheckEditEx chkAllowModifyIntegralOrNot;
        private UtilityControls.LabelEx labelEx10;
        private DevExpress.XtraEditors.ImageComboBoxEdit imageComboBoxEdit1;
        private UtilityControls.CheckEditEx checkEditEx5;
        private UtilityControls.CheckEditEx checkEditEx6;



    }
}
