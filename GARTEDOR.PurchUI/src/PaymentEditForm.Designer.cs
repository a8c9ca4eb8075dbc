namespace GARTEDOR.PurchUI
{
    partial class PaymentEditForm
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PaymentEditForm));
            this.labelEx1 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtPaymentNo = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx3 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx5 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtPayAmount = new GARTEDOR.UtilityControls.SpinEditEx();
            this.labelEx8 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtRemark = new GARTEDOR.UtilityControls.MemoEditEx();
            this.labelEx11 = new GARTEDOR.UtilityControls.LabelEx();
            this.cmePaymentType = new GARTEDOR.UtilityControls.ComBoxEx();
            this.pcPaymentInfo = new DevExpress.XtraEditors.PanelControl();
            this.textEditEx1 = new GARTEDOR.UtilityControls.TextEditEx();
            this.btnSupprierId = new GARTEDOR.SelectData.SupplierButtonEdit();
            this.dateEditEx1 = new GARTEDOR.UtilityControls.DateEditEx();
            this.labelEx16 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx17 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx2 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtUnAmount = new GARTEDOR.UtilityControls.TextEditEx();
            this.cbTypeFlag = new GARTEDOR.UtilityControls.ComBoxEx();
            this.labelEx15 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtCreatedBy = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx14 = new GARTEDOR.UtilityControls.LabelEx();
            this.dtCreateTime = new GARTEDOR.UtilityControls.DateEditEx();
            this.pcBillInfo = new DevExpress.XtraEditors.PanelControl();
            this.sealEx1 = new GARTEDOR.UtilityControls.SealEx();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).BeginInit();
            this.lblTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaymentNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPayAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmePaymentType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcPaymentInfo)).BeginInit();
            this.pcPaymentInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSupprierId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEx1.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEx1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbTypeFlag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreatedBy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCreateTime.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCreateTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcBillInfo)).BeginInit();
            this.pcBillInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sealEx1)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(GARTEDOR.MOD.Payment);
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.pcBillInfo);
            this.pnlBase.Controls.Add(this.pcPaymentInfo);
            this.pnlBase.Location = new System.Drawing.Point(0, 90);
            this.pnlBase.Size = new System.Drawing.Size(581, 261);
            this.pnlBase.TabIndex = 1;
            // 
            // lblTitle
            // 
            this.lblTitle.Caption = "付款单编辑";
            this.lblTitle.Controls.Add(this.sealEx1);
            this.lblTitle.Location = new System.Drawing.Point(0, 39);
            this.lblTitle.Size = new System.Drawing.Size(581, 51);
            this.lblTitle.TabIndex = 0;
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
            // labelEx1
            // 
            this.labelEx1.Location = new System.Drawing.Point(28, 8);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(80, 24);
            this.labelEx1.TabIndex = 0;
            this.labelEx1.Text = "付款单号：";
            this.labelEx1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPaymentNo
            // 
            this.txtPaymentNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "PaymentNo", true));
            this.txtPaymentNo.Enabled = false;
            this.txtPaymentNo.Location = new System.Drawing.Point(112, 9);
            this.txtPaymentNo.Name = "txtPaymentNo";
            this.txtPaymentNo.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtPaymentNo.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtPaymentNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtPaymentNo.Properties.Appearance.Options.UseForeColor = true;
            this.txtPaymentNo.Properties.ReadOnly = true;
            this.txtPaymentNo.ReadOnly = true;
            this.txtPaymentNo.Size = new System.Drawing.Size(164, 21);
            this.txtPaymentNo.TabIndex = 0;
            // 
            // labelEx3
            // 
            this.labelEx3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelEx3.Location = new System.Drawing.Point(8, 40);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(104, 24);
            this.labelEx3.TabIndex = 2;
            this.labelEx3.Text = "供应商：";
            this.labelEx3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx5
            // 
            this.labelEx5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelEx5.Location = new System.Drawing.Point(5, 103);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(104, 24);
            this.labelEx5.TabIndex = 6;
            this.labelEx5.Text = "付款单金额：";
            this.labelEx5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPayAmount
            // 
            this.txtPayAmount.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "PaymentAmount", true));
            this.txtPayAmount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtPayAmount.Location = new System.Drawing.Point(112, 104);
            this.txtPayAmount.Name = "txtPayAmount";
            this.txtPayAmount.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtPayAmount.Properties.Appearance.Options.UseBackColor = true;
            this.txtPayAmount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtPayAmount.Properties.DisplayFormat.FormatString = "{0:c}";
            this.txtPayAmount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtPayAmount.Properties.MaxValue = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.txtPayAmount.Properties.MinValue = new decimal(new int[] {
            10000000,
            0,
            0,
            -2147483648});
            this.txtPayAmount.ReadOnly = false;
            this.txtPayAmount.Size = new System.Drawing.Size(164, 21);
            this.txtPayAmount.TabIndex = 5;
            // 
            // labelEx8
            // 
            this.labelEx8.Location = new System.Drawing.Point(28, 129);
            this.labelEx8.Name = "labelEx8";
            this.labelEx8.Size = new System.Drawing.Size(80, 24);
            this.labelEx8.TabIndex = 0;
            this.labelEx8.Text = "备注：";
            this.labelEx8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtRemark
            // 
            this.txtRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "Remark", true));
            this.txtRemark.Location = new System.Drawing.Point(112, 135);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtRemark.Properties.Appearance.Options.UseBackColor = true;
            this.txtRemark.ReadOnly = false;
            this.txtRemark.Size = new System.Drawing.Size(441, 73);
            this.txtRemark.TabIndex = 7;
            // 
            // labelEx11
            // 
            this.labelEx11.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelEx11.Location = new System.Drawing.Point(303, 71);
            this.labelEx11.Name = "labelEx11";
            this.labelEx11.Size = new System.Drawing.Size(84, 24);
            this.labelEx11.TabIndex = 4;
            this.labelEx11.Text = "付款方式：";
            this.labelEx11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmePaymentType
            // 
            this.cmePaymentType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "PaymentTypeFlag", true));
            this.cmePaymentType.FoucusColor = System.Drawing.SystemColors.Info;
            this.cmePaymentType.Location = new System.Drawing.Point(388, 72);
            this.cmePaymentType.Name = "cmePaymentType";
            this.cmePaymentType.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cmePaymentType.Properties.Appearance.Options.UseBackColor = true;
            this.cmePaymentType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmePaymentType.ReadOnly = false;
            this.cmePaymentType.Size = new System.Drawing.Size(164, 21);
            this.cmePaymentType.TabIndex = 3;
            // 
            // pcPaymentInfo
            // 
            this.pcPaymentInfo.Controls.Add(this.textEditEx1);
            this.pcPaymentInfo.Controls.Add(this.labelEx8);
            this.pcPaymentInfo.Controls.Add(this.btnSupprierId);
            this.pcPaymentInfo.Controls.Add(this.txtRemark);
            this.pcPaymentInfo.Controls.Add(this.dateEditEx1);
            this.pcPaymentInfo.Controls.Add(this.labelEx16);
            this.pcPaymentInfo.Controls.Add(this.labelEx17);
            this.pcPaymentInfo.Controls.Add(this.labelEx2);
            this.pcPaymentInfo.Controls.Add(this.txtUnAmount);
            this.pcPaymentInfo.Controls.Add(this.labelEx1);
            this.pcPaymentInfo.Controls.Add(this.txtPaymentNo);
            this.pcPaymentInfo.Controls.Add(this.labelEx3);
            this.pcPaymentInfo.Controls.Add(this.labelEx5);
            this.pcPaymentInfo.Controls.Add(this.cbTypeFlag);
            this.pcPaymentInfo.Controls.Add(this.cmePaymentType);
            this.pcPaymentInfo.Controls.Add(this.txtPayAmount);
            this.pcPaymentInfo.Controls.Add(this.labelEx11);
            this.pcPaymentInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pcPaymentInfo.Location = new System.Drawing.Point(0, 0);
            this.pcPaymentInfo.Name = "pcPaymentInfo";
            this.pcPaymentInfo.Size = new System.Drawing.Size(581, 219);
            this.pcPaymentInfo.TabIndex = 0;
            // 
            // textEditEx1
            // 
            this.textEditEx1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "SupplierNameOfS", true));
            this.textEditEx1.Enabled = false;
            this.textEditEx1.Location = new System.Drawing.Point(283, 40);
            this.textEditEx1.Name = "textEditEx1";
            this.textEditEx1.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.textEditEx1.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.textEditEx1.Properties.Appearance.Options.UseBackColor = true;
            this.textEditEx1.Properties.Appearance.Options.UseForeColor = true;
            this.textEditEx1.Properties.DisplayFormat.FormatString = "{0:c}";
            this.textEditEx1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditEx1.Properties.ReadOnly = true;
            this.textEditEx1.ReadOnly = true;
            this.textEditEx1.Size = new System.Drawing.Size(268, 21);
            this.textEditEx1.TabIndex = 13;
            // 
            // btnSupprierId
            // 
            this.btnSupprierId.AlwaysShowButton = true;
            this.btnSupprierId.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "SupplierNoOfS", true));
            this.btnSupprierId.Location = new System.Drawing.Point(112, 41);
            this.btnSupprierId.Name = "btnSupprierId";
            this.btnSupprierId.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.btnSupprierId.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnSupprierId.Properties.Appearance.Options.UseBackColor = true;
            this.btnSupprierId.Properties.Appearance.Options.UseForeColor = true;
            this.btnSupprierId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnSupprierId.ReadOnly = false;
            this.btnSupprierId.Size = new System.Drawing.Size(164, 21);
            this.btnSupprierId.TabIndex = 1;
            // 
            // dateEditEx1
            // 
            this.dateEditEx1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "BillDate", true));
            this.dateEditEx1.EditValue = null;
            this.dateEditEx1.Location = new System.Drawing.Point(387, 9);
            this.dateEditEx1.Name = "dateEditEx1";
            this.dateEditEx1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditEx1.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditEx1.ReadOnly = false;
            this.dateEditEx1.Size = new System.Drawing.Size(164, 21);
            this.dateEditEx1.TabIndex = 4;
            // 
            // labelEx16
            // 
            this.labelEx16.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelEx16.Location = new System.Drawing.Point(5, 72);
            this.labelEx16.Name = "labelEx16";
            this.labelEx16.Size = new System.Drawing.Size(104, 24);
            this.labelEx16.TabIndex = 10;
            this.labelEx16.Text = "付款单类型：";
            this.labelEx16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx17
            // 
            this.labelEx17.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelEx17.Location = new System.Drawing.Point(289, 8);
            this.labelEx17.Name = "labelEx17";
            this.labelEx17.Size = new System.Drawing.Size(94, 24);
            this.labelEx17.TabIndex = 8;
            this.labelEx17.Text = "付款日期：";
            this.labelEx17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx2
            // 
            this.labelEx2.Location = new System.Drawing.Point(308, 104);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(80, 24);
            this.labelEx2.TabIndex = 12;
            this.labelEx2.Text = "使用金额：";
            this.labelEx2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtUnAmount
            // 
            this.txtUnAmount.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "MatchedAmount", true));
            this.txtUnAmount.Enabled = false;
            this.txtUnAmount.Location = new System.Drawing.Point(388, 104);
            this.txtUnAmount.Name = "txtUnAmount";
            this.txtUnAmount.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtUnAmount.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtUnAmount.Properties.Appearance.Options.UseBackColor = true;
            this.txtUnAmount.Properties.Appearance.Options.UseForeColor = true;
            this.txtUnAmount.Properties.DisplayFormat.FormatString = "{0:c}";
            this.txtUnAmount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtUnAmount.Properties.ReadOnly = true;
            this.txtUnAmount.ReadOnly = true;
            this.txtUnAmount.Size = new System.Drawing.Size(164, 21);
            this.txtUnAmount.TabIndex = 6;
            // 
            // cbTypeFlag
            // 
            this.cbTypeFlag.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "BillTypeFlag", true));
            this.cbTypeFlag.FoucusColor = System.Drawing.SystemColors.Info;
            this.cbTypeFlag.Location = new System.Drawing.Point(112, 72);
            this.cbTypeFlag.Name = "cbTypeFlag";
            this.cbTypeFlag.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cbTypeFlag.Properties.Appearance.Options.UseBackColor = true;
            this.cbTypeFlag.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbTypeFlag.ReadOnly = false;
            this.cbTypeFlag.Size = new System.Drawing.Size(164, 21);
            this.cbTypeFlag.TabIndex = 2;
            // 
            // labelEx15
            // 
            this.labelEx15.Location = new System.Drawing.Point(21, 9);
            this.labelEx15.Name = "labelEx15";
            this.labelEx15.Size = new System.Drawing.Size(87, 24);
            this.labelEx15.TabIndex = 0;
            this.labelEx15.Text = "建单人：";
            this.labelEx15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCreatedBy
            // 
            this.txtCreatedBy.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "CreatedBy", true));
            this.txtCreatedBy.Enabled = false;
            this.txtCreatedBy.Location = new System.Drawing.Point(111, 9);
            this.txtCreatedBy.Name = "txtCreatedBy";
            this.txtCreatedBy.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtCreatedBy.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtCreatedBy.Properties.Appearance.Options.UseBackColor = true;
            this.txtCreatedBy.Properties.Appearance.Options.UseForeColor = true;
            this.txtCreatedBy.Properties.ReadOnly = true;
            this.txtCreatedBy.ReadOnly = true;
            this.txtCreatedBy.Size = new System.Drawing.Size(149, 21);
            this.txtCreatedBy.TabIndex = 1;
            // 
            // labelEx14
            // 
            this.labelEx14.Location = new System.Drawing.Point(301, 9);
            this.labelEx14.Name = "labelEx14";
            this.labelEx14.Size = new System.Drawing.Size(87, 24);
            this.labelEx14.TabIndex = 2;
            this.labelEx14.Text = "建单时间：";
            this.labelEx14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtCreateTime
            // 
            this.dtCreateTime.DataBindings.Add(new System.Windows.Forms.Binding("DateTime", this.bindingSource, "CreatedTime", true));
            this.dtCreateTime.EditValue = null;
            this.dtCreateTime.Enabled = false;
            this.dtCreateTime.Location = new System.Drawing.Point(388, 9);
            this.dtCreateTime.Name = "dtCreateTime";
            this.dtCreateTime.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.dtCreateTime.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dtCreateTime.Properties.Appearance.Options.UseBackColor = true;
            this.dtCreateTime.Properties.Appearance.Options.UseForeColor = true;
            this.dtCreateTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtCreateTime.Properties.ReadOnly = true;
            this.dtCreateTime.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtCreateTime.ReadOnly = true;
            this.dtCreateTime.Size = new System.Drawing.Size(163, 21);
            this.dtCreateTime.TabIndex = 3;
            // 
            // pcBillInfo
            // 
            this.pcBillInfo.Controls.Add(this.labelEx15);
            this.pcBillInfo.Controls.Add(this.dtCreateTime);
            this.pcBillInfo.Controls.Add(this.txtCreatedBy);
            this.pcBillInfo.Controls.Add(this.labelEx14);
            this.pcBillInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcBillInfo.Location = new System.Drawing.Point(0, 219);
            this.pcBillInfo.Name = "pcBillInfo";
            this.pcBillInfo.Size = new System.Drawing.Size(581, 42);
            this.pcBillInfo.TabIndex = 2;
            // 
            // sealEx1
            // 
            this.sealEx1.DataBindings.Add(new System.Windows.Forms.Binding("SealText", this.bindingSource, "BillStateNameOfPs", true));
            this.sealEx1.Location = new System.Drawing.Point(387, 1);
            this.sealEx1.MaximumSize = new System.Drawing.Size(118, 44);
            this.sealEx1.MinimumSize = new System.Drawing.Size(118, 44);
            this.sealEx1.Name = "sealEx1";
            this.sealEx1.SealText = "";
            this.sealEx1.Size = new System.Drawing.Size(118, 44);
            this.sealEx1.TabIndex = 1;
            this.sealEx1.TabStop = false;
            // 
            // PaymentEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(581, 351);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PaymentEditForm";
            this.Text = "付款单编辑";
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).EndInit();
            this.lblTitle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtPaymentNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPayAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmePaymentType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcPaymentInfo)).EndInit();
            this.pcPaymentInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSupprierId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEx1.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEx1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbTypeFlag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreatedBy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCreateTime.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCreateTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcBillInfo)).EndInit();
            this.pcBillInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sealEx1)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        private GARTEDOR.UtilityControls.TextEditEx txtPaymentNo;
        private GARTEDOR.UtilityControls.LabelEx labelEx1;
        private GARTEDOR.UtilityControls.LabelEx labelEx3;
        private GARTEDOR.UtilityControls.LabelEx labelEx5;
        private GARTEDOR.UtilityControls.SpinEditEx txtPayAmount;
        private GARTEDOR.UtilityControls.MemoEditEx txtRemark;
        private GARTEDOR.UtilityControls.LabelEx labelEx8;
        private GARTEDOR.UtilityControls.ComBoxEx cmePaymentType;
        private GARTEDOR.UtilityControls.LabelEx labelEx11;
        private DevExpress.XtraEditors.PanelControl pcPaymentInfo;
        private GARTEDOR.UtilityControls.TextEditEx txtCreatedBy;
        private GARTEDOR.UtilityControls.LabelEx labelEx15;
        private GARTEDOR.UtilityControls.DateEditEx dtCreateTime;
        private GARTEDOR.UtilityControls.LabelEx labelEx14;
        private DevExpress.XtraEditors.PanelControl pcBillInfo;
        private GARTEDOR.UtilityControls.LabelEx labelEx16;
        private GARTEDOR.UtilityControls.DateEditEx dateEditEx1;
        private GARTEDOR.UtilityControls.LabelEx labelEx17;
        private GARTEDOR.UtilityControls.LabelEx labelEx2;
        private GARTEDOR.UtilityControls.TextEditEx txtUnAmount;
        private GARTEDOR.SelectData.SupplierButtonEdit btnSupprierId;
        private GARTEDOR.UtilityControls.ComBoxEx cbTypeFlag;
        private GARTEDOR.UtilityControls.SealEx sealEx1;
        private GARTEDOR.UtilityControls.TextEditEx textEditEx1;
    }
}
