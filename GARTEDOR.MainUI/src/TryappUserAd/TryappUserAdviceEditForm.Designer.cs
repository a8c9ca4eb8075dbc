namespace GARTEDOR.MainUI.TryappUserAd
{
    partial class TryappUserAdviceEditForm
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
            this.components = new System.ComponentModel.Container();
            this.txtComp = new GARTEDOR.UtilityControls.MemoEditEx();
            this.txtOpetationCategories = new GARTEDOR.UtilityControls.MemoEditEx();
            this.txtAddress = new GARTEDOR.UtilityControls.MemoEditEx();
            this.txtMobile2 = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx9 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtmobile1 = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx8 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtTel2 = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx7 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtTel1 = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx6 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtEmail = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx5 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx4 = new GARTEDOR.UtilityControls.LabelEx();
            this.lSex = new GARTEDOR.UtilityControls.LabelEx();
            this.cbSex = new GARTEDOR.UtilityControls.ComBoxEx();
            this.labelEx3 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx2 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtUserName = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx1 = new GARTEDOR.UtilityControls.LabelEx();
            this.gcDetailList = new DevExpress.XtraGrid.GridControl();
            this.gvDetailList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTypeNameOfU = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colScore = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tbScore = new DevExpress.XtraEditors.Repository.RepositoryItemTrackBar();
            this.colSupplyAdvice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtSpeAdvice = new GARTEDOR.UtilityControls.MemoEditEx();
            this.labelEx11 = new GARTEDOR.UtilityControls.LabelEx();
            ((System.ComponentModel.ISupportInitialize)(this.pnlHeader)).BeginInit();
            this.pnlHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBody)).BeginInit();
            this.pnlBody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MasterSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DetailSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFooter)).BeginInit();
            this.pnlFooter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOpetationCategories.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobile2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtmobile1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTel2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTel1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDetailList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetailList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbScore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSpeAdvice.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlHeader
            // 
            this.pnlHeader.Controls.Add(this.txtComp);
            this.pnlHeader.Controls.Add(this.txtOpetationCategories);
            this.pnlHeader.Controls.Add(this.txtAddress);
            this.pnlHeader.Controls.Add(this.txtMobile2);
            this.pnlHeader.Controls.Add(this.labelEx9);
            this.pnlHeader.Controls.Add(this.txtmobile1);
            this.pnlHeader.Controls.Add(this.labelEx8);
            this.pnlHeader.Controls.Add(this.txtTel2);
            this.pnlHeader.Controls.Add(this.labelEx7);
            this.pnlHeader.Controls.Add(this.txtTel1);
            this.pnlHeader.Controls.Add(this.labelEx6);
            this.pnlHeader.Controls.Add(this.txtEmail);
            this.pnlHeader.Controls.Add(this.labelEx5);
            this.pnlHeader.Controls.Add(this.labelEx4);
            this.pnlHeader.Controls.Add(this.lSex);
            this.pnlHeader.Controls.Add(this.cbSex);
            this.pnlHeader.Controls.Add(this.labelEx3);
            this.pnlHeader.Controls.Add(this.labelEx2);
            this.pnlHeader.Controls.Add(this.txtUserName);
            this.pnlHeader.Controls.Add(this.labelEx1);
            this.pnlHeader.Location = new System.Drawing.Point(0, 78);
            this.pnlHeader.Size = new System.Drawing.Size(792, 168);
            // 
            // pnlBody
            // 
            this.pnlBody.Controls.Add(this.gcDetailList);
            this.pnlBody.Location = new System.Drawing.Point(0, 246);
            this.pnlBody.Size = new System.Drawing.Size(792, 246);
            // 
            // GridStyleController
            // 
            this.GridStyleController.Grid = this.gcDetailList;
            this.GridStyleController.IsShowFooter = false;
            // 
            // MasterSource
            // 
            this.MasterSource.DataSource = typeof(GARTEDOR.MOD.TryappUserAdvice);
            // 
            // DetailSource
            // 
            this.DetailSource.DataSource = typeof(GARTEDOR.MOD.TryappUserAdviceDetailList);
            // 
            // pnlFooter
            // 
            this.pnlFooter.Controls.Add(this.txtSpeAdvice);
            this.pnlFooter.Controls.Add(this.labelEx11);
            this.pnlFooter.Location = new System.Drawing.Point(0, 492);
            this.pnlFooter.Size = new System.Drawing.Size(792, 81);
            // 
            // lblTitle
            // 
            this.lblTitle.Caption = "试用用户建议";
            this.lblTitle.Location = new System.Drawing.Point(0, 34);
            this.lblTitle.Size = new System.Drawing.Size(792, 44);
            // 
            // txtComp
            // 
            this.txtComp.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.MasterSource, "Comp", true));
            this.txtComp.EnterMoveNextControl = true;
            this.txtComp.Location = new System.Drawing.Point(104, 32);
            this.txtComp.Name = "txtComp";
            this.txtComp.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtComp.Properties.Appearance.Options.UseBackColor = true;
            this.txtComp.ReadOnly = false;
            this.txtComp.Size = new System.Drawing.Size(288, 23);
            this.txtComp.TabIndex = 2;
            // 
            // txtOpetationCategories
            // 
            this.txtOpetationCategories.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.MasterSource, "OperationCategories", true));
            this.txtOpetationCategories.EnterMoveNextControl = true;
            this.txtOpetationCategories.Location = new System.Drawing.Point(491, 32);
            this.txtOpetationCategories.Name = "txtOpetationCategories";
            this.txtOpetationCategories.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtOpetationCategories.Properties.Appearance.Options.UseBackColor = true;
            this.txtOpetationCategories.ReadOnly = false;
            this.txtOpetationCategories.Size = new System.Drawing.Size(288, 21);
            this.txtOpetationCategories.TabIndex = 3;
            // 
            // txtAddress
            // 
            this.txtAddress.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.MasterSource, "Address", true));
            this.txtAddress.EnterMoveNextControl = true;
            this.txtAddress.Location = new System.Drawing.Point(104, 60);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtAddress.Properties.Appearance.Options.UseBackColor = true;
            this.txtAddress.ReadOnly = false;
            this.txtAddress.Size = new System.Drawing.Size(675, 23);
            this.txtAddress.TabIndex = 4;
            // 
            // txtMobile2
            // 
            this.txtMobile2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.MasterSource, "Mobile2", true));
            this.txtMobile2.EnterMoveNextControl = true;
            this.txtMobile2.Location = new System.Drawing.Point(491, 140);
            this.txtMobile2.Name = "txtMobile2";
            this.txtMobile2.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtMobile2.Properties.Appearance.Options.UseBackColor = true;
            this.txtMobile2.ReadOnly = false;
            this.txtMobile2.Size = new System.Drawing.Size(288, 21);
            this.txtMobile2.TabIndex = 9;
            // 
            // labelEx9
            // 
            this.labelEx9.Location = new System.Drawing.Point(401, 140);
            this.labelEx9.Name = "labelEx9";
            this.labelEx9.Size = new System.Drawing.Size(89, 21);
            this.labelEx9.TabIndex = 137;
            this.labelEx9.Text = "移动电话2：";
            this.labelEx9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtmobile1
            // 
            this.txtmobile1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.MasterSource, "Mobile1", true));
            this.txtmobile1.EnterMoveNextControl = true;
            this.txtmobile1.Location = new System.Drawing.Point(104, 140);
            this.txtmobile1.Name = "txtmobile1";
            this.txtmobile1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtmobile1.Properties.Appearance.Options.UseBackColor = true;
            this.txtmobile1.ReadOnly = false;
            this.txtmobile1.Size = new System.Drawing.Size(288, 21);
            this.txtmobile1.TabIndex = 8;
            // 
            // labelEx8
            // 
            this.labelEx8.Location = new System.Drawing.Point(12, 140);
            this.labelEx8.Name = "labelEx8";
            this.labelEx8.Size = new System.Drawing.Size(89, 21);
            this.labelEx8.TabIndex = 136;
            this.labelEx8.Text = "移动电话1：";
            this.labelEx8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTel2
            // 
            this.txtTel2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.MasterSource, "Tel2", true));
            this.txtTel2.EnterMoveNextControl = true;
            this.txtTel2.Location = new System.Drawing.Point(491, 114);
            this.txtTel2.Name = "txtTel2";
            this.txtTel2.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtTel2.Properties.Appearance.Options.UseBackColor = true;
            this.txtTel2.ReadOnly = false;
            this.txtTel2.Size = new System.Drawing.Size(288, 21);
            this.txtTel2.TabIndex = 7;
            // 
            // labelEx7
            // 
            this.labelEx7.Location = new System.Drawing.Point(401, 114);
            this.labelEx7.Name = "labelEx7";
            this.labelEx7.Size = new System.Drawing.Size(89, 21);
            this.labelEx7.TabIndex = 135;
            this.labelEx7.Text = "联系电话2：";
            this.labelEx7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTel1
            // 
            this.txtTel1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.MasterSource, "Tel1", true));
            this.txtTel1.EnterMoveNextControl = true;
            this.txtTel1.Location = new System.Drawing.Point(104, 114);
            this.txtTel1.Name = "txtTel1";
            this.txtTel1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtTel1.Properties.Appearance.Options.UseBackColor = true;
            this.txtTel1.ReadOnly = false;
            this.txtTel1.Size = new System.Drawing.Size(288, 21);
            this.txtTel1.TabIndex = 6;
            // 
            // labelEx6
            // 
            this.labelEx6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEx6.Location = new System.Drawing.Point(12, 114);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.Size = new System.Drawing.Size(89, 21);
            this.labelEx6.TabIndex = 134;
            this.labelEx6.Text = "联系电话1：";
            this.labelEx6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtEmail
            // 
            this.txtEmail.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.MasterSource, "Email", true));
            this.txtEmail.EnterMoveNextControl = true;
            this.txtEmail.Location = new System.Drawing.Point(104, 88);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtEmail.Properties.Appearance.Options.UseBackColor = true;
            this.txtEmail.ReadOnly = false;
            this.txtEmail.Size = new System.Drawing.Size(288, 21);
            this.txtEmail.TabIndex = 5;
            // 
            // labelEx5
            // 
            this.labelEx5.Location = new System.Drawing.Point(12, 88);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(89, 21);
            this.labelEx5.TabIndex = 133;
            this.labelEx5.Text = "Email：";
            this.labelEx5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx4
            // 
            this.labelEx4.Location = new System.Drawing.Point(400, 32);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(89, 21);
            this.labelEx4.TabIndex = 132;
            this.labelEx4.Text = "经营类别：";
            this.labelEx4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lSex
            // 
            this.lSex.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lSex.Location = new System.Drawing.Point(214, 6);
            this.lSex.Name = "lSex";
            this.lSex.Size = new System.Drawing.Size(76, 21);
            this.lSex.TabIndex = 131;
            this.lSex.Text = "性别：";
            this.lSex.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbSex
            // 
            this.cbSex.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.MasterSource, "Sex", true));
            this.cbSex.EnterMoveNextControl = true;
            this.cbSex.FoucusColor = System.Drawing.SystemColors.Info;
            this.cbSex.Location = new System.Drawing.Point(292, 6);
            this.cbSex.Name = "cbSex";
            this.cbSex.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cbSex.Properties.Appearance.Options.UseBackColor = true;
            this.cbSex.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbSex.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("男", "M", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("女", "F", -1)});
            this.cbSex.ReadOnly = false;
            this.cbSex.Size = new System.Drawing.Size(100, 21);
            this.cbSex.TabIndex = 1;
            // 
            // labelEx3
            // 
            this.labelEx3.Location = new System.Drawing.Point(12, 60);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(89, 21);
            this.labelEx3.TabIndex = 123;
            this.labelEx3.Text = "公司地址：";
            this.labelEx3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx2
            // 
            this.labelEx2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEx2.Location = new System.Drawing.Point(12, 32);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(89, 21);
            this.labelEx2.TabIndex = 120;
            this.labelEx2.Text = "公司：";
            this.labelEx2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtUserName
            // 
            this.txtUserName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.MasterSource, "UserName", true));
            this.txtUserName.EnterMoveNextControl = true;
            this.txtUserName.Location = new System.Drawing.Point(104, 6);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtUserName.Properties.Appearance.Options.UseBackColor = true;
            this.txtUserName.ReadOnly = false;
            this.txtUserName.Size = new System.Drawing.Size(100, 21);
            this.txtUserName.TabIndex = 0;
            // 
            // labelEx1
            // 
            this.labelEx1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEx1.Location = new System.Drawing.Point(12, 6);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(89, 21);
            this.labelEx1.TabIndex = 118;
            this.labelEx1.Text = "姓名：";
            this.labelEx1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gcDetailList
            // 
            this.gcDetailList.DataSource = this.DetailSource;
            this.gcDetailList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDetailList.EmbeddedNavigator.Name = "";
            this.gcDetailList.EmbeddedNavigator.TextStringFormat = "第{0}行，共{1}行";
            this.gcDetailList.Location = new System.Drawing.Point(0, 0);
            this.gcDetailList.MainView = this.gvDetailList;
            this.gcDetailList.Name = "gcDetailList";
            this.gcDetailList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.tbScore});
            this.gcDetailList.Size = new System.Drawing.Size(792, 246);
            this.gcDetailList.TabIndex = 0;
            this.gcDetailList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDetailList});
            // 
            // gvDetailList
            // 
            this.gvDetailList.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
            this.gvDetailList.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
            this.gvDetailList.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Black;
            this.gvDetailList.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.gvDetailList.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.gvDetailList.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.gvDetailList.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(231)))), ((int)(((byte)(234)))));
            this.gvDetailList.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(231)))), ((int)(((byte)(234)))));
            this.gvDetailList.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.gvDetailList.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.gvDetailList.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.gvDetailList.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.gvDetailList.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
            this.gvDetailList.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.gvDetailList.Appearance.Empty.Options.UseBackColor = true;
            this.gvDetailList.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(231)))), ((int)(((byte)(234)))));
            this.gvDetailList.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(231)))), ((int)(((byte)(234)))));
            this.gvDetailList.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.gvDetailList.Appearance.EvenRow.Options.UseBackColor = true;
            this.gvDetailList.Appearance.EvenRow.Options.UseBorderColor = true;
            this.gvDetailList.Appearance.EvenRow.Options.UseForeColor = true;
            this.gvDetailList.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(179)))));
            this.gvDetailList.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(179)))));
            this.gvDetailList.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
            this.gvDetailList.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.gvDetailList.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.gvDetailList.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.gvDetailList.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
            this.gvDetailList.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
            this.gvDetailList.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
            this.gvDetailList.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gvDetailList.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gvDetailList.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(122)))), ((int)(((byte)(114)))), ((int)(((byte)(113)))));
            this.gvDetailList.Appearance.FixedLine.Options.UseBackColor = true;
            this.gvDetailList.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.gvDetailList.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.gvDetailList.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gvDetailList.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gvDetailList.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(170)))));
            this.gvDetailList.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(170)))));
            this.gvDetailList.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.gvDetailList.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gvDetailList.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.gvDetailList.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gvDetailList.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(179)))));
            this.gvDetailList.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(179)))));
            this.gvDetailList.Appearance.GroupButton.Options.UseBackColor = true;
            this.gvDetailList.Appearance.GroupButton.Options.UseBorderColor = true;
            this.gvDetailList.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
            this.gvDetailList.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
            this.gvDetailList.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.gvDetailList.Appearance.GroupFooter.Options.UseBackColor = true;
            this.gvDetailList.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.gvDetailList.Appearance.GroupFooter.Options.UseForeColor = true;
            this.gvDetailList.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(242)))), ((int)(((byte)(213)))));
            this.gvDetailList.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            this.gvDetailList.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
            this.gvDetailList.Appearance.GroupPanel.Options.UseBackColor = true;
            this.gvDetailList.Appearance.GroupPanel.Options.UseForeColor = true;
            this.gvDetailList.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
            this.gvDetailList.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
            this.gvDetailList.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.gvDetailList.Appearance.GroupRow.Options.UseBackColor = true;
            this.gvDetailList.Appearance.GroupRow.Options.UseBorderColor = true;
            this.gvDetailList.Appearance.GroupRow.Options.UseForeColor = true;
            this.gvDetailList.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(170)))));
            this.gvDetailList.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(170)))));
            this.gvDetailList.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.gvDetailList.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gvDetailList.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gvDetailList.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gvDetailList.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(230)))), ((int)(((byte)(203)))));
            this.gvDetailList.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(230)))), ((int)(((byte)(203)))));
            this.gvDetailList.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.Black;
            this.gvDetailList.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gvDetailList.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gvDetailList.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gvDetailList.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(170)))));
            this.gvDetailList.Appearance.HorzLine.Options.UseBackColor = true;
            this.gvDetailList.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(244)))), ((int)(((byte)(236)))));
            this.gvDetailList.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(244)))), ((int)(((byte)(236)))));
            this.gvDetailList.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.gvDetailList.Appearance.OddRow.Options.UseBackColor = true;
            this.gvDetailList.Appearance.OddRow.Options.UseBorderColor = true;
            this.gvDetailList.Appearance.OddRow.Options.UseForeColor = true;
            this.gvDetailList.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(252)))), ((int)(((byte)(247)))));
            this.gvDetailList.Appearance.Preview.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.gvDetailList.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(148)))), ((int)(((byte)(148)))));
            this.gvDetailList.Appearance.Preview.Options.UseBackColor = true;
            this.gvDetailList.Appearance.Preview.Options.UseFont = true;
            this.gvDetailList.Appearance.Preview.Options.UseForeColor = true;
            this.gvDetailList.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(244)))), ((int)(((byte)(236)))));
            this.gvDetailList.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.gvDetailList.Appearance.Row.Options.UseBackColor = true;
            this.gvDetailList.Appearance.Row.Options.UseForeColor = true;
            this.gvDetailList.Appearance.RowSeparator.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
            this.gvDetailList.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.White;
            this.gvDetailList.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gvDetailList.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
            this.gvDetailList.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gvDetailList.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(170)))));
            this.gvDetailList.Appearance.VertLine.Options.UseBackColor = true;
            this.gvDetailList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTypeNameOfU,
            this.colScore,
            this.colSupplyAdvice});
            this.gvDetailList.GridControl = this.gcDetailList;
            this.gvDetailList.IndicatorWidth = 42;
            this.gvDetailList.Name = "gvDetailList";
            this.gvDetailList.NewItemRowText = "在这里增加新行，【向下键】确认录入内容";
            this.gvDetailList.OptionsNavigation.AutoFocusNewRow = true;
            this.gvDetailList.OptionsNavigation.EnterMoveNextColumn = true;
            this.gvDetailList.OptionsView.ColumnAutoWidth = false;
            this.gvDetailList.OptionsView.EnableAppearanceEvenRow = true;
            this.gvDetailList.OptionsView.EnableAppearanceOddRow = true;
            this.gvDetailList.OptionsView.ShowGroupPanel = false;
            // 
            // colTypeNameOfU
            // 
            this.colTypeNameOfU.Caption = "评价类别";
            this.colTypeNameOfU.FieldName = "TypeNameOfU";
            this.colTypeNameOfU.Name = "colTypeNameOfU";
            this.colTypeNameOfU.OptionsColumn.ReadOnly = true;
            this.colTypeNameOfU.Visible = true;
            this.colTypeNameOfU.VisibleIndex = 0;
            this.colTypeNameOfU.Width = 126;
            // 
            // colScore
            // 
            this.colScore.Caption = "评价(0-5)";
            this.colScore.ColumnEdit = this.tbScore;
            this.colScore.FieldName = "Score";
            this.colScore.Name = "colScore";
            this.colScore.Visible = true;
            this.colScore.VisibleIndex = 1;
            this.colScore.Width = 197;
            // 
            // tbScore
            // 
            this.tbScore.Maximum = 5;
            this.tbScore.Name = "tbScore";
            // 
            // colSupplyAdvice
            // 
            this.colSupplyAdvice.Caption = "补充建议";
            this.colSupplyAdvice.FieldName = "SupplyAdvice";
            this.colSupplyAdvice.Name = "colSupplyAdvice";
            this.colSupplyAdvice.Visible = true;
            this.colSupplyAdvice.VisibleIndex = 2;
            this.colSupplyAdvice.Width = 400;
            // 
            // txtSpeAdvice
            // 
            this.txtSpeAdvice.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.MasterSource, "SpeAdvice", true));
            this.txtSpeAdvice.EnterMoveNextControl = true;
            this.txtSpeAdvice.Location = new System.Drawing.Point(104, 6);
            this.txtSpeAdvice.Name = "txtSpeAdvice";
            this.txtSpeAdvice.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtSpeAdvice.Properties.Appearance.Options.UseBackColor = true;
            this.txtSpeAdvice.ReadOnly = false;
            this.txtSpeAdvice.Size = new System.Drawing.Size(675, 63);
            this.txtSpeAdvice.TabIndex = 141;
            // 
            // labelEx11
            // 
            this.labelEx11.Location = new System.Drawing.Point(12, 6);
            this.labelEx11.Name = "labelEx11";
            this.labelEx11.Size = new System.Drawing.Size(89, 21);
            this.labelEx11.TabIndex = 142;
            this.labelEx11.Text = "其他建议：";
            this.labelEx11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TryappUserAdviceEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 573);
            this.Name = "TryappUserAdviceEditForm";
            this.Text = "试用用户建议";
            ((System.ComponentModel.ISupportInitialize)(this.pnlHeader)).EndInit();
            this.pnlHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBody)).EndInit();
            this.pnlBody.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MasterSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DetailSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFooter)).EndInit();
            this.pnlFooter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOpetationCategories.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobile2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtmobile1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTel2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTel1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDetailList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetailList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbScore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSpeAdvice.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private GARTEDOR.UtilityControls.MemoEditEx txtComp;
        private GARTEDOR.UtilityControls.MemoEditEx txtOpetationCategories;
        private GARTEDOR.UtilityControls.MemoEditEx txtAddress;
        private GARTEDOR.UtilityControls.TextEditEx txtMobile2;
        private GARTEDOR.UtilityControls.LabelEx labelEx9;
        private GARTEDOR.UtilityControls.TextEditEx txtmobile1;
        private GARTEDOR.UtilityControls.LabelEx labelEx8;
        private GARTEDOR.UtilityControls.TextEditEx txtTel2;
        private GARTEDOR.UtilityControls.LabelEx labelEx7;
        private GARTEDOR.UtilityControls.TextEditEx txtTel1;
        private GARTEDOR.UtilityControls.LabelEx labelEx6;
        private GARTEDOR.UtilityControls.TextEditEx txtEmail;
        private GARTEDOR.UtilityControls.LabelEx labelEx5;
        private GARTEDOR.UtilityControls.LabelEx labelEx4;
        private GARTEDOR.UtilityControls.LabelEx lSex;
        private GARTEDOR.UtilityControls.ComBoxEx cbSex;
        private GARTEDOR.UtilityControls.LabelEx labelEx3;
        private GARTEDOR.UtilityControls.LabelEx labelEx2;
        private GARTEDOR.UtilityControls.TextEditEx txtUserName;
        private GARTEDOR.UtilityControls.LabelEx labelEx1;
        private DevExpress.XtraGrid.GridControl gcDetailList;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDetailList;
        private DevExpress.XtraGrid.Columns.GridColumn colTypeNameOfU;
        private DevExpress.XtraGrid.Columns.GridColumn colScore;
        private DevExpress.XtraEditors.Repository.RepositoryItemTrackBar tbScore;
        private DevExpress.XtraGrid.Columns.GridColumn colSupplyAdvice;
        private GARTEDOR.UtilityControls.MemoEditEx txtSpeAdvice;
        private GARTEDOR.UtilityControls.LabelEx labelEx11;
    }
}
