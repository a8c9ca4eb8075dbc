/*
 * Fetches retail cash detail records over Rpc and shows them in a read-only grid, which has a
 * second view for line details, using filters for date range, shop, department, employee and bill
 * number. OnLoad first hides a toolbar button on narrow screens, then resets the panel.
 * OnAfterReset sets a this-month date default, and on a POS till it locks the shop and may narrow
 * the dates. Query builds its request with the base form's GetQueryRequest, rebinds the grid to
 * the returned list and normalises signs. View opens the sale bill behind the focused row, and
 * each picker stores its id in Tag and its name in Text.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;

using GARTEDOR.BaseUI;
using GARTEDOR.CommonData;
using GARTEDOR.UtilityTools;
using GARTEDOR.MOD;
using GARTEDOR.SelectData;
using GARTEDOR.UtilityControls;
using GARTEDOR.RPC;

namespace GARTEDOR.SalesUI
{
    /// <summary>
    /// 零售单明细查询
    /// </summary>
    [ModuleInfo(
         ModuleName = "零售管理.零售收银明细查询", 
         IsShowInMenu = true,
         IsPosCanFind = true,
         Sequence = 1.8,
         Image="查询",
         ModuleType = ModuleTypes.Retail
     )]
    [ToolbarSequence(Actions = "查询,ESC:重置,|,浏览")]
    public class RetailCashDetailQueryForm : ListBaseForm
    {
        /// <summary>
        /// Owns the editors created with this container in InitializeComponent, and Dispose
        /// releases them together.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Starts empty and is replaced, never merged, by each successful Query.
        /// </summary>
        private RetailCashDetailList cashDetailList = new RetailCashDetailList();

        /// <summary>
        /// 构造函数
        /// </summary>
        public RetailCashDetailQueryForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The container is disposed only on an explicit dispose, never from the finalizer path.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            this.InitQueryPanel();
            // The panel is set up before the reset, so the reset sees the final toolbar state.
            this.ResetControl();
        }

        #region 方法
        /// <summary>
        /// 查询
        /// </summary>
        [MethodProperty(MethodName = "查询", Sequence = 1)]
        private void Query()
        {
            RetailCashDetailQueryRequest req = this.GetQueryRequest<RetailCashDetailQueryRequest>();

            // The response carries IsDone, Value and Exception, and only the branch matching
            // IsDone reads them.
            var response = Rpc.Call<RetailCashDetailList>(req);
            if (response.IsDone)
            {
                // The list is replaced on every query rather than merged, so only the latest
                // results are shown.
                cashDetailList = response.Value;
                // Binding happens before the sign loop, so the loop edits the same objects the
                // binding source already holds.
                bindingSource.DataSource = cashDetailList;
                // Expanding groups keeps rows visible under any grouping the user dragged into the
                // group panel.
                gvMaster.ExpandAllGroups();

                foreach (RetailCashDetail t in cashDetailList)
                {
                    // Flip each row's sign by its in/out mode, so grid totals sum the adjusted
                    // values. With IoModeOfI = -1, an amount of 100 shows as 100; with IoModeOfI =
                    // 1, it shows as -100. Each query brings a fresh list, so values are never
                    // flipped twice.
                    t.AmountOfI = t.AmountOfI * t.IoModeOfI * -1;
                    t.FactAmount = t.FactAmount * t.IoModeOfI * -1;
                    t.QtyOfI = t.QtyOfI * t.IoModeOfI * -1;
                }
            }
            else
            {
                // On failure the previous results stay bound and nothing is flipped.
                CommonTools.ShowError(response.Exception);
            }
        }

        /// <summary>
        /// 浏览：当前收银明细所属的零售单
        /// </summary>
        [MethodProperty(MethodName = "浏览", Sequence = 3)]
        private void View()
        {
            // Current is null when no row is focused or the list is empty, and then nothing opens.
            RetailCashDetail current = bindingSource.Current as RetailCashDetail;
            if (current == null) return;
            // Only BillId is set, from the detail's RefBillId, and SaleBillViewMoreForm.View works
            // from that id.
            StoIo bill = new StoIo();
            bill.BillId = current.RefBillId;
            SaleBillViewMoreForm.View(bill);
        }

        /// <summary>
        /// 重置
        /// </summary>
        [MethodProperty(MethodName = "ESC:重置", Image = "Reset", Sequence = 2, IsPrivilege = false)]
        protected override void ResetControl()
        {
            // The override only adds the toolbar attribute, with no privilege check. Its behaviour
            // is the base form's.
            base.ResetControl();
        }

        protected override void OnAfterReset()
        {
            base.OnAfterReset();

            // Default to the current month. On a shop till this may be overwritten below by the
            // limited range.
            this.txtBillDate.DateSelectorType = DateSelectorType.ThisMonth;

            // Off a POS till the shop and date fields stay editable, and only the this-month
            // default applies.
            if (Global.SystemType == Global.SubSystemType.POS)
            {
                Warehouse shop = Global.Shop;

                // Removing the picker button and making the field read-only locks the query to the
                // till's own shop.
                this.txtWarehouseId.Properties.Buttons.Clear();
                this.txtWarehouseId.ReadOnly = true;
                this.txtWarehouseId.Text = shop.WarehouseNo;
                // Text holds the shop number for display; Tag holds the shop id.
                this.txtWarehouseId.Tag = shop.WarehouseId;
                this.txtWarehouseName.Text = shop.WarehouseName;

                // 按销售日期限制浏览
                if (Global.BizParamConfig.PosDatePurview > 0)
                {
                    // Both values are today's date, and dFrom is passed as the end of the range
                    // below.
                    DateTime dFrom = Global.Now.Date;
                    DateTime dTo = Global.Now.Date;
                    // The viewable range counts today as one of the allowed days. With
                    // PosDatePurview = 3, the range runs from two days ago through today.
                    DateTime dPurview = dTo.AddDays(-(Global.BizParamConfig.PosDatePurview - 1));
                    // The start is the earliest allowed day and the end is today. The selector is
                    // then disabled so the till cannot widen the range.
                    this.txtBillDate.SetCustomDate(dPurview, dFrom);
                    this.txtBillDate.Enabled = false;
                }
            }
        }

        /// <summary>
        /// 初始化查询面板
        /// </summary>
        void InitQueryPanel()
        {

            // Other monitor sizes keep the button.
            if (Global.MonitorSize == Global.MonitorSizeType.Width800 ||
                Global.MonitorSize == Global.MonitorSizeType.Width1024)
            {
                // Narrow screens lack room for this toolbar button.
                this.Toolbar.HideButton("问题");
            }
        }
        #endregion

        #region 网格布局及事件
        /// <summary>
        /// Listed under the 布局 menu, it needs no privilege.
        /// </summary>
        [MethodProperty(MethodName = "保存布局", IsPrivilege = false, ParentItemName = "布局", Sequence = 802, Image = "Save")]
        void SaveGridLayout()
        {
            // Saves the layout of the grid, including both the receipt view and the line-detail
            // view.
            this.SaveLayout(gcList);
        }

        /// <summary>
        /// Returns gcList to its default layout, undoing what SaveGridLayout stored.
        /// </summary>
        [MethodProperty(MethodName = "恢复布局", IsPrivilege = false, ParentItemName = "布局", Sequence = 804, Image = "Backward")]
        void ToGridDefaultLayout()
        {
            this.ToDefaultLayout(gcList);
        }

        /// <summary>
        /// If the picker is cancelled, the field keeps its previous Tag and Text.
        /// </summary>
        private void beEmpId_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            Employee employee;
            if (SelectEmployeeForm.Get(out employee))
            {
                // Tag keeps the employee id while Text only shows the name.
                this.beEmpId.Tag = employee.EmpId;
                this.beEmpId.Text = employee.EmpName;
            }
        }

        /// <summary>
        /// Keeps the read-only name box in step with whatever warehouse the picker holds.
        /// </summary>
        void txtWarehouseId_WarehouseChanged(WarehouseButtonEdit sender)
        {
            Warehouse warehouse = sender.Warehouse;
            if (warehouse != null)
            {
                this.txtWarehouseName.Text = warehouse.WarehouseName;
            }
            else
            {
                // Clear the name when no warehouse is chosen, so a stale shop name is not left
                // showing.
                this.txtWarehouseName.Text = "";
            }
        }

        /// <summary>
        /// If the picker is cancelled, the previous department stays selected.
        /// </summary>
        void txtDeptCode_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            Dept dept;
            if (SelectDeptForm.Get(out dept))
            {
                txtDeptCode.Text = dept.DeptName;
                // Tag keeps the department code while Text only shows the name.
                txtDeptCode.Tag = dept.DeptCode;
            }
        }
        #endregion

        #region 界面布局
        /// <summary>
        /// gcList binds to bindingSource and uses gvMaster as its main view, with gvDetail
        /// registered as a second view. Footers sum quantity, bill amount and received amount and
        /// count bill numbers. Group rows sum FactAmount and count rows. The panel's editors sit on
        /// pnlBase.Panel1.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RetailCashDetailQueryForm));
            this.gcList = new DevExpress.XtraGrid.GridControl();
            this.gvMaster = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBillNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillDateText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWarehouseNameOfWarehouse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmpNameOfEmp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStateNameOfState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRetailCashStateName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFactAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerNameOfC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCashTimeText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCardNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCashBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPayTypeId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCashStateName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ceIs = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gvDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colGoodsNoOfG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsNameOfG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColor1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSizeValue1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOriginalSalePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSalePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDiscount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsPresent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsRedemptionPoints = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQty1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtWarehouseName = new GARTEDOR.UtilityControls.TextEditEx();
            this.txtWarehouseId = new GARTEDOR.SelectData.WarehouseButtonEdit(this.components);
            this.labelEx6 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx2 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtBillNo = new GARTEDOR.UtilityControls.ButtonEditEx(this.components);
            this.beEmpId = new GARTEDOR.UtilityControls.ButtonEditEx(this.components);
            this.labelEx5 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx1 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtBillDate = new GARTEDOR.UtilityControls.DateSelector(this.components);
            this.txtDeptCode = new GARTEDOR.UtilityControls.ButtonEditEx(this.components);
            this.labelEx7 = new GARTEDOR.UtilityControls.LabelEx();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGrid)).BeginInit();
            this.pnlGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMaster)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceIs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWarehouseName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWarehouseId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beEmpId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeptCode.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridStyleController
            // 
            this.gridStyleController.Grid = this.gcList;
            this.gridStyleController.IsReadOnly = true;
            this.gridStyleController.ShowGroupPanel = true;
            // 
            // pnlBase
            // 
            this.pnlBase.Panel1.Controls.Add(this.txtDeptCode);
            this.pnlBase.Panel1.Controls.Add(this.labelEx7);
            this.pnlBase.Panel1.Controls.Add(this.txtWarehouseName);
            this.pnlBase.Panel1.Controls.Add(this.labelEx1);
            this.pnlBase.Panel1.Controls.Add(this.txtWarehouseId);
            this.pnlBase.Panel1.Controls.Add(this.labelEx6);
            this.pnlBase.Panel1.Controls.Add(this.labelEx2);
            this.pnlBase.Panel1.Controls.Add(this.txtBillNo);
            this.pnlBase.Panel1.Controls.Add(this.txtBillDate);
            this.pnlBase.Panel1.Controls.Add(this.beEmpId);
            this.pnlBase.Panel1.Controls.Add(this.labelEx5);
            this.pnlBase.Size = new System.Drawing.Size(1000, 69);
            // 
            // pnlGrid
            // 
            this.pnlGrid.Controls.Add(this.gcList);
            this.pnlGrid.Location = new System.Drawing.Point(0, 147);
            this.pnlGrid.Size = new System.Drawing.Size(1000, 419);
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(GARTEDOR.MOD.RetailCashDetailList);
            // 
            // lblTitle
            // 
            this.lblTitle.Caption = "零售收银明细查询";
            this.lblTitle.Location = new System.Drawing.Point(0, 34);
            this.lblTitle.Size = new System.Drawing.Size(1000, 44);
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
            // gcList
            // 
            this.gcList.DataSource = this.bindingSource;
            this.gcList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcList.EmbeddedNavigator.Name = "";
            this.gcList.EmbeddedNavigator.TextStringFormat = "第{0}行，共{1}行";
            this.gcList.Location = new System.Drawing.Point(2, 2);
            this.gcList.MainView = this.gvMaster;
            this.gcList.Name = "gcList";
            this.gcList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ceIs});
            this.gcList.Size = new System.Drawing.Size(996, 415);
            this.gcList.TabIndex = 2;
            this.gcList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvMaster,
            this.gvDetail});
            // 
            // gvMaster
            // 
            this.gvMaster.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gvMaster.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gvMaster.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Black;
            this.gvMaster.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.gvMaster.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.gvMaster.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.gvMaster.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(221, 231, 234);
            this.gvMaster.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(221, 231, 234);
            this.gvMaster.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.gvMaster.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.gvMaster.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.gvMaster.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.gvMaster.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gvMaster.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.gvMaster.Appearance.Empty.Options.UseBackColor = true;
            this.gvMaster.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(221, 231, 234);
            this.gvMaster.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(221, 231, 234);
            this.gvMaster.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.gvMaster.Appearance.EvenRow.Options.UseBackColor = true;
            this.gvMaster.Appearance.EvenRow.Options.UseBorderColor = true;
            this.gvMaster.Appearance.EvenRow.Options.UseForeColor = true;
            this.gvMaster.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(216, 209, 179);
            this.gvMaster.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(216, 209, 179);
            this.gvMaster.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
            this.gvMaster.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.gvMaster.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.gvMaster.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.gvMaster.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gvMaster.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
            this.gvMaster.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
            this.gvMaster.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gvMaster.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gvMaster.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(122, 114, 113);
            this.gvMaster.Appearance.FixedLine.Options.UseBackColor = true;
            this.gvMaster.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.gvMaster.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.gvMaster.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gvMaster.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gvMaster.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(200, 192, 157);
            this.gvMaster.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(226, 219, 188);
            this.gvMaster.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.gvMaster.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gvMaster.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.gvMaster.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gvMaster.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.gvMaster.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.gvMaster.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.gvMaster.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gvMaster.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.gvMaster.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gvMaster.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(216, 209, 179);
            this.gvMaster.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(216, 209, 179);
            this.gvMaster.Appearance.GroupButton.Options.UseBackColor = true;
            this.gvMaster.Appearance.GroupButton.Options.UseBorderColor = true;
            this.gvMaster.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gvMaster.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gvMaster.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.gvMaster.Appearance.GroupFooter.Options.UseBackColor = true;
            this.gvMaster.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.gvMaster.Appearance.GroupFooter.Options.UseForeColor = true;
            this.gvMaster.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(246, 242, 213);
            this.gvMaster.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            this.gvMaster.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
            this.gvMaster.Appearance.GroupPanel.Options.UseBackColor = true;
            this.gvMaster.Appearance.GroupPanel.Options.UseForeColor = true;
            this.gvMaster.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gvMaster.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gvMaster.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.gvMaster.Appearance.GroupRow.Options.UseBackColor = true;
            this.gvMaster.Appearance.GroupRow.Options.UseBorderColor = true;
            this.gvMaster.Appearance.GroupRow.Options.UseForeColor = true;
            this.gvMaster.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.gvMaster.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.gvMaster.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.gvMaster.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gvMaster.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gvMaster.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gvMaster.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(237, 230, 203);
            this.gvMaster.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.FromArgb(237, 230, 203);
            this.gvMaster.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.Black;
            this.gvMaster.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gvMaster.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gvMaster.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gvMaster.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.gvMaster.Appearance.HorzLine.Options.UseBackColor = true;
            this.gvMaster.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(242, 244, 236);
            this.gvMaster.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(242, 244, 236);
            this.gvMaster.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.gvMaster.Appearance.OddRow.Options.UseBackColor = true;
            this.gvMaster.Appearance.OddRow.Options.UseBorderColor = true;
            this.gvMaster.Appearance.OddRow.Options.UseForeColor = true;
            this.gvMaster.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(251, 252, 247);
            this.gvMaster.Appearance.Preview.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.gvMaster.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(148, 148, 148);
            this.gvMaster.Appearance.Preview.Options.UseBackColor = true;
            this.gvMaster.Appearance.Preview.Options.UseFont = true;
            this.gvMaster.Appearance.Preview.Options.UseForeColor = true;
            this.gvMaster.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(242, 244, 236);
            this.gvMaster.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.gvMaster.Appearance.Row.Options.UseBackColor = true;
            this.gvMaster.Appearance.Row.Options.UseForeColor = true;
            this.gvMaster.Appearance.RowSeparator.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gvMaster.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.White;
            this.gvMaster.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gvMaster.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(221, 215, 188);
            this.gvMaster.Appearance.SelectedRow.BorderColor = System.Drawing.Color.FromArgb(237, 230, 203);
            this.gvMaster.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.gvMaster.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gvMaster.Appearance.SelectedRow.Options.UseBorderColor = true;
            this.gvMaster.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gvMaster.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
            this.gvMaster.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gvMaster.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.gvMaster.Appearance.VertLine.Options.UseBackColor = true;
            this.gvMaster.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBillNo,
            this.colBillDateText,
            this.colWarehouseNameOfWarehouse,
            this.colEmpNameOfEmp,
            this.colStateNameOfState,
            this.colQty,
            this.colAmount,
            this.colRetailCashStateName,
            this.colFactAmount,
            this.colCustomerNameOfC,
            this.colCashTimeText,
            this.colCardNo,
            this.colCashBy,
            this.colPayTypeId,
            this.colCashStateName});
            this.gvMaster.GridControl = this.gcList;
            this.gvMaster.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "FactAmount", this.colFactAmount, "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "EmpNameOfE", this.colEmpNameOfEmp, "共：{0}行")});
            this.gvMaster.IndicatorWidth = 42;
            this.gvMaster.Name = "gvMaster";
            this.gvMaster.NewItemRowText = "在这里增加新行，【向下键】确认录入内容";
            this.gvMaster.OptionsNavigation.AutoFocusNewRow = true;
            this.gvMaster.OptionsNavigation.EnterMoveNextColumn = true;
            this.gvMaster.OptionsView.ColumnAutoWidth = false;
            this.gvMaster.OptionsView.EnableAppearanceEvenRow = true;
            this.gvMaster.OptionsView.EnableAppearanceOddRow = true;
            this.gvMaster.OptionsView.ShowFooter = true;
            this.gvMaster.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colBillNo, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colBillNo
            // 
            this.colBillNo.Caption = "零售单号";
            this.colBillNo.FieldName = "BillNoOfI";
            this.colBillNo.Name = "colBillNo";
            this.colBillNo.OptionsColumn.ReadOnly = true;
            this.colBillNo.SummaryItem.DisplayFormat = "共：{0}行";
            this.colBillNo.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colBillNo.Visible = true;
            this.colBillNo.VisibleIndex = 0;
            this.colBillNo.Width = 135;
            // 
            // colBillDateText
            // 
            this.colBillDateText.Caption = "单据日期";
            this.colBillDateText.FieldName = "BillDateOfIText";
            this.colBillDateText.Name = "colBillDateText";
            this.colBillDateText.OptionsColumn.ReadOnly = true;
            this.colBillDateText.Visible = true;
            this.colBillDateText.VisibleIndex = 2;
            this.colBillDateText.Width = 109;
            // 
            // colWarehouseNameOfWarehouse
            // 
            this.colWarehouseNameOfWarehouse.Caption = "店铺";
            this.colWarehouseNameOfWarehouse.FieldName = "WarehouseNameOfW";
            this.colWarehouseNameOfWarehouse.Name = "colWarehouseNameOfWarehouse";
            this.colWarehouseNameOfWarehouse.OptionsColumn.ReadOnly = true;
            this.colWarehouseNameOfWarehouse.Visible = true;
            this.colWarehouseNameOfWarehouse.VisibleIndex = 3;
            this.colWarehouseNameOfWarehouse.Width = 105;
            // 
            // colEmpNameOfEmp
            // 
            this.colEmpNameOfEmp.Caption = "营业员";
            this.colEmpNameOfEmp.FieldName = "EmpNameOfE";
            this.colEmpNameOfEmp.Name = "colEmpNameOfEmp";
            this.colEmpNameOfEmp.OptionsColumn.ReadOnly = true;
            this.colEmpNameOfEmp.Visible = true;
            this.colEmpNameOfEmp.VisibleIndex = 1;
            this.colEmpNameOfEmp.Width = 113;
            // 
            // colStateNameOfState
            // 
            this.colStateNameOfState.Caption = "单据状态";
            this.colStateNameOfState.FieldName = "StateNameOfB";
            this.colStateNameOfState.Name = "colStateNameOfState";
            this.colStateNameOfState.OptionsColumn.ReadOnly = true;
            this.colStateNameOfState.Visible = true;
            this.colStateNameOfState.VisibleIndex = 12;
            this.colStateNameOfState.Width = 83;
            // 
            // colQty
            // 
            this.colQty.Caption = "数量";
            this.colQty.FieldName = "QtyOfI";
            this.colQty.Name = "colQty";
            this.colQty.OptionsColumn.ReadOnly = true;
            this.colQty.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colQty.Visible = true;
            this.colQty.VisibleIndex = 14;
            this.colQty.Width = 77;
            // 
            // colAmount
            // 
            this.colAmount.Caption = "单据金额";
            this.colAmount.FieldName = "AmountOfI";
            this.colAmount.Name = "colAmount";
            this.colAmount.OptionsColumn.ReadOnly = true;
            this.colAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 6;
            this.colAmount.Width = 91;
            // 
            // colRetailCashStateName
            // 
            this.colRetailCashStateName.Caption = "收款状态";
            this.colRetailCashStateName.FieldName = "RetailCashStateName";
            this.colRetailCashStateName.Name = "colRetailCashStateName";
            this.colRetailCashStateName.OptionsColumn.ReadOnly = true;
            this.colRetailCashStateName.Visible = true;
            this.colRetailCashStateName.VisibleIndex = 11;
            this.colRetailCashStateName.Width = 93;
            // 
            // colFactAmount
            // 
            this.colFactAmount.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.colFactAmount.AppearanceCell.Options.UseBackColor = true;
            this.colFactAmount.Caption = "收款金额";
            this.colFactAmount.FieldName = "FactAmount";
            this.colFactAmount.Name = "colFactAmount";
            this.colFactAmount.OptionsColumn.ReadOnly = true;
            this.colFactAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colFactAmount.Visible = true;
            this.colFactAmount.VisibleIndex = 10;
            this.colFactAmount.Width = 92;
            // 
            // colCustomerNameOfC
            // 
            this.colCustomerNameOfC.Caption = "客户";
            this.colCustomerNameOfC.FieldName = "CustomerNameOfC";
            this.colCustomerNameOfC.Name = "colCustomerNameOfC";
            this.colCustomerNameOfC.OptionsColumn.ReadOnly = true;
            this.colCustomerNameOfC.Visible = true;
            this.colCustomerNameOfC.VisibleIndex = 5;
            this.colCustomerNameOfC.Width = 110;
            // 
            // colCashTimeText
            // 
            this.colCashTimeText.Caption = "收款日期";
            this.colCashTimeText.FieldName = "CashTimeText";
            this.colCashTimeText.Name = "colCashTimeText";
            this.colCashTimeText.OptionsColumn.ReadOnly = true;
            this.colCashTimeText.Visible = true;
            this.colCashTimeText.VisibleIndex = 8;
            // 
            // colCardNo
            // 
            this.colCardNo.Caption = "卡号";
            this.colCardNo.FieldName = "CardNo";
            this.colCardNo.Name = "colCardNo";
            this.colCardNo.OptionsColumn.ReadOnly = true;
            this.colCardNo.Visible = true;
            this.colCardNo.VisibleIndex = 13;
            this.colCardNo.Width = 134;
            // 
            // colCashBy
            // 
            this.colCashBy.Caption = "收银员";
            this.colCashBy.FieldName = "CashBy";
            this.colCashBy.Name = "colCashBy";
            this.colCashBy.OptionsColumn.ReadOnly = true;
            this.colCashBy.Visible = true;
            this.colCashBy.VisibleIndex = 7;
            // 
            // colPayTypeId
            // 
            this.colPayTypeId.Caption = "收款方式";
            this.colPayTypeId.FieldName = "PayTypeId";
            this.colPayTypeId.Name = "colPayTypeId";
            this.colPayTypeId.OptionsColumn.ReadOnly = true;
            this.colPayTypeId.Visible = true;
            this.colPayTypeId.VisibleIndex = 9;
            // 
            // colCashStateName
            // 
            this.colCashStateName.Caption = "收银类型";
            this.colCashStateName.FieldName = "CashStateName";
            this.colCashStateName.Name = "colCashStateName";
            this.colCashStateName.OptionsColumn.ReadOnly = true;
            this.colCashStateName.Visible = true;
            this.colCashStateName.VisibleIndex = 4;
            this.colCashStateName.Width = 79;
            // 
            // ceIs
            // 
            this.ceIs.AutoHeight = false;
            this.ceIs.Name = "ceIs";
            this.ceIs.ValueChecked = 1;
            this.ceIs.ValueUnchecked = 0;
            // 
            // gvDetail
            // 
            this.gvDetail.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colGoodsNoOfG,
            this.colGoodsNameOfG,
            this.colColor1,
            this.colSizeValue1,
            this.colOriginalSalePrice,
            this.colSalePrice,
            this.colDiscount,
            this.colIsPresent,
            this.colAmount1,
            this.colIsRedemptionPoints,
            this.colQty1});
            this.gvDetail.GridControl = this.gcList;
            this.gvDetail.Name = "gvDetail";
            this.gvDetail.OptionsView.ColumnAutoWidth = false;
            this.gvDetail.OptionsView.ShowFooter = true;
            this.gvDetail.OptionsView.ShowGroupPanel = false;
            this.gvDetail.ViewCaption = "零售明细";
            // 
            // colGoodsNoOfG
            // 
            this.colGoodsNoOfG.Caption = "商品编号";
            this.colGoodsNoOfG.FieldName = "GoodsNoOfG";
            this.colGoodsNoOfG.Name = "colGoodsNoOfG";
            this.colGoodsNoOfG.OptionsColumn.ReadOnly = true;
            this.colGoodsNoOfG.SummaryItem.DisplayFormat = "共：{0}行";
            this.colGoodsNoOfG.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colGoodsNoOfG.Visible = true;
            this.colGoodsNoOfG.VisibleIndex = 0;
            this.colGoodsNoOfG.Width = 118;
            // 
            // colGoodsNameOfG
            // 
            this.colGoodsNameOfG.Caption = "商品名称";
            this.colGoodsNameOfG.FieldName = "GoodsNameOfG";
            this.colGoodsNameOfG.Name = "colGoodsNameOfG";
            this.colGoodsNameOfG.OptionsColumn.ReadOnly = true;
            this.colGoodsNameOfG.Visible = true;
            this.colGoodsNameOfG.VisibleIndex = 1;
            this.colGoodsNameOfG.Width = 92;
            // 
            // colColor1
            // 
            this.colColor1.Caption = "颜色";
            this.colColor1.FieldName = "Color";
            this.colColor1.Name = "colColor1";
            this.colColor1.OptionsColumn.ReadOnly = true;
            this.colColor1.Visible = true;
            this.colColor1.VisibleIndex = 2;
            this.colColor1.Width = 81;
            // 
            // colSizeValue1
            // 
            this.colSizeValue1.Caption = "尺码";
            this.colSizeValue1.FieldName = "SizeValue";
            this.colSizeValue1.Name = "colSizeValue1";
            this.colSizeValue1.OptionsColumn.ReadOnly = true;
            this.colSizeValue1.Visible = true;
            this.colSizeValue1.VisibleIndex = 3;
            // 
            // colOriginalSalePrice
            // 
            this.colOriginalSalePrice.Caption = "原价";
            this.colOriginalSalePrice.FieldName = "OriginalSalePrice";
            this.colOriginalSalePrice.Name = "colOriginalSalePrice";
            this.colOriginalSalePrice.OptionsColumn.ReadOnly = true;
            this.colOriginalSalePrice.Visible = true;
            this.colOriginalSalePrice.VisibleIndex = 4;
            // 
            // colSalePrice
            // 
            this.colSalePrice.Caption = "单价";
            this.colSalePrice.FieldName = "SalePrice";
            this.colSalePrice.Name = "colSalePrice";
            this.colSalePrice.OptionsColumn.ReadOnly = true;
            this.colSalePrice.Visible = true;
            this.colSalePrice.VisibleIndex = 6;
            // 
            // colDiscount
            // 
            this.colDiscount.Caption = "折扣率";
            this.colDiscount.DisplayFormat.FormatString = "{0:p}";
            this.colDiscount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDiscount.FieldName = "Discount";
            this.colDiscount.Name = "colDiscount";
            this.colDiscount.OptionsColumn.ReadOnly = true;
            this.colDiscount.Visible = true;
            this.colDiscount.VisibleIndex = 5;
            // 
            // colIsPresent
            // 
            this.colIsPresent.Caption = "赠品";
            this.colIsPresent.ColumnEdit = this.ceIs;
            this.colIsPresent.FieldName = "IsPresent";
            this.colIsPresent.Name = "colIsPresent";
            this.colIsPresent.OptionsColumn.ReadOnly = true;
            this.colIsPresent.Visible = true;
            this.colIsPresent.VisibleIndex = 9;
            this.colIsPresent.Width = 45;
            // 
            // colAmount1
            // 
            this.colAmount1.Caption = "金额";
            this.colAmount1.FieldName = "Amount";
            this.colAmount1.Name = "colAmount1";
            this.colAmount1.OptionsColumn.ReadOnly = true;
            this.colAmount1.Visible = true;
            this.colAmount1.VisibleIndex = 8;
            this.colAmount1.Width = 101;
            // 
            // colIsRedemptionPoints
            // 
            this.colIsRedemptionPoints.Caption = "积分换购";
            this.colIsRedemptionPoints.ColumnEdit = this.ceIs;
            this.colIsRedemptionPoints.FieldName = "IsRedemptionPoints";
            this.colIsRedemptionPoints.Name = "colIsRedemptionPoints";
            this.colIsRedemptionPoints.OptionsColumn.ReadOnly = true;
            this.colIsRedemptionPoints.Visible = true;
            this.colIsRedemptionPoints.VisibleIndex = 10;
            this.colIsRedemptionPoints.Width = 68;
            // 
            // colQty1
            // 
            this.colQty1.Caption = "数量";
            this.colQty1.FieldName = "Qty";
            this.colQty1.Name = "colQty1";
            this.colQty1.OptionsColumn.ReadOnly = true;
            this.colQty1.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colQty1.Visible = true;
            this.colQty1.VisibleIndex = 7;
            // 
            // txtWarehouseName
            // 
            this.txtWarehouseName.EnterMoveNextControl = true;
            this.txtWarehouseName.Location = new System.Drawing.Point(193, 33);
            this.txtWarehouseName.Name = "txtWarehouseName";
            this.txtWarehouseName.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtWarehouseName.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtWarehouseName.Properties.Appearance.Options.UseBackColor = true;
            this.txtWarehouseName.Properties.Appearance.Options.UseForeColor = true;
            this.txtWarehouseName.Properties.ReadOnly = true;
            this.txtWarehouseName.ReadOnly = true;
            this.txtWarehouseName.Size = new System.Drawing.Size(205, 21);
            this.txtWarehouseName.TabIndex = 91;
            // 
            // txtWarehouseId
            // 
            this.txtWarehouseId.AlwaysShowButton = false;
            this.txtWarehouseId.EditValue = "";
            this.txtWarehouseId.Location = new System.Drawing.Point(87, 33);
            this.txtWarehouseId.Name = "txtWarehouseId";
            this.txtWarehouseId.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtWarehouseId.Properties.Appearance.Options.UseBackColor = true;
            this.txtWarehouseId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtWarehouseId.Properties.MaxLength = 20;
            this.txtWarehouseId.ReadOnly = false;
            this.txtWarehouseId.Size = new System.Drawing.Size(100, 21);
            this.txtWarehouseId.TabIndex = 90;
            this.txtWarehouseId.Tag = "";
            this.txtWarehouseId.Warehouse = null;
            this.txtWarehouseId.WarehouseChanged += new GARTEDOR.SelectData.WarehouseButtonEdit.WarehouseChangedHandler(this.txtWarehouseId_WarehouseChanged);
            // 
            // labelEx6
            // 
            this.labelEx6.Location = new System.Drawing.Point(14, 33);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.Size = new System.Drawing.Size(73, 21);
            this.labelEx6.TabIndex = 96;
            this.labelEx6.Text = "店铺：";
            this.labelEx6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx2
            // 
            this.labelEx2.Location = new System.Drawing.Point(409, 33);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(75, 20);
            this.labelEx2.TabIndex = 92;
            this.labelEx2.Text = "零售单号：";
            this.labelEx2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBillNo
            // 
            this.txtBillNo.AlwaysShowButton = false;
            this.txtBillNo.EditValue = "";
            this.txtBillNo.EnterMoveNextControl = true;
            this.txtBillNo.Location = new System.Drawing.Point(484, 33);
            this.txtBillNo.Name = "txtBillNo";
            this.txtBillNo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtBillNo.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtBillNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtBillNo.Properties.Appearance.Options.UseForeColor = true;
            this.txtBillNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.txtBillNo.ReadOnly = false;
            this.txtBillNo.Size = new System.Drawing.Size(161, 21);
            this.txtBillNo.TabIndex = 85;
            // 
            // beEmpId
            // 
            this.beEmpId.AlwaysShowButton = false;
            this.beEmpId.EnterMoveNextControl = true;
            this.beEmpId.Location = new System.Drawing.Point(734, 6);
            this.beEmpId.Name = "beEmpId";
            this.beEmpId.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.beEmpId.Properties.Appearance.Options.UseBackColor = true;
            this.beEmpId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beEmpId.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.beEmpId.ReadOnly = false;
            this.beEmpId.Size = new System.Drawing.Size(161, 21);
            this.beEmpId.TabIndex = 86;
            this.beEmpId.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.beEmpId_ButtonClick);
            // 
            // labelEx5
            // 
            this.labelEx5.Location = new System.Drawing.Point(658, 6);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(75, 21);
            this.labelEx5.TabIndex = 94;
            this.labelEx5.Text = "营业员：";
            this.labelEx5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx1
            // 
            this.labelEx1.Location = new System.Drawing.Point(12, 6);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(75, 21);
            this.labelEx1.TabIndex = 93;
            this.labelEx1.Text = "日期范围：";
            this.labelEx1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBillDate
            // 
            this.txtBillDate.BeginDateFieldName = "BillDate1";
            this.txtBillDate.DateSelectorType = GARTEDOR.UtilityControls.DateSelectorType.None;
            this.txtBillDate.EditValue = "";
            this.txtBillDate.EndDateFieldName = "BillDate2";
            this.txtBillDate.EnterMoveNextControl = true;
            this.txtBillDate.FoucusColor = System.Drawing.SystemColors.Info;
            this.txtBillDate.IsDateNull = true;
            this.txtBillDate.Location = new System.Drawing.Point(87, 6);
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
            this.txtBillDate.Size = new System.Drawing.Size(311, 21);
            this.txtBillDate.TabIndex = 87;
            // 
            // txtDeptCode
            // 
            this.txtDeptCode.AlwaysShowButton = false;
            this.txtDeptCode.EnterMoveNextControl = true;
            this.txtDeptCode.Location = new System.Drawing.Point(484, 6);
            this.txtDeptCode.Name = "txtDeptCode";
            this.txtDeptCode.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtDeptCode.Properties.Appearance.Options.UseBackColor = true;
            this.txtDeptCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtDeptCode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.txtDeptCode.ReadOnly = false;
            this.txtDeptCode.Size = new System.Drawing.Size(161, 21);
            this.txtDeptCode.TabIndex = 97;
            this.txtDeptCode.ToolTip = "仓库或店铺所属的部门";
            this.txtDeptCode.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtDeptCode_ButtonClick);
            // 
            // labelEx7
            // 
            this.labelEx7.Location = new System.Drawing.Point(412, 6);
            this.labelEx7.Name = "labelEx7";
            this.labelEx7.Size = new System.Drawing.Size(73, 21);
            this.labelEx7.TabIndex = 98;
            this.labelEx7.Text = "部门：";
            this.labelEx7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // RetailCashDetailQueryForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 566);
            this.Name = "RetailCashDetailQueryForm";
            this.Text = "零售收银明细查询";
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlGrid)).EndInit();
            this.pnlGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMaster)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceIs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWarehouseName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWarehouseId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beEmpId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeptCode.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl gcList;
        private DevExpress.XtraGrid.Views.Grid.GridView gvMaster;
        private DevExpress.XtraGrid.Columns.GridColumn colBillNo;
        private DevExpress.XtraGrid.Columns.GridColumn colBillDateText;
        private DevExpress.XtraGrid.Columns.GridColumn colWarehouseNameOfWarehouse;
        private DevExpress.XtraGrid.Columns.GridColumn colEmpNameOfEmp;
        private DevExpress.XtraGrid.Columns.GridColumn colStateNameOfState;
        private DevExpress.XtraGrid.Columns.GridColumn colQty;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colRetailCashStateName;
        private DevExpress.XtraGrid.Columns.GridColumn colFactAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerNameOfC;
        private DevExpress.XtraGrid.Columns.GridColumn colCashTimeText;
        /// <summary>
        /// Maps stored 1 and 0 to checked and unchecked. It is shared by the present and
        /// redemption-points columns.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit ceIs;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDetail;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsNoOfG;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsNameOfG;
        private DevExpress.XtraGrid.Columns.GridColumn colColor1;
        private DevExpress.XtraGrid.Columns.GridColumn colSizeValue1;
        private DevExpress.XtraGrid.Columns.GridColumn colOriginalSalePrice;
        private DevExpress.XtraGrid.Columns.GridColumn colSalePrice;
        private DevExpress.XtraGrid.Columns.GridColumn colDiscount;
        private DevExpress.XtraGrid.Columns.GridColumn colIsPresent;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount1;
        private DevExpress.XtraGrid.Columns.GridColumn colIsRedemptionPoints;
        private DevExpress.XtraGrid.Columns.GridColumn colQty1;
        private DevExpress.XtraGrid.Columns.GridColumn colCardNo;
        private DevExpress.XtraGrid.Columns.GridColumn colCashBy;
        private DevExpress.XtraGrid.Columns.GridColumn colPayTypeId;
        private GARTEDOR.UtilityControls.TextEditEx txtWarehouseName;
        /// <summary>
        /// Text shows the warehouse number and Tag holds the id, as set for a POS till in
        /// OnAfterReset.
        /// </summary>
        private GARTEDOR.SelectData.WarehouseButtonEdit txtWarehouseId;
        private GARTEDOR.UtilityControls.LabelEx labelEx6;
        private GARTEDOR.UtilityControls.LabelEx labelEx2;
        private GARTEDOR.UtilityControls.ButtonEditEx txtBillNo;
        private GARTEDOR.UtilityControls.ButtonEditEx beEmpId;
        private GARTEDOR.UtilityControls.LabelEx labelEx5;
        private GARTEDOR.UtilityControls.LabelEx labelEx1;
        /// <summary>
        /// Its range maps to the BillDate1 and BillDate2 field names. The designer leaves it at
        /// None with a null date until OnAfterReset sets a range.
        /// </summary>
        private GARTEDOR.UtilityControls.DateSelector txtBillDate;
        private DevExpress.XtraGrid.Columns.GridColumn colCashStateName;
        private GARTEDOR.UtilityControls.ButtonEditEx txtDeptCode;
        private GARTEDOR.UtilityControls.LabelEx labelEx7;
        #endregion
    }
}
