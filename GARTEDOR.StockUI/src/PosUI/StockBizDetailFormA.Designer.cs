namespace GARTEDOR.PosUI
{
    partial class StockBizDetailFormA
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// 消毁函数
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// 组件设计
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StockBizDetailFormA));
            this.txtBillDate = new GARTEDOR.UtilityControls.DateSelector(this.components);
            this.labelEx2 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx4 = new GARTEDOR.UtilityControls.LabelEx();
            this.cmbIoTypeFlag = new GARTEDOR.UtilityControls.ComBoxEx();
            this.pivotGridControl1 = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.pivotGridFieldMonth = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridFieldDay = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridFieldGoodsNo = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridFieldGoodsName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridFieldWarehouseName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridFieldInQty = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridFieldOutQty = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridFieldGoodsTypeName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridFieldColor = new GARTEDOR.SelectData.ColorPivotGridField();
            this.pivotGridFieldSizeValue = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField2 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField3 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField4 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField5 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField6 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField8 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField9 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.txtGoodsName = new GARTEDOR.UtilityControls.TextEditEx();
            this.txtWarehouseName = new GARTEDOR.UtilityControls.TextEditEx();
            this.txtWareHouseId = new GARTEDOR.SelectData.WarehouseButtonEdit(this.components);
            this.labelEx5 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx6 = new GARTEDOR.UtilityControls.LabelEx();
            this.rgPivotViewType = new DevExpress.XtraEditors.RadioGroup();
            this.txtGoodsNo = new GARTEDOR.SelectData.GoodsButtonEdit(this.components);
            this.chkShowTotal = new GARTEDOR.UtilityControls.CheckEditEx(this.components);
            this.txtGoodsTypeId = new GARTEDOR.UtilityControls.ButtonEditEx(this.components);
            this.labelEx1 = new GARTEDOR.UtilityControls.LabelEx();
            this.cmbSeries = new GARTEDOR.UtilityControls.ComBoxEx();
            this.cmbYears = new GARTEDOR.UtilityControls.ComBoxEx();
            this.labelEx3 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx7 = new GARTEDOR.UtilityControls.LabelEx();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGrid)).BeginInit();
            this.pnlGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbIoTypeFlag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWarehouseName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWareHouseId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgPivotViewType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsTypeId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSeries.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbYears.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridStyleController
            // 
            this.gridStyleController.IsReadOnly = true;
            this.gridStyleController.ShowGroupPanel = true;
            // 
            // pnlBase
            // 
            // 
            // pnlBase.Panel1
            // 
            this.pnlBase.Panel1.Controls.Add(this.cmbSeries);
            this.pnlBase.Panel1.Controls.Add(this.cmbYears);
            this.pnlBase.Panel1.Controls.Add(this.labelEx3);
            this.pnlBase.Panel1.Controls.Add(this.labelEx7);
            this.pnlBase.Panel1.Controls.Add(this.txtGoodsTypeId);
            this.pnlBase.Panel1.Controls.Add(this.labelEx1);
            this.pnlBase.Panel1.Controls.Add(this.chkShowTotal);
            this.pnlBase.Panel1.Controls.Add(this.txtGoodsNo);
            this.pnlBase.Panel1.Controls.Add(this.txtGoodsName);
            this.pnlBase.Panel1.Controls.Add(this.txtWarehouseName);
            this.pnlBase.Panel1.Controls.Add(this.txtWareHouseId);
            this.pnlBase.Panel1.Controls.Add(this.labelEx5);
            this.pnlBase.Panel1.Controls.Add(this.labelEx6);
            this.pnlBase.Panel1.Controls.Add(this.cmbIoTypeFlag);
            this.pnlBase.Panel1.Controls.Add(this.labelEx4);
            this.pnlBase.Panel1.Controls.Add(this.txtBillDate);
            this.pnlBase.Panel1.Controls.Add(this.labelEx2);
            this.pnlBase.Size = new System.Drawing.Size(1028, 101);
            this.pnlBase.SplitterPosition = 47;
            // 
            // pnlGrid
            // 
            this.pnlGrid.Controls.Add(this.pivotGridControl1);
            this.pnlGrid.Controls.Add(this.rgPivotViewType);
            this.pnlGrid.Location = new System.Drawing.Point(0, 179);
            this.pnlGrid.Size = new System.Drawing.Size(1028, 289);
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(GARTEDOR.MOD.StockBizDetailList);
            // 
            // lblTitle
            // 
            this.lblTitle.Caption = "仓库每日业务明细表";
            this.lblTitle.Location = new System.Drawing.Point(0, 34);
            this.lblTitle.Size = new System.Drawing.Size(1028, 44);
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
            // txtBillDate
            // 
            this.txtBillDate.BeginDateFieldName = "StartDate";
            this.txtBillDate.DateSelectorType = GARTEDOR.UtilityControls.DateSelectorType.今天;
            this.txtBillDate.EditValue = "";
            this.txtBillDate.EndDateFieldName = "EndDate";
            this.txtBillDate.EnterMoveNextControl = true;
            this.txtBillDate.FoucusColor = System.Drawing.SystemColors.Info;
            this.txtBillDate.IsDateNull = true;
            this.txtBillDate.Location = new System.Drawing.Point(107, 12);
            this.txtBillDate.Name = "txtBillDate";
            this.txtBillDate.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtBillDate.Properties.Appearance.Options.UseBackColor = true;
            this.txtBillDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtBillDate.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Strong;
            this.txtBillDate.Properties.Mask.EditMask = "\\d{2}\\d{2}?年([1-9]|10|11|12)月(0?[1-9]|[12]\\d|30|31)日 — \\d{2}\\d{2}?年([1-9]|10" +
                "|11|12)月(0?[1-9]|[12]\\d|30|31)日";
            this.txtBillDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtBillDate.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtBillDate.ReadOnly = false;
            this.txtBillDate.Size = new System.Drawing.Size(265, 21);
            this.txtBillDate.TabIndex = 0;
            // 
            // labelEx2
            // 
            this.labelEx2.Location = new System.Drawing.Point(25, 12);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(80, 21);
            this.labelEx2.TabIndex = 16;
            this.labelEx2.Text = "日期范围：";
            this.labelEx2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx4
            // 
            this.labelEx4.Location = new System.Drawing.Point(385, 12);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(73, 21);
            this.labelEx4.TabIndex = 23;
            this.labelEx4.Text = "业务类型：";
            this.labelEx4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbIoTypeFlag
            // 
            this.cmbIoTypeFlag.FoucusColor = System.Drawing.SystemColors.Info;
            this.cmbIoTypeFlag.Location = new System.Drawing.Point(457, 11);
            this.cmbIoTypeFlag.Name = "cmbIoTypeFlag";
            this.cmbIoTypeFlag.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cmbIoTypeFlag.Properties.Appearance.Options.UseBackColor = true;
            this.cmbIoTypeFlag.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbIoTypeFlag.ReadOnly = false;
            this.cmbIoTypeFlag.Size = new System.Drawing.Size(119, 21);
            this.cmbIoTypeFlag.TabIndex = 1;
            // 
            // pivotGridControl1
            // 
            this.pivotGridControl1.Cursor = System.Windows.Forms.Cursors.Default;
            this.pivotGridControl1.DataSource = this.bindingSource;
            this.pivotGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pivotGridControl1.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.pivotGridFieldMonth,
            this.pivotGridFieldDay,
            this.pivotGridFieldGoodsNo,
            this.pivotGridFieldGoodsName,
            this.pivotGridFieldWarehouseName,
            this.pivotGridFieldInQty,
            this.pivotGridFieldOutQty,
            this.pivotGridField1,
            this.pivotGridFieldGoodsTypeName,
            this.pivotGridFieldColor,
            this.pivotGridFieldSizeValue,
            this.pivotGridField2,
            this.pivotGridField3,
            this.pivotGridField4,
            this.pivotGridField5,
            this.pivotGridField6,
            this.pivotGridField8,
            this.pivotGridField9});
            this.pivotGridControl1.Location = new System.Drawing.Point(2, 2);
            this.pivotGridControl1.Name = "pivotGridControl1";
            this.pivotGridControl1.OptionsDataField.AreaIndex = 2;
            this.pivotGridControl1.Size = new System.Drawing.Size(1024, 252);
            this.pivotGridControl1.TabIndex = 0;
            // 
            // pivotGridFieldMonth
            // 
            this.pivotGridFieldMonth.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.pivotGridFieldMonth.AreaIndex = 0;
            this.pivotGridFieldMonth.Caption = "月份";
            this.pivotGridFieldMonth.FieldName = "Month";
            this.pivotGridFieldMonth.Name = "pivotGridFieldMonth";
            // 
            // pivotGridFieldDay
            // 
            this.pivotGridFieldDay.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.pivotGridFieldDay.AreaIndex = 1;
            this.pivotGridFieldDay.Caption = "日";
            this.pivotGridFieldDay.FieldName = "Day";
            this.pivotGridFieldDay.Name = "pivotGridFieldDay";
            // 
            // pivotGridFieldGoodsNo
            // 
            this.pivotGridFieldGoodsNo.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.pivotGridFieldGoodsNo.AreaIndex = 1;
            this.pivotGridFieldGoodsNo.Caption = "商品编号";
            this.pivotGridFieldGoodsNo.FieldName = "GoodsNo";
            this.pivotGridFieldGoodsNo.Name = "pivotGridFieldGoodsNo";
            // 
            // pivotGridFieldGoodsName
            // 
            this.pivotGridFieldGoodsName.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.pivotGridFieldGoodsName.AreaIndex = 2;
            this.pivotGridFieldGoodsName.Caption = "商品";
            this.pivotGridFieldGoodsName.FieldName = "GoodsName";
            this.pivotGridFieldGoodsName.Name = "pivotGridFieldGoodsName";
            // 
            // pivotGridFieldWarehouseName
            // 
            this.pivotGridFieldWarehouseName.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.pivotGridFieldWarehouseName.AreaIndex = 0;
            this.pivotGridFieldWarehouseName.Caption = "仓库";
            this.pivotGridFieldWarehouseName.FieldName = "WarehouseName";
            this.pivotGridFieldWarehouseName.Name = "pivotGridFieldWarehouseName";
            // 
            // pivotGridFieldInQty
            // 
            this.pivotGridFieldInQty.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.pivotGridFieldInQty.AreaIndex = 0;
            this.pivotGridFieldInQty.Caption = "入库";
            this.pivotGridFieldInQty.FieldName = "InQty";
            this.pivotGridFieldInQty.Name = "pivotGridFieldInQty";
            this.pivotGridFieldInQty.Width = 50;
            // 
            // pivotGridFieldOutQty
            // 
            this.pivotGridFieldOutQty.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.pivotGridFieldOutQty.AreaIndex = 1;
            this.pivotGridFieldOutQty.Caption = "出库";
            this.pivotGridFieldOutQty.FieldName = "OutQty";
            this.pivotGridFieldOutQty.Name = "pivotGridFieldOutQty";
            this.pivotGridFieldOutQty.Width = 50;
            // 
            // pivotGridField1
            // 
            this.pivotGridField1.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.pivotGridField1.AreaIndex = 10;
            this.pivotGridField1.Caption = "业务类型";
            this.pivotGridField1.FieldName = "IoTypeName";
            this.pivotGridField1.Name = "pivotGridField1";
            // 
            // pivotGridFieldGoodsTypeName
            // 
            this.pivotGridFieldGoodsTypeName.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.pivotGridFieldGoodsTypeName.AreaIndex = 0;
            this.pivotGridFieldGoodsTypeName.Caption = "商品分类";
            this.pivotGridFieldGoodsTypeName.FieldName = "GoodsTypeName";
            this.pivotGridFieldGoodsTypeName.Name = "pivotGridFieldGoodsTypeName";
            // 
            // pivotGridFieldColor
            // 
            this.pivotGridFieldColor.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.pivotGridFieldColor.AreaIndex = 2;
            this.pivotGridFieldColor.Caption = "颜色";
            this.pivotGridFieldColor.FieldName = "Color";
            this.pivotGridFieldColor.Name = "pivotGridFieldColor";
            this.pivotGridFieldColor.Width = 70;
            // 
            // pivotGridFieldSizeValue
            // 
            this.pivotGridFieldSizeValue.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.pivotGridFieldSizeValue.AreaIndex = 3;
            this.pivotGridFieldSizeValue.Caption = "尺码";
            this.pivotGridFieldSizeValue.FieldName = "SizeValue";
            this.pivotGridFieldSizeValue.Name = "pivotGridFieldSizeValue";
            this.pivotGridFieldSizeValue.Width = 70;
            // 
            // pivotGridField2
            // 
            this.pivotGridField2.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.pivotGridField2.AreaIndex = 1;
            this.pivotGridField2.Caption = "品牌";
            this.pivotGridField2.FieldName = "BrandName";
            this.pivotGridField2.Name = "pivotGridField2";
            // 
            // pivotGridField3
            // 
            this.pivotGridField3.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.pivotGridField3.AreaIndex = 5;
            this.pivotGridField3.FieldName = "Property1";
            this.pivotGridField3.Name = "pivotGridField3";
            // 
            // pivotGridField4
            // 
            this.pivotGridField4.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.pivotGridField4.AreaIndex = 6;
            this.pivotGridField4.FieldName = "Property2";
            this.pivotGridField4.Name = "pivotGridField4";
            // 
            // pivotGridField5
            // 
            this.pivotGridField5.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.pivotGridField5.AreaIndex = 7;
            this.pivotGridField5.FieldName = "Property3";
            this.pivotGridField5.Name = "pivotGridField5";
            // 
            // pivotGridField6
            // 
            this.pivotGridField6.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.pivotGridField6.AreaIndex = 4;
            this.pivotGridField6.Caption = "系列";
            this.pivotGridField6.FieldName = "Series";
            this.pivotGridField6.Name = "pivotGridField6";
            // 
            // pivotGridField8
            // 
            this.pivotGridField8.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.pivotGridField8.AreaIndex = 8;
            this.pivotGridField8.Caption = "吊牌价";
            this.pivotGridField8.FieldName = "HangPrice";
            this.pivotGridField8.Name = "pivotGridField8";
            // 
            // pivotGridField9
            // 
            this.pivotGridField9.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.pivotGridField9.AreaIndex = 9;
            this.pivotGridField9.Caption = "吊牌金额";
            this.pivotGridField9.FieldName = "HangAmt";
            this.pivotGridField9.Name = "pivotGridField9";
            // 
            // txtGoodsName
            // 
            this.txtGoodsName.Location = new System.Drawing.Point(582, 39);
            this.txtGoodsName.Name = "txtGoodsName";
            this.txtGoodsName.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtGoodsName.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtGoodsName.Properties.Appearance.Options.UseBackColor = true;
            this.txtGoodsName.Properties.Appearance.Options.UseForeColor = true;
            this.txtGoodsName.Properties.ReadOnly = true;
            this.txtGoodsName.ReadOnly = true;
            this.txtGoodsName.Size = new System.Drawing.Size(189, 21);
            this.txtGoodsName.TabIndex = 5;
            // 
            // txtWarehouseName
            // 
            this.txtWarehouseName.Location = new System.Drawing.Point(232, 39);
            this.txtWarehouseName.Name = "txtWarehouseName";
            this.txtWarehouseName.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtWarehouseName.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtWarehouseName.Properties.Appearance.Options.UseBackColor = true;
            this.txtWarehouseName.Properties.Appearance.Options.UseForeColor = true;
            this.txtWarehouseName.Properties.ReadOnly = true;
            this.txtWarehouseName.ReadOnly = true;
            this.txtWarehouseName.Size = new System.Drawing.Size(140, 21);
            this.txtWarehouseName.TabIndex = 3;
            // 
            // txtWareHouseId
            // 
            this.txtWareHouseId.AlwaysShowButton = false;
            this.txtWareHouseId.EditValue = "";
            this.txtWareHouseId.Location = new System.Drawing.Point(107, 39);
            this.txtWareHouseId.Name = "txtWareHouseId";
            this.txtWareHouseId.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtWareHouseId.Properties.Appearance.Options.UseBackColor = true;
            this.txtWareHouseId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtWareHouseId.Properties.MaxLength = 20;
            this.txtWareHouseId.ReadOnly = false;
            this.txtWareHouseId.Size = new System.Drawing.Size(119, 21);
            this.txtWareHouseId.TabIndex = 2;
            this.txtWareHouseId.Tag = "";
            this.txtWareHouseId.Warehouse = null;
            // 
            // labelEx5
            // 
            this.labelEx5.Location = new System.Drawing.Point(378, 39);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(80, 21);
            this.labelEx5.TabIndex = 29;
            this.labelEx5.Text = "商品编号：";
            this.labelEx5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx6
            // 
            this.labelEx6.Location = new System.Drawing.Point(25, 39);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.Size = new System.Drawing.Size(80, 21);
            this.labelEx6.TabIndex = 30;
            this.labelEx6.Text = "仓库：";
            this.labelEx6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // rgPivotViewType
            // 
            this.rgPivotViewType.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.rgPivotViewType.Location = new System.Drawing.Point(2, 254);
            this.rgPivotViewType.Name = "rgPivotViewType";
            this.rgPivotViewType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "区分颜色尺码"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "显示商品类别"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "默认")});
            this.rgPivotViewType.Size = new System.Drawing.Size(1024, 33);
            this.rgPivotViewType.TabIndex = 6;
            // 
            // txtGoodsNo
            // 
            this.txtGoodsNo.AlwaysShowButton = false;
            this.txtGoodsNo.Location = new System.Drawing.Point(457, 39);
            this.txtGoodsNo.Name = "txtGoodsNo";
            this.txtGoodsNo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtGoodsNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtGoodsNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtGoodsNo.Properties.MaxLength = 20;
            this.txtGoodsNo.ReadOnly = false;
            this.txtGoodsNo.Size = new System.Drawing.Size(119, 21);
            this.txtGoodsNo.TabIndex = 4;
            this.txtGoodsNo.TagIsId = false;
            this.txtGoodsNo.GoodsChanged += new GARTEDOR.SelectData.GoodsButtonEdit.GoodsChangedHandler(this.txtGoodsId_GoodsChanged);
            // 
            // chkShowTotal
            // 
            this.chkShowTotal.DefaultChecked = true;
            this.chkShowTotal.EditValue = true;
            this.chkShowTotal.Location = new System.Drawing.Point(643, 11);
            this.chkShowTotal.Name = "chkShowTotal";
            this.chkShowTotal.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chkShowTotal.Properties.Appearance.Options.UseBackColor = true;
            this.chkShowTotal.Properties.Caption = "显示汇总报表的合计项";
            this.chkShowTotal.ReadOnly = false;
            this.chkShowTotal.Size = new System.Drawing.Size(128, 19);
            this.chkShowTotal.TabIndex = 208;
            this.chkShowTotal.CheckedChanged += new System.EventHandler(this.chkShowTotal_CheckedChanged);
            // 
            // txtGoodsTypeId
            // 
            this.txtGoodsTypeId.AlwaysShowButton = false;
            this.txtGoodsTypeId.Location = new System.Drawing.Point(107, 66);
            this.txtGoodsTypeId.Name = "txtGoodsTypeId";
            this.txtGoodsTypeId.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtGoodsTypeId.Properties.Appearance.Options.UseBackColor = true;
            this.txtGoodsTypeId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtGoodsTypeId.ReadOnly = false;
            this.txtGoodsTypeId.Size = new System.Drawing.Size(119, 21);
            this.txtGoodsTypeId.TabIndex = 210;
            this.txtGoodsTypeId.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtGoodsTypeId_ButtonClick);
            // 
            // labelEx1
            // 
            this.labelEx1.Location = new System.Drawing.Point(25, 66);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(80, 21);
            this.labelEx1.TabIndex = 209;
            this.labelEx1.Text = "商品类型：";
            this.labelEx1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbSeries
            // 
            this.cmbSeries.FoucusColor = System.Drawing.SystemColors.Info;
            this.cmbSeries.Location = new System.Drawing.Point(457, 66);
            this.cmbSeries.Name = "cmbSeries";
            this.cmbSeries.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cmbSeries.Properties.Appearance.Options.UseBackColor = true;
            this.cmbSeries.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSeries.ReadOnly = false;
            this.cmbSeries.Size = new System.Drawing.Size(119, 21);
            this.cmbSeries.TabIndex = 215;
            // 
            // cmbYears
            // 
            this.cmbYears.FoucusColor = System.Drawing.SystemColors.Info;
            this.cmbYears.Location = new System.Drawing.Point(652, 66);
            this.cmbYears.Name = "cmbYears";
            this.cmbYears.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cmbYears.Properties.Appearance.Options.UseBackColor = true;
            this.cmbYears.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbYears.ReadOnly = false;
            this.cmbYears.Size = new System.Drawing.Size(119, 21);
            this.cmbYears.TabIndex = 214;
            // 
            // labelEx3
            // 
            this.labelEx3.Location = new System.Drawing.Point(582, 66);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(73, 21);
            this.labelEx3.TabIndex = 213;
            this.labelEx3.Text = "年份：";
            this.labelEx3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx7
            // 
            this.labelEx7.Location = new System.Drawing.Point(384, 66);
            this.labelEx7.Name = "labelEx7";
            this.labelEx7.Size = new System.Drawing.Size(73, 21);
            this.labelEx7.TabIndex = 212;
            this.labelEx7.Text = "系列：";
            this.labelEx7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // StockBizDetailFormA
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1028, 468);
            this.Name = "StockBizDetailFormA";
            this.Text = "仓库每日业务明细表";
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlGrid)).EndInit();
            this.pnlGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbIoTypeFlag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWarehouseName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWareHouseId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgPivotViewType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsTypeId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSeries.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbYears.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private GARTEDOR.UtilityControls.DateSelector txtBillDate;
        private GARTEDOR.UtilityControls.LabelEx labelEx2;
        private GARTEDOR.UtilityControls.ComBoxEx cmbIoTypeFlag;
        private GARTEDOR.UtilityControls.LabelEx labelEx4;
        private DevExpress.XtraPivotGrid.PivotGridControl pivotGridControl1;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldMonth;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldDay;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldGoodsNo;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldGoodsName;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldWarehouseName;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldInQty;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldOutQty;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField1;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldGoodsTypeName;
        private GARTEDOR.UtilityControls.TextEditEx txtGoodsName;
        private GARTEDOR.UtilityControls.TextEditEx txtWarehouseName;
        private GARTEDOR.SelectData.WarehouseButtonEdit txtWareHouseId;
        private GARTEDOR.UtilityControls.LabelEx labelEx5;
        private GARTEDOR.UtilityControls.LabelEx labelEx6;
        private GARTEDOR.SelectData.ColorPivotGridField pivotGridFieldColor;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldSizeValue;
        private DevExpress.XtraEditors.RadioGroup rgPivotViewType;
        private GARTEDOR.SelectData.GoodsButtonEdit txtGoodsNo;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField2;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField3;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField4;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField5;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField6;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField8;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField9;
        private GARTEDOR.UtilityControls.CheckEditEx chkShowTotal;
        private GARTEDOR.UtilityControls.ButtonEditEx txtGoodsTypeId;
        private GARTEDOR.UtilityControls.LabelEx labelEx1;
        private GARTEDOR.UtilityControls.ComBoxEx cmbSeries;
        private GARTEDOR.UtilityControls.ComBoxEx cmbYears;
        private GARTEDOR.UtilityControls.LabelEx labelEx3;
        private GARTEDOR.UtilityControls.LabelEx labelEx7;
    }
}
