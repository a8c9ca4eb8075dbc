/*
 * Retail statistics per franchisee, filtered by date range, franchisee, goods number, series, year
 * and goods type. One result list, held in the shared bindingSource, feeds two views: the detail
 * grid on the first tab and the pivot summary on the second. Picker buttons fill the filter
 * editors. OnLoad fills the series and year combos, and Query builds a SQL condition from the
 * editors and replaces the list. Export and layout commands then act on the grid or the pivot.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using GARTEDOR.BLL;
using GARTEDOR.BaseUI;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.RPC.PROXY;
using GARTEDOR.SelectData;
using GARTEDOR.UtilityControls;
using GARTEDOR.UtilityTools;
using DevExpress.XtraGrid.Columns;

namespace GARTEDOR.Report.Franchisee
{
    [ModuleInfo(ModuleName = "报表统计.加盟商零售统计", RootModuleName = "报表统计", Sequence = 22, IsHR = false, Image = "报表", ModuleType = ModuleTypes.Report)]
    public partial class RetailQueryForm : ListBaseForm
    {
        public RetailQueryForm()
        {
            InitializeComponent();
            // The handlers are attached after InitializeComponent because the editors only exist
            // once it has run.
            beGoodsNo.ButtonClick += new ButtonPressedEventHandler(beGoodsNo_ButtonClick);
            beCompId.ButtonClick += new ButtonPressedEventHandler(beCompId_ButtonClick);
            // Removing before adding leaves exactly one subscription of this handler, even if it
            // was already attached.
            txtGoodsTypeId.ButtonClick -= new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(txtGoodsTypeId_ButtonClick);
            txtGoodsTypeId.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(txtGoodsTypeId_ButtonClick);
        }

        /// <summary>
        /// If the picker is cancelled, Tag and Text keep their old values. Query filters on Text,
        /// the company number, not on the ComId stored in Tag, so a typed number works too.
        /// </summary>
        private void beCompId_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            Company comp;
            if (SelectCompForm.Get(out comp))
            {
                beCompId.Tag = comp.ComId;
                beCompId.Text = comp.ComNo;
            }
        }

        /// <summary>
        /// Tag and Text both get the goods number, and Query reads Text.
        /// </summary>
        private void beGoodsNo_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            Goods goods;
            if (SelectGoodsForm.Get(out goods))
            {
                beGoodsNo.Tag = goods.GoodsNo;
                beGoodsNo.Text = goods.GoodsNo;
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // This replaces the designer's THIS_MONTH default, so each opening starts with the
            // past month.
            this.txtBillDate.DateSelectorType = DateSelectorType.PAST_ONE_MONTH;

            //初始化下拉框数据
            try
            {
                VPubGoodsSeriesList series = VPubGoodsSeriesProxy.Select(string.Empty, "Series");
                // A blank entry is inserted only when none came back, so the combo offers one
                // empty choice and never two.
                if (series.FindAll(c => c.Series == string.Empty).Count == 0)
                {
                    series.InsertEmpty();
                }
                this.cmbSeries.Bind<VPubGoodsSeries>(series, (VPubGoodsSeries obj, out object value, out string text) => { value = obj.Series; text = obj.Series; });
            }
            catch (Exception ex)
            {
                // Each combo loads in its own try block, so a series failure is shown and the year
                // combo still loads.
                CommonTools.ShowError(ex);
            }
            try
            {
                VPubGoodsYearList years = VPubGoodsYearProxy.Select(string.Empty, "Years");
                if (years.FindAll(c => c.Years == string.Empty).Count == 0)
                {
                    years.InsertEmpty();
                }
                this.cmbYears.Bind<VPubGoodsYear>(years, (VPubGoodsYear obj, out object value, out string text) => { value = obj.Years; text = obj.Years; });
            }
            catch (Exception ex)
            {
                CommonTools.ShowError(ex);
            }
        }

        /// <summary>
        /// Every editor's value is added as a condition. The date range runs from the start of
        /// BeginDate to 23:59:59 on EndDate, so the whole end day is included. The bill state must
        /// be OP or NA. The goods type condition uses the code held in Tag, not the name shown in
        /// Text.
        /// </summary>
        [MethodProperty(MethodName = "查询")]
        void Query()
        {
            //拼SQL条件
            SqlBuilder sqlBuilder = SqlBuilder.And()
                .Add(SqlBuilder.Equal("pub_goods.goods_no", beGoodsNo.Text))
                .Add(SqlBuilder.Like("pub_goods.years", this.cmbYears.SelectedItem == null ? "" : this.cmbYears.SelectedItem.ToString()))
                .Add(SqlBuilder.Like("pub_goods.series", this.cmbSeries.SelectedItem == null ? "" : this.cmbSeries.SelectedItem.ToString()))
                .Add(SqlBuilder.Equal("pub_company.com_no", beCompId.Text))
                .Add(SqlBuilder.Left("pub_goods_type.code", txtGoodsTypeId.Tag as string))
                .Add(SqlBuilder.BetweenTime("sto_io.bill_date", txtBillDate.BeginDate.ToString("yyyy-MM-dd") + " 00:00:00", txtBillDate.EndDate.ToString("yyyy-MM-dd") + " 23:59:59"))
                .Add(SqlBuilder.Equal("sto_io.bill_state_flag", "OP").Add(SqlBuilder.OrEqual("sto_io.bill_state_flag", "NA")))
                ;
            //数据权限 DMS只查数据权限内的公司的
            if (Global.BizParamConfig.IsUseDataPurview == 1)
            {
                // The company restriction for the current user is added only when the
                // data-permission setting equals 1.
                sqlBuilder.Add(SqlBuilder.And(DataPurviewBO.getCompanySqlClause("sto_io.company_id", Global.User)));
            }

            try
            {
                // Replacing the DataSource refreshes both the detail grid and the pivot, because
                // both are bound to bindingSource. On failure the previous results stay on screen.
                bindingSource.DataSource = FranchiseeRetailProxy.Select(Global.User.ComId, sqlBuilder.ToString(), 0);
            }
            catch (Exception ex)
            {
                CommonTools.ShowError(ex);
            }
        }

        [MethodProperty(MethodName = "保存布局", IsPrivilege = false, ParentItemName = "布局", Sequence = 802, Image = "Save")]
        void SavePivotLayout()
        {
            // This acts on the detail grid, grdList. The "(汇总)" commands below act on the pivot.
            SaveLayout(this.grdList);
        }

        [MethodProperty(MethodName = "恢复布局", IsPrivilege = false, ParentItemName = "布局", Sequence = 803, Image = "Backward")]
        void ToPivotDefaultLayout()
        {
            ToDefaultLayout(this.grdList);
        }


        [MethodProperty(MethodName = "保存布局(汇总)", IsPrivilege = false, ParentItemName = "布局", Sequence = 804, Image = "Save")]
        void SaveGridLayout()
        {
            SaveLayout(this.pivotGridControl1);
        }

        [MethodProperty(MethodName = "恢复布局(汇总)", IsPrivilege = false, ParentItemName = "布局", Sequence = 805, Image = "Backward")]
        void ToGridDefaultLayout()
        {
            ToDefaultLayout(this.pivotGridControl1);
        }


        [MethodProperty(MethodName = "导出XLS", Image = "Export", ParentItemName = "常用", Sequence = 997)]
        protected override void Export()
        {
            try
            {
                // Tab 0 holds the detail grid, which the designer assigns to
                // gridStyleController.Grid. Any other tab exports the pivot.
                if (xtraTabControl1.SelectedTabPageIndex == 0)
                {
                    DevExpress.XtraGrid.GridControl grid = gridStyleController.Grid;
                    if (grid == null)
                    {
                        return;
                    }
                    DevExpress.XtraGrid.Views.Grid.GridView view = grid.DefaultView as DevExpress.XtraGrid.Views.Grid.GridView;
                    // An ungrouped view goes through the OleDB export. A grouped view, or one that
                    // is not a GridView, goes through ExportGrid.
                    if (view != null && view.GroupCount < 1)
                    {
                        GARTEDOR.UtilityControls.ExportToExcelUtil.ExportToExcelOleDB(this.Text, view);
                    }
                    else
                    {
                        ControlUtil.ExportGrid(this.Text, grid, ControlUtil.ExportDocumentType.XLS);
                    } 
                }
                else
                {
                    ControlUtil.ExportPivotGrid(this.Text, pivotGridControl1);
                }

            }
            catch (Exception e)
            {
                CommonTools.ShowError(e);
            }
        }

        [MethodProperty(MethodName = "导出CSV", Image = "Export", ParentItemName = "常用", Sequence = 998)]
        protected override void ExportCSV()
        {
            try
            {
                // The CSV export always takes the detail grid, whichever tab is selected.
                DevExpress.XtraGrid.GridControl grid = gridStyleController.Grid;
                if (grid == null)
                {
                    return;
                }
                ControlUtil.ExportGrid(this.Text, grid, ControlUtil.ExportDocumentType.CSV);
            }
            catch (Exception e)
            {
                CommonTools.ShowError(e);
            }
        }
        private void txtGoodsTypeId_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            GoodsType goodsType;
            if (SelectGoodsTypeForm.Get(out goodsType))
            {
                // Text shows the type name for the user, while Tag keeps the code that Query
                // sends.
                txtGoodsTypeId.Text = goodsType.GoodsTypeName;
                txtGoodsTypeId.Tag = goodsType.Code;
            }
        }

        private void chkShowTotal_CheckedChanged(object sender, EventArgs e)
        {
            // This shows or hides the pivot's totals. The designer starts the box checked.
            PivotHelper.ShowTotal(this.pivotGridControl1, this.chkShowTotal.Checked);
        }
    }
}
