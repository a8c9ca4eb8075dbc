namespace GARTEDOR.VIPManageUI
{
    partial class VipupgradeListForm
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VipupgradeListForm));
            this.labelEx4 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx3 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtVipNo = new GARTEDOR.UtilityControls.TextEditEx();
            this.txtVipName = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx7 = new GARTEDOR.UtilityControls.LabelEx();
            this.cmbVipTypeId = new GARTEDOR.UtilityControls.ComBoxEx();
            this.labelEx2 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtApplyDate = new GARTEDOR.UtilityControls.DateSelector(this.components);
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.grdList = new DevExpress.XtraGrid.GridControl();
            this.gvList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUpgradeTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUpgradedFlag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVipNoOfVi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVipTypeNameOfT1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVipTypeNameOfT2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVipNameOfVi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreatedBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreatedTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWarehouseNameOfW = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMobileOfVi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.pivotGridControl1 = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.fieldVipTypeNameOfT1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldVipTypeNameOfT2 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldUpgradedFlagName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldVipNoOfVi = new DevExpress.XtraPivotGrid.PivotGridField();
            this.comBoxEx1 = new GARTEDOR.UtilityControls.ComBoxEx();
            this.labelEx1 = new GARTEDOR.UtilityControls.LabelEx();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGrid)).BeginInit();
            this.pnlGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVipNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVipName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbVipTypeId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApplyDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvList)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comBoxEx1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridStyleController
            // 
            this.gridStyleController.Grid = this.grdList;
            // 
            // pnlBase
            // 
            this.pnlBase.Panel1.Controls.Add(this.labelEx2);
            this.pnlBase.Panel1.Controls.Add(this.txtApplyDate);
            this.pnlBase.Panel1.Controls.Add(this.labelEx3);
            this.pnlBase.Panel1.Controls.Add(this.labelEx7);
            this.pnlBase.Panel1.Controls.Add(this.labelEx1);
            this.pnlBase.Panel1.Controls.Add(this.cmbVipTypeId);
            this.pnlBase.Panel1.Controls.Add(this.comBoxEx1);
            this.pnlBase.Panel1.Controls.Add(this.txtVipNo);
            this.pnlBase.Panel1.Controls.Add(this.labelEx4);
            this.pnlBase.Panel1.Controls.Add(this.txtVipName);
            this.pnlBase.Size = new System.Drawing.Size(870, 63);
            // 
            // pnlGrid
            // 
            this.pnlGrid.Controls.Add(this.xtraTabControl1);
            this.pnlGrid.Location = new System.Drawing.Point(0, 141);
            this.pnlGrid.Size = new System.Drawing.Size(870, 425);
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(GARTEDOR.MOD.VipUpgradeList);
            // 
            // lblTitle
            // 
            this.lblTitle.Caption = "VIP升级记录";
            this.lblTitle.Location = new System.Drawing.Point(0, 34);
            this.lblTitle.Size = new System.Drawing.Size(870, 44);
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
            this.labelEx4.Location = new System.Drawing.Point(44, 5);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(73, 21);
            this.labelEx4.TabIndex = 6;
            this.labelEx4.Text = "VIP卡号：";
            this.labelEx4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx3
            // 
            this.labelEx3.Location = new System.Drawing.Point(277, 5);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(69, 21);
            this.labelEx3.TabIndex = 7;
            this.labelEx3.Text = "姓名：";
            this.labelEx3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtVipNo
            // 
            this.txtVipNo.EnterMoveNextControl = true;
            this.txtVipNo.Location = new System.Drawing.Point(118, 5);
            this.txtVipNo.Name = "txtVipNo";
            this.txtVipNo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtVipNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtVipNo.ReadOnly = false;
            this.txtVipNo.Size = new System.Drawing.Size(151, 21);
            this.txtVipNo.TabIndex = 0;
            // 
            // txtVipName
            // 
            this.txtVipName.EnterMoveNextControl = true;
            this.txtVipName.Location = new System.Drawing.Point(346, 5);
            this.txtVipName.Name = "txtVipName";
            this.txtVipName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtVipName.Properties.Appearance.Options.UseBackColor = true;
            this.txtVipName.ReadOnly = false;
            this.txtVipName.Size = new System.Drawing.Size(100, 21);
            this.txtVipName.TabIndex = 1;
            // 
            // labelEx7
            // 
            this.labelEx7.Location = new System.Drawing.Point(459, 5);
            this.labelEx7.Name = "labelEx7";
            this.labelEx7.Size = new System.Drawing.Size(69, 21);
            this.labelEx7.TabIndex = 16;
            this.labelEx7.Text = "VIP级别：";
            this.labelEx7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbVipTypeId
            // 
            this.cmbVipTypeId.FoucusColor = System.Drawing.SystemColors.Info;
            this.cmbVipTypeId.Location = new System.Drawing.Point(529, 5);
            this.cmbVipTypeId.Name = "cmbVipTypeId";
            this.cmbVipTypeId.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cmbVipTypeId.Properties.Appearance.Options.UseBackColor = true;
            this.cmbVipTypeId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbVipTypeId.ReadOnly = false;
            this.cmbVipTypeId.Size = new System.Drawing.Size(100, 21);
            this.cmbVipTypeId.TabIndex = 2;
            // 
            // labelEx2
            // 
            this.labelEx2.Location = new System.Drawing.Point(49, 31);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(69, 21);
            this.labelEx2.TabIndex = 18;
            this.labelEx2.Text = "升级日期：";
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
            this.txtApplyDate.Location = new System.Drawing.Point(118, 31);
            this.txtApplyDate.Name = "txtApplyDate";
            this.txtApplyDate.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtApplyDate.Properties.Appearance.Options.UseBackColor = true;
            this.txtApplyDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtApplyDate.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Optimistic;
            this.txtApplyDate.Properties.Mask.EditMask = "\\d{2}\\d{2}?年([1-9]|10|11|12)月(0?[1-9]|[12]\\d|30|31)日 — \\d{2}\\d{2}?年([1-9]|10|11|12)月(0?[1-9]|[12]\\d|30|31)日";
            this.txtApplyDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtApplyDate.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtApplyDate.ReadOnly = false;
            this.txtApplyDate.Size = new System.Drawing.Size(328, 21);
            this.txtApplyDate.TabIndex = 4;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(2, 2);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(866, 421);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            this.xtraTabControl1.Text = "xtraTabControl1";
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.grdList);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(857, 389);
            this.xtraTabPage1.Text = "详细";
            // 
            // grdList
            // 
            this.grdList.DataSource = this.bindingSource;
            this.grdList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdList.EmbeddedNavigator.Name = "";
            this.grdList.EmbeddedNavigator.TextStringFormat = "第{0}行，共{1}行";
            this.grdList.Location = new System.Drawing.Point(0, 0);
            this.grdList.MainView = this.gvList;
            this.grdList.Name = "grdList";
            this.grdList.Size = new System.Drawing.Size(857, 389);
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
            this.colUpgradeTime,
            this.colUpgradedFlag,
            this.colVipNoOfVi,
            this.colVipTypeNameOfT1,
            this.colVipTypeNameOfT2,
            this.colVipNameOfVi,
            this.colCreatedBy,
            this.colCreatedTime,
            this.colWarehouseNameOfW,
            this.colMobileOfVi});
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
            // 
            // colRemark
            // 
            this.colRemark.Caption = "备注";
            this.colRemark.FieldName = "Remark";
            this.colRemark.Name = "colRemark";
            this.colRemark.OptionsColumn.ReadOnly = true;
            this.colRemark.Visible = true;
            this.colRemark.VisibleIndex = 8;
            this.colRemark.Width = 242;
            // 
            // colUpgradeTime
            // 
            this.colUpgradeTime.Caption = "升级时间";
            this.colUpgradeTime.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.colUpgradeTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colUpgradeTime.FieldName = "UpgradeTime";
            this.colUpgradeTime.Name = "colUpgradeTime";
            this.colUpgradeTime.OptionsColumn.ReadOnly = true;
            this.colUpgradeTime.Visible = true;
            this.colUpgradeTime.VisibleIndex = 2;
            this.colUpgradeTime.Width = 79;
            // 
            // colUpgradedFlag
            // 
            this.colUpgradedFlag.Caption = "升级/降级";
            this.colUpgradedFlag.FieldName = "UpgradedFlagName";
            this.colUpgradedFlag.Name = "colUpgradedFlag";
            this.colUpgradedFlag.OptionsColumn.ReadOnly = true;
            this.colUpgradedFlag.Visible = true;
            this.colUpgradedFlag.VisibleIndex = 3;
            // 
            // colVipNoOfVi
            // 
            this.colVipNoOfVi.Caption = "VIP编号";
            this.colVipNoOfVi.FieldName = "VipNoOfVi";
            this.colVipNoOfVi.Name = "colVipNoOfVi";
            this.colVipNoOfVi.OptionsColumn.ReadOnly = true;
            this.colVipNoOfVi.SummaryItem.DisplayFormat = "共{0}行";
            this.colVipNoOfVi.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colVipNoOfVi.Visible = true;
            this.colVipNoOfVi.VisibleIndex = 0;
            this.colVipNoOfVi.Width = 94;
            // 
            // colVipTypeNameOfT1
            // 
            this.colVipTypeNameOfT1.Caption = "原级别";
            this.colVipTypeNameOfT1.FieldName = "VipTypeNameOfT1";
            this.colVipTypeNameOfT1.Name = "colVipTypeNameOfT1";
            this.colVipTypeNameOfT1.OptionsColumn.ReadOnly = true;
            this.colVipTypeNameOfT1.Visible = true;
            this.colVipTypeNameOfT1.VisibleIndex = 4;
            this.colVipTypeNameOfT1.Width = 92;
            // 
            // colVipTypeNameOfT2
            // 
            this.colVipTypeNameOfT2.Caption = "新级别";
            this.colVipTypeNameOfT2.FieldName = "VipTypeNameOfT2";
            this.colVipTypeNameOfT2.Name = "colVipTypeNameOfT2";
            this.colVipTypeNameOfT2.OptionsColumn.ReadOnly = true;
            this.colVipTypeNameOfT2.Visible = true;
            this.colVipTypeNameOfT2.VisibleIndex = 5;
            this.colVipTypeNameOfT2.Width = 85;
            // 
            // colVipNameOfVi
            // 
            this.colVipNameOfVi.Caption = "VIP姓名";
            this.colVipNameOfVi.FieldName = "VipNameOfVi";
            this.colVipNameOfVi.Name = "colVipNameOfVi";
            this.colVipNameOfVi.OptionsColumn.ReadOnly = true;
            this.colVipNameOfVi.Visible = true;
            this.colVipNameOfVi.VisibleIndex = 1;
            this.colVipNameOfVi.Width = 91;
            // 
            // colCreatedBy
            // 
            this.colCreatedBy.Caption = "操作人";
            this.colCreatedBy.FieldName = "CreatedBy";
            this.colCreatedBy.Name = "colCreatedBy";
            this.colCreatedBy.OptionsColumn.ReadOnly = true;
            this.colCreatedBy.Visible = true;
            this.colCreatedBy.VisibleIndex = 9;
            this.colCreatedBy.Width = 77;
            // 
            // colCreatedTime
            // 
            this.colCreatedTime.Caption = "操作时间";
            this.colCreatedTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.colCreatedTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colCreatedTime.FieldName = "CreatedTime";
            this.colCreatedTime.Name = "colCreatedTime";
            this.colCreatedTime.OptionsColumn.ReadOnly = true;
            this.colCreatedTime.Visible = true;
            this.colCreatedTime.VisibleIndex = 10;
            this.colCreatedTime.Width = 119;
            // 
            // colWarehouseNameOfW
            // 
            this.colWarehouseNameOfW.Caption = "开卡店铺";
            this.colWarehouseNameOfW.FieldName = "WarehouseNameOfW";
            this.colWarehouseNameOfW.Name = "colWarehouseNameOfW";
            this.colWarehouseNameOfW.OptionsColumn.ReadOnly = true;
            this.colWarehouseNameOfW.Visible = true;
            this.colWarehouseNameOfW.VisibleIndex = 6;
            // 
            // colMobileOfVi
            // 
            this.colMobileOfVi.Caption = "手机";
            this.colMobileOfVi.FieldName = "MobileOfVi";
            this.colMobileOfVi.Name = "colMobileOfVi";
            this.colMobileOfVi.OptionsColumn.ReadOnly = true;
            this.colMobileOfVi.Visible = true;
            this.colMobileOfVi.VisibleIndex = 7;
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.pivotGridControl1);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(857, 389);
            this.xtraTabPage2.Text = "汇总";
            // 
            // pivotGridControl1
            // 
            this.pivotGridControl1.Cursor = System.Windows.Forms.Cursors.Default;
            this.pivotGridControl1.DataSource = this.bindingSource;
            this.pivotGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pivotGridControl1.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.fieldVipTypeNameOfT1,
            this.fieldVipTypeNameOfT2,
            this.fieldUpgradedFlagName,
            this.fieldVipNoOfVi});
            this.pivotGridControl1.Location = new System.Drawing.Point(0, 0);
            this.pivotGridControl1.Name = "pivotGridControl1";
            this.pivotGridControl1.OptionsDataField.Area = DevExpress.XtraPivotGrid.PivotDataArea.ColumnArea;
            this.pivotGridControl1.OptionsDataField.AreaIndex = 0;
            this.pivotGridControl1.Size = new System.Drawing.Size(857, 389);
            this.pivotGridControl1.TabIndex = 1;
            // 
            // fieldVipTypeNameOfT1
            // 
            this.fieldVipTypeNameOfT1.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.fieldVipTypeNameOfT1.AreaIndex = 0;
            this.fieldVipTypeNameOfT1.Caption = "原级别";
            this.fieldVipTypeNameOfT1.FieldName = "VipTypeNameOfT1";
            this.fieldVipTypeNameOfT1.Name = "fieldVipTypeNameOfT1";
            // 
            // fieldVipTypeNameOfT2
            // 
            this.fieldVipTypeNameOfT2.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldVipTypeNameOfT2.AreaIndex = 0;
            this.fieldVipTypeNameOfT2.Caption = "新级别";
            this.fieldVipTypeNameOfT2.FieldName = "VipTypeNameOfT2";
            this.fieldVipTypeNameOfT2.Name = "fieldVipTypeNameOfT2";
            // 
            // fieldUpgradedFlagName
            // 
            this.fieldUpgradedFlagName.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldUpgradedFlagName.AreaIndex = 0;
            this.fieldUpgradedFlagName.Caption = "升级/降级";
            this.fieldUpgradedFlagName.FieldName = "UpgradedFlagName";
            this.fieldUpgradedFlagName.Name = "fieldUpgradedFlagName";
            // 
            // fieldVipNoOfVi
            // 
            this.fieldVipNoOfVi.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
            this.fieldVipNoOfVi.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldVipNoOfVi.AreaIndex = 0;
            this.fieldVipNoOfVi.Caption = "数量";
            this.fieldVipNoOfVi.FieldName = "VipNoOfVi";
            this.fieldVipNoOfVi.Name = "fieldVipNoOfVi";
            this.fieldVipNoOfVi.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Count;
            // 
            // comBoxEx1
            // 
            this.comBoxEx1.FoucusColor = System.Drawing.SystemColors.Info;
            this.comBoxEx1.Location = new System.Drawing.Point(529, 31);
            this.comBoxEx1.Name = "comBoxEx1";
            this.comBoxEx1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.comBoxEx1.Properties.Appearance.Options.UseBackColor = true;
            this.comBoxEx1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comBoxEx1.ReadOnly = false;
            this.comBoxEx1.Size = new System.Drawing.Size(100, 21);
            this.comBoxEx1.TabIndex = 2;
            // 
            // labelEx1
            // 
            this.labelEx1.Location = new System.Drawing.Point(440, 31);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(88, 21);
            this.labelEx1.TabIndex = 16;
            this.labelEx1.Text = "升级/降级：";
            this.labelEx1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // VipupgradeListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(870, 566);
            this.Name = "VipupgradeListForm";
            this.Text = "VIP升级记录";
            this.Load += new System.EventHandler(this.VipCardListForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlGrid)).EndInit();
            this.pnlGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVipNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVipName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbVipTypeId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApplyDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvList)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comBoxEx1.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private GARTEDOR.UtilityControls.LabelEx labelEx4;
        private GARTEDOR.UtilityControls.LabelEx labelEx3;
        private GARTEDOR.UtilityControls.TextEditEx txtVipNo;
        private GARTEDOR.UtilityControls.TextEditEx txtVipName;
        private GARTEDOR.UtilityControls.LabelEx labelEx7;
        private GARTEDOR.UtilityControls.ComBoxEx cmbVipTypeId;
        private GARTEDOR.UtilityControls.LabelEx labelEx2;
        private GARTEDOR.UtilityControls.DateSelector txtApplyDate;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraGrid.GridControl grdList;
        private DevExpress.XtraGrid.Views.Grid.GridView gvList;
        private DevExpress.XtraPivotGrid.PivotGridControl pivotGridControl1;
        private GARTEDOR.UtilityControls.LabelEx labelEx1;
        private GARTEDOR.UtilityControls.ComBoxEx comBoxEx1;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark;
        private DevExpress.XtraGrid.Columns.GridColumn colUpgradeTime;
        private DevExpress.XtraGrid.Columns.GridColumn colUpgradedFlag;
        private DevExpress.XtraGrid.Columns.GridColumn colVipNoOfVi;
        private DevExpress.XtraGrid.Columns.GridColumn colVipTypeNameOfT1;
        private DevExpress.XtraGrid.Columns.GridColumn colVipTypeNameOfT2;
        private DevExpress.XtraGrid.Columns.GridColumn colVipNameOfVi;
        private DevExpress.XtraGrid.Columns.GridColumn colCreatedBy;
        private DevExpress.XtraGrid.Columns.GridColumn colCreatedTime;
        private DevExpress.XtraPivotGrid.PivotGridField fieldVipTypeNameOfT1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldVipTypeNameOfT2;
        private DevExpress.XtraPivotGrid.PivotGridField fieldUpgradedFlagName;
        private DevExpress.XtraPivotGrid.PivotGridField fieldVipNoOfVi;
        private DevExpress.XtraGrid.Columns.GridColumn colWarehouseNameOfW;
        private DevExpress.XtraGrid.Columns.GridColumn colMobileOfVi;
    }
}
