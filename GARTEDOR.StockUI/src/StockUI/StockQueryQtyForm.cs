/*
 * Query form for stock quantities. The query action builds a stock request from the filter
 * controls, fetches rows into lst and binds them to one binding source. That binding source feeds
 * the detail grid, the size pivot and the summary pivot. Rows come from a local query when both
 * local flags are set, and from the remote proxy otherwise or when the local result is empty. When
 * size values are enabled, each query also loads size-group details for the returned rows and
 * builds captions keyed by SortId, which the size pivot shows instead of raw SortId column
 * headers.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;

namespace GARTEDOR.StockUI
{
    using GARTEDOR.CommonData;
    using GARTEDOR.RPC;
    using GARTEDOR.UtilityTools;
    using GARTEDOR.MOD;
    using DevExpress.XtraGrid;
    using GARTEDOR.UtilityControls;
    using GARTEDOR.SelectData;
    using GARTEDOR.BaseUI;
    using GARTEDOR.BLL;
    using StockManager = GARTEDOR.BLL.StockManager;
    using PROXY = GARTEDOR.RPC.PROXY;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraPivotGrid;
    using DevExpress.XtraGrid.Views.Base;


    [ModuleInfo(ModuleName = "库存管理.库存数量查询", IsPop = false, Sequence = 102, IsHR = true, Image = "库存查询", ModuleTypeExclude = Global.ServerAppTypes)]
    [ToolbarSequence(Actions = "查询,ESC:重置,|,打印,导出")]
    public partial class StockQueryQtyForm : ListBaseForm, IUIFormat
    {
        /// <summary>
        /// Rows of the last query and the data source of all three views; DoQuery replaces it, and
        /// FillCaptionDic reads it right after.
        /// </summary>
        private StockQList lst = new StockQList();
        /// <summary>
        /// SortId to header text for the size pivot, rebuilt on every query. Captions from
        /// different size groups that share a SortId are joined with line breaks.
        /// </summary>
        private Dictionary<int, string> sizeCaptionDic = new Dictionary<int, string>();
        /// <summary>
        /// Size-group id to its detail rows, so each distinct group is fetched only once per query;
        /// it is cleared at the start of FillCaptionDic.
        /// </summary>
        private Dictionary<string, SizeValueGroupDetailList> sizeGroupDic = new Dictionary<string, SizeValueGroupDetailList>();
        private ButtonEditEx txtShopNo;
        private LabelEx labelEx1;
        private LabelEx labelEx3;
        private TextEditEx txtBarcode;
        private LabelEx labelEx2;
        private TextEditEx txtShopName;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn colWarehouseNameOfW;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsNoOfG;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsNameOfG;
        private DevExpress.XtraGrid.Columns.GridColumn colQty;
        private DevExpress.XtraGrid.Columns.GridColumn colEnRouteQty;
        private DevExpress.XtraGrid.Columns.GridColumn colOutRouteQty;
        private DevExpress.XtraGrid.Columns.GridColumn colSpecOfG;
        private DevExpress.XtraTab.XtraTabControl tabControl;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraPivotGrid.PivotGridControl pivotGridSummary;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField1;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField2;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField3;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField4;
        private PivotGridField pivotGridFieldEnRouteQty;
        private PivotGridField pivotGridFieldQutRouteQty;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsTypeNameOfT;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField9;
        private TextEditEx txtColor;
        private LabelEx lblColor;
        private TextEditEx txtSize;
        private LabelEx lblSizeValue;
        private DevExpress.XtraGrid.Columns.GridColumn colColor;
        private DevExpress.XtraGrid.Columns.GridColumn colSizeValue;
        private ColorPivotGridField pivotFldColor;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldSizeValue;
        private TextEditEx txtGoodsName;
        private GARTEDOR.SelectData.GoodsButtonEdit txtGoodsNo;
    
        private DevExpress.XtraEditors.RadioGroup rgPivotViewType;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btViewGoodsImage;
        private DevExpress.XtraGrid.Columns.GridColumn colIcon;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit picGoodsIcon;
        private DevExpress.XtraGrid.Columns.GridColumn colBrandNameOfB;
        private DevExpress.XtraGrid.Columns.GridColumn colViewGoodsImage;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField5;
        private DevExpress.XtraGrid.Columns.GridColumn colProperty1;
        private DevExpress.XtraGrid.Columns.GridColumn colProperty2;
        private DevExpress.XtraGrid.Columns.GridColumn colProperty3;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField6;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField7;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField8;
        private TextEditEx txtProperty3;
        private LabelEx lblProperty3;
        private TextEditEx txtProperty2;
        private LabelEx lblProperty2;
        private TextEditEx txtProperty1;
        private LabelEx lblProperty1;
        private DevExpress.XtraGrid.Columns.GridColumn colYearsOfG;
        private DevExpress.XtraGrid.Columns.GridColumn colSeriesOfG;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField10;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField11;
        private DevExpress.XtraGrid.Columns.GridColumn colWarehouseNameOfW1;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField12;
        private DevExpress.XtraGrid.Columns.GridColumn colHangPriceOfG;
        private DevExpress.XtraGrid.Columns.GridColumn colHangPriceAount;
        private DevExpress.XtraGrid.Columns.GridColumn colSupplyQty;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField13;
        private ButtonEditEx txtGoodsTypeCode;
        private LabelEx labelEx5;
        private LabelEx labelEx4;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageSize;
        private DevExpress.XtraPivotGrid.PivotGridControl pivotGridSize;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField14;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField15;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField16;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField17;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField18;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField19;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField20;
        private ColorPivotGridField pivotFldColor2;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldSizeValue2;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField23;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField24;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField25;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField26;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField27;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField28;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField29;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField30;
        private CheckEditEx cheHasStock;
        private LabelEx labelEx6;
        private ComBoxEx cmbSeries;
        private ComBoxEx cmbYears;
        private ButtonEditEx txtDeptCode;
        private LabelEx labelEx7;
        private CheckEditEx chkShowTotal;
        private ColorLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField21;
        private ComBoxEx cmbBrandId;
        private LabelEx labelEx8;
        private ComboBoxEdit cmbRowcount;
        private LabelEx labelEx9;
        private PivotGridField fieldHangPrice;
        private PivotGridField fieldHangPrice1;
      
        /// <summary>
        /// Bound to the summary pivot in the constructor; the view-type radio group resets that
        /// pivot through it before rearranging fields.
        /// </summary>
        PivotHelper pivotHelper = new PivotHelper();

        public StockQueryQtyForm()
        {
            InitializeComponent();
            // Runs right after InitializeComponent so the parameter-driven visibility and panel
            // height override the designer values before the form is shown.
            SetPorperty();
            btViewGoodsImage.Buttons[0].Visible = true;
            this.colIcon.Visible = false;
            pivotHelper.Bind(this.pivotGridSummary);
            // Removing each handler before adding it keeps it attached exactly once, even if the
            // designer or the base form also attached it.
            this.rgPivotViewType.SelectedIndexChanged -= rgPivotViewType_SelectedIndexChanged;
            this.rgPivotViewType.SelectedIndexChanged += rgPivotViewType_SelectedIndexChanged;
            this.txtGoodsTypeCode.ButtonClick -= txtGoodsTypeId_ButtonClick;
            this.txtGoodsTypeCode.ButtonClick += txtGoodsTypeId_ButtonClick;
            // The size-across tab is hidden when this flag is 0; Query only builds size captions
            // when it is 1, so both follow the same setting.
            if (Global.BizParamConfig.IsUseSizevalue == 0)
            {
                this.xtraTabPageSize.PageVisible = false;
            }
            // A failure while filling the combos is shown to the user, but the form is still
            // built, with those lists left unfilled.
            try
            {
                ComboxUtil.FillGoodsSeriesCombox(this.cmbSeries, true);
                ComboxUtil.FillGoodsYearCombox(this.cmbYears, true);
                ComboxUtil.FillBrandCombox(this.cmbBrandId, true);
            }
            catch (Exception exp)
            {
                CommonTools.ShowError(exp);
            }
        }

        private void txtGoodsTypeId_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The text box shows the type name, while the code is kept separately in Tag.
            GoodsType gt;
            if (SelectGoodsTypeForm.Get(out gt))
            {
                this.txtGoodsTypeCode.Text = gt.GoodsTypeName;
                this.txtGoodsTypeCode.Tag = gt.Code;
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Runs after base.OnLoad, so this hide is applied on top of whatever the base setup
            // does to the toolbar.
            this.Toolbar.HideButton("Export");
        }

        void rgPivotViewType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Every choice first resets the summary pivot, so the cases below only add fields and
            // never undo earlier ones.
            this.pivotHelper.PivotDefault();
            // The switch tests SelectedIndex, not the item values set in the designer. Index 0
            // (value 1) moves colour and size to rows; index 1 (value 2) moves en-route qty; index
            // 2 (value 3) moves out-route qty. Index 3 (value 0) falls to default and keeps only
            // the reset layout.
            switch (this.rgPivotViewType.SelectedIndex)
            {
                case 0:
                    ControlUtil.SetPivotGridArea(PivotArea.RowArea, this.pivotFldColor, this.pivotGridFieldSizeValue);
                    break;
                case 1:
                    ControlUtil.SetPivotGridArea(PivotArea.RowArea, this.pivotGridFieldEnRouteQty);
                    break;
                case 2:
                    ControlUtil.SetPivotGridArea(PivotArea.RowArea, this.pivotGridFieldQutRouteQty);
                    break;
                default:
                    break;
            }
        }

        [MethodProperty(MethodName = "查询", Caption = "查询")]
        void Query()
        {
            this.colIcon.Visible = false;
            // Resets row sizing to the grid default before new rows arrive; the icon column stays
            // hidden after every query.
            this.gridView.OptionsView.RowAutoHeight = false;
            this.gridView.RowHeight = -1;
            StockQueryRequest request = base.GetQueryRequest<StockQueryRequest>();
            request.ActionMode = StockQueryRequest.ActionType.Query;
            request.HasStock = this.cheHasStock.Checked;
            // int.TryParse sets rowCount to 0 when it fails, so the value is assigned again inside
            // the if. For example, the text "abc" gives 9999999 rather than 0, and "20000" gives
            // 20000.
            int rowCount = 9999999;
            if (!int.TryParse(this.cmbRowcount.Text, out rowCount))
            {
                rowCount = 9999999;
            }
            request.Rowcount = rowCount;
            this.DoQuery(request);
            // Captions are built after DoQuery, because FillCaptionDic walks the freshly loaded
            // lst.
            if (Global.BizParamConfig.IsUseSizevalue == 1)
            {
                this.FillCaptionDic();
                // The header line count grows with the number of distinct size groups. For
                // example, 4 groups give ceiling(3.0) = 3 lines, 3 groups give ceiling(2.25) = 3,
                // and 1 group gives 1.
                this.pivotGridFieldSizeValue2.ColumnValueLineCount = (int)Math.Ceiling(this.sizeGroupDic.Count * 0.75);
            }
        }

        private void FillCaptionDic()
        {
            this.sizeCaptionDic.Clear();
            this.sizeGroupDic.Clear();
            try
            {
                foreach (StockQ st in this.lst)
                {
                    // Rows without a size group add nothing, and rows whose group is already
                    // cached are skipped, so one proxy call is made per distinct group id.
                    if (string.IsNullOrEmpty(st.SizeValueGroupId))
                    {
                        continue;
                    }
                    if (this.sizeGroupDic.ContainsKey(st.SizeValueGroupId))
                    {
                        continue;
                    }
                    SizeValueGroupDetailList gd = PROXY.SizeValueGroupDetailProxy.SelectWithByGroupId(st.SizeValueGroupId);
                    this.sizeGroupDic.Add(st.SizeValueGroupId, gd);
                }
                // The second pass merges all groups by SortId. For example, if one group has
                // SortId 1 = "S" and another has SortId 1 = "36", the caption becomes "S\r\n36",
                // shown on two header lines.
                foreach (SizeValueGroupDetailList gds in this.sizeGroupDic.Values)
                {
                    foreach (SizeValueGroupDetail sd in gds)
                    {

                        if (this.sizeCaptionDic.ContainsKey(sd.SortId))
                        {
                            this.sizeCaptionDic[sd.SortId] = this.sizeCaptionDic[sd.SortId] + "\r\n" + sd.SizeValueOfV;
                        }
                        else
                        {
                            this.sizeCaptionDic.Add(sd.SortId, sd.SizeValueOfV);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // If DoQuery left lst null after a failed fetch, the first loop throws and the
                // error is shown here; the dictionaries then stay empty.
                CommonTools.ShowError(ex);
            }
        }

        /// <summary>
        /// Only the detail grid and the summary pivot have save and restore layout entries; the
        /// size pivot has none.
        /// </summary>
        [MethodProperty(MethodName = "保存详细数据布局", IsPrivilege = false, ParentItemName = "布局", Sequence = 802, Image = "Save")]
        void SaveGridLayout()
        {
            base.SaveLayout(gridControl);
        }

        [MethodProperty(MethodName = "保存汇总分析", IsPrivilege = false, ParentItemName = "布局", Sequence = 803, Image = "Save")]
        void SavePivotLayout()
        {
            base.SaveLayout(this.pivotGridSummary);
        }

        [MethodProperty(MethodName = "恢复详细数据布局", IsPrivilege = false, ParentItemName = "布局", Sequence = 804, Image = "Backward")]
        void ToGridDefaultLayout()
        {
            base.ToDefaultLayout(gridControl);
        }

        [MethodProperty(MethodName = "恢复汇总分析", IsPrivilege = false, ParentItemName = "布局", Sequence = 805, Image = "Backward")]
        void ToPivotDefaultLayout()
        {
            base.ToDefaultLayout(pivotGridSummary);
        }


        private void DoQuery(StockQueryRequest request)
        {
            try
            {
                CommonTools.ShowWait("正在检索数据...");
                // The old rows are dropped before fetching, so a failed query leaves the views
                // empty rather than showing stale data.
                base.bindingSource.Clear();
                this.lst = null;
                // One SQL string is built from company, parameters, user and request, and the same
                // string is used by both the local path and the remote path.
                string strSql = StockManager.GetQuerySQL(Global.LoginInfo.CompInfo, Global.BizParamConfig, Global.User, request);
                // The single & evaluates both flags, and the local path runs only when both are
                // true.
                if (Global.LocalQuery & Global.LocalQueryStock)
                {
                    this.lst = DO.StockQDO.select(strSql,request.Rowcount);
                }
                // An empty local result is treated like no result, so the remote proxy is queried
                // as well.
                if (this.lst == null || this.lst.Count == 0)
                {
                    this.lst = PROXY.StockQProxy.Select(strSql, request.Rowcount);
                }
                base.bindingSource.DataSource = this.lst;
            }
            catch (Exception exp)
            {
                // The wait dialog is closed before the error box appears; finally closes it again
                // on every path.
                CommonTools.CloseWait();
                CommonTools.ShowError(exp);
            }
            finally
            {
                CommonTools.CloseWait();
            }
       
        }

        [MethodProperty(MethodName = "导出", Image = "Export")]
        void CustomerExport()
        {
            try
            {
                // The tab indexes follow the designer page order: 0 is the detail grid, 1 is the
                // size pivot and 2 is the summary pivot.
                if (this.tabControl.SelectedTabPageIndex == 0)
                {
                    // The image-button column is passed along with the view; it has no data field.
                    ExportToExcelUtil.ExportToExcelOleDBHideColumn(this.Text, this.gridView, this.colViewGoodsImage);
                }
                else if (this.tabControl.SelectedTabPageIndex == 1)
                {
                    ControlUtil.ExportPivotGrid(Text, this.pivotGridSize);
                }
                else if (this.tabControl.SelectedTabPageIndex == 2)
                {
                    ControlUtil.ExportPivotGrid(Text, this.pivotGridSummary);
                }
                
            }
            catch (Exception exp)
            {
                CommonTools.ShowError(exp);
            }
        }

        private void txtShopNo_Click(object sender, EventArgs e)
        {
            Warehouse wh;
            if (SelectWarehouseForm.Get(out wh))
            {
                // Fills both the number box and the disabled name box, which the user cannot type
                // into.
                this.txtShopNo.Text = wh.WarehouseNo;
                this.txtShopName.Text = wh.WarehouseName;
            }
        }

        private void txtGoodsNo_GoodsChanged(GoodsButtonEdit sender)
        {
            Goods g = sender.Goods;
            // When the editor holds no goods, the name is cleared, so it never shows a stale name.
            if (g != null)
            {
                this.txtGoodsName.Text = g.GoodsName;
            }
            else
            {
                this.txtGoodsName.Text = "";
            }
        }

        private void btViewGoodsImage_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Uses the binding source's current item as the clicked row. When there are no rows,
            // Current is null and nothing opens.
            StockQ s = this.bindingSource.Current as StockQ;
            if (s != null)
            {
                GoodsImageViewForm.ShowViewForm(this, s.GoodsId);
            }
        }

        private void SetPorperty()
        {
            this.lblColor.Visible = Global.BizParamConfig.UseColor;
            this.txtColor.Visible = Global.BizParamConfig.UseColor;
            this.lblSizeValue.Visible = Global.BizParamConfig.UseSizeValue;
            this.txtSize.Visible = Global.BizParamConfig.UseSizeValue;
            this.lblProperty1.Visible = Global.BizParamConfig.UseProperty1;
            this.txtProperty1.Visible = Global.BizParamConfig.UseProperty1;
            lblProperty1.Text = Global.BizParamConfig.Property1Name;
            this.lblProperty2.Visible = Global.BizParamConfig.UseProperty2;
            this.txtProperty2.Visible = Global.BizParamConfig.UseProperty2;
            lblProperty2.Text = Global.BizParamConfig.Property2Name;
            this.lblProperty3.Visible = Global.BizParamConfig.UseProperty3;
            this.txtProperty3.Visible = Global.BizParamConfig.UseProperty3;
            lblProperty3.Text = Global.BizParamConfig.Property3Name;
            // The second check runs after the first, so when both flags are false the height ends
            // at 97, not 68. When only the barcode flag is false, it is 68.
            if (Global.BizParamConfig.IsUseBarcodeProperties == false)
            {
                pnlBase.Height = 68;
            }
            if (Global.BizParamConfig.UseProperty1 == false)
            {
                pnlBase.Height = 97;
            }
        }

        public void DecimalDigitsFormat()
        {
            // Only the stock quantity column gets the quantity decimal format.
            FormatHelper.KeepDecimalDigits(Global.BizParamConfig.FormatQty, this.colQty);
        }

        private void pivotGridControl2_FieldValueDisplayText(object sender, PivotFieldDisplayTextEventArgs e)
        {
            // This field is bound to SortId, so each column value is a sort number that is
            // replaced with its caption from sizeCaptionDic. If the value is not an int or has no
            // caption, the exception is swallowed and the default text stays.
            if (object.ReferenceEquals(e.Field, this.pivotGridFieldSizeValue2))
            {
                try
                {
                    string caption = this.sizeCaptionDic[(int)e.Value];
                    e.DisplayText = caption;
                }
                catch
                {
                }
            }
        }

        private void txtDeptCode_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            Dept dept;
            // The department name is displayed, and its code is kept in Tag.
            if (SelectDeptForm.Get(out dept))
            {
                this.txtDeptCode.Text = dept.DeptName;
                this.txtDeptCode.Tag = dept.DeptCode;
            }
        }

        private void chkShowTotal_CheckedChanged(object sender, EventArgs e)
        {
            // The same checkbox state is applied to both pivots, so their totals stay in step.
            // This runs only on a change, not for the designer's initial checked value.
            PivotHelper.ShowTotal(this.pivotGridSize, this.chkShowTotal.Checked);
            PivotHelper.ShowTotal(this.pivotGridSummary, this.chkShowTotal.Checked);
        }

    }
}
