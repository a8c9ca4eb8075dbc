using System;
using System.Collections.Generic;
using System.Reflection;

namespace GARTEDOR.WholesaleUI
{
    [GARTEDOR.CommonData.ModuleInfo(ModuleName = "批发管理.收款单编辑",
        Sequence = 20,
        IsShowInMenu = false,
        IsPop = true,
        ModuleType = GARTEDOR.CommonData.ModuleTypes.DefaultEdit)]
    public class ReceivedEditForm : GARTEDOR.BaseUI.SingleBaseForm
    {
        #region designer object

        private GARTEDOR.UtilityControls.TextEditEx txtReceivedNo;
        private GARTEDOR.UtilityControls.LabelEx labelEx1;
        private GARTEDOR.UtilityControls.LabelEx labelEx5;
        private GARTEDOR.UtilityControls.SpinEditEx txtPayAmount;
        private GARTEDOR.UtilityControls.LabelEx labelEx8;
        private GARTEDOR.UtilityControls.ComBoxEx cmePaymentType;
        private GARTEDOR.UtilityControls.LabelEx labelEx11;
        private DevExpress.XtraEditors.PanelControl pcPaymentInfo;
        private GARTEDOR.UtilityControls.TextEditEx txtCreatedBy;
        private GARTEDOR.UtilityControls.LabelEx labelEx15;
        private GARTEDOR.UtilityControls.LabelEx labelEx14;
        private DevExpress.XtraEditors.PanelControl pcBillInfo;
        private GARTEDOR.UtilityControls.LabelEx labelEx16;
        private GARTEDOR.UtilityControls.DateEditEx dateEditEx1;
        private GARTEDOR.UtilityControls.LabelEx labelEx17;
        private GARTEDOR.UtilityControls.LabelEx labelEx2;
        private GARTEDOR.UtilityControls.TextEditEx txtBalance;
        private GARTEDOR.UtilityControls.ComBoxEx cbTypeFlag;
        private GARTEDOR.UtilityControls.LabelEx labelEx3;
        private GARTEDOR.UtilityControls.TextEditEx txtCreatedTime;
        private GARTEDOR.BaseUI.CommonRemark.RemarkEdit remarkEdit1;
        private GARTEDOR.UtilityControls.TextEditEx txtCustomerName;
        private GARTEDOR.SelectData.CustomerButtonEdit txtCustomerNo;
        private GARTEDOR.UtilityControls.SealEx sealEx1;
        private GARTEDOR.CommonData.FormParam formParam;
        #endregion

