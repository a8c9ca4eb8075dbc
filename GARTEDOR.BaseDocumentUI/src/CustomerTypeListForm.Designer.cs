namespace GARTEDOR.BaseDocumentUI
{
    partial class CustomerTypeListForm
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
            this.components = new System.ComponentModel.Container();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.btnDelete = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.grdView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCustomerTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdList = new DevExpress.XtraGrid.GridControl();
            this.treeList = new DevExpress.XtraTreeList.TreeList();
            this.colCustomerTypeName1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.bindingAll = new System.Windows.Forms.BindingSource(this.components);
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            this.gscDetail = new GARTEDOR.UtilityControls.GridStyleController(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingAll)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(GARTEDOR.MOD.CustomerTypeList);
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.grdList);
            this.pnlBase.Controls.Add(this.splitterControl1);
            this.pnlBase.Controls.Add(this.treeList);
            this.pnlBase.Location = new System.Drawing.Point(0, 78);
            this.pnlBase.Size = new System.Drawing.Size(796, 444);
            // 
            // lblTitle
            // 
            this.lblTitle.Caption = "客户类型管理";
            this.lblTitle.Location = new System.Drawing.Point(0, 34);
            this.lblTitle.Size = new System.Drawing.Size(796, 44);
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            // 
            // btnDelete
            // 
            this.btnDelete.AutoHeight = false;
            this.btnDelete.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btnDelete.ValidateOnEnterKey = true;
            this.btnDelete.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnDelete_ButtonClick);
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
            this.colCustomerTypeName,
            this.colRemark,
            this.colDel});
            this.grdView.GridControl = this.grdList;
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
            this.grdView.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.GridViewOnValidateRow);
            // 
            // colCustomerTypeName
            // 
            this.colCustomerTypeName.Caption = "类型名称";
            this.colCustomerTypeName.FieldName = "CustomerTypeName";
            this.colCustomerTypeName.Name = "colCustomerTypeName";
            this.colCustomerTypeName.SummaryItem.DisplayFormat = "共：{0}行";
            this.colCustomerTypeName.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colCustomerTypeName.Visible = true;
            this.colCustomerTypeName.VisibleIndex = 0;
            this.colCustomerTypeName.Width = 152;
            // 
            // colRemark
            // 
            this.colRemark.Caption = "备注";
            this.colRemark.FieldName = "Remark";
            this.colRemark.Name = "colRemark";
            this.colRemark.Visible = true;
            this.colRemark.VisibleIndex = 1;
            this.colRemark.Width = 257;
            // 
            // colDel
            // 
            this.colDel.Caption = "删除";
            this.colDel.ColumnEdit = this.btnDelete;
            this.colDel.Name = "colDel";
            this.colDel.OptionsColumn.AllowMove = false;
            this.colDel.OptionsColumn.AllowSize = false;
            this.colDel.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colDel.OptionsColumn.ReadOnly = true;
            this.colDel.OptionsFilter.AllowFilter = false;
            this.colDel.Visible = true;
            this.colDel.VisibleIndex = 2;
            this.colDel.Width = 42;
            // 
            // grdList
            // 
            this.grdList.DataSource = this.bindingSource;
            this.grdList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdList.EmbeddedNavigator.Name = "";
            this.grdList.EmbeddedNavigator.TextStringFormat = "第{0}行，共{1}行";
            this.grdList.Location = new System.Drawing.Point(268, 0);
            this.grdList.MainView = this.grdView;
            this.grdList.Name = "grdList";
            this.grdList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.btnDelete});
            this.grdList.Size = new System.Drawing.Size(528, 444);
            this.grdList.TabIndex = 1;
            this.grdList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdView});
            // 
            // treeList
            // 
            this.treeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colCustomerTypeName1});
            this.treeList.DataSource = this.bindingAll;
            this.treeList.Dock = System.Windows.Forms.DockStyle.Left;
            this.treeList.KeyFieldName = "InsideId";
            this.treeList.Location = new System.Drawing.Point(0, 0);
            this.treeList.Name = "treeList";
            this.treeList.OptionsBehavior.DragNodes = true;
            this.treeList.OptionsBehavior.Editable = false;
            this.treeList.ParentFieldName = "ParentId";
            this.treeList.Size = new System.Drawing.Size(262, 444);
            this.treeList.TabIndex = 12;
            this.treeList.AfterFocusNode += new DevExpress.XtraTreeList.NodeEventHandler(this.treeList_AfterFocusNode);
            // 
            // colCustomerTypeName1
            // 
            this.colCustomerTypeName1.Caption = "类别名";
            this.colCustomerTypeName1.FieldName = "CustomerTypeName";
            this.colCustomerTypeName1.Name = "colCustomerTypeName1";
            this.colCustomerTypeName1.Visible = true;
            this.colCustomerTypeName1.VisibleIndex = 0;
            // 
            // bindingAll
            // 
            this.bindingAll.DataSource = typeof(GARTEDOR.MOD.CustomerTypeList);
            // 
            // splitterControl1
            // 
            this.splitterControl1.Location = new System.Drawing.Point(262, 0);
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.Size = new System.Drawing.Size(6, 444);
            this.splitterControl1.TabIndex = 13;
            this.splitterControl1.TabStop = false;
            // 
            // gscDetail
            // 
            this.gscDetail.Grid = this.grdList;
            this.gscDetail.IsControlCellStyle = true;
            this.gscDetail.IsEditable = true;
            this.gscDetail.IsReadOnly = false;
            this.gscDetail.IsShowFooter = true;
            // 
            // CustomerTypeListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(796, 522);
            this.Name = "CustomerTypeListForm";
            this.Text = "客户类型管理";
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingAll)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraGrid.GridControl grdList;
        private DevExpress.XtraGrid.Views.Grid.GridView grdView;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerTypeName;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark;
        private DevExpress.XtraGrid.Columns.GridColumn colDel;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnDelete;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        private DevExpress.XtraTreeList.TreeList treeList;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colCustomerTypeName1;
        private System.Windows.Forms.BindingSource bindingAll;
        private GARTEDOR.UtilityControls.GridStyleController gscDetail;
    }
}
