namespace GARTEDOR.PosUI.VIP
{
    partial class VipOpenForm
    {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VipOpenForm));
            this.groupVipInfo = new DevExpress.XtraEditors.GroupControl();
            this.ceIsPermanent = new GARTEDOR.UtilityControls.CheckEditEx();
            this.cmbBirthDay = new GARTEDOR.UtilityControls.DateEditEx();
            this.txtEmail = new GARTEDOR.UtilityControls.TextEditEx();
            this.txtOCWarehouse = new GARTEDOR.SelectData.WarehouseButtonEdit();
            this.labelEx23 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtRecommender = new GARTEDOR.UtilityControls.ButtonEditEx();
            this.labelEx22 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtPassWord1 = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx21 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtPassWord = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx17 = new GARTEDOR.UtilityControls.LabelEx();
            this.cbSex = new GARTEDOR.UtilityControls.ComBoxEx();
            this.cmbCertType = new GARTEDOR.UtilityControls.ComBoxEx();
            this.ceMarriage = new GARTEDOR.UtilityControls.CheckEditEx();
            this.txtVipTypeId = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx1 = new GARTEDOR.UtilityControls.LabelEx();
            this.textEditEx1 = new GARTEDOR.UtilityControls.TextEditEx();
            this.txtTodate = new GARTEDOR.UtilityControls.DateEditEx();
            this.txtFromDate = new GARTEDOR.UtilityControls.DateEditEx();
            this.cmbDegree = new GARTEDOR.UtilityControls.ComBoxEx();
            this.memoEditEx1 = new GARTEDOR.UtilityControls.MemoEditEx();
            this.labelEx31 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx25 = new GARTEDOR.UtilityControls.LabelEx();
            this.textEditEx8 = new GARTEDOR.UtilityControls.TextEditEx();
            this.txtVipNo = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx29 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx5 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx4 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtMobile = new GARTEDOR.UtilityControls.TextEditEx();
            this.textEditEx7 = new GARTEDOR.UtilityControls.TextEditEx();
            this.txtPhone = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx7 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx9 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtIdCard = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx3 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx12 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtVipName = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx8 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx15 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx2 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx20 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx16 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx10 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx13 = new GARTEDOR.UtilityControls.LabelEx();
            this.txePostCode = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx14 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtStature = new GARTEDOR.UtilityControls.TextEditEx();
            this.txtBornOn = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx19 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx18 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx11 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtWeight = new GARTEDOR.UtilityControls.TextEditEx();
            this.txtAddress = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx6 = new GARTEDOR.UtilityControls.LabelEx();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bsSale006 = new System.Windows.Forms.BindingSource();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.GoodsName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GoodsNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Money = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsPresent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colBillDateOfIoText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSizeValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProperty1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProperty2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProperty3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.txtApplyDate = new GARTEDOR.UtilityControls.DateSelector();
            this.btnOk = new GARTEDOR.UtilityControls.ButtonEx();
            this.labelEx30 = new GARTEDOR.UtilityControls.LabelEx();
            this.gridStyleController1 = new GARTEDOR.UtilityControls.GridStyleController();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupVipInfo)).BeginInit();
            this.groupVipInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ceIsPermanent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBirthDay.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBirthDay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOCWarehouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRecommender.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassWord1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassWord.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCertType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceMarriage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVipTypeId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTodate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTodate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDegree.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditEx1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVipNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIdCard.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVipName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txePostCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStature.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBornOn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSale006)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtApplyDate.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(GARTEDOR.MOD.Vip);
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.groupControl1);
            this.pnlBase.Controls.Add(this.groupVipInfo);
            this.pnlBase.Location = new System.Drawing.Point(0, 90);
            this.pnlBase.Size = new System.Drawing.Size(924, 578);
            // 
            // lblTitle
            // 
            this.lblTitle.Caption = "VIP客户资料";
            this.lblTitle.Location = new System.Drawing.Point(0, 39);
            this.lblTitle.Size = new System.Drawing.Size(924, 51);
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
            // groupVipInfo
            // 
            this.groupVipInfo.Controls.Add(this.ceIsPermanent);
            this.groupVipInfo.Controls.Add(this.cmbBirthDay);
            this.groupVipInfo.Controls.Add(this.txtEmail);
            this.groupVipInfo.Controls.Add(this.txtOCWarehouse);
            this.groupVipInfo.Controls.Add(this.labelEx23);
            this.groupVipInfo.Controls.Add(this.txtRecommender);
            this.groupVipInfo.Controls.Add(this.labelEx22);
            this.groupVipInfo.Controls.Add(this.txtPassWord1);
            this.groupVipInfo.Controls.Add(this.labelEx21);
            this.groupVipInfo.Controls.Add(this.txtPassWord);
            this.groupVipInfo.Controls.Add(this.labelEx17);
            this.groupVipInfo.Controls.Add(this.cbSex);
            this.groupVipInfo.Controls.Add(this.cmbCertType);
            this.groupVipInfo.Controls.Add(this.ceMarriage);
            this.groupVipInfo.Controls.Add(this.txtVipTypeId);
            this.groupVipInfo.Controls.Add(this.labelEx1);
            this.groupVipInfo.Controls.Add(this.textEditEx1);
            this.groupVipInfo.Controls.Add(this.txtTodate);
            this.groupVipInfo.Controls.Add(this.txtFromDate);
            this.groupVipInfo.Controls.Add(this.cmbDegree);
            this.groupVipInfo.Controls.Add(this.memoEditEx1);
            this.groupVipInfo.Controls.Add(this.labelEx31);
            this.groupVipInfo.Controls.Add(this.labelEx25);
            this.groupVipInfo.Controls.Add(this.textEditEx8);
            this.groupVipInfo.Controls.Add(this.txtVipNo);
            this.groupVipInfo.Controls.Add(this.labelEx29);
            this.groupVipInfo.Controls.Add(this.labelEx5);
            this.groupVipInfo.Controls.Add(this.labelEx4);
            this.groupVipInfo.Controls.Add(this.txtMobile);
            this.groupVipInfo.Controls.Add(this.textEditEx7);
            this.groupVipInfo.Controls.Add(this.txtPhone);
            this.groupVipInfo.Controls.Add(this.labelEx7);
            this.groupVipInfo.Controls.Add(this.labelEx9);
            this.groupVipInfo.Controls.Add(this.txtIdCard);
            this.groupVipInfo.Controls.Add(this.labelEx3);
            this.groupVipInfo.Controls.Add(this.labelEx12);
            this.groupVipInfo.Controls.Add(this.txtVipName);
            this.groupVipInfo.Controls.Add(this.labelEx8);
            this.groupVipInfo.Controls.Add(this.labelEx15);
            this.groupVipInfo.Controls.Add(this.labelEx2);
            this.groupVipInfo.Controls.Add(this.labelEx20);
            this.groupVipInfo.Controls.Add(this.labelEx16);
            this.groupVipInfo.Controls.Add(this.labelEx10);
            this.groupVipInfo.Controls.Add(this.labelEx13);
            this.groupVipInfo.Controls.Add(this.txePostCode);
            this.groupVipInfo.Controls.Add(this.labelEx14);
            this.groupVipInfo.Controls.Add(this.txtStature);
            this.groupVipInfo.Controls.Add(this.txtBornOn);
            this.groupVipInfo.Controls.Add(this.labelEx19);
            this.groupVipInfo.Controls.Add(this.labelEx18);
            this.groupVipInfo.Controls.Add(this.labelEx11);
            this.groupVipInfo.Controls.Add(this.txtWeight);
            this.groupVipInfo.Controls.Add(this.txtAddress);
            this.groupVipInfo.Controls.Add(this.labelEx6);
            this.groupVipInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupVipInfo.Location = new System.Drawing.Point(0, 0);
            this.groupVipInfo.Name = "groupVipInfo";
            this.groupVipInfo.Size = new System.Drawing.Size(924, 325);
            this.groupVipInfo.TabIndex = 0;
            this.groupVipInfo.Text = "VIP基本资料";
            // 
            // ceIsPermanent
            // 
            this.ceIsPermanent.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource, "IsPermanent", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ceIsPermanent.Location = new System.Drawing.Point(817, 93);
            this.ceIsPermanent.Name = "ceIsPermanent";
            this.ceIsPermanent.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ceIsPermanent.Properties.Appearance.Options.UseBackColor = true;
            this.ceIsPermanent.Properties.Caption = "无期限";
            this.ceIsPermanent.Properties.ValueChecked = 1;
            this.ceIsPermanent.Properties.ValueUnchecked = 0;
            this.ceIsPermanent.ReadOnly = false;
            this.ceIsPermanent.Size = new System.Drawing.Size(78, 19);
            this.ceIsPermanent.TabIndex = 11;
            // 
            // cmbBirthDay
            // 
            this.cmbBirthDay.DataBindings.Add(new System.Windows.Forms.Binding("DateTime", this.bindingSource, "Birthday", true));
            this.cmbBirthDay.EditValue = null;
            this.cmbBirthDay.EnterMoveNextControl = true;
            this.cmbBirthDay.Location = new System.Drawing.Point(335, 63);
            this.cmbBirthDay.Name = "cmbBirthDay";
            this.cmbBirthDay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbBirthDay.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cmbBirthDay.ReadOnly = false;
            this.cmbBirthDay.Size = new System.Drawing.Size(117, 21);
            this.cmbBirthDay.TabIndex = 4;
            // 
            // txtEmail
            // 
            this.txtEmail.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "Email", true));
            this.txtEmail.EnterMoveNextControl = true;
            this.txtEmail.Location = new System.Drawing.Point(567, 93);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtEmail.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtEmail.Properties.Appearance.Options.UseBackColor = true;
            this.txtEmail.Properties.Appearance.Options.UseForeColor = true;
            this.txtEmail.ReadOnly = false;
            this.txtEmail.Size = new System.Drawing.Size(117, 21);
            this.txtEmail.TabIndex = 9;
            // 
            // txtOCWarehouse
            // 
            this.txtOCWarehouse.AlwaysShowButton = false;
            this.txtOCWarehouse.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bindingSource, "OcWarehoseId", true));
            this.txtOCWarehouse.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "WarehouseNameOfW", true));
            this.txtOCWarehouse.Location = new System.Drawing.Point(567, 63);
            this.txtOCWarehouse.Name = "txtOCWarehouse";
            this.txtOCWarehouse.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtOCWarehouse.Properties.Appearance.Options.UseBackColor = true;
            this.txtOCWarehouse.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtOCWarehouse.Properties.MaxLength = 20;
            this.txtOCWarehouse.ReadOnly = false;
            this.txtOCWarehouse.Size = new System.Drawing.Size(117, 21);
            this.txtOCWarehouse.TabIndex = 5;
            this.txtOCWarehouse.Warehouse = null;
            // 
            // labelEx23
            // 
            this.labelEx23.Location = new System.Drawing.Point(461, 63);
            this.labelEx23.Name = "labelEx23";
            this.labelEx23.Size = new System.Drawing.Size(106, 24);
            this.labelEx23.TabIndex = 110;
            this.labelEx23.Text = "开卡店铺：";
            this.labelEx23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtRecommender
            // 
            this.txtRecommender.AlwaysShowButton = false;
            this.txtRecommender.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "VipNoOfVi", true));
            this.txtRecommender.EnterMoveNextControl = true;
            this.txtRecommender.Location = new System.Drawing.Point(778, 63);
            this.txtRecommender.Name = "txtRecommender";
            this.txtRecommender.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtRecommender.Properties.Appearance.Options.UseBackColor = true;
            this.txtRecommender.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtRecommender.ReadOnly = false;
            this.txtRecommender.Size = new System.Drawing.Size(117, 21);
            this.txtRecommender.TabIndex = 6;
            this.txtRecommender.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtRecommender_ButtonClick);
            // 
            // labelEx22
            // 
            this.labelEx22.Location = new System.Drawing.Point(709, 63);
            this.labelEx22.Name = "labelEx22";
            this.labelEx22.Size = new System.Drawing.Size(69, 24);
            this.labelEx22.TabIndex = 109;
            this.labelEx22.Text = "推荐人：";
            this.labelEx22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPassWord1
            // 
            this.txtPassWord1.EnterMoveNextControl = true;
            this.txtPassWord1.Location = new System.Drawing.Point(335, 124);
            this.txtPassWord1.Name = "txtPassWord1";
            this.txtPassWord1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtPassWord1.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtPassWord1.Properties.Appearance.Options.UseBackColor = true;
            this.txtPassWord1.Properties.Appearance.Options.UseForeColor = true;
            this.txtPassWord1.Properties.PasswordChar = '*';
            this.txtPassWord1.ReadOnly = false;
            this.txtPassWord1.Size = new System.Drawing.Size(117, 21);
            this.txtPassWord1.TabIndex = 13;
            this.txtPassWord1.Tag = "0";
            this.txtPassWord1.Validated += new System.EventHandler(this.txtPassWord1_Validated);
            // 
            // labelEx21
            // 
            this.labelEx21.Location = new System.Drawing.Point(248, 124);
            this.labelEx21.Name = "labelEx21";
            this.labelEx21.Size = new System.Drawing.Size(87, 24);
            this.labelEx21.TabIndex = 108;
            this.labelEx21.Text = "确认密码：";
            this.labelEx21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPassWord
            // 
            this.txtPassWord.EnterMoveNextControl = true;
            this.txtPassWord.Location = new System.Drawing.Point(113, 124);
            this.txtPassWord.Name = "txtPassWord";
            this.txtPassWord.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtPassWord.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtPassWord.Properties.Appearance.Options.UseBackColor = true;
            this.txtPassWord.Properties.Appearance.Options.UseForeColor = true;
            this.txtPassWord.Properties.PasswordChar = '*';
            this.txtPassWord.ReadOnly = false;
            this.txtPassWord.Size = new System.Drawing.Size(117, 21);
            this.txtPassWord.TabIndex = 12;
            this.txtPassWord.Tag = "0";
            this.txtPassWord.Validated += new System.EventHandler(this.txtPassWord_Validated);
            // 
            // labelEx17
            // 
            this.labelEx17.Location = new System.Drawing.Point(26, 124);
            this.labelEx17.Name = "labelEx17";
            this.labelEx17.Size = new System.Drawing.Size(87, 24);
            this.labelEx17.TabIndex = 106;
            this.labelEx17.Text = "密码：";
            this.labelEx17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbSex
            // 
            this.cbSex.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "Sex", true));
            this.cbSex.EnterMoveNextControl = true;
            this.cbSex.FoucusColor = System.Drawing.SystemColors.Info;
            this.cbSex.Location = new System.Drawing.Point(113, 63);
            this.cbSex.Name = "cbSex";
            this.cbSex.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cbSex.Properties.Appearance.Options.UseBackColor = true;
            this.cbSex.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbSex.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("男", "M", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("女", "F", -1)});
            this.cbSex.ReadOnly = false;
            this.cbSex.Size = new System.Drawing.Size(117, 21);
            this.cbSex.TabIndex = 3;
            // 
            // cmbCertType
            // 
            this.cmbCertType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "CertId", true));
            this.cmbCertType.EnterMoveNextControl = true;
            this.cmbCertType.FoucusColor = System.Drawing.SystemColors.Info;
            this.cmbCertType.Location = new System.Drawing.Point(113, 216);
            this.cmbCertType.Name = "cmbCertType";
            this.cmbCertType.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cmbCertType.Properties.Appearance.Options.UseBackColor = true;
            this.cmbCertType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCertType.ReadOnly = false;
            this.cmbCertType.Size = new System.Drawing.Size(117, 21);
            this.cmbCertType.TabIndex = 22;
            // 
            // ceMarriage
            // 
            this.ceMarriage.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource, "Marriage", true));
            this.ceMarriage.Location = new System.Drawing.Point(710, 93);
            this.ceMarriage.Name = "ceMarriage";
            this.ceMarriage.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ceMarriage.Properties.Appearance.Options.UseBackColor = true;
            this.ceMarriage.Properties.Caption = "已婚";
            this.ceMarriage.Properties.ValueChecked = 1;
            this.ceMarriage.Properties.ValueUnchecked = 0;
            this.ceMarriage.ReadOnly = false;
            this.ceMarriage.Size = new System.Drawing.Size(119, 19);
            this.ceMarriage.TabIndex = 10;
            // 
            // txtVipTypeId
            // 
            this.txtVipTypeId.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "VipTypeNameOfT", true));
            this.txtVipTypeId.EnterMoveNextControl = true;
            this.txtVipTypeId.Location = new System.Drawing.Point(567, 33);
            this.txtVipTypeId.Name = "txtVipTypeId";
            this.txtVipTypeId.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtVipTypeId.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtVipTypeId.Properties.Appearance.Options.UseBackColor = true;
            this.txtVipTypeId.Properties.Appearance.Options.UseForeColor = true;
            this.txtVipTypeId.Properties.ReadOnly = true;
            this.txtVipTypeId.ReadOnly = true;
            this.txtVipTypeId.Size = new System.Drawing.Size(117, 21);
            this.txtVipTypeId.TabIndex = 1;
            this.txtVipTypeId.Tag = "0";
            // 
            // labelEx1
            // 
            this.labelEx1.Location = new System.Drawing.Point(479, 292);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(87, 24);
            this.labelEx1.TabIndex = 104;
            this.labelEx1.Text = "可用积分：";
            this.labelEx1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textEditEx1
            // 
            this.textEditEx1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "VipIntegral", true));
            this.textEditEx1.EnterMoveNextControl = true;
            this.textEditEx1.Location = new System.Drawing.Point(567, 292);
            this.textEditEx1.Name = "textEditEx1";
            this.textEditEx1.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.textEditEx1.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.textEditEx1.Properties.Appearance.Options.UseBackColor = true;
            this.textEditEx1.Properties.Appearance.Options.UseForeColor = true;
            this.textEditEx1.Properties.ReadOnly = true;
            this.textEditEx1.ReadOnly = true;
            this.textEditEx1.Size = new System.Drawing.Size(117, 21);
            this.textEditEx1.TabIndex = 27;
            this.textEditEx1.Tag = "0";
            // 
            // txtTodate
            // 
            this.txtTodate.DataBindings.Add(new System.Windows.Forms.Binding("DateTime", this.bindingSource, "ToDate", true));
            this.txtTodate.EditValue = null;
            this.txtTodate.EnterMoveNextControl = true;
            this.txtTodate.Location = new System.Drawing.Point(778, 124);
            this.txtTodate.Name = "txtTodate";
            this.txtTodate.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtTodate.Properties.Appearance.Options.UseForeColor = true;
            this.txtTodate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtTodate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtTodate.ReadOnly = false;
            this.txtTodate.Size = new System.Drawing.Size(117, 21);
            this.txtTodate.TabIndex = 15;
            // 
            // txtFromDate
            // 
            this.txtFromDate.DataBindings.Add(new System.Windows.Forms.Binding("DateTime", this.bindingSource, "FromDate", true));
            this.txtFromDate.EditValue = null;
            this.txtFromDate.EnterMoveNextControl = true;
            this.txtFromDate.Location = new System.Drawing.Point(567, 124);
            this.txtFromDate.Name = "txtFromDate";
            this.txtFromDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtFromDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtFromDate.ReadOnly = false;
            this.txtFromDate.Size = new System.Drawing.Size(117, 21);
            this.txtFromDate.TabIndex = 14;
            // 
            // cmbDegree
            // 
            this.cmbDegree.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "DegreeTypeId", true));
            this.cmbDegree.EnterMoveNextControl = true;
            this.cmbDegree.FoucusColor = System.Drawing.SystemColors.Info;
            this.cmbDegree.Location = new System.Drawing.Point(113, 154);
            this.cmbDegree.Name = "cmbDegree";
            this.cmbDegree.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cmbDegree.Properties.Appearance.Options.UseBackColor = true;
            this.cmbDegree.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbDegree.ReadOnly = false;
            this.cmbDegree.Size = new System.Drawing.Size(117, 21);
            this.cmbDegree.TabIndex = 16;
            // 
            // memoEditEx1
            // 
            this.memoEditEx1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "Remark", true));
            this.memoEditEx1.EnterMoveNextControl = true;
            this.memoEditEx1.Location = new System.Drawing.Point(113, 247);
            this.memoEditEx1.Name = "memoEditEx1";
            this.memoEditEx1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.memoEditEx1.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.memoEditEx1.Properties.Appearance.Options.UseBackColor = true;
            this.memoEditEx1.Properties.Appearance.Options.UseForeColor = true;
            this.memoEditEx1.ReadOnly = false;
            this.memoEditEx1.Size = new System.Drawing.Size(782, 37);
            this.memoEditEx1.TabIndex = 24;
            // 
            // labelEx31
            // 
            this.labelEx31.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelEx31.Location = new System.Drawing.Point(29, 216);
            this.labelEx31.Name = "labelEx31";
            this.labelEx31.Size = new System.Drawing.Size(84, 24);
            this.labelEx31.TabIndex = 93;
            this.labelEx31.Text = "证件类型：";
            this.labelEx31.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx25
            // 
            this.labelEx25.Location = new System.Drawing.Point(253, 292);
            this.labelEx25.Name = "labelEx25";
            this.labelEx25.Size = new System.Drawing.Size(82, 24);
            this.labelEx25.TabIndex = 97;
            this.labelEx25.Text = "累积金额：";
            this.labelEx25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textEditEx8
            // 
            this.textEditEx8.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "CumulativeAmount", true));
            this.textEditEx8.EnterMoveNextControl = true;
            this.textEditEx8.Location = new System.Drawing.Point(335, 292);
            this.textEditEx8.Name = "textEditEx8";
            this.textEditEx8.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.textEditEx8.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.textEditEx8.Properties.Appearance.Options.UseBackColor = true;
            this.textEditEx8.Properties.Appearance.Options.UseForeColor = true;
            this.textEditEx8.Properties.DisplayFormat.FormatString = "{0:c}";
            this.textEditEx8.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditEx8.Properties.EditFormat.FormatString = "{0:c}";
            this.textEditEx8.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditEx8.Properties.ReadOnly = true;
            this.textEditEx8.ReadOnly = true;
            this.textEditEx8.Size = new System.Drawing.Size(117, 21);
            this.textEditEx8.TabIndex = 26;
            this.textEditEx8.Tag = "0";
            // 
            // txtVipNo
            // 
            this.txtVipNo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "VipNo", true));
            this.txtVipNo.EnterMoveNextControl = true;
            this.txtVipNo.Location = new System.Drawing.Point(113, 33);
            this.txtVipNo.Name = "txtVipNo";
            this.txtVipNo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtVipNo.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtVipNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtVipNo.Properties.Appearance.Options.UseForeColor = true;
            this.txtVipNo.ReadOnly = false;
            this.txtVipNo.Size = new System.Drawing.Size(338, 21);
            this.txtVipNo.TabIndex = 0;
            // 
            // labelEx29
            // 
            this.labelEx29.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEx29.Location = new System.Drawing.Point(6, 33);
            this.labelEx29.Name = "labelEx29";
            this.labelEx29.Size = new System.Drawing.Size(107, 24);
            this.labelEx29.TabIndex = 0;
            this.labelEx29.Text = "VIP卡号：";
            this.labelEx29.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx5
            // 
            this.labelEx5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEx5.Location = new System.Drawing.Point(44, 93);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(69, 24);
            this.labelEx5.TabIndex = 31;
            this.labelEx5.Text = "手机：";
            this.labelEx5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx4
            // 
            this.labelEx4.Location = new System.Drawing.Point(22, 292);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(91, 24);
            this.labelEx4.TabIndex = 93;
            this.labelEx4.Text = "累计积分：";
            this.labelEx4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtMobile
            // 
            this.txtMobile.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "Mobile", true));
            this.txtMobile.EnterMoveNextControl = true;
            this.txtMobile.Location = new System.Drawing.Point(113, 93);
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtMobile.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtMobile.Properties.Appearance.Options.UseBackColor = true;
            this.txtMobile.Properties.Appearance.Options.UseForeColor = true;
            this.txtMobile.ReadOnly = false;
            this.txtMobile.Size = new System.Drawing.Size(117, 21);
            this.txtMobile.TabIndex = 7;
            // 
            // textEditEx7
            // 
            this.textEditEx7.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "CumulativeIntegral", true));
            this.textEditEx7.EnterMoveNextControl = true;
            this.textEditEx7.Location = new System.Drawing.Point(113, 292);
            this.textEditEx7.Name = "textEditEx7";
            this.textEditEx7.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.textEditEx7.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.textEditEx7.Properties.Appearance.Options.UseBackColor = true;
            this.textEditEx7.Properties.Appearance.Options.UseForeColor = true;
            this.textEditEx7.Properties.ReadOnly = true;
            this.textEditEx7.ReadOnly = true;
            this.textEditEx7.Size = new System.Drawing.Size(117, 21);
            this.textEditEx7.TabIndex = 25;
            this.textEditEx7.Tag = "0";
            // 
            // txtPhone
            // 
            this.txtPhone.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "Phone", true));
            this.txtPhone.EnterMoveNextControl = true;
            this.txtPhone.Location = new System.Drawing.Point(335, 93);
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtPhone.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtPhone.Properties.Appearance.Options.UseBackColor = true;
            this.txtPhone.Properties.Appearance.Options.UseForeColor = true;
            this.txtPhone.ReadOnly = false;
            this.txtPhone.Size = new System.Drawing.Size(117, 21);
            this.txtPhone.TabIndex = 8;
            // 
            // labelEx7
            // 
            this.labelEx7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEx7.Location = new System.Drawing.Point(59, 63);
            this.labelEx7.Name = "labelEx7";
            this.labelEx7.Size = new System.Drawing.Size(54, 24);
            this.labelEx7.TabIndex = 34;
            this.labelEx7.Text = "性别：";
            this.labelEx7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx9
            // 
            this.labelEx9.Location = new System.Drawing.Point(684, 124);
            this.labelEx9.Name = "labelEx9";
            this.labelEx9.Size = new System.Drawing.Size(94, 24);
            this.labelEx9.TabIndex = 37;
            this.labelEx9.Text = "至：";
            this.labelEx9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtIdCard
            // 
            this.txtIdCard.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "IdCard", true));
            this.txtIdCard.EnterMoveNextControl = true;
            this.txtIdCard.Location = new System.Drawing.Point(335, 216);
            this.txtIdCard.Name = "txtIdCard";
            this.txtIdCard.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtIdCard.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtIdCard.Properties.Appearance.Options.UseBackColor = true;
            this.txtIdCard.Properties.Appearance.Options.UseForeColor = true;
            this.txtIdCard.ReadOnly = false;
            this.txtIdCard.Size = new System.Drawing.Size(349, 21);
            this.txtIdCard.TabIndex = 23;
            // 
            // labelEx3
            // 
            this.labelEx3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEx3.Location = new System.Drawing.Point(696, 33);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(82, 24);
            this.labelEx3.TabIndex = 9;
            this.labelEx3.Text = "姓名：";
            this.labelEx3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx12
            // 
            this.labelEx12.Location = new System.Drawing.Point(26, 154);
            this.labelEx12.Name = "labelEx12";
            this.labelEx12.Size = new System.Drawing.Size(87, 24);
            this.labelEx12.TabIndex = 43;
            this.labelEx12.Text = "教育程度：";
            this.labelEx12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtVipName
            // 
            this.txtVipName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "VipName", true));
            this.txtVipName.EnterMoveNextControl = true;
            this.txtVipName.Location = new System.Drawing.Point(778, 33);
            this.txtVipName.Name = "txtVipName";
            this.txtVipName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtVipName.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtVipName.Properties.Appearance.Options.UseBackColor = true;
            this.txtVipName.Properties.Appearance.Options.UseForeColor = true;
            this.txtVipName.ReadOnly = false;
            this.txtVipName.Size = new System.Drawing.Size(117, 21);
            this.txtVipName.TabIndex = 2;
            // 
            // labelEx8
            // 
            this.labelEx8.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEx8.Location = new System.Drawing.Point(472, 33);
            this.labelEx8.Name = "labelEx8";
            this.labelEx8.Size = new System.Drawing.Size(94, 24);
            this.labelEx8.TabIndex = 17;
            this.labelEx8.Text = "VIP级别：";
            this.labelEx8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx15
            // 
            this.labelEx15.Location = new System.Drawing.Point(266, 154);
            this.labelEx15.Name = "labelEx15";
            this.labelEx15.Size = new System.Drawing.Size(69, 24);
            this.labelEx15.TabIndex = 51;
            this.labelEx15.Text = "籍贯：";
            this.labelEx15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx2
            // 
            this.labelEx2.Location = new System.Drawing.Point(460, 124);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(107, 24);
            this.labelEx2.TabIndex = 27;
            this.labelEx2.Text = "有效日期由：";
            this.labelEx2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx20
            // 
            this.labelEx20.Location = new System.Drawing.Point(6, 247);
            this.labelEx20.Name = "labelEx20";
            this.labelEx20.Size = new System.Drawing.Size(107, 24);
            this.labelEx20.TabIndex = 62;
            this.labelEx20.Text = "备注：";
            this.labelEx20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx16
            // 
            this.labelEx16.Location = new System.Drawing.Point(240, 216);
            this.labelEx16.Name = "labelEx16";
            this.labelEx16.Size = new System.Drawing.Size(94, 24);
            this.labelEx16.TabIndex = 53;
            this.labelEx16.Text = "证件号码：";
            this.labelEx16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx10
            // 
            this.labelEx10.Location = new System.Drawing.Point(472, 154);
            this.labelEx10.Name = "labelEx10";
            this.labelEx10.Size = new System.Drawing.Size(94, 24);
            this.labelEx10.TabIndex = 40;
            this.labelEx10.Text = "身高：";
            this.labelEx10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx13
            // 
            this.labelEx13.Location = new System.Drawing.Point(461, 93);
            this.labelEx13.Name = "labelEx13";
            this.labelEx13.Size = new System.Drawing.Size(106, 24);
            this.labelEx13.TabIndex = 46;
            this.labelEx13.Text = "电子邮件：";
            this.labelEx13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txePostCode
            // 
            this.txePostCode.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "PostCode", true));
            this.txePostCode.EnterMoveNextControl = true;
            this.txePostCode.Location = new System.Drawing.Point(778, 184);
            this.txePostCode.Name = "txePostCode";
            this.txePostCode.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txePostCode.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txePostCode.Properties.Appearance.Options.UseBackColor = true;
            this.txePostCode.Properties.Appearance.Options.UseForeColor = true;
            this.txePostCode.ReadOnly = false;
            this.txePostCode.Size = new System.Drawing.Size(117, 21);
            this.txePostCode.TabIndex = 21;
            // 
            // labelEx14
            // 
            this.labelEx14.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEx14.Location = new System.Drawing.Point(241, 63);
            this.labelEx14.Name = "labelEx14";
            this.labelEx14.Size = new System.Drawing.Size(94, 24);
            this.labelEx14.TabIndex = 91;
            this.labelEx14.Text = "生日：";
            this.labelEx14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtStature
            // 
            this.txtStature.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "Stature", true));
            this.txtStature.EnterMoveNextControl = true;
            this.txtStature.Location = new System.Drawing.Point(567, 154);
            this.txtStature.Name = "txtStature";
            this.txtStature.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtStature.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtStature.Properties.Appearance.Options.UseBackColor = true;
            this.txtStature.Properties.Appearance.Options.UseForeColor = true;
            this.txtStature.ReadOnly = false;
            this.txtStature.Size = new System.Drawing.Size(117, 21);
            this.txtStature.TabIndex = 18;
            // 
            // txtBornOn
            // 
            this.txtBornOn.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "BornOn", true));
            this.txtBornOn.EnterMoveNextControl = true;
            this.txtBornOn.Location = new System.Drawing.Point(335, 154);
            this.txtBornOn.Name = "txtBornOn";
            this.txtBornOn.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtBornOn.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtBornOn.Properties.Appearance.Options.UseBackColor = true;
            this.txtBornOn.Properties.Appearance.Options.UseForeColor = true;
            this.txtBornOn.ReadOnly = false;
            this.txtBornOn.Size = new System.Drawing.Size(117, 21);
            this.txtBornOn.TabIndex = 17;
            // 
            // labelEx19
            // 
            this.labelEx19.Location = new System.Drawing.Point(691, 184);
            this.labelEx19.Name = "labelEx19";
            this.labelEx19.Size = new System.Drawing.Size(87, 24);
            this.labelEx19.TabIndex = 60;
            this.labelEx19.Text = "邮政编码：";
            this.labelEx19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx18
            // 
            this.labelEx18.Location = new System.Drawing.Point(35, 184);
            this.labelEx18.Name = "labelEx18";
            this.labelEx18.Size = new System.Drawing.Size(78, 24);
            this.labelEx18.TabIndex = 58;
            this.labelEx18.Text = "通信地址：";
            this.labelEx18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx11
            // 
            this.labelEx11.Location = new System.Drawing.Point(672, 154);
            this.labelEx11.Name = "labelEx11";
            this.labelEx11.Size = new System.Drawing.Size(106, 24);
            this.labelEx11.TabIndex = 42;
            this.labelEx11.Text = "体重：";
            this.labelEx11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtWeight
            // 
            this.txtWeight.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "Weight", true));
            this.txtWeight.EnterMoveNextControl = true;
            this.txtWeight.Location = new System.Drawing.Point(778, 154);
            this.txtWeight.Name = "txtWeight";
            this.txtWeight.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtWeight.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtWeight.Properties.Appearance.Options.UseBackColor = true;
            this.txtWeight.Properties.Appearance.Options.UseForeColor = true;
            this.txtWeight.ReadOnly = false;
            this.txtWeight.Size = new System.Drawing.Size(117, 21);
            this.txtWeight.TabIndex = 19;
            // 
            // txtAddress
            // 
            this.txtAddress.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "Address", true));
            this.txtAddress.EnterMoveNextControl = true;
            this.txtAddress.Location = new System.Drawing.Point(113, 184);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtAddress.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtAddress.Properties.Appearance.Options.UseBackColor = true;
            this.txtAddress.Properties.Appearance.Options.UseForeColor = true;
            this.txtAddress.ReadOnly = false;
            this.txtAddress.Size = new System.Drawing.Size(570, 21);
            this.txtAddress.TabIndex = 20;
            // 
            // labelEx6
            // 
            this.labelEx6.Location = new System.Drawing.Point(241, 93);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.Size = new System.Drawing.Size(94, 24);
            this.labelEx6.TabIndex = 33;
            this.labelEx6.Text = "固定电话：";
            this.labelEx6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.gridControl1);
            this.groupControl1.Controls.Add(this.panelControl1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 325);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(924, 253);
            this.groupControl1.TabIndex = 105;
            this.groupControl1.Text = "VIP消费记录";
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bsSale006;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.EmbeddedNavigator.TextStringFormat = "第{0}行，共{1}行";
            this.gridControl1.Location = new System.Drawing.Point(2, 64);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.gridControl1.Size = new System.Drawing.Size(920, 187);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // bsSale006
            // 
            this.bsSale006.DataSource = typeof(GARTEDOR.MOD.ROSale006List);
            // 
            // gridView1
            // 
            this.gridView1.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
            this.gridView1.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
            this.gridView1.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.gridView1.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.gridView1.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.gridView1.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(231)))), ((int)(((byte)(234)))));
            this.gridView1.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(231)))), ((int)(((byte)(234)))));
            this.gridView1.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.gridView1.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.gridView1.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.gridView1.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
            this.gridView1.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.gridView1.Appearance.Empty.Options.UseBackColor = true;
            this.gridView1.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(231)))), ((int)(((byte)(234)))));
            this.gridView1.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(231)))), ((int)(((byte)(234)))));
            this.gridView1.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridView1.Appearance.EvenRow.Options.UseBorderColor = true;
            this.gridView1.Appearance.EvenRow.Options.UseForeColor = true;
            this.gridView1.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(179)))));
            this.gridView1.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(179)))));
            this.gridView1.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.gridView1.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.gridView1.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.gridView1.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
            this.gridView1.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
            this.gridView1.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gridView1.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gridView1.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(122)))), ((int)(((byte)(114)))), ((int)(((byte)(113)))));
            this.gridView1.Appearance.FixedLine.Options.UseBackColor = true;
            this.gridView1.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.gridView1.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridView1.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridView1.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(192)))), ((int)(((byte)(157)))));
            this.gridView1.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(219)))), ((int)(((byte)(188)))));
            this.gridView1.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView1.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.gridView1.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView1.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(170)))));
            this.gridView1.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(170)))));
            this.gridView1.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gridView1.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.gridView1.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gridView1.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(179)))));
            this.gridView1.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(179)))));
            this.gridView1.Appearance.GroupButton.Options.UseBackColor = true;
            this.gridView1.Appearance.GroupButton.Options.UseBorderColor = true;
            this.gridView1.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
            this.gridView1.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
            this.gridView1.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.GroupFooter.Options.UseBackColor = true;
            this.gridView1.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.gridView1.Appearance.GroupFooter.Options.UseForeColor = true;
            this.gridView1.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(242)))), ((int)(((byte)(213)))));
            this.gridView1.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            this.gridView1.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.GroupPanel.Options.UseBackColor = true;
            this.gridView1.Appearance.GroupPanel.Options.UseForeColor = true;
            this.gridView1.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
            this.gridView1.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
            this.gridView1.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.GroupRow.Options.UseBackColor = true;
            this.gridView1.Appearance.GroupRow.Options.UseBorderColor = true;
            this.gridView1.Appearance.GroupRow.Options.UseForeColor = true;
            this.gridView1.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(170)))));
            this.gridView1.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(170)))));
            this.gridView1.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gridView1.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gridView1.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gridView1.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(230)))), ((int)(((byte)(203)))));
            this.gridView1.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(230)))), ((int)(((byte)(203)))));
            this.gridView1.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridView1.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gridView1.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridView1.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(170)))));
            this.gridView1.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridView1.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(244)))), ((int)(((byte)(236)))));
            this.gridView1.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(244)))), ((int)(((byte)(236)))));
            this.gridView1.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.OddRow.Options.UseBackColor = true;
            this.gridView1.Appearance.OddRow.Options.UseBorderColor = true;
            this.gridView1.Appearance.OddRow.Options.UseForeColor = true;
            this.gridView1.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(252)))), ((int)(((byte)(247)))));
            this.gridView1.Appearance.Preview.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.gridView1.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(148)))), ((int)(((byte)(148)))));
            this.gridView1.Appearance.Preview.Options.UseBackColor = true;
            this.gridView1.Appearance.Preview.Options.UseFont = true;
            this.gridView1.Appearance.Preview.Options.UseForeColor = true;
            this.gridView1.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(244)))), ((int)(((byte)(236)))));
            this.gridView1.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.Row.Options.UseBackColor = true;
            this.gridView1.Appearance.Row.Options.UseForeColor = true;
            this.gridView1.Appearance.RowSeparator.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
            this.gridView1.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.White;
            this.gridView1.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gridView1.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(215)))), ((int)(((byte)(188)))));
            this.gridView1.Appearance.SelectedRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(230)))), ((int)(((byte)(203)))));
            this.gridView1.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView1.Appearance.SelectedRow.Options.UseBorderColor = true;
            this.gridView1.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridView1.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
            this.gridView1.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gridView1.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(170)))));
            this.gridView1.Appearance.VertLine.Options.UseBackColor = true;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.GoodsName,
            this.GoodsNo,
            this.Money,
            this.colIsPresent,
            this.colBillDateOfIoText,
            this.colColor,
            this.colSizeValue,
            this.colQty,
            this.colProperty1,
            this.colProperty2,
            this.colProperty3});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.IndicatorWidth = 42;
            this.gridView1.Name = "gridView1";
            this.gridView1.NewItemRowText = "在这里增加新行，【向下键】确认录入内容";
            this.gridView1.OptionsNavigation.AutoFocusNewRow = true;
            this.gridView1.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView1.OptionsView.EnableAppearanceOddRow = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colBillDateOfIoText, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // GoodsName
            // 
            this.GoodsName.Caption = "商品名称";
            this.GoodsName.FieldName = "GoodsNameOfG";
            this.GoodsName.Name = "GoodsName";
            this.GoodsName.OptionsColumn.ReadOnly = true;
            this.GoodsName.Visible = true;
            this.GoodsName.VisibleIndex = 2;
            this.GoodsName.Width = 109;
            // 
            // GoodsNo
            // 
            this.GoodsNo.Caption = "商品编号";
            this.GoodsNo.FieldName = "GoodsNoOfG";
            this.GoodsNo.Name = "GoodsNo";
            this.GoodsNo.OptionsColumn.ReadOnly = true;
            this.GoodsNo.Visible = true;
            this.GoodsNo.VisibleIndex = 1;
            this.GoodsNo.Width = 105;
            // 
            // Money
            // 
            this.Money.Caption = "金额";
            this.Money.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Money.FieldName = "Amount";
            this.Money.Name = "Money";
            this.Money.OptionsColumn.ReadOnly = true;
            this.Money.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.Money.Visible = true;
            this.Money.VisibleIndex = 9;
            this.Money.Width = 115;
            // 
            // colIsPresent
            // 
            this.colIsPresent.Caption = "赠品";
            this.colIsPresent.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colIsPresent.FieldName = "IsPresent";
            this.colIsPresent.Name = "colIsPresent";
            this.colIsPresent.OptionsColumn.AllowSize = false;
            this.colIsPresent.OptionsColumn.ReadOnly = true;
            this.colIsPresent.Visible = true;
            this.colIsPresent.VisibleIndex = 10;
            this.colIsPresent.Width = 44;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.ValueChecked = 1;
            this.repositoryItemCheckEdit1.ValueUnchecked = 0;
            // 
            // colBillDateOfIoText
            // 
            this.colBillDateOfIoText.Caption = "日期";
            this.colBillDateOfIoText.FieldName = "BillDateOfI";
            this.colBillDateOfIoText.Name = "colBillDateOfIoText";
            this.colBillDateOfIoText.OptionsColumn.AllowSize = false;
            this.colBillDateOfIoText.OptionsColumn.ReadOnly = true;
            this.colBillDateOfIoText.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "BillDateOfI", "共：{0}行")});
            this.colBillDateOfIoText.Visible = true;
            this.colBillDateOfIoText.VisibleIndex = 0;
            this.colBillDateOfIoText.Width = 122;
            // 
            // colColor
            // 
            this.colColor.Caption = "颜色";
            this.colColor.FieldName = "Color";
            this.colColor.Name = "colColor";
            this.colColor.OptionsColumn.ReadOnly = true;
            this.colColor.Visible = true;
            this.colColor.VisibleIndex = 3;
            this.colColor.Width = 64;
            // 
            // colSizeValue
            // 
            this.colSizeValue.Caption = "尺码";
            this.colSizeValue.FieldName = "SizeValue";
            this.colSizeValue.Name = "colSizeValue";
            this.colSizeValue.OptionsColumn.ReadOnly = true;
            this.colSizeValue.Visible = true;
            this.colSizeValue.VisibleIndex = 4;
            this.colSizeValue.Width = 60;
            // 
            // colQty
            // 
            this.colQty.Caption = "数量";
            this.colQty.FieldName = "Qty";
            this.colQty.Name = "colQty";
            this.colQty.OptionsColumn.ReadOnly = true;
            this.colQty.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colQty.Visible = true;
            this.colQty.VisibleIndex = 8;
            // 
            // colProperty1
            // 
            this.colProperty1.Caption = "Property1";
            this.colProperty1.FieldName = "Property1";
            this.colProperty1.Name = "colProperty1";
            this.colProperty1.OptionsColumn.ReadOnly = true;
            this.colProperty1.Visible = true;
            this.colProperty1.VisibleIndex = 5;
            this.colProperty1.Width = 65;
            // 
            // colProperty2
            // 
            this.colProperty2.Caption = "Property2";
            this.colProperty2.FieldName = "Property2";
            this.colProperty2.Name = "colProperty2";
            this.colProperty2.OptionsColumn.ReadOnly = true;
            this.colProperty2.Visible = true;
            this.colProperty2.VisibleIndex = 6;
            this.colProperty2.Width = 65;
            // 
            // colProperty3
            // 
            this.colProperty3.Caption = "Property3";
            this.colProperty3.FieldName = "Property3";
            this.colProperty3.Name = "colProperty3";
            this.colProperty3.OptionsColumn.ReadOnly = true;
            this.colProperty3.Visible = true;
            this.colProperty3.VisibleIndex = 7;
            this.colProperty3.Width = 65;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.txtApplyDate);
            this.panelControl1.Controls.Add(this.btnOk);
            this.panelControl1.Controls.Add(this.labelEx30);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(2, 23);
            this.panelControl1.MaximumSize = new System.Drawing.Size(919, 41);
            this.panelControl1.MinimumSize = new System.Drawing.Size(919, 41);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(919, 41);
            this.panelControl1.TabIndex = 1;
            // 
            // txtApplyDate
            // 
            this.txtApplyDate.BeginDateFieldName = "BillDate0";
            this.txtApplyDate.DateSelectorType = GARTEDOR.UtilityControls.DateSelectorType.Date;
            this.txtApplyDate.EditValue = "";
            this.txtApplyDate.EndDateFieldName = "BillDate1";
            this.txtApplyDate.EnterMoveNextControl = true;
            this.txtApplyDate.FoucusColor = System.Drawing.SystemColors.Info;
            this.txtApplyDate.IsDateNull = true;
            this.txtApplyDate.Location = new System.Drawing.Point(111, 8);
            this.txtApplyDate.Name = "txtApplyDate";
            this.txtApplyDate.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtApplyDate.Properties.Appearance.Options.UseBackColor = true;
            this.txtApplyDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtApplyDate.ReadOnly = false;
            this.txtApplyDate.Size = new System.Drawing.Size(246, 21);
            this.txtApplyDate.TabIndex = 0;
            // 
            // btnOk
            // 
            this.btnOk.ButtonAction = GARTEDOR.UtilityControls.ButtonEx.ButtonActionType.None;
            this.btnOk.Location = new System.Drawing.Point(364, 7);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(87, 27);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "查询";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // labelEx30
            // 
            this.labelEx30.Location = new System.Drawing.Point(31, 8);
            this.labelEx30.Name = "labelEx30";
            this.labelEx30.Size = new System.Drawing.Size(80, 24);
            this.labelEx30.TabIndex = 23;
            this.labelEx30.Text = "消费日期：";
            this.labelEx30.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gridStyleController1
            // 
            this.gridStyleController1.Grid = this.gridControl1;
            this.gridStyleController1.IsControlCellStyle = true;
            this.gridStyleController1.IsEditable = true;
            this.gridStyleController1.IsReadOnly = true;
            this.gridStyleController1.IsShowFooter = true;
            // 
            // VipOpenForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(924, 668);
            this.Name = "VipOpenForm";
            this.Text = "VIP客户资料";
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupVipInfo)).EndInit();
            this.groupVipInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ceIsPermanent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBirthDay.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBirthDay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOCWarehouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRecommender.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassWord1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassWord.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCertType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceMarriage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVipTypeId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTodate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTodate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDegree.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditEx1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVipNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIdCard.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVipName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txePostCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStature.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBornOn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSale006)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtApplyDate.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        
        #region 定义该窗体控制属性
                    
        private GARTEDOR.MOD.Vip vipInfo = new GARTEDOR.MOD.Vip();
        private string _password = "";

        private DevExpress.XtraEditors.GroupControl groupVipInfo;
        private GARTEDOR.UtilityControls.LabelEx labelEx3;
        private GARTEDOR.UtilityControls.TextEditEx txtVipName;
        private GARTEDOR.UtilityControls.LabelEx labelEx8;
        private GARTEDOR.UtilityControls.LabelEx labelEx2;
        private GARTEDOR.UtilityControls.LabelEx labelEx5;
        private GARTEDOR.UtilityControls.TextEditEx txtMobile;

        private GARTEDOR.UtilityControls.LabelEx labelEx6;
        private GARTEDOR.UtilityControls.TextEditEx txtPhone;
        private GARTEDOR.UtilityControls.LabelEx labelEx7;
        private GARTEDOR.UtilityControls.LabelEx labelEx13;
        private GARTEDOR.UtilityControls.TextEditEx txtEmail;
        private GARTEDOR.UtilityControls.LabelEx labelEx16;
        private GARTEDOR.UtilityControls.TextEditEx txtIdCard;
        private GARTEDOR.UtilityControls.LabelEx labelEx12;
        private GARTEDOR.UtilityControls.LabelEx labelEx15;
        private GARTEDOR.UtilityControls.LabelEx labelEx20;
        private GARTEDOR.UtilityControls.LabelEx labelEx10;
        private GARTEDOR.UtilityControls.TextEditEx txePostCode;
        private GARTEDOR.UtilityControls.TextEditEx txtStature;
        private GARTEDOR.UtilityControls.LabelEx labelEx19;
        private GARTEDOR.UtilityControls.LabelEx labelEx11;
        private GARTEDOR.UtilityControls.TextEditEx txtAddress;
        private GARTEDOR.UtilityControls.TextEditEx txtWeight;
        private GARTEDOR.UtilityControls.LabelEx labelEx18;
        private GARTEDOR.UtilityControls.TextEditEx txtBornOn;
        private GARTEDOR.UtilityControls.LabelEx labelEx9;
        private GARTEDOR.UtilityControls.LabelEx labelEx4;
        private GARTEDOR.UtilityControls.TextEditEx textEditEx7;
        private GARTEDOR.UtilityControls.TextEditEx txtVipNo;
        private GARTEDOR.UtilityControls.LabelEx labelEx29;
        private GARTEDOR.UtilityControls.LabelEx labelEx25;
        private GARTEDOR.UtilityControls.TextEditEx textEditEx8;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private GARTEDOR.UtilityControls.GridStyleController gridStyleController1;
        private DevExpress.XtraGrid.Columns.GridColumn GoodsName;
        private DevExpress.XtraGrid.Columns.GridColumn GoodsNo;
        private DevExpress.XtraGrid.Columns.GridColumn Money;
        private System.Collections.Generic.List<GARTEDOR.UtilityControls.IControlExpand> _CONTROLLIST = new System.Collections.Generic.List<GARTEDOR.UtilityControls.IControlExpand>();
        private GARTEDOR.UtilityControls.ButtonEx btnOk;
        private GARTEDOR.UtilityControls.DateSelector txtApplyDate;
        private GARTEDOR.UtilityControls.LabelEx labelEx30;
        private System.Windows.Forms.BindingSource bsSale006;
        private DevExpress.XtraGrid.Columns.GridColumn colIsPresent;
        private DevExpress.XtraGrid.Columns.GridColumn colBillDateOfIoText;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private GARTEDOR.UtilityControls.LabelEx labelEx14;
        private GARTEDOR.UtilityControls.LabelEx labelEx31;
        private GARTEDOR.UtilityControls.MemoEditEx memoEditEx1;
        private DevExpress.XtraGrid.Columns.GridColumn colColor;
        private DevExpress.XtraGrid.Columns.GridColumn colSizeValue;
        private DevExpress.XtraGrid.Columns.GridColumn colQty;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private GARTEDOR.UtilityControls.ComBoxEx cmbDegree;
        private GARTEDOR.UtilityControls.DateEditEx txtFromDate;
        private GARTEDOR.UtilityControls.DateEditEx txtTodate;
        private GARTEDOR.UtilityControls.CheckEditEx ceIsPermanent;
        private GARTEDOR.UtilityControls.LabelEx labelEx1;
        private GARTEDOR.UtilityControls.TextEditEx textEditEx1;
        private GARTEDOR.UtilityControls.CheckEditEx ceMarriage;
        private GARTEDOR.UtilityControls.TextEditEx txtVipTypeId;
        private GARTEDOR.UtilityControls.DateEditEx cmbBirthDay;
        private GARTEDOR.UtilityControls.ComBoxEx cmbCertType;
        private GARTEDOR.UtilityControls.ComBoxEx cbSex;
        private DevExpress.XtraGrid.Columns.GridColumn colProperty1;
        private DevExpress.XtraGrid.Columns.GridColumn colProperty2;
        private DevExpress.XtraGrid.Columns.GridColumn colProperty3;
        private GARTEDOR.UtilityControls.TextEditEx txtPassWord1;
        private GARTEDOR.UtilityControls.LabelEx labelEx21;
        private GARTEDOR.UtilityControls.TextEditEx txtPassWord;
        private GARTEDOR.UtilityControls.LabelEx labelEx17;

        public  ActionMode Action;
        private GARTEDOR.UtilityControls.LabelEx labelEx22;
        private GARTEDOR.UtilityControls.ButtonEditEx txtRecommender;
        private GARTEDOR.SelectData.WarehouseButtonEdit txtOCWarehouse;
        private GARTEDOR.UtilityControls.LabelEx labelEx23;

        public enum ActionMode
        {
            /// <summary>
            /// 开通
            /// </summary>
            Open=0,
            /// <summary>
            /// 停用
            /// </summary>
            Disable = 1,
            /// <summary>
            /// 升级
            /// </summary>
            Update=2,
            /// <summary>
            /// 修改资料
            /// </summary>
            Modify=3,
            /// <summary>
            /// 换卡
            /// </summary>
            ChangeCard =4,
            /// <summary>
            /// 查看
            /// </summary>
            View = 5
        }
        #endregion
    }
}