        #region init
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            if( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReceivedEditForm));
            this.labelEx1 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtReceivedNo = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx5 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtPayAmount = new GARTEDOR.UtilityControls.SpinEditEx();
            this.labelEx8 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx11 = new GARTEDOR.UtilityControls.LabelEx();
            this.cmePaymentType = new GARTEDOR.UtilityControls.ComBoxEx();
            this.pcPaymentInfo = new DevExpress.XtraEditors.PanelControl();
            this.txtCustomerNo = new GARTEDOR.SelectData.CustomerButtonEdit();
            this.txtCustomerName = new GARTEDOR.UtilityControls.TextEditEx();
            this.remarkEdit1 = new GARTEDOR.BaseUI.CommonRemark.RemarkEdit();
            this.labelEx3 = new GARTEDOR.UtilityControls.LabelEx();
            this.dateEditEx1 = new GARTEDOR.UtilityControls.DateEditEx();
            this.labelEx16 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx17 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx2 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtBalance = new GARTEDOR.UtilityControls.TextEditEx();
            this.cbTypeFlag = new GARTEDOR.UtilityControls.ComBoxEx();
            this.labelEx15 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtCreatedBy = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx14 = new GARTEDOR.UtilityControls.LabelEx();
            this.pcBillInfo = new DevExpress.XtraEditors.PanelControl();
            this.txtCreatedTime = new GARTEDOR.UtilityControls.TextEditEx();
            this.sealEx1 = new GARTEDOR.UtilityControls.SealEx();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).BeginInit();
            this.lblTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceivedNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPayAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmePaymentType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcPaymentInfo)).BeginInit();
            this.pcPaymentInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEx1.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEx1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBalance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbTypeFlag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreatedBy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcBillInfo)).BeginInit();
            this.pcBillInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreatedTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sealEx1)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(GARTEDOR.MOD.Received);
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.pcBillInfo);
            this.pnlBase.Controls.Add(this.pcPaymentInfo);
            this.pnlBase.Location = new System.Drawing.Point(0, 90);
            this.pnlBase.Size = new System.Drawing.Size(624, 301);
            this.pnlBase.TabIndex = 1;
            // 
            // lblTitle
            // 
            this.lblTitle.Caption = "预收款编辑";
            this.lblTitle.Controls.Add(this.sealEx1);
            this.lblTitle.Location = new System.Drawing.Point(0, 39);
            this.lblTitle.Size = new System.Drawing.Size(624, 51);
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
            this.labelEx1.Location = new System.Drawing.Point(24, 7);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(104, 24);
            this.labelEx1.TabIndex = 13;
            this.labelEx1.Text = "收款单号：";
            this.labelEx1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtReceivedNo
            // 
            this.txtReceivedNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "ReceivedNo", true));
            this.txtReceivedNo.Enabled = false;
            this.txtReceivedNo.Location = new System.Drawing.Point(132, 7);
            this.txtReceivedNo.Name = "txtReceivedNo";
            this.txtReceivedNo.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtReceivedNo.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtReceivedNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtReceivedNo.Properties.Appearance.Options.UseForeColor = true;
            this.txtReceivedNo.Properties.ReadOnly = true;
            this.txtReceivedNo.ReadOnly = true;
            this.txtReceivedNo.Size = new System.Drawing.Size(154, 21);
            this.txtReceivedNo.TabIndex = 0;
            // 
            // labelEx5
            // 
            this.labelEx5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelEx5.Location = new System.Drawing.Point(24, 100);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(104, 24);
            this.labelEx5.TabIndex = 15;
            this.labelEx5.Text = "收款金额：";
            this.labelEx5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPayAmount
            // 
            this.txtPayAmount.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "ReceivedAmt", true));
            this.txtPayAmount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtPayAmount.Location = new System.Drawing.Point(132, 101);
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
            this.txtPayAmount.Size = new System.Drawing.Size(154, 21);
            this.txtPayAmount.TabIndex = 6;
            // 
            // labelEx8
            // 
            this.labelEx8.Location = new System.Drawing.Point(24, 133);
            this.labelEx8.Name = "labelEx8";
            this.labelEx8.Size = new System.Drawing.Size(104, 24);
            this.labelEx8.TabIndex = 14;
            this.labelEx8.Text = "备注：";
            this.labelEx8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx11
            // 
            this.labelEx11.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelEx11.Location = new System.Drawing.Point(336, 70);
            this.labelEx11.Name = "labelEx11";
            this.labelEx11.Size = new System.Drawing.Size(87, 24);
            this.labelEx11.TabIndex = 13;
            this.labelEx11.Text = "收款方式：";
            this.labelEx11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmePaymentType
            // 
            this.cmePaymentType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "ReceivedPaymentType", true));
            this.cmePaymentType.FoucusColor = System.Drawing.SystemColors.Info;
            this.cmePaymentType.Location = new System.Drawing.Point(426, 70);
            this.cmePaymentType.Name = "cmePaymentType";
            this.cmePaymentType.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cmePaymentType.Properties.Appearance.Options.UseBackColor = true;
            this.cmePaymentType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmePaymentType.ReadOnly = false;
            this.cmePaymentType.Size = new System.Drawing.Size(154, 21);
            this.cmePaymentType.TabIndex = 5;
            // 
            // pcPaymentInfo
            // 
            this.pcPaymentInfo.Controls.Add(this.txtCustomerNo);
            this.pcPaymentInfo.Controls.Add(this.txtCustomerName);
            this.pcPaymentInfo.Controls.Add(this.remarkEdit1);
            this.pcPaymentInfo.Controls.Add(this.labelEx8);
            this.pcPaymentInfo.Controls.Add(this.labelEx3);
            this.pcPaymentInfo.Controls.Add(this.dateEditEx1);
            this.pcPaymentInfo.Controls.Add(this.labelEx16);
            this.pcPaymentInfo.Controls.Add(this.labelEx17);
            this.pcPaymentInfo.Controls.Add(this.labelEx2);
            this.pcPaymentInfo.Controls.Add(this.txtBalance);
            this.pcPaymentInfo.Controls.Add(this.labelEx1);
            this.pcPaymentInfo.Controls.Add(this.txtReceivedNo);
            this.pcPaymentInfo.Controls.Add(this.labelEx5);
            this.pcPaymentInfo.Controls.Add(this.cbTypeFlag);
            this.pcPaymentInfo.Controls.Add(this.cmePaymentType);
            this.pcPaymentInfo.Controls.Add(this.txtPayAmount);
            this.pcPaymentInfo.Controls.Add(this.labelEx11);
            this.pcPaymentInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pcPaymentInfo.Location = new System.Drawing.Point(0, 0);
            this.pcPaymentInfo.Name = "pcPaymentInfo";
            this.pcPaymentInfo.Size = new System.Drawing.Size(624, 250);
            this.pcPaymentInfo.TabIndex = 0;
            // 
            // txtCustomerNo
            // 
            this.txtCustomerNo.AlwaysShowButton = false;
            this.txtCustomerNo.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bindingSource, "CustomerId", true));
            this.txtCustomerNo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "CustomerNoOfC", true));
            this.txtCustomerNo.Location = new System.Drawing.Point(132, 38);
            this.txtCustomerNo.Name = "txtCustomerNo";
            this.txtCustomerNo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtCustomerNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtCustomerNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtCustomerNo.Properties.MaxLength = 20;
            this.txtCustomerNo.ReadOnly = false;
            this.txtCustomerNo.Size = new System.Drawing.Size(154, 21);
            this.txtCustomerNo.TabIndex = 2;
            // 
            // txtCustomerName
            // 
            this.txtCustomerName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "CustomerNameOfC", true));
            this.txtCustomerName.Enabled = false;
            this.txtCustomerName.Location = new System.Drawing.Point(293, 38);
            this.txtCustomerName.Name = "txtCustomerName";
            this.txtCustomerName.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtCustomerName.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtCustomerName.Properties.Appearance.Options.UseBackColor = true;
            this.txtCustomerName.Properties.Appearance.Options.UseForeColor = true;
            this.txtCustomerName.Properties.ReadOnly = true;
            this.txtCustomerName.ReadOnly = true;
            this.txtCustomerName.Size = new System.Drawing.Size(287, 21);
            this.txtCustomerName.TabIndex = 3;
            // 
            // remarkEdit1
            // 
            this.remarkEdit1.BillType = GARTEDOR.BaseUI.CommonRemark.BillType.ReceivedNo;
            this.remarkEdit1.DataBindings.Add(new System.Windows.Forms.Binding("Remark", this.bindingSource, "Remark", true));
            this.remarkEdit1.Location = new System.Drawing.Point(132, 133);
            this.remarkEdit1.Name = "remarkEdit1";
            this.remarkEdit1.ReadOnly = false;
            this.remarkEdit1.Remark = "";
            this.remarkEdit1.Size = new System.Drawing.Size(448, 101);
            this.remarkEdit1.TabIndex = 8;
            // 
            // labelEx3
            // 
            this.labelEx3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelEx3.Location = new System.Drawing.Point(24, 38);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(104, 24);
            this.labelEx3.TabIndex = 14;
            this.labelEx3.Text = "客户：";
            this.labelEx3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dateEditEx1
            // 
            this.dateEditEx1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "VoucherDate", true));
            this.dateEditEx1.EditValue = null;
            this.dateEditEx1.Location = new System.Drawing.Point(426, 7);
            this.dateEditEx1.Name = "dateEditEx1";
            this.dateEditEx1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditEx1.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditEx1.ReadOnly = false;
            this.dateEditEx1.Size = new System.Drawing.Size(154, 21);
            this.dateEditEx1.TabIndex = 1;
            // 
            // labelEx16
            // 
            this.labelEx16.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelEx16.Location = new System.Drawing.Point(24, 70);
            this.labelEx16.Name = "labelEx16";
            this.labelEx16.Size = new System.Drawing.Size(104, 24);
            this.labelEx16.TabIndex = 15;
            this.labelEx16.Text = "收款单类型：";
            this.labelEx16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx17
            // 
            this.labelEx17.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelEx17.Location = new System.Drawing.Point(320, 7);
            this.labelEx17.Name = "labelEx17";
            this.labelEx17.Size = new System.Drawing.Size(104, 24);
            this.labelEx17.TabIndex = 11;
            this.labelEx17.Text = "收款日期：";
            this.labelEx17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx2
            // 
            this.labelEx2.Location = new System.Drawing.Point(311, 100);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(112, 24);
            this.labelEx2.TabIndex = 10;
            this.labelEx2.Text = "使用金额：";
            this.labelEx2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBalance
            // 
            this.txtBalance.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "MatchedAmt", true));
            this.txtBalance.Enabled = false;
            this.txtBalance.IsUseSysMoneyFormat = true;
            this.txtBalance.Location = new System.Drawing.Point(426, 100);
            this.txtBalance.Name = "txtBalance";
            this.txtBalance.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtBalance.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtBalance.Properties.Appearance.Options.UseBackColor = true;
            this.txtBalance.Properties.Appearance.Options.UseForeColor = true;
            this.txtBalance.Properties.DisplayFormat.FormatString = "{0:c}";
            this.txtBalance.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtBalance.Properties.ReadOnly = true;
            this.txtBalance.ReadOnly = true;
            this.txtBalance.Size = new System.Drawing.Size(154, 21);
            this.txtBalance.TabIndex = 7;
            // 
            // cbTypeFlag
            // 
            this.cbTypeFlag.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "BillTypeFlag", true));
            this.cbTypeFlag.FoucusColor = System.Drawing.SystemColors.Info;
            this.cbTypeFlag.Location = new System.Drawing.Point(132, 70);
            this.cbTypeFlag.Name = "cbTypeFlag";
            this.cbTypeFlag.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cbTypeFlag.Properties.Appearance.Options.UseBackColor = true;
            this.cbTypeFlag.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbTypeFlag.ReadOnly = false;
            this.cbTypeFlag.Size = new System.Drawing.Size(154, 21);
            this.cbTypeFlag.TabIndex = 4;
            // 
            // labelEx15
            // 
            this.labelEx15.Location = new System.Drawing.Point(24, 12);
            this.labelEx15.Name = "labelEx15";
            this.labelEx15.Size = new System.Drawing.Size(104, 24);
            this.labelEx15.TabIndex = 0;
            this.labelEx15.Text = "建单人：";
            this.labelEx15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCreatedBy
            // 
            this.txtCreatedBy.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "CreatedBy", true));
            this.txtCreatedBy.Enabled = false;
            this.txtCreatedBy.Location = new System.Drawing.Point(132, 12);
            this.txtCreatedBy.Name = "txtCreatedBy";
            this.txtCreatedBy.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtCreatedBy.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtCreatedBy.Properties.Appearance.Options.UseBackColor = true;
            this.txtCreatedBy.Properties.Appearance.Options.UseForeColor = true;
            this.txtCreatedBy.Properties.ReadOnly = true;
            this.txtCreatedBy.ReadOnly = true;
            this.txtCreatedBy.Size = new System.Drawing.Size(154, 21);
            this.txtCreatedBy.TabIndex = 0;
            // 
            // labelEx14
            // 
            this.labelEx14.Location = new System.Drawing.Point(336, 12);
            this.labelEx14.Name = "labelEx14";
            this.labelEx14.Size = new System.Drawing.Size(87, 24);
            this.labelEx14.TabIndex = 2;
            this.labelEx14.Text = "建单时间：";
            this.labelEx14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pcBillInfo
            // 
            this.pcBillInfo.Controls.Add(this.txtCreatedTime);
            this.pcBillInfo.Controls.Add(this.labelEx15);
            this.pcBillInfo.Controls.Add(this.txtCreatedBy);
            this.pcBillInfo.Controls.Add(this.labelEx14);
            this.pcBillInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcBillInfo.Location = new System.Drawing.Point(0, 250);
            this.pcBillInfo.Name = "pcBillInfo";
            this.pcBillInfo.Size = new System.Drawing.Size(624, 51);
            this.pcBillInfo.TabIndex = 2;
            // 
            // txtCreatedTime
            // 
            this.txtCreatedTime.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "CreatedTime", true));
            this.txtCreatedTime.Enabled = false;
            this.txtCreatedTime.Location = new System.Drawing.Point(426, 12);
            this.txtCreatedTime.Name = "txtCreatedTime";
            this.txtCreatedTime.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtCreatedTime.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtCreatedTime.Properties.Appearance.Options.UseBackColor = true;
            this.txtCreatedTime.Properties.Appearance.Options.UseForeColor = true;
            this.txtCreatedTime.Properties.ReadOnly = true;
            this.txtCreatedTime.ReadOnly = true;
            this.txtCreatedTime.Size = new System.Drawing.Size(154, 21);
            this.txtCreatedTime.TabIndex = 1;
            // 
            // sealEx1
            // 
            this.sealEx1.DataBindings.Add(new System.Windows.Forms.Binding("SealText", this.bindingSource, "BillStateNameOfS", true));
            this.sealEx1.Location = new System.Drawing.Point(416, 0);
            this.sealEx1.MaximumSize = new System.Drawing.Size(118, 44);
            this.sealEx1.MinimumSize = new System.Drawing.Size(118, 44);
            this.sealEx1.Name = "sealEx1";
            this.sealEx1.SealText = "";
            this.sealEx1.Size = new System.Drawing.Size(118, 44);
            this.sealEx1.TabIndex = 4;
            this.sealEx1.TabStop = false;
            // 
            // ReceivedEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(624, 391);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ReceivedEditForm";
            this.Text = "预收款编辑";
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).EndInit();
            this.lblTitle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtReceivedNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPayAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmePaymentType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcPaymentInfo)).EndInit();
            this.pcPaymentInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEx1.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEx1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBalance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbTypeFlag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreatedBy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcBillInfo)).EndInit();
            this.pcBillInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtCreatedTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sealEx1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        #endregion

        #region variable
        private static readonly string BILL_TYPE_LIST = "BILL_TYPE_LIST";
        /// <summary>
        /// 收款方式
        /// </summary>
        private static readonly string RECEIVED_PAYMENT_TYPE_LIST = "RECEIVED_PAYMENT_TYPE_LIST";

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 预收款
        /// </summary>
        private GARTEDOR.MOD.Received received = new GARTEDOR.MOD.Received();

        private enum ActionType
        {
            /// <summary>
            /// 增加
            /// </summary>
            Add,
            /// <summary>
            /// 修改
            /// </summary>
            Modify,
            /// <summary>
            /// 审核
            /// </summary>
            Audit,
            /// <summary>
            /// 弃审
            /// </summary>
            AntiAudit,
            /// <summary>
            /// 作废
            /// </summary>
            Cancel,
            /// <summary>
            /// 查看
            /// </summary>
            View
        }

        /// <summary>
        /// 窗体状态
        /// </summary>
        private ActionType Action = ActionType.View;
        #endregion

        #region init
        public ReceivedEditForm() : this(null)
        {
        }

        public ReceivedEditForm(object formParam)
        {
            // init UI
            InitializeComponent();
            // bind data
            this.bindingSource.DataSource = received;
            // Add any constructor code after InitializeComponent call
            // Fill combox
            FillCombox();
            this.formParam = formParam as GARTEDOR.CommonData.FormParam;

            txtCustomerNo.CustomerChanged += new GARTEDOR.SelectData.CustomerButtonEdit.CustomerChangedHandler(txtCustomerNo_CustomerChanged);
        }
        #endregion

        #region method


        /// <summary>
        /// 填充UI下拉列表
        /// </summary>
        private void FillCombox()
        {
            GARTEDOR.RPC.Response<GARTEDOR.MOD.DataPack> response
                = GARTEDOR.RPC.Rpc.Call<GARTEDOR.MOD.DataPack>(new GARTEDOR.RPC.ReceivedRequest { ActionMode = GARTEDOR.RPC.ReceivedRequest.ActionType.GetBillTypeListAndPaymentTypeList });
            if (response.IsDone)
            {
                int index = 0;
                //收款方式
                GARTEDOR.MOD.PaymentTypeList paymentTypeLsit = response.Value[RECEIVED_PAYMENT_TYPE_LIST] as GARTEDOR.MOD.PaymentTypeList;
                foreach (GARTEDOR.MOD.PaymentType paymentType in paymentTypeLsit)
                {
                    if (index++ == 0)
                    {
                        received.ReceivedPaymentType = paymentType.PaymentTypeFlag;
                    }
                    DevExpress.XtraEditors.Controls.ImageComboBoxItem item
                        = new DevExpress.XtraEditors.Controls.ImageComboBoxItem();
                    item.Value = paymentType.PaymentTypeFlag;
                    item.Description = paymentType.PaymentTypeName;
                    cmePaymentType.Properties.Items.Add(item);
                }
                //单据类型
                GARTEDOR.MOD.ReceivedTypeList receivedTypeList
                    = response.Value[BILL_TYPE_LIST] as GARTEDOR.MOD.ReceivedTypeList;
                foreach (GARTEDOR.MOD.ReceivedType receivedType in receivedTypeList)
                {
                    DevExpress.XtraEditors.Controls.ImageComboBoxItem item
                        = new DevExpress.XtraEditors.Controls.ImageComboBoxItem();
                    item.Value = receivedType.BillTypeFlag;
                    item.Description = receivedType.BillTypeName;
                    cbTypeFlag.Properties.Items.Add(item);
                }
            }
            else
            {
                GARTEDOR.UtilityTools.CommonTools.ShowError(response.Exception);
            }
        }

        private void txtCustomerNo_CustomerChanged(GARTEDOR.SelectData.CustomerButtonEdit sender)
        {
            GARTEDOR.MOD.Customer customer = sender.Customer;
            if (customer != null)
            {
                received.CustomerId = customer.CustomerId;
                received.CustomerNoOfC = customer.CustomerNo;
                received.CustomerNameOfC = customer.CustomerName;
                received.LastUnAmount = customer.Balance;
            }
            else
            {
                received.CustomerId = "";
                received.CustomerNoOfC = "";
                received.CustomerNameOfC = "";
                received.LastUnAmount = 0;
            }
        }

        /// <summary>
        /// 保存
        /// </summary>
        [GARTEDOR.CommonData.MethodProperty(MethodName = "保存")]
        private void Save()
        {
            RemoveFocus();
            this.bindingSource.EndEdit();
            if (!ValidBill())
            {
                return;
            }
            else
            {
                InternalSave();
            }
        }

        /// <summary>
        /// 审核
        /// </summary>
        [GARTEDOR.CommonData.MethodProperty(MethodName = "审核")]
        private void Audit()
        {
            if (!string.Equals(received.BillStateFlag.Trim(), "NA", StringComparison.CurrentCultureIgnoreCase))
            {
                GARTEDOR.UtilityTools.CommonTools.ShowError("只有未审核的单据才能审核。");
                return;
            }
            string error;
            if (!GARTEDOR.CommonData.StoBizUtil.IsMonthValidDate(received.VoucherDate, out error))
            {
                GARTEDOR.UtilityTools.CommonTools.ShowWarning(error);
                return;
            }
            received.BillStateFlag = "OP"; // 审核
            InternalSave();
        }
        /// <summary>
        /// 弃审
        /// </summary>
        [GARTEDOR.CommonData.MethodProperty(MethodName = "弃审")]
        private void AntiAudit()
        {
            if (!string.Equals(received.BillStateFlag.Trim(), "OP", StringComparison.CurrentCultureIgnoreCase))
            {
                GARTEDOR.UtilityTools.CommonTools.ShowError("只有审核状态的单据才能弃审。");
                return;
            }
            if (Math.Abs(received.MatchedAmt) > 0.000001)
            {
                GARTEDOR.UtilityTools.CommonTools.ShowError("单据已经用于冲账，不可以弃审。");
                return;
            }
            string error;
            if (!GARTEDOR.CommonData.StoBizUtil.IsMonthValidDate(received.VoucherDate, out error))
            {
                GARTEDOR.UtilityTools.CommonTools.ShowWarning(error);
                return;
            }
            received.BillStateFlag = "NA"; // 未审核
            InternalSave();
        }

        /// <summary>
        /// 作废
        /// </summary>
        [GARTEDOR.CommonData.MethodProperty(MethodName = "作废", Image = "AntiAudit")]
        private void Cancle()
        {
            if (!string.Equals(received.BillStateFlag.Trim(), "NA", StringComparison.CurrentCultureIgnoreCase))
            {
                GARTEDOR.UtilityTools.CommonTools.ShowError("只有未审核的单据才能作废。");
                return;
            }
            string error;
            if (!GARTEDOR.CommonData.StoBizUtil.IsMonthValidDate(received.VoucherDate, out error))
            {
                GARTEDOR.UtilityTools.CommonTools.ShowWarning(error);
                return;
            }
            received.BillStateFlag = "CC"; // 作废
            InternalSave();
        }

        /// <summary>
        /// 内部保存
        /// </summary>
        private void InternalSave()
        {
            string msg = "保存成功！";
            switch (Action)
            {
                case ActionType.Add:
                    msg = "新增成功！";
                    break;
                case ActionType.Modify:
                    msg = "修改成功！";
                    break;
                case ActionType.Audit:
                    msg = "审核成功！";
                    break;
                case ActionType.AntiAudit:
                    msg = "弃审成功！";
                    break;
                case ActionType.Cancel:
                    msg = "作废成功！";
                    break;
            }
            received.AuditedBy = GARTEDOR.CommonData.Global.User.EmpName;
            received.AuditedTime = GARTEDOR.CommonData.Global.Now;
            GARTEDOR.RPC.Response<GARTEDOR.MOD.Received> response
                = GARTEDOR.RPC.Rpc.Call<GARTEDOR.MOD.Received>(new GARTEDOR.RPC.ReceivedRequest { ActionMode = GARTEDOR.RPC.ReceivedRequest.ActionType.Save, Received = received });
            if (response.IsDone)
            {
                received.Copy(response.Value);
                this.LoadForm(typeof(ReceivableListForm), "MergeData", response.Value);
                GARTEDOR.UtilityTools.CommonTools.ShowMsg(msg);
                if (this.Modal)
                {
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                }
                else
                {
                    this.Close();
                }
            }
            else
            {
                GARTEDOR.UtilityTools.CommonTools.ShowError(response.Exception);
            }
        }

        /// <summary>
        /// 打开窗体
        /// </summary>
        private static bool Show(System.Windows.Forms.IWin32Window owner, GARTEDOR.MOD.Received obj, string methodName, ActionType action)
        {
            using (ReceivedEditForm frmDialog = new ReceivedEditForm())
            {
                frmDialog.Action = action;
                frmDialog.received = obj.Copy();
                frmDialog.bindingSource.DataSource = frmDialog.received;
                if (!string.Equals(methodName, "Save", StringComparison.CurrentCultureIgnoreCase))
                {
                    //锁定UI可编辑的内容
                    frmDialog.txtCustomerNo.ReadOnly = true;
                    frmDialog.cmePaymentType.ReadOnly = true;
                    frmDialog.txtPayAmount.ReadOnly = true;
                    frmDialog.dateEditEx1.ReadOnly = true;
                    frmDialog.cbTypeFlag.ReadOnly = true;
                    frmDialog.remarkEdit1.ReadOnly = true;
                }

                //窗体工具栏
                List<MethodInfo> methods = frmDialog.GetAllUIMethods(true);
                foreach (MethodInfo mi in methods)
                {
                    if (!string.Equals(mi.Name, methodName))
                    {
                        frmDialog.Toolbar.HideButton(mi.Name);
                    }
                }
                if (frmDialog.ShowDialog(owner) == System.Windows.Forms.DialogResult.OK)
                {
                    obj.Copy(frmDialog.received);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 打开添加窗体
        /// </summary>
        public static bool ShowAdd(System.Windows.Forms.IWin32Window owner, GARTEDOR.MOD.Received obj)
        {
            using (ReceivedEditForm frmDialog = new ReceivedEditForm())
            {
                frmDialog.Action = ActionType.Add;
                obj.ReceivedPaymentType = frmDialog.received.ReceivedPaymentType;
                // 窗体工具栏
                List<MethodInfo> methods = frmDialog.GetAllUIMethods(true);
                foreach (MethodInfo mi in methods)
                {
                    if (!string.Equals(mi.Name, "Save"))
                    {
                        frmDialog.Toolbar.HideButton(mi.Name);
                    }
                }
                frmDialog.received = obj.Copy();
                frmDialog.bindingSource.DataSource = frmDialog.received;
                if (frmDialog.ShowDialog(owner) == System.Windows.Forms.DialogResult.OK)
                {
                    obj.Copy(frmDialog.received);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 打开修改窗体
        /// </summary>
        public static bool ShowModify(System.Windows.Forms.IWin32Window owner, GARTEDOR.MOD.Received obj)
        {
            return Show(owner, obj, "Save", ActionType.Modify);
        }

        /// <summary>
        /// 打开审核窗体
        /// </summary>
        public static bool ShowAudit(System.Windows.Forms.IWin32Window owner, GARTEDOR.MOD.Received obj)
        {
            return Show(owner, obj, "Audit", ActionType.Audit);
        }

        /// <summary>
        /// 打开弃审窗体
        /// </summary>
        public static bool ShowAntiAudit(System.Windows.Forms.IWin32Window owner, GARTEDOR.MOD.Received obj)
        {
            return Show(owner, obj, "AntiAudit", ActionType.AntiAudit);
        }

        /// <summary>
        /// 打开作废窗体
        /// </summary>
        public static bool ShowCancel(System.Windows.Forms.IWin32Window owner, GARTEDOR.MOD.Received obj)
        {
            return Show(owner, obj, "Cancle", ActionType.Cancel);
        }

        /// <summary>
        /// 查看窗体
        /// </summary>
        public static bool ShowView(System.Windows.Forms.IWin32Window owner, GARTEDOR.MOD.Received obj)
        {
            return Show(owner, obj, "View", ActionType.View);
        }

        /// <summary>
        /// 重设窗体状态
        /// </summary>
        private void ResetFormState()
        {
            txtCustomerNo.Enabled = false;
            txtCustomerNo.ReadOnly = true;

            cmePaymentType.ReadOnly = true;
            cmePaymentType.Enabled = false;

            txtPayAmount.ReadOnly = true;
            txtPayAmount.Enabled = false;
        }

        private void RemoveFocus()
        {
            //Since the height of BaseEdit will change between focused and unfocused state, we use this simple way to move the focus.
            labelEx1.Focus();
        }
        #endregion

        #region helper
        protected override bool QueryFormClosing()
        {
            if (this.received.IsModified)
            {
                return base.QueryFormClosing();
            }
            return false;
        }

        private bool ValidBill()
        {
            string error;
            string itemName;
            if (!received.Verify(out error, out itemName))
            {
                GARTEDOR.UtilityTools.CommonTools.ShowWarning(error);
                this.Focus(received, itemName);
                return false;
            }
            if (Math.Abs(received.ReceivedAmt) <= 0.00001)
            {
                GARTEDOR.UtilityTools.CommonTools.ShowWarning("收款金额不能为 0。");
                txtPayAmount.Focus();
                return false;
            }
            string msg;
            if (!GARTEDOR.CommonData.StoBizUtil.IsMonthValidDate(received.VoucherDate, out msg))
            {
                GARTEDOR.UtilityTools.CommonTools.ShowWarning(msg);
                return false;
            }

            return true;
        }


        #endregion
    }
}
