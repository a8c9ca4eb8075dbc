/*
 * A sales statistics report form. The user sets a date range, shop, goods and salesperson, and the
 * query builds a Sale006Request from those controls and sends it through Rpc.Call. The returned
 * ROSale006List is bound to the inherited binding source, which feeds a pivot grid that groups
 * rows by month and columns by shop and bill type, with quantity, amount and tag amount as data
 * fields. RegEvent attaches change handlers after InitializeComponent so the read-only name boxes
 * follow the shop and goods pickers. Printing, export, layout saving and restoring, and the totals
 * checkbox all act on that same pivot grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GARTEDOR.BaseUI;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.SelectData;
using GARTEDOR.UtilityControls;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.Report.Sale
{
    /// <summary>
    /// The panels, binding source, title label and the helpers GetQueryRequest, SaveLayout and
    /// ToDefaultLayout used here are inherited from ListBaseForm rather than declared in this
    /// class.
    /// </summary>
    public class Sale006FormA : ListBaseForm
    {
        #region "窗体内部变量定义"

        /// <summary>
        /// Its text editor is hidden, so the salesperson can only be set through the button, which
        /// stores the name in Text and the id in Tag.
        /// </summary>
        private ButtonEditEx beEmpId;
        private LabelEx labelEx1;
        private LabelEx labelEx5;
        private LabelEx labelEx4;
        private LabelEx labelEx3;
        /// <summary>
        /// Its BeginDateFieldName and EndDateFieldName, BillDate0 and BillDate1, are the names the
        /// query checks on the request, so renaming them here breaks the date check in Query.
        /// </summary>
        private DateSelector txtBillDate;
        private DevExpress.XtraPivotGrid.PivotGridControl pivotGridControl1;
        private DevExpress.XtraPivotGrid.PivotGridField FLDMonth;
        private DevExpress.XtraPivotGrid.PivotGridField FieldDay;
        private DevExpress.XtraPivotGrid.PivotGridField FieldAmount;
        private DevExpress.XtraPivotGrid.PivotGridField FieldQty;
        private DevExpress.XtraPivotGrid.PivotGridField FiledGoodsNo;
        /// <summary>
        /// This is the only field of the ColorPivotGridField type; every other pivot field is a
        /// plain DevExpress field.
        /// </summary>
        private ColorPivotGridField FieldColor;
        private DevExpress.XtraPivotGrid.PivotGridField FieldWarehouse;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField1;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField2;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField4;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField5;
        private DevExpress.XtraPivotGrid.PivotGridField FieldSizeValue;
        /// <summary>
        /// In the shop subsystem the constructor that takes a form parameter fills this picker and
        /// locks it; otherwise the user chooses the shop.
        /// </summary>
        private WarehouseButtonEdit txtWarehouseId;
        private TextEditEx txtWarehouseName;
        private GoodsButtonEdit txtGoodsId;
        private TextEditEx txtGoodsName;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField7;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField3;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField6;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField8;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField9;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField10;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField11;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField12;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField13;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField14;
        /// <summary>
        /// The designer sets it checked, and each change is applied to the grid at once by
        /// checkEditEx1_CheckedChanged.
        /// </summary>
        private CheckEditEx chkShowTotal;
        /// <summary>
        /// The pickers, date selector and checkbox are created with this container, so Dispose
        /// releases them through it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion "窗体内部变量定义"

        #region "窗口注册及生命周期函数"
        /// <summary>
        /// This constructor has no form parameter and does not lock the shop filter, even in the
        /// shop subsystem.
        /// </summary>
        public Sale006FormA()
        {
            // InitializeComponent must run before anything else, because every control the later
            // lines touch is created there.
            InitializeComponent();
            // The designer leaves the selector type as Null, so this line is what makes the report
            // open with the current month already filled in.
            this.txtBillDate.DateSelectorType = DateSelectorType.本月;
            // Handlers are attached only after the controls exist.
            this.RegEvent(); 
        }
        public Sale006FormA(Object formParam)
        {
            InitializeComponent();
            // The `as` cast yields null, rather than throwing, when the argument is not a
            // FormParam.
            this.FormParam = formParam as FormParam;
            this.txtBillDate.DateSelectorType = DateSelectorType.本月;

            // In the shop subsystem the shop filter is fixed to the current shop and made
            // read-only, so shop staff only see their own shop's sales.
            if (Global.SystemType == Global.SubSystemType.POSSHOP)
            {
                Warehouse shop = Global.Shop;
                // The warehouse id travels in Tag while Text shows the shop number; the query
                // reads the id from Tag.
                this.txtWarehouseId.Tag = shop.WarehouseId;
                this.txtWarehouseId.Text = shop.WarehouseNo;
                this.txtWarehouseName.Text = shop.WarehouseName;
                this.txtWarehouseId.ReadOnly = true;
            }
            this.RegEvent();
        }
        /// <summary>
        /// Nothing is added to the base load behaviour.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }
        #endregion "窗口注册及生命周期函数"

        #region "控件放大镜事件"
        private void RegEvent()
        {
            // Each handler is removed before it is added, so calling RegEvent more than once still
            // leaves exactly one subscription per event.
            txtWarehouseId.WarehouseChanged -= new WarehouseButtonEdit.WarehouseChangedHandler(txtWarehouseId_WarehouseChanged);
            txtWarehouseId.WarehouseChanged += new WarehouseButtonEdit.WarehouseChangedHandler(txtWarehouseId_WarehouseChanged);

            txtGoodsId.GoodsChanged -= new GoodsButtonEdit.GoodsChangedHandler(txtGoodsId_GoodsChanged);
            txtGoodsId.GoodsChanged += new GoodsButtonEdit.GoodsChangedHandler(txtGoodsId_GoodsChanged);
        }

        /// <summary>
        /// The name box is read-only and only mirrors the chosen goods; clearing the goods clears
        /// the name as well.
        /// </summary>
        private void txtGoodsId_GoodsChanged(GoodsButtonEdit sender)
        {
            Goods goods = sender.Goods;
            if (goods != null)
            {
                this.txtGoodsName.Text = goods.GoodsName;
            }
            else
            {
                this.txtGoodsName.Text = "";
            }
        }
        /// <summary>
        /// The name box mirrors the chosen shop in the same way and is emptied when the choice is
        /// cleared.
        /// </summary>
        private void txtWarehouseId_WarehouseChanged(WarehouseButtonEdit sender)
        {
            Warehouse warehouse = sender.Warehouse;
            if (warehouse != null)
            {
                this.txtWarehouseName.Text = warehouse.WarehouseName;
            }
            else
            {
                this.txtWarehouseName.Text = "";
            }
        }
        #endregion "控件放大镜事件"

        #region "窗体按键处理函数"

        [MethodProperty(MethodName = "查询", Sequence = 1.0)]
        void Query()
        {
            // GetQueryRequest builds the request from the filter controls; the date selector maps
            // its two ends to BillDate0 and BillDate1, so both must be filled before the server is
            // called.
            Sale006Request req = GetQueryRequest<Sale006Request>();
            // The query is refused when either end of the date range is empty, because the date
            // selector starts as "this month" but the user may clear it.
            if (string.IsNullOrEmpty(req.BillDate0) || string.IsNullOrEmpty(req.BillDate1))
            {
                CommonTools.ShowMsg("请选择正确的日期统计范围！");
                return;
            }
            try
            {
                CommonTools.ShowWait("正在检索数据..");
                // The old rows are cleared before the call, so a failed request leaves the pivot
                // table empty instead of showing results from the previous filter.
                this.bindingSource.Clear();

                // The call runs on the calling thread between ShowWait and CloseWait, so the wait
                // dialog stays up until the server answers.
                Response<ROSale006List> response = Rpc.Call<ROSale006List>(req);
                // On failure the server's exception is shown and the table stays empty; the wait
                // dialog is still closed by the finally block.
                if (response.IsDone)
                {
                    // Assigning the list replaces the designer's type-only data source, so the
                    // pivot grid gets real rows only from this point on.
                    this.bindingSource.DataSource = response.Value;
                }
                else
                {
                    CommonTools.ShowError(response.Exception);
                }
            }
            finally
            {
                // This runs on every path, including an exception thrown by the call, so the wait
                // dialog never stays open.
                CommonTools.CloseWait();
            }
        }
        [MethodProperty(MethodName = "保存布局", IsPrivilege = false, ParentItemName = "布局", Sequence = 803, Image = "Save")]
        void SavePivotLayout()
        {
            // The saved layout covers the pivot grid only, for example a field the user has
            // dragged from the filter area to the row area.
            SaveLayout(pivotGridControl1);
        }
        [MethodProperty(MethodName = "恢复布局", IsPrivilege = false, ParentItemName = "布局", Sequence = 805, Image = "Backward")]
        void ToPivotDefaultLayout()
        {
            // This returns the grid to the base form's default layout, undoing whatever layout
            // SavePivotLayout stored.
            ToDefaultLayout(pivotGridControl1);
        }
        [MethodProperty(MethodName = "打印", Sequence = 4.0)]
        void Print()
        {
            try
            {
                // An ImmPrint value of 1 sends the table straight to the printer; any other value
                // opens a preview first.
                if (GARTEDOR.CommonData.Global.BizParamConfig.ImmPrint == 1)
                {
                    this.pivotGridControl1.Print();
                }
                else
                {
                    this.pivotGridControl1.ShowPrintPreview();
                }
            }
            catch (System.Exception ex)
            {
                GARTEDOR.UtilityTools.CommonTools.ShowError(ex);
            }
        }
        [MethodProperty(MethodName = "导出", Sequence = 5.0)]
        protected void Export()
        {
            var pivot = this.pivotGridControl1;
            // The grid is created in InitializeComponent, so this check only matters if the export
            // runs after the form has been disposed.
            if (pivot == null) return;
            // The export title is the same text as the form caption and the report title.
            GARTEDOR.UtilityControls.ControlUtil.ExportPivotGrid("商品销售统计表", pivot);
        }
        #endregion "窗体按键处理函数"

        #region "窗口内部事件处理"

        /// <summary>
        /// The salesperson box shows the employee's name in Text and keeps the id in Tag; only a
        /// confirmed selection changes either value.
        /// </summary>
        private void beEmpName_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            Employee employee;
            if (SelectEmployeeForm.Get(out employee))
            {
                this.beEmpId.Text = employee.EmpName;
                this.beEmpId.Tag = employee.EmpId;
            }
        }
        /// <summary>
        /// Enter anywhere on the form runs the query. This is the same as the query button,
        /// including its date check.
        /// </summary>
        private void Sale001Form_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter is handled; any other key falls through the switch unchanged.
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    this.Query();
                    break;
            }
        }
        /// <summary>
        /// This toggles the pivot totals straight away. The checkbox starts checked, so totals are
        /// shown by default.
        /// </summary>
        private void checkEditEx1_CheckedChanged(object sender, EventArgs e)
        {
            // It reads the checkbox directly instead of the sender, so the grid always matches the
            // control's current state.
            PivotHelper.ShowTotal(this.pivotGridControl1, this.chkShowTotal.Checked);
        }
        #endregion "窗口内部事件处理"

        #region "窗口组件设计器代码"
        /// <summary>
        /// The container's controls are disposed first, then the base form disposes the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer layout for the form. In the pivot grid, Month is the row field, shop name and
        /// bill type are the column fields, and Qty0, Amount0 and HangPriceAmt are the data fields;
        /// every other field starts in the filter area, ordered by AreaIndex. Each FieldName must
        /// match a property of ROSale006List, which is set as the binding source's type so the
        /// fields resolve before any data arrives. This method also wires the Enter key handler,
        /// the salesperson button and the totals checkbox.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Sale006FormA));
            this.labelEx1 = new GARTEDOR.UtilityControls.LabelEx();
            this.beEmpId = new GARTEDOR.UtilityControls.ButtonEditEx(this.components);
            this.labelEx3 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx4 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx5 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtBillDate = new GARTEDOR.UtilityControls.DateSelector(this.components);
            this.pivotGridControl1 = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.FLDMonth = new DevExpress.XtraPivotGrid.PivotGridField();
            this.FieldDay = new DevExpress.XtraPivotGrid.PivotGridField();
            this.FieldAmount = new DevExpress.XtraPivotGrid.PivotGridField();
            this.FieldQty = new DevExpress.XtraPivotGrid.PivotGridField();
            this.FiledGoodsNo = new DevExpress.XtraPivotGrid.PivotGridField();
            this.FieldColor = new GARTEDOR.SelectData.ColorPivotGridField();
            this.FieldWarehouse = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField2 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField4 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField5 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.FieldSizeValue = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField7 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField3 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField6 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField8 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField9 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField10 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField11 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField12 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField13 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField14 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.txtWarehouseId = new GARTEDOR.SelectData.WarehouseButtonEdit(this.components);
            this.txtWarehouseName = new GARTEDOR.UtilityControls.TextEditEx();
            this.txtGoodsId = new GARTEDOR.SelectData.GoodsButtonEdit(this.components);
            this.txtGoodsName = new GARTEDOR.UtilityControls.TextEditEx();
            this.chkShowTotal = new GARTEDOR.UtilityControls.CheckEditEx(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGrid)).BeginInit();
            this.pnlGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beEmpId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWarehouseId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWarehouseName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowTotal.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridStyleController
            // 
            this.gridStyleController.IsReadOnly = true;
            this.gridStyleController.ShowGroupPanel = true;
            // 
            // pnlBase.Panel1
            // 
            this.pnlBase.Panel1.Controls.Add(this.chkShowTotal);
            this.pnlBase.Panel1.Controls.Add(this.txtWarehouseName);
            this.pnlBase.Panel1.Controls.Add(this.txtGoodsName);
            this.pnlBase.Panel1.Controls.Add(this.txtWarehouseId);
            this.pnlBase.Panel1.Controls.Add(this.txtGoodsId);
            this.pnlBase.Panel1.Controls.Add(this.txtBillDate);
            this.pnlBase.Panel1.Controls.Add(this.beEmpId);
            this.pnlBase.Panel1.Controls.Add(this.labelEx4);
            this.pnlBase.Panel1.Controls.Add(this.labelEx5);
            this.pnlBase.Panel1.Controls.Add(this.labelEx1);
            this.pnlBase.Panel1.Controls.Add(this.labelEx3);
            this.pnlBase.Size = new System.Drawing.Size(937, 67);
            this.pnlBase.SplitterPosition = 25;
            // 
            // pnlGrid
            // 
            this.pnlGrid.Controls.Add(this.pivotGridControl1);
            this.pnlGrid.Location = new System.Drawing.Point(0, 145);
            this.pnlGrid.Size = new System.Drawing.Size(937, 367);
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(GARTEDOR.MOD.ROSale006List);
            // 
            // lblTitle
            // 
            this.lblTitle.Caption = "商品销售统计表";
            this.lblTitle.Location = new System.Drawing.Point(0, 34);
            this.lblTitle.Size = new System.Drawing.Size(937, 44);
            // 
            // tabIndexCtl1
            // 
            this.tabIndexCtl1.Panel0 = this.pnlBase.Panel1;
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
            this.labelEx1.Location = new System.Drawing.Point(28, 11);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(78, 21);
            this.labelEx1.TabIndex = 0;
            this.labelEx1.Text = "日期范围：";
            this.labelEx1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // beEmpId
            // 
            this.beEmpId.AlwaysShowButton = false;
            this.beEmpId.Location = new System.Drawing.Point(473, 11);
            this.beEmpId.Name = "beEmpId";
            this.beEmpId.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.beEmpId.Properties.Appearance.Options.UseBackColor = true;
            this.beEmpId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beEmpId.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.beEmpId.ReadOnly = false;
            this.beEmpId.Size = new System.Drawing.Size(100, 21);
            this.beEmpId.TabIndex = 2;
            this.beEmpId.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.beEmpName_ButtonClick);
            // 
            // labelEx3
            // 
            this.labelEx3.Location = new System.Drawing.Point(406, 35);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(68, 21);
            this.labelEx3.TabIndex = 0;
            this.labelEx3.Text = "商品：";
            this.labelEx3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx4
            // 
            this.labelEx4.Location = new System.Drawing.Point(43, 38);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(63, 21);
            this.labelEx4.TabIndex = 0;
            this.labelEx4.Text = "店铺：";
            this.labelEx4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx5
            // 
            this.labelEx5.Location = new System.Drawing.Point(409, 11);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(65, 21);
            this.labelEx5.TabIndex = 0;
            this.labelEx5.Text = "营业员：";
            this.labelEx5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBillDate
            // 
            this.txtBillDate.BeginDateFieldName = "BillDate0";
            this.txtBillDate.DateSelectorType = GARTEDOR.UtilityControls.DateSelectorType.Null;
            this.txtBillDate.EditValue = "";
            this.txtBillDate.EndDateFieldName = "BillDate1";
            this.txtBillDate.EnterMoveNextControl = true;
            this.txtBillDate.FoucusColor = System.Drawing.SystemColors.Info;
            this.txtBillDate.IsDateNull = true;
            this.txtBillDate.Location = new System.Drawing.Point(105, 11);
            this.txtBillDate.Name = "txtBillDate";
            this.txtBillDate.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtBillDate.Properties.Appearance.Options.UseBackColor = true;
            this.txtBillDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtBillDate.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Optimistic;
            this.txtBillDate.Properties.Mask.EditMask = "\\d{2}\\d{2}?年([1-9]|10|11|12)月(0?[1-9]|[12]\\d|30|31)日 — \\d{2}\\d{2}?年([1-9]|10|1" +
                "1|12)月(0?[1-9]|[12]\\d|30|31)日";
            this.txtBillDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtBillDate.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtBillDate.ReadOnly = false;
            this.txtBillDate.Size = new System.Drawing.Size(278, 21);
            this.txtBillDate.TabIndex = 1;
            // 
            // pivotGridControl1
            // 
            this.pivotGridControl1.Cursor = System.Windows.Forms.Cursors.Default;
            this.pivotGridControl1.DataSource = this.bindingSource;
            this.pivotGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pivotGridControl1.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.FLDMonth,
            this.FieldDay,
            this.FieldAmount,
            this.FieldQty,
            this.FiledGoodsNo,
            this.FieldColor,
            this.FieldWarehouse,
            this.pivotGridField1,
            this.pivotGridField2,
            this.pivotGridField4,
            this.pivotGridField5,
            this.FieldSizeValue,
            this.pivotGridField7,
            this.pivotGridField3,
            this.pivotGridField6,
            this.pivotGridField8,
            this.pivotGridField9,
            this.pivotGridField10,
            this.pivotGridField11,
            this.pivotGridField12,
            this.pivotGridField13,
            this.pivotGridField14});
            this.pivotGridControl1.Location = new System.Drawing.Point(2, 2);
            this.pivotGridControl1.Name = "pivotGridControl1";
            this.pivotGridControl1.OptionsDataField.AreaIndex = 2;
            this.pivotGridControl1.Size = new System.Drawing.Size(933, 363);
            this.pivotGridControl1.TabIndex = 0;
            // 
            // FLDMonth
            // 
            this.FLDMonth.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.FLDMonth.AreaIndex = 0;
            this.FLDMonth.Caption = "月";
            this.FLDMonth.FieldName = "Month";
            this.FLDMonth.Name = "FLDMonth";
            // 
            // FieldDay
            // 
            this.FieldDay.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.FieldDay.AreaIndex = 2;
            this.FieldDay.Caption = "日";
            this.FieldDay.FieldName = "Day";
            this.FieldDay.Name = "FieldDay";
            // 
            // FieldAmount
            // 
            this.FieldAmount.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.FieldAmount.AreaIndex = 1;
            this.FieldAmount.Caption = "金额";
            this.FieldAmount.FieldName = "Amount0";
            this.FieldAmount.Name = "FieldAmount";
            this.FieldAmount.Width = 105;
            // 
            // FieldQty
            // 
            this.FieldQty.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.FieldQty.AreaIndex = 0;
            this.FieldQty.Caption = "数量";
            this.FieldQty.FieldName = "Qty0";
            this.FieldQty.Name = "FieldQty";
            this.FieldQty.Width = 80;
            // 
            // FiledGoodsNo
            // 
            this.FiledGoodsNo.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.FiledGoodsNo.AreaIndex = 5;
            this.FiledGoodsNo.Caption = "商品编号";
            this.FiledGoodsNo.FieldName = "GoodsNoOfG";
            this.FiledGoodsNo.Name = "FiledGoodsNo";
            // 
            // FieldColor
            // 
            this.FieldColor.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.FieldColor.AreaIndex = 9;
            this.FieldColor.Caption = "颜色";
            this.FieldColor.FieldName = "Color";
            this.FieldColor.Name = "FieldColor";
            // 
            // FieldWarehouse
            // 
            this.FieldWarehouse.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.FieldWarehouse.AreaIndex = 0;
            this.FieldWarehouse.Caption = "店铺";
            this.FieldWarehouse.FieldName = "WarehouseNameOfW";
            this.FieldWarehouse.Name = "FieldWarehouse";
            // 
            // pivotGridField1
            // 
            this.pivotGridField1.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.pivotGridField1.AreaIndex = 3;
            this.pivotGridField1.Caption = "商品分类";
            this.pivotGridField1.FieldName = "GoodsTypeNameOfT";
            this.pivotGridField1.Name = "pivotGridField1";
            // 
            // pivotGridField2
            // 
            this.pivotGridField2.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.pivotGridField2.AreaIndex = 14;
            this.pivotGridField2.Caption = "零售价";
            this.pivotGridField2.FieldName = "SalePrice";
            this.pivotGridField2.Name = "pivotGridField2";
            // 
            // pivotGridField4
            // 
            this.pivotGridField4.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.pivotGridField4.AreaIndex = 0;
            this.pivotGridField4.Caption = "年";
            this.pivotGridField4.FieldName = "Year";
            this.pivotGridField4.Name = "pivotGridField4";
            // 
            // pivotGridField5
            // 
            this.pivotGridField5.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.pivotGridField5.AreaIndex = 1;
            this.pivotGridField5.Caption = "季度";
            this.pivotGridField5.FieldName = "Quarter";
            this.pivotGridField5.Name = "pivotGridField5";
            // 
            // FieldSizeValue
            // 
            this.FieldSizeValue.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.FieldSizeValue.AreaIndex = 10;
            this.FieldSizeValue.Caption = "尺码";
            this.FieldSizeValue.FieldName = "SizeValue";
            this.FieldSizeValue.Name = "FieldSizeValue";
            // 
            // pivotGridField7
            // 
            this.pivotGridField7.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.pivotGridField7.AreaIndex = 1;
            this.pivotGridField7.Caption = "单据类型";
            this.pivotGridField7.FieldName = "IoTypeNameOfIt";
            this.pivotGridField7.Name = "pivotGridField7";
            // 
            // pivotGridField3
            // 
            this.pivotGridField3.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.pivotGridField3.AreaIndex = 4;
            this.pivotGridField3.Caption = "品牌";
            this.pivotGridField3.FieldName = "BrandNameOfBr";
            this.pivotGridField3.Name = "pivotGridField3";
            // 
            // pivotGridField6
            // 
            this.pivotGridField6.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.pivotGridField6.AreaIndex = 6;
            this.pivotGridField6.Caption = "商品名称";
            this.pivotGridField6.FieldName = "GoodsNameOfG";
            this.pivotGridField6.Name = "pivotGridField6";
            // 
            // pivotGridField8
            // 
            this.pivotGridField8.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.pivotGridField8.AreaIndex = 11;
            this.pivotGridField8.FieldName = "Property1";
            this.pivotGridField8.Name = "pivotGridField8";
            // 
            // pivotGridField9
            // 
            this.pivotGridField9.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.pivotGridField9.AreaIndex = 12;
            this.pivotGridField9.FieldName = "Property2";
            this.pivotGridField9.Name = "pivotGridField9";
            // 
            // pivotGridField10
            // 
            this.pivotGridField10.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.pivotGridField10.AreaIndex = 13;
            this.pivotGridField10.FieldName = "Property3";
            this.pivotGridField10.Name = "pivotGridField10";
            // 
            // pivotGridField11
            // 
            this.pivotGridField11.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.pivotGridField11.AreaIndex = 8;
            this.pivotGridField11.Caption = "年份";
            this.pivotGridField11.FieldName = "YearsOfG";
            this.pivotGridField11.Name = "pivotGridField11";
            // 
            // pivotGridField12
            // 
            this.pivotGridField12.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.pivotGridField12.AreaIndex = 7;
            this.pivotGridField12.Caption = "系列";
            this.pivotGridField12.FieldName = "SeriesOfG";
            this.pivotGridField12.Name = "pivotGridField12";
            // 
            // pivotGridField13
            // 
            this.pivotGridField13.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.pivotGridField13.AreaIndex = 15;
            this.pivotGridField13.Caption = "吊牌价";
            this.pivotGridField13.FieldName = "HangPriceOfG";
            this.pivotGridField13.Name = "pivotGridField13";
            // 
            // pivotGridField14
            // 
            this.pivotGridField14.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.pivotGridField14.AreaIndex = 2;
            this.pivotGridField14.Caption = "吊牌金额";
            this.pivotGridField14.FieldName = "HangPriceAmt";
            this.pivotGridField14.Name = "pivotGridField14";
            // 
            // txtWarehouseId
            // 
            this.txtWarehouseId.AlwaysShowButton = false;
            this.txtWarehouseId.Location = new System.Drawing.Point(105, 38);
            this.txtWarehouseId.Name = "txtWarehouseId";
            this.txtWarehouseId.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtWarehouseId.Properties.Appearance.Options.UseBackColor = true;
            this.txtWarehouseId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtWarehouseId.Properties.MaxLength = 20;
            this.txtWarehouseId.ReadOnly = false;
            this.txtWarehouseId.Size = new System.Drawing.Size(100, 21);
            this.txtWarehouseId.TabIndex = 3;
            this.txtWarehouseId.Warehouse = null;
            // 
            // txtWarehouseName
            // 
            this.txtWarehouseName.Location = new System.Drawing.Point(211, 38);
            this.txtWarehouseName.Name = "txtWarehouseName";
            this.txtWarehouseName.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtWarehouseName.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtWarehouseName.Properties.Appearance.Options.UseBackColor = true;
            this.txtWarehouseName.Properties.Appearance.Options.UseForeColor = true;
            this.txtWarehouseName.Properties.ReadOnly = true;
            this.txtWarehouseName.ReadOnly = true;
            this.txtWarehouseName.Size = new System.Drawing.Size(172, 21);
            this.txtWarehouseName.TabIndex = 4;
            // 
            // txtGoodsId
            // 
            this.txtGoodsId.AlwaysShowButton = false;
            this.txtGoodsId.Location = new System.Drawing.Point(472, 38);
            this.txtGoodsId.Name = "txtGoodsId";
            this.txtGoodsId.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtGoodsId.Properties.Appearance.Options.UseBackColor = true;
            this.txtGoodsId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtGoodsId.Properties.MaxLength = 20;
            this.txtGoodsId.ReadOnly = false;
            this.txtGoodsId.Size = new System.Drawing.Size(100, 21);
            this.txtGoodsId.TabIndex = 5;
            // 
            // txtGoodsName
            // 
            this.txtGoodsName.Location = new System.Drawing.Point(578, 38);
            this.txtGoodsName.Name = "txtGoodsName";
            this.txtGoodsName.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtGoodsName.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtGoodsName.Properties.Appearance.Options.UseBackColor = true;
            this.txtGoodsName.Properties.Appearance.Options.UseForeColor = true;
            this.txtGoodsName.Properties.ReadOnly = true;
            this.txtGoodsName.ReadOnly = true;
            this.txtGoodsName.Size = new System.Drawing.Size(172, 21);
            this.txtGoodsName.TabIndex = 6;
            // 
            // chkShowTotal
            // 
            this.chkShowTotal.DefaultChecked = true;
            this.chkShowTotal.EditValue = true;
            this.chkShowTotal.Location = new System.Drawing.Point(622, 11);
            this.chkShowTotal.Name = "chkShowTotal";
            this.chkShowTotal.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chkShowTotal.Properties.Appearance.Options.UseBackColor = true;
            this.chkShowTotal.Properties.Caption = "显示汇总报表的合计项";
            this.chkShowTotal.ReadOnly = false;
            this.chkShowTotal.Size = new System.Drawing.Size(128, 19);
            this.chkShowTotal.TabIndex = 207;
            this.chkShowTotal.CheckedChanged += new System.EventHandler(this.checkEditEx1_CheckedChanged);
            // 
            // Sale006FormA
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(937, 512);
            this.Name = "Sale006FormA";
            this.Text = "商品销售统计表";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Sale001Form_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlGrid)).EndInit();
            this.pnlGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beEmpId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWarehouseId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWarehouseName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowTotal.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion "窗口组件设计器代码"
    }
}
