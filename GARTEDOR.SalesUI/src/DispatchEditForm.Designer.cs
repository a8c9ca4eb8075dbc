namespace GARTEDOR.SalesUI
{
    partial class DispatchEditForm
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DispatchEditForm));
            this.labelEx14 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtBillNo = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx8 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx3 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx2 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx1 = new GARTEDOR.UtilityControls.LabelEx();
            this.textEditEx10 = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx9 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx4 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx10 = new GARTEDOR.UtilityControls.LabelEx();
            this.textEditEx9 = new GARTEDOR.UtilityControls.TextEditEx();
            this.textEditEx12 = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx13 = new GARTEDOR.UtilityControls.LabelEx();
            this.textEditEx11 = new GARTEDOR.UtilityControls.TextEditEx();
            this.textEditEx6 = new GARTEDOR.UtilityControls.TextEditEx();
            this.textEditEx7 = new GARTEDOR.UtilityControls.TextEditEx();
            this.textEditEx8 = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx6 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx7 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx12 = new GARTEDOR.UtilityControls.LabelEx();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colGoodsNoOfGoods = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsNameOfGoods = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSalePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSizeValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProperty1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProperty2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProperty3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rbtnGoodsNo = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.rbtnLocation = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colLocationId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtQty = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx5 = new GARTEDOR.UtilityControls.LabelEx();
            this.memoEditEx1 = new GARTEDOR.UtilityControls.MemoEditEx();
            this.txtAmount = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx15 = new GARTEDOR.UtilityControls.LabelEx();
            this.textEditEx1 = new GARTEDOR.UtilityControls.TextEditEx();
            this.textEditEx2 = new GARTEDOR.UtilityControls.TextEditEx();
            this.textEditEx3 = new GARTEDOR.UtilityControls.TextEditEx();
            this.repositoryItemLookUpEdit1 = new GARTEDOR.SelectData.ColorLookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlHeader)).BeginInit();
            this.pnlHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBody)).BeginInit();
            this.pnlBody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MasterSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DetailSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFooter)).BeginInit();
            this.pnlFooter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx12.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbtnGoodsNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbtnLocation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditEx1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlHeader
            // 
            this.pnlHeader.Controls.Add(this.textEditEx3);
            this.pnlHeader.Controls.Add(this.textEditEx2);
            this.pnlHeader.Controls.Add(this.textEditEx1);
            this.pnlHeader.Controls.Add(this.memoEditEx1);
            this.pnlHeader.Controls.Add(this.labelEx15);
            this.pnlHeader.Controls.Add(this.labelEx5);
            this.pnlHeader.Controls.Add(this.txtAmount);
            this.pnlHeader.Controls.Add(this.txtQty);
            this.pnlHeader.Controls.Add(this.labelEx14);
            this.pnlHeader.Controls.Add(this.txtBillNo);
            this.pnlHeader.Controls.Add(this.labelEx8);
            this.pnlHeader.Controls.Add(this.labelEx3);
            this.pnlHeader.Controls.Add(this.labelEx2);
            this.pnlHeader.Controls.Add(this.textEditEx6);
            this.pnlHeader.Controls.Add(this.labelEx1);
            this.pnlHeader.Controls.Add(this.labelEx6);
            this.pnlHeader.Location = new System.Drawing.Point(0, 78);
            this.pnlHeader.Size = new System.Drawing.Size(822, 117);
            // 
            // pnlBody
            // 
            this.pnlBody.Controls.Add(this.gridControl1);
            this.pnlBody.Location = new System.Drawing.Point(0, 195);
            this.pnlBody.Size = new System.Drawing.Size(822, 227);
            // 
            // GridStyleController
            // 
            this.GridStyleController.Grid = this.gridControl1;
            this.GridStyleController.IsControlCellStyle = false;
            this.GridStyleController.IsReadOnly = true;
            // 
            // MasterSource
            // 
            this.MasterSource.DataSource = typeof(GARTEDOR.MOD.StoIo);
            // 
            // DetailSource
            // 
            this.DetailSource.DataSource = typeof(GARTEDOR.MOD.StoIoDetailList);
            // 
            // pnlFooter
            // 
            this.pnlFooter.Controls.Add(this.textEditEx10);
            this.pnlFooter.Controls.Add(this.labelEx9);
            this.pnlFooter.Controls.Add(this.labelEx4);
            this.pnlFooter.Controls.Add(this.labelEx10);
            this.pnlFooter.Controls.Add(this.textEditEx9);
            this.pnlFooter.Controls.Add(this.textEditEx12);
            this.pnlFooter.Controls.Add(this.labelEx13);
            this.pnlFooter.Controls.Add(this.textEditEx11);
            this.pnlFooter.Controls.Add(this.textEditEx7);
            this.pnlFooter.Controls.Add(this.textEditEx8);
            this.pnlFooter.Controls.Add(this.labelEx7);
            this.pnlFooter.Controls.Add(this.labelEx12);
            this.pnlFooter.Location = new System.Drawing.Point(0, 422);
            this.pnlFooter.Size = new System.Drawing.Size(822, 68);
            // 
            // lblTitle
            // 
            this.lblTitle.Caption = "补扣库存";
            this.lblTitle.Location = new System.Drawing.Point(0, 34);
            this.lblTitle.Size = new System.Drawing.Size(822, 44);
            // 
            // tabIndexCtl1
            // 
            this.tabIndexCtl1.Panel0 = this.pnlBody;
            this.tabIndexCtl1.Panel1 = this.pnlFooter;
            this.tabIndexCtl1.Panel2 = this.pnlHeader;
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
            // labelEx14
            // 
            this.labelEx14.Location = new System.Drawing.Point(427, 7);
            this.labelEx14.Name = "labelEx14";
            this.labelEx14.Size = new System.Drawing.Size(69, 21);
            this.labelEx14.TabIndex = 33;
            this.labelEx14.Text = "出库仓库：";
            this.labelEx14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBillNo
            // 
            this.txtBillNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.MasterSource, "BillNo", true));
            this.txtBillNo.EnterMoveNextControl = true;
            this.txtBillNo.Location = new System.Drawing.Point(104, 7);
            this.txtBillNo.Name = "txtBillNo";
            this.txtBillNo.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtBillNo.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtBillNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtBillNo.Properties.Appearance.Options.UseForeColor = true;
            this.txtBillNo.Properties.ReadOnly = true;
            this.txtBillNo.ReadOnly = true;
            this.txtBillNo.Size = new System.Drawing.Size(100, 21);
            this.txtBillNo.TabIndex = 0;
            // 
            // labelEx8
            // 
            this.labelEx8.Location = new System.Drawing.Point(4, 61);
            this.labelEx8.Name = "labelEx8";
            this.labelEx8.Size = new System.Drawing.Size(100, 21);
            this.labelEx8.TabIndex = 28;
            this.labelEx8.Text = "备注：";
            this.labelEx8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx3
            // 
            this.labelEx3.Location = new System.Drawing.Point(605, 7);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(80, 21);
            this.labelEx3.TabIndex = 29;
            this.labelEx3.Text = "营业员：";
            this.labelEx3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx2
            // 
            this.labelEx2.Location = new System.Drawing.Point(233, 7);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(69, 21);
            this.labelEx2.TabIndex = 27;
            this.labelEx2.Text = "出库日期：";
            this.labelEx2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx1
            // 
            this.labelEx1.Location = new System.Drawing.Point(4, 7);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(100, 21);
            this.labelEx1.TabIndex = 26;
            this.labelEx1.Text = "单据编号：";
            this.labelEx1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textEditEx10
            // 
            this.textEditEx10.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.MasterSource, "CreatedTime", true));
            this.textEditEx10.EditValue = "";
            this.textEditEx10.EnterMoveNextControl = true;
            this.textEditEx10.Location = new System.Drawing.Point(104, 34);
            this.textEditEx10.Name = "textEditEx10";
            this.textEditEx10.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.textEditEx10.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.textEditEx10.Properties.Appearance.Options.UseBackColor = true;
            this.textEditEx10.Properties.Appearance.Options.UseForeColor = true;
            this.textEditEx10.Properties.ReadOnly = true;
            this.textEditEx10.ReadOnly = true;
            this.textEditEx10.Size = new System.Drawing.Size(141, 21);
            this.textEditEx10.TabIndex = 3;
            // 
            // labelEx9
            // 
            this.labelEx9.Location = new System.Drawing.Point(16, 7);
            this.labelEx9.Name = "labelEx9";
            this.labelEx9.Size = new System.Drawing.Size(88, 21);
            this.labelEx9.TabIndex = 94;
            this.labelEx9.Text = "建单人：";
            this.labelEx9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx4
            // 
            this.labelEx4.Location = new System.Drawing.Point(262, 36);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(80, 21);
            this.labelEx4.TabIndex = 95;
            this.labelEx4.Text = "修改时间：";
            this.labelEx4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx10
            // 
            this.labelEx10.Location = new System.Drawing.Point(18, 33);
            this.labelEx10.Name = "labelEx10";
            this.labelEx10.Size = new System.Drawing.Size(86, 21);
            this.labelEx10.TabIndex = 96;
            this.labelEx10.Text = "建单时间：";
            this.labelEx10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textEditEx9
            // 
            this.textEditEx9.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.MasterSource, "CreatedBy", true));
            this.textEditEx9.EnterMoveNextControl = true;
            this.textEditEx9.Location = new System.Drawing.Point(104, 7);
            this.textEditEx9.Name = "textEditEx9";
            this.textEditEx9.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.textEditEx9.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.textEditEx9.Properties.Appearance.Options.UseBackColor = true;
            this.textEditEx9.Properties.Appearance.Options.UseForeColor = true;
            this.textEditEx9.Properties.ReadOnly = true;
            this.textEditEx9.ReadOnly = true;
            this.textEditEx9.Size = new System.Drawing.Size(141, 21);
            this.textEditEx9.TabIndex = 0;
            // 
            // textEditEx12
            // 
            this.textEditEx12.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.MasterSource, "UpdatedTime", true));
            this.textEditEx12.EnterMoveNextControl = true;
            this.textEditEx12.Location = new System.Drawing.Point(346, 36);
            this.textEditEx12.Name = "textEditEx12";
            this.textEditEx12.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.textEditEx12.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.textEditEx12.Properties.Appearance.Options.UseBackColor = true;
            this.textEditEx12.Properties.Appearance.Options.UseForeColor = true;
            this.textEditEx12.Properties.ReadOnly = true;
            this.textEditEx12.ReadOnly = true;
            this.textEditEx12.Size = new System.Drawing.Size(141, 21);
            this.textEditEx12.TabIndex = 4;
            // 
            // labelEx13
            // 
            this.labelEx13.Location = new System.Drawing.Point(260, 9);
            this.labelEx13.Name = "labelEx13";
            this.labelEx13.Size = new System.Drawing.Size(82, 21);
            this.labelEx13.TabIndex = 92;
            this.labelEx13.Text = "修改人：";
            this.labelEx13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textEditEx11
            // 
            this.textEditEx11.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.MasterSource, "UpdatedBy", true));
            this.textEditEx11.EnterMoveNextControl = true;
            this.textEditEx11.Location = new System.Drawing.Point(346, 7);
            this.textEditEx11.Name = "textEditEx11";
            this.textEditEx11.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.textEditEx11.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.textEditEx11.Properties.Appearance.Options.UseBackColor = true;
            this.textEditEx11.Properties.Appearance.Options.UseForeColor = true;
            this.textEditEx11.Properties.ReadOnly = true;
            this.textEditEx11.ReadOnly = true;
            this.textEditEx11.Size = new System.Drawing.Size(141, 21);
            this.textEditEx11.TabIndex = 1;
            // 
            // textEditEx6
            // 
            this.textEditEx6.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.MasterSource, "StateNameOfState", true));
            this.textEditEx6.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.MasterSource, "StateNameOfState", true));
            this.textEditEx6.EnterMoveNextControl = true;
            this.textEditEx6.Location = new System.Drawing.Point(499, 34);
            this.textEditEx6.Name = "textEditEx6";
            this.textEditEx6.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.textEditEx6.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.textEditEx6.Properties.Appearance.Options.UseBackColor = true;
            this.textEditEx6.Properties.Appearance.Options.UseForeColor = true;
            this.textEditEx6.Properties.ReadOnly = true;
            this.textEditEx6.ReadOnly = true;
            this.textEditEx6.Size = new System.Drawing.Size(100, 21);
            this.textEditEx6.TabIndex = 6;
            // 
            // textEditEx7
            // 
            this.textEditEx7.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.MasterSource, "AuditedBy", true));
            this.textEditEx7.EnterMoveNextControl = true;
            this.textEditEx7.Location = new System.Drawing.Point(622, 6);
            this.textEditEx7.Name = "textEditEx7";
            this.textEditEx7.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.textEditEx7.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.textEditEx7.Properties.Appearance.Options.UseBackColor = true;
            this.textEditEx7.Properties.Appearance.Options.UseForeColor = true;
            this.textEditEx7.Properties.ReadOnly = true;
            this.textEditEx7.ReadOnly = true;
            this.textEditEx7.Size = new System.Drawing.Size(141, 21);
            this.textEditEx7.TabIndex = 2;
            // 
            // textEditEx8
            // 
            this.textEditEx8.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.MasterSource, "AuditedTime", true));
            this.textEditEx8.EnterMoveNextControl = true;
            this.textEditEx8.Location = new System.Drawing.Point(622, 35);
            this.textEditEx8.Name = "textEditEx8";
            this.textEditEx8.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.textEditEx8.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.textEditEx8.Properties.Appearance.Options.UseBackColor = true;
            this.textEditEx8.Properties.Appearance.Options.UseForeColor = true;
            this.textEditEx8.Properties.ReadOnly = true;
            this.textEditEx8.ReadOnly = true;
            this.textEditEx8.Size = new System.Drawing.Size(141, 21);
            this.textEditEx8.TabIndex = 5;
            // 
            // labelEx6
            // 
            this.labelEx6.Location = new System.Drawing.Point(424, 34);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.Size = new System.Drawing.Size(73, 21);
            this.labelEx6.TabIndex = 87;
            this.labelEx6.Text = "单据状态：";
            this.labelEx6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx7
            // 
            this.labelEx7.Location = new System.Drawing.Point(522, 8);
            this.labelEx7.Name = "labelEx7";
            this.labelEx7.Size = new System.Drawing.Size(100, 21);
            this.labelEx7.TabIndex = 86;
            this.labelEx7.Text = "审核人：";
            this.labelEx7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx12
            // 
            this.labelEx12.Location = new System.Drawing.Point(522, 34);
            this.labelEx12.Name = "labelEx12";
            this.labelEx12.Size = new System.Drawing.Size(100, 21);
            this.labelEx12.TabIndex = 85;
            this.labelEx12.Text = "审核时间：";
            this.labelEx12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.DetailSource;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.EmbeddedNavigator.Name = "";
            this.gridControl1.EmbeddedNavigator.TextStringFormat = "第{0}行，共{1}行";
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rbtnGoodsNo,
            this.rbtnLocation,
            this.repositoryItemButtonEdit1,
            this.repositoryItemLookUpEdit1});
            this.gridControl1.Size = new System.Drawing.Size(822, 227);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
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
            this.colGoodsNoOfGoods,
            this.colGoodsNameOfGoods,
            this.colQty,
            this.colSalePrice,
            this.colAmount,
            this.colRemark,
            this.colSizeValue,
            this.colColor,
            this.colProperty1,
            this.colProperty2,
            this.colProperty3});
            this.gridView1.CustomizationFormBounds = new System.Drawing.Rectangle(651, 307, 208, 161);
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
            // 
            // colGoodsNoOfGoods
            // 
            this.colGoodsNoOfGoods.Caption = "商品编号";
            this.colGoodsNoOfGoods.FieldName = "GoodsNoOfGoods";
            this.colGoodsNoOfGoods.Name = "colGoodsNoOfGoods";
            this.colGoodsNoOfGoods.OptionsColumn.ReadOnly = true;
            this.colGoodsNoOfGoods.OptionsFilter.AllowFilter = false;
            this.colGoodsNoOfGoods.SummaryItem.DisplayFormat = "共{0}行记录";
            this.colGoodsNoOfGoods.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colGoodsNoOfGoods.Visible = true;
            this.colGoodsNoOfGoods.VisibleIndex = 0;
            this.colGoodsNoOfGoods.Width = 88;
            // 
            // colGoodsNameOfGoods
            // 
            this.colGoodsNameOfGoods.Caption = "商品名称";
            this.colGoodsNameOfGoods.FieldName = "GoodsNameOfGoods";
            this.colGoodsNameOfGoods.Name = "colGoodsNameOfGoods";
            this.colGoodsNameOfGoods.OptionsColumn.ReadOnly = true;
            this.colGoodsNameOfGoods.Visible = true;
            this.colGoodsNameOfGoods.VisibleIndex = 1;
            this.colGoodsNameOfGoods.Width = 153;
            // 
            // colQty
            // 
            this.colQty.Caption = "数量";
            this.colQty.DisplayFormat.FormatString = "{0:n2}";
            this.colQty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQty.FieldName = "Qty";
            this.colQty.Name = "colQty";
            this.colQty.OptionsColumn.ReadOnly = true;
            this.colQty.SummaryItem.DisplayFormat = "{0:n2}";
            this.colQty.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colQty.Visible = true;
            this.colQty.VisibleIndex = 7;
            this.colQty.Width = 87;
            // 
            // colSalePrice
            // 
            this.colSalePrice.Caption = "价格";
            this.colSalePrice.DisplayFormat.FormatString = "{0:c2}";
            this.colSalePrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSalePrice.FieldName = "SalePrice";
            this.colSalePrice.Name = "colSalePrice";
            this.colSalePrice.OptionsColumn.ReadOnly = true;
            this.colSalePrice.Visible = true;
            this.colSalePrice.VisibleIndex = 8;
            // 
            // colAmount
            // 
            this.colAmount.Caption = "金额";
            this.colAmount.DisplayFormat.FormatString = "{0:c2}";
            this.colAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAmount.FieldName = "Amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.OptionsColumn.ReadOnly = true;
            this.colAmount.SummaryItem.DisplayFormat = "{0:c}";
            this.colAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 9;
            // 
            // colRemark
            // 
            this.colRemark.Caption = "备注";
            this.colRemark.FieldName = "Remark";
            this.colRemark.Name = "colRemark";
            this.colRemark.OptionsColumn.ReadOnly = true;
            this.colRemark.Visible = true;
            this.colRemark.VisibleIndex = 10;
            this.colRemark.Width = 132;
            // 
            // colSizeValue
            // 
            this.colSizeValue.Caption = "尺码";
            this.colSizeValue.FieldName = "SizeValue";
            this.colSizeValue.Name = "colSizeValue";
            this.colSizeValue.OptionsColumn.ReadOnly = true;
            this.colSizeValue.Visible = true;
            this.colSizeValue.VisibleIndex = 3;
            this.colSizeValue.Width = 86;
            // 
            // colColor
            // 
            this.colColor.Caption = "颜色";
            this.colColor.ColumnEdit = this.repositoryItemLookUpEdit1;
            this.colColor.FieldName = "Color";
            this.colColor.Name = "colColor";
            this.colColor.OptionsColumn.ReadOnly = true;
            this.colColor.Visible = true;
            this.colColor.VisibleIndex = 2;
            // 
            // colProperty1
            // 
            this.colProperty1.Caption = "属性1";
            this.colProperty1.FieldName = "Property1";
            this.colProperty1.Name = "colProperty1";
            this.colProperty1.OptionsColumn.ReadOnly = true;
            this.colProperty1.Visible = true;
            this.colProperty1.VisibleIndex = 4;
            this.colProperty1.Width = 61;
            // 
            // colProperty2
            // 
            this.colProperty2.Caption = "属性2";
            this.colProperty2.FieldName = "Property2";
            this.colProperty2.Name = "colProperty2";
            this.colProperty2.OptionsColumn.ReadOnly = true;
            this.colProperty2.Visible = true;
            this.colProperty2.VisibleIndex = 5;
            this.colProperty2.Width = 57;
            // 
            // colProperty3
            // 
            this.colProperty3.Caption = "属性3";
            this.colProperty3.FieldName = "Property3";
            this.colProperty3.Name = "colProperty3";
            this.colProperty3.OptionsColumn.ReadOnly = true;
            this.colProperty3.Visible = true;
            this.colProperty3.VisibleIndex = 6;
            this.colProperty3.Width = 56;
            // 
            // rbtnGoodsNo
            // 
            this.rbtnGoodsNo.AutoHeight = false;
            this.rbtnGoodsNo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.rbtnGoodsNo.Name = "rbtnGoodsNo";
            // 
            // rbtnLocation
            // 
            this.rbtnLocation.AutoHeight = false;
            this.rbtnLocation.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.rbtnLocation.Name = "rbtnLocation";
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            // 
            // colLocationId
            // 
            this.colLocationId.Caption = "货位";
            this.colLocationId.FieldName = "LocationNoOfL";
            this.colLocationId.Name = "colLocationId";
            this.colLocationId.Visible = true;
            this.colLocationId.VisibleIndex = 4;
            this.colLocationId.Width = 95;
            // 
            // txtQty
            // 
            this.txtQty.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.MasterSource, "Qty", true));
            this.txtQty.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.MasterSource, "Qty", true));
            this.txtQty.EnterMoveNextControl = true;
            this.txtQty.Location = new System.Drawing.Point(104, 34);
            this.txtQty.Name = "txtQty";
            this.txtQty.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtQty.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtQty.Properties.Appearance.Options.UseBackColor = true;
            this.txtQty.Properties.Appearance.Options.UseForeColor = true;
            this.txtQty.Properties.ReadOnly = true;
            this.txtQty.ReadOnly = true;
            this.txtQty.Size = new System.Drawing.Size(100, 21);
            this.txtQty.TabIndex = 4;
            // 
            // labelEx5
            // 
            this.labelEx5.Location = new System.Drawing.Point(33, 34);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(71, 21);
            this.labelEx5.TabIndex = 88;
            this.labelEx5.Text = "出库数量：";
            this.labelEx5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // memoEditEx1
            // 
            this.memoEditEx1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.MasterSource, "Remark", true));
            this.memoEditEx1.Location = new System.Drawing.Point(104, 61);
            this.memoEditEx1.Name = "memoEditEx1";
            this.memoEditEx1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.memoEditEx1.Properties.Appearance.Options.UseBackColor = true;
            this.memoEditEx1.ReadOnly = false;
            this.memoEditEx1.Size = new System.Drawing.Size(681, 49);
            this.memoEditEx1.TabIndex = 7;
            // 
            // txtAmount
            // 
            this.txtAmount.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.MasterSource, "Amount", true));
            this.txtAmount.EnterMoveNextControl = true;
            this.txtAmount.Location = new System.Drawing.Point(304, 34);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtAmount.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtAmount.Properties.Appearance.Options.UseBackColor = true;
            this.txtAmount.Properties.Appearance.Options.UseForeColor = true;
            this.txtAmount.Properties.ReadOnly = true;
            this.txtAmount.ReadOnly = true;
            this.txtAmount.Size = new System.Drawing.Size(100, 21);
            this.txtAmount.TabIndex = 5;
            // 
            // labelEx15
            // 
            this.labelEx15.Location = new System.Drawing.Point(234, 34);
            this.labelEx15.Name = "labelEx15";
            this.labelEx15.Size = new System.Drawing.Size(69, 21);
            this.labelEx15.TabIndex = 88;
            this.labelEx15.Text = "出库金额：";
            this.labelEx15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textEditEx1
            // 
            this.textEditEx1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.MasterSource, "WarehouseNameOfWarehouse", true));
            this.textEditEx1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.MasterSource, "WarehouseNameOfWarehouse", true));
            this.textEditEx1.EnterMoveNextControl = true;
            this.textEditEx1.Location = new System.Drawing.Point(499, 7);
            this.textEditEx1.Name = "textEditEx1";
            this.textEditEx1.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.textEditEx1.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.textEditEx1.Properties.Appearance.Options.UseBackColor = true;
            this.textEditEx1.Properties.Appearance.Options.UseForeColor = true;
            this.textEditEx1.Properties.ReadOnly = true;
            this.textEditEx1.ReadOnly = true;
            this.textEditEx1.Size = new System.Drawing.Size(100, 21);
            this.textEditEx1.TabIndex = 2;
            // 
            // textEditEx2
            // 
            this.textEditEx2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.MasterSource, "BillDateText", true));
            this.textEditEx2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.MasterSource, "BillDateText", true));
            this.textEditEx2.EnterMoveNextControl = true;
            this.textEditEx2.Location = new System.Drawing.Point(304, 7);
            this.textEditEx2.Name = "textEditEx2";
            this.textEditEx2.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.textEditEx2.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.textEditEx2.Properties.Appearance.Options.UseBackColor = true;
            this.textEditEx2.Properties.Appearance.Options.UseForeColor = true;
            this.textEditEx2.Properties.ReadOnly = true;
            this.textEditEx2.ReadOnly = true;
            this.textEditEx2.Size = new System.Drawing.Size(100, 21);
            this.textEditEx2.TabIndex = 1;
            // 
            // textEditEx3
            // 
            this.textEditEx3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.MasterSource, "EmpNameOfEmp", true));
            this.textEditEx3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.MasterSource, "EmpNameOfEmp", true));
            this.textEditEx3.EnterMoveNextControl = true;
            this.textEditEx3.Location = new System.Drawing.Point(685, 7);
            this.textEditEx3.Name = "textEditEx3";
            this.textEditEx3.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.textEditEx3.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.textEditEx3.Properties.Appearance.Options.UseBackColor = true;
            this.textEditEx3.Properties.Appearance.Options.UseForeColor = true;
            this.textEditEx3.Properties.ReadOnly = true;
            this.textEditEx3.ReadOnly = true;
            this.textEditEx3.Size = new System.Drawing.Size(100, 21);
            this.textEditEx3.TabIndex = 3;
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            // 
            // DispatchEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(822, 490);
            this.Name = "DispatchEditForm";
            this.Text = "补扣库存";
            ((System.ComponentModel.ISupportInitialize)(this.pnlHeader)).EndInit();
            this.pnlHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBody)).EndInit();
            this.pnlBody.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MasterSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DetailSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFooter)).EndInit();
            this.pnlFooter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx12.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbtnGoodsNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbtnLocation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditEx1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private GARTEDOR.UtilityControls.LabelEx labelEx14;
        private GARTEDOR.UtilityControls.TextEditEx txtBillNo;
        private GARTEDOR.UtilityControls.LabelEx labelEx8;
        private GARTEDOR.UtilityControls.LabelEx labelEx3;
        private GARTEDOR.UtilityControls.LabelEx labelEx2;
        private GARTEDOR.UtilityControls.LabelEx labelEx1;
        private GARTEDOR.UtilityControls.TextEditEx textEditEx10;
        private GARTEDOR.UtilityControls.LabelEx labelEx9;
        private GARTEDOR.UtilityControls.LabelEx labelEx4;
        private GARTEDOR.UtilityControls.LabelEx labelEx10;
        private GARTEDOR.UtilityControls.TextEditEx textEditEx9;
        private GARTEDOR.UtilityControls.TextEditEx textEditEx12;
        private GARTEDOR.UtilityControls.LabelEx labelEx13;
        private GARTEDOR.UtilityControls.TextEditEx textEditEx11;
        private GARTEDOR.UtilityControls.TextEditEx textEditEx6;
        private GARTEDOR.UtilityControls.TextEditEx textEditEx7;
        private GARTEDOR.UtilityControls.TextEditEx textEditEx8;
        private GARTEDOR.UtilityControls.LabelEx labelEx6;
        private GARTEDOR.UtilityControls.LabelEx labelEx7;
        private GARTEDOR.UtilityControls.LabelEx labelEx12;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsNameOfGoods;
        private DevExpress.XtraGrid.Columns.GridColumn colQty;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsNoOfGoods;
        private DevExpress.XtraGrid.Columns.GridColumn colLocationId;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rbtnGoodsNo;
        private GARTEDOR.UtilityControls.LabelEx labelEx5;
        private GARTEDOR.UtilityControls.TextEditEx txtQty;
        private GARTEDOR.UtilityControls.MemoEditEx memoEditEx1;
        private DevExpress.XtraGrid.Columns.GridColumn colSalePrice;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark;
        private GARTEDOR.UtilityControls.LabelEx labelEx15;
        private GARTEDOR.UtilityControls.TextEditEx txtAmount;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rbtnLocation;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colSizeValue;
        private DevExpress.XtraGrid.Columns.GridColumn colColor;
        private GARTEDOR.UtilityControls.TextEditEx textEditEx3;
        private GARTEDOR.UtilityControls.TextEditEx textEditEx2;
        private GARTEDOR.UtilityControls.TextEditEx textEditEx1;
        private DevExpress.XtraGrid.Columns.GridColumn colProperty1;
        private DevExpress.XtraGrid.Columns.GridColumn colProperty2;
        private DevExpress.XtraGrid.Columns.GridColumn colProperty3;
        private GARTEDOR.SelectData.ColorLookUpEdit repositoryItemLookUpEdit1;
    }
}
