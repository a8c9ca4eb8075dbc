namespace GARTEDOR.StockUI
{
    partial class StockCheckInputListForm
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StockCheckInputListForm));
            this.txtStoCheckBillNo = new GARTEDOR.UtilityControls.TextEditEx();
            this.txtBillDate = new GARTEDOR.UtilityControls.DateSelector(this.components);
            this.labelEx6 = new GARTEDOR.UtilityControls.LabelEx();
            this.cmbBillState = new GARTEDOR.UtilityControls.ComBoxEx();
            this.beInputer = new GARTEDOR.UtilityControls.ButtonEditEx(this.components);
            this.labelEx5 = new GARTEDOR.UtilityControls.LabelEx();
            this.beAuditer = new GARTEDOR.UtilityControls.ButtonEditEx(this.components);
            this.labelEx4 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx2 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx1 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtBillNo = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx3 = new GARTEDOR.UtilityControls.LabelEx();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBillNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInputDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAuditedTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreatedTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUpdatedTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmpNameOfE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillStateNameOfB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmpNameOfE1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmpNameOfE2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmpNameOfE3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCheckBillNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWarehouse = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGrid)).BeginInit();
            this.pnlGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStoCheckBillNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBillState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beInputer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beAuditer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridStyleController
            // 
            this.gridStyleController.Grid = this.gridControl1;
            this.gridStyleController.IsReadOnly = true;
            // 
            // pnlBase.Panel1
            // 
            this.pnlBase.Panel1.Controls.Add(this.txtBillNo);
            this.pnlBase.Panel1.Controls.Add(this.txtStoCheckBillNo);
            this.pnlBase.Panel1.Controls.Add(this.labelEx3);
            this.pnlBase.Panel1.Controls.Add(this.txtBillDate);
            this.pnlBase.Panel1.Controls.Add(this.labelEx6);
            this.pnlBase.Panel1.Controls.Add(this.cmbBillState);
            this.pnlBase.Panel1.Controls.Add(this.beInputer);
            this.pnlBase.Panel1.Controls.Add(this.labelEx5);
            this.pnlBase.Panel1.Controls.Add(this.beAuditer);
            this.pnlBase.Panel1.Controls.Add(this.labelEx2);
            this.pnlBase.Panel1.Controls.Add(this.labelEx4);
            this.pnlBase.Panel1.Controls.Add(this.labelEx1);
            // 
            // pnlBase
            // 
            this.pnlBase.Size = new System.Drawing.Size(823, 61);
            // 
            // pnlGrid
            // 
            this.pnlGrid.Controls.Add(this.gridControl1);
            this.pnlGrid.Location = new System.Drawing.Point(0, 139);
            this.pnlGrid.Size = new System.Drawing.Size(823, 289);
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(GARTEDOR.MOD.StoCheckInput);
            // 
            // lblTitle
            // 
            this.lblTitle.Caption = "实盘数据录入单管理";
            this.lblTitle.Location = new System.Drawing.Point(0, 34);
            this.lblTitle.Size = new System.Drawing.Size(823, 44);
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
            // txtStoCheckBillNo
            // 
            this.txtStoCheckBillNo.EnterMoveNextControl = true;
            this.txtStoCheckBillNo.Location = new System.Drawing.Point(81, 4);
            this.txtStoCheckBillNo.Name = "txtStoCheckBillNo";
            this.txtStoCheckBillNo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtStoCheckBillNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtStoCheckBillNo.ReadOnly = false;
            this.txtStoCheckBillNo.Size = new System.Drawing.Size(100, 21);
            this.txtStoCheckBillNo.TabIndex = 15;
            // 
            // txtBillDate
            // 
            this.txtBillDate.BeginDateFieldName = "BeginDate";
            this.txtBillDate.DateSelectorType = default(GARTEDOR.UtilityControls.DateSelectorType);
            this.txtBillDate.EditValue = "";
            this.txtBillDate.EndDateFieldName = "EndDate";
            this.txtBillDate.EnterMoveNextControl = true;
            this.txtBillDate.FoucusColor = System.Drawing.SystemColors.Info;
            this.txtBillDate.IsDateNull = true;
            this.txtBillDate.Location = new System.Drawing.Point(264, 4);
            this.txtBillDate.Name = "txtBillDate";
            this.txtBillDate.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtBillDate.Properties.Appearance.Options.UseBackColor = true;
            this.txtBillDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtBillDate.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Optimistic;
            this.txtBillDate.Properties.Mask.EditMask = "\\d{2}\\d{2}?年([1-9]|10|11|12)月(0?[1-9]|[12]\\d|30|31)日 — \\d{2}\\d{2}?年([1-9]|10|11|12)月(0?[1-9]|[12]\\d|30|31)日";
            this.txtBillDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtBillDate.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtBillDate.ReadOnly = false;
            this.txtBillDate.Size = new System.Drawing.Size(235, 21);
            this.txtBillDate.TabIndex = 17;
            // 
            // labelEx6
            // 
            this.labelEx6.Location = new System.Drawing.Point(505, 4);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.Size = new System.Drawing.Size(80, 21);
            this.labelEx6.TabIndex = 26;
            this.labelEx6.Text = "单据状态：";
            this.labelEx6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbBillState
            // 
            this.cmbBillState.FoucusColor = System.Drawing.SystemColors.Info;
            this.cmbBillState.Location = new System.Drawing.Point(585, 4);
            this.cmbBillState.Name = "cmbBillState";
            this.cmbBillState.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cmbBillState.Properties.Appearance.Options.UseBackColor = true;
            this.cmbBillState.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbBillState.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("未审核", "NA", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("已审核", "OP", -1)});
            this.cmbBillState.ReadOnly = false;
            this.cmbBillState.Size = new System.Drawing.Size(100, 21);
            this.cmbBillState.TabIndex = 19;
            // 
            // beInputer
            // 
            this.beInputer.AlwaysShowButton = false;
            this.beInputer.EnterMoveNextControl = true;
            this.beInputer.Location = new System.Drawing.Point(264, 31);
            this.beInputer.Name = "beInputer";
            this.beInputer.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.beInputer.Properties.Appearance.Options.UseBackColor = true;
            this.beInputer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beInputer.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.beInputer.ReadOnly = false;
            this.beInputer.Size = new System.Drawing.Size(100, 21);
            this.beInputer.TabIndex = 22;
            // 
            // labelEx5
            // 
            this.labelEx5.Location = new System.Drawing.Point(184, 31);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(80, 21);
            this.labelEx5.TabIndex = 25;
            this.labelEx5.Text = "录入员：";
            this.labelEx5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // beAuditer
            // 
            this.beAuditer.AlwaysShowButton = false;
            this.beAuditer.EnterMoveNextControl = true;
            this.beAuditer.Location = new System.Drawing.Point(585, 31);
            this.beAuditer.Name = "beAuditer";
            this.beAuditer.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.beAuditer.Properties.Appearance.Options.UseBackColor = true;
            this.beAuditer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beAuditer.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.beAuditer.ReadOnly = false;
            this.beAuditer.Size = new System.Drawing.Size(100, 21);
            this.beAuditer.TabIndex = 23;
            // 
            // labelEx4
            // 
            this.labelEx4.Location = new System.Drawing.Point(507, 31);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(80, 21);
            this.labelEx4.TabIndex = 24;
            this.labelEx4.Text = "审核人：";
            this.labelEx4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx2
            // 
            this.labelEx2.Location = new System.Drawing.Point(186, 4);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(80, 21);
            this.labelEx2.TabIndex = 16;
            this.labelEx2.Text = "盘点日期：";
            this.labelEx2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx1
            // 
            this.labelEx1.Location = new System.Drawing.Point(3, 4);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(80, 21);
            this.labelEx1.TabIndex = 18;
            this.labelEx1.Text = "盘点单号：";
            this.labelEx1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBillNo
            // 
            this.txtBillNo.EnterMoveNextControl = true;
            this.txtBillNo.Location = new System.Drawing.Point(81, 31);
            this.txtBillNo.Name = "txtBillNo";
            this.txtBillNo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtBillNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtBillNo.ReadOnly = false;
            this.txtBillNo.Size = new System.Drawing.Size(100, 21);
            this.txtBillNo.TabIndex = 28;
            // 
            // labelEx3
            // 
            this.labelEx3.Location = new System.Drawing.Point(3, 31);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(80, 21);
            this.labelEx3.TabIndex = 29;
            this.labelEx3.Text = "录入单号：";
            this.labelEx3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bindingSource;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.EmbeddedNavigator.Name = "";
            this.gridControl1.EmbeddedNavigator.TextStringFormat = "第{0}行，共{1}行";
            this.gridControl1.Location = new System.Drawing.Point(2, 2);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(819, 285);
            this.gridControl1.TabIndex = 1;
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
            this.colBillNo,
            this.colInputDate,
            this.colQty,
            this.colRemark,
            this.colAuditedTime,
            this.colCreatedTime,
            this.colUpdatedTime,
            this.colEmpNameOfE,
            this.colBillStateNameOfB,
            this.colEmpNameOfE1,
            this.colEmpNameOfE2,
            this.colEmpNameOfE3,
            this.colCheckBillNo,
            this.colWarehouse});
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
            // colBillNo
            // 
            this.colBillNo.Caption = "录入单号";
            this.colBillNo.FieldName = "BillNo";
            this.colBillNo.Name = "colBillNo";
            this.colBillNo.OptionsColumn.ReadOnly = true;
            this.colBillNo.Visible = true;
            this.colBillNo.VisibleIndex = 0;
            // 
            // colInputDate
            // 
            this.colInputDate.Caption = "录入日期";
            this.colInputDate.FieldName = "InputDate";
            this.colInputDate.Name = "colInputDate";
            this.colInputDate.OptionsColumn.ReadOnly = true;
            this.colInputDate.Visible = true;
            this.colInputDate.VisibleIndex = 1;
            // 
            // colQty
            // 
            this.colQty.Caption = "数量";
            this.colQty.FieldName = "Qty";
            this.colQty.Name = "colQty";
            this.colQty.OptionsColumn.ReadOnly = true;
            this.colQty.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colQty.Visible = true;
            this.colQty.VisibleIndex = 5;
            // 
            // colRemark
            // 
            this.colRemark.Caption = "备注";
            this.colRemark.FieldName = "Remark";
            this.colRemark.Name = "colRemark";
            this.colRemark.OptionsColumn.ReadOnly = true;
            this.colRemark.Visible = true;
            this.colRemark.VisibleIndex = 7;
            // 
            // colAuditedTime
            // 
            this.colAuditedTime.Caption = "审核时间";
            this.colAuditedTime.FieldName = "AuditedTime";
            this.colAuditedTime.Name = "colAuditedTime";
            this.colAuditedTime.OptionsColumn.ReadOnly = true;
            this.colAuditedTime.Visible = true;
            this.colAuditedTime.VisibleIndex = 10;
            // 
            // colCreatedTime
            // 
            this.colCreatedTime.Caption = "创建时间";
            this.colCreatedTime.FieldName = "CreatedTime";
            this.colCreatedTime.Name = "colCreatedTime";
            this.colCreatedTime.OptionsColumn.ReadOnly = true;
            this.colCreatedTime.Visible = true;
            this.colCreatedTime.VisibleIndex = 9;
            // 
            // colUpdatedTime
            // 
            this.colUpdatedTime.Caption = "最后更新时间";
            this.colUpdatedTime.FieldName = "UpdatedTime";
            this.colUpdatedTime.Name = "colUpdatedTime";
            this.colUpdatedTime.OptionsColumn.ReadOnly = true;
            this.colUpdatedTime.Visible = true;
            this.colUpdatedTime.VisibleIndex = 12;
            this.colUpdatedTime.Width = 94;
            // 
            // colEmpNameOfE
            // 
            this.colEmpNameOfE.Caption = "录入人";
            this.colEmpNameOfE.FieldName = "EmpNameOfInputer";
            this.colEmpNameOfE.Name = "colEmpNameOfE";
            this.colEmpNameOfE.OptionsColumn.ReadOnly = true;
            this.colEmpNameOfE.Visible = true;
            this.colEmpNameOfE.VisibleIndex = 2;
            // 
            // colBillStateNameOfB
            // 
            this.colBillStateNameOfB.Caption = "单据状态";
            this.colBillStateNameOfB.FieldName = "StateNameOfState";
            this.colBillStateNameOfB.Name = "colBillStateNameOfB";
            this.colBillStateNameOfB.OptionsColumn.ReadOnly = true;
            this.colBillStateNameOfB.Visible = true;
            this.colBillStateNameOfB.VisibleIndex = 6;
            // 
            // colEmpNameOfE1
            // 
            this.colEmpNameOfE1.Caption = "审核人";
            this.colEmpNameOfE1.FieldName = "AuditedBy";
            this.colEmpNameOfE1.Name = "colEmpNameOfE1";
            this.colEmpNameOfE1.OptionsColumn.ReadOnly = true;
            this.colEmpNameOfE1.Visible = true;
            this.colEmpNameOfE1.VisibleIndex = 11;
            // 
            // colEmpNameOfE2
            // 
            this.colEmpNameOfE2.Caption = "创建人";
            this.colEmpNameOfE2.FieldName = "CreatedBy";
            this.colEmpNameOfE2.Name = "colEmpNameOfE2";
            this.colEmpNameOfE2.OptionsColumn.ReadOnly = true;
            this.colEmpNameOfE2.Visible = true;
            this.colEmpNameOfE2.VisibleIndex = 8;
            // 
            // colEmpNameOfE3
            // 
            this.colEmpNameOfE3.Caption = "最后更新人";
            this.colEmpNameOfE3.FieldName = "UpdatedBy";
            this.colEmpNameOfE3.Name = "colEmpNameOfE3";
            this.colEmpNameOfE3.OptionsColumn.ReadOnly = true;
            this.colEmpNameOfE3.Visible = true;
            this.colEmpNameOfE3.VisibleIndex = 13;
            this.colEmpNameOfE3.Width = 82;
            // 
            // colCheckBillNo
            // 
            this.colCheckBillNo.Caption = "盘点单";
            this.colCheckBillNo.FieldName = "BillNoOfStocheck";
            this.colCheckBillNo.Name = "colCheckBillNo";
            this.colCheckBillNo.OptionsColumn.ReadOnly = true;
            this.colCheckBillNo.Visible = true;
            this.colCheckBillNo.VisibleIndex = 3;
            // 
            // colWarehouse
            // 
            this.colWarehouse.Caption = "盘点仓库";
            this.colWarehouse.FieldName = "WarehouseNameOfW";
            this.colWarehouse.Name = "colWarehouse";
            this.colWarehouse.OptionsColumn.ReadOnly = true;
            this.colWarehouse.Visible = true;
            this.colWarehouse.VisibleIndex = 4;
            // 
            // StockCheckInputListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(823, 428);
            this.Name = "StockCheckInputListForm";
            this.Text = "实盘数据录入单管理";
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlGrid)).EndInit();
            this.pnlGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStoCheckBillNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBillState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beInputer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beAuditer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private GARTEDOR.UtilityControls.TextEditEx txtStoCheckBillNo;
        private GARTEDOR.UtilityControls.DateSelector txtBillDate;
        private GARTEDOR.UtilityControls.LabelEx labelEx6;
        private GARTEDOR.UtilityControls.ComBoxEx cmbBillState;
        private GARTEDOR.UtilityControls.ButtonEditEx beInputer;
        private GARTEDOR.UtilityControls.LabelEx labelEx5;
        private GARTEDOR.UtilityControls.ButtonEditEx beAuditer;
        private GARTEDOR.UtilityControls.LabelEx labelEx4;
        private GARTEDOR.UtilityControls.LabelEx labelEx2;
        private GARTEDOR.UtilityControls.LabelEx labelEx1;
        private GARTEDOR.UtilityControls.TextEditEx txtBillNo;
        private GARTEDOR.UtilityControls.LabelEx labelEx3;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colBillNo;
        private DevExpress.XtraGrid.Columns.GridColumn colInputDate;
        private DevExpress.XtraGrid.Columns.GridColumn colQty;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark;
        private DevExpress.XtraGrid.Columns.GridColumn colAuditedTime;
        private DevExpress.XtraGrid.Columns.GridColumn colCreatedTime;
        private DevExpress.XtraGrid.Columns.GridColumn colUpdatedTime;
        private DevExpress.XtraGrid.Columns.GridColumn colEmpNameOfE;
        private DevExpress.XtraGrid.Columns.GridColumn colBillStateNameOfB;
        private DevExpress.XtraGrid.Columns.GridColumn colEmpNameOfE1;
        private DevExpress.XtraGrid.Columns.GridColumn colEmpNameOfE2;
        private DevExpress.XtraGrid.Columns.GridColumn colEmpNameOfE3;
        private DevExpress.XtraGrid.Columns.GridColumn colCheckBillNo;
        private DevExpress.XtraGrid.Columns.GridColumn colWarehouse;
    }
}
