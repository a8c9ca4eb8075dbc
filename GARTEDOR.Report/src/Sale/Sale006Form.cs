/*
 * Builds a read-only sales detail report. The user picks a date range, shop, goods and other
 * filters; Query packs them into a Sale006Request, sends it with Rpc.Call and binds the returned
 * ROSale006List to gridControl1 through bindingSource. ResetControl sets the filter defaults. On
 * the POS subsystem it also pins the shop to the current one and can lock the date range. The
 * picker handlers show a readable value in each editor's Text and keep the key in its Tag.
 */
using System;
using System.Windows.Forms;

namespace GARTEDOR.Report.Sale
{
    using GARTEDOR.BaseUI;
    using GARTEDOR.CommonData;
    using GARTEDOR.RPC;
    using GARTEDOR.UtilityTools;
    using GARTEDOR.UtilityControls;
    using GARTEDOR.SelectData;
    using GARTEDOR.MOD;
    using DevExpress.XtraEditors.Controls;

    ///<summary>
    /// 商品销售明细表
    ///</summary>
    [ToolbarSequence(Actions = "查询,ESC:重置,|,导出")]
    [ModuleInfo(ModuleName = "零售管理.商品销售明细表",
        RootModuleName = "零售管理",
        Sequence = 11, IsShowInMenu = false, IsHR = true, Image = "报表")]
    public class Sale006Form : GARTEDOR.BaseUI.ListBaseForm
    {
        public Sale006Form()
        {
            // InitializeComponent must run first because ResetControl writes to txtBillDate and
            // txtWarehouseId, which are only created there.
            InitializeComponent();

            ResetControl();

            txtWarehouseId.WarehouseChanged += new WarehouseButtonEdit.WarehouseChangedHandler(txtWarehouseId_WarehouseChanged);
        }

        [MethodProperty(MethodName = "ESC:重置", Sequence = 1, Image = "Reset")]
        protected override void ResetControl()
        {
            // The base reset runs before the defaults below, so these values replace whatever the
            // base method leaves in the controls.
            base.ResetControl();
            txtBillDate.DateSelectorType = DateSelectorType.本月;
            if (Global.SystemType == Global.SubSystemType.POS系统)
            {
                // Tag holds the shop's id and Text holds its number, the same split the picker
                // handlers below use.
                txtWarehouseId.Tag = Global.Shop.WarehouseId;
                txtWarehouseId.Text = Global.Shop.WarehouseNo;
                // A value of zero or less leaves the date selector on the current-month default
                // and editable.
                if (Global.BizParamConfig.PosDatePurview > 0)
                {
                    DateTime dateBegin, dateEnd;
                    dateEnd = Global.Now.Date;
                    // The range is inclusive of today. For example, with PosDatePurview 3 and
                    // today the 10th, begin is 10 − (3 − 1) = the 8th, giving three days; a value
                    // of 1 gives today only.
                    dateBegin = Global.Now.Date.AddDays(-(Global.BizParamConfig.PosDatePurview - 1));
                    txtBillDate.SetCustomDate(dateBegin, dateEnd);
                    // Disabling the selector keeps the user from widening the fixed POS range.
                    txtBillDate.Enabled = false;
                }
            }
        }

        private void txtWarehouseId_WarehouseChanged(Control sender)
        {
            Warehouse wh = (sender as WarehouseButtonEdit).Warehouse;
            if (wh == null)
                return;

        }

        [MethodProperty(MethodName = "查询", Sequence = 1)]
        private void Query()
        {
            // The date selector's begin and end field names, set in InitializeComponent, are
            // BillDate0 and BillDate1, the same names this method checks on the request.
            Sale006Request request = GetQueryRequest<Sale006Request>();

            // These take the displayed Text. For goods that is the GoodsNo the picker wrote, not
            // the GoodsId kept in Tag; for the shop under POS it is the WarehouseNo.
            request.GoodsId = beGoodsId.Text;
            request.WarehouseId = txtWarehouseId.Text;

            // If either end of the range is empty, the user gets a message and no RPC is sent.
            if (String.IsNullOrEmpty(request.BillDate0) || String.IsNullOrEmpty(request.BillDate1))
            {
                CommonTools.ShowMsg("请选择正确的日期统计范围！");
                return;
            }
            try
            {
                CommonTools.ShowWait("正在检索数据..");
                // The grid is cleared before the call, so a failed query leaves it empty rather
                // than showing the previous result.
                bindingSource.Clear();
                Response<ROSale006List> response = Rpc.Call<ROSale006List>(request);

                if (response.IsDone)
                {
                    ROSale006List list = response.Value;
                    bindingSource.DataSource = list;
                }
                else
                    CommonTools.ShowError(response.Exception);
            }
            finally
            {
                // Runs even if Rpc.Call throws, so the wait message never stays open.
                CommonTools.CloseWait();
            }
        }

