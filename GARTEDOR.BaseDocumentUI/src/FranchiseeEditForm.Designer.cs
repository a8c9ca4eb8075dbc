namespace GARTEDOR.BaseDocumentUI
{
    partial class FranchiseeEditForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FranchiseeEditForm));
            this.llCheckIsDup = new System.Windows.Forms.LinkLabel();
            this.txtEmail = new GARTEDOR.UtilityControls.TextEditEx();
            this.txtNo = new GARTEDOR.UtilityControls.TextEditEx();
            this.txtZipCode = new GARTEDOR.UtilityControls.TextEditEx();
            this.txtName = new GARTEDOR.UtilityControls.TextEditEx();
            this.txtAddress = new GARTEDOR.UtilityControls.TextEditEx();
            this.txtDesc = new GARTEDOR.UtilityControls.TextEditEx();
            this.txtFax = new GARTEDOR.UtilityControls.TextEditEx();
            this.txtWebsite = new GARTEDOR.UtilityControls.TextEditEx();
            this.txtOperater = new GARTEDOR.UtilityControls.TextEditEx();
            this.txtPhone = new GARTEDOR.UtilityControls.TextEditEx();
            this.lblComNo = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx20 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx29 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx23 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx28 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx27 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx25 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx26 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx30 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx22 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx24 = new GARTEDOR.UtilityControls.LabelEx();
            this.textEditEx12 = new GARTEDOR.UtilityControls.TextEditEx();
            this.textEditEx9 = new GARTEDOR.UtilityControls.TextEditEx();
            this.textEditEx11 = new GARTEDOR.UtilityControls.TextEditEx();
            this.textEditEx10 = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx9 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx12 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx13 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx10 = new GARTEDOR.UtilityControls.LabelEx();
            this.grdLinkman = new DevExpress.XtraGrid.GridControl();
            this.grdView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSexText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmbSexCol = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colAppellation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMobile = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLinkmanName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPostCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDelete = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnDelete = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colPosition = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtRemark = new GARTEDOR.UtilityControls.MemoEditEx();
            this.labelEx1 = new GARTEDOR.UtilityControls.LabelEx();
            this.lblTip = new GARTEDOR.UtilityControls.LabelEx();
            this.tabControl = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.grdList = new DevExpress.XtraGrid.GridControl();
            this.bindingSource = new System.Windows.Forms.BindingSource();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colEmpNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmpName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeptNameOfD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRace = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBornOn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPoliticalStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEnrollDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDismissDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.picIcon = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.btAdmin = new GARTEDOR.UtilityControls.ButtonEx();
            this.buttonEditEx1 = new GARTEDOR.UtilityControls.ButtonEditEx();
            this.gscDetail = new GARTEDOR.UtilityControls.GridStyleController();
            this.labelEx2 = new GARTEDOR.UtilityControls.LabelEx();
            this.textEditEx1 = new GARTEDOR.UtilityControls.TextEditEx();
            this.textEditEx2 = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx3 = new GARTEDOR.UtilityControls.LabelEx();
            ((System.ComponentModel.ISupportInitialize)(this.pnlHeader)).BeginInit();
            this.pnlHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBody)).BeginInit();
            this.pnlBody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MasterSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DetailSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFooter)).BeginInit();
            this.pnlFooter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZipCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWebsite.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOperater.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx12.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdLinkman)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSexCol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditEx1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx2.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlHeader
            // 
            this.pnlHeader.Controls.Add(this.textEditEx2);
            this.pnlHeader.Controls.Add(this.labelEx3);
            this.pnlHeader.Controls.Add(this.buttonEditEx1);
            this.pnlHeader.Controls.Add(this.btAdmin);
            this.pnlHeader.Controls.Add(this.lblTip);
            this.pnlHeader.Controls.Add(this.labelEx1);
            this.pnlHeader.Controls.Add(this.txtRemark);
            this.pnlHeader.Controls.Add(this.llCheckIsDup);
            this.pnlHeader.Controls.Add(this.txtEmail);
            this.pnlHeader.Controls.Add(this.txtNo);
            this.pnlHeader.Controls.Add(this.txtZipCode);
            this.pnlHeader.Controls.Add(this.txtName);
            this.pnlHeader.Controls.Add(this.txtAddress);
            this.pnlHeader.Controls.Add(this.txtDesc);
            this.pnlHeader.Controls.Add(this.txtFax);
            this.pnlHeader.Controls.Add(this.txtWebsite);
            this.pnlHeader.Controls.Add(this.textEditEx1);
            this.pnlHeader.Controls.Add(this.txtOperater);
            this.pnlHeader.Controls.Add(this.txtPhone);
            this.pnlHeader.Controls.Add(this.lblComNo);
            this.pnlHeader.Controls.Add(this.labelEx20);
            this.pnlHeader.Controls.Add(this.labelEx29);
            this.pnlHeader.Controls.Add(this.labelEx23);
            this.pnlHeader.Controls.Add(this.labelEx2);
            this.pnlHeader.Controls.Add(this.labelEx28);
            this.pnlHeader.Controls.Add(this.labelEx27);
            this.pnlHeader.Controls.Add(this.labelEx25);
            this.pnlHeader.Controls.Add(this.labelEx26);
            this.pnlHeader.Controls.Add(this.labelEx30);
            this.pnlHeader.Controls.Add(this.labelEx22);
            this.pnlHeader.Controls.Add(this.labelEx24);
            this.pnlHeader.Location = new System.Drawing.Point(0, 90);
            this.pnlHeader.Size = new System.Drawing.Size(961, 278);
            // 
            // pnlBody
            // 
            this.pnlBody.Controls.Add(this.tabControl);
            this.pnlBody.Location = new System.Drawing.Point(0, 368);
            this.pnlBody.Size = new System.Drawing.Size(961, 178);
            // 
            // GridStyleController
            // 
            this.GridStyleController.Grid = this.grdLinkman;
            // 
            // MasterSource
            // 
            this.MasterSource.DataSource = typeof(GARTEDOR.MOD.Company);
            // 
            // DetailSource
            // 
            this.DetailSource.DataSource = typeof(GARTEDOR.MOD.CustomerContactList);
            // 
            // pnlFooter
            // 
            this.pnlFooter.Controls.Add(this.textEditEx12);
            this.pnlFooter.Controls.Add(this.textEditEx9);
            this.pnlFooter.Controls.Add(this.textEditEx11);
            this.pnlFooter.Controls.Add(this.textEditEx10);
            this.pnlFooter.Controls.Add(this.labelEx9);
            this.pnlFooter.Controls.Add(this.labelEx12);
            this.pnlFooter.Controls.Add(this.labelEx13);
            this.pnlFooter.Controls.Add(this.labelEx10);
            this.pnlFooter.Location = new System.Drawing.Point(0, 546);
            this.pnlFooter.Size = new System.Drawing.Size(961, 44);
            // 
            // lblTitle
            // 
            this.lblTitle.Caption = "加盟商资料";
            this.lblTitle.Location = new System.Drawing.Point(0, 39);
            this.lblTitle.Size = new System.Drawing.Size(961, 51);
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
            // llCheckIsDup
            // 
            this.llCheckIsDup.Location = new System.Drawing.Point(301, 40);
            this.llCheckIsDup.Name = "llCheckIsDup";
            this.llCheckIsDup.Size = new System.Drawing.Size(177, 21);
            this.llCheckIsDup.TabIndex = 14;
            this.llCheckIsDup.TabStop = true;
            this.llCheckIsDup.Text = "检查该编号是否已被使用";
            this.llCheckIsDup.Click += new System.EventHandler(this.llCheckIsDup_Click);
            // 
            // txtEmail
            // 
            this.txtEmail.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.MasterSource, "Email", true));
            this.txtEmail.EnterMoveNextControl = true;
            this.txtEmail.Location = new System.Drawing.Point(409, 161);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtEmail.Properties.Appearance.Options.UseBackColor = true;
            this.txtEmail.ReadOnly = false;
            this.txtEmail.Size = new System.Drawing.Size(159, 21);
            this.txtEmail.TabIndex = 7;
            // 
            // txtNo
            // 
            this.txtNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.MasterSource, "ComNo", true));
            this.txtNo.EnterMoveNextControl = true;
            this.txtNo.Location = new System.Drawing.Point(135, 40);
            this.txtNo.Name = "txtNo";
            this.txtNo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtNo.ReadOnly = false;
            this.txtNo.Size = new System.Drawing.Size(159, 21);
            this.txtNo.TabIndex = 1;
            // 
            // txtZipCode
            // 
            this.txtZipCode.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.MasterSource, "Zipcode", true));
            this.txtZipCode.EnterMoveNextControl = true;
            this.txtZipCode.Location = new System.Drawing.Point(699, 131);
            this.txtZipCode.Name = "txtZipCode";
            this.txtZipCode.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtZipCode.Properties.Appearance.Options.UseBackColor = true;
            this.txtZipCode.ReadOnly = false;
            this.txtZipCode.Size = new System.Drawing.Size(159, 21);
            this.txtZipCode.TabIndex = 6;
            // 
            // txtName
            // 
            this.txtName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.MasterSource, "ComName", true));
            this.txtName.EnterMoveNextControl = true;
            this.txtName.Location = new System.Drawing.Point(699, 40);
            this.txtName.Name = "txtName";
            this.txtName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtName.Properties.Appearance.Options.UseBackColor = true;
            this.txtName.ReadOnly = false;
            this.txtName.Size = new System.Drawing.Size(159, 21);
            this.txtName.TabIndex = 2;
            // 
            // txtAddress
            // 
            this.txtAddress.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.MasterSource, "Address", true));
            this.txtAddress.EnterMoveNextControl = true;
            this.txtAddress.Location = new System.Drawing.Point(135, 100);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtAddress.Properties.Appearance.Options.UseBackColor = true;
            this.txtAddress.ReadOnly = false;
            this.txtAddress.Size = new System.Drawing.Size(433, 21);
            this.txtAddress.TabIndex = 5;
            // 
            // txtDesc
            // 
            this.txtDesc.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.MasterSource, "ComDesc", true));
            this.txtDesc.EnterMoveNextControl = true;
            this.txtDesc.Location = new System.Drawing.Point(135, 70);
            this.txtDesc.Name = "txtDesc";
            this.txtDesc.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtDesc.Properties.Appearance.Options.UseBackColor = true;
            this.txtDesc.ReadOnly = false;
            this.txtDesc.Size = new System.Drawing.Size(433, 21);
            this.txtDesc.TabIndex = 3;
            // 
            // txtFax
            // 
            this.txtFax.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.MasterSource, "Fax", true));
            this.txtFax.EnterMoveNextControl = true;
            this.txtFax.Location = new System.Drawing.Point(409, 131);
            this.txtFax.Name = "txtFax";
            this.txtFax.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtFax.Properties.Appearance.Options.UseBackColor = true;
            this.txtFax.ReadOnly = false;
            this.txtFax.Size = new System.Drawing.Size(159, 21);
            this.txtFax.TabIndex = 8;
            // 
            // txtWebsite
            // 
            this.txtWebsite.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.MasterSource, "Website", true));
            this.txtWebsite.EnterMoveNextControl = true;
            this.txtWebsite.Location = new System.Drawing.Point(135, 161);
            this.txtWebsite.Name = "txtWebsite";
            this.txtWebsite.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtWebsite.Properties.Appearance.Options.UseBackColor = true;
            this.txtWebsite.ReadOnly = false;
            this.txtWebsite.Size = new System.Drawing.Size(159, 21);
            this.txtWebsite.TabIndex = 10;
            // 
            // txtOperater
            // 
            this.txtOperater.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.MasterSource, "Coperater", true));
            this.txtOperater.EnterMoveNextControl = true;
            this.txtOperater.Location = new System.Drawing.Point(135, 131);
            this.txtOperater.Name = "txtOperater";
            this.txtOperater.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtOperater.Properties.Appearance.Options.UseBackColor = true;
            this.txtOperater.ReadOnly = false;
            this.txtOperater.Size = new System.Drawing.Size(159, 21);
            this.txtOperater.TabIndex = 4;
            // 
            // txtPhone
            // 
            this.txtPhone.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.MasterSource, "Phone", true));
            this.txtPhone.EnterMoveNextControl = true;
            this.txtPhone.Location = new System.Drawing.Point(699, 161);
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtPhone.Properties.Appearance.Options.UseBackColor = true;
            this.txtPhone.ReadOnly = false;
            this.txtPhone.Size = new System.Drawing.Size(159, 21);
            this.txtPhone.TabIndex = 9;
            // 
            // lblComNo
            // 
            this.lblComNo.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblComNo.Location = new System.Drawing.Point(30, 40);
            this.lblComNo.Name = "lblComNo";
            this.lblComNo.Size = new System.Drawing.Size(104, 24);
            this.lblComNo.TabIndex = 66;
            this.lblComNo.Text = "加盟商编号：";
            this.lblComNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx20
            // 
            this.labelEx20.Location = new System.Drawing.Point(328, 161);
            this.labelEx20.Name = "labelEx20";
            this.labelEx20.Size = new System.Drawing.Size(80, 24);
            this.labelEx20.TabIndex = 76;
            this.labelEx20.Text = "Email：";
            this.labelEx20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx29
            // 
            this.labelEx29.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelEx29.Location = new System.Drawing.Point(30, 70);
            this.labelEx29.Name = "labelEx29";
            this.labelEx29.Size = new System.Drawing.Size(104, 24);
            this.labelEx29.TabIndex = 68;
            this.labelEx29.Text = "加盟商全称：";
            this.labelEx29.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx23
            // 
            this.labelEx23.Location = new System.Drawing.Point(30, 100);
            this.labelEx23.Name = "labelEx23";
            this.labelEx23.Size = new System.Drawing.Size(104, 24);
            this.labelEx23.TabIndex = 74;
            this.labelEx23.Text = "地址：";
            this.labelEx23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx28
            // 
            this.labelEx28.Location = new System.Drawing.Point(30, 192);
            this.labelEx28.Name = "labelEx28";
            this.labelEx28.Size = new System.Drawing.Size(104, 24);
            this.labelEx28.TabIndex = 69;
            this.labelEx28.Text = "备注：";
            this.labelEx28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx27
            // 
            this.labelEx27.Location = new System.Drawing.Point(30, 131);
            this.labelEx27.Name = "labelEx27";
            this.labelEx27.Size = new System.Drawing.Size(104, 24);
            this.labelEx27.TabIndex = 70;
            this.labelEx27.Text = "法人代表：";
            this.labelEx27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx25
            // 
            this.labelEx25.Location = new System.Drawing.Point(594, 161);
            this.labelEx25.Name = "labelEx25";
            this.labelEx25.Size = new System.Drawing.Size(104, 24);
            this.labelEx25.TabIndex = 72;
            this.labelEx25.Text = "联系电话：";
            this.labelEx25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx26
            // 
            this.labelEx26.Location = new System.Drawing.Point(30, 161);
            this.labelEx26.Name = "labelEx26";
            this.labelEx26.Size = new System.Drawing.Size(104, 24);
            this.labelEx26.TabIndex = 71;
            this.labelEx26.Text = "网址：";
            this.labelEx26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx30
            // 
            this.labelEx30.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelEx30.Location = new System.Drawing.Point(579, 40);
            this.labelEx30.Name = "labelEx30";
            this.labelEx30.Size = new System.Drawing.Size(119, 24);
            this.labelEx30.TabIndex = 67;
            this.labelEx30.Text = "加盟商简称：";
            this.labelEx30.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx22
            // 
            this.labelEx22.Location = new System.Drawing.Point(612, 131);
            this.labelEx22.Name = "labelEx22";
            this.labelEx22.Size = new System.Drawing.Size(85, 24);
            this.labelEx22.TabIndex = 75;
            this.labelEx22.Text = "邮编：";
            this.labelEx22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx24
            // 
            this.labelEx24.Location = new System.Drawing.Point(314, 131);
            this.labelEx24.Name = "labelEx24";
            this.labelEx24.Size = new System.Drawing.Size(94, 24);
            this.labelEx24.TabIndex = 73;
            this.labelEx24.Text = "传真：";
            this.labelEx24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textEditEx12
            // 
            this.textEditEx12.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.MasterSource, "UpdatedTime", true));
            this.textEditEx12.Location = new System.Drawing.Point(776, 8);
            this.textEditEx12.Name = "textEditEx12";
            this.textEditEx12.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.textEditEx12.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.textEditEx12.Properties.Appearance.Options.UseBackColor = true;
            this.textEditEx12.Properties.Appearance.Options.UseForeColor = true;
            this.textEditEx12.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.textEditEx12.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.textEditEx12.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.textEditEx12.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.textEditEx12.Properties.ReadOnly = true;
            this.textEditEx12.ReadOnly = true;
            this.textEditEx12.Size = new System.Drawing.Size(135, 21);
            this.textEditEx12.TabIndex = 15;
            // 
            // textEditEx9
            // 
            this.textEditEx9.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.MasterSource, "CreatedBy", true));
            this.textEditEx9.Location = new System.Drawing.Point(93, 8);
            this.textEditEx9.Name = "textEditEx9";
            this.textEditEx9.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.textEditEx9.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.textEditEx9.Properties.Appearance.Options.UseBackColor = true;
            this.textEditEx9.Properties.Appearance.Options.UseForeColor = true;
            this.textEditEx9.Properties.ReadOnly = true;
            this.textEditEx9.ReadOnly = true;
            this.textEditEx9.Size = new System.Drawing.Size(135, 21);
            this.textEditEx9.TabIndex = 9;
            // 
            // textEditEx11
            // 
            this.textEditEx11.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.MasterSource, "UpdatedBy", true));
            this.textEditEx11.Location = new System.Drawing.Point(548, 8);
            this.textEditEx11.Name = "textEditEx11";
            this.textEditEx11.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.textEditEx11.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.textEditEx11.Properties.Appearance.Options.UseBackColor = true;
            this.textEditEx11.Properties.Appearance.Options.UseForeColor = true;
            this.textEditEx11.Properties.ReadOnly = true;
            this.textEditEx11.ReadOnly = true;
            this.textEditEx11.Size = new System.Drawing.Size(135, 21);
            this.textEditEx11.TabIndex = 13;
            // 
            // textEditEx10
            // 
            this.textEditEx10.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.MasterSource, "CreatedTime", true));
            this.textEditEx10.Location = new System.Drawing.Point(321, 8);
            this.textEditEx10.Name = "textEditEx10";
            this.textEditEx10.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.textEditEx10.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.textEditEx10.Properties.Appearance.Options.UseBackColor = true;
            this.textEditEx10.Properties.Appearance.Options.UseForeColor = true;
            this.textEditEx10.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.textEditEx10.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.textEditEx10.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.textEditEx10.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.textEditEx10.Properties.ReadOnly = true;
            this.textEditEx10.ReadOnly = true;
            this.textEditEx10.Size = new System.Drawing.Size(135, 21);
            this.textEditEx10.TabIndex = 11;
            // 
            // labelEx9
            // 
            this.labelEx9.Location = new System.Drawing.Point(10, 8);
            this.labelEx9.Name = "labelEx9";
            this.labelEx9.Size = new System.Drawing.Size(80, 24);
            this.labelEx9.TabIndex = 8;
            this.labelEx9.Text = "建单人：";
            this.labelEx9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx12
            // 
            this.labelEx12.Location = new System.Drawing.Point(476, 7);
            this.labelEx12.Name = "labelEx12";
            this.labelEx12.Size = new System.Drawing.Size(70, 24);
            this.labelEx12.TabIndex = 12;
            this.labelEx12.Text = "修改人：";
            this.labelEx12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx13
            // 
            this.labelEx13.Location = new System.Drawing.Point(660, 7);
            this.labelEx13.Name = "labelEx13";
            this.labelEx13.Size = new System.Drawing.Size(114, 24);
            this.labelEx13.TabIndex = 14;
            this.labelEx13.Text = "修改日期：";
            this.labelEx13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx10
            // 
            this.labelEx10.Location = new System.Drawing.Point(209, 7);
            this.labelEx10.Name = "labelEx10";
            this.labelEx10.Size = new System.Drawing.Size(110, 24);
            this.labelEx10.TabIndex = 10;
            this.labelEx10.Text = "建单日期：";
            this.labelEx10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // grdLinkman
            // 
            this.grdLinkman.DataSource = this.DetailSource;
            this.grdLinkman.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdLinkman.EmbeddedNavigator.TextStringFormat = "第{0}行，共{1}行";
            this.grdLinkman.Location = new System.Drawing.Point(0, 0);
            this.grdLinkman.MainView = this.grdView;
            this.grdLinkman.Name = "grdLinkman";
            this.grdLinkman.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cmbSexCol,
            this.btnDelete});
            this.grdLinkman.Size = new System.Drawing.Size(955, 151);
            this.grdLinkman.TabIndex = 0;
            this.grdLinkman.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdView});
            // 
            // grdView
            // 
            this.grdView.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.grdView.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.grdView.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Black;
            this.grdView.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.grdView.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.grdView.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.grdView.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(221, 231, 234);
            this.grdView.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(221, 231, 234);
            this.grdView.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.grdView.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.grdView.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.grdView.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.grdView.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.grdView.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.grdView.Appearance.Empty.Options.UseBackColor = true;
            this.grdView.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(221, 231, 234);
            this.grdView.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(221, 231, 234);
            this.grdView.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.grdView.Appearance.EvenRow.Options.UseBackColor = true;
            this.grdView.Appearance.EvenRow.Options.UseBorderColor = true;
            this.grdView.Appearance.EvenRow.Options.UseForeColor = true;
            this.grdView.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(216, 209, 179);
            this.grdView.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(216, 209, 179);
            this.grdView.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
            this.grdView.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.grdView.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.grdView.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.grdView.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.grdView.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
            this.grdView.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
            this.grdView.Appearance.FilterPanel.Options.UseBackColor = true;
            this.grdView.Appearance.FilterPanel.Options.UseForeColor = true;
            this.grdView.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(122, 114, 113);
            this.grdView.Appearance.FixedLine.Options.UseBackColor = true;
            this.grdView.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.grdView.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.grdView.Appearance.FocusedCell.Options.UseBackColor = true;
            this.grdView.Appearance.FocusedCell.Options.UseForeColor = true;
            this.grdView.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(200, 192, 157);
            this.grdView.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(226, 219, 188);
            this.grdView.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.grdView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.grdView.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.grdView.Appearance.FocusedRow.Options.UseForeColor = true;
            this.grdView.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.grdView.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.grdView.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.grdView.Appearance.FooterPanel.Options.UseBackColor = true;
            this.grdView.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.grdView.Appearance.FooterPanel.Options.UseForeColor = true;
            this.grdView.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(216, 209, 179);
            this.grdView.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(216, 209, 179);
            this.grdView.Appearance.GroupButton.Options.UseBackColor = true;
            this.grdView.Appearance.GroupButton.Options.UseBorderColor = true;
            this.grdView.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.grdView.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.grdView.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.grdView.Appearance.GroupFooter.Options.UseBackColor = true;
            this.grdView.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.grdView.Appearance.GroupFooter.Options.UseForeColor = true;
            this.grdView.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(246, 242, 213);
            this.grdView.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            this.grdView.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
            this.grdView.Appearance.GroupPanel.Options.UseBackColor = true;
            this.grdView.Appearance.GroupPanel.Options.UseForeColor = true;
            this.grdView.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.grdView.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.grdView.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.grdView.Appearance.GroupRow.Options.UseBackColor = true;
            this.grdView.Appearance.GroupRow.Options.UseBorderColor = true;
            this.grdView.Appearance.GroupRow.Options.UseForeColor = true;
            this.grdView.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.grdView.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.grdView.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.grdView.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.grdView.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.grdView.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.grdView.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(237, 230, 203);
            this.grdView.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.FromArgb(237, 230, 203);
            this.grdView.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.Black;
            this.grdView.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdView.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdView.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdView.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.grdView.Appearance.HorzLine.Options.UseBackColor = true;
            this.grdView.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(242, 244, 236);
            this.grdView.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(242, 244, 236);
            this.grdView.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.grdView.Appearance.OddRow.Options.UseBackColor = true;
            this.grdView.Appearance.OddRow.Options.UseBorderColor = true;
            this.grdView.Appearance.OddRow.Options.UseForeColor = true;
            this.grdView.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(251, 252, 247);
            this.grdView.Appearance.Preview.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.grdView.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(148, 148, 148);
            this.grdView.Appearance.Preview.Options.UseBackColor = true;
            this.grdView.Appearance.Preview.Options.UseFont = true;
            this.grdView.Appearance.Preview.Options.UseForeColor = true;
            this.grdView.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(242, 244, 236);
            this.grdView.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.grdView.Appearance.Row.Options.UseBackColor = true;
            this.grdView.Appearance.Row.Options.UseForeColor = true;
            this.grdView.Appearance.RowSeparator.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.grdView.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.White;
            this.grdView.Appearance.RowSeparator.Options.UseBackColor = true;
            this.grdView.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(221, 215, 188);
            this.grdView.Appearance.SelectedRow.BorderColor = System.Drawing.Color.FromArgb(237, 230, 203);
            this.grdView.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.grdView.Appearance.SelectedRow.Options.UseBackColor = true;
            this.grdView.Appearance.SelectedRow.Options.UseBorderColor = true;
            this.grdView.Appearance.SelectedRow.Options.UseForeColor = true;
            this.grdView.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
            this.grdView.Appearance.TopNewRow.Options.UseBackColor = true;
            this.grdView.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.grdView.Appearance.VertLine.Options.UseBackColor = true;
            this.grdView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSexText,
            this.colAppellation,
            this.colFax,
            this.colEmail,
            this.colMobile,
            this.colLinkmanName,
            this.colTel,
            this.colAddress,
            this.colPostCode,
            this.colDelete,
            this.colPosition});
            this.grdView.GridControl = this.grdLinkman;
            this.grdView.IndicatorWidth = 42;
            this.grdView.Name = "grdView";
            this.grdView.NewItemRowText = "在这里增加新行，【向下键】确认录入内容";
            this.grdView.OptionsNavigation.AutoFocusNewRow = true;
            this.grdView.OptionsNavigation.EnterMoveNextColumn = true;
            this.grdView.OptionsView.ColumnAutoWidth = false;
            this.grdView.OptionsView.EnableAppearanceEvenRow = true;
            this.grdView.OptionsView.EnableAppearanceOddRow = true;
            this.grdView.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            this.grdView.OptionsView.ShowFooter = true;
            this.grdView.OptionsView.ShowGroupPanel = false;
            this.grdView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colLinkmanName, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.grdView.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.grdView_InitNewRow);
            // 
            // colSexText
            // 
            this.colSexText.Caption = "性别";
            this.colSexText.ColumnEdit = this.cmbSexCol;
            this.colSexText.FieldName = "SexText";
            this.colSexText.Name = "colSexText";
            this.colSexText.SummaryItem.DisplayFormat = "合计";
            this.colSexText.SummaryItem.FieldName = "Sex";
            this.colSexText.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Custom;
            this.colSexText.Visible = true;
            this.colSexText.VisibleIndex = 4;
            this.colSexText.Width = 65;
            // 
            // cmbSexCol
            // 
            this.cmbSexCol.AutoHeight = false;
            this.cmbSexCol.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSexCol.Items.AddRange(new object[] {
            "",
            "男",
            "女"});
            this.cmbSexCol.Name = "cmbSexCol";
            this.cmbSexCol.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // colAppellation
            // 
            this.colAppellation.Caption = "称呼";
            this.colAppellation.FieldName = "Appellation";
            this.colAppellation.Name = "colAppellation";
            this.colAppellation.Visible = true;
            this.colAppellation.VisibleIndex = 6;
            this.colAppellation.Width = 88;
            // 
            // colFax
            // 
            this.colFax.Caption = "传真";
            this.colFax.FieldName = "Fax";
            this.colFax.Name = "colFax";
            this.colFax.Visible = true;
            this.colFax.VisibleIndex = 7;
            this.colFax.Width = 104;
            // 
            // colEmail
            // 
            this.colEmail.Caption = "Email";
            this.colEmail.FieldName = "Email";
            this.colEmail.Name = "colEmail";
            this.colEmail.Visible = true;
            this.colEmail.VisibleIndex = 8;
            this.colEmail.Width = 100;
            // 
            // colMobile
            // 
            this.colMobile.Caption = "手机";
            this.colMobile.FieldName = "Mobile";
            this.colMobile.Name = "colMobile";
            this.colMobile.Visible = true;
            this.colMobile.VisibleIndex = 2;
            this.colMobile.Width = 109;
            // 
            // colLinkmanName
            // 
            this.colLinkmanName.Caption = "姓名";
            this.colLinkmanName.FieldName = "ContactName";
            this.colLinkmanName.Name = "colLinkmanName";
            this.colLinkmanName.Visible = true;
            this.colLinkmanName.VisibleIndex = 1;
            this.colLinkmanName.Width = 77;
            // 
            // colTel
            // 
            this.colTel.Caption = "电话";
            this.colTel.FieldName = "Tel";
            this.colTel.Name = "colTel";
            this.colTel.Visible = true;
            this.colTel.VisibleIndex = 3;
            this.colTel.Width = 110;
            // 
            // colAddress
            // 
            this.colAddress.Caption = "通讯地址";
            this.colAddress.FieldName = "Address";
            this.colAddress.Name = "colAddress";
            this.colAddress.Visible = true;
            this.colAddress.VisibleIndex = 10;
            this.colAddress.Width = 109;
            // 
            // colPostCode
            // 
            this.colPostCode.Caption = "邮编";
            this.colPostCode.FieldName = "PostCode";
            this.colPostCode.Name = "colPostCode";
            this.colPostCode.Visible = true;
            this.colPostCode.VisibleIndex = 9;
            this.colPostCode.Width = 96;
            // 
            // colDelete
            // 
            this.colDelete.Caption = "删除";
            this.colDelete.ColumnEdit = this.btnDelete;
            this.colDelete.Name = "colDelete";
            this.colDelete.OptionsFilter.AllowFilter = false;
            this.colDelete.Visible = true;
            this.colDelete.VisibleIndex = 0;
            this.colDelete.Width = 36;
            // 
            // btnDelete
            // 
            this.btnDelete.AutoHeight = false;
            this.btnDelete.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btnDelete.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnDelete_ButtonClick);
            // 
            // colPosition
            // 
            this.colPosition.Caption = "职务";
            this.colPosition.FieldName = "Position";
            this.colPosition.Name = "colPosition";
            this.colPosition.Visible = true;
            this.colPosition.VisibleIndex = 5;
            // 
            // txtRemark
            // 
            this.txtRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.MasterSource, "Remark", true));
            this.txtRemark.Location = new System.Drawing.Point(135, 191);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtRemark.Properties.Appearance.Options.UseBackColor = true;
            this.txtRemark.ReadOnly = false;
            this.txtRemark.Size = new System.Drawing.Size(722, 48);
            this.txtRemark.TabIndex = 12;
            // 
            // labelEx1
            // 
            this.labelEx1.Location = new System.Drawing.Point(3, 8);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(131, 24);
            this.labelEx1.TabIndex = 79;
            this.labelEx1.Text = "与现有客户关联：";
            this.labelEx1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTip
            // 
            this.lblTip.AutoSize = true;
            this.lblTip.ForeColor = System.Drawing.Color.Blue;
            this.lblTip.Location = new System.Drawing.Point(301, 12);
            this.lblTip.Name = "lblTip";
            this.lblTip.Size = new System.Drawing.Size(487, 14);
            this.lblTip.TabIndex = 13;
            this.lblTip.Text = "您可以选择一个现有的客户，也可以直接添加加盟商资料，系统会为您自动生成客户资料。";
            // 
            // tabControl
            // 
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedTabPage = this.xtraTabPage1;
            this.tabControl.Size = new System.Drawing.Size(961, 178);
            this.tabControl.TabIndex = 2;
            this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.grdLinkman);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(955, 151);
            this.xtraTabPage1.Text = "联系人资料";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.grdList);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(955, 151);
            this.xtraTabPage2.Text = "系统管理员";
            // 
            // grdList
            // 
            this.grdList.DataSource = this.bindingSource;
            this.grdList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdList.EmbeddedNavigator.TextStringFormat = "第{0}行，共{1}行";
            this.grdList.Location = new System.Drawing.Point(0, 0);
            this.grdList.MainView = this.gridView1;
            this.grdList.Name = "grdList";
            this.grdList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.picIcon});
            this.grdList.Size = new System.Drawing.Size(955, 117);
            this.grdList.TabIndex = 2;
            this.grdList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(GARTEDOR.MOD.Employee);
            // 
            // gridView1
            // 
            this.gridView1.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gridView1.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gridView1.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.gridView1.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.gridView1.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.gridView1.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(221, 231, 234);
            this.gridView1.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(221, 231, 234);
            this.gridView1.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.gridView1.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.gridView1.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.gridView1.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gridView1.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.gridView1.Appearance.Empty.Options.UseBackColor = true;
            this.gridView1.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(221, 231, 234);
            this.gridView1.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(221, 231, 234);
            this.gridView1.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridView1.Appearance.EvenRow.Options.UseBorderColor = true;
            this.gridView1.Appearance.EvenRow.Options.UseForeColor = true;
            this.gridView1.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(216, 209, 179);
            this.gridView1.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(216, 209, 179);
            this.gridView1.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.gridView1.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.gridView1.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.gridView1.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gridView1.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
            this.gridView1.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gridView1.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gridView1.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(122, 114, 113);
            this.gridView1.Appearance.FixedLine.Options.UseBackColor = true;
            this.gridView1.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.gridView1.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridView1.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridView1.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(200, 192, 157);
            this.gridView1.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(226, 219, 188);
            this.gridView1.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView1.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.gridView1.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView1.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.gridView1.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.gridView1.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gridView1.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.gridView1.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gridView1.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(216, 209, 179);
            this.gridView1.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(216, 209, 179);
            this.gridView1.Appearance.GroupButton.Options.UseBackColor = true;
            this.gridView1.Appearance.GroupButton.Options.UseBorderColor = true;
            this.gridView1.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gridView1.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gridView1.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.GroupFooter.Options.UseBackColor = true;
            this.gridView1.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.gridView1.Appearance.GroupFooter.Options.UseForeColor = true;
            this.gridView1.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(246, 242, 213);
            this.gridView1.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            this.gridView1.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.GroupPanel.Options.UseBackColor = true;
            this.gridView1.Appearance.GroupPanel.Options.UseForeColor = true;
            this.gridView1.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gridView1.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gridView1.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.GroupRow.Options.UseBackColor = true;
            this.gridView1.Appearance.GroupRow.Options.UseBorderColor = true;
            this.gridView1.Appearance.GroupRow.Options.UseForeColor = true;
            this.gridView1.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.gridView1.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.gridView1.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gridView1.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gridView1.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gridView1.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(237, 230, 203);
            this.gridView1.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.FromArgb(237, 230, 203);
            this.gridView1.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridView1.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gridView1.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridView1.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.gridView1.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridView1.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(242, 244, 236);
            this.gridView1.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(242, 244, 236);
            this.gridView1.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.OddRow.Options.UseBackColor = true;
            this.gridView1.Appearance.OddRow.Options.UseBorderColor = true;
            this.gridView1.Appearance.OddRow.Options.UseForeColor = true;
            this.gridView1.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(251, 252, 247);
            this.gridView1.Appearance.Preview.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.gridView1.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(148, 148, 148);
            this.gridView1.Appearance.Preview.Options.UseBackColor = true;
            this.gridView1.Appearance.Preview.Options.UseFont = true;
            this.gridView1.Appearance.Preview.Options.UseForeColor = true;
            this.gridView1.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(242, 244, 236);
            this.gridView1.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.Row.Options.UseBackColor = true;
            this.gridView1.Appearance.Row.Options.UseForeColor = true;
            this.gridView1.Appearance.RowSeparator.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gridView1.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.White;
            this.gridView1.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gridView1.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(221, 215, 188);
            this.gridView1.Appearance.SelectedRow.BorderColor = System.Drawing.Color.FromArgb(237, 230, 203);
            this.gridView1.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView1.Appearance.SelectedRow.Options.UseBorderColor = true;
            this.gridView1.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridView1.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
            this.gridView1.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gridView1.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.gridView1.Appearance.VertLine.Options.UseBackColor = true;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colEmpNo,
            this.colEmpName,
            this.gridColumn1,
            this.gridColumn2,
            this.colDeptNameOfD,
            this.colRace,
            this.colBornOn,
            this.colPoliticalStatus,
            this.colEnrollDate,
            this.colDismissDate});
            this.gridView1.GridControl = this.grdList;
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
            // 
            // colEmpNo
            // 
            this.colEmpNo.Caption = "员工编号";
            this.colEmpNo.FieldName = "EmpNo";
            this.colEmpNo.Name = "colEmpNo";
            this.colEmpNo.OptionsColumn.ReadOnly = true;
            this.colEmpNo.SummaryItem.DisplayFormat = "共：{0}行";
            this.colEmpNo.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colEmpNo.Visible = true;
            this.colEmpNo.VisibleIndex = 0;
            this.colEmpNo.Width = 97;
            // 
            // colEmpName
            // 
            this.colEmpName.Caption = "员工姓名";
            this.colEmpName.FieldName = "EmpName";
            this.colEmpName.Name = "colEmpName";
            this.colEmpName.OptionsColumn.ReadOnly = true;
            this.colEmpName.Visible = true;
            this.colEmpName.VisibleIndex = 1;
            this.colEmpName.Width = 122;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "性别";
            this.gridColumn1.FieldName = "SexText";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 2;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "职务";
            this.gridColumn2.FieldName = "Position";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.ReadOnly = true;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 3;
            // 
            // colDeptNameOfD
            // 
            this.colDeptNameOfD.Caption = "所属部门";
            this.colDeptNameOfD.FieldName = "DeptNameOfD";
            this.colDeptNameOfD.Name = "colDeptNameOfD";
            this.colDeptNameOfD.OptionsColumn.ReadOnly = true;
            this.colDeptNameOfD.Visible = true;
            this.colDeptNameOfD.VisibleIndex = 4;
            this.colDeptNameOfD.Width = 89;
            // 
            // colRace
            // 
            this.colRace.Caption = "民族";
            this.colRace.FieldName = "Race";
            this.colRace.Name = "colRace";
            this.colRace.OptionsColumn.ReadOnly = true;
            this.colRace.Visible = true;
            this.colRace.VisibleIndex = 5;
            // 
            // colBornOn
            // 
            this.colBornOn.Caption = "籍贯";
            this.colBornOn.FieldName = "BornOn";
            this.colBornOn.Name = "colBornOn";
            this.colBornOn.OptionsColumn.ReadOnly = true;
            this.colBornOn.Visible = true;
            this.colBornOn.VisibleIndex = 6;
            this.colBornOn.Width = 87;
            // 
            // colPoliticalStatus
            // 
            this.colPoliticalStatus.Caption = "政治面貌";
            this.colPoliticalStatus.FieldName = "PoliticalStatus";
            this.colPoliticalStatus.Name = "colPoliticalStatus";
            this.colPoliticalStatus.OptionsColumn.ReadOnly = true;
            this.colPoliticalStatus.Visible = true;
            this.colPoliticalStatus.VisibleIndex = 7;
            // 
            // colEnrollDate
            // 
            this.colEnrollDate.Caption = "入职日期";
            this.colEnrollDate.FieldName = "EnrollDateText";
            this.colEnrollDate.Name = "colEnrollDate";
            this.colEnrollDate.OptionsColumn.ReadOnly = true;
            this.colEnrollDate.Visible = true;
            this.colEnrollDate.VisibleIndex = 8;
            this.colEnrollDate.Width = 137;
            // 
            // colDismissDate
            // 
            this.colDismissDate.Caption = "离职日期";
            this.colDismissDate.FieldName = "DismissDateText";
            this.colDismissDate.Name = "colDismissDate";
            this.colDismissDate.OptionsColumn.ReadOnly = true;
            this.colDismissDate.Visible = true;
            this.colDismissDate.VisibleIndex = 9;
            this.colDismissDate.Width = 131;
            // 
            // picIcon
            // 
            this.picIcon.Name = "picIcon";
            // 
            // btAdmin
            // 
            this.btAdmin.ButtonAction = GARTEDOR.UtilityControls.ButtonEx.ButtonActionType.None;
            this.btAdmin.Location = new System.Drawing.Point(14, 244);
            this.btAdmin.Name = "btAdmin";
            this.btAdmin.Size = new System.Drawing.Size(159, 27);
            this.btAdmin.TabIndex = 80;
            this.btAdmin.Text = "系统管理员";
            this.btAdmin.ToolTip = "管理加盟商的系统管理员。";
            this.btAdmin.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btAdmin.ToolTipTitle = "提示";
            this.btAdmin.Click += new System.EventHandler(this.btAdmin_Click);
            // 
            // buttonEditEx1
            // 
            this.buttonEditEx1.AlwaysShowButton = false;
            this.buttonEditEx1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.MasterSource, "CustomerNameOfCu", true));
            this.buttonEditEx1.Location = new System.Drawing.Point(135, 9);
            this.buttonEditEx1.Name = "buttonEditEx1";
            this.buttonEditEx1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.buttonEditEx1.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.buttonEditEx1.Properties.Appearance.Options.UseBackColor = true;
            this.buttonEditEx1.Properties.Appearance.Options.UseForeColor = true;
            this.buttonEditEx1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.buttonEditEx1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.buttonEditEx1.ReadOnly = false;
            this.buttonEditEx1.Size = new System.Drawing.Size(160, 21);
            this.buttonEditEx1.TabIndex = 81;
            this.buttonEditEx1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEditEx1_ButtonClick);
            // 
            // gscDetail
            // 
            this.gscDetail.Grid = this.grdList;
            this.gscDetail.IsControlCellStyle = true;
            this.gscDetail.IsEditable = true;
            this.gscDetail.IsReadOnly = true;
            this.gscDetail.IsShowFooter = true;
            // 
            // labelEx2
            // 
            this.labelEx2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelEx2.Location = new System.Drawing.Point(594, 100);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(104, 24);
            this.labelEx2.TabIndex = 70;
            this.labelEx2.Text = "单据前缀：";
            this.labelEx2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textEditEx1
            // 
            this.textEditEx1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.MasterSource, "BillPrefix", true));
            this.textEditEx1.EnterMoveNextControl = true;
            this.textEditEx1.Location = new System.Drawing.Point(699, 100);
            this.textEditEx1.Name = "textEditEx1";
            this.textEditEx1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEditEx1.Properties.Appearance.Options.UseBackColor = true;
            this.textEditEx1.ReadOnly = false;
            this.textEditEx1.Size = new System.Drawing.Size(159, 21);
            this.textEditEx1.TabIndex = 4;
            this.textEditEx1.ToolTip = "为了区分每个加盟商之间的单据，系统将会在每个单据编号的最前面加上公司前缀，以作为区别。";
            this.textEditEx1.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.textEditEx1.ToolTipTitle = "单据前缀";
            // 
            // textEditEx2
            // 
            this.textEditEx2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.MasterSource, "SmallBillTitle", true));
            this.textEditEx2.EnterMoveNextControl = true;
            this.textEditEx2.Location = new System.Drawing.Point(699, 70);
            this.textEditEx2.Name = "textEditEx2";
            this.textEditEx2.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEditEx2.Properties.Appearance.Options.UseBackColor = true;
            this.textEditEx2.ReadOnly = false;
            this.textEditEx2.Size = new System.Drawing.Size(159, 21);
            this.textEditEx2.TabIndex = 82;
            // 
            // labelEx3
            // 
            this.labelEx3.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelEx3.Location = new System.Drawing.Point(579, 70);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(119, 24);
            this.labelEx3.TabIndex = 83;
            this.labelEx3.Text = "小票简称：";
            this.labelEx3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FranchiseeEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(961, 590);
            this.Name = "FranchiseeEditForm";
            this.Text = "加盟商资料";
            ((System.ComponentModel.ISupportInitialize)(this.pnlHeader)).EndInit();
            this.pnlHeader.ResumeLayout(false);
            this.pnlHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBody)).EndInit();
            this.pnlBody.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MasterSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DetailSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFooter)).EndInit();
            this.pnlFooter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZipCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWebsite.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOperater.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx12.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdLinkman)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSexCol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditEx1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx2.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.LinkLabel llCheckIsDup;
        private GARTEDOR.UtilityControls.TextEditEx txtEmail;
        private GARTEDOR.UtilityControls.TextEditEx txtNo;
        private GARTEDOR.UtilityControls.TextEditEx txtZipCode;
        private GARTEDOR.UtilityControls.TextEditEx txtName;
        private GARTEDOR.UtilityControls.TextEditEx txtAddress;
        private GARTEDOR.UtilityControls.TextEditEx txtDesc;
        private GARTEDOR.UtilityControls.TextEditEx txtFax;
        private GARTEDOR.UtilityControls.TextEditEx txtWebsite;
        private GARTEDOR.UtilityControls.TextEditEx txtOperater;
        private GARTEDOR.UtilityControls.TextEditEx txtPhone;
        private GARTEDOR.UtilityControls.LabelEx lblComNo;
        private GARTEDOR.UtilityControls.LabelEx labelEx20;
        private GARTEDOR.UtilityControls.LabelEx labelEx29;
        private GARTEDOR.UtilityControls.LabelEx labelEx23;
        private GARTEDOR.UtilityControls.LabelEx labelEx28;
        private GARTEDOR.UtilityControls.LabelEx labelEx27;
        private GARTEDOR.UtilityControls.LabelEx labelEx25;
        private GARTEDOR.UtilityControls.LabelEx labelEx26;
        private GARTEDOR.UtilityControls.LabelEx labelEx30;
        private GARTEDOR.UtilityControls.LabelEx labelEx22;
        private GARTEDOR.UtilityControls.LabelEx labelEx24;
        private GARTEDOR.UtilityControls.TextEditEx textEditEx12;
        private GARTEDOR.UtilityControls.TextEditEx textEditEx9;
        private GARTEDOR.UtilityControls.TextEditEx textEditEx11;
        private GARTEDOR.UtilityControls.TextEditEx textEditEx10;
        private GARTEDOR.UtilityControls.LabelEx labelEx9;
        private GARTEDOR.UtilityControls.LabelEx labelEx12;
        private GARTEDOR.UtilityControls.LabelEx labelEx13;
        private GARTEDOR.UtilityControls.LabelEx labelEx10;
        private DevExpress.XtraGrid.GridControl grdLinkman;
        private DevExpress.XtraGrid.Views.Grid.GridView grdView;
        private DevExpress.XtraGrid.Columns.GridColumn colSexText;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cmbSexCol;
        private DevExpress.XtraGrid.Columns.GridColumn colAppellation;
        private DevExpress.XtraGrid.Columns.GridColumn colFax;
        private DevExpress.XtraGrid.Columns.GridColumn colEmail;
        private DevExpress.XtraGrid.Columns.GridColumn colMobile;
        private DevExpress.XtraGrid.Columns.GridColumn colLinkmanName;
        private DevExpress.XtraGrid.Columns.GridColumn colTel;
        private DevExpress.XtraGrid.Columns.GridColumn colAddress;
        private DevExpress.XtraGrid.Columns.GridColumn colPostCode;
        private DevExpress.XtraGrid.Columns.GridColumn colDelete;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnDelete;
        private DevExpress.XtraGrid.Columns.GridColumn colPosition;
        private GARTEDOR.UtilityControls.MemoEditEx txtRemark;
        private GARTEDOR.UtilityControls.LabelEx labelEx1;
        private GARTEDOR.UtilityControls.LabelEx lblTip;
        private DevExpress.XtraTab.XtraTabControl tabControl;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private System.Windows.Forms.BindingSource bindingSource;
        private DevExpress.XtraGrid.GridControl grdList;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colEmpNo;
        private DevExpress.XtraGrid.Columns.GridColumn colEmpName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn colDeptNameOfD;
        private DevExpress.XtraGrid.Columns.GridColumn colRace;
        private DevExpress.XtraGrid.Columns.GridColumn colBornOn;
        private DevExpress.XtraGrid.Columns.GridColumn colPoliticalStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colEnrollDate;
        private DevExpress.XtraGrid.Columns.GridColumn colDismissDate;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit picIcon;
        private GARTEDOR.UtilityControls.ButtonEx btAdmin;
        private GARTEDOR.UtilityControls.ButtonEditEx buttonEditEx1;
        private GARTEDOR.UtilityControls.GridStyleController gscDetail;
        private GARTEDOR.UtilityControls.TextEditEx textEditEx1;
        private GARTEDOR.UtilityControls.LabelEx labelEx2;
        private GARTEDOR.UtilityControls.TextEditEx textEditEx2;
        private GARTEDOR.UtilityControls.LabelEx labelEx3;
    }
}
