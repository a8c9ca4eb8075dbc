/*
 * Builds a VIP repeat-purchase report: it queries VIP retail rows for a date range, shop, VIP
 * number and name, can drop return rows, and then walks the list to number each VIP's successive
 * purchases and fill in per-VIP totals. The result goes into one binding source that feeds two
 * pivot grids and a detail grid on three tabs. In POS mode the shop is locked to the current shop,
 * and the date range can be fixed to a set number of recent days. Clicking a VIP number in the
 * first pivot opens a VIP view form loaded by reflection. Export chooses which control to export
 * by tab index, so it depends on the tab order set in InitializeComponent.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Collections.Generic;

using GARTEDOR.UtilityControls;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.RPC.PROXY;
using GARTEDOR.BaseUI;
using GARTEDOR.BLL;
using GARTEDOR.UtilityTools;
using DevExpress.XtraTab;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using GARTEDOR.SelectData;
using DevExpress.XtraCharts;
using System.Reflection;
using DevExpress.XtraPivotGrid;

using DevExpress.XtraGrid;
using DevExpress.XtraPrinting;


namespace GARTEDOR.Report.Franchisee
{
    [ModuleInfo(ModuleName = "报表统计.VIP回头率分析", RootModuleName = "报表统计", Sequence = 20.1, IsPosCanFind = true, Image = "报表", ModuleType = ModuleTypes.Report)]
    public class VipRateOfSecondForm : ListBaseForm
    {
        public VipRateOfSecondForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Resets the filter controls once the base form has finished loading.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            ResetControl();
        }


        /// <summary>
        /// Sets the default range to the current month, then applies the POS restrictions: the shop
        /// is fixed to Global.Shop, and the date picker may be locked.
        /// </summary>
        protected override void OnAfterReset()
        {
            base.OnAfterReset();
            txtBillDate.DateSelectorType = DateSelectorType.CurMonth;
            if (Global.ExecutingForm.SystemType == Global.SubSystemType.POS)
            {
                this.txtWarehouseId.ReadOnly = true;
                this.txtWarehouseId.Warehouse = Global.Shop;
                txtWarehouseName.Text = Global.Shop.WarehouseName;
                txtWarehouseName.Tag = Global.Shop.WarehouseId;
                // A positive PosDatePurview fixes the range to that many days ending today, and
                // disables the date picker so it cannot be widened.
                if (Global.BizParamConfig.PosDatePurview > 0)
                {
                    DateTime dtFrom = Global.Now.Date;

                    
                    // Example: with PosDatePurview = 7 and today the 20th, dt is the 14th, and the
                    // range 14th to 20th covers seven days, today included.
                    DateTime dt = Global.Now.Date.AddDays(-(Global.BizParamConfig.PosDatePurview - 1));

                    txtBillDate.SetCustomDate(dt,dtFrom);
                    txtBillDate.Enabled = false;
                }
            }
           

        }

        [MethodProperty(MethodName = "查询", Sequence = 1)]
        void Query()
        {
            try
            {
                // The span is measured on the picker dates before the times are added, so a range
                // of up to 380 days, a little over a year, is accepted.
                if ((this.txtBillDate.EndDate - txtBillDate.BeginDate).TotalDays > 380)
                {
                    CommonTools.ShowWarning("该报表结算量比较大，故只允许查询一年内的数据。");
                    return;
                }

                //开始时间
                SqlBuilder sql = SqlBuilder.BetweenTime("i.bill_date",
                    txtBillDate.BeginDate.ToString("yyyy-MM-dd") + " 00:00:00",
                     txtBillDate.EndDate.ToString("yyyy-MM-dd") + " 23:59:59"
                    )
                    .Add(SqlBuilder.Equal("v.oc_warehose_id", txtWarehouseId.Tag == null ? "" : txtWarehouseId.Tag.ToString()))
                    .Add(SqlBuilder.Equal("v.vip_no", txtVipNo.Text))
                    .Add(SqlBuilder.Equal("v.vip_name", txtVipName.Text));

                // 非管理处不能查询店铺的数据
                if (Global.BizParamConfig.IsUseDataPurview == 1)
                {
                    // Adds a clause limiting rows to the warehouses the current user may see; this
                    // applies only when data purview is switched on.
                    sql.Add(SqlBuilder.And(DataPurviewBO.getWarehouseSqlClause("v.oc_warehose_id", Global.User)));
                }

                // SetOrder treats only adjacent rows with the same VipNo as one VIP, so the
                // returned list must already be grouped by VIP and ordered by bill date; nothing
                // here sorts it.
                RpVipRetailList list = RpVipRetailProxy.Select(sql.ToString(), Global.LoginInfo.CompInfo.ComId);

                // Only rows where both Qty and Amount are negative count as returns; a row with
                // negative quantity but zero amount is kept.
                if (chkExceptReturn.Checked)
                {
                    int nCountReturn = 0;
                    double QtyReturn = 0;
                    double AmountReturn = 0;
                   List<RpVipRetail> deleteItems = new List<RpVipRetail>();
                   
                    // Matches are collected first and removed in a second loop, because removing
                    // items from the list while a foreach runs over it would break the
                    // enumeration.
                    foreach (RpVipRetail item in list)
                    {
                        if (item.Qty < 0 && item.Amount < 0)
                        {
                            deleteItems.Add(item);
                        }
                    }

                    nCountReturn = deleteItems.Count;

                    foreach (RpVipRetail item in deleteItems)
                    {
                        QtyReturn+=item.Qty;
                        AmountReturn+=item.Amount;
                        list.Remove(item);
                    }

                    if (nCountReturn > 0)
                    {
                        // The totals shown are sums of the removed rows, so the quantity and
                        // amount come out as negative numbers.
                        CommonTools.ShowMsg(string.Format("共忽略了退货记录{0}笔，数量{1:n0},金额{2:n2}", nCountReturn, QtyReturn, AmountReturn));
                    }
                }

                // This runs after the return rows are removed, so returns never count as visits or
                // add to the totals.
                SetOrder(list);


                // Assigning the list here refreshes both pivot grids and the detail grid at once,
                // since they all share bindingSource.
                bindingSource.DataSource = list;
            }
            catch (Exception ex)
            {
                CommonTools.ShowError(ex);
            }
        }

        [MethodProperty(MethodName = "ESC:重置", Image = "Reset", Sequence = 2, IsPrivilege = false)]
        protected override void ResetControl()
        {
            base.ResetControl();
        }

        /// <summary>
        /// Sets each row's purchase number and the gap in days since the previous purchase, then
        /// stamps per-VIP totals on every row. Example for one VIP with rows on the 1st, 5th and
        /// 12th for 100, 50 and 30: BuyTimes is 1, 2, 3; SpanDays is 0, 4, 7; Count is 1, 0, 0;
        /// every row gets TotalTimes 3, TotalAmount 180 and TotalSpanDays 11.
        /// </summary>
        private void SetOrder(RpVipRetailList list)
        {
            // These are keyed by VipNo and hold the running visit count, amount sum and sum of day
            // gaps for each VIP.
            Dictionary<string, int> dicCount = new Dictionary<string, int>();
            Dictionary<string, double> dicAmount = new Dictionary<string, double>();
            Dictionary<string, double> dicAllDay = new Dictionary<string, double>();
            RpVipRetail oldModel = null;
            foreach (RpVipRetail model in list)
            {
                if (oldModel != null &&
                    model.VipNo == oldModel.VipNo)
                {
                    // Count is 1 only on a VIP's first row, so summing Count in the second pivot
                    // gives the number of customers rather than the number of purchases.
                    model.Count = 0;
                    //同一个VIP的情况下
                    model.BuyTimes = oldModel.BuyTimes + 1;
                    // If BillDate carries a time of day, this value can be fractional.
                    model.SpanDays = (model.BillDate - oldModel.BillDate).TotalDays;

                    // The indexer cannot miss here, because the first row of the run already added
                    // this key.
                    dicCount[model.VipNo] =
                        dicCount[model.VipNo] + 1;
                    dicAmount[model.VipNo] =
                        dicAmount[model.VipNo] + model.Amount;
                    dicAllDay[model.VipNo] =
                        dicAllDay[model.VipNo] + model.SpanDays;
                }
                else
                {
                    //第一笔消费
                    model.Count = 1;
                    model.BuyTimes = 1;
                    model.SpanDays = 0;
                    // If the same VipNo appears again after another VIP's rows, Add throws on the
                    // duplicate key, and Query's catch shows that exception as an error.
                    dicCount.Add(model.VipNo, 1);
                    dicAmount.Add(model.VipNo, model.Amount);
                    dicAllDay.Add(model.VipNo, 0);
                }

                oldModel = model;
            }

            // Totals are only complete after the first pass has seen every row, so a second pass
            // writes them onto every row of each VIP.
            foreach (RpVipRetail model in list)
            {
                model.TotalTimes = dicCount[model.VipNo];
                // Only the amount total is rounded, to two decimals; the span-day total is stored
                // as it is.
                model.TotalAmount = Math.Round(dicAmount[model.VipNo], 2);
               
                model.TotalSpanDays = dicAllDay[model.VipNo];
            }

           
        }


        [MethodProperty(MethodName = "保存布局", IsPrivilege=false,ParentItemName="布局", Sequence = 802, Image = "Save")]
        void SavePivotLayout()
        {
            // Layout saving and restoring apply only to the detail grid, not to the pivot grids.
            SaveLayout(grdList);
        }

        [MethodProperty(MethodName = "恢复布局",IsPrivilege=false, ParentItemName = "布局", Sequence = 805, Image = "Backward")]
        void ToPivotDefaultLayout()
        {
            ToDefaultLayout(grdList);
        }

        /// <summary>
        /// 导出EXCEL
        /// </summary>
        [MethodProperty(MethodName = "导出XLS", Image = "Export", ParentItemName = "常用", Sequence = 997)]
        protected override void Export()
        {
            // Tab indices 0, 1 and 2 refer to xtraTabPage2 (first pivot), xtraTabPage3 (second
            // pivot) and xtraTabPage1 (detail grid), in the order they were added to TabPages.
            try
            {
          

                if (this.xtraTabControl1.SelectedTabPageIndex == 0)
                {
                    ControlUtil.ExportPivotGrid(this.Text, this.pivotGridControl1);
                }
                else if (this.xtraTabControl1.SelectedTabPageIndex == 1)
                {
                    ControlUtil.ExportPivotGrid(this.Text,this.pivotGridControl2);
                }
                else if (this.xtraTabControl1.SelectedTabPageIndex == 2)
                {
                    // InitializeComponent points gridStyleController.Grid at grdList.
                    GridControl grid = gridStyleController.Grid;
                    if (grid == null)
                    {
                        return;
                    }

                    GridView gridView = grid.DefaultView as GridView;
                    // An ungrouped GridView is exported straight to Excel; a grouped view, or a
                    // default view that is not a GridView, falls through to the general grid
                    // export.
                    if (gridView != null && gridView.GroupCount < 1)
                    {
                        //直接转换为 Excell文件
                        ExportToExcelUtil.ExportToExcelOleDB(this.Text, gridView);
                        return;
                    }

                    //有组合时的导出数据
                    ControlUtil.ExportGrid(this.Text, grid, ControlUtil.ExportDocumentType.FileXLS);
                }
            }
            catch (Exception exp)
            {
                // 显示错误日志
                CommonTools.ShowError(exp);
            }
        }
    
        /// <summary>
        /// 导出CSV格式
        /// </summary>       
        [MethodProperty(MethodName = "导出CSV", Image = "Export", ParentItemName = "常用",  Sequence = 998)]
        protected override void ExportCSV()
        {
            try
            {
                // CSV export always uses the detail grid, whichever tab is selected.
                GridControl grid =gridStyleController.Grid;
                if (grid == null)
                {
                    return;
                }

                ControlUtil.ExportGrid(this.Text, grid, ControlUtil.ExportDocumentType.FileCSV);
            }
            catch (Exception exp)
            {
                // 显示错误日志
                CommonTools.ShowError(exp);

            }
        }

        /// <summary>
        /// Copies the chosen shop's name and id into the name box; when the selection is cleared,
        /// both are set to empty.
        /// </summary>
        private void txtWarehouseId_WarehouseChanged(WarehouseButtonEdit sender)
        {
            Warehouse model = sender.Warehouse;
            if (model != null)
            {
                txtWarehouseName.Text = model.WarehouseName;
                txtWarehouseName.Tag = model.WarehouseId;
            }
            else
            {
                txtWarehouseName.Text = "";
                txtWarehouseName.Tag = "";
            }
        }

        private void pivotGridControl1_MouseDown(object sender, MouseEventArgs e)
        {
            
        }

        /// <summary>
        /// Reacts only to value cells of the VipNo field. Those cells are underlined in blue in
        /// InitializeComponent to show that they can be clicked.
        /// </summary>
        private void pivotGridControl1_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                Point pt = new Point(e.X, e.Y);
                PivotGridHitInfo hitInfo = this.pivotGridControl1.CalcHitInfo(pt);
                if (hitInfo.ValueInfo != null && hitInfo.ValueInfo.ValueType == PivotGridValueType.Value)
                {
                    if (hitInfo.ValueInfo.Field.FieldName == "VipNo")
                    {
                        string vipNo = hitInfo.ValueInfo.Value.ToString();

                        // The lookup is limited to the logged-in company; an unknown number just
                        // returns without showing a message.
                        Vip vip = VipProxy.GetWithByVipNoAndCompanyId(vipNo, Global.LoginInfo.CompInfo.ComId);
                        if (vip == null) return;

                        // The view form is created from its assembly and type name at run time,
                        // and InitView is called with this form and the VIP. If no such method
                        // exists nothing happens, and any exception is shown by the catch below.
                        Assembly assembly = ModuleLoader.Instance.GetAssembly("GARTEDOR.VIPManageUI.dll");

                        object obj = assembly.CreateInstance("GARTEDOR.VIPManageUI.VipViewForm");

                        MethodInfo method = obj.GetType().GetMethod("InitView", BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public);

                        object[] objParameter = new object[] { this, vip };
                        if (method != null)
                        {
                            method.Invoke(obj, objParameter);
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                CommonTools.ShowError(ex);
            }

        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container that owns the components created with
            // this.components.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. In the first pivot, the VIP level, shop, number, name and totals are
        /// row fields, and BuyTimes is the column field, so each purchase number becomes a column.
        /// Date and SpanDays use Max because each cell holds a single purchase. The second pivot
        /// groups by level, shop and TotalTimes, and sums Count to give customer numbers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VipRateOfSecondForm));
            this.grdViewDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIoTypeNameOfType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdList = new DevExpress.XtraGrid.GridControl();
            this.grdView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colQty1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVipName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVipNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVipTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBuyTimes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalTimes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAvgAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillDateText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWarehouseName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit1 = new GARTEDOR.SelectData.ColorLookUpEdit();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.pivotGridControl1 = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.fieldAmount = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldBuyTimes = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldQty = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldVipName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldVipNo = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldVipTypeName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldTotalTimes = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldTotalAmount = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldAvgAmount = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldBillDateText = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldWarehouseName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldSpanDays = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField4 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.pivotGridControl2 = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.pivotGridField1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField3 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField6 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField7 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField11 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField13 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.txtBillDate = new GARTEDOR.UtilityControls.DateSelector(this.components);
            this.labelEx5 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtWarehouseName = new GARTEDOR.UtilityControls.TextEditEx();
            this.txtWarehouseId = new GARTEDOR.SelectData.WarehouseButtonEdit(this.components);
            this.labelEx1 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx3 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtVipNo = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx4 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtVipName = new GARTEDOR.UtilityControls.TextEditEx();
            this.pivotGridField12 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.chkExceptReturn = new GARTEDOR.UtilityControls.CheckEditEx(this.components);
            this.pivotGridField2 = new DevExpress.XtraPivotGrid.PivotGridField();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControl1)).BeginInit();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControl2)).BeginInit();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWarehouseName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWarehouseId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVipNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVipName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkExceptReturn.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridStyleController
            // 
            this.gridStyleController.Grid = this.grdList;
            this.gridStyleController.IsReadOnly = true;
            this.gridStyleController.ShowGroupPanel = true;
            // 
            // pnlBase
            // 
            this.pnlBase.Panel1.Controls.Add(this.chkExceptReturn);
            this.pnlBase.Panel1.Controls.Add(this.labelEx3);
            this.pnlBase.Panel1.Controls.Add(this.txtVipNo);
            this.pnlBase.Panel1.Controls.Add(this.labelEx4);
            this.pnlBase.Panel1.Controls.Add(this.txtVipName);
            this.pnlBase.Panel1.Controls.Add(this.txtWarehouseName);
            this.pnlBase.Panel1.Controls.Add(this.txtBillDate);
            this.pnlBase.Panel1.Controls.Add(this.txtWarehouseId);
            this.pnlBase.Panel1.Controls.Add(this.labelEx1);
            this.pnlBase.Panel1.Controls.Add(this.labelEx5);
            this.pnlBase.Size = new System.Drawing.Size(1058, 71);
            this.pnlBase.SplitterPosition = 67;
            // 
            // pnlGrid
            // 
            this.pnlGrid.Dock = System.Windows.Forms.DockStyle.None;
            this.pnlGrid.Location = new System.Drawing.Point(207, 78);
            this.pnlGrid.Size = new System.Drawing.Size(573, 34);
            this.pnlGrid.Visible = false;
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(GARTEDOR.MOD.RpVipRetailList);
            // 
            // lblTitle
            // 
            this.lblTitle.Caption = "VIP回头率分析";
            this.lblTitle.Location = new System.Drawing.Point(0, 34);
            this.lblTitle.Size = new System.Drawing.Size(1058, 44);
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
            // grdViewDetail
            // 
            this.grdViewDetail.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIoTypeNameOfType,
            this.colQty,
            this.colAmount});
            this.grdViewDetail.GridControl = this.grdList;
            this.grdViewDetail.Name = "grdViewDetail";
            this.grdViewDetail.NewItemRowText = "在这里增加新行，【向下键】确认录入内容";
            this.grdViewDetail.OptionsView.ColumnAutoWidth = false;
            this.grdViewDetail.OptionsView.ShowFooter = true;
            this.grdViewDetail.OptionsView.ShowGroupPanel = false;
            this.grdViewDetail.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colQty, DevExpress.Data.ColumnSortOrder.Descending)});
            // 
            // colIoTypeNameOfType
            // 
            this.colIoTypeNameOfType.Caption = "业务类型";
            this.colIoTypeNameOfType.FieldName = "IoTypeNameOfType";
            this.colIoTypeNameOfType.Name = "colIoTypeNameOfType";
            this.colIoTypeNameOfType.OptionsColumn.ReadOnly = true;
            this.colIoTypeNameOfType.Visible = true;
            this.colIoTypeNameOfType.VisibleIndex = 0;
            this.colIoTypeNameOfType.Width = 110;
            // 
            // colQty
            // 
            this.colQty.Caption = "数量";
            this.colQty.FieldName = "Qty";
            this.colQty.Name = "colQty";
            this.colQty.OptionsColumn.ReadOnly = true;
            this.colQty.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colQty.Visible = true;
            this.colQty.VisibleIndex = 1;
            this.colQty.Width = 80;
            // 
            // colAmount
            // 
            this.colAmount.Caption = "金额";
            this.colAmount.FieldName = "Amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.OptionsColumn.ReadOnly = true;
            this.colAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 2;
            this.colAmount.Width = 80;
            // 
            // grdList
            // 
            this.grdList.DataMember = null;
            this.grdList.DataSource = this.bindingSource;
            this.grdList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdList.EmbeddedNavigator.Name = "";
            this.grdList.EmbeddedNavigator.TextStringFormat = "第{0}行，共{1}行";
            this.grdList.Location = new System.Drawing.Point(0, 0);
            this.grdList.MainView = this.grdView;
            this.grdList.Name = "grdList";
            this.grdList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEdit1});
            this.grdList.Size = new System.Drawing.Size(1049, 312);
            this.grdList.TabIndex = 15;
            this.grdList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdView,
            this.grdViewDetail});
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
            this.colQty1,
            this.colAmount1,
            this.colVipName,
            this.colVipNo,
            this.colVipTypeName,
            this.colBuyTimes,
            this.colTotalTimes,
            this.colTotalAmount,
            this.colAvgAmount,
            this.colBillDateText,
            this.colWarehouseName});
            this.grdView.CustomizationFormBounds = new System.Drawing.Rectangle(313, -61, 200, 450);
            this.grdView.GridControl = this.grdList;
            this.grdView.IndicatorWidth = 42;
            this.grdView.Name = "grdView";
            this.grdView.NewItemRowText = "在这里增加新行，【向下键】确认录入内容";
            this.grdView.OptionsNavigation.AutoFocusNewRow = true;
            this.grdView.OptionsNavigation.EnterMoveNextColumn = true;
            this.grdView.OptionsView.ColumnAutoWidth = false;
            this.grdView.OptionsView.EnableAppearanceEvenRow = true;
            this.grdView.OptionsView.EnableAppearanceOddRow = true;
            this.grdView.OptionsView.ShowFooter = true;
            // 
            // colQty1
            // 
            this.colQty1.Caption = "消费数量";
            this.colQty1.FieldName = "Qty";
            this.colQty1.Name = "colQty1";
            this.colQty1.OptionsColumn.ReadOnly = true;
            this.colQty1.SummaryItem.DisplayFormat = "{0:n0}";
            this.colQty1.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colQty1.Visible = true;
            this.colQty1.VisibleIndex = 5;
            // 
            // colAmount1
            // 
            this.colAmount1.Caption = "消费金额";
            this.colAmount1.FieldName = "Amount";
            this.colAmount1.Name = "colAmount1";
            this.colAmount1.OptionsColumn.ReadOnly = true;
            this.colAmount1.SummaryItem.DisplayFormat = "{0:c2}";
            this.colAmount1.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAmount1.Visible = true;
            this.colAmount1.VisibleIndex = 6;
            // 
            // colVipName
            // 
            this.colVipName.Caption = "VIP姓名";
            this.colVipName.FieldName = "VipName";
            this.colVipName.Name = "colVipName";
            this.colVipName.OptionsColumn.ReadOnly = true;
            this.colVipName.Visible = true;
            this.colVipName.VisibleIndex = 3;
            this.colVipName.Width = 85;
            // 
            // colVipNo
            // 
            this.colVipNo.Caption = "VIP编号";
            this.colVipNo.FieldName = "VipNo";
            this.colVipNo.Name = "colVipNo";
            this.colVipNo.OptionsColumn.ReadOnly = true;
            this.colVipNo.Visible = true;
            this.colVipNo.VisibleIndex = 2;
            this.colVipNo.Width = 82;
            // 
            // colVipTypeName
            // 
            this.colVipTypeName.Caption = "VIP级别";
            this.colVipTypeName.FieldName = "VipTypeName";
            this.colVipTypeName.Name = "colVipTypeName";
            this.colVipTypeName.OptionsColumn.ReadOnly = true;
            this.colVipTypeName.Visible = true;
            this.colVipTypeName.VisibleIndex = 1;
            this.colVipTypeName.Width = 100;
            // 
            // colBuyTimes
            // 
            this.colBuyTimes.Caption = "购买次数";
            this.colBuyTimes.FieldName = "BuyTimes";
            this.colBuyTimes.Name = "colBuyTimes";
            this.colBuyTimes.OptionsColumn.ReadOnly = true;
            this.colBuyTimes.Visible = true;
            this.colBuyTimes.VisibleIndex = 7;
            // 
            // colTotalTimes
            // 
            this.colTotalTimes.Caption = "总计次数";
            this.colTotalTimes.FieldName = "TotalTimes";
            this.colTotalTimes.Name = "colTotalTimes";
            this.colTotalTimes.OptionsColumn.ReadOnly = true;
            this.colTotalTimes.Visible = true;
            this.colTotalTimes.VisibleIndex = 8;
            // 
            // colTotalAmount
            // 
            this.colTotalAmount.Caption = "总计金额";
            this.colTotalAmount.FieldName = "TotalAmount";
            this.colTotalAmount.Name = "colTotalAmount";
            this.colTotalAmount.OptionsColumn.ReadOnly = true;
            this.colTotalAmount.Visible = true;
            this.colTotalAmount.VisibleIndex = 9;
            // 
            // colAvgAmount
            // 
            this.colAvgAmount.Caption = "平均消费";
            this.colAvgAmount.FieldName = "AvgAmount";
            this.colAvgAmount.Name = "colAvgAmount";
            this.colAvgAmount.OptionsColumn.ReadOnly = true;
            this.colAvgAmount.Visible = true;
            this.colAvgAmount.VisibleIndex = 10;
            // 
            // colBillDateText
            // 
            this.colBillDateText.Caption = "消费日期";
            this.colBillDateText.FieldName = "BillDateText";
            this.colBillDateText.Name = "colBillDateText";
            this.colBillDateText.OptionsColumn.ReadOnly = true;
            this.colBillDateText.Visible = true;
            this.colBillDateText.VisibleIndex = 4;
            this.colBillDateText.Width = 78;
            // 
            // colWarehouseName
            // 
            this.colWarehouseName.Caption = "开卡店铺";
            this.colWarehouseName.FieldName = "WarehouseName";
            this.colWarehouseName.Name = "colWarehouseName";
            this.colWarehouseName.OptionsColumn.ReadOnly = true;
            this.colWarehouseName.Visible = true;
            this.colWarehouseName.VisibleIndex = 0;
            this.colWarehouseName.Width = 97;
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
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 149);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage2;
            this.xtraTabControl1.Size = new System.Drawing.Size(1058, 373);
            this.xtraTabControl1.TabIndex = 17;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage2,
            this.xtraTabPage3,
            this.xtraTabPage1});
            this.xtraTabControl1.Text = "VIP回头率分析";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.pivotGridControl1);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(1049, 341);
            this.xtraTabPage2.Text = "回头率分析";
            // 
            // pivotGridControl1
            // 
            this.pivotGridControl1.Cursor = System.Windows.Forms.Cursors.Default;
            this.pivotGridControl1.DataSource = this.bindingSource;
            this.pivotGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pivotGridControl1.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.fieldAmount,
            this.fieldBuyTimes,
            this.fieldQty,
            this.fieldVipName,
            this.fieldVipNo,
            this.fieldVipTypeName,
            this.fieldTotalTimes,
            this.fieldTotalAmount,
            this.fieldAvgAmount,
            this.fieldBillDateText,
            this.fieldWarehouseName,
            this.fieldSpanDays,
            this.pivotGridField4});
            this.pivotGridControl1.Location = new System.Drawing.Point(0, 0);
            this.pivotGridControl1.Name = "pivotGridControl1";
            this.pivotGridControl1.OptionsCustomization.AllowDrag = false;
            this.pivotGridControl1.OptionsCustomization.AllowExpand = false;
            this.pivotGridControl1.Size = new System.Drawing.Size(1049, 341);
            this.pivotGridControl1.TabIndex = 0;
            this.pivotGridControl1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pivotGridControl1_MouseDown);
            this.pivotGridControl1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pivotGridControl1_MouseUp);
            // 
            // fieldAmount
            // 
            this.fieldAmount.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldAmount.AreaIndex = 2;
            this.fieldAmount.Caption = "金额";
            this.fieldAmount.FieldName = "Amount";
            this.fieldAmount.Name = "fieldAmount";
            this.fieldAmount.Width = 60;
            // 
            // fieldBuyTimes
            // 
            this.fieldBuyTimes.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldBuyTimes.AreaIndex = 0;
            this.fieldBuyTimes.Caption = "购买次数";
            this.fieldBuyTimes.FieldName = "BuyTimes";
            this.fieldBuyTimes.Name = "fieldBuyTimes";
            // 
            // fieldQty
            // 
            this.fieldQty.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldQty.AreaIndex = 1;
            this.fieldQty.Caption = "数量";
            this.fieldQty.FieldName = "Qty";
            this.fieldQty.Name = "fieldQty";
            this.fieldQty.Width = 50;
            // 
            // fieldVipName
            // 
            this.fieldVipName.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldVipName.AreaIndex = 3;
            this.fieldVipName.Caption = "VIP姓名";
            this.fieldVipName.FieldName = "VipName";
            this.fieldVipName.Name = "fieldVipName";
            // 
            // fieldVipNo
            // 
            this.fieldVipNo.Appearance.Value.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline);
            this.fieldVipNo.Appearance.Value.ForeColor = System.Drawing.Color.Blue;
            this.fieldVipNo.Appearance.Value.Options.UseFont = true;
            this.fieldVipNo.Appearance.Value.Options.UseForeColor = true;
            this.fieldVipNo.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldVipNo.AreaIndex = 2;
            this.fieldVipNo.Caption = "VIP编号";
            this.fieldVipNo.FieldName = "VipNo";
            this.fieldVipNo.Name = "fieldVipNo";
            // 
            // fieldVipTypeName
            // 
            this.fieldVipTypeName.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldVipTypeName.AreaIndex = 0;
            this.fieldVipTypeName.Caption = "VIP级别";
            this.fieldVipTypeName.FieldName = "VipTypeName";
            this.fieldVipTypeName.Name = "fieldVipTypeName";
            // 
            // fieldTotalTimes
            // 
            this.fieldTotalTimes.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldTotalTimes.AreaIndex = 4;
            this.fieldTotalTimes.Caption = "消费次数";
            this.fieldTotalTimes.FieldName = "TotalTimes";
            this.fieldTotalTimes.Name = "fieldTotalTimes";
            this.fieldTotalTimes.Width = 90;
            // 
            // fieldTotalAmount
            // 
            this.fieldTotalAmount.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldTotalAmount.AreaIndex = 5;
            this.fieldTotalAmount.Caption = "消费金额";
            this.fieldTotalAmount.FieldName = "TotalAmount";
            this.fieldTotalAmount.Name = "fieldTotalAmount";
            this.fieldTotalAmount.Width = 90;
            // 
            // fieldAvgAmount
            // 
            this.fieldAvgAmount.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldAvgAmount.AreaIndex = 6;
            this.fieldAvgAmount.Caption = "平均消费";
            this.fieldAvgAmount.FieldName = "AvgAmount";
            this.fieldAvgAmount.Name = "fieldAvgAmount";
            this.fieldAvgAmount.Width = 90;
            // 
            // fieldBillDateText
            // 
            this.fieldBillDateText.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldBillDateText.AreaIndex = 0;
            this.fieldBillDateText.Caption = "消费日期";
            this.fieldBillDateText.FieldName = "BillDateText";
            this.fieldBillDateText.Name = "fieldBillDateText";
            this.fieldBillDateText.Options.ShowGrandTotal = false;
            this.fieldBillDateText.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Max;
            // 
            // fieldWarehouseName
            // 
            this.fieldWarehouseName.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldWarehouseName.AreaIndex = 1;
            this.fieldWarehouseName.Caption = "开卡店铺";
            this.fieldWarehouseName.FieldName = "WarehouseName";
            this.fieldWarehouseName.Name = "fieldWarehouseName";
            // 
            // fieldSpanDays
            // 
            this.fieldSpanDays.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldSpanDays.AreaIndex = 3;
            this.fieldSpanDays.Caption = "间隔";
            this.fieldSpanDays.CellFormat.FormatString = "#";
            this.fieldSpanDays.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldSpanDays.FieldName = "SpanDays";
            this.fieldSpanDays.Name = "fieldSpanDays";
            this.fieldSpanDays.Options.ShowGrandTotal = false;
            this.fieldSpanDays.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Max;
            this.fieldSpanDays.Width = 50;
            // 
            // pivotGridField4
            // 
            this.pivotGridField4.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.pivotGridField4.AreaIndex = 7;
            this.pivotGridField4.Caption = "消费周期";
            this.pivotGridField4.FieldName = "AvgSpanDays";
            this.pivotGridField4.Name = "pivotGridField4";
            this.pivotGridField4.Width = 90;
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.pivotGridControl2);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(1049, 341);
            this.xtraTabPage3.Text = "按消费次数分析";
            // 
            // pivotGridControl2
            // 
            this.pivotGridControl2.Cursor = System.Windows.Forms.Cursors.Default;
            this.pivotGridControl2.DataSource = this.bindingSource;
            this.pivotGridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pivotGridControl2.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.pivotGridField1,
            this.pivotGridField3,
            this.pivotGridField6,
            this.pivotGridField7,
            this.pivotGridField11,
            this.pivotGridField13});
            this.pivotGridControl2.Location = new System.Drawing.Point(0, 0);
            this.pivotGridControl2.Name = "pivotGridControl2";
            this.pivotGridControl2.OptionsCustomization.AllowDrag = false;
            this.pivotGridControl2.OptionsCustomization.AllowExpand = false;
            this.pivotGridControl2.Size = new System.Drawing.Size(1049, 341);
            this.pivotGridControl2.TabIndex = 1;
            // 
            // pivotGridField1
            // 
            this.pivotGridField1.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.pivotGridField1.AreaIndex = 1;
            this.pivotGridField1.Caption = "金额";
            this.pivotGridField1.FieldName = "Amount";
            this.pivotGridField1.Name = "pivotGridField1";
            // 
            // pivotGridField3
            // 
            this.pivotGridField3.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.pivotGridField3.AreaIndex = 0;
            this.pivotGridField3.Caption = "数量";
            this.pivotGridField3.FieldName = "Qty";
            this.pivotGridField3.Name = "pivotGridField3";
            // 
            // pivotGridField6
            // 
            this.pivotGridField6.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.pivotGridField6.AreaIndex = 0;
            this.pivotGridField6.Caption = "VIP级别";
            this.pivotGridField6.FieldName = "VipTypeName";
            this.pivotGridField6.Name = "pivotGridField6";
            // 
            // pivotGridField7
            // 
            this.pivotGridField7.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.pivotGridField7.AreaIndex = 2;
            this.pivotGridField7.Caption = "消费次数";
            this.pivotGridField7.FieldName = "TotalTimes";
            this.pivotGridField7.Name = "pivotGridField7";
            this.pivotGridField7.Width = 90;
            // 
            // pivotGridField11
            // 
            this.pivotGridField11.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.pivotGridField11.AreaIndex = 1;
            this.pivotGridField11.Caption = "开卡店铺";
            this.pivotGridField11.FieldName = "WarehouseName";
            this.pivotGridField11.Name = "pivotGridField11";
            this.pivotGridField11.Width = 120;
            // 
            // pivotGridField13
            // 
            this.pivotGridField13.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.pivotGridField13.AreaIndex = 2;
            this.pivotGridField13.Caption = "顾客数";
            this.pivotGridField13.FieldName = "Count";
            this.pivotGridField13.Name = "pivotGridField13";
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.grdList);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(1049, 341);
            this.xtraTabPage1.Text = "明细数据";
            // 
            // txtBillDate
            // 
            this.txtBillDate.BeginDateFieldName = "Begintime";
            this.txtBillDate.DateSelectorType = GARTEDOR.UtilityControls.DateSelectorType.None;
            this.txtBillDate.EditValue = "";
            this.txtBillDate.EndDateFieldName = "EndTime";
            this.txtBillDate.FoucusColor = System.Drawing.SystemColors.Info;
            this.txtBillDate.IsDateNull = true;
            this.txtBillDate.Location = new System.Drawing.Point(115, 11);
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
            this.txtBillDate.Size = new System.Drawing.Size(308, 21);
            this.txtBillDate.TabIndex = 213;
            // 
            // labelEx5
            // 
            this.labelEx5.Location = new System.Drawing.Point(15, 11);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(94, 21);
            this.labelEx5.TabIndex = 212;
            this.labelEx5.Text = "日期范围：";
            this.labelEx5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtWarehouseName
            // 
            this.txtWarehouseName.Location = new System.Drawing.Point(621, 11);
            this.txtWarehouseName.Name = "txtWarehouseName";
            this.txtWarehouseName.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtWarehouseName.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtWarehouseName.Properties.Appearance.Options.UseBackColor = true;
            this.txtWarehouseName.Properties.Appearance.Options.UseForeColor = true;
            this.txtWarehouseName.Properties.ReadOnly = true;
            this.txtWarehouseName.ReadOnly = true;
            this.txtWarehouseName.Size = new System.Drawing.Size(180, 21);
            this.txtWarehouseName.TabIndex = 217;
            // 
            // txtWarehouseId
            // 
            this.txtWarehouseId.AlwaysShowButton = false;
            this.txtWarehouseId.EditValue = "";
            this.txtWarehouseId.Location = new System.Drawing.Point(515, 11);
            this.txtWarehouseId.Name = "txtWarehouseId";
            this.txtWarehouseId.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtWarehouseId.Properties.Appearance.Options.UseBackColor = true;
            this.txtWarehouseId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtWarehouseId.Properties.MaxLength = 20;
            this.txtWarehouseId.ReadOnly = false;
            this.txtWarehouseId.Size = new System.Drawing.Size(100, 21);
            this.txtWarehouseId.TabIndex = 216;
            this.txtWarehouseId.Tag = "";
            this.txtWarehouseId.Warehouse = null;
            this.txtWarehouseId.WarehouseType = GARTEDOR.SelectData.WarehouseType.Shop;
            this.txtWarehouseId.WarehouseChanged += new GARTEDOR.SelectData.WarehouseButtonEdit.WarehouseChangedHandler(this.txtWarehouseId_WarehouseChanged);
            // 
            // labelEx1
            // 
            this.labelEx1.Location = new System.Drawing.Point(449, 11);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(60, 21);
            this.labelEx1.TabIndex = 218;
            this.labelEx1.Text = "店铺：";
            this.labelEx1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx3
            // 
            this.labelEx3.Location = new System.Drawing.Point(248, 38);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(69, 21);
            this.labelEx3.TabIndex = 223;
            this.labelEx3.Text = "姓名：";
            this.labelEx3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtVipNo
            // 
            this.txtVipNo.EnterMoveNextControl = true;
            this.txtVipNo.Location = new System.Drawing.Point(117, 38);
            this.txtVipNo.Name = "txtVipNo";
            this.txtVipNo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtVipNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtVipNo.ReadOnly = false;
            this.txtVipNo.Size = new System.Drawing.Size(125, 21);
            this.txtVipNo.TabIndex = 219;
            // 
            // labelEx4
            // 
            this.labelEx4.Location = new System.Drawing.Point(43, 38);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(73, 21);
            this.labelEx4.TabIndex = 222;
            this.labelEx4.Text = "VIP卡号：";
            this.labelEx4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtVipName
            // 
            this.txtVipName.EnterMoveNextControl = true;
            this.txtVipName.Location = new System.Drawing.Point(323, 38);
            this.txtVipName.Name = "txtVipName";
            this.txtVipName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtVipName.Properties.Appearance.Options.UseBackColor = true;
            this.txtVipName.ReadOnly = false;
            this.txtVipName.Size = new System.Drawing.Size(100, 21);
            this.txtVipName.TabIndex = 220;
            // 
            // pivotGridField12
            // 
            this.pivotGridField12.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.pivotGridField12.AreaIndex = 5;
            this.pivotGridField12.Caption = "VIP编号";
            this.pivotGridField12.FieldName = "VipNo";
            this.pivotGridField12.Name = "pivotGridField12";
            // 
            // chkExceptReturn
            // 
            this.chkExceptReturn.DefaultChecked = true;
            this.chkExceptReturn.EditValue = true;
            this.chkExceptReturn.Location = new System.Drawing.Point(515, 38);
            this.chkExceptReturn.Name = "chkExceptReturn";
            this.chkExceptReturn.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chkExceptReturn.Properties.Appearance.Options.UseBackColor = true;
            this.chkExceptReturn.Properties.Caption = "排除退货";
            this.chkExceptReturn.ReadOnly = false;
            this.chkExceptReturn.Size = new System.Drawing.Size(100, 19);
            this.chkExceptReturn.TabIndex = 224;
            // 
            // pivotGridField2
            // 
            this.pivotGridField2.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.pivotGridField2.AreaIndex = 7;
            this.pivotGridField2.Name = "pivotGridField2";
            // 
            // VipRateOfSecondForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(1058, 522);
            this.Controls.Add(this.xtraTabControl1);
            this.Name = "VipRateOfSecondForm";
            this.Text = "VIP回头率分析";
            this.Controls.SetChildIndex(this.pnlGrid, 0);
            this.Controls.SetChildIndex(this.lblTitle, 0);
            this.Controls.SetChildIndex(this.pnlBase, 0);
            this.Controls.SetChildIndex(this.xtraTabControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControl1)).EndInit();
            this.xtraTabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControl2)).EndInit();
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtBillDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWarehouseName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWarehouseId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVipNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVipName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkExceptReturn.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraGrid.GridControl grdList;
        private DevExpress.XtraGrid.Views.Grid.GridView grdView;
        private DevExpress.XtraGrid.Views.Grid.GridView grdViewDetail;
        private DevExpress.XtraGrid.Columns.GridColumn colQty;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colIoTypeNameOfType;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private GARTEDOR.SelectData.ColorLookUpEdit repositoryItemLookUpEdit1;
        private GARTEDOR.UtilityControls.DateSelector txtBillDate;
        private GARTEDOR.UtilityControls.LabelEx labelEx5;
        private GARTEDOR.UtilityControls.TextEditEx txtWarehouseName;
        private GARTEDOR.SelectData.WarehouseButtonEdit txtWarehouseId;
        private GARTEDOR.UtilityControls.LabelEx labelEx1;
        private DevExpress.XtraGrid.Columns.GridColumn colQty1;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount1;
        private DevExpress.XtraGrid.Columns.GridColumn colVipName;
        private DevExpress.XtraGrid.Columns.GridColumn colVipNo;
        private DevExpress.XtraGrid.Columns.GridColumn colVipTypeName;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        /// <summary>
        /// On tab index 0; MouseUp on this control opens the VIP view.
        /// </summary>
        private DevExpress.XtraPivotGrid.PivotGridControl pivotGridControl1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldAmount;
        private DevExpress.XtraPivotGrid.PivotGridField fieldBuyTimes;
        private DevExpress.XtraPivotGrid.PivotGridField fieldQty;
        private DevExpress.XtraPivotGrid.PivotGridField fieldVipName;
        private DevExpress.XtraPivotGrid.PivotGridField fieldVipNo;
        private DevExpress.XtraPivotGrid.PivotGridField fieldVipTypeName;
        private GARTEDOR.UtilityControls.LabelEx labelEx3;
        private GARTEDOR.UtilityControls.TextEditEx txtVipNo;
        private GARTEDOR.UtilityControls.LabelEx labelEx4;
        private GARTEDOR.UtilityControls.TextEditEx txtVipName;
        private DevExpress.XtraGrid.Columns.GridColumn colBuyTimes;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalTimes;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colAvgAmount;
        private DevExpress.XtraPivotGrid.PivotGridField fieldTotalTimes;
        private DevExpress.XtraPivotGrid.PivotGridField fieldTotalAmount;
        private DevExpress.XtraPivotGrid.PivotGridField fieldAvgAmount;
        private DevExpress.XtraPivotGrid.PivotGridField fieldBillDateText;
        private DevExpress.XtraPivotGrid.PivotGridField fieldWarehouseName;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        /// <summary>
        /// On tab index 1; its Count data field gives the number of customers in each visit-count
        /// group.
        /// </summary>
        private DevExpress.XtraPivotGrid.PivotGridControl pivotGridControl2;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField1;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField3;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField6;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField7;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField11;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField13;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField12;
        private DevExpress.XtraGrid.Columns.GridColumn colBillDateText;
        private DevExpress.XtraGrid.Columns.GridColumn colWarehouseName;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSpanDays;
        /// <summary>
        /// Checked by default, so return rows are left out unless the user clears it.
        /// </summary>
        private GARTEDOR.UtilityControls.CheckEditEx chkExceptReturn;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField2;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField4;
        private System.ComponentModel.IContainer components = null;
    }
}
