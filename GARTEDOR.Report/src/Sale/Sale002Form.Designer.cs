namespace GARTEDOR.Report.Sale
{
    partial class Sale002Form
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Sale002Form));
            this.labelEx1 = new GARTEDOR.UtilityControls.LabelEx();
            this.beGoodsNo = new GARTEDOR.UtilityControls.ButtonEditEx(this.components);
            this.beEmpName = new GARTEDOR.UtilityControls.ButtonEditEx(this.components);
            this.labelEx3 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx4 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx5 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtBillDate = new GARTEDOR.UtilityControls.DateSelector(this.components);
            this.pivotGridControl1 = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.pivotGridField1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField2 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField3 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField4 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField5 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField6 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField7 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField8 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField9 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridFieldColor = new GARTEDOR.SelectData.ColorPivotGridField();
            this.pivotGridField11 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField12 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField13 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField14 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField15 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.txtWarehouseNo = new GARTEDOR.SelectData.WarehouseButtonEdit(this.components);
            this.txtWarehouseName = new GARTEDOR.UtilityControls.TextEditEx();
            this.chkShowTotal = new GARTEDOR.UtilityControls.CheckEditEx(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGrid)).BeginInit();
            this.pnlGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beGoodsNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beEmpName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWarehouseNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWarehouseName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowTotal.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridStyleController
            // 
            this.gridStyleController.IsReadOnly = true;
            this.gridStyleController.ShowGroupPanel = true;
            // 
            // pnlBase
            // 
            this.pnlBase.Panel1.Controls.Add(this.chkShowTotal);
            this.pnlBase.Panel1.Controls.Add(this.txtWarehouseNo);
            this.pnlBase.Panel1.Controls.Add(this.txtWarehouseName);
            this.pnlBase.Panel1.Controls.Add(this.txtBillDate);
            this.pnlBase.Panel1.Controls.Add(this.beEmpName);
            this.pnlBase.Panel1.Controls.Add(this.labelEx1);
            this.pnlBase.Panel1.Controls.Add(this.labelEx4);
            this.pnlBase.Panel1.Controls.Add(this.labelEx5);
            this.pnlBase.Panel1.Controls.Add(this.beGoodsNo);
            this.pnlBase.Panel1.Controls.Add(this.labelEx3);
            this.pnlBase.Size = new System.Drawing.Size(928, 71);
            this.pnlBase.SplitterPosition = 25;
            // 
            // pnlGrid
            // 
            this.pnlGrid.Controls.Add(this.pivotGridControl1);
            this.pnlGrid.Location = new System.Drawing.Point(0, 149);
            this.pnlGrid.Size = new System.Drawing.Size(928, 363);
            // 
            // lblTitle
            // 
            this.lblTitle.Caption = "商品销售汇总表";
            this.lblTitle.Location = new System.Drawing.Point(0, 34);
            this.lblTitle.Size = new System.Drawing.Size(928, 44);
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
            // labelEx1
            // 
            this.labelEx1.Location = new System.Drawing.Point(21, 35);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(70, 21);
            this.labelEx1.TabIndex = 0;
            this.labelEx1.Text = "日期范围：";
            this.labelEx1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // beGoodsNo
            // 
            this.beGoodsNo.AlwaysShowButton = false;
            this.beGoodsNo.Location = new System.Drawing.Point(489, 35);
            this.beGoodsNo.Name = "beGoodsNo";
            this.beGoodsNo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.beGoodsNo.Properties.Appearance.Options.UseBackColor = true;
            this.beGoodsNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beGoodsNo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.beGoodsNo.ReadOnly = false;
            this.beGoodsNo.Size = new System.Drawing.Size(100, 21);
            this.beGoodsNo.TabIndex = 4;
            this.beGoodsNo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btGoodsNo_ButtonClick);
            // 
            // beEmpName
            // 
            this.beEmpName.AlwaysShowButton = false;
            this.beEmpName.Location = new System.Drawing.Point(489, 8);
            this.beEmpName.Name = "beEmpName";
            this.beEmpName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.beEmpName.Properties.Appearance.Options.UseBackColor = true;
            this.beEmpName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beEmpName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.beEmpName.ReadOnly = false;
            this.beEmpName.Size = new System.Drawing.Size(100, 21);
            this.beEmpName.TabIndex = 2;
            this.beEmpName.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.beEmpName_ButtonClick);
            // 
            // labelEx3
            // 
            this.labelEx3.Location = new System.Drawing.Point(420, 35);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(68, 21);
            this.labelEx3.TabIndex = 0;
            this.labelEx3.Text = "商品编号：";
            this.labelEx3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx4
            // 
            this.labelEx4.Location = new System.Drawing.Point(14, 8);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(77, 21);
            this.labelEx4.TabIndex = 0;
            this.labelEx4.Text = "店铺：";
            this.labelEx4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx5
            // 
            this.labelEx5.Location = new System.Drawing.Point(412, 8);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(76, 21);
            this.labelEx5.TabIndex = 0;
            this.labelEx5.Text = "业务员：";
            this.labelEx5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBillDate
            // 
            this.txtBillDate.BeginDateFieldName = "BillDate0";
            this.txtBillDate.DateSelectorType = default(GARTEDOR.UtilityControls.DateSelectorType);
            this.txtBillDate.EditValue = "";
            this.txtBillDate.EndDateFieldName = "BillDate1";
            this.txtBillDate.EnterMoveNextControl = true;
            this.txtBillDate.FoucusColor = System.Drawing.SystemColors.Info;
            this.txtBillDate.IsDateNull = true;
            this.txtBillDate.Location = new System.Drawing.Point(92, 35);
            this.txtBillDate.Name = "txtBillDate";
            this.txtBillDate.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtBillDate.Properties.Appearance.Options.UseBackColor = true;
            this.txtBillDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtBillDate.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Strong;
            this.txtBillDate.Properties.Mask.EditMask = "\\d{2}\\d{2}?年([1-9]|10|11|12)月(0?[1-9]|[12]\\d|30|31)日 — \\d{2}\\d{2}?年([1-9]|10|11|12)月(0?[1-9]|[12]\\d|30|31)日";
            this.txtBillDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtBillDate.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtBillDate.ReadOnly = false;
            this.txtBillDate.Size = new System.Drawing.Size(291, 21);
            this.txtBillDate.TabIndex = 3;
            // 
            // pivotGridControl1
            // 
            this.pivotGridControl1.Cursor = System.Windows.Forms.Cursors.Default;
            this.pivotGridControl1.DataSource = this.bindingSource;
            this.pivotGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pivotGridControl1.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.pivotGridField1,
            this.pivotGridField2,
            this.pivotGridField3,
            this.pivotGridField4,
            this.pivotGridField5,
            this.pivotGridField6,
            this.pivotGridField7,
            this.pivotGridField8,
            this.pivotGridField9,
            this.pivotGridFieldColor,
            this.pivotGridField11,
            this.pivotGridField12,
            this.pivotGridField13,
            this.pivotGridField14,
            this.pivotGridField15});
            this.pivotGridControl1.Location = new System.Drawing.Point(2, 2);
            this.pivotGridControl1.Name = "pivotGridControl1";
            this.pivotGridControl1.Size = new System.Drawing.Size(924, 359);
            this.pivotGridControl1.TabIndex = 1;
            // 
            // pivotGridField1
            // 
            this.pivotGridField1.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.pivotGridField1.AreaIndex = 0;
            this.pivotGridField1.Caption = "店铺";
            this.pivotGridField1.FieldName = "WarehouseName";
            this.pivotGridField1.Name = "pivotGridField1";
            // 
            // pivotGridField2
            // 
            this.pivotGridField2.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.pivotGridField2.AreaIndex = 1;
            this.pivotGridField2.Caption = "营业员";
            this.pivotGridField2.FieldName = "EmpName";
            this.pivotGridField2.Name = "pivotGridField2";
            // 
            // pivotGridField3
            // 
            this.pivotGridField3.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.pivotGridField3.AreaIndex = 2;
            this.pivotGridField3.Caption = "商品编号";
            this.pivotGridField3.FieldName = "GoodsNo";
            this.pivotGridField3.Name = "pivotGridField3";
            // 
            // pivotGridField4
            // 
            this.pivotGridField4.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.pivotGridField4.AreaIndex = 3;
            this.pivotGridField4.Caption = "商品名称";
            this.pivotGridField4.FieldName = "GoodsName";
            this.pivotGridField4.Name = "pivotGridField4";
            // 
            // pivotGridField5
            // 
            this.pivotGridField5.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.pivotGridField5.AreaIndex = 2;
            this.pivotGridField5.Caption = "产品规格";
            this.pivotGridField5.FieldName = "Spec";
            this.pivotGridField5.Name = "pivotGridField5";
            // 
            // pivotGridField6
            // 
            this.pivotGridField6.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.pivotGridField6.AreaIndex = 0;
            this.pivotGridField6.Caption = "数量";
            this.pivotGridField6.FieldName = "Qty";
            this.pivotGridField6.Name = "pivotGridField6";
            // 
            // pivotGridField7
            // 
            this.pivotGridField7.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.pivotGridField7.AreaIndex = 1;
            this.pivotGridField7.Caption = "金额";
            this.pivotGridField7.FieldName = "Amount";
            this.pivotGridField7.Name = "pivotGridField7";
            // 
            // pivotGridField8
            // 
            this.pivotGridField8.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.pivotGridField8.AreaIndex = 0;
            this.pivotGridField8.Caption = "商品类型";
            this.pivotGridField8.FieldName = "GoodsTypeName";
            this.pivotGridField8.Name = "pivotGridField8";
            // 
            // pivotGridField9
            // 
            this.pivotGridField9.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.pivotGridField9.AreaIndex = 1;
            this.pivotGridField9.Caption = "品牌";
            this.pivotGridField9.FieldName = "BrandName";
            this.pivotGridField9.Name = "pivotGridField9";
            // 
            // pivotGridFieldColor
            // 
            this.pivotGridFieldColor.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.pivotGridFieldColor.AreaIndex = 3;
            this.pivotGridFieldColor.Caption = "颜色";
            this.pivotGridFieldColor.FieldName = "Color";
            this.pivotGridFieldColor.Name = "pivotGridFieldColor";
            // 
            // pivotGridField11
            // 
            this.pivotGridField11.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.pivotGridField11.AreaIndex = 4;
            this.pivotGridField11.Caption = "尺码";
            this.pivotGridField11.FieldName = "SizeValue";
            this.pivotGridField11.Name = "pivotGridField11";
            // 
            // pivotGridField12
            // 
            this.pivotGridField12.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.pivotGridField12.AreaIndex = 4;
            this.pivotGridField12.Caption = "零售价";
            this.pivotGridField12.FieldName = "RetailPrice";
            this.pivotGridField12.Name = "pivotGridField12";
            // 
            // pivotGridField13
            // 
            this.pivotGridField13.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.pivotGridField13.AreaIndex = 5;
            this.pivotGridField13.FieldName = "Property1";
            this.pivotGridField13.Name = "pivotGridField13";
            // 
            // pivotGridField14
            // 
            this.pivotGridField14.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.pivotGridField14.AreaIndex = 6;
            this.pivotGridField14.FieldName = "Property2";
            this.pivotGridField14.Name = "pivotGridField14";
            // 
            // pivotGridField15
            // 
            this.pivotGridField15.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.pivotGridField15.AreaIndex = 7;
            this.pivotGridField15.FieldName = "Property3";
            this.pivotGridField15.Name = "pivotGridField15";
            // 
            // txtWarehouseNo
            // 
            this.txtWarehouseNo.AlwaysShowButton = false;
            this.txtWarehouseNo.EditValue = "";
            this.txtWarehouseNo.Location = new System.Drawing.Point(92, 8);
            this.txtWarehouseNo.Name = "txtWarehouseNo";
            this.txtWarehouseNo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtWarehouseNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtWarehouseNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtWarehouseNo.Properties.MaxLength = 20;
            this.txtWarehouseNo.ReadOnly = false;
            this.txtWarehouseNo.Size = new System.Drawing.Size(100, 21);
            this.txtWarehouseNo.TabIndex = 0;
            this.txtWarehouseNo.Tag = "";
            this.txtWarehouseNo.TagIsId = false;
            this.txtWarehouseNo.Warehouse = null;
            this.txtWarehouseNo.WarehouseChanged += new GARTEDOR.SelectData.WarehouseButtonEdit.WarehouseChangedHandler(this.txtWarehouseNo_WarehouseChanged);
            // 
            // txtWarehouseName
            // 
            this.txtWarehouseName.Location = new System.Drawing.Point(198, 8);
            this.txtWarehouseName.Name = "txtWarehouseName";
            this.txtWarehouseName.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtWarehouseName.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtWarehouseName.Properties.Appearance.Options.UseBackColor = true;
            this.txtWarehouseName.Properties.Appearance.Options.UseForeColor = true;
            this.txtWarehouseName.Properties.ReadOnly = true;
            this.txtWarehouseName.ReadOnly = true;
            this.txtWarehouseName.Size = new System.Drawing.Size(185, 21);
            this.txtWarehouseName.TabIndex = 1;
            // 
            // chkShowTotal
            // 
            this.chkShowTotal.DefaultChecked = true;
            this.chkShowTotal.EditValue = true;
            this.chkShowTotal.Location = new System.Drawing.Point(609, 8);
            this.chkShowTotal.Name = "chkShowTotal";
            this.chkShowTotal.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chkShowTotal.Properties.Appearance.Options.UseBackColor = true;
            this.chkShowTotal.Properties.Caption = "显示汇总报表的合计项";
            this.chkShowTotal.ReadOnly = false;
            this.chkShowTotal.Size = new System.Drawing.Size(128, 19);
            this.chkShowTotal.TabIndex = 204;
            this.chkShowTotal.CheckedChanged += new System.EventHandler(this.chkShowTotal_CheckedChanged);
            // 
            // Sale002Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(928, 512);
            this.Name = "Sale002Form";
            this.Text = "商品销售汇总表";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Sale002Form_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlGrid)).EndInit();
            this.pnlGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beGoodsNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beEmpName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWarehouseNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWarehouseName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowTotal.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private GARTEDOR.UtilityControls.ButtonEditEx beEmpName;
        private GARTEDOR.UtilityControls.ButtonEditEx beGoodsNo;
        private GARTEDOR.UtilityControls.LabelEx labelEx1;
        private GARTEDOR.UtilityControls.LabelEx labelEx5;
        private GARTEDOR.UtilityControls.LabelEx labelEx4;
        private GARTEDOR.UtilityControls.LabelEx labelEx3;
        private GARTEDOR.UtilityControls.DateSelector txtBillDate;
        private DevExpress.XtraPivotGrid.PivotGridControl pivotGridControl1;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField1;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField2;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField3;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField4;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField5;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField6;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField7;
        private GARTEDOR.SelectData.WarehouseButtonEdit txtWarehouseNo;
        private GARTEDOR.UtilityControls.TextEditEx txtWarehouseName;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField8;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField9;
        private GARTEDOR.SelectData.ColorPivotGridField pivotGridFieldColor;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField11;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField12;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField13;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField14;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField15;
        private GARTEDOR.UtilityControls.CheckEditEx chkShowTotal;
    }
}
