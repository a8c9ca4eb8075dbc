namespace GARTEDOR.PosUI.VIP
{
    partial class SelectVipForm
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
            this.labelEx1 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx5 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtMobile = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx3 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtVipName = new GARTEDOR.UtilityControls.TextEditEx();
            this.txtVipNo = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx29 = new GARTEDOR.UtilityControls.LabelEx();
            this.grdList = new DevExpress.XtraGrid.GridControl();
            this.gvList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVipName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUpdatedBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreatedBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDiscountOfT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colToDateText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUpdatedTimeText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colApplyDateText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFromDateText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVipTypeNameOfT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsPermanentText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVipIntegral = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVipNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCumulativeAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsUsedText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCumulativeIntegral = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGrid)).BeginInit();
            this.pnlGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVipName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVipNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvList)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Panel1.Controls.Add(this.labelEx5);
            this.pnlBase.Panel1.Controls.Add(this.txtMobile);
            this.pnlBase.Panel1.Controls.Add(this.labelEx3);
            this.pnlBase.Panel1.Controls.Add(this.txtVipName);
            this.pnlBase.Panel1.Controls.Add(this.txtVipNo);
            this.pnlBase.Panel1.Controls.Add(this.labelEx29);
            this.pnlBase.Panel1.Controls.Add(this.labelEx1);
            this.pnlBase.Size = new System.Drawing.Size(761, 81);
            // 
            // pnlGrid
            // 
            this.pnlGrid.Controls.Add(this.grdList);
            this.pnlGrid.Location = new System.Drawing.Point(0, 159);
            this.pnlGrid.Size = new System.Drawing.Size(761, 260);
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(GARTEDOR.MOD.VipList);
            // 
            // lblTitle
            // 
            this.lblTitle.Caption = "请选择VIP";
            this.lblTitle.Location = new System.Drawing.Point(0, 34);
            this.lblTitle.Size = new System.Drawing.Size(761, 44);
            // 
            // labelEx1
            // 
            this.labelEx1.ForeColor = System.Drawing.Color.Blue;
            this.labelEx1.Location = new System.Drawing.Point(273, 43);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(324, 18);
            this.labelEx1.TabIndex = 113;
            this.labelEx1.Text = "注：VIP卡号、姓名和手机不能同时为空。";
            // 
            // labelEx5
            // 
            this.labelEx5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEx5.Location = new System.Drawing.Point(55, 40);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(59, 21);
            this.labelEx5.TabIndex = 112;
            this.labelEx5.Text = "手机：";
            this.labelEx5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtMobile
            // 
            this.txtMobile.EnterMoveNextControl = true;
            this.txtMobile.Location = new System.Drawing.Point(114, 40);
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtMobile.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtMobile.Properties.Appearance.Options.UseBackColor = true;
            this.txtMobile.Properties.Appearance.Options.UseForeColor = true;
            this.txtMobile.ReadOnly = false;
            this.txtMobile.Size = new System.Drawing.Size(123, 21);
            this.txtMobile.TabIndex = 107;
            // 
            // labelEx3
            // 
            this.labelEx3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEx3.Location = new System.Drawing.Point(383, 13);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(70, 21);
            this.labelEx3.TabIndex = 111;
            this.labelEx3.Text = "姓名：";
            this.labelEx3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtVipName
            // 
            this.txtVipName.EnterMoveNextControl = true;
            this.txtVipName.Location = new System.Drawing.Point(453, 13);
            this.txtVipName.Name = "txtVipName";
            this.txtVipName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtVipName.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtVipName.Properties.Appearance.Options.UseBackColor = true;
            this.txtVipName.Properties.Appearance.Options.UseForeColor = true;
            this.txtVipName.ReadOnly = false;
            this.txtVipName.Size = new System.Drawing.Size(123, 21);
            this.txtVipName.TabIndex = 106;
            // 
            // txtVipNo
            // 
            this.txtVipNo.EnterMoveNextControl = true;
            this.txtVipNo.Location = new System.Drawing.Point(114, 13);
            this.txtVipNo.Name = "txtVipNo";
            this.txtVipNo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtVipNo.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtVipNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtVipNo.Properties.Appearance.Options.UseForeColor = true;
            this.txtVipNo.ReadOnly = false;
            this.txtVipNo.Size = new System.Drawing.Size(221, 21);
            this.txtVipNo.TabIndex = 105;
            // 
            // labelEx29
            // 
            this.labelEx29.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEx29.Location = new System.Drawing.Point(22, 13);
            this.labelEx29.Name = "labelEx29";
            this.labelEx29.Size = new System.Drawing.Size(92, 21);
            this.labelEx29.TabIndex = 110;
            this.labelEx29.Text = "VIP卡号：";
            this.labelEx29.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // grdList
            // 
            this.grdList.DataSource = this.bindingSource;
            this.grdList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdList.EmbeddedNavigator.Name = "";
            this.grdList.EmbeddedNavigator.TextStringFormat = "第{0}行，共{1}行";
            this.grdList.Location = new System.Drawing.Point(2, 2);
            this.grdList.MainView = this.gvList;
            this.grdList.Name = "grdList";
            this.grdList.Size = new System.Drawing.Size(757, 256);
            this.grdList.TabIndex = 2;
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
            this.colToDateText,
            this.colUpdatedTimeText,
            this.colApplyDateText,
            this.colFromDateText,
            this.colVipTypeNameOfT,
            this.colIsPermanentText,
            this.colVipIntegral,
            this.colVipNo,
            this.colCumulativeAmount,
            this.colIsUsedText,
            this.colCumulativeIntegral});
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
            this.gvList.DoubleClick += new System.EventHandler(this.gvList_DoubleClick);
            // 
            // colRemark
            // 
            this.colRemark.Caption = "备注";
            this.colRemark.FieldName = "Remark";
            this.colRemark.Name = "colRemark";
            this.colRemark.OptionsColumn.ReadOnly = true;
            this.colRemark.Visible = true;
            this.colRemark.VisibleIndex = 15;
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
            this.colVipName.VisibleIndex = 0;
            // 
            // colUpdatedBy
            // 
            this.colUpdatedBy.Caption = "修改人";
            this.colUpdatedBy.FieldName = "UpdatedBy";
            this.colUpdatedBy.Name = "colUpdatedBy";
            this.colUpdatedBy.OptionsColumn.ReadOnly = true;
            this.colUpdatedBy.Visible = true;
            this.colUpdatedBy.VisibleIndex = 13;
            this.colUpdatedBy.Width = 77;
            // 
            // colCreatedBy
            // 
            this.colCreatedBy.Caption = "建单人";
            this.colCreatedBy.FieldName = "CreatedBy";
            this.colCreatedBy.Name = "colCreatedBy";
            this.colCreatedBy.OptionsColumn.ReadOnly = true;
            this.colCreatedBy.Visible = true;
            this.colCreatedBy.VisibleIndex = 12;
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
            this.colDiscountOfT.VisibleIndex = 4;
            this.colDiscountOfT.Width = 64;
            // 
            // colToDateText
            // 
            this.colToDateText.Caption = "有效截止日期";
            this.colToDateText.FieldName = "ToDateText";
            this.colToDateText.Name = "colToDateText";
            this.colToDateText.OptionsColumn.ReadOnly = true;
            this.colToDateText.Visible = true;
            this.colToDateText.VisibleIndex = 11;
            this.colToDateText.Width = 108;
            // 
            // colUpdatedTimeText
            // 
            this.colUpdatedTimeText.Caption = "修改时间";
            this.colUpdatedTimeText.FieldName = "UpdatedTimeText";
            this.colUpdatedTimeText.Name = "colUpdatedTimeText";
            this.colUpdatedTimeText.OptionsColumn.ReadOnly = true;
            this.colUpdatedTimeText.Visible = true;
            this.colUpdatedTimeText.VisibleIndex = 14;
            this.colUpdatedTimeText.Width = 125;
            // 
            // colApplyDateText
            // 
            this.colApplyDateText.Caption = "申请日期";
            this.colApplyDateText.FieldName = "ApplyDateText";
            this.colApplyDateText.Name = "colApplyDateText";
            this.colApplyDateText.OptionsColumn.ReadOnly = true;
            this.colApplyDateText.Visible = true;
            this.colApplyDateText.VisibleIndex = 8;
            this.colApplyDateText.Width = 85;
            // 
            // colFromDateText
            // 
            this.colFromDateText.Caption = "有效起至日期";
            this.colFromDateText.FieldName = "FromDateText";
            this.colFromDateText.Name = "colFromDateText";
            this.colFromDateText.OptionsColumn.ReadOnly = true;
            this.colFromDateText.Visible = true;
            this.colFromDateText.VisibleIndex = 10;
            this.colFromDateText.Width = 106;
            // 
            // colVipTypeNameOfT
            // 
            this.colVipTypeNameOfT.Caption = "VIP级别";
            this.colVipTypeNameOfT.FieldName = "VipTypeNameOfT";
            this.colVipTypeNameOfT.Name = "colVipTypeNameOfT";
            this.colVipTypeNameOfT.OptionsColumn.ReadOnly = true;
            this.colVipTypeNameOfT.Visible = true;
            this.colVipTypeNameOfT.VisibleIndex = 2;
            this.colVipTypeNameOfT.Width = 98;
            // 
            // colIsPermanentText
            // 
            this.colIsPermanentText.Caption = "无期限";
            this.colIsPermanentText.FieldName = "IsPermanentText";
            this.colIsPermanentText.Name = "colIsPermanentText";
            this.colIsPermanentText.OptionsColumn.ReadOnly = true;
            this.colIsPermanentText.Visible = true;
            this.colIsPermanentText.VisibleIndex = 9;
            this.colIsPermanentText.Width = 60;
            // 
            // colVipIntegral
            // 
            this.colVipIntegral.Caption = "可用积分";
            this.colVipIntegral.FieldName = "VipIntegral";
            this.colVipIntegral.Name = "colVipIntegral";
            this.colVipIntegral.OptionsColumn.ReadOnly = true;
            this.colVipIntegral.Visible = true;
            this.colVipIntegral.VisibleIndex = 5;
            this.colVipIntegral.Width = 82;
            // 
            // colVipNo
            // 
            this.colVipNo.Caption = "VIP卡号";
            this.colVipNo.FieldName = "VipNo";
            this.colVipNo.Name = "colVipNo";
            this.colVipNo.OptionsColumn.ReadOnly = true;
            this.colVipNo.Visible = true;
            this.colVipNo.VisibleIndex = 1;
            this.colVipNo.Width = 160;
            // 
            // colCumulativeAmount
            // 
            this.colCumulativeAmount.Caption = "累计金额";
            this.colCumulativeAmount.FieldName = "CumulativeAmount";
            this.colCumulativeAmount.Name = "colCumulativeAmount";
            this.colCumulativeAmount.OptionsColumn.ReadOnly = true;
            this.colCumulativeAmount.Visible = true;
            this.colCumulativeAmount.VisibleIndex = 7;
            this.colCumulativeAmount.Width = 106;
            // 
            // colIsUsedText
            // 
            this.colIsUsedText.Caption = "已使用";
            this.colIsUsedText.FieldName = "IsUsedText";
            this.colIsUsedText.Name = "colIsUsedText";
            this.colIsUsedText.OptionsColumn.AllowEdit = false;
            this.colIsUsedText.OptionsColumn.AllowSize = false;
            this.colIsUsedText.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colIsUsedText.Visible = true;
            this.colIsUsedText.VisibleIndex = 3;
            this.colIsUsedText.Width = 57;
            // 
            // colCumulativeIntegral
            // 
            this.colCumulativeIntegral.Caption = "累积积分";
            this.colCumulativeIntegral.FieldName = "CumulativeIntegral";
            this.colCumulativeIntegral.Name = "colCumulativeIntegral";
            this.colCumulativeIntegral.Visible = true;
            this.colCumulativeIntegral.VisibleIndex = 6;
            // 
            // SelectVipForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(761, 419);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "SelectVipForm";
            this.Text = "请选择VIP";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SelectVipForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlGrid)).EndInit();
            this.pnlGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVipName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVipNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvList)).EndInit();
            this.ResumeLayout(false);

        }

        private GARTEDOR.UtilityControls.LabelEx labelEx1;
        private GARTEDOR.UtilityControls.LabelEx labelEx5;
        private GARTEDOR.UtilityControls.TextEditEx txtMobile;
        private GARTEDOR.UtilityControls.LabelEx labelEx3;
        private GARTEDOR.UtilityControls.TextEditEx txtVipName;
        private GARTEDOR.UtilityControls.TextEditEx txtVipNo;
        private GARTEDOR.UtilityControls.LabelEx labelEx29;
        private DevExpress.XtraGrid.GridControl grdList;
        private DevExpress.XtraGrid.Views.Grid.GridView gvList;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark;
        private DevExpress.XtraGrid.Columns.GridColumn colVipName;
        private DevExpress.XtraGrid.Columns.GridColumn colUpdatedBy;
        private DevExpress.XtraGrid.Columns.GridColumn colCreatedBy;
        private DevExpress.XtraGrid.Columns.GridColumn colDiscountOfT;
        private DevExpress.XtraGrid.Columns.GridColumn colToDateText;
        private DevExpress.XtraGrid.Columns.GridColumn colUpdatedTimeText;
        private DevExpress.XtraGrid.Columns.GridColumn colApplyDateText;
        private DevExpress.XtraGrid.Columns.GridColumn colFromDateText;
        private DevExpress.XtraGrid.Columns.GridColumn colVipTypeNameOfT;
        private DevExpress.XtraGrid.Columns.GridColumn colIsPermanentText;
        private DevExpress.XtraGrid.Columns.GridColumn colVipIntegral;
        private DevExpress.XtraGrid.Columns.GridColumn colVipNo;
        private DevExpress.XtraGrid.Columns.GridColumn colCumulativeAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colIsUsedText;
        private DevExpress.XtraGrid.Columns.GridColumn colCumulativeIntegral;
    }
}
