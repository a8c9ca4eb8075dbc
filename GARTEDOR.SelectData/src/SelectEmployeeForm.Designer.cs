namespace GARTEDOR.SelectData
{
    partial class SelectEmployeeForm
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
            this.treeList1 = new DevExpress.XtraTreeList.TreeList();
            this.列DeptName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.bindingDeptList = new System.Windows.Forms.BindingSource(this.components);
            this.gcEmployee = new DevExpress.XtraGrid.GridControl();
            this.bsEmployees = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewEmployee = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colEmpNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmpName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPosition = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnCancel = new GARTEDOR.UtilityControls.ButtonEx();
            this.btnOk = new GARTEDOR.UtilityControls.ButtonEx();
            this.gridStyleController = new GARTEDOR.UtilityControls.GridStyleController(this.components);
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.applicationCaption1 = new GARTEDOR.UtilityControls.ApplicationCaption();
            this.btnAdd = new GARTEDOR.UtilityControls.ButtonEx();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingDeptList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcEmployee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsEmployees)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewEmployee)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.applicationCaption1)).BeginInit();
            this.SuspendLayout();
            // 
            // treeList1
            // 
            this.treeList1.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.列DeptName});
            this.treeList1.DataSource = this.bindingDeptList;
            this.treeList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeList1.KeyFieldName = "DeptId";
            this.treeList1.Location = new System.Drawing.Point(0, 0);
            this.treeList1.Name = "treeList1";
            this.treeList1.ParentFieldName = "ParentId";
            this.treeList1.Size = new System.Drawing.Size(205, 295);
            this.treeList1.TabIndex = 0;
            this.treeList1.AfterFocusNode += new DevExpress.XtraTreeList.NodeEventHandler(this.treeList1_AfterFocusNode);
            // 
            // 列DeptName
            // 
            this.列DeptName.Caption = "部门";
            this.列DeptName.FieldName = "DeptName";
            this.列DeptName.Name = "列DeptName";
            this.列DeptName.OptionsColumn.AllowEdit = false;
            this.列DeptName.Visible = true;
            this.列DeptName.VisibleIndex = 0;
            this.列DeptName.Width = 20;
            // 
            // bindingDeptList
            // 
            this.bindingDeptList.DataSource = typeof(GARTEDOR.MOD.DeptList);
            // 
            // gcEmployee
            // 
            this.gcEmployee.DataSource = this.bsEmployees;
            this.gcEmployee.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcEmployee.EmbeddedNavigator.Name = "";
            this.gcEmployee.EmbeddedNavigator.TextStringFormat = "第{0}行，共{1}行";
            this.gcEmployee.Location = new System.Drawing.Point(0, 0);
            this.gcEmployee.MainView = this.gridViewEmployee;
            this.gcEmployee.Name = "gcEmployee";
            this.gcEmployee.Size = new System.Drawing.Size(375, 295);
            this.gcEmployee.TabIndex = 0;
            this.gcEmployee.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewEmployee});
            this.gcEmployee.DoubleClick += new System.EventHandler(this.gcEmployee_DoubleClick);
            this.gcEmployee.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gcEmployee_KeyDown);
            // 
            // bsEmployees
            // 
            this.bsEmployees.DataSource = typeof(GARTEDOR.MOD.Employee);
            // 
            // gridViewEmployee
            // 
            this.gridViewEmployee.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gridViewEmployee.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gridViewEmployee.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Black;
            this.gridViewEmployee.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.gridViewEmployee.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.gridViewEmployee.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.gridViewEmployee.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(221, 231, 234);
            this.gridViewEmployee.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(221, 231, 234);
            this.gridViewEmployee.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.gridViewEmployee.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.gridViewEmployee.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.gridViewEmployee.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.gridViewEmployee.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gridViewEmployee.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.gridViewEmployee.Appearance.Empty.Options.UseBackColor = true;
            this.gridViewEmployee.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(221, 231, 234);
            this.gridViewEmployee.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(221, 231, 234);
            this.gridViewEmployee.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewEmployee.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridViewEmployee.Appearance.EvenRow.Options.UseBorderColor = true;
            this.gridViewEmployee.Appearance.EvenRow.Options.UseForeColor = true;
            this.gridViewEmployee.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(216, 209, 179);
            this.gridViewEmployee.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(216, 209, 179);
            this.gridViewEmployee.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
            this.gridViewEmployee.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.gridViewEmployee.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.gridViewEmployee.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.gridViewEmployee.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gridViewEmployee.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
            this.gridViewEmployee.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewEmployee.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gridViewEmployee.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gridViewEmployee.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(122, 114, 113);
            this.gridViewEmployee.Appearance.FixedLine.Options.UseBackColor = true;
            this.gridViewEmployee.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.gridViewEmployee.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.gridViewEmployee.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridViewEmployee.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridViewEmployee.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(200, 192, 157);
            this.gridViewEmployee.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(226, 219, 188);
            this.gridViewEmployee.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewEmployee.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewEmployee.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.gridViewEmployee.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridViewEmployee.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.gridViewEmployee.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.gridViewEmployee.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewEmployee.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gridViewEmployee.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.gridViewEmployee.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gridViewEmployee.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(216, 209, 179);
            this.gridViewEmployee.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(216, 209, 179);
            this.gridViewEmployee.Appearance.GroupButton.Options.UseBackColor = true;
            this.gridViewEmployee.Appearance.GroupButton.Options.UseBorderColor = true;
            this.gridViewEmployee.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gridViewEmployee.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gridViewEmployee.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.gridViewEmployee.Appearance.GroupFooter.Options.UseBackColor = true;
            this.gridViewEmployee.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.gridViewEmployee.Appearance.GroupFooter.Options.UseForeColor = true;
            this.gridViewEmployee.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(246, 242, 213);
            this.gridViewEmployee.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            this.gridViewEmployee.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewEmployee.Appearance.GroupPanel.Options.UseBackColor = true;
            this.gridViewEmployee.Appearance.GroupPanel.Options.UseForeColor = true;
            this.gridViewEmployee.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gridViewEmployee.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gridViewEmployee.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewEmployee.Appearance.GroupRow.Options.UseBackColor = true;
            this.gridViewEmployee.Appearance.GroupRow.Options.UseBorderColor = true;
            this.gridViewEmployee.Appearance.GroupRow.Options.UseForeColor = true;
            this.gridViewEmployee.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.gridViewEmployee.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.gridViewEmployee.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewEmployee.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gridViewEmployee.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gridViewEmployee.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gridViewEmployee.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(237, 230, 203);
            this.gridViewEmployee.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.FromArgb(237, 230, 203);
            this.gridViewEmployee.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewEmployee.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewEmployee.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gridViewEmployee.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewEmployee.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.gridViewEmployee.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridViewEmployee.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(242, 244, 236);
            this.gridViewEmployee.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(242, 244, 236);
            this.gridViewEmployee.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewEmployee.Appearance.OddRow.Options.UseBackColor = true;
            this.gridViewEmployee.Appearance.OddRow.Options.UseBorderColor = true;
            this.gridViewEmployee.Appearance.OddRow.Options.UseForeColor = true;
            this.gridViewEmployee.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(251, 252, 247);
            this.gridViewEmployee.Appearance.Preview.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.gridViewEmployee.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(148, 148, 148);
            this.gridViewEmployee.Appearance.Preview.Options.UseBackColor = true;
            this.gridViewEmployee.Appearance.Preview.Options.UseFont = true;
            this.gridViewEmployee.Appearance.Preview.Options.UseForeColor = true;
            this.gridViewEmployee.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(242, 244, 236);
            this.gridViewEmployee.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.gridViewEmployee.Appearance.Row.Options.UseBackColor = true;
            this.gridViewEmployee.Appearance.Row.Options.UseForeColor = true;
            this.gridViewEmployee.Appearance.RowSeparator.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gridViewEmployee.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.White;
            this.gridViewEmployee.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gridViewEmployee.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(221, 215, 188);
            this.gridViewEmployee.Appearance.SelectedRow.BorderColor = System.Drawing.Color.FromArgb(237, 230, 203);
            this.gridViewEmployee.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewEmployee.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridViewEmployee.Appearance.SelectedRow.Options.UseBorderColor = true;
            this.gridViewEmployee.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridViewEmployee.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
            this.gridViewEmployee.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gridViewEmployee.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.gridViewEmployee.Appearance.VertLine.Options.UseBackColor = true;
            this.gridViewEmployee.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colEmpNo,
            this.colEmpName,
            this.colPosition});
            this.gridViewEmployee.GridControl = this.gcEmployee;
            this.gridViewEmployee.IndicatorWidth = 42;
            this.gridViewEmployee.Name = "gridViewEmployee";
            this.gridViewEmployee.NewItemRowText = "在这里增加新行，【向下键】确认录入内容";
            this.gridViewEmployee.OptionsBehavior.Editable = false;
            this.gridViewEmployee.OptionsNavigation.AutoFocusNewRow = true;
            this.gridViewEmployee.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridViewEmployee.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewEmployee.OptionsView.ColumnAutoWidth = false;
            this.gridViewEmployee.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewEmployee.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewEmployee.OptionsView.ShowGroupPanel = false;
            // 
            // colEmpNo
            // 
            this.colEmpNo.Caption = "员工编号";
            this.colEmpNo.FieldName = "EmpNo";
            this.colEmpNo.Name = "colEmpNo";
            this.colEmpNo.OptionsColumn.AllowEdit = false;
            this.colEmpNo.SummaryItem.DisplayFormat = "合计";
            this.colEmpNo.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Custom;
            this.colEmpNo.Visible = true;
            this.colEmpNo.VisibleIndex = 0;
            this.colEmpNo.Width = 72;
            // 
            // colEmpName
            // 
            this.colEmpName.Caption = "员工名称";
            this.colEmpName.FieldName = "EmpName";
            this.colEmpName.Name = "colEmpName";
            this.colEmpName.OptionsColumn.AllowEdit = false;
            this.colEmpName.Visible = true;
            this.colEmpName.VisibleIndex = 1;
            this.colEmpName.Width = 104;
            // 
            // colPosition
            // 
            this.colPosition.Caption = "职位";
            this.colPosition.FieldName = "Position";
            this.colPosition.Name = "colPosition";
            this.colPosition.OptionsColumn.AllowEdit = false;
            this.colPosition.Visible = true;
            this.colPosition.VisibleIndex = 2;
            this.colPosition.Width = 83;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnAdd);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.btnOk);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 359);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(594, 55);
            this.panel1.TabIndex = 1;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.ButtonAction = GARTEDOR.UtilityControls.ButtonEx.ButtonActionType.None;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(507, 21);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "取消(&C)";
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.ButtonAction = GARTEDOR.UtilityControls.ButtonEx.ButtonActionType.None;
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(426, 21);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "确定(&O)";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // gridStyleController
            // 
            this.gridStyleController.Grid = this.gcEmployee;
            this.gridStyleController.IsControlCellStyle = true;
            this.gridStyleController.IsEditable = false;
            this.gridStyleController.IsReadOnly = false;
            this.gridStyleController.IsShowFooter = false;
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 60);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.treeList1);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.gcEmployee);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(594, 299);
            this.splitContainerControl1.SplitterPosition = 209;
            this.splitContainerControl1.TabIndex = 9;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // applicationCaption1
            // 
            this.applicationCaption1.Caption = "请选择员工";
            this.applicationCaption1.Dock = System.Windows.Forms.DockStyle.Top;
            this.applicationCaption1.Location = new System.Drawing.Point(0, 0);
            this.applicationCaption1.Name = "applicationCaption1";
            this.applicationCaption1.Size = new System.Drawing.Size(594, 60);
            this.applicationCaption1.TabIndex = 0;
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAdd.ButtonAction = GARTEDOR.UtilityControls.ButtonEx.ButtonActionType.None;
            this.btnAdd.Location = new System.Drawing.Point(12, 21);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 2;
            this.btnAdd.Text = "新增(&A)";
            this.btnAdd.ToolTip = "增加一个新的员工";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // SelectEmployeeForm
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(594, 414);
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.applicationCaption1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelectEmployeeForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "请选择员工";
            this.Load += new System.EventHandler(this.SelectEmployeeForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingDeptList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcEmployee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsEmployees)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewEmployee)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.applicationCaption1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private GARTEDOR.UtilityControls.ButtonEx btnCancel;
        private GARTEDOR.UtilityControls.ButtonEx btnOk;
        private System.Windows.Forms.BindingSource bsEmployees;
        private DevExpress.XtraGrid.GridControl gcEmployee;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewEmployee;
        private DevExpress.XtraGrid.Columns.GridColumn colEmpNo;
        private DevExpress.XtraGrid.Columns.GridColumn colEmpName;
        private DevExpress.XtraGrid.Columns.GridColumn colPosition;
        protected GARTEDOR.UtilityControls.GridStyleController gridStyleController;
        private DevExpress.XtraTreeList.TreeList treeList1;
        private System.Windows.Forms.BindingSource bindingDeptList;
        private DevExpress.XtraTreeList.Columns.TreeListColumn 列DeptName;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private GARTEDOR.UtilityControls.ApplicationCaption applicationCaption1;
        private GARTEDOR.UtilityControls.ButtonEx btnAdd;
    }
}
