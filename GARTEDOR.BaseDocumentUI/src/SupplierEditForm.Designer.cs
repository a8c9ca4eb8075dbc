namespace GARTEDOR.BaseDocumentUI
{
    partial class SupplierEditForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SupplierEditForm));
            this.txtSupplierNo = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx1 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtSupplierName = new GARTEDOR.UtilityControls.TextEditEx();
            this.textEditEx3 = new GARTEDOR.UtilityControls.TextEditEx();
            this.textEditEx4 = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx3 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx4 = new GARTEDOR.UtilityControls.LabelEx();
            this.textEditEx5 = new GARTEDOR.UtilityControls.TextEditEx();
            this.textEditEx6 = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx5 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx6 = new GARTEDOR.UtilityControls.LabelEx();
            this.textEditEx7 = new GARTEDOR.UtilityControls.TextEditEx();
            this.textEditEx8 = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx7 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx8 = new GARTEDOR.UtilityControls.LabelEx();
            this.textEditEx9 = new GARTEDOR.UtilityControls.TextEditEx();
            this.textEditEx10 = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx9 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx10 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx11 = new GARTEDOR.UtilityControls.LabelEx();
            this.textEditEx11 = new GARTEDOR.UtilityControls.TextEditEx();
            this.textEditEx12 = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx12 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx13 = new GARTEDOR.UtilityControls.LabelEx();
            this.textEditEx15 = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx16 = new GARTEDOR.UtilityControls.LabelEx();
            this.grdLinkman = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSexText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmbSexCol = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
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
            this.labelEx2 = new GARTEDOR.UtilityControls.LabelEx();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelEx24 = new GARTEDOR.UtilityControls.LabelEx();
            this.textEditEx13 = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx23 = new GARTEDOR.UtilityControls.LabelEx();
            this.textEditEx2 = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx15 = new GARTEDOR.UtilityControls.LabelEx();
            this.textEditEx14 = new GARTEDOR.UtilityControls.TextEditEx();
            this.textEditEx1 = new GARTEDOR.UtilityControls.TextEditEx();
            this.ceIsStop = new GARTEDOR.UtilityControls.CheckEditEx();
            this.labelEx22 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtSupplierCode = new GARTEDOR.UtilityControls.TextEditEx();
            this.cbeSaleType = new GARTEDOR.UtilityControls.ComBoxEx();
            this.labelEx21 = new GARTEDOR.UtilityControls.LabelEx();
            this.beWareHouseName = new GARTEDOR.UtilityControls.ButtonEditEx();
            this.labelEx20 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx19 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtMoneyPeriod = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx18 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx14 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx17 = new GARTEDOR.UtilityControls.LabelEx();
            this.beSupplierType = new GARTEDOR.UtilityControls.ButtonEditEx();
            this.labelEx25 = new GARTEDOR.UtilityControls.LabelEx();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            ((System.ComponentModel.ISupportInitialize)(this.pnlHeader)).BeginInit();
            this.pnlHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBody)).BeginInit();
            this.pnlBody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MasterSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DetailSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFooter)).BeginInit();
            this.pnlFooter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx12.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx15.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdLinkman)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSexCol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx13.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx14.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceIsStop.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeSaleType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beWareHouseName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMoneyPeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beSupplierType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlHeader
            // 
            this.pnlHeader.Controls.Add(this.groupControl1);
            this.pnlHeader.Location = new System.Drawing.Point(0, 90);
            this.pnlHeader.Size = new System.Drawing.Size(986, 310);
            // 
            // pnlBody
            // 
            this.pnlBody.Controls.Add(this.groupControl2);
            this.pnlBody.Location = new System.Drawing.Point(0, 400);
            this.pnlBody.Size = new System.Drawing.Size(986, 212);
            // 
            // GridStyleController
            // 
            this.GridStyleController.Grid = this.grdLinkman;
            this.GridStyleController.IsAutoAddNew = true;
            this.GridStyleController.IsShowFooter = false;
            // 
            // MasterSource
            // 
            this.MasterSource.DataSource = typeof(GARTEDOR.MOD.Supplier);
            // 
            // DetailSource
            // 
            this.DetailSource.DataSource = typeof(GARTEDOR.MOD.SupplierLinkman);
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
            this.pnlFooter.Location = new System.Drawing.Point(0, 612);
            this.pnlFooter.Size = new System.Drawing.Size(986, 70);
            this.pnlFooter.TabIndex = 1;
            // 
            // lblTitle
            // 
            this.lblTitle.Caption = "供应商资料";
            this.lblTitle.Location = new System.Drawing.Point(0, 39);
            this.lblTitle.Size = new System.Drawing.Size(986, 51);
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
            // txtSupplierNo
            // 
            this.txtSupplierNo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.MasterSource, "SupplierNo", true));
            this.txtSupplierNo.EnterMoveNextControl = true;
            this.txtSupplierNo.Location = new System.Drawing.Point(129, 30);
            this.txtSupplierNo.Name = "txtSupplierNo";
            this.txtSupplierNo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtSupplierNo.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtSupplierNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtSupplierNo.Properties.Appearance.Options.UseForeColor = true;
            this.txtSupplierNo.Properties.NullText = "<系统自动编码>";
            this.txtSupplierNo.ReadOnly = false;
            this.txtSupplierNo.Size = new System.Drawing.Size(160, 21);
            this.txtSupplierNo.TabIndex = 0;
            this.txtSupplierNo.ToolTip = "可手工输入，也可以由系统自动生成";
            // 
            // labelEx1
            // 
            this.labelEx1.Location = new System.Drawing.Point(6, 29);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(122, 21);
            this.labelEx1.TabIndex = 0;
            this.labelEx1.Text = "供应商编号：";
            this.labelEx1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSupplierName
            // 
            this.txtSupplierName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.MasterSource, "SupplierName", true));
            this.txtSupplierName.EnterMoveNextControl = true;
            this.txtSupplierName.Location = new System.Drawing.Point(413, 30);
            this.txtSupplierName.Name = "txtSupplierName";
            this.txtSupplierName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtSupplierName.Properties.Appearance.Options.UseBackColor = true;
            this.txtSupplierName.ReadOnly = false;
            this.txtSupplierName.Size = new System.Drawing.Size(160, 21);
            this.txtSupplierName.TabIndex = 1;
            // 
            // textEditEx3
            // 
            this.textEditEx3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.MasterSource, "SupplierDesc", true));
            this.textEditEx3.EnterMoveNextControl = true;
            this.textEditEx3.Location = new System.Drawing.Point(413, 62);
            this.textEditEx3.Name = "textEditEx3";
            this.textEditEx3.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEditEx3.Properties.Appearance.Options.UseBackColor = true;
            this.textEditEx3.ReadOnly = false;
            this.textEditEx3.Size = new System.Drawing.Size(435, 21);
            this.textEditEx3.TabIndex = 4;
            // 
            // textEditEx4
            // 
            this.textEditEx4.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.MasterSource, "Address", true));
            this.textEditEx4.EnterMoveNextControl = true;
            this.textEditEx4.Location = new System.Drawing.Point(129, 188);
            this.textEditEx4.Name = "textEditEx4";
            this.textEditEx4.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEditEx4.Properties.Appearance.Options.UseBackColor = true;
            this.textEditEx4.ReadOnly = false;
            this.textEditEx4.Size = new System.Drawing.Size(443, 21);
            this.textEditEx4.TabIndex = 8;
            // 
            // labelEx3
            // 
            this.labelEx3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEx3.Location = new System.Drawing.Point(302, 62);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(110, 21);
            this.labelEx3.TabIndex = 4;
            this.labelEx3.Text = "供应商全称：";
            this.labelEx3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx4
            // 
            this.labelEx4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEx4.Location = new System.Drawing.Point(37, 188);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(91, 21);
            this.labelEx4.TabIndex = 8;
            this.labelEx4.Text = "详细地址：";
            this.labelEx4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textEditEx5
            // 
            this.textEditEx5.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.MasterSource, "Website", true));
            this.textEditEx5.EditValue = "http://";
            this.textEditEx5.EnterMoveNextControl = true;
            this.textEditEx5.Location = new System.Drawing.Point(129, 125);
            this.textEditEx5.Name = "textEditEx5";
            this.textEditEx5.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEditEx5.Properties.Appearance.Options.UseBackColor = true;
            this.textEditEx5.ReadOnly = false;
            this.textEditEx5.Size = new System.Drawing.Size(160, 21);
            this.textEditEx5.TabIndex = 9;
            // 
            // textEditEx6
            // 
            this.textEditEx6.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.MasterSource, "Licence", true));
            this.textEditEx6.EnterMoveNextControl = true;
            this.textEditEx6.Location = new System.Drawing.Point(688, 188);
            this.textEditEx6.Name = "textEditEx6";
            this.textEditEx6.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEditEx6.Properties.Appearance.Options.UseBackColor = true;
            this.textEditEx6.ReadOnly = false;
            this.textEditEx6.Size = new System.Drawing.Size(160, 21);
            this.textEditEx6.TabIndex = 11;
            // 
            // labelEx5
            // 
            this.labelEx5.Location = new System.Drawing.Point(31, 125);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(97, 21);
            this.labelEx5.TabIndex = 21;
            this.labelEx5.Text = "网站：";
            this.labelEx5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx6
            // 
            this.labelEx6.Location = new System.Drawing.Point(591, 188);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.Size = new System.Drawing.Size(96, 21);
            this.labelEx6.TabIndex = 15;
            this.labelEx6.Text = "执照号：";
            this.labelEx6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textEditEx7
            // 
            this.textEditEx7.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.MasterSource, "ArtificialPerson", true));
            this.textEditEx7.EnterMoveNextControl = true;
            this.textEditEx7.Location = new System.Drawing.Point(688, 125);
            this.textEditEx7.Name = "textEditEx7";
            this.textEditEx7.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEditEx7.Properties.Appearance.Options.UseBackColor = true;
            this.textEditEx7.ReadOnly = false;
            this.textEditEx7.Size = new System.Drawing.Size(160, 21);
            this.textEditEx7.TabIndex = 10;
            // 
            // textEditEx8
            // 
            this.textEditEx8.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.MasterSource, "RegisteredCapital", true));
            this.textEditEx8.EnterMoveNextControl = true;
            this.textEditEx8.Location = new System.Drawing.Point(688, 156);
            this.textEditEx8.Name = "textEditEx8";
            this.textEditEx8.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEditEx8.Properties.Appearance.Options.UseBackColor = true;
            this.textEditEx8.ReadOnly = false;
            this.textEditEx8.Size = new System.Drawing.Size(160, 21);
            this.textEditEx8.TabIndex = 11;
            // 
            // labelEx7
            // 
            this.labelEx7.Location = new System.Drawing.Point(588, 125);
            this.labelEx7.Name = "labelEx7";
            this.labelEx7.Size = new System.Drawing.Size(99, 21);
            this.labelEx7.TabIndex = 10;
            this.labelEx7.Text = "法人代表：";
            this.labelEx7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx8
            // 
            this.labelEx8.Location = new System.Drawing.Point(588, 156);
            this.labelEx8.Name = "labelEx8";
            this.labelEx8.Size = new System.Drawing.Size(99, 21);
            this.labelEx8.TabIndex = 12;
            this.labelEx8.Text = "注册资金：";
            this.labelEx8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textEditEx9
            // 
            this.textEditEx9.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.MasterSource, "CreatedBy", true));
            this.textEditEx9.Location = new System.Drawing.Point(105, 8);
            this.textEditEx9.Name = "textEditEx9";
            this.textEditEx9.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.textEditEx9.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.textEditEx9.Properties.Appearance.Options.UseBackColor = true;
            this.textEditEx9.Properties.Appearance.Options.UseForeColor = true;
            this.textEditEx9.Properties.ReadOnly = true;
            this.textEditEx9.ReadOnly = true;
            this.textEditEx9.Size = new System.Drawing.Size(191, 21);
            this.textEditEx9.TabIndex = 0;
            // 
            // textEditEx10
            // 
            this.textEditEx10.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.MasterSource, "CreatedTime", true));
            this.textEditEx10.Location = new System.Drawing.Point(463, 8);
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
            this.textEditEx10.Size = new System.Drawing.Size(187, 21);
            this.textEditEx10.TabIndex = 1;
            // 
            // labelEx9
            // 
            this.labelEx9.Location = new System.Drawing.Point(23, 8);
            this.labelEx9.Name = "labelEx9";
            this.labelEx9.Size = new System.Drawing.Size(80, 24);
            this.labelEx9.TabIndex = 0;
            this.labelEx9.Text = "建单人：";
            this.labelEx9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx10
            // 
            this.labelEx10.Location = new System.Drawing.Point(352, 8);
            this.labelEx10.Name = "labelEx10";
            this.labelEx10.Size = new System.Drawing.Size(110, 24);
            this.labelEx10.TabIndex = 2;
            this.labelEx10.Text = "建单日期：";
            this.labelEx10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx11
            // 
            this.labelEx11.Location = new System.Drawing.Point(6, 248);
            this.labelEx11.Name = "labelEx11";
            this.labelEx11.Size = new System.Drawing.Size(122, 24);
            this.labelEx11.TabIndex = 26;
            this.labelEx11.Text = "备注：";
            this.labelEx11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textEditEx11
            // 
            this.textEditEx11.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.MasterSource, "UpdatedBy", true));
            this.textEditEx11.Location = new System.Drawing.Point(105, 40);
            this.textEditEx11.Name = "textEditEx11";
            this.textEditEx11.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.textEditEx11.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.textEditEx11.Properties.Appearance.Options.UseBackColor = true;
            this.textEditEx11.Properties.Appearance.Options.UseForeColor = true;
            this.textEditEx11.Properties.ReadOnly = true;
            this.textEditEx11.ReadOnly = true;
            this.textEditEx11.Size = new System.Drawing.Size(191, 21);
            this.textEditEx11.TabIndex = 2;
            // 
            // textEditEx12
            // 
            this.textEditEx12.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.MasterSource, "UpdatedTime", true));
            this.textEditEx12.Location = new System.Drawing.Point(463, 40);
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
            this.textEditEx12.Size = new System.Drawing.Size(187, 21);
            this.textEditEx12.TabIndex = 3;
            // 
            // labelEx12
            // 
            this.labelEx12.Location = new System.Drawing.Point(34, 40);
            this.labelEx12.Name = "labelEx12";
            this.labelEx12.Size = new System.Drawing.Size(70, 24);
            this.labelEx12.TabIndex = 4;
            this.labelEx12.Text = "修改人：";
            this.labelEx12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx13
            // 
            this.labelEx13.Location = new System.Drawing.Point(348, 40);
            this.labelEx13.Name = "labelEx13";
            this.labelEx13.Size = new System.Drawing.Size(114, 24);
            this.labelEx13.TabIndex = 6;
            this.labelEx13.Text = "修改日期：";
            this.labelEx13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textEditEx15
            // 
            this.textEditEx15.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.MasterSource, "Balance", true));
            this.textEditEx15.Enabled = false;
            this.textEditEx15.EnterMoveNextControl = true;
            this.textEditEx15.Location = new System.Drawing.Point(688, 218);
            this.textEditEx15.Name = "textEditEx15";
            this.textEditEx15.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.textEditEx15.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.textEditEx15.Properties.Appearance.Options.UseBackColor = true;
            this.textEditEx15.Properties.Appearance.Options.UseForeColor = true;
            this.textEditEx15.Properties.ReadOnly = true;
            this.textEditEx15.ReadOnly = true;
            this.textEditEx15.Size = new System.Drawing.Size(160, 21);
            this.textEditEx15.TabIndex = 13;
            // 
            // labelEx16
            // 
            this.labelEx16.Location = new System.Drawing.Point(612, 218);
            this.labelEx16.Name = "labelEx16";
            this.labelEx16.Size = new System.Drawing.Size(75, 21);
            this.labelEx16.TabIndex = 19;
            this.labelEx16.Text = "结余款：";
            this.labelEx16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // grdLinkman
            // 
            this.grdLinkman.DataSource = this.DetailSource;
            this.grdLinkman.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdLinkman.EmbeddedNavigator.TextStringFormat = "第{0}行，共{1}行";
            this.grdLinkman.Location = new System.Drawing.Point(2, 23);
            this.grdLinkman.MainView = this.gridView1;
            this.grdLinkman.Name = "grdLinkman";
            this.grdLinkman.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cmbSexCol,
            this.btnDelete});
            this.grdLinkman.Size = new System.Drawing.Size(982, 187);
            this.grdLinkman.TabIndex = 0;
            this.grdLinkman.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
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
            this.colSexText,
            this.colFax,
            this.colEmail,
            this.colMobile,
            this.colLinkmanName,
            this.colTel,
            this.colAddress,
            this.colPostCode,
            this.colDelete,
            this.colPosition});
            this.gridView1.GridControl = this.grdLinkman;
            this.gridView1.IndicatorWidth = 42;
            this.gridView1.Name = "gridView1";
            this.gridView1.NewItemRowText = "在这里增加新行，【向下键】确认录入内容";
            this.gridView1.OptionsNavigation.AutoFocusNewRow = true;
            this.gridView1.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView1.OptionsView.EnableAppearanceOddRow = true;
            this.gridView1.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colLinkmanName, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridView1.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridView1_ValidateRow);
            // 
            // colSexText
            // 
            this.colSexText.Caption = "性别";
            this.colSexText.ColumnEdit = this.cmbSexCol;
            this.colSexText.FieldName = "SexText";
            this.colSexText.Name = "colSexText";
            this.colSexText.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom, "Sex", "合计")});
            this.colSexText.Visible = true;
            this.colSexText.VisibleIndex = 2;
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
            this.cmbSexCol.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // colFax
            // 
            this.colFax.Caption = "传真";
            this.colFax.FieldName = "Fax";
            this.colFax.Name = "colFax";
            this.colFax.Visible = true;
            this.colFax.VisibleIndex = 6;
            this.colFax.Width = 104;
            // 
            // colEmail
            // 
            this.colEmail.Caption = "Email";
            this.colEmail.FieldName = "Email";
            this.colEmail.Name = "colEmail";
            this.colEmail.Visible = true;
            this.colEmail.VisibleIndex = 7;
            this.colEmail.Width = 100;
            // 
            // colMobile
            // 
            this.colMobile.Caption = "手机";
            this.colMobile.FieldName = "Mobile";
            this.colMobile.Name = "colMobile";
            this.colMobile.Visible = true;
            this.colMobile.VisibleIndex = 3;
            this.colMobile.Width = 109;
            // 
            // colLinkmanName
            // 
            this.colLinkmanName.Caption = "姓名";
            this.colLinkmanName.FieldName = "LinkmanName";
            this.colLinkmanName.Name = "colLinkmanName";
            this.colLinkmanName.Visible = true;
            this.colLinkmanName.VisibleIndex = 1;
            this.colLinkmanName.Width = 84;
            // 
            // colTel
            // 
            this.colTel.Caption = "电话";
            this.colTel.FieldName = "Tel";
            this.colTel.Name = "colTel";
            this.colTel.Visible = true;
            this.colTel.VisibleIndex = 4;
            this.colTel.Width = 110;
            // 
            // colAddress
            // 
            this.colAddress.Caption = "通讯地址";
            this.colAddress.FieldName = "Address";
            this.colAddress.Name = "colAddress";
            this.colAddress.Visible = true;
            this.colAddress.VisibleIndex = 9;
            this.colAddress.Width = 109;
            // 
            // colPostCode
            // 
            this.colPostCode.Caption = "邮编";
            this.colPostCode.FieldName = "PostCode";
            this.colPostCode.Name = "colPostCode";
            this.colPostCode.Visible = true;
            this.colPostCode.VisibleIndex = 8;
            this.colPostCode.Width = 96;
            // 
            // colDelete
            // 
            this.colDelete.Caption = "删除";
            this.colDelete.ColumnEdit = this.btnDelete;
            this.colDelete.Name = "colDelete";
            this.colDelete.OptionsColumn.AllowMove = false;
            this.colDelete.OptionsColumn.AllowSize = false;
            this.colDelete.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colDelete.OptionsFilter.AllowFilter = false;
            this.colDelete.Visible = true;
            this.colDelete.VisibleIndex = 0;
            this.colDelete.Width = 39;
            // 
            // btnDelete
            // 
            this.btnDelete.AutoHeight = false;
            this.btnDelete.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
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
            this.txtRemark.EnterMoveNextControl = true;
            this.txtRemark.Location = new System.Drawing.Point(129, 248);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtRemark.Properties.Appearance.Options.UseBackColor = true;
            this.txtRemark.ReadOnly = false;
            this.txtRemark.Size = new System.Drawing.Size(719, 51);
            this.txtRemark.TabIndex = 14;
            // 
            // labelEx2
            // 
            this.labelEx2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelEx2.Location = new System.Drawing.Point(301, 29);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(111, 21);
            this.labelEx2.TabIndex = 2;
            this.labelEx2.Text = "供应商简称：";
            this.labelEx2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.labelEx24);
            this.groupControl1.Controls.Add(this.textEditEx13);
            this.groupControl1.Controls.Add(this.labelEx23);
            this.groupControl1.Controls.Add(this.textEditEx2);
            this.groupControl1.Controls.Add(this.labelEx15);
            this.groupControl1.Controls.Add(this.textEditEx14);
            this.groupControl1.Controls.Add(this.textEditEx1);
            this.groupControl1.Controls.Add(this.ceIsStop);
            this.groupControl1.Controls.Add(this.labelEx22);
            this.groupControl1.Controls.Add(this.txtSupplierCode);
            this.groupControl1.Controls.Add(this.cbeSaleType);
            this.groupControl1.Controls.Add(this.labelEx21);
            this.groupControl1.Controls.Add(this.beWareHouseName);
            this.groupControl1.Controls.Add(this.labelEx20);
            this.groupControl1.Controls.Add(this.labelEx19);
            this.groupControl1.Controls.Add(this.txtMoneyPeriod);
            this.groupControl1.Controls.Add(this.labelEx18);
            this.groupControl1.Controls.Add(this.labelEx14);
            this.groupControl1.Controls.Add(this.labelEx17);
            this.groupControl1.Controls.Add(this.beSupplierType);
            this.groupControl1.Controls.Add(this.txtRemark);
            this.groupControl1.Controls.Add(this.textEditEx3);
            this.groupControl1.Controls.Add(this.textEditEx5);
            this.groupControl1.Controls.Add(this.labelEx2);
            this.groupControl1.Controls.Add(this.textEditEx7);
            this.groupControl1.Controls.Add(this.labelEx25);
            this.groupControl1.Controls.Add(this.labelEx4);
            this.groupControl1.Controls.Add(this.labelEx5);
            this.groupControl1.Controls.Add(this.txtSupplierName);
            this.groupControl1.Controls.Add(this.labelEx3);
            this.groupControl1.Controls.Add(this.textEditEx4);
            this.groupControl1.Controls.Add(this.labelEx7);
            this.groupControl1.Controls.Add(this.labelEx6);
            this.groupControl1.Controls.Add(this.labelEx16);
            this.groupControl1.Controls.Add(this.labelEx1);
            this.groupControl1.Controls.Add(this.labelEx8);
            this.groupControl1.Controls.Add(this.labelEx11);
            this.groupControl1.Controls.Add(this.textEditEx6);
            this.groupControl1.Controls.Add(this.txtSupplierNo);
            this.groupControl1.Controls.Add(this.textEditEx15);
            this.groupControl1.Controls.Add(this.textEditEx8);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(986, 310);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "供应商资料";
            // 
            // labelEx24
            // 
            this.labelEx24.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEx24.Location = new System.Drawing.Point(17, 93);
            this.labelEx24.Name = "labelEx24";
            this.labelEx24.Size = new System.Drawing.Size(111, 21);
            this.labelEx24.TabIndex = 38;
            this.labelEx24.Text = "联系人：";
            this.labelEx24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textEditEx13
            // 
            this.textEditEx13.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.MasterSource, "Contact", true));
            this.textEditEx13.EnterMoveNextControl = true;
            this.textEditEx13.Location = new System.Drawing.Point(129, 93);
            this.textEditEx13.Name = "textEditEx13";
            this.textEditEx13.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEditEx13.Properties.Appearance.Options.UseBackColor = true;
            this.textEditEx13.ReadOnly = false;
            this.textEditEx13.Size = new System.Drawing.Size(160, 21);
            this.textEditEx13.TabIndex = 37;
            this.textEditEx13.ToolTip = "用于自动生成商品助记码。如果留空，则不能按照商品助记码规则自动生成商品助记码。";
            this.textEditEx13.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            // 
            // labelEx23
            // 
            this.labelEx23.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEx23.Location = new System.Drawing.Point(584, 93);
            this.labelEx23.Name = "labelEx23";
            this.labelEx23.Size = new System.Drawing.Size(103, 21);
            this.labelEx23.TabIndex = 36;
            this.labelEx23.Text = "手机：";
            this.labelEx23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textEditEx2
            // 
            this.textEditEx2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.MasterSource, "Mobile", true));
            this.textEditEx2.EnterMoveNextControl = true;
            this.textEditEx2.Location = new System.Drawing.Point(688, 93);
            this.textEditEx2.Name = "textEditEx2";
            this.textEditEx2.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEditEx2.Properties.Appearance.Options.UseBackColor = true;
            this.textEditEx2.ReadOnly = false;
            this.textEditEx2.Size = new System.Drawing.Size(160, 21);
            this.textEditEx2.TabIndex = 35;
            this.textEditEx2.ToolTip = "用于自动生成商品助记码。如果留空，则不能按照商品助记码规则自动生成商品助记码。";
            this.textEditEx2.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            // 
            // labelEx15
            // 
            this.labelEx15.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEx15.Location = new System.Drawing.Point(301, 93);
            this.labelEx15.Name = "labelEx15";
            this.labelEx15.Size = new System.Drawing.Size(111, 21);
            this.labelEx15.TabIndex = 34;
            this.labelEx15.Text = "电话：";
            this.labelEx15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textEditEx14
            // 
            this.textEditEx14.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.MasterSource, "Fax", true));
            this.textEditEx14.EnterMoveNextControl = true;
            this.textEditEx14.Location = new System.Drawing.Point(412, 125);
            this.textEditEx14.Name = "textEditEx14";
            this.textEditEx14.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEditEx14.Properties.Appearance.Options.UseBackColor = true;
            this.textEditEx14.ReadOnly = false;
            this.textEditEx14.Size = new System.Drawing.Size(160, 21);
            this.textEditEx14.TabIndex = 33;
            this.textEditEx14.ToolTip = "用于自动生成商品助记码。如果留空，则不能按照商品助记码规则自动生成商品助记码。";
            this.textEditEx14.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            // 
            // textEditEx1
            // 
            this.textEditEx1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.MasterSource, "Tel", true));
            this.textEditEx1.EnterMoveNextControl = true;
            this.textEditEx1.Location = new System.Drawing.Point(413, 93);
            this.textEditEx1.Name = "textEditEx1";
            this.textEditEx1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEditEx1.Properties.Appearance.Options.UseBackColor = true;
            this.textEditEx1.ReadOnly = false;
            this.textEditEx1.Size = new System.Drawing.Size(160, 21);
            this.textEditEx1.TabIndex = 33;
            this.textEditEx1.ToolTip = "用于自动生成商品助记码。如果留空，则不能按照商品助记码规则自动生成商品助记码。";
            this.textEditEx1.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            // 
            // ceIsStop
            // 
            this.ceIsStop.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.MasterSource, "IsStop", true));
            this.ceIsStop.Location = new System.Drawing.Point(127, 218);
            this.ceIsStop.Name = "ceIsStop";
            this.ceIsStop.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ceIsStop.Properties.Appearance.Options.UseBackColor = true;
            this.ceIsStop.Properties.Caption = "暂停往来";
            this.ceIsStop.Properties.ValueChecked = 1;
            this.ceIsStop.Properties.ValueUnchecked = 0;
            this.ceIsStop.ReadOnly = false;
            this.ceIsStop.Size = new System.Drawing.Size(87, 19);
            this.ceIsStop.TabIndex = 7;
            // 
            // labelEx22
            // 
            this.labelEx22.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEx22.Location = new System.Drawing.Point(301, 156);
            this.labelEx22.Name = "labelEx22";
            this.labelEx22.Size = new System.Drawing.Size(111, 21);
            this.labelEx22.TabIndex = 32;
            this.labelEx22.Text = "商品助记码：";
            this.labelEx22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSupplierCode
            // 
            this.txtSupplierCode.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.MasterSource, "SupplierCode", true));
            this.txtSupplierCode.EnterMoveNextControl = true;
            this.txtSupplierCode.Location = new System.Drawing.Point(413, 157);
            this.txtSupplierCode.Name = "txtSupplierCode";
            this.txtSupplierCode.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtSupplierCode.Properties.Appearance.Options.UseBackColor = true;
            this.txtSupplierCode.ReadOnly = false;
            this.txtSupplierCode.Size = new System.Drawing.Size(160, 21);
            this.txtSupplierCode.TabIndex = 6;
            this.txtSupplierCode.ToolTip = "用于自动生成商品助记码。如果留空，则不能按照商品助记码规则自动生成商品助记码。";
            this.txtSupplierCode.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            // 
            // cbeSaleType
            // 
            this.cbeSaleType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.MasterSource, "SaleType", true));
            this.cbeSaleType.EnterMoveNextControl = true;
            this.cbeSaleType.FoucusColor = System.Drawing.SystemColors.Info;
            this.cbeSaleType.Location = new System.Drawing.Point(688, 29);
            this.cbeSaleType.Name = "cbeSaleType";
            this.cbeSaleType.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cbeSaleType.Properties.Appearance.Options.UseBackColor = true;
            this.cbeSaleType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeSaleType.ReadOnly = false;
            this.cbeSaleType.Size = new System.Drawing.Size(160, 21);
            this.cbeSaleType.TabIndex = 2;
            // 
            // labelEx21
            // 
            this.labelEx21.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelEx21.Location = new System.Drawing.Point(587, 29);
            this.labelEx21.Name = "labelEx21";
            this.labelEx21.Size = new System.Drawing.Size(100, 21);
            this.labelEx21.TabIndex = 30;
            this.labelEx21.Text = "经销方式：";
            this.labelEx21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // beWareHouseName
            // 
            this.beWareHouseName.AlwaysShowButton = false;
            this.beWareHouseName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.MasterSource, "WarehouseNameOfW", true));
            this.beWareHouseName.EnterMoveNextControl = true;
            this.beWareHouseName.Location = new System.Drawing.Point(129, 157);
            this.beWareHouseName.Name = "beWareHouseName";
            this.beWareHouseName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.beWareHouseName.Properties.Appearance.Options.UseBackColor = true;
            this.beWareHouseName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beWareHouseName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.beWareHouseName.ReadOnly = false;
            this.beWareHouseName.Size = new System.Drawing.Size(160, 21);
            this.beWareHouseName.TabIndex = 5;
            this.beWareHouseName.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.beWareHouseName_ButtonClick);
            // 
            // labelEx20
            // 
            this.labelEx20.Location = new System.Drawing.Point(19, 156);
            this.labelEx20.Name = "labelEx20";
            this.labelEx20.Size = new System.Drawing.Size(110, 21);
            this.labelEx20.TabIndex = 28;
            this.labelEx20.Text = "默认收货仓库：";
            this.labelEx20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx19
            // 
            this.labelEx19.Location = new System.Drawing.Point(580, 218);
            this.labelEx19.Name = "labelEx19";
            this.labelEx19.Size = new System.Drawing.Size(44, 21);
            this.labelEx19.TabIndex = 25;
            this.labelEx19.Text = "天";
            this.labelEx19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtMoneyPeriod
            // 
            this.txtMoneyPeriod.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.MasterSource, "MoneyPeriod", true));
            this.txtMoneyPeriod.EnterMoveNextControl = true;
            this.txtMoneyPeriod.Location = new System.Drawing.Point(413, 218);
            this.txtMoneyPeriod.Name = "txtMoneyPeriod";
            this.txtMoneyPeriod.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtMoneyPeriod.Properties.Appearance.Options.UseBackColor = true;
            this.txtMoneyPeriod.ReadOnly = false;
            this.txtMoneyPeriod.Size = new System.Drawing.Size(160, 21);
            this.txtMoneyPeriod.TabIndex = 12;
            // 
            // labelEx18
            // 
            this.labelEx18.Location = new System.Drawing.Point(289, 218);
            this.labelEx18.Name = "labelEx18";
            this.labelEx18.Size = new System.Drawing.Size(122, 21);
            this.labelEx18.TabIndex = 23;
            this.labelEx18.Text = "账期：";
            this.labelEx18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx14
            // 
            this.labelEx14.Location = new System.Drawing.Point(857, 156);
            this.labelEx14.Name = "labelEx14";
            this.labelEx14.Size = new System.Drawing.Size(44, 21);
            this.labelEx14.TabIndex = 14;
            this.labelEx14.Text = "万元";
            this.labelEx14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelEx17
            // 
            this.labelEx17.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEx17.Location = new System.Drawing.Point(6, 62);
            this.labelEx17.Name = "labelEx17";
            this.labelEx17.Size = new System.Drawing.Size(122, 21);
            this.labelEx17.TabIndex = 6;
            this.labelEx17.Text = "供应商类别：";
            this.labelEx17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // beSupplierType
            // 
            this.beSupplierType.AlwaysShowButton = false;
            this.beSupplierType.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.MasterSource, "SupplierTypeNameOfT", true));
            this.beSupplierType.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.MasterSource, "SupplierTypeId", true));
            this.beSupplierType.EnterMoveNextControl = true;
            this.beSupplierType.Location = new System.Drawing.Point(129, 62);
            this.beSupplierType.Name = "beSupplierType";
            this.beSupplierType.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.beSupplierType.Properties.Appearance.Options.UseBackColor = true;
            this.beSupplierType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beSupplierType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.beSupplierType.ReadOnly = false;
            this.beSupplierType.Size = new System.Drawing.Size(160, 21);
            this.beSupplierType.TabIndex = 3;
            this.beSupplierType.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.beSupplierType_ButtonClick);
            // 
            // labelEx25
            // 
            this.labelEx25.Location = new System.Drawing.Point(314, 125);
            this.labelEx25.Name = "labelEx25";
            this.labelEx25.Size = new System.Drawing.Size(97, 21);
            this.labelEx25.TabIndex = 21;
            this.labelEx25.Text = "传真：";
            this.labelEx25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.grdLinkman);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point(0, 0);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(986, 212);
            this.groupControl2.TabIndex = 0;
            this.groupControl2.Text = "联系人资料";
            // 
            // SupplierEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(986, 682);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SupplierEditForm";
            this.Text = "供应商资料";
            this.Load += new System.EventHandler(this.SupplierEditForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlHeader)).EndInit();
            this.pnlHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBody)).EndInit();
            this.pnlBody.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MasterSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DetailSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFooter)).EndInit();
            this.pnlFooter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx12.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx15.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdLinkman)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSexCol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx13.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx14.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceIsStop.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeSaleType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beWareHouseName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMoneyPeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beSupplierType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private GARTEDOR.UtilityControls.TextEditEx txtSupplierNo;
        private GARTEDOR.UtilityControls.LabelEx labelEx1;
        private GARTEDOR.UtilityControls.TextEditEx txtSupplierName;
        private GARTEDOR.UtilityControls.TextEditEx textEditEx3;
        private GARTEDOR.UtilityControls.TextEditEx textEditEx4;
        private GARTEDOR.UtilityControls.LabelEx labelEx3;
        private GARTEDOR.UtilityControls.LabelEx labelEx4;
        private GARTEDOR.UtilityControls.TextEditEx textEditEx5;
        private GARTEDOR.UtilityControls.TextEditEx textEditEx6;
        private GARTEDOR.UtilityControls.LabelEx labelEx5;
        private GARTEDOR.UtilityControls.LabelEx labelEx6;
        private GARTEDOR.UtilityControls.TextEditEx textEditEx7;
        private GARTEDOR.UtilityControls.TextEditEx textEditEx8;
        private GARTEDOR.UtilityControls.LabelEx labelEx7;
        private GARTEDOR.UtilityControls.LabelEx labelEx8;
        private GARTEDOR.UtilityControls.TextEditEx textEditEx9;
        private GARTEDOR.UtilityControls.TextEditEx textEditEx10;
        private GARTEDOR.UtilityControls.LabelEx labelEx9;
        private GARTEDOR.UtilityControls.LabelEx labelEx10;
        private GARTEDOR.UtilityControls.LabelEx labelEx11;
        private GARTEDOR.UtilityControls.TextEditEx textEditEx11;
        private GARTEDOR.UtilityControls.TextEditEx textEditEx12;
        private GARTEDOR.UtilityControls.LabelEx labelEx12;
        private GARTEDOR.UtilityControls.LabelEx labelEx13;
        private GARTEDOR.UtilityControls.LabelEx labelEx16;
        private GARTEDOR.UtilityControls.TextEditEx textEditEx15;
        private DevExpress.XtraGrid.GridControl grdLinkman;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colSexText;
        private DevExpress.XtraGrid.Columns.GridColumn colFax;
        private DevExpress.XtraGrid.Columns.GridColumn colEmail;
        private DevExpress.XtraGrid.Columns.GridColumn colMobile;
        private DevExpress.XtraGrid.Columns.GridColumn colLinkmanName;
        private DevExpress.XtraGrid.Columns.GridColumn colTel;
        private DevExpress.XtraGrid.Columns.GridColumn colAddress;
        private DevExpress.XtraGrid.Columns.GridColumn colPostCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cmbSexCol;
        private GARTEDOR.UtilityControls.MemoEditEx txtRemark;
        private DevExpress.XtraGrid.Columns.GridColumn colDelete;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnDelete;
        private DevExpress.XtraGrid.Columns.GridColumn colPosition;
        private GARTEDOR.UtilityControls.LabelEx labelEx2;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private GARTEDOR.UtilityControls.LabelEx labelEx14;
        private GARTEDOR.UtilityControls.ButtonEditEx beSupplierType;
        private GARTEDOR.UtilityControls.LabelEx labelEx17;
        private GARTEDOR.UtilityControls.TextEditEx txtMoneyPeriod;
        private GARTEDOR.UtilityControls.LabelEx labelEx18;
        private GARTEDOR.UtilityControls.LabelEx labelEx19;
        private GARTEDOR.UtilityControls.ButtonEditEx beWareHouseName;
        private GARTEDOR.UtilityControls.LabelEx labelEx20;
        private GARTEDOR.UtilityControls.ComBoxEx cbeSaleType;
        private GARTEDOR.UtilityControls.LabelEx labelEx21;
        private GARTEDOR.UtilityControls.LabelEx labelEx22;
        private GARTEDOR.UtilityControls.TextEditEx txtSupplierCode;
        private GARTEDOR.UtilityControls.CheckEditEx ceIsStop;
        private GARTEDOR.UtilityControls.LabelEx labelEx15;
        private GARTEDOR.UtilityControls.TextEditEx textEditEx1;
        private GARTEDOR.UtilityControls.LabelEx labelEx23;
        private GARTEDOR.UtilityControls.TextEditEx textEditEx2;
        private GARTEDOR.UtilityControls.LabelEx labelEx24;
        private GARTEDOR.UtilityControls.TextEditEx textEditEx13;
        private GARTEDOR.UtilityControls.TextEditEx textEditEx14;
        private GARTEDOR.UtilityControls.LabelEx labelEx25;
    }
}