        [MethodProperty(MethodName = "保存布局", IsPrivilege = false, ParentItemName = "布局", Sequence = 802, Image = "Save")]
        private void SaveGridLayout()
        {
            // Stores the user's current column arrangement of gridControl1. IsPrivilege = false on
            // the attribute applies to this and the restore action.
            SaveLayout(gridControl1);
        }

        [MethodProperty(MethodName = "恢复布局", IsPrivilege = false, ParentItemName = "布局", Sequence = 804, Image = "Backward")]
        private void ToGridDefaultLayout()
        {
            ToDefaultLayout(gridControl1);
        }

        private void btGoodsNo_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            Goods goods;
            
            // Cancelling this picker clears both the Text and the Tag. The employee, department
            // and goods-type pickers instead keep their previous value on cancel.
            if (SelectGoodsForm.Get(out goods))
            {
                beGoodsId.Text = goods.GoodsNo;
                beGoodsId.Tag = goods.GoodsId;
            }
            else
            {
                beGoodsId.Text = "";
                beGoodsId.Tag = null;
            }
        }

        private void beEmpName_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            Employee ep;
            if (SelectEmployeeForm.Get( out ep))
            {
                // Text shows the employee name while Tag keeps EmpId.
                beEmpId.Text = ep.EmpName;
                beEmpId.Tag = ep.EmpId;
            }
        }


        private void Sale001Form_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter pressed on the form runs the same Query as the toolbar action. The handler is
            // attached to KeyDown in InitializeComponent.
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    Query();
                    break;
            }
        }

        private void txtDeptCode_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            Dept dept;
            if (SelectDeptForm.Get(out dept))
            {
                txtDeptCode.Text = dept.DeptName;
                // Text shows the department name and Tag keeps DeptCode.
                txtDeptCode.Tag = dept.DeptCode;
            }
        }

        private void repositoryItemButtonEdit1_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Current is the focused report row. It is null when the grid is empty, and in that
            // case no image window opens.
            ROSale006 ro = bindingSource.Current as ROSale006;
            if (ro != null)
                GoodsImageViewForm.ShowViewForm(this, ro.GoodsId);
        }

        private void txtGoodsTypeCode_ButtonClick(object sender, ButtonPressedEventArgs e)
        {

            GoodsType gt;
            if (SelectGoodsTypeForm.Get(out gt))
            {
                txtGoodsTypeCode.Text = gt.GoodsTypeName;
                // Text shows the type name and Tag keeps its Code.
                txtGoodsTypeCode.Tag = gt.Code;
            }
        }

        #region 组件设计器生成的代码

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer container along with the components registered in it, then lets
        /// the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the filter panel and the grid. bindingSource is typed to ROSale006List, and the
        /// grid view is sorted by shop name. Footers sum AmountDisplay, QtyDisplay and HangPriceAmt
        /// and count rows by shop name; group summaries sum amount and quantity. The two check
        /// columns map the integers 1 and 0 to checked and unchecked. The image column has no
        /// FieldName and only provides the button that opens the goods image.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Sale006Form));
            this.labelEx1 = new GARTEDOR.UtilityControls.LabelEx();
            this.beGoodsId = new GARTEDOR.UtilityControls.ButtonEditEx(this.components);
            this.beEmpId = new GARTEDOR.UtilityControls.ButtonEditEx(this.components);
            this.labelEx3 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx4 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx5 = new GARTEDOR.UtilityControls.LabelEx();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colGoodsNoOfG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSpecOfG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIoTypeNameOfIt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsNameOfG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWarehouseNameOfW = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillDateOfI = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmpNameOfE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSalePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsTypeNameOfT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDiscount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOriginalSalePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit1 = new GARTEDOR.SelectData.ColorLookUpEdit();
            this.colSizeValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStateNameOfB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVipNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsRedemptionPoints = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkRedemptionPoints = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colIsPresent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkPresent = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colBrandNameOfBr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProperty1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProperty2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProperty3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSeriesOfG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colYearsOfG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHangPriceOfG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHangPriceAmt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillNoOfI = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSrcOfGText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtBillDate = new GARTEDOR.UtilityControls.DateSelector(this.components);
            this.txtWarehouseId = new GARTEDOR.SelectData.WarehouseButtonEdit(this.components);
            this.labelEx7 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtDeptCode = new GARTEDOR.UtilityControls.ButtonEditEx(this.components);
            this.labelEx2 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtGoodsTypeCode = new GARTEDOR.UtilityControls.ButtonEditEx(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGrid)).BeginInit();
            this.pnlGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beGoodsId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beEmpId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRedemptionPoints)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPresent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWarehouseId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeptCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsTypeCode.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridStyleController
            // 
            this.gridStyleController.Grid = this.gridControl1;
            this.gridStyleController.IsReadOnly = true;
            this.gridStyleController.ShowGroupPanel = true;
            // 
            // pnlBase
            // 
            this.pnlBase.Panel1.Controls.Add(this.labelEx2);
            this.pnlBase.Panel1.Controls.Add(this.txtGoodsTypeCode);
            this.pnlBase.Panel1.Controls.Add(this.labelEx7);
            this.pnlBase.Panel1.Controls.Add(this.txtDeptCode);
            this.pnlBase.Panel1.Controls.Add(this.txtWarehouseId);
            this.pnlBase.Panel1.Controls.Add(this.txtBillDate);
            this.pnlBase.Panel1.Controls.Add(this.beEmpId);
            this.pnlBase.Panel1.Controls.Add(this.labelEx5);
            this.pnlBase.Panel1.Controls.Add(this.beGoodsId);
            this.pnlBase.Panel1.Controls.Add(this.labelEx4);
            this.pnlBase.Panel1.Controls.Add(this.labelEx1);
            this.pnlBase.Panel1.Controls.Add(this.labelEx3);
            this.pnlBase.Size = new System.Drawing.Size(1093, 71);
            this.pnlBase.SplitterPosition = 25;
            // 
            // pnlGrid
            // 
            this.pnlGrid.Controls.Add(this.gridControl1);
            this.pnlGrid.Location = new System.Drawing.Point(0, 161);
            this.pnlGrid.Size = new System.Drawing.Size(1093, 436);
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(GARTEDOR.MOD.ROSale006List);
            // 
            // lblTitle
            // 
            this.lblTitle.Caption = "商品销售明细表";
            this.lblTitle.Location = new System.Drawing.Point(0, 39);
            this.lblTitle.Size = new System.Drawing.Size(1093, 51);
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
            this.labelEx1.Location = new System.Drawing.Point(1, 9);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(91, 24);
            this.labelEx1.TabIndex = 0;
            this.labelEx1.Text = "日期范围：";
            this.labelEx1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // beGoodsId
            // 
            this.beGoodsId.AlwaysShowButton = true;
            this.beGoodsId.Location = new System.Drawing.Point(301, 43);
            this.beGoodsId.Name = "beGoodsId";
            this.beGoodsId.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.beGoodsId.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.beGoodsId.Properties.Appearance.Options.UseBackColor = true;
            this.beGoodsId.Properties.Appearance.Options.UseForeColor = true;
            this.beGoodsId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beGoodsId.ReadOnly = false;
            this.beGoodsId.Size = new System.Drawing.Size(117, 21);
            this.beGoodsId.TabIndex = 4;
            this.beGoodsId.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btGoodsNo_ButtonClick);
            // 
            // beEmpId
            // 
            this.beEmpId.AlwaysShowButton = false;
            this.beEmpId.Location = new System.Drawing.Point(506, 11);
            this.beEmpId.Name = "beEmpId";
            this.beEmpId.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.beEmpId.Properties.Appearance.Options.UseBackColor = true;
            this.beEmpId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beEmpId.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.beEmpId.ReadOnly = false;
            this.beEmpId.Size = new System.Drawing.Size(117, 21);
            this.beEmpId.TabIndex = 1;
            this.beEmpId.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.beEmpName_ButtonClick);
            // 
            // labelEx3
            // 
            this.labelEx3.Location = new System.Drawing.Point(218, 41);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(81, 24);
            this.labelEx3.TabIndex = 0;
            this.labelEx3.Text = "商品编号：";
            this.labelEx3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx4
            // 
            this.labelEx4.Location = new System.Drawing.Point(19, 41);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(73, 24);
            this.labelEx4.TabIndex = 0;
            this.labelEx4.Text = "店铺：";
            this.labelEx4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx5
            // 
            this.labelEx5.Location = new System.Drawing.Point(436, 9);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(68, 24);
            this.labelEx5.TabIndex = 0;
            this.labelEx5.Text = "营业员：";
            this.labelEx5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bindingSource;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.EmbeddedNavigator.TextStringFormat = "第{0}行，共{1}行";
            this.gridControl1.Location = new System.Drawing.Point(2, 2);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkRedemptionPoints,
            this.chkPresent,
            this.repositoryItemLookUpEdit1,
            this.repositoryItemButtonEdit1});
            this.gridControl1.Size = new System.Drawing.Size(1089, 432);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1,
            this.gridView2});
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
            this.colGoodsNoOfG,
            this.colSpecOfG,
            this.colIoTypeNameOfIt,
            this.colQty,
            this.colGoodsNameOfG,
            this.colWarehouseNameOfW,
            this.colBillDateOfI,
            this.colEmpNameOfE,
            this.colAmount,
            this.colSalePrice,
            this.colGoodsTypeNameOfT,
            this.colDiscount,
            this.colOriginalSalePrice,
            this.colColor,
            this.colSizeValue,
            this.colStateNameOfB,
            this.colVipNo,
            this.colIsRedemptionPoints,
            this.colIsPresent,
            this.colBrandNameOfBr,
            this.colProperty1,
            this.colProperty2,
            this.colProperty3,
            this.colSeriesOfG,
            this.colYearsOfG,
            this.colHangPriceOfG,
            this.colHangPriceAmt,
            this.colBillNoOfI,
            this.gridColumn1});
            this.gridView1.CustomizationFormBounds = new System.Drawing.Rectangle(784, 445, 208, 191);
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "AmountDisplay", this.colAmount, "{0:c}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "QtyDisplay", this.colQty, "{0:###.###}")});
            this.gridView1.IndicatorWidth = 42;
            this.gridView1.Name = "gridView1";
            this.gridView1.NewItemRowText = "在这里增加新行，【向下键】确认录入内容";
            this.gridView1.OptionsNavigation.AutoFocusNewRow = true;
            this.gridView1.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView1.OptionsView.EnableAppearanceOddRow = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colWarehouseNameOfW, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colGoodsNoOfG
            // 
            this.colGoodsNoOfG.Caption = "商品编号";
            this.colGoodsNoOfG.FieldName = "GoodsNoOfG";
            this.colGoodsNoOfG.Name = "colGoodsNoOfG";
            this.colGoodsNoOfG.OptionsColumn.ReadOnly = true;
            this.colGoodsNoOfG.Visible = true;
            this.colGoodsNoOfG.VisibleIndex = 8;
            this.colGoodsNoOfG.Width = 83;
            // 
            // colSpecOfG
            // 
            this.colSpecOfG.Caption = "产品规格";
            this.colSpecOfG.FieldName = "SpecOfG";
            this.colSpecOfG.Name = "colSpecOfG";
            this.colSpecOfG.OptionsColumn.ReadOnly = true;
            this.colSpecOfG.Visible = true;
            this.colSpecOfG.VisibleIndex = 26;
            this.colSpecOfG.Width = 95;
            // 
            // colIoTypeNameOfIt
            // 
            this.colIoTypeNameOfIt.Caption = "单据类型";
            this.colIoTypeNameOfIt.FieldName = "IoTypeNameOfIt";
            this.colIoTypeNameOfIt.Name = "colIoTypeNameOfIt";
            this.colIoTypeNameOfIt.OptionsColumn.ReadOnly = true;
            this.colIoTypeNameOfIt.Visible = true;
            this.colIoTypeNameOfIt.VisibleIndex = 3;
            this.colIoTypeNameOfIt.Width = 79;
            // 
            // colQty
            // 
            this.colQty.Caption = "数量";
            this.colQty.FieldName = "QtyDisplay";
            this.colQty.Name = "colQty";
            this.colQty.OptionsColumn.ReadOnly = true;
            this.colQty.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "QtyDisplay", "{0:###.###}")});
            this.colQty.Visible = true;
            this.colQty.VisibleIndex = 19;
            this.colQty.Width = 64;
            // 
            // colGoodsNameOfG
            // 
            this.colGoodsNameOfG.Caption = "商品名称";
            this.colGoodsNameOfG.FieldName = "GoodsNameOfG";
            this.colGoodsNameOfG.Name = "colGoodsNameOfG";
            this.colGoodsNameOfG.OptionsColumn.ReadOnly = true;
            this.colGoodsNameOfG.Visible = true;
            this.colGoodsNameOfG.VisibleIndex = 9;
            this.colGoodsNameOfG.Width = 93;
            // 
            // colWarehouseNameOfW
            // 
            this.colWarehouseNameOfW.Caption = "店铺";
            this.colWarehouseNameOfW.FieldName = "WarehouseNameOfW";
            this.colWarehouseNameOfW.Name = "colWarehouseNameOfW";
            this.colWarehouseNameOfW.OptionsColumn.ReadOnly = true;
            this.colWarehouseNameOfW.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "WarehouseNameOfW", "共：{0}行")});
            this.colWarehouseNameOfW.Visible = true;
            this.colWarehouseNameOfW.VisibleIndex = 0;
            this.colWarehouseNameOfW.Width = 102;
            // 
            // colBillDateOfI
            // 
            this.colBillDateOfI.Caption = "销售日期";
            this.colBillDateOfI.FieldName = "BillDateOfI";
            this.colBillDateOfI.Name = "colBillDateOfI";
            this.colBillDateOfI.OptionsColumn.ReadOnly = true;
            this.colBillDateOfI.Visible = true;
            this.colBillDateOfI.VisibleIndex = 2;
            this.colBillDateOfI.Width = 84;
            // 
            // colEmpNameOfE
            // 
            this.colEmpNameOfE.Caption = "业务员";
            this.colEmpNameOfE.FieldName = "EmpNameOfE";
            this.colEmpNameOfE.Name = "colEmpNameOfE";
            this.colEmpNameOfE.OptionsColumn.ReadOnly = true;
            this.colEmpNameOfE.Visible = true;
            this.colEmpNameOfE.VisibleIndex = 5;
            this.colEmpNameOfE.Width = 85;
            // 
            // colAmount
            // 
            this.colAmount.Caption = "金额";
            this.colAmount.DisplayFormat.FormatString = "{0:c}";
            this.colAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAmount.FieldName = "AmountDisplay";
            this.colAmount.Name = "colAmount";
            this.colAmount.OptionsColumn.ReadOnly = true;
            this.colAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "AmountDisplay", "{0:c}")});
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 20;
            // 
            // colSalePrice
            // 
            this.colSalePrice.Caption = "单价";
            this.colSalePrice.DisplayFormat.FormatString = "{0:c}";
            this.colSalePrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSalePrice.FieldName = "SalePrice";
            this.colSalePrice.Name = "colSalePrice";
            this.colSalePrice.OptionsColumn.ReadOnly = true;
            this.colSalePrice.Visible = true;
            this.colSalePrice.VisibleIndex = 18;
            this.colSalePrice.Width = 80;
            // 
            // colGoodsTypeNameOfT
            // 
            this.colGoodsTypeNameOfT.Caption = "商品分类";
            this.colGoodsTypeNameOfT.FieldName = "GoodsTypeNameOfT";
            this.colGoodsTypeNameOfT.Name = "colGoodsTypeNameOfT";
            this.colGoodsTypeNameOfT.OptionsColumn.ReadOnly = true;
            this.colGoodsTypeNameOfT.Visible = true;
            this.colGoodsTypeNameOfT.VisibleIndex = 6;
            // 
            // colDiscount
            // 
            this.colDiscount.Caption = "折扣";
            this.colDiscount.FieldName = "DiscountDisplay";
            this.colDiscount.Name = "colDiscount";
            this.colDiscount.OptionsColumn.ReadOnly = true;
            this.colDiscount.Visible = true;
            this.colDiscount.VisibleIndex = 17;
            this.colDiscount.Width = 51;
            // 
            // colOriginalSalePrice
            // 
            this.colOriginalSalePrice.Caption = "原价";
            this.colOriginalSalePrice.DisplayFormat.FormatString = "{0:c}";
            this.colOriginalSalePrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOriginalSalePrice.FieldName = "OriginalSalePrice";
            this.colOriginalSalePrice.Name = "colOriginalSalePrice";
            this.colOriginalSalePrice.OptionsColumn.ReadOnly = true;
            this.colOriginalSalePrice.Visible = true;
            this.colOriginalSalePrice.VisibleIndex = 16;
            // 
            // colColor
            // 
            this.colColor.Caption = "颜色";
            this.colColor.ColumnEdit = this.repositoryItemLookUpEdit1;
            this.colColor.FieldName = "Color";
            this.colColor.Name = "colColor";
            this.colColor.OptionsColumn.ReadOnly = true;
            this.colColor.Visible = true;
            this.colColor.VisibleIndex = 11;
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.DisplayMember = "Color";
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            this.repositoryItemLookUpEdit1.NullText = "";
            this.repositoryItemLookUpEdit1.ValueMember = "ColorId";
            // 
            // colSizeValue
            // 
            this.colSizeValue.Caption = "尺码";
            this.colSizeValue.FieldName = "SizeValue";
            this.colSizeValue.Name = "colSizeValue";
            this.colSizeValue.OptionsColumn.ReadOnly = true;
            this.colSizeValue.Visible = true;
            this.colSizeValue.VisibleIndex = 12;
            // 
            // colStateNameOfB
            // 
            this.colStateNameOfB.Caption = "单据状态";
            this.colStateNameOfB.FieldName = "StateNameOfB";
            this.colStateNameOfB.Name = "colStateNameOfB";
            this.colStateNameOfB.OptionsColumn.ReadOnly = true;
            this.colStateNameOfB.Visible = true;
            this.colStateNameOfB.VisibleIndex = 4;
            // 
            // colVipNo
            // 
            this.colVipNo.Caption = "VIP卡号";
            this.colVipNo.FieldName = "VipNo";
            this.colVipNo.Name = "colVipNo";
            this.colVipNo.OptionsColumn.ReadOnly = true;
            this.colVipNo.Visible = true;
            this.colVipNo.VisibleIndex = 23;
            this.colVipNo.Width = 133;
            // 
            // colIsRedemptionPoints
            // 
            this.colIsRedemptionPoints.Caption = "积分换购";
            this.colIsRedemptionPoints.ColumnEdit = this.chkRedemptionPoints;
            this.colIsRedemptionPoints.FieldName = "IsRedemptionPoints";
            this.colIsRedemptionPoints.Name = "colIsRedemptionPoints";
            this.colIsRedemptionPoints.OptionsColumn.ReadOnly = true;
            this.colIsRedemptionPoints.Visible = true;
            this.colIsRedemptionPoints.VisibleIndex = 24;
            this.colIsRedemptionPoints.Width = 73;
            // 
            // chkRedemptionPoints
            // 
            this.chkRedemptionPoints.AutoHeight = false;
            this.chkRedemptionPoints.Name = "chkRedemptionPoints";
            this.chkRedemptionPoints.ReadOnly = true;
            this.chkRedemptionPoints.ValueChecked = 1;
            this.chkRedemptionPoints.ValueUnchecked = 0;
            // 
            // colIsPresent
            // 
            this.colIsPresent.Caption = "赠品";
            this.colIsPresent.ColumnEdit = this.chkPresent;
            this.colIsPresent.FieldName = "IsPresent";
            this.colIsPresent.Name = "colIsPresent";
            this.colIsPresent.OptionsColumn.ReadOnly = true;
            this.colIsPresent.Visible = true;
            this.colIsPresent.VisibleIndex = 28;
            this.colIsPresent.Width = 58;
            // 
            // chkPresent
            // 
            this.chkPresent.AutoHeight = false;
            this.chkPresent.Name = "chkPresent";
            this.chkPresent.ReadOnly = true;
            this.chkPresent.ValueChecked = 1;
            this.chkPresent.ValueUnchecked = 0;
            // 
            // colBrandNameOfBr
            // 
            this.colBrandNameOfBr.Caption = "品牌";
            this.colBrandNameOfBr.FieldName = "BrandNameOfBr";
            this.colBrandNameOfBr.Name = "colBrandNameOfBr";
            this.colBrandNameOfBr.OptionsColumn.ReadOnly = true;
            this.colBrandNameOfBr.Visible = true;
            this.colBrandNameOfBr.VisibleIndex = 7;
            // 
            // colProperty1
            // 
            this.colProperty1.Caption = "Property1";
            this.colProperty1.FieldName = "Property1";
            this.colProperty1.Name = "colProperty1";
            this.colProperty1.OptionsColumn.ReadOnly = true;
            this.colProperty1.Visible = true;
            this.colProperty1.VisibleIndex = 13;
            // 
            // colProperty2
            // 
            this.colProperty2.Caption = "Property2";
            this.colProperty2.FieldName = "Property2";
            this.colProperty2.Name = "colProperty2";
            this.colProperty2.OptionsColumn.ReadOnly = true;
            this.colProperty2.Visible = true;
            this.colProperty2.VisibleIndex = 14;
            // 
            // colProperty3
            // 
            this.colProperty3.Caption = "Property3";
            this.colProperty3.FieldName = "Property3";
            this.colProperty3.Name = "colProperty3";
            this.colProperty3.OptionsColumn.ReadOnly = true;
            this.colProperty3.Visible = true;
            this.colProperty3.VisibleIndex = 15;
            // 
            // colSeriesOfG
            // 
            this.colSeriesOfG.Caption = "系列";
            this.colSeriesOfG.FieldName = "SeriesOfG";
            this.colSeriesOfG.Name = "colSeriesOfG";
            this.colSeriesOfG.OptionsColumn.ReadOnly = true;
            this.colSeriesOfG.Visible = true;
            this.colSeriesOfG.VisibleIndex = 27;
            // 
            // colYearsOfG
            // 
            this.colYearsOfG.Caption = "年份";
            this.colYearsOfG.FieldName = "YearsOfG";
            this.colYearsOfG.Name = "colYearsOfG";
            this.colYearsOfG.OptionsColumn.ReadOnly = true;
            this.colYearsOfG.Visible = true;
            this.colYearsOfG.VisibleIndex = 25;
            // 
            // colHangPriceOfG
            // 
            this.colHangPriceOfG.Caption = "吊牌价";
            this.colHangPriceOfG.DisplayFormat.FormatString = "{0:c}";
            this.colHangPriceOfG.FieldName = "HangPriceOfG";
            this.colHangPriceOfG.Name = "colHangPriceOfG";
            this.colHangPriceOfG.OptionsColumn.ReadOnly = true;
            this.colHangPriceOfG.Visible = true;
            this.colHangPriceOfG.VisibleIndex = 21;
            this.colHangPriceOfG.Width = 82;
            // 
            // colHangPriceAmt
            // 
            this.colHangPriceAmt.Caption = "吊牌金额";
            this.colHangPriceAmt.DisplayFormat.FormatString = "{0:c}";
            this.colHangPriceAmt.FieldName = "HangPriceAmt";
            this.colHangPriceAmt.Name = "colHangPriceAmt";
            this.colHangPriceAmt.OptionsColumn.ReadOnly = true;
            this.colHangPriceAmt.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "HangPriceAmt", "{0:c}")});
            this.colHangPriceAmt.Visible = true;
            this.colHangPriceAmt.VisibleIndex = 22;
            this.colHangPriceAmt.Width = 99;
            // 
            // colBillNoOfI
            // 
            this.colBillNoOfI.Caption = "单据编号";
            this.colBillNoOfI.FieldName = "BillNoOfI";
            this.colBillNoOfI.Name = "colBillNoOfI";
            this.colBillNoOfI.OptionsColumn.ReadOnly = true;
            this.colBillNoOfI.Visible = true;
            this.colBillNoOfI.VisibleIndex = 1;
            this.colBillNoOfI.Width = 94;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "大图";
            this.gridColumn1.ColumnEdit = this.repositoryItemButtonEdit1;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 10;
            this.gridColumn1.Width = 55;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repositoryItemButtonEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEdit1_ButtonClick);
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.gridControl1;
            this.gridView2.Name = "gridView2";
            // 
            // colSrcOfGText
            // 
            this.colSrcOfGText.Caption = "商品来源";
            this.colSrcOfGText.FieldName = "SrcOfGText";
            this.colSrcOfGText.Name = "colSrcOfGText";
            this.colSrcOfGText.OptionsColumn.ReadOnly = true;
            this.colSrcOfGText.Visible = true;
            this.colSrcOfGText.VisibleIndex = 6;
            // 
            // txtBillDate
            // 
            this.txtBillDate.BeginDateFieldName = "BillDate0";
            this.txtBillDate.DateSelectorType = DateSelectorType.自定义;
            this.txtBillDate.EditValue = "";
            this.txtBillDate.EndDateFieldName = "BillDate1";
            this.txtBillDate.EnterMoveNextControl = true;
            this.txtBillDate.FoucusColor = System.Drawing.SystemColors.Info;
            this.txtBillDate.IsDateNull = true;
            this.txtBillDate.Location = new System.Drawing.Point(94, 11);
            this.txtBillDate.Name = "txtBillDate";
            this.txtBillDate.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtBillDate.Properties.Appearance.Options.UseBackColor = true;
            this.txtBillDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtBillDate.ReadOnly = false;
            this.txtBillDate.Size = new System.Drawing.Size(324, 21);
            this.txtBillDate.TabIndex = 0;
            // 
            // txtWarehouseId
            // 
            this.txtWarehouseId.AlwaysShowButton = false;
            this.txtWarehouseId.EditValue = "";
            this.txtWarehouseId.Location = new System.Drawing.Point(94, 43);
            this.txtWarehouseId.Name = "txtWarehouseId";
            this.txtWarehouseId.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtWarehouseId.Properties.Appearance.Options.UseBackColor = true;
            this.txtWarehouseId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtWarehouseId.Properties.MaxLength = 20;
            this.txtWarehouseId.ReadOnly = false;
            this.txtWarehouseId.Size = new System.Drawing.Size(117, 21);
            this.txtWarehouseId.TabIndex = 2;
            this.txtWarehouseId.Tag = "";
            this.txtWarehouseId.Warehouse = null;
            // 
            // labelEx7
            // 
            this.labelEx7.Location = new System.Drawing.Point(427, 41);
            this.labelEx7.Name = "labelEx7";
            this.labelEx7.Size = new System.Drawing.Size(77, 24);
            this.labelEx7.TabIndex = 37;
            this.labelEx7.Text = "部门：";
            this.labelEx7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDeptCode
            // 
            this.txtDeptCode.AlwaysShowButton = false;
            this.txtDeptCode.EnterMoveNextControl = true;
            this.txtDeptCode.Location = new System.Drawing.Point(506, 43);
            this.txtDeptCode.Name = "txtDeptCode";
            this.txtDeptCode.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtDeptCode.Properties.Appearance.Options.UseBackColor = true;
            this.txtDeptCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtDeptCode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.txtDeptCode.ReadOnly = false;
            this.txtDeptCode.Size = new System.Drawing.Size(117, 21);
            this.txtDeptCode.TabIndex = 36;
            this.txtDeptCode.ToolTip = "仓库或店铺所属的部门";
            this.txtDeptCode.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtDeptCode_ButtonClick);
            // 
            // labelEx2
            // 
            this.labelEx2.Location = new System.Drawing.Point(629, 9);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(93, 24);
            this.labelEx2.TabIndex = 39;
            this.labelEx2.Text = "商品类型：";
            this.labelEx2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtGoodsTypeCode
            // 
            this.txtGoodsTypeCode.AlwaysShowButton = false;
            this.txtGoodsTypeCode.EnterMoveNextControl = true;
            this.txtGoodsTypeCode.Location = new System.Drawing.Point(725, 11);
            this.txtGoodsTypeCode.Name = "txtGoodsTypeCode";
            this.txtGoodsTypeCode.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtGoodsTypeCode.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtGoodsTypeCode.Properties.Appearance.Options.UseBackColor = true;
            this.txtGoodsTypeCode.Properties.Appearance.Options.UseForeColor = true;
            this.txtGoodsTypeCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtGoodsTypeCode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.txtGoodsTypeCode.ReadOnly = false;
            this.txtGoodsTypeCode.Size = new System.Drawing.Size(117, 21);
            this.txtGoodsTypeCode.TabIndex = 38;
            this.txtGoodsTypeCode.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtGoodsTypeCode_ButtonClick);
            // 
            // Sale006Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1093, 597);
            this.Name = "Sale006Form";
            this.Text = "商品销售明细表";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Sale001Form_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlGrid)).EndInit();
            this.pnlGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beGoodsId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beEmpId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRedemptionPoints)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPresent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWarehouseId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeptCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsTypeCode.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private GARTEDOR.UtilityControls.ButtonEditEx beEmpId;
        private GARTEDOR.UtilityControls.ButtonEditEx beGoodsId;
        private GARTEDOR.UtilityControls.LabelEx labelEx1;
        private GARTEDOR.UtilityControls.LabelEx labelEx5;
        private GARTEDOR.UtilityControls.LabelEx labelEx4;
        private GARTEDOR.UtilityControls.LabelEx labelEx3;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsNoOfG;
        private DevExpress.XtraGrid.Columns.GridColumn colSpecOfG;
        private DevExpress.XtraGrid.Columns.GridColumn colIoTypeNameOfIt;
        private DevExpress.XtraGrid.Columns.GridColumn colQty;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsNameOfG;
        private DevExpress.XtraGrid.Columns.GridColumn colWarehouseNameOfW;
        private DevExpress.XtraGrid.Columns.GridColumn colBillDateOfI;
        private DevExpress.XtraGrid.Columns.GridColumn colEmpNameOfE;
        /// <summary>
        /// Date range filter whose begin and end field names are BillDate0 and BillDate1; under
        /// POS, ResetControl may disable it.
        /// </summary>
        private GARTEDOR.UtilityControls.DateSelector txtBillDate;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colSalePrice;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsTypeNameOfT;
        private DevExpress.XtraGrid.Columns.GridColumn colDiscount;
        private DevExpress.XtraGrid.Columns.GridColumn colOriginalSalePrice;
        private DevExpress.XtraGrid.Columns.GridColumn colSrcOfGText;
        /// <summary>
        /// Shop filter. Query reads its Text, and ResetControl fills it from Global.Shop on the POS
        /// subsystem.
        /// </summary>
        private GARTEDOR.SelectData.WarehouseButtonEdit txtWarehouseId;
        private DevExpress.XtraGrid.Columns.GridColumn colColor;
        private DevExpress.XtraGrid.Columns.GridColumn colSizeValue;
        private DevExpress.XtraGrid.Columns.GridColumn colStateNameOfB;
        private DevExpress.XtraGrid.Columns.GridColumn colVipNo;
        private DevExpress.XtraGrid.Columns.GridColumn colIsRedemptionPoints;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkRedemptionPoints;
        private DevExpress.XtraGrid.Columns.GridColumn colIsPresent;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkPresent;
        private DevExpress.XtraGrid.Columns.GridColumn colBrandNameOfBr;
        private DevExpress.XtraGrid.Columns.GridColumn colProperty1;
        private DevExpress.XtraGrid.Columns.GridColumn colProperty2;
        private DevExpress.XtraGrid.Columns.GridColumn colProperty3;
        private DevExpress.XtraGrid.Columns.GridColumn colSeriesOfG;
        private DevExpress.XtraGrid.Columns.GridColumn colYearsOfG;
        private DevExpress.XtraGrid.Columns.GridColumn colHangPriceOfG;
        private DevExpress.XtraGrid.Columns.GridColumn colHangPriceAmt;
        private DevExpress.XtraGrid.Columns.GridColumn colBillNoOfI;
        private GARTEDOR.SelectData.ColorLookUpEdit repositoryItemLookUpEdit1;
        private GARTEDOR.UtilityControls.LabelEx labelEx7;
        private GARTEDOR.UtilityControls.ButtonEditEx txtDeptCode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private GARTEDOR.UtilityControls.LabelEx labelEx2;
        private GARTEDOR.UtilityControls.ButtonEditEx txtGoodsTypeCode;

        #endregion
    }
}
