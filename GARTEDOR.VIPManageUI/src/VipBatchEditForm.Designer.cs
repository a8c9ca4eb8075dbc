namespace GARTEDOR.VIPManageUI
{
    partial class VipBatchEditForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VipBatchEditForm));
            this.labelEx4 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx3 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtVipNo = new GARTEDOR.UtilityControls.TextEditEx();
            this.txtVipName = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx1 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtMobile = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx7 = new GARTEDOR.UtilityControls.LabelEx();
            this.cmbVipTypeId = new GARTEDOR.UtilityControls.ComBoxEx();
            this.labelEx2 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtApplyDate = new GARTEDOR.UtilityControls.DateSelector();
            this.grdList = new DevExpress.XtraGrid.GridControl();
            this.gvList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVipName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUpdatedBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreatedBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDiscountOfT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreatedTimeText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colToDateText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUpdatedTimeText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colApplyDateText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFromDateText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVipTypeNameOfT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsPermanentText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVipIntegral = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVipNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCumulativeAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVipTypeNameOfVt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colApplystandardOfVt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsUsedText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCumulativeIntegral = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMobile = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWarehouseNameOfW = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBirthdayText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCheckBox = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ceIsNotSelectCC = new GARTEDOR.UtilityControls.CheckEditEx();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
            this.labelEx10 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx5 = new GARTEDOR.UtilityControls.LabelEx();
            this.dateEdit2 = new DevExpress.XtraEditors.DateEdit();
            this.dateEdit1 = new DevExpress.XtraEditors.DateEdit();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.txtWarehouseNo = new GARTEDOR.SelectData.WarehouseButtonEdit();
            this.labelEx11 = new GARTEDOR.UtilityControls.LabelEx();
            this.simpleButton5 = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGrid)).BeginInit();
            this.pnlGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVipNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVipName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbVipTypeId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApplyDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceIsNotSelectCC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit2.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtWarehouseNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridStyleController
            // 
            this.gridStyleController.Grid = this.grdList;
            // 
            // pnlBase
            // 
            this.pnlBase.Panel1.Controls.Add(this.xtraTabControl1);
            this.pnlBase.Panel1.Controls.Add(this.simpleButton3);
            this.pnlBase.Panel1.Controls.Add(this.groupControl1);
            this.pnlBase.Panel1.Controls.Add(this.simpleButton1);
            this.pnlBase.Panel1.Controls.Add(this.simpleButton2);
            this.pnlBase.Size = new System.Drawing.Size(1289, 201);
            // 
            // pnlGrid
            // 
            this.pnlGrid.Controls.Add(this.grdList);
            this.pnlGrid.Location = new System.Drawing.Point(0, 291);
            this.pnlGrid.Size = new System.Drawing.Size(1289, 369);
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(GARTEDOR.MOD.VipList);
            // 
            // lblTitle
            // 
            this.lblTitle.Caption = "VIP客户资料";
            this.lblTitle.Location = new System.Drawing.Point(0, 39);
            this.lblTitle.Size = new System.Drawing.Size(1289, 51);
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
            // labelEx4
            // 
            this.labelEx4.Location = new System.Drawing.Point(6, 41);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(85, 24);
            this.labelEx4.TabIndex = 6;
            this.labelEx4.Text = "VIP卡号：";
            this.labelEx4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx3
            // 
            this.labelEx3.Location = new System.Drawing.Point(278, 41);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(80, 24);
            this.labelEx3.TabIndex = 7;
            this.labelEx3.Text = "姓名：";
            this.labelEx3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtVipNo
            // 
            this.txtVipNo.EnterMoveNextControl = true;
            this.txtVipNo.Location = new System.Drawing.Point(92, 41);
            this.txtVipNo.Name = "txtVipNo";
            this.txtVipNo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtVipNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtVipNo.ReadOnly = false;
            this.txtVipNo.Size = new System.Drawing.Size(176, 21);
            this.txtVipNo.TabIndex = 0;
            // 
            // txtVipName
            // 
            this.txtVipName.EnterMoveNextControl = true;
            this.txtVipName.Location = new System.Drawing.Point(358, 41);
            this.txtVipName.Name = "txtVipName";
            this.txtVipName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtVipName.Properties.Appearance.Options.UseBackColor = true;
            this.txtVipName.ReadOnly = false;
            this.txtVipName.Size = new System.Drawing.Size(117, 21);
            this.txtVipName.TabIndex = 1;
            // 
            // labelEx1
            // 
            this.labelEx1.Location = new System.Drawing.Point(485, 71);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(85, 24);
            this.labelEx1.TabIndex = 9;
            this.labelEx1.Text = "电话号码：";
            this.labelEx1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtMobile
            // 
            this.txtMobile.EnterMoveNextControl = true;
            this.txtMobile.Location = new System.Drawing.Point(572, 71);
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtMobile.Properties.Appearance.Options.UseBackColor = true;
            this.txtMobile.ReadOnly = false;
            this.txtMobile.Size = new System.Drawing.Size(176, 21);
            this.txtMobile.TabIndex = 5;
            // 
            // labelEx7
            // 
            this.labelEx7.Location = new System.Drawing.Point(490, 41);
            this.labelEx7.Name = "labelEx7";
            this.labelEx7.Size = new System.Drawing.Size(80, 24);
            this.labelEx7.TabIndex = 16;
            this.labelEx7.Text = "VIP级别：";
            this.labelEx7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbVipTypeId
            // 
            this.cmbVipTypeId.FoucusColor = System.Drawing.SystemColors.Info;
            this.cmbVipTypeId.Location = new System.Drawing.Point(572, 41);
            this.cmbVipTypeId.Name = "cmbVipTypeId";
            this.cmbVipTypeId.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cmbVipTypeId.Properties.Appearance.Options.UseBackColor = true;
            this.cmbVipTypeId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbVipTypeId.ReadOnly = false;
            this.cmbVipTypeId.Size = new System.Drawing.Size(117, 21);
            this.cmbVipTypeId.TabIndex = 2;
            // 
            // labelEx2
            // 
            this.labelEx2.Location = new System.Drawing.Point(12, 71);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(80, 24);
            this.labelEx2.TabIndex = 18;
            this.labelEx2.Text = "申请日期：";
            this.labelEx2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtApplyDate
            // 
            this.txtApplyDate.BeginDateFieldName = "BillDate0";
            this.txtApplyDate.DateSelectorType = GARTEDOR.UtilityControls.DateSelectorType.None;
            this.txtApplyDate.EditValue = "";
            this.txtApplyDate.EndDateFieldName = "BillDate1";
            this.txtApplyDate.EnterMoveNextControl = true;
            this.txtApplyDate.FoucusColor = System.Drawing.SystemColors.Info;
            this.txtApplyDate.IsDateNull = true;
            this.txtApplyDate.Location = new System.Drawing.Point(92, 71);
            this.txtApplyDate.Name = "txtApplyDate";
            this.txtApplyDate.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtApplyDate.Properties.Appearance.Options.UseBackColor = true;
            this.txtApplyDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtApplyDate.ReadOnly = false;
            this.txtApplyDate.Size = new System.Drawing.Size(383, 21);
            this.txtApplyDate.TabIndex = 4;
            // 
            // grdList
            // 
            this.grdList.DataSource = this.bindingSource;
            this.grdList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdList.EmbeddedNavigator.TextStringFormat = "第{0}行，共{1}行";
            this.grdList.Location = new System.Drawing.Point(2, 2);
            this.grdList.MainView = this.gvList;
            this.grdList.Name = "grdList";
            this.grdList.Size = new System.Drawing.Size(1285, 365);
            this.grdList.TabIndex = 1;
            this.grdList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvList});
            // 
            // gvList
            // 
            this.gvList.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gvList.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gvList.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Black;
            this.gvList.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.gvList.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.gvList.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.gvList.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(221, 231, 234);
            this.gvList.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(221, 231, 234);
            this.gvList.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.gvList.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.gvList.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.gvList.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.gvList.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gvList.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.gvList.Appearance.Empty.Options.UseBackColor = true;
            this.gvList.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(221, 231, 234);
            this.gvList.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(221, 231, 234);
            this.gvList.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.gvList.Appearance.EvenRow.Options.UseBackColor = true;
            this.gvList.Appearance.EvenRow.Options.UseBorderColor = true;
            this.gvList.Appearance.EvenRow.Options.UseForeColor = true;
            this.gvList.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(216, 209, 179);
            this.gvList.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(216, 209, 179);
            this.gvList.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
            this.gvList.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.gvList.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.gvList.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.gvList.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gvList.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
            this.gvList.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
            this.gvList.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gvList.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gvList.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(122, 114, 113);
            this.gvList.Appearance.FixedLine.Options.UseBackColor = true;
            this.gvList.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.gvList.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.gvList.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gvList.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gvList.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(200, 192, 157);
            this.gvList.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(226, 219, 188);
            this.gvList.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.gvList.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gvList.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.gvList.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gvList.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.gvList.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.gvList.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.gvList.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gvList.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.gvList.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gvList.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(216, 209, 179);
            this.gvList.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(216, 209, 179);
            this.gvList.Appearance.GroupButton.Options.UseBackColor = true;
            this.gvList.Appearance.GroupButton.Options.UseBorderColor = true;
            this.gvList.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gvList.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gvList.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.gvList.Appearance.GroupFooter.Options.UseBackColor = true;
            this.gvList.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.gvList.Appearance.GroupFooter.Options.UseForeColor = true;
            this.gvList.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(246, 242, 213);
            this.gvList.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            this.gvList.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
            this.gvList.Appearance.GroupPanel.Options.UseBackColor = true;
            this.gvList.Appearance.GroupPanel.Options.UseForeColor = true;
            this.gvList.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gvList.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gvList.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.gvList.Appearance.GroupRow.Options.UseBackColor = true;
            this.gvList.Appearance.GroupRow.Options.UseBorderColor = true;
            this.gvList.Appearance.GroupRow.Options.UseForeColor = true;
            this.gvList.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.gvList.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.gvList.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.gvList.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gvList.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gvList.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gvList.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(237, 230, 203);
            this.gvList.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.FromArgb(237, 230, 203);
            this.gvList.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.Black;
            this.gvList.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gvList.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gvList.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gvList.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.gvList.Appearance.HorzLine.Options.UseBackColor = true;
            this.gvList.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(242, 244, 236);
            this.gvList.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(242, 244, 236);
            this.gvList.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.gvList.Appearance.OddRow.Options.UseBackColor = true;
            this.gvList.Appearance.OddRow.Options.UseBorderColor = true;
            this.gvList.Appearance.OddRow.Options.UseForeColor = true;
            this.gvList.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(251, 252, 247);
            this.gvList.Appearance.Preview.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.gvList.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(148, 148, 148);
            this.gvList.Appearance.Preview.Options.UseBackColor = true;
            this.gvList.Appearance.Preview.Options.UseFont = true;
            this.gvList.Appearance.Preview.Options.UseForeColor = true;
            this.gvList.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(242, 244, 236);
            this.gvList.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.gvList.Appearance.Row.Options.UseBackColor = true;
            this.gvList.Appearance.Row.Options.UseForeColor = true;
            this.gvList.Appearance.RowSeparator.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gvList.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.White;
            this.gvList.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gvList.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(221, 215, 188);
            this.gvList.Appearance.SelectedRow.BorderColor = System.Drawing.Color.FromArgb(237, 230, 203);
            this.gvList.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.gvList.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gvList.Appearance.SelectedRow.Options.UseBorderColor = true;
            this.gvList.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gvList.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
            this.gvList.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gvList.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.gvList.Appearance.VertLine.Options.UseBackColor = true;
            this.gvList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRemark,
            this.colVipName,
            this.colUpdatedBy,
            this.colCreatedBy,
            this.colDiscountOfT,
            this.colCreatedTimeText,
            this.colToDateText,
            this.colUpdatedTimeText,
            this.colApplyDateText,
            this.colFromDateText,
            this.colVipTypeNameOfT,
            this.colIsPermanentText,
            this.colVipIntegral,
            this.colVipNo,
            this.colCumulativeAmount,
            this.colVipTypeNameOfVt,
            this.colApplystandardOfVt,
            this.colIsUsedText,
            this.colCumulativeIntegral,
            this.colMobile,
            this.colWarehouseNameOfW,
            this.colBirthdayText,
            this.colCheckBox});
            this.gvList.GridControl = this.grdList;
            this.gvList.IndicatorWidth = 42;
            this.gvList.Name = "gvList";
            this.gvList.NewItemRowText = "在这里增加新行，【向下键】确认录入内容";
            this.gvList.OptionsNavigation.AutoFocusNewRow = true;
            this.gvList.OptionsNavigation.EnterMoveNextColumn = true;
            this.gvList.OptionsView.ColumnAutoWidth = false;
            this.gvList.OptionsView.EnableAppearanceEvenRow = true;
            this.gvList.OptionsView.EnableAppearanceOddRow = true;
            this.gvList.OptionsView.ShowFooter = true;
            this.gvList.OptionsView.ShowGroupPanel = false;
            this.gvList.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colVipNo, DevExpress.Data.ColumnSortOrder.Descending)});
            // 
            // colRemark
            // 
            this.colRemark.Caption = "备注";
            this.colRemark.FieldName = "Remark";
            this.colRemark.Name = "colRemark";
            this.colRemark.OptionsColumn.ReadOnly = true;
            this.colRemark.Visible = true;
            this.colRemark.VisibleIndex = 22;
            this.colRemark.Width = 195;
            // 
            // colVipName
            // 
            this.colVipName.Caption = "姓名";
            this.colVipName.FieldName = "VipName";
            this.colVipName.Name = "colVipName";
            this.colVipName.OptionsColumn.ReadOnly = true;
            this.colVipName.SummaryItem.DisplayFormat = "共：{0}行";
            this.colVipName.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colVipName.Visible = true;
            this.colVipName.VisibleIndex = 1;
            // 
            // colUpdatedBy
            // 
            this.colUpdatedBy.Caption = "修改人";
            this.colUpdatedBy.FieldName = "UpdatedBy";
            this.colUpdatedBy.Name = "colUpdatedBy";
            this.colUpdatedBy.OptionsColumn.ReadOnly = true;
            this.colUpdatedBy.Visible = true;
            this.colUpdatedBy.VisibleIndex = 19;
            this.colUpdatedBy.Width = 77;
            // 
            // colCreatedBy
            // 
            this.colCreatedBy.Caption = "建单人";
            this.colCreatedBy.FieldName = "CreatedBy";
            this.colCreatedBy.Name = "colCreatedBy";
            this.colCreatedBy.OptionsColumn.ReadOnly = true;
            this.colCreatedBy.Visible = true;
            this.colCreatedBy.VisibleIndex = 17;
            // 
            // colDiscountOfT
            // 
            this.colDiscountOfT.Caption = "折扣";
            this.colDiscountOfT.DisplayFormat.FormatString = "{0:p}";
            this.colDiscountOfT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDiscountOfT.FieldName = "DiscountOfT";
            this.colDiscountOfT.Name = "colDiscountOfT";
            this.colDiscountOfT.OptionsColumn.ReadOnly = true;
            this.colDiscountOfT.Visible = true;
            this.colDiscountOfT.VisibleIndex = 7;
            this.colDiscountOfT.Width = 64;
            // 
            // colCreatedTimeText
            // 
            this.colCreatedTimeText.Caption = "建单时间";
            this.colCreatedTimeText.FieldName = "CreatedTimeText";
            this.colCreatedTimeText.Name = "colCreatedTimeText";
            this.colCreatedTimeText.OptionsColumn.ReadOnly = true;
            this.colCreatedTimeText.Visible = true;
            this.colCreatedTimeText.VisibleIndex = 18;
            this.colCreatedTimeText.Width = 118;
            // 
            // colToDateText
            // 
            this.colToDateText.Caption = "有效截止日期";
            this.colToDateText.FieldName = "ToDateText";
            this.colToDateText.Name = "colToDateText";
            this.colToDateText.OptionsColumn.ReadOnly = true;
            this.colToDateText.Visible = true;
            this.colToDateText.VisibleIndex = 16;
            this.colToDateText.Width = 108;
            // 
            // colUpdatedTimeText
            // 
            this.colUpdatedTimeText.Caption = "修改时间";
            this.colUpdatedTimeText.FieldName = "UpdatedTimeText";
            this.colUpdatedTimeText.Name = "colUpdatedTimeText";
            this.colUpdatedTimeText.OptionsColumn.ReadOnly = true;
            this.colUpdatedTimeText.Visible = true;
            this.colUpdatedTimeText.VisibleIndex = 20;
            this.colUpdatedTimeText.Width = 125;
            // 
            // colApplyDateText
            // 
            this.colApplyDateText.Caption = "申请日期";
            this.colApplyDateText.FieldName = "ApplyDateText";
            this.colApplyDateText.Name = "colApplyDateText";
            this.colApplyDateText.OptionsColumn.ReadOnly = true;
            this.colApplyDateText.Visible = true;
            this.colApplyDateText.VisibleIndex = 12;
            this.colApplyDateText.Width = 85;
            // 
            // colFromDateText
            // 
            this.colFromDateText.Caption = "有效起至日期";
            this.colFromDateText.FieldName = "FromDateText";
            this.colFromDateText.Name = "colFromDateText";
            this.colFromDateText.OptionsColumn.ReadOnly = true;
            this.colFromDateText.Visible = true;
            this.colFromDateText.VisibleIndex = 15;
            this.colFromDateText.Width = 106;
            // 
            // colVipTypeNameOfT
            // 
            this.colVipTypeNameOfT.Caption = "VIP级别";
            this.colVipTypeNameOfT.FieldName = "VipTypeNameOfT";
            this.colVipTypeNameOfT.Name = "colVipTypeNameOfT";
            this.colVipTypeNameOfT.OptionsColumn.ReadOnly = true;
            this.colVipTypeNameOfT.Visible = true;
            this.colVipTypeNameOfT.VisibleIndex = 4;
            this.colVipTypeNameOfT.Width = 98;
            // 
            // colIsPermanentText
            // 
            this.colIsPermanentText.Caption = "无期限";
            this.colIsPermanentText.FieldName = "IsPermanentText";
            this.colIsPermanentText.Name = "colIsPermanentText";
            this.colIsPermanentText.OptionsColumn.ReadOnly = true;
            this.colIsPermanentText.Visible = true;
            this.colIsPermanentText.VisibleIndex = 14;
            this.colIsPermanentText.Width = 60;
            // 
            // colVipIntegral
            // 
            this.colVipIntegral.Caption = "可用积分";
            this.colVipIntegral.FieldName = "VipIntegral";
            this.colVipIntegral.Name = "colVipIntegral";
            this.colVipIntegral.OptionsColumn.ReadOnly = true;
            this.colVipIntegral.Visible = true;
            this.colVipIntegral.VisibleIndex = 8;
            this.colVipIntegral.Width = 82;
            // 
            // colVipNo
            // 
            this.colVipNo.Caption = "VIP卡号";
            this.colVipNo.FieldName = "VipNo";
            this.colVipNo.Name = "colVipNo";
            this.colVipNo.OptionsColumn.ReadOnly = true;
            this.colVipNo.Visible = true;
            this.colVipNo.VisibleIndex = 3;
            this.colVipNo.Width = 123;
            // 
            // colCumulativeAmount
            // 
            this.colCumulativeAmount.Caption = "累计金额";
            this.colCumulativeAmount.FieldName = "CumulativeAmount";
            this.colCumulativeAmount.Name = "colCumulativeAmount";
            this.colCumulativeAmount.OptionsColumn.ReadOnly = true;
            this.colCumulativeAmount.Visible = true;
            this.colCumulativeAmount.VisibleIndex = 10;
            this.colCumulativeAmount.Width = 106;
            // 
            // colVipTypeNameOfVt
            // 
            this.colVipTypeNameOfVt.Caption = "下一级别";
            this.colVipTypeNameOfVt.FieldName = "VipTypeNameOfVt";
            this.colVipTypeNameOfVt.Name = "colVipTypeNameOfVt";
            this.colVipTypeNameOfVt.OptionsColumn.ReadOnly = true;
            this.colVipTypeNameOfVt.Visible = true;
            this.colVipTypeNameOfVt.VisibleIndex = 5;
            this.colVipTypeNameOfVt.Width = 81;
            // 
            // colApplystandardOfVt
            // 
            this.colApplystandardOfVt.Caption = "下一级别最低累积金额";
            this.colApplystandardOfVt.FieldName = "ApplystandardOfVt";
            this.colApplystandardOfVt.Name = "colApplystandardOfVt";
            this.colApplystandardOfVt.OptionsColumn.ReadOnly = true;
            this.colApplystandardOfVt.Visible = true;
            this.colApplystandardOfVt.VisibleIndex = 11;
            this.colApplystandardOfVt.Width = 145;
            // 
            // colIsUsedText
            // 
            this.colIsUsedText.Caption = "已使用";
            this.colIsUsedText.FieldName = "IsUsedText";
            this.colIsUsedText.Name = "colIsUsedText";
            this.colIsUsedText.OptionsColumn.AllowEdit = false;
            this.colIsUsedText.OptionsColumn.AllowSize = false;
            this.colIsUsedText.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colIsUsedText.OptionsColumn.ReadOnly = true;
            this.colIsUsedText.Visible = true;
            this.colIsUsedText.VisibleIndex = 6;
            this.colIsUsedText.Width = 57;
            // 
            // colCumulativeIntegral
            // 
            this.colCumulativeIntegral.Caption = "累积积分";
            this.colCumulativeIntegral.FieldName = "CumulativeIntegral";
            this.colCumulativeIntegral.Name = "colCumulativeIntegral";
            this.colCumulativeIntegral.OptionsColumn.ReadOnly = true;
            this.colCumulativeIntegral.Visible = true;
            this.colCumulativeIntegral.VisibleIndex = 9;
            // 
            // colMobile
            // 
            this.colMobile.Caption = "电话";
            this.colMobile.FieldName = "Mobile";
            this.colMobile.Name = "colMobile";
            this.colMobile.OptionsColumn.ReadOnly = true;
            this.colMobile.Visible = true;
            this.colMobile.VisibleIndex = 13;
            // 
            // colWarehouseNameOfW
            // 
            this.colWarehouseNameOfW.Caption = "开卡店铺";
            this.colWarehouseNameOfW.FieldName = "WarehouseNameOfW";
            this.colWarehouseNameOfW.Name = "colWarehouseNameOfW";
            this.colWarehouseNameOfW.OptionsColumn.AllowEdit = false;
            this.colWarehouseNameOfW.OptionsColumn.ReadOnly = true;
            this.colWarehouseNameOfW.Visible = true;
            this.colWarehouseNameOfW.VisibleIndex = 21;
            this.colWarehouseNameOfW.Width = 97;
            // 
            // colBirthdayText
            // 
            this.colBirthdayText.Caption = "生日";
            this.colBirthdayText.FieldName = "BirthdayText";
            this.colBirthdayText.Name = "colBirthdayText";
            this.colBirthdayText.OptionsColumn.AllowEdit = false;
            this.colBirthdayText.OptionsColumn.ReadOnly = true;
            this.colBirthdayText.Visible = true;
            this.colBirthdayText.VisibleIndex = 2;
            this.colBirthdayText.Width = 103;
            // 
            // colCheckBox
            // 
            this.colCheckBox.Caption = "选中";
            this.colCheckBox.FieldName = "CheckBox";
            this.colCheckBox.Name = "colCheckBox";
            this.colCheckBox.Visible = true;
            this.colCheckBox.VisibleIndex = 0;
            this.colCheckBox.Width = 50;
            // 
            // ceIsNotSelectCC
            // 
            this.ceIsNotSelectCC.DefaultChecked = true;
            this.ceIsNotSelectCC.EditValue = true;
            this.ceIsNotSelectCC.Location = new System.Drawing.Point(90, 103);
            this.ceIsNotSelectCC.Name = "ceIsNotSelectCC";
            this.ceIsNotSelectCC.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ceIsNotSelectCC.Properties.Appearance.Options.UseBackColor = true;
            this.ceIsNotSelectCC.Properties.Caption = "不查询停用VIP";
            this.ceIsNotSelectCC.ReadOnly = false;
            this.ceIsNotSelectCC.Size = new System.Drawing.Size(127, 19);
            this.ceIsNotSelectCC.TabIndex = 3;
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(17, 160);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(87, 27);
            this.simpleButton1.TabIndex = 26;
            this.simpleButton1.Text = "全选";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Location = new System.Drawing.Point(112, 160);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(87, 27);
            this.simpleButton2.TabIndex = 27;
            this.simpleButton2.Text = "全不选";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // simpleButton3
            // 
            this.simpleButton3.Location = new System.Drawing.Point(206, 160);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new System.Drawing.Size(87, 27);
            this.simpleButton3.TabIndex = 28;
            this.simpleButton3.Text = "反选";
            this.simpleButton3.Click += new System.EventHandler(this.simpleButton3_Click);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Location = new System.Drawing.Point(771, 5);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(443, 148);
            this.xtraTabControl1.TabIndex = 29;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.simpleButton4);
            this.xtraTabPage1.Controls.Add(this.labelEx10);
            this.xtraTabPage1.Controls.Add(this.labelEx5);
            this.xtraTabPage1.Controls.Add(this.dateEdit2);
            this.xtraTabPage1.Controls.Add(this.dateEdit1);
            this.xtraTabPage1.Controls.Add(this.checkEdit1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(437, 121);
            this.xtraTabPage1.Text = "修改有效期";
            // 
            // simpleButton4
            // 
            this.simpleButton4.Location = new System.Drawing.Point(23, 80);
            this.simpleButton4.Name = "simpleButton4";
            this.simpleButton4.Size = new System.Drawing.Size(72, 27);
            this.simpleButton4.TabIndex = 30;
            this.simpleButton4.Text = "更新";
            this.simpleButton4.Click += new System.EventHandler(this.simpleButton4_Click);
            // 
            // labelEx10
            // 
            this.labelEx10.Location = new System.Drawing.Point(241, 43);
            this.labelEx10.Name = "labelEx10";
            this.labelEx10.Size = new System.Drawing.Size(28, 24);
            this.labelEx10.TabIndex = 31;
            this.labelEx10.Text = "到";
            this.labelEx10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx5
            // 
            this.labelEx5.Location = new System.Drawing.Point(3, 43);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(107, 24);
            this.labelEx5.TabIndex = 30;
            this.labelEx5.Text = "有效日期从：";
            this.labelEx5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dateEdit2
            // 
            this.dateEdit2.EditValue = null;
            this.dateEdit2.Location = new System.Drawing.Point(276, 43);
            this.dateEdit2.Name = "dateEdit2";
            this.dateEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit2.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit2.Size = new System.Drawing.Size(117, 21);
            this.dateEdit2.TabIndex = 1;
            // 
            // dateEdit1
            // 
            this.dateEdit1.EditValue = null;
            this.dateEdit1.Location = new System.Drawing.Point(118, 43);
            this.dateEdit1.Name = "dateEdit1";
            this.dateEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit1.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit1.Size = new System.Drawing.Size(117, 21);
            this.dateEdit1.TabIndex = 1;
            // 
            // checkEdit1
            // 
            this.checkEdit1.EditValue = true;
            this.checkEdit1.Location = new System.Drawing.Point(21, 14);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = "永久有效";
            this.checkEdit1.Size = new System.Drawing.Size(168, 19);
            this.checkEdit1.TabIndex = 0;
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.txtWarehouseNo);
            this.xtraTabPage2.Controls.Add(this.labelEx11);
            this.xtraTabPage2.Controls.Add(this.simpleButton5);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(437, 121);
            this.xtraTabPage2.Text = "修改开卡店铺";
            // 
            // txtWarehouseNo
            // 
            this.txtWarehouseNo.AlwaysShowButton = false;
            this.txtWarehouseNo.EditValue = "";
            this.txtWarehouseNo.Location = new System.Drawing.Point(114, 31);
            this.txtWarehouseNo.Name = "txtWarehouseNo";
            this.txtWarehouseNo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtWarehouseNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtWarehouseNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtWarehouseNo.Properties.MaxLength = 20;
            this.txtWarehouseNo.ReadOnly = false;
            this.txtWarehouseNo.Size = new System.Drawing.Size(160, 21);
            this.txtWarehouseNo.TabIndex = 34;
            this.txtWarehouseNo.Tag = "";
            this.txtWarehouseNo.Warehouse = null;
            // 
            // labelEx11
            // 
            this.labelEx11.Location = new System.Drawing.Point(20, 31);
            this.labelEx11.Name = "labelEx11";
            this.labelEx11.Size = new System.Drawing.Size(87, 24);
            this.labelEx11.TabIndex = 33;
            this.labelEx11.Text = "开卡店铺:";
            this.labelEx11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // simpleButton5
            // 
            this.simpleButton5.Location = new System.Drawing.Point(23, 80);
            this.simpleButton5.Name = "simpleButton5";
            this.simpleButton5.Size = new System.Drawing.Size(72, 27);
            this.simpleButton5.TabIndex = 31;
            this.simpleButton5.Text = "更新";
            this.simpleButton5.Click += new System.EventHandler(this.simpleButton5_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.labelEx4);
            this.groupControl1.Controls.Add(this.labelEx3);
            this.groupControl1.Controls.Add(this.txtVipName);
            this.groupControl1.Controls.Add(this.txtVipNo);
            this.groupControl1.Controls.Add(this.cmbVipTypeId);
            this.groupControl1.Controls.Add(this.ceIsNotSelectCC);
            this.groupControl1.Controls.Add(this.labelEx1);
            this.groupControl1.Controls.Add(this.labelEx7);
            this.groupControl1.Controls.Add(this.txtMobile);
            this.groupControl1.Controls.Add(this.labelEx2);
            this.groupControl1.Controls.Add(this.txtApplyDate);
            this.groupControl1.Location = new System.Drawing.Point(3, 2);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(764, 150);
            this.groupControl1.TabIndex = 30;
            this.groupControl1.Text = "查询条件";
            // 
            // VipBatchEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1289, 660);
            this.Name = "VipBatchEditForm";
            this.Text = "VIP客户资料";
            this.Load += new System.EventHandler(this.VipCardListForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlGrid)).EndInit();
            this.pnlGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVipNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVipName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbVipTypeId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApplyDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceIsNotSelectCC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit2.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtWarehouseNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private GARTEDOR.UtilityControls.LabelEx labelEx4;
        private GARTEDOR.UtilityControls.LabelEx labelEx3;
        private GARTEDOR.UtilityControls.TextEditEx txtVipNo;
        private GARTEDOR.UtilityControls.TextEditEx txtVipName;
        private GARTEDOR.UtilityControls.LabelEx labelEx1;
        private GARTEDOR.UtilityControls.TextEditEx txtMobile;
        private GARTEDOR.UtilityControls.LabelEx labelEx7;
        private GARTEDOR.UtilityControls.ComBoxEx cmbVipTypeId;
        private GARTEDOR.UtilityControls.LabelEx labelEx2;
        private GARTEDOR.UtilityControls.DateSelector txtApplyDate;
        private DevExpress.XtraGrid.GridControl grdList;
        private DevExpress.XtraGrid.Views.Grid.GridView gvList;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark;
        private DevExpress.XtraGrid.Columns.GridColumn colVipName;
        private DevExpress.XtraGrid.Columns.GridColumn colUpdatedBy;
        private DevExpress.XtraGrid.Columns.GridColumn colCreatedBy;
        private DevExpress.XtraGrid.Columns.GridColumn colDiscountOfT;
        private DevExpress.XtraGrid.Columns.GridColumn colCreatedTimeText;
        private DevExpress.XtraGrid.Columns.GridColumn colToDateText;
        private DevExpress.XtraGrid.Columns.GridColumn colUpdatedTimeText;
        private DevExpress.XtraGrid.Columns.GridColumn colApplyDateText;
        private DevExpress.XtraGrid.Columns.GridColumn colFromDateText;
        private DevExpress.XtraGrid.Columns.GridColumn colVipTypeNameOfT;
        private DevExpress.XtraGrid.Columns.GridColumn colIsPermanentText;
        private DevExpress.XtraGrid.Columns.GridColumn colVipIntegral;
        private DevExpress.XtraGrid.Columns.GridColumn colVipNo;
        private DevExpress.XtraGrid.Columns.GridColumn colCumulativeAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colVipTypeNameOfVt;
        private DevExpress.XtraGrid.Columns.GridColumn colApplystandardOfVt;
        private DevExpress.XtraGrid.Columns.GridColumn colIsUsedText;
        private GARTEDOR.UtilityControls.CheckEditEx ceIsNotSelectCC;
        private DevExpress.XtraGrid.Columns.GridColumn colCumulativeIntegral;
        private DevExpress.XtraGrid.Columns.GridColumn colMobile;
        private DevExpress.XtraGrid.Columns.GridColumn colWarehouseNameOfW;
        private DevExpress.XtraGrid.Columns.GridColumn colBirthdayText;
        private DevExpress.XtraGrid.Columns.GridColumn colCheckBox;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private GARTEDOR.UtilityControls.LabelEx labelEx10;
        private GARTEDOR.UtilityControls.LabelEx labelEx5;
        private DevExpress.XtraEditors.DateEdit dateEdit2;
        private DevExpress.XtraEditors.DateEdit dateEdit1;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraEditors.SimpleButton simpleButton5;
        private GARTEDOR.UtilityControls.LabelEx labelEx11;
        private GARTEDOR.SelectData.WarehouseButtonEdit txtWarehouseNo;
        private DevExpress.XtraEditors.GroupControl groupControl1;
    }
}
