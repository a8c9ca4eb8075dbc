namespace GARTEDOR.BaseDocumentUI.GoodsEdit
{
    partial class GoodsBarcodeEditCtl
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GoodsBarcodeEditCtl));
            this.bsBarcodeList = new System.Windows.Forms.BindingSource();
            this.gcBarcodeList = new DevExpress.XtraGrid.GridControl();
            this.gvBarcodeList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBarcodeNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lookupColor = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.bindingColors = new System.Windows.Forms.BindingSource();
            this.colSize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmbSizeGroupSelect = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colDelRow = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bntDelRow = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colProperty1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmbProperty1GroupSelect = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colProperty2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProperty3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmbColorGroupSelect = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gridStyleController = new GARTEDOR.UtilityControls.GridStyleController();
            this.barManager = new DevExpress.XtraBars.BarManager();
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.biBarcodeRule = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.biCreateBarcode = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.btDownLoad = new DevExpress.XtraBars.BarButtonItem();
            this.btImportExcel = new DevExpress.XtraBars.BarButtonItem();
            this.btPrintBarcode = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection();
            this.repositoryItemComboBox3 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemComboBox4 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemComboBox5 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bsGoodsColor = new System.Windows.Forms.BindingSource();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colColorId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColorOfC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel2 = new System.Windows.Forms.Panel();
            this.labelEx28 = new GARTEDOR.UtilityControls.LabelEx();
            this.button1 = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.bsBarcodeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcBarcodeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBarcodeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingColors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSizeGroupSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bntDelRow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProperty1GroupSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbColorGroupSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox5)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsGoodsColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // bsBarcodeList
            // 
            this.bsBarcodeList.DataSource = typeof(GARTEDOR.MOD.BarcodeList);
            // 
            // gcBarcodeList
            // 
            this.gcBarcodeList.DataSource = this.bsBarcodeList;
            this.gcBarcodeList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcBarcodeList.EmbeddedNavigator.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.gcBarcodeList.EmbeddedNavigator.TextStringFormat = "第{0}行，共{1}行";
            this.gcBarcodeList.Location = new System.Drawing.Point(0, 39);
            this.gcBarcodeList.MainView = this.gvBarcodeList;
            this.gcBarcodeList.Name = "gcBarcodeList";
            this.gcBarcodeList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.bntDelRow,
            this.cmbColorGroupSelect,
            this.cmbSizeGroupSelect,
            this.cmbProperty1GroupSelect,
            this.lookupColor});
            this.gcBarcodeList.Size = new System.Drawing.Size(750, 409);
            this.gcBarcodeList.TabIndex = 19;
            this.gcBarcodeList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvBarcodeList});
            // 
            // gvBarcodeList
            // 
            this.gvBarcodeList.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gvBarcodeList.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gvBarcodeList.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Black;
            this.gvBarcodeList.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.gvBarcodeList.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.gvBarcodeList.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.gvBarcodeList.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(221, 231, 234);
            this.gvBarcodeList.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(221, 231, 234);
            this.gvBarcodeList.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.gvBarcodeList.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.gvBarcodeList.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.gvBarcodeList.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.gvBarcodeList.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gvBarcodeList.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.gvBarcodeList.Appearance.Empty.Options.UseBackColor = true;
            this.gvBarcodeList.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(221, 231, 234);
            this.gvBarcodeList.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(221, 231, 234);
            this.gvBarcodeList.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.gvBarcodeList.Appearance.EvenRow.Options.UseBackColor = true;
            this.gvBarcodeList.Appearance.EvenRow.Options.UseBorderColor = true;
            this.gvBarcodeList.Appearance.EvenRow.Options.UseForeColor = true;
            this.gvBarcodeList.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(216, 209, 179);
            this.gvBarcodeList.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(216, 209, 179);
            this.gvBarcodeList.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
            this.gvBarcodeList.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.gvBarcodeList.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.gvBarcodeList.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.gvBarcodeList.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gvBarcodeList.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
            this.gvBarcodeList.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
            this.gvBarcodeList.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gvBarcodeList.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gvBarcodeList.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(122, 114, 113);
            this.gvBarcodeList.Appearance.FixedLine.Options.UseBackColor = true;
            this.gvBarcodeList.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.gvBarcodeList.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.gvBarcodeList.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gvBarcodeList.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gvBarcodeList.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(200, 192, 157);
            this.gvBarcodeList.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(226, 219, 188);
            this.gvBarcodeList.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.gvBarcodeList.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gvBarcodeList.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.gvBarcodeList.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gvBarcodeList.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.gvBarcodeList.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.gvBarcodeList.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.gvBarcodeList.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gvBarcodeList.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.gvBarcodeList.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gvBarcodeList.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(216, 209, 179);
            this.gvBarcodeList.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(216, 209, 179);
            this.gvBarcodeList.Appearance.GroupButton.Options.UseBackColor = true;
            this.gvBarcodeList.Appearance.GroupButton.Options.UseBorderColor = true;
            this.gvBarcodeList.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gvBarcodeList.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gvBarcodeList.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.gvBarcodeList.Appearance.GroupFooter.Options.UseBackColor = true;
            this.gvBarcodeList.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.gvBarcodeList.Appearance.GroupFooter.Options.UseForeColor = true;
            this.gvBarcodeList.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(246, 242, 213);
            this.gvBarcodeList.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            this.gvBarcodeList.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
            this.gvBarcodeList.Appearance.GroupPanel.Options.UseBackColor = true;
            this.gvBarcodeList.Appearance.GroupPanel.Options.UseForeColor = true;
            this.gvBarcodeList.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gvBarcodeList.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gvBarcodeList.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.gvBarcodeList.Appearance.GroupRow.Options.UseBackColor = true;
            this.gvBarcodeList.Appearance.GroupRow.Options.UseBorderColor = true;
            this.gvBarcodeList.Appearance.GroupRow.Options.UseForeColor = true;
            this.gvBarcodeList.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.gvBarcodeList.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.gvBarcodeList.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.gvBarcodeList.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gvBarcodeList.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gvBarcodeList.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gvBarcodeList.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(237, 230, 203);
            this.gvBarcodeList.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.FromArgb(237, 230, 203);
            this.gvBarcodeList.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.Black;
            this.gvBarcodeList.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gvBarcodeList.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gvBarcodeList.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gvBarcodeList.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.gvBarcodeList.Appearance.HorzLine.Options.UseBackColor = true;
            this.gvBarcodeList.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(242, 244, 236);
            this.gvBarcodeList.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(242, 244, 236);
            this.gvBarcodeList.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.gvBarcodeList.Appearance.OddRow.Options.UseBackColor = true;
            this.gvBarcodeList.Appearance.OddRow.Options.UseBorderColor = true;
            this.gvBarcodeList.Appearance.OddRow.Options.UseForeColor = true;
            this.gvBarcodeList.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(251, 252, 247);
            this.gvBarcodeList.Appearance.Preview.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.gvBarcodeList.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(148, 148, 148);
            this.gvBarcodeList.Appearance.Preview.Options.UseBackColor = true;
            this.gvBarcodeList.Appearance.Preview.Options.UseFont = true;
            this.gvBarcodeList.Appearance.Preview.Options.UseForeColor = true;
            this.gvBarcodeList.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(242, 244, 236);
            this.gvBarcodeList.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.gvBarcodeList.Appearance.Row.Options.UseBackColor = true;
            this.gvBarcodeList.Appearance.Row.Options.UseForeColor = true;
            this.gvBarcodeList.Appearance.RowSeparator.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gvBarcodeList.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.White;
            this.gvBarcodeList.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gvBarcodeList.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(221, 215, 188);
            this.gvBarcodeList.Appearance.SelectedRow.BorderColor = System.Drawing.Color.FromArgb(237, 230, 203);
            this.gvBarcodeList.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.gvBarcodeList.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gvBarcodeList.Appearance.SelectedRow.Options.UseBorderColor = true;
            this.gvBarcodeList.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gvBarcodeList.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
            this.gvBarcodeList.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gvBarcodeList.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.gvBarcodeList.Appearance.VertLine.Options.UseBackColor = true;
            this.gvBarcodeList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBarcodeNo,
            this.colColor,
            this.colSize,
            this.colDelRow,
            this.colProperty1,
            this.colProperty2,
            this.colProperty3});
            this.gvBarcodeList.GridControl = this.gcBarcodeList;
            this.gvBarcodeList.IndicatorWidth = 42;
            this.gvBarcodeList.Name = "gvBarcodeList";
            this.gvBarcodeList.NewItemRowText = "在这里增加新行，【向下键】确认录入内容";
            this.gvBarcodeList.OptionsNavigation.AutoFocusNewRow = true;
            this.gvBarcodeList.OptionsNavigation.EnterMoveNextColumn = true;
            this.gvBarcodeList.OptionsView.ColumnAutoWidth = false;
            this.gvBarcodeList.OptionsView.EnableAppearanceEvenRow = true;
            this.gvBarcodeList.OptionsView.EnableAppearanceOddRow = true;
            this.gvBarcodeList.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            this.gvBarcodeList.OptionsView.ShowGroupPanel = false;
            this.gvBarcodeList.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colBarcodeNo, DevExpress.Data.ColumnSortOrder.Descending)});
            // 
            // colBarcodeNo
            // 
            this.colBarcodeNo.Caption = "条形码";
            this.colBarcodeNo.FieldName = "BarcodeNo";
            this.colBarcodeNo.Name = "colBarcodeNo";
            this.colBarcodeNo.Visible = true;
            this.colBarcodeNo.VisibleIndex = 1;
            this.colBarcodeNo.Width = 195;
            // 
            // colColor
            // 
            this.colColor.Caption = "颜色";
            this.colColor.ColumnEdit = this.lookupColor;
            this.colColor.FieldName = "Color";
            this.colColor.Name = "colColor";
            this.colColor.Visible = true;
            this.colColor.VisibleIndex = 2;
            this.colColor.Width = 78;
            // 
            // lookupColor
            // 
            this.lookupColor.AutoHeight = false;
            this.lookupColor.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupColor.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ColorOfM", "颜色", 55, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.lookupColor.DataSource = this.bindingColors;
            this.lookupColor.DisplayMember = "ColorOfM";
            this.lookupColor.Name = "lookupColor";
            this.lookupColor.NullText = "";
            this.lookupColor.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookupColor.ValueMember = "ColorId";
            this.lookupColor.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.lookupColor_CustomDisplayText);
            // 
            // bindingColors
            // 
            this.bindingColors.DataSource = typeof(GARTEDOR.MOD.ColorGroupDetailList);
            // 
            // colSize
            // 
            this.colSize.Caption = "尺码";
            this.colSize.ColumnEdit = this.cmbSizeGroupSelect;
            this.colSize.FieldName = "SizeValue";
            this.colSize.Name = "colSize";
            this.colSize.Visible = true;
            this.colSize.VisibleIndex = 3;
            this.colSize.Width = 76;
            // 
            // cmbSizeGroupSelect
            // 
            this.cmbSizeGroupSelect.AutoHeight = false;
            this.cmbSizeGroupSelect.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSizeGroupSelect.Name = "cmbSizeGroupSelect";
            // 
            // colDelRow
            // 
            this.colDelRow.Caption = "删行";
            this.colDelRow.ColumnEdit = this.bntDelRow;
            this.colDelRow.Name = "colDelRow";
            this.colDelRow.Visible = true;
            this.colDelRow.VisibleIndex = 0;
            this.colDelRow.Width = 44;
            // 
            // bntDelRow
            // 
            this.bntDelRow.AutoHeight = false;
            this.bntDelRow.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.bntDelRow.Name = "bntDelRow";
            this.bntDelRow.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // colProperty1
            // 
            this.colProperty1.Caption = "Property1";
            this.colProperty1.ColumnEdit = this.cmbProperty1GroupSelect;
            this.colProperty1.FieldName = "Property1";
            this.colProperty1.Name = "colProperty1";
            this.colProperty1.Visible = true;
            this.colProperty1.VisibleIndex = 4;
            // 
            // cmbProperty1GroupSelect
            // 
            this.cmbProperty1GroupSelect.AutoHeight = false;
            this.cmbProperty1GroupSelect.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbProperty1GroupSelect.Name = "cmbProperty1GroupSelect";
            // 
            // colProperty2
            // 
            this.colProperty2.Caption = "Property2";
            this.colProperty2.FieldName = "Property2";
            this.colProperty2.Name = "colProperty2";
            this.colProperty2.Visible = true;
            this.colProperty2.VisibleIndex = 5;
            // 
            // colProperty3
            // 
            this.colProperty3.Caption = "Property3";
            this.colProperty3.FieldName = "Property3";
            this.colProperty3.Name = "colProperty3";
            this.colProperty3.Visible = true;
            this.colProperty3.VisibleIndex = 6;
            // 
            // cmbColorGroupSelect
            // 
            this.cmbColorGroupSelect.AutoHeight = false;
            this.cmbColorGroupSelect.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbColorGroupSelect.Name = "cmbColorGroupSelect";
            // 
            // gridStyleController
            // 
            this.gridStyleController.Grid = this.gcBarcodeList;
            this.gridStyleController.IsAutoAddNew = true;
            this.gridStyleController.IsControlCellStyle = true;
            this.gridStyleController.IsEditable = true;
            this.gridStyleController.IsReadOnly = false;
            this.gridStyleController.IsShowFooter = false;
            // 
            // barManager
            // 
            this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.Images = this.imageCollection1;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btDownLoad,
            this.btImportExcel,
            this.btPrintBarcode,
            this.biBarcodeRule,
            this.biCreateBarcode,
            this.barButtonItem1});
            this.barManager.LargeImages = this.imageCollection1;
            this.barManager.MaxItemId = 12;
            this.barManager.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageComboBox1,
            this.repositoryItemComboBox3,
            this.repositoryItemComboBox4,
            this.repositoryItemComboBox5});
            // 
            // bar1
            // 
            this.bar1.BarName = "工具";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(((DevExpress.XtraBars.BarLinkUserDefines)((DevExpress.XtraBars.BarLinkUserDefines.PaintStyle | DevExpress.XtraBars.BarLinkUserDefines.Width))), this.biBarcodeRule, "", false, true, true, 151, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.biCreateBarcode, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItem1, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btDownLoad, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btImportExcel, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btPrintBarcode, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.Text = "工具";
            // 
            // biBarcodeRule
            // 
            this.biBarcodeRule.Caption = "条码规则";
            this.biBarcodeRule.Edit = this.repositoryItemImageComboBox1;
            this.biBarcodeRule.Id = 4;
            this.biBarcodeRule.Name = "biBarcodeRule";
            this.biBarcodeRule.VisibleWhenVertical = true;
            // 
            // repositoryItemImageComboBox1
            // 
            this.repositoryItemImageComboBox1.AutoHeight = false;
            this.repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            // 
            // biCreateBarcode
            // 
            this.biCreateBarcode.Caption = "生成条码";
            this.biCreateBarcode.Id = 5;
            this.biCreateBarcode.ImageIndex = 3;
            this.biCreateBarcode.Name = "biCreateBarcode";
            this.biCreateBarcode.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "删除全部条码";
            this.barButtonItem1.Id = 11;
            this.barButtonItem1.ImageIndex = 4;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick_1);
            // 
            // btDownLoad
            // 
            this.btDownLoad.Caption = "下载Excel模板";
            this.btDownLoad.Id = 0;
            this.btDownLoad.ImageIndex = 2;
            this.btDownLoad.Name = "btDownLoad";
            // 
            // btImportExcel
            // 
            this.btImportExcel.Caption = "导入条码资料";
            this.btImportExcel.Id = 1;
            this.btImportExcel.ImageIndex = 0;
            this.btImportExcel.Name = "btImportExcel";
            // 
            // btPrintBarcode
            // 
            this.btPrintBarcode.Caption = "打印条码";
            this.btPrintBarcode.Id = 2;
            this.btPrintBarcode.ImageIndex = 1;
            this.btPrintBarcode.Name = "btPrintBarcode";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1028, 39);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 448);
            this.barDockControlBottom.Size = new System.Drawing.Size(1028, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 39);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 409);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1028, 39);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 409);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageSize = new System.Drawing.Size(24, 24);
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            // 
            // repositoryItemComboBox3
            // 
            this.repositoryItemComboBox3.AutoHeight = false;
            this.repositoryItemComboBox3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox3.Name = "repositoryItemComboBox3";
            // 
            // repositoryItemComboBox4
            // 
            this.repositoryItemComboBox4.AutoHeight = false;
            this.repositoryItemComboBox4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox4.Name = "repositoryItemComboBox4";
            // 
            // repositoryItemComboBox5
            // 
            this.repositoryItemComboBox5.AutoHeight = false;
            this.repositoryItemComboBox5.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox5.Name = "repositoryItemComboBox5";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.gridControl1);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(750, 39);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(278, 409);
            this.panel1.TabIndex = 21;
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bsGoodsColor;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.EmbeddedNavigator.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.gridControl1.EmbeddedNavigator.TextStringFormat = "第{0}行，共{1}行";
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1});
            this.gridControl1.Size = new System.Drawing.Size(278, 334);
            this.gridControl1.TabIndex = 20;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // bsGoodsColor
            // 
            this.bsGoodsColor.DataSource = typeof(GARTEDOR.MOD.GoodsColorList);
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
            this.gridColumn4,
            this.colColorId,
            this.colColorOfC});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.IndicatorWidth = 42;
            this.gridView1.Name = "gridView1";
            this.gridView1.NewItemRowText = "在这里增加新行，【向下键】确认录入内容";
            this.gridView1.OptionsNavigation.AutoFocusNewRow = true;
            this.gridView1.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView1.OptionsView.EnableAppearanceOddRow = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gridView1_InitNewRow);
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "删行";
            this.gridColumn4.ColumnEdit = this.repositoryItemButtonEdit1;
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 0;
            this.gridColumn4.Width = 44;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repositoryItemButtonEdit1.Click += new System.EventHandler(this.repositoryItemButtonEdit1_Click);
            // 
            // colColorId
            // 
            this.colColorId.Caption = "颜色编号";
            this.colColorId.FieldName = "ColorId";
            this.colColorId.Name = "colColorId";
            this.colColorId.Visible = true;
            this.colColorId.VisibleIndex = 1;
            // 
            // colColorOfC
            // 
            this.colColorOfC.Caption = "颜色名称";
            this.colColorOfC.FieldName = "ColorOfC";
            this.colColorOfC.Name = "colColorOfC";
            this.colColorOfC.Visible = true;
            this.colColorOfC.VisibleIndex = 2;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.labelEx28);
            this.panel2.Controls.Add(this.button1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 334);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(278, 75);
            this.panel2.TabIndex = 21;
            // 
            // labelEx28
            // 
            this.labelEx28.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelEx28.ForeColor = System.Drawing.Color.Blue;
            this.labelEx28.Location = new System.Drawing.Point(6, 31);
            this.labelEx28.Name = "labelEx28";
            this.labelEx28.Size = new System.Drawing.Size(257, 42);
            this.labelEx28.TabIndex = 48;
            this.labelEx28.Text = "指定该商品关联的颜色，这里指定颜色后，关联的颜色组就不起作用了。";
            this.labelEx28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(7, 7);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 0;
            this.button1.Text = "选择颜色";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // GoodsBarcodeEditCtl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gcBarcodeList);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "GoodsBarcodeEditCtl";
            this.Size = new System.Drawing.Size(1028, 448);
            ((System.ComponentModel.ISupportInitialize)(this.bsBarcodeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcBarcodeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBarcodeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingColors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSizeGroupSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bntDelRow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProperty1GroupSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbColorGroupSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox5)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsGoodsColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingSource bsBarcodeList;
        private DevExpress.XtraGrid.GridControl gcBarcodeList;
        private DevExpress.XtraGrid.Views.Grid.GridView gvBarcodeList;
        private DevExpress.XtraGrid.Columns.GridColumn colBarcodeNo;
        private DevExpress.XtraGrid.Columns.GridColumn colColor;
        private DevExpress.XtraGrid.Columns.GridColumn colSize;
        private DevExpress.XtraGrid.Columns.GridColumn colDelRow;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit bntDelRow;
        private GARTEDOR.UtilityControls.GridStyleController gridStyleController;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem btDownLoad;
        private DevExpress.XtraBars.BarButtonItem btImportExcel;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem btPrintBarcode;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraGrid.Columns.GridColumn colProperty1;
        private DevExpress.XtraGrid.Columns.GridColumn colProperty2;
        private DevExpress.XtraGrid.Columns.GridColumn colProperty3;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cmbColorGroupSelect;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cmbSizeGroupSelect;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cmbProperty1GroupSelect;
        private DevExpress.XtraBars.BarEditItem biBarcodeRule;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private DevExpress.XtraBars.BarButtonItem biCreateBarcode;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox3;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox5;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox4;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lookupColor;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraEditors.SimpleButton button1;
        private System.Windows.Forms.BindingSource bsGoodsColor;
        private System.Windows.Forms.BindingSource bindingColors;
        private DevExpress.XtraGrid.Columns.GridColumn colColorId;
        private DevExpress.XtraGrid.Columns.GridColumn colColorOfC;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private GARTEDOR.UtilityControls.LabelEx labelEx28;
    }
}
