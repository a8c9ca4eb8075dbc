/*
 * Shows a per-customer transaction report. The user picks a date range, shop, department, goods
 * type and goods; Query turns these into a SQL filter and passes it, with three grouping flags for
 * VIP, shop and salesman, to SalePerCustomerTransactionProxy.Select. The result goes into
 * bindingSource, which feeds the grid. The department and goods-type picker handlers keep the
 * chosen code in the editor's Tag, and Query reads that Tag, while the editor text is only for
 * display. On reset the date range is set to the current month; in POS mode the shop and
 * department are locked to the current shop, and the date range may be locked too.
 */
using System;
using System.Windows.Forms;
using GARTEDOR.BaseUI;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using GARTEDOR.UtilityControls;
using GARTEDOR.MOD;
using GARTEDOR.RPC.PROXY;
using GARTEDOR.CommonData;
using GARTEDOR.SelectData;
using GARTEDOR.UtilityTools;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraCharts;
using GARTEDOR.BLL;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace GARTEDOR.Report.Franchisee
{
    /// <summary>
    ///统计客单价
    /// </summary>
    [ModuleInfoAttribute(ModuleName = ("报表统计.客单价分析"), IsPosCanFind = true, RootModuleName = ("报表统计"), Sequence = 20, Image = "报表", IsHR = true)]
    public partial class SalePerCustomerTransactionForm : ListBaseForm
    {
        public SalePerCustomerTransactionForm()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Runs the reset path when the form first loads, so the filters start from the same
            // state as the ESC reset command.
            this.ResetControl();
        }
        #region 3: 重置
        /// <summary>
        /// 重置
        /// </summary>
        [MethodProperty(MethodName = "ESC:重置", Image = "Reset", Sequence = 2, IsPrivilege = false)]
        protected override void ResetControl()
        {
            base.ResetControl();
        }

        protected override void OnAfterReset()
        {
            base.OnAfterReset();
            // Sets the date range to the current month each time the form is reset.
            txtBillDate.DateSelectorType = DateSelectorType.本月;

            // In POS mode the shop text is filled with the current shop's number and made
            // read-only, so Query's warehouse_no filter always limits results to this shop.
            if (Global.ExecutingForm.SystemType == Global.SubSystemType.POS)
            {
                txtDeptCode.ReadOnly = true;
                txtWarehouseId.ReadOnly = true;
                txtWarehouseId.Text = Global.Shop.WarehouseNo;
                txtWarehouseName.Text = Global.Shop.WarehouseName;
                // 判断POS查询权限
                if (Global.BizParamConfig.PosDatePurview > 0)
                {
                    DateTime beginTime = Global.Now.Date;
                    DateTime endTime = Global.Now.Date; ;
                    // The window covers PosDatePurview days and ends today, counting both ends:
                    // with a value of 7 and today the 10th, the range is the 4th to the 10th.
                    // beginTime actually holds today and is passed as the range end. The selector
                    // is then disabled so the range can't be widened.
                    DateTime BeginDate = endTime.AddDays(-(Global.BizParamConfig.PosDatePurview - 1));
                    txtBillDate.SetCustomDate(BeginDate, beginTime);
                    txtBillDate.Enabled = false;
                }

            }

        }
        #endregion

        #region 3: 查询
        /// <summary>
        /// 查询数据
        /// </summary>
        [MethodProperty(MethodName = "查询", Sequence = 1)]
        private void Query()
        {
            try
            {
                // Rejects ranges where the end date minus the begin date is more than 100 days;
                // for example, Jan 1 to Apr 15 in a non-leap year is 104 days and is refused.
                if ((txtBillDate.EndDate - txtBillDate.BeginDate).TotalDays > 100)
                {
                    CommonTools.ShowWarning("该报表结算量比较大，故只允许查询三个月范围内的数据。");
                    return;
                }
                // Widens the bounds to whole days, from 00:00:00 on the begin date to 23:59:59 on
                // the end date, so sales on the last day are included.
                SqlBuilder builder = SqlBuilder.BetweenTime("m.bill_date", txtBillDate.BeginDate.ToString("yyyy-MM-dd") + " 00:00:00", txtBillDate.EndDate.ToString("yyyy-MM-dd") + " 23:59:59")
                    .Add(SqlBuilder.Equal("w.warehouse_no", txtWarehouseId.Text));
                // Limits rows to the logged-in company; single quotes are doubled so a quote in
                // the id cannot end the SQL literal.
                builder.Add(SqlBuilder.And(string.Format(" m.company_id = '{0}' ", Convert.ToString((object)Global.LoginInfo.CompInfo.ComId).Replace("'", "''"))));
                // When data permissions are on (flag value 1), adds the warehouse clause that
                // DataPurviewBO builds for the current user.
                if (Global.BizParamConfig.IsUseDataPurview == 1)
                {
                    builder.Add(SqlBuilder.And(DataPurviewBO.getWarehouseSqlClause("m.WAREHOUSE_ID", Global.User)));
                }
                // A null Tag means no goods type was picked; the Tag holds the code stored by
                // txtGoodsTypeCode_ButtonClick, not the displayed name.
                if (txtGoodsTypeCode.Tag != null)
                {
                    builder.Add(SqlBuilder.Left("pt.code", txtGoodsTypeCode.Tag.ToString()));
                }
                if (txtGoodsNo.Tag != null)
                {
                    builder.Add(SqlBuilder.Equal("d.GOODS_ID", txtGoodsNo.Tag.ToString()));
                }
                if (txtDeptCode.Tag != null)
               {
                    // Matches warehouses whose parent department code starts with the chosen code,
                    // so code 01 also takes in departments 0101 and 0102; quotes in the code are
                    // doubled.
                    builder.Add(SqlBuilder.And(" m.warehouse_id in (select warehouse_id from pub_warehouse inner join pub_dept on pub_warehouse.parent_id = pub_dept.dept_id  where pub_dept.dept_code like '" + txtDeptCode.Tag.ToString().Replace("'", "''") + "%') "));
               }
                // Each checkbox is sent as 1 or 0. The returned list replaces the binding source's
                // data, and the grid refreshes from it.
                this.bindingSource.DataSource = SalePerCustomerTransactionProxy.Select(chkVip.Checked ? 1 : 0,
                    chkShop.Checked ? 1 : 0, chkSalesman.Checked ? 1 : 0, builder.ToString());

            }
            catch (Exception ex)
            {
                // Any failure while building the filter or querying is shown to the user instead
                // of being thrown, and the grid keeps its earlier data.
                CommonTools.ShowError(ex);
            }
        }
        #endregion

        #region 4: 保存布局
        /// <summary>
        /// 保存布局
        /// </summary>
        [MethodProperty(MethodName = "保存布局", IsPrivilege = false, ParentItemName = "布局", Image = "Save", Sequence = 802)]
        private void SavePivotLayout()
        {
            SaveLayout(grdList);
        }

        /// <summary>
        /// 恢复默认布局
        /// </summary>
        [MethodProperty(MethodName = "恢复布局", IsPrivilege = false, ParentItemName = "布局", Image = "Backward", Sequence = 805)]
        private void ToPivotDefaultLayout()
        {
            ToDefaultLayout(grdList);
       }
        #endregion

        #region 5: Export 导出XLS
        /// <summary>
        /// 导出布局到Excel
        /// </summary>
        [MethodProperty(MethodName = "导出XLS", Image = "Export", ParentItemName = "常用", Sequence = 997)]
        protected override void Export()
        {
            try
            {
                // Exports only when the first tab is selected. The grid comes from
                // gridStyleController, which the designer points at grdList.
                if (xtraTabControl1.SelectedTabPageIndex == 0)
                {
                    DevExpress.XtraGrid.GridControl grid = this.gridStyleController.Grid;
                    if (grid == null) return;
                    DevExpress.XtraGrid.Views.Grid.GridView gridView = grid.DefaultView as DevExpress.XtraGrid.Views.Grid.GridView;
                    // 是否有分组行
                    if (gridView != null && gridView.GroupCount < 1)
                    {
                        // An ungrouped view goes through the OleDB Excel export; a grouped view
                        // uses ControlUtil.ExportGrid instead.
                        ExportToExcelUtil.ExportToExcelOleDB(Text, gridView);
                    }
                    else
                    {
                        ControlUtil.ExportGrid(Text, grid, ControlUtil.ExportDocumentType.XLS);
                    }
                }
            }
            catch (Exception err)
            {
                CommonTools.ShowError(err);
            }
        }
        #endregion

        #region 5: ExportCSV 导出CSV
        /// <summary>
        /// 导出布局到CSV
        /// </summary>
        [MethodProperty(MethodName = "导出CSV", Image = "Export", ParentItemName = "常用", Sequence = 998)]
        protected override void ExportCSV()
        {
            try
            {
                DevExpress.XtraGrid.GridControl grid = this.gridStyleController.Grid;
                if (grid == null) return;

                // Unlike the XLS export, this one does not check which tab is selected.
                ControlUtil.ExportGrid(Text, grid, ControlUtil.ExportDocumentType.CSV);

            }
            catch (Exception err)
            {
                CommonTools.ShowError(err);
            }
        }
        #endregion

        private void txtWarehouseId_WarehouseChanged(WarehouseButtonEdit sender)
        {
            // Keeps the read-only name box in step with the selected shop, and clears it when the
            // selection is removed.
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

        private void txtDeptCode_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            Dept dept;
            // If the picker is cancelled, the earlier text and Tag stay as they were; when a
            // department is chosen, its code goes into Tag for Query's department filter.
            if (SelectDeptForm.Get(out dept))
            {
                this.txtDeptCode.Text = dept.DeptName;
                txtDeptCode.Tag = dept.DeptCode;
            }
        }

        private void txtGoodsNo_GoodsChanged(GoodsButtonEdit sender)
        {
            GARTEDOR.MOD.Goods Goods = sender.Goods;
            if (Goods != null)
            {
                this.txtGoodsName.Text = Goods.GoodsName;
            }
            else
            {
                this.txtGoodsName.Text = "";
            }
        }

        private void txtGoodsTypeCode_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            GoodsType goodsType;
            // Same pattern as the department picker: the name is shown and the code goes into Tag
            // for Query's goods-type filter.
            if (SelectGoodsTypeForm.Get(out goodsType))
            {
                this.txtGoodsTypeCode.Text = goodsType.GoodsTypeName;
                txtGoodsTypeCode.Tag = goodsType.Code;
            }
        }

    }
}
