namespace GARTEDOR.PosUI.Pos.INPUT.INPUTCTL
{
    partial class MultiSalesmanInputCtl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new DevExpress.XtraEditors.PanelControl();
            this.lookUpEdit1 = new DevExpress.XtraEditors.LookUpEdit();
            this.bindingEmp = new System.Windows.Forms.BindingSource(this.components);
            this.buttonEx1 = new GARTEDOR.UtilityControls.ButtonEx();
            this.grdDetail = new DevExpress.XtraGrid.GridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIsPrimarySalesman = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRatio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmpNoOfE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmpNameOfE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.labelEx1 = new GARTEDOR.UtilityControls.LabelEx();
            this.btnClose = new GARTEDOR.UtilityControls.ButtonEx();
            this.labelEx3 = new GARTEDOR.UtilityControls.LabelEx();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingEmp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            this.SuspendLayout();
            //
            // panel1
            //
            this.panel1.Controls.Add(this.lookUpEdit1);
            this.panel1.Controls.Add(this.buttonEx1);
            this.panel1.Controls.Add(this.grdDetail);
            this.panel1.Controls.Add(this.labelEx1);
            this.panel1.Controls.Add(this.btnClose);
            this.panel1.Controls.Add(this.labelEx3);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(512, 255);
            this.panel1.TabIndex = 0;
            this.panel1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.panel1_PreviewKeyDown);
            //
            // lookUpEdit1
            //
            this.lookUpEdit1.Location = new System.Drawing.Point(74, 8);
            this.lookUpEdit1.Name = "lookUpEdit1";
            this.lookUpEdit1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.lookUpEdit1.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.lookUpEdit1.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("EmpNo", "编号", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.Ascending),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("EmpName", "姓名", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)
                });
            this.lookUpEdit1.Properties.DataSource = this.bindingEmp;
            this.lookUpEdit1.Properties.DisplayMember = "EmpNo";
            this.lookUpEdit1.Properties.HotTrackItems = false;
            this.lookUpEdit1.Properties.ImmediatePopup = true;
            this.lookUpEdit1.Properties.NullText = "";
            this.lookUpEdit1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookUpEdit1.Properties.ValueMember = "EmpNo";
            this.lookUpEdit1.Size = new System.Drawing.Size(217, 29);
            this.lookUpEdit1.TabIndex = 0;
            this.lookUpEdit1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtEmp_KeyDown);
            //
            // bindingEmp
            //
            this.bindingEmp.DataSource = typeof(GARTEDOR.MOD.EmployeeList);
            //
            // buttonEx1
            //
            this.buttonEx1.ButtonAction = GARTEDOR.UtilityControls.ButtonEx.ButtonActionType.None;
            this.buttonEx1.Location = new System.Drawing.Point(335, 218);
            this.buttonEx1.Name = "buttonEx1";
            this.buttonEx1.Size = new System.Drawing.Size(83, 29);
            this.buttonEx1.TabIndex = 4;
            this.buttonEx1.Text = "确定";
            this.buttonEx1.Click += new System.EventHandler(this.buttonEx1_Click);
            //
            // grdDetail
            //
            this.grdDetail.DataSource = this.bindingSource1;
            this.grdDetail.EmbeddedNavigator.Name = "";
            this.grdDetail.EmbeddedNavigator.TextStringFormat = "第{0}行，共{1}行";
            this.grdDetail.Location = new System.Drawing.Point(0, 44);
            this.grdDetail.MainView = this.gridView1;
            this.grdDetail.Name = "grdDetail";
            this.grdDetail.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1});
            this.grdDetail.Size = new System.Drawing.Size(513, 168);
            this.grdDetail.TabIndex = 3;
            this.grdDetail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            //
            // bindingSource1
            //
            this.bindingSource1.DataSource = typeof(GARTEDOR.MOD.RetailMultiSalesmanList);
            //
            // gridView1
            //
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIsPrimarySalesman,
            this.colRatio,
            this.colEmpNoOfE,
            this.colEmpNameOfE,
            this.gridColumn1});
            this.gridView1.GridControl = this.grdDetail;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            //
            // colIsPrimarySalesman
            //
            this.colIsPrimarySalesman.Caption = "主业务员";
            this.colIsPrimarySalesman.FieldName = "IsPrimarySalesmanBool";
            this.colIsPrimarySalesman.Name = "colIsPrimarySalesman";
            this.colIsPrimarySalesman.Visible = true;
            this.colIsPrimarySalesman.VisibleIndex = 3;
            //
            // colRatio
            //
            this.colRatio.Caption = "业绩分配";
            this.colRatio.FieldName = "Ratio";
            this.colRatio.Name = "colRatio";
            this.colRatio.Visible = true;
            this.colRatio.VisibleIndex = 4;
            //
            // colEmpNoOfE
            //
            this.colEmpNoOfE.Caption = "工号";
            this.colEmpNoOfE.FieldName = "EmpNoOfE";
            this.colEmpNoOfE.Name = "colEmpNoOfE";
            this.colEmpNoOfE.OptionsColumn.ReadOnly = true;
            this.colEmpNoOfE.Visible = true;
            this.colEmpNoOfE.VisibleIndex = 1;
            this.colEmpNoOfE.Width = 109;
            //
            // colEmpNameOfE
            //
            this.colEmpNameOfE.Caption = "姓名";
            this.colEmpNameOfE.FieldName = "EmpNameOfE";
            this.colEmpNameOfE.Name = "colEmpNameOfE";
            this.colEmpNameOfE.OptionsColumn.ReadOnly = true;
            this.colEmpNameOfE.Visible = true;
            this.colEmpNameOfE.VisibleIndex = 2;
            this.colEmpNameOfE.Width = 127;
            //
            // gridColumn1
            //
            this.gridColumn1.Caption = "删除";
            this.gridColumn1.ColumnEdit = this.repositoryItemButtonEdit1;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 50;
            //
            // repositoryItemButtonEdit1
            //
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete) });
            this.repositoryItemButtonEdit1.CharacterCasing = System.Windows.Forms.CharacterCasing.Lower;
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repositoryItemButtonEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEdit1_ButtonClick);
            //
            // labelEx1
            //
            this.labelEx1.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEx1.Location = new System.Drawing.Point(297, 7);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(200, 30);
            this.labelEx1.TabIndex = 2;
            this.labelEx1.Text = "刷卡或输入工号后敲回车";
            this.labelEx1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // btnClose
            //
            this.btnClose.ButtonAction = GARTEDOR.UtilityControls.ButtonEx.ButtonActionType.None;
            this.btnClose.Location = new System.Drawing.Point(424, 218);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(83, 29);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "关闭(Esc)";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            //
            // labelEx3
            //
            this.labelEx3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelEx3.Location = new System.Drawing.Point(5, 9);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(75, 28);
            this.labelEx3.TabIndex = 1;
            this.labelEx3.Text = "营业员：";
            this.labelEx3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // MultiSalesmanInputCtl
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.panel1);
            this.Name = "MultiSalesmanInputCtl";
            this.Size = new System.Drawing.Size(512, 255);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EmpInputCtl_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingEmp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panel1;
        private UtilityControls.LabelEx labelEx3;
        private UtilityControls.ButtonEx btnClose;
        private DevExpress.XtraGrid.GridControl grdDetail;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private UtilityControls.LabelEx labelEx1;
        private UtilityControls.ButtonEx buttonEx1;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraGrid.Columns.GridColumn colIsPrimarySalesman;
        private DevExpress.XtraGrid.Columns.GridColumn colRatio;
        private DevExpress.XtraGrid.Columns.GridColumn colEmpNoOfE;
        private DevExpress.XtraGrid.Columns.GridColumn colEmpNameOfE;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit1;
        private System.Windows.Forms.BindingSource bindingEmp;
    }
}
