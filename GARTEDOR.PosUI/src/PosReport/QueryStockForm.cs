/*
 * Queries stock rows from a remote service and shows them in a detail grid and, when size values
 * are enabled, in a size pivot as well. On load, the filter controls are set up from the business
 * settings and the logged-in shop is filled in as the default. F1 or Enter runs Query1 for the
 * chosen shop, and F2 runs QueryAllStock for all shops. Both build a StockQueryRequest from the
 * form, call Rpc, pass the list through ResetStockList to cap quantities, and bind it to
 * bindingSource and bsSize. FillCaptionDic then fills sizeCaptionDic, which
 * pivotGridSize_FieldValueDisplayText reads to label the pivot's size columns, while
 * ValidateIsVague keeps the visible quantity columns in line with the capping.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.SelectData;
using GARTEDOR.UtilityTools;
using DevExpress.Utils;
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraTab;

namespace GARTEDOR.PosUI.PosReport
{
    /// <summary>
    /// 库存查询
    /// </summary>
    [ModuleInfo(ModuleName = "销售管理.库存查询", IsPop = true, Sequence = 7, Image = "库存查询")]
    [ToolbarSequence(Actions = "查询,ESC:重置,|,导出")]
    public class QueryStockForm : GARTEDOR.BaseUI.ListBaseForm
    {
        /// <summary>
        /// Parameterless constructor used by ShowForm, so FormParam stays unset on that path.
        /// </summary>
        public QueryStockForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The cast uses "as", so an argument that is not a FormParam leaves FormParam null instead
        /// of throwing.
        /// </summary>
        public QueryStockForm(object formParam)
        {
            InitializeComponent();
            this.FormParam = formParam as FormParam;
        }

        /// <summary>
        /// The form is shown modally, and the using block disposes it once the dialog closes.
        /// </summary>
        public static void ShowForm(IWin32Window owner)
        {
            using (QueryStockForm form = new QueryStockForm())
            {
                form.ShowDialog();
            }
        }

        /// <summary>
        /// Order matters here: SetPorperty sizes the filter panel first, and the default shop is
        /// written to txtShopNo before ValidateIsVague compares against it.
        /// </summary>
        private void QueryStockForm_Load(object sender, EventArgs e)
        {
            this.SetPorperty();
            if (Global.Shop != null)
            {
                this.txtShopNo.Text = Global.Shop.WarehouseNo;
                this.txtShopName.Text = Global.Shop.WarehouseName;
            }
            // Runs after txtShopNo holds the logged-in shop's number, so the first layout is the
            // exact-quantity one whenever Global.Shop is set.
            this.ValidateIsVague(false);
            this.Toolbar.EnableButton("Query1");
            MaximizeBox = true;
            MinimizeBox = true;
            // The handler is removed before it is added, so the type picker opens only once even
            // if Load runs more than once.
            txtGoodsTypeCode.ButtonClick -= new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtGoodsTypeId_ButtonClick);
            txtGoodsTypeCode.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtGoodsTypeId_ButtonClick);
            // Without size values the size pivot tab has no data to show, so it is hidden. Both
            // query methods fill bsSize only when the same setting is 1.
            if(Global.BizParamConfig.IsUseSizevalue == 0)
            {
                this.xtraTabPageSize.PageVisible = false;
            }
            try
            {
                // A failure here is only reported, and the form still opens with every setting
                // above already applied.
                ComboxUtil.FillGoodsSeriesCombox(txtSeries, true);

            }
            catch (Exception ex)
            {
                CommonTools.ShowError(ex);
            }
        }

        /// <summary>
        /// If the picker is cancelled, the box keeps its previous text and Tag.
        /// </summary>
        private void txtGoodsTypeId_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            GoodsType goodsType;
            if (SelectGoodsTypeForm.Get(out goodsType))
            {
                // The box shows the type name, while Tag holds the code that is used for
                // filtering.
                this.txtGoodsTypeCode.Text = goodsType.GoodsTypeName;
                this.txtGoodsTypeCode.Tag = goodsType.Code;
            }
        }

        /// <summary>
        /// Picks which quantity column is shown. When the vague-quantity setting is on, the exact
        /// quantity and the tag amount are shown only when the shop in txtShopNo is the logged-in
        /// shop. For any other shop, or for all shops, the text column with capped values is shown
        /// instead. The tag amount is hidden along with the exact quantity, since it would give
        /// that quantity away.
        /// </summary>
        private void ValidateIsVague(bool isAll)
        {
            if (Global.BizParamConfig.IsVagueQty)
            {
                if (isAll)
                {
                    this.colQty.Visible = false;
                    this.colVagueQty.Visible = true;
                    this.colHangPriceAount.Visible = false;
                }
                else
                {
                    // With no shop set, every shop counts as another shop and the capped
                    // layout is used.
                    if (Global.Shop != null && Global.Shop.WarehouseNo.Equals(this.txtShopNo.Text))
                    {
                        this.colQty.Visible = true;
                        this.colVagueQty.Visible = false;
                        this.colHangPriceAount.Visible = true;
                    }
                    else
                    {
                        this.colQty.Visible = false;
                        this.colVagueQty.Visible = true;
                        this.colHangPriceAount.Visible = false;
                    }
                }
            }
            else
            {
                // With the setting off, every query shows exact quantities and the tag amount,
                // whatever isAll is.
                this.colQty.Visible = true;
                this.colVagueQty.Visible = false;
                this.colHangPriceAount.Visible = true;
            }
            // The pivot's tag-amount field follows the grid column, so both views hide or show it
            // together.
            this.pivotGridField23.Visible = this.colHangPriceAount.Visible;
        }

        /// <summary>
        /// Rewrites the rows in place before they are bound. It must run before the list reaches
        /// bindingSource or bsSize, or the exact quantities would reach the grid and the pivot. It
        /// does nothing when the vague-quantity setting is off.
        /// </summary>
        private void ResetStockList(ref StockQList stockList)
        {
            if (Global.BizParamConfig.IsVagueQty)
            {
                // Items are changed in place, so the same objects later bound to the grid and the
                // pivot carry the capped values. Capping compares WarehouseId with the logged-in
                // shop, while ValidateIsVague compares the typed shop number. When another shop is
                // queried by number, colVagueQty is shown and its capped rows read as ">n".
                foreach (var item in stockList)
                {
                    // Only rows from other shops above VagueCount are capped. The own shop's rows
                    // always keep their exact quantity.
                    if (item.Qty > Global.BizParamConfig.VagueCount && (Global.Shop == null || Global.Shop.WarehouseId != item.WarehouseId))
                    {
                        // Example: with VagueCount 5, a row at another shop holding 12 shows ">5"
                        // in the text column.
                        item.VagueQty = ">" + Global.BizParamConfig.VagueCount;
                        // Qty is overwritten with the cap as well as the text. The pivot sums Qty,
                        // and the detail grid footer sums Qty too, so neither can reveal the exact
                        // amount. In the example above, both count that row as 5.
                        item.Qty = Global.BizParamConfig.VagueCount;
                    }
                    else
                    {
                        // Rows at or under the cap, and every row of the own shop, show their real
                        // quantity as text. This lets colVagueQty stand in for colQty without
                        // blanks.
                        item.VagueQty = item.Qty.ToString();
                    }
                }
            }
        }

        /// <summary>
        /// 查询
        /// </summary>
        [MethodProperty(MethodName = "F1:查询", IsPrivilege = false, Image = "Query", Sequence = 0.1)]
        private void Query1()
        {
            // Runs before the request is built, so the column layout matches the shop in the box
            // even when the call later fails.
            this.ValidateIsVague(false);
            StockQueryRequest request = this.GetQueryRequest<StockQueryRequest>();
            request.ActionMode = StockQueryRequest.ActionType.Query;
            // The query ignores the user's warehouse permissions, so stock at shops outside the
            // user's own scope is returned. The vague-quantity handling is what limits what is
            // shown for those shops.
            request.IgnoreWarehousePurview = true;
            request.HasStock = false;
            using (WaitDialogForm form = new WaitDialogForm("正在检索数据..."))
            {
                // Clearing before the remote call leaves the grid empty if the call fails, instead
                // of showing the previous result.
                bindingSource.Clear();
                // The call is synchronous, and the wait dialog stays up until it returns.
                Response<StockQList> rep = Rpc.Call<StockQList>(request);
                // The wait dialog is closed before any message is shown, so a warning is not
                // hidden behind it.
                form.Close();
                if (rep.IsDone)
                {
                    StockQList list = rep.Value;
                    this.ResetStockList(ref list);
                    this.bindingSource.DataSource = list;
                    // The same list object goes to both binding sources, so the pivot sees the
                    // values already rewritten by ResetStockList.
                    if (Global.BizParamConfig.IsUseSizevalue == 1)
                    {
                        this.bsSize.DataSource = list;
                        this.FillCaptionDic(list);
                        // The header needs one text line per size group stacked in a caption. It
                        // is given about three quarters of the group count, rounded up. For
                        // example, 4 groups give Ceiling(3.0) = 3 lines and 1 group gives 1. The
                        // value comes from the groups just loaded, so it must be set after
                        // FillCaptionDic.
                        this.pivotGridFieldSizeValue2.ColumnValueLineCount = (int)Math.Ceiling(sizeGroupDic.Count * 0.75);
                    }
                }
                else
                {
                    // On failure the detail grid stays empty, because it was cleared before the
                    // call, and the exception text is shown as a warning.
                    CommonTools.ShowWarning(rep.Exception.ToString());
                }
            }
        }

        /// <summary>
        /// 查询所有店铺
        /// </summary>
        [MethodProperty(MethodName = "F2:查询所有店铺", IsPrivilege = false, Image = "Query", Sequence = 0.2)]
        private void QueryAllStock()
        {
            // Column visibility is set before the goods-number check, so it switches to the
            // all-shops layout even when the query is refused.
            this.ValidateIsVague(true);
            // Querying every shop at once needs a goods number, so the result stays limited to one
            // product.
            if (this.txtGoodsNo.Text == null || this.txtGoodsNo.Text == "")
            {
                CommonTools.ShowMsg("查询所有店铺需要输入商品编号");
                // Focus goes back to the goods number box so the user can type the missing value
                // straight away.
                this.txtGoodsNo.Focus();
                return;
            }
            StockQueryRequest request = this.GetQueryRequest<StockQueryRequest>();
            request.ActionMode = StockQueryRequest.ActionType.Query;
            // An empty ShopNo drops the shop filter that GetQueryRequest took from the form, so
            // every shop is returned.
            request.ShopNo = "";
            // Same settings as in Query1, so both queries differ only in the emptied ShopNo and
            // the all-shops column layout.
            request.IgnoreWarehousePurview = true;
            request.HasStock = false;
            using (WaitDialogForm form = new WaitDialogForm("正在检索数据..."))
            {
                bindingSource.Clear();
                Response<StockQList> rep = Rpc.Call<StockQList>(request);
                form.Close();
                if (rep.IsDone)
                {
                    StockQList list = rep.Value;
                    this.ResetStockList(ref list);
                    this.bindingSource.DataSource = list;
                    if (Global.BizParamConfig.IsUseSizevalue == 1)
                    {
                        this.bsSize.DataSource = list;
                        this.FillCaptionDic(list);
                        // Same line-count rule as in Query1, taken from the groups FillCaptionDic
                        // has just loaded.
                        this.pivotGridFieldSizeValue2.ColumnValueLineCount = (int)Math.Ceiling(sizeGroupDic.Count * 0.75);
                    }
                }
                else
                {
                    // A failed all-shops query also leaves the detail grid empty and shows the
                    // exception text.
                    CommonTools.ShowWarning(rep.Exception.ToString());
                }
            }
        }
        /// <summary>
        /// Maps a pivot SortId to its header text, rebuilt on each query and read by
        /// pivotGridSize_FieldValueDisplayText.
        /// </summary>
        private Dictionary<int, string> sizeCaptionDic = new Dictionary<int, string>();
        /// <summary>
        /// Maps a size group id to its detail rows. Its Count sets how many header lines the size
        /// column gets.
        /// </summary>
        private Dictionary<string, SizeValueGroupDetailList> sizeGroupDic = new Dictionary<string, SizeValueGroupDetailList>();
        /// <summary>
        /// Builds the column captions for the size pivot. The pivot's column field is SortId, so
        /// several size groups that use the same SortId share one column. Their size values are
        /// stacked under each other with line breaks.
        /// </summary>
        private void FillCaptionDic(StockQList lst)
        {
            // Both dictionaries are emptied first so that captions from an earlier query do not
            // mix with the new one.
            sizeCaptionDic.Clear();
            sizeGroupDic.Clear();
            try
            {
                foreach (var item in lst)
                {
                    // Rows without a size group add nothing to the captions.
                    if (string.IsNullOrEmpty(item.SizeValueGroupId))
                    {
                        continue;
                    }
                    // Each group's details are fetched only once per query, however many rows
                    // belong to it.
                    if (sizeGroupDic.ContainsKey(item.SizeValueGroupId))
                    {
                        continue;
                    }
                    // One remote lookup per distinct group id in the result, not one per row.
                    SizeValueGroupDetailList dtl = GARTEDOR.RPC.PROXY.SizeValueGroupDetailProxy.SelectWithByGroupId(item.SizeValueGroupId);
                    sizeGroupDic.Add(item.SizeValueGroupId, dtl);
                }

                // Captions sharing a SortId are stacked in the order this dictionary enumerates
                // its groups.
                foreach (var item in sizeGroupDic.Values)
                {
                    foreach (var dtl in item)
                    {
                        if (sizeCaptionDic.ContainsKey(dtl.SortId))
                        {
                            // Example: if group A has size "S" at SortId 1 and group B has "36"
                            // there, the caption for column 1 becomes "S\r\n36".
                            sizeCaptionDic[dtl.SortId] = sizeCaptionDic[dtl.SortId] + "\r\n" + dtl.SizeValueOfV;
                        }
                        else
                        {
                            sizeCaptionDic.Add(dtl.SortId, dtl.SizeValueOfV);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // On a failed lookup, the groups already loaded stay in the dictionaries.
                // ColumnValueLineCount is then computed from that partial count.
                CommonTools.ShowError(ex);
            }
        }


        /// <summary>
        /// 保存布局
        /// </summary>
        [MethodProperty(MethodName = "保存布局", IsPrivilege = false, ParentItemName = "布局", Sequence = 802, Image = "Save")]
        private void SaveGridLayout()
        {
            // Only the detail grid's layout is stored; the pivot is not passed here.
            base.SaveLayout(this.gridControl);
        }

        /// <summary>
        /// 恢复布局
        /// </summary>
        [MethodProperty(MethodName = "恢复布局", IsPrivilege = false, ParentItemName = "布局", Sequence = 804, Image = "Backward")]
        private void ToGridDefaultLayout()
        {
            // Resets only the detail grid, matching what SaveGridLayout stores.
            base.ToDefaultLayout(this.gridControl);
        }


        #region 事件
        private void txtShopNo_TextChanged(object sender, EventArgs e)
        {
               
            // When the shop number is cleared, the name is cleared too, so a stale name is never
            // shown.
            if (this.txtShopNo.Text == "")
            {
                this.txtShopName.Text = "";
            }
        }

        /// <summary>
        /// If the picker is cancelled, the shop number and name stay as they were.
        /// </summary>
        private void txtShopNo_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            Warehouse warehouse;
            if (SelectWarehouseForm.Get(out warehouse))
            {
                this.txtShopNo.Text = warehouse.WarehouseNo;
                this.txtShopName.Text = warehouse.WarehouseName;
            }
        }

        /// <summary>
        /// KeyPreview is set in InitializeComponent, so the form sees these keys before the focused
        /// editor does.
        /// </summary>
        private void QueryStockForm_KeyDown(object sender, KeyEventArgs e)
        {
            // Matching on KeyData includes modifier keys, so for example Shift+F1 matches no case
            // and does nothing.
            switch (e.KeyData)
            {
                case Keys.F1:
                    this.Query1();
                    break;
                case Keys.F2:
                    this.QueryAllStock();
                    break;
                case Keys.Escape:
                    this.Close();
                    break;
                // Enter with no shop chosen opens the shop picker instead of querying. Once a shop
                // is set, Enter runs the same query as F1.
                case Keys.Return:
                    if (string.IsNullOrEmpty(this.txtShopNo.Text))
                    {
                        Warehouse warehouse;
                        if (SelectWarehouseForm.Get(out warehouse))
                        {
                            this.txtShopNo.Text = warehouse.WarehouseNo;
                            this.txtShopName.Text = warehouse.WarehouseName;
                        }
                    }
                    else
                    {
                        this.Query1();
                    }
                    break;
            }
        }

        /// <summary>
        /// A goods number that resolves to no goods clears the name box rather than leaving the old
        /// name.
        /// </summary>
        private void txtGoodsNo_GoodsChanged(GoodsButtonEdit sender)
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

        #endregion
        #region 自定义方法

        /// <summary>
        /// Each filter label and its editor are shown or hidden as a pair from the same setting.
        /// </summary>
        private void SetPorperty()
        {
            this.lblColor.Visible = Global.BizParamConfig.UseColor;
            this.txtColor.Visible = Global.BizParamConfig.UseColor;
            this.lblSizeValue.Visible = Global.BizParamConfig.UseSizeValue;
            this.txtSize.Visible = Global.BizParamConfig.UseSizeValue;
            this.lblProperty1.Visible = Global.BizParamConfig.UseProperty1;
            this.txtProperty1.Visible = Global.BizParamConfig.UseProperty1;
            // Only the filter labels get the configured names. The grid columns colProperty1 to
            // colProperty3 keep their designer captions here.
            this.lblProperty1.Text = Global.BizParamConfig.Property1Name;
            this.lblProperty2.Visible = Global.BizParamConfig.UseProperty2;
            this.txtProperty2.Visible = Global.BizParamConfig.UseProperty2;
            this.lblProperty2.Text = Global.BizParamConfig.Property2Name;
            this.lblProperty3.Visible = Global.BizParamConfig.UseProperty3;
            this.txtProperty3.Visible = Global.BizParamConfig.UseProperty3;
            this.lblProperty3.Text = Global.BizParamConfig.Property3Name;
            // The panel height follows how many filter rows are visible. The property check comes
            // second, so when Property1 is off its height of 97 replaces 68.
            if (!Global.BizParamConfig.IsUseBarcodeProperties)
            {
                this.pnlBase.Height = 68;
            }
            if (!Global.BizParamConfig.UseProperty1)
            {
                this.pnlBase.Height = 97;
            }
        }
        #endregion

        private void pivotGridSize_FieldValueDisplayText(object sender, PivotFieldDisplayTextEventArgs e)
        {
            // Reference equality limits the relabelling to the size column field. Headers of every
            // other pivot field keep their own text.
            if (object.ReferenceEquals(e.Field, this.pivotGridFieldSizeValue2))
            {
                try
                {
                    // Replaces the numeric SortId in the pivot header with the stacked size names.
                    // A SortId with no caption, for example after a failed lookup, throws here.
                    // That exception is swallowed, and the header then keeps its default text.
                    string caption = sizeCaptionDic[(int)e.Value];
                    // The caption can span several lines joined by "\r\n", which is why Query1
                    // raises ColumnValueLineCount.
                    e.DisplayText = caption;
                }
                catch { }
            }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Holds the components created with this.components in InitializeComponent, such as bsSize
        /// and the button editors, so that Dispose can release them.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the components container only on an explicit dispose, then lets the base form
        /// release its own resources.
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
        /// Builds the filter panel, the detail grid and the size pivot, and wires the Load and
        /// KeyDown handlers. Both binding sources are typed to StockQList until a query supplies a
        /// real list. The tag-amount column is not made visible here, so ValidateIsVague decides
        /// it. The size pivot field binds SortId and may sit only in the column area, so the header
        /// relabelling always applies to column headers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QueryStockForm));
            this.labelEx1 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtShopNo = new GARTEDOR.UtilityControls.ButtonEditEx(this.components);
            this.txtShopName = new GARTEDOR.UtilityControls.TextEditEx();
            this.txtGoodsName = new GARTEDOR.UtilityControls.TextEditEx();
            this.txtGoodsNo = new GARTEDOR.SelectData.GoodsButtonEdit(this.components);
            this.txtSize = new GARTEDOR.UtilityControls.TextEditEx();
            this.lblSizeValue = new GARTEDOR.UtilityControls.LabelEx();
            this.lblColor = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx3 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtBarcode = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx2 = new GARTEDOR.UtilityControls.LabelEx();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colWarehouseNoOfW = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWarehouseNameOfW = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBarcodeOfG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsNoOfG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsNameOfG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVagueQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnitOfG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSpecOfG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit1 = new GARTEDOR.SelectData.ColorLookUpEdit();
            this.colSizeValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProperty1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProperty2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProperty3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSeriesOfG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colYearsOfG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHangPriceAount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHangPriceOfG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEnRouteQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOutRouteQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSupplyQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.txtProperty3 = new GARTEDOR.UtilityControls.TextEditEx();
            this.lblProperty3 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtProperty2 = new GARTEDOR.UtilityControls.TextEditEx();
            this.lblProperty2 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtProperty1 = new GARTEDOR.UtilityControls.TextEditEx();
            this.lblProperty1 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx4 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx5 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtGoodsTypeCode = new GARTEDOR.UtilityControls.ButtonEditEx(this.components);
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageSize = new DevExpress.XtraTab.XtraTabPage();
            this.pivotGridSize = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.bsSize = new System.Windows.Forms.BindingSource(this.components);
            this.pivotGridField15 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField16 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField17 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField18 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField19 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField20 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField22 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridFieldColor2 = new GARTEDOR.SelectData.ColorPivotGridField();
            this.pivotGridFieldSizeValue2 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField25 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField26 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField27 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField28 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField29 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField30 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField31 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField32 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField23 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.txtSeries = new GARTEDOR.UtilityControls.ComBoxEx();
            this.txtColor = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGrid)).BeginInit();
            this.pnlGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShopNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShopName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProperty3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProperty2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProperty1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsTypeCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.xtraTabPageSize.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSeries.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColor.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridStyleController
            // 
            this.gridStyleController.Grid = this.gridControl;
            this.gridStyleController.IsReadOnly = true;
            // 
            // pnlBase
            // 
            this.pnlBase.Panel1.Controls.Add(this.labelEx5);
            this.pnlBase.Panel1.Controls.Add(this.txtGoodsTypeCode);
            this.pnlBase.Panel1.Controls.Add(this.labelEx4);
            this.pnlBase.Panel1.Controls.Add(this.txtProperty3);
            this.pnlBase.Panel1.Controls.Add(this.txtProperty2);
            this.pnlBase.Panel1.Controls.Add(this.lblProperty3);
            this.pnlBase.Panel1.Controls.Add(this.txtProperty1);
            this.pnlBase.Panel1.Controls.Add(this.lblProperty2);
            this.pnlBase.Panel1.Controls.Add(this.lblProperty1);
            this.pnlBase.Panel1.Controls.Add(this.txtGoodsName);
            this.pnlBase.Panel1.Controls.Add(this.txtGoodsNo);
            this.pnlBase.Panel1.Controls.Add(this.labelEx3);
            this.pnlBase.Panel1.Controls.Add(this.txtSize);
            this.pnlBase.Panel1.Controls.Add(this.lblSizeValue);
            this.pnlBase.Panel1.Controls.Add(this.txtBarcode);
            this.pnlBase.Panel1.Controls.Add(this.txtShopName);
            this.pnlBase.Panel1.Controls.Add(this.lblColor);
            this.pnlBase.Panel1.Controls.Add(this.labelEx2);
            this.pnlBase.Panel1.Controls.Add(this.txtShopNo);
            this.pnlBase.Panel1.Controls.Add(this.labelEx1);
            this.pnlBase.Panel1.Controls.Add(this.txtSeries);
            this.pnlBase.Panel1.Controls.Add(this.txtColor);
            this.pnlBase.Size = new System.Drawing.Size(924, 142);
            this.pnlBase.SplitterPosition = 47;
            // 
            // pnlGrid
            // 
            this.pnlGrid.Controls.Add(this.xtraTabControl1);
            this.pnlGrid.Location = new System.Drawing.Point(0, 232);
            this.pnlGrid.Size = new System.Drawing.Size(924, 413);
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(GARTEDOR.MOD.StockQList);
            // 
            // lblTitle
            // 
            this.lblTitle.Caption = "库存查询";
            this.lblTitle.Location = new System.Drawing.Point(0, 39);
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
            this.labelEx1.Location = new System.Drawing.Point(30, 13);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(128, 24);
            this.labelEx1.TabIndex = 0;
            this.labelEx1.Text = "仓库/店铺编号：";
            this.labelEx1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtShopNo
            // 
            this.txtShopNo.AlwaysShowButton = true;
            this.txtShopNo.EnterMoveNextControl = true;
            this.txtShopNo.Location = new System.Drawing.Point(161, 13);
            this.txtShopNo.Name = "txtShopNo";
            this.txtShopNo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtShopNo.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtShopNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtShopNo.Properties.Appearance.Options.UseForeColor = true;
            this.txtShopNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtShopNo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.txtShopNo.ReadOnly = false;
            this.txtShopNo.Size = new System.Drawing.Size(128, 21);
            this.txtShopNo.TabIndex = 0;
            this.txtShopNo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtShopNo_ButtonClick);
            this.txtShopNo.TextChanged += new System.EventHandler(this.txtShopNo_TextChanged);
            // 
            // txtShopName
            // 
            this.txtShopName.Enabled = false;
            this.txtShopName.Location = new System.Drawing.Point(310, 13);
            this.txtShopName.Name = "txtShopName";
            this.txtShopName.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtShopName.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtShopName.Properties.Appearance.Options.UseBackColor = true;
            this.txtShopName.Properties.Appearance.Options.UseForeColor = true;
            this.txtShopName.Properties.ReadOnly = true;
            this.txtShopName.ReadOnly = true;
            this.txtShopName.Size = new System.Drawing.Size(269, 21);
            this.txtShopName.TabIndex = 1;
            // 
            // txtGoodsName
            // 
            this.txtGoodsName.Enabled = false;
            this.txtGoodsName.EnterMoveNextControl = true;
            this.txtGoodsName.Location = new System.Drawing.Point(310, 44);
            this.txtGoodsName.Name = "txtGoodsName";
            this.txtGoodsName.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtGoodsName.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtGoodsName.Properties.Appearance.Options.UseBackColor = true;
            this.txtGoodsName.Properties.Appearance.Options.UseForeColor = true;
            this.txtGoodsName.Properties.ReadOnly = true;
            this.txtGoodsName.ReadOnly = true;
            this.txtGoodsName.Size = new System.Drawing.Size(269, 21);
            this.txtGoodsName.TabIndex = 3;
            // 
            // txtGoodsNo
            // 
            this.txtGoodsNo.AlwaysShowButton = false;
            this.txtGoodsNo.EnterMoveNextControl = true;
            this.txtGoodsNo.Location = new System.Drawing.Point(161, 44);
            this.txtGoodsNo.Name = "txtGoodsNo";
            this.txtGoodsNo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtGoodsNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtGoodsNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtGoodsNo.Properties.MaxLength = 20;
            this.txtGoodsNo.ReadOnly = false;
            this.txtGoodsNo.Size = new System.Drawing.Size(128, 21);
            this.txtGoodsNo.TabIndex = 2;
            this.txtGoodsNo.TagIsId = false;
            this.txtGoodsNo.GoodsChanged += new GARTEDOR.SelectData.GoodsButtonEdit.GoodsChangedHandler(this.txtGoodsNo_GoodsChanged);
            // 
            // txtSize
            // 
            this.txtSize.EnterMoveNextControl = true;
            this.txtSize.Location = new System.Drawing.Point(700, 76);
            this.txtSize.Name = "txtSize";
            this.txtSize.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtSize.Properties.Appearance.Options.UseBackColor = true;
            this.txtSize.ReadOnly = false;
            this.txtSize.Size = new System.Drawing.Size(129, 21);
            this.txtSize.TabIndex = 6;
            // 
            // lblSizeValue
            // 
            this.lblSizeValue.Location = new System.Drawing.Point(609, 76);
            this.lblSizeValue.Name = "lblSizeValue";
            this.lblSizeValue.Size = new System.Drawing.Size(85, 24);
            this.lblSizeValue.TabIndex = 21;
            this.lblSizeValue.Text = "尺码：";
            this.lblSizeValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblColor
            // 
            this.lblColor.Location = new System.Drawing.Point(365, 76);
            this.lblColor.Name = "lblColor";
            this.lblColor.Size = new System.Drawing.Size(85, 24);
            this.lblColor.TabIndex = 20;
            this.lblColor.Text = "颜色：";
            this.lblColor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx3
            // 
            this.labelEx3.Location = new System.Drawing.Point(71, 44);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(87, 24);
            this.labelEx3.TabIndex = 19;
            this.labelEx3.Text = "商品编号：";
            this.labelEx3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBarcode
            // 
            this.txtBarcode.EnterMoveNextControl = true;
            this.txtBarcode.Location = new System.Drawing.Point(701, 13);
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtBarcode.Properties.Appearance.Options.UseBackColor = true;
            this.txtBarcode.ReadOnly = false;
            this.txtBarcode.Size = new System.Drawing.Size(128, 21);
            this.txtBarcode.TabIndex = 4;
            // 
            // labelEx2
            // 
            this.labelEx2.Location = new System.Drawing.Point(609, 13);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(85, 24);
            this.labelEx2.TabIndex = 16;
            this.labelEx2.Text = "条形码：";
            this.labelEx2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gridView
            // 
            this.gridView.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gridView.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gridView.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Black;
            this.gridView.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.gridView.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.gridView.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.gridView.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(221, 231, 234);
            this.gridView.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(221, 231, 234);
            this.gridView.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.gridView.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.gridView.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.gridView.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.gridView.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gridView.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.gridView.Appearance.Empty.Options.UseBackColor = true;
            this.gridView.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(221, 231, 234);
            this.gridView.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(221, 231, 234);
            this.gridView.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.gridView.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridView.Appearance.EvenRow.Options.UseBorderColor = true;
            this.gridView.Appearance.EvenRow.Options.UseForeColor = true;
            this.gridView.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(216, 209, 179);
            this.gridView.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(216, 209, 179);
            this.gridView.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
            this.gridView.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.gridView.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.gridView.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.gridView.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gridView.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
            this.gridView.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
            this.gridView.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gridView.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gridView.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(122, 114, 113);
            this.gridView.Appearance.FixedLine.Options.UseBackColor = true;
            this.gridView.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.gridView.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.gridView.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridView.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridView.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(200, 192, 157);
            this.gridView.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(226, 219, 188);
            this.gridView.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.gridView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.gridView.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.gridView.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.gridView.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.gridView.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gridView.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.gridView.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gridView.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(216, 209, 179);
            this.gridView.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(216, 209, 179);
            this.gridView.Appearance.GroupButton.Options.UseBackColor = true;
            this.gridView.Appearance.GroupButton.Options.UseBorderColor = true;
            this.gridView.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gridView.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gridView.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.gridView.Appearance.GroupFooter.Options.UseBackColor = true;
            this.gridView.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.gridView.Appearance.GroupFooter.Options.UseForeColor = true;
            this.gridView.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(246, 242, 213);
            this.gridView.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            this.gridView.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
            this.gridView.Appearance.GroupPanel.Options.UseBackColor = true;
            this.gridView.Appearance.GroupPanel.Options.UseForeColor = true;
            this.gridView.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gridView.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gridView.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.gridView.Appearance.GroupRow.Options.UseBackColor = true;
            this.gridView.Appearance.GroupRow.Options.UseBorderColor = true;
            this.gridView.Appearance.GroupRow.Options.UseForeColor = true;
            this.gridView.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.gridView.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.gridView.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.gridView.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gridView.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gridView.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gridView.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(237, 230, 203);
            this.gridView.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.FromArgb(237, 230, 203);
            this.gridView.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.Black;
            this.gridView.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridView.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gridView.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridView.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.gridView.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridView.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(242, 244, 236);
            this.gridView.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(242, 244, 236);
            this.gridView.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.gridView.Appearance.OddRow.Options.UseBackColor = true;
            this.gridView.Appearance.OddRow.Options.UseBorderColor = true;
            this.gridView.Appearance.OddRow.Options.UseForeColor = true;
            this.gridView.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(251, 252, 247);
            this.gridView.Appearance.Preview.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.gridView.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(148, 148, 148);
            this.gridView.Appearance.Preview.Options.UseBackColor = true;
            this.gridView.Appearance.Preview.Options.UseFont = true;
            this.gridView.Appearance.Preview.Options.UseForeColor = true;
            this.gridView.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(242, 244, 236);
            this.gridView.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.gridView.Appearance.Row.Options.UseBackColor = true;
            this.gridView.Appearance.Row.Options.UseForeColor = true;
            this.gridView.Appearance.RowSeparator.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gridView.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.White;
            this.gridView.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gridView.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(221, 215, 188);
            this.gridView.Appearance.SelectedRow.BorderColor = System.Drawing.Color.FromArgb(237, 230, 203);
            this.gridView.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.gridView.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView.Appearance.SelectedRow.Options.UseBorderColor = true;
            this.gridView.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridView.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
            this.gridView.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gridView.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.gridView.Appearance.VertLine.Options.UseBackColor = true;
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colWarehouseNoOfW,
            this.colWarehouseNameOfW,
            this.colBarcodeOfG,
            this.colGoodsNoOfG,
            this.colGoodsNameOfG,
            this.colQty,
            this.colVagueQty,
            this.colUnitOfG,
            this.colSpecOfG,
            this.colColor,
            this.colSizeValue,
            this.colProperty1,
            this.colProperty2,
            this.colProperty3,
            this.colSeriesOfG,
            this.colYearsOfG,
            this.colHangPriceAount,
            this.colHangPriceOfG,
            this.colEnRouteQty,
            this.colOutRouteQty,
            this.colSupplyQty});
            this.gridView.CustomizationFormBounds = new System.Drawing.Rectangle(784, 445, 208, 191);
            this.gridView.GridControl = this.gridControl;
            this.gridView.IndicatorWidth = 42;
            this.gridView.Name = "gridView";
            this.gridView.NewItemRowText = "在这里增加新行，【向下键】确认录入内容";
            this.gridView.OptionsNavigation.AutoFocusNewRow = true;
            this.gridView.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridView.OptionsView.ColumnAutoWidth = false;
            this.gridView.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView.OptionsView.EnableAppearanceOddRow = true;
            this.gridView.OptionsView.ShowFooter = true;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colWarehouseNoOfW, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colGoodsNoOfG, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colWarehouseNoOfW
            // 
            this.colWarehouseNoOfW.Caption = "店铺编号";
            this.colWarehouseNoOfW.FieldName = "WarehouseNo";
            this.colWarehouseNoOfW.Name = "colWarehouseNoOfW";
            this.colWarehouseNoOfW.OptionsColumn.ReadOnly = true;
            this.colWarehouseNoOfW.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "WarehouseNoOfW", "共：{0}行")});
            this.colWarehouseNoOfW.Visible = true;
            this.colWarehouseNoOfW.VisibleIndex = 0;
            this.colWarehouseNoOfW.Width = 98;
            // 
            // colWarehouseNameOfW
            // 
            this.colWarehouseNameOfW.Caption = "店铺名称";
            this.colWarehouseNameOfW.FieldName = "WarehouseName";
            this.colWarehouseNameOfW.Name = "colWarehouseNameOfW";
            this.colWarehouseNameOfW.OptionsColumn.ReadOnly = true;
            this.colWarehouseNameOfW.Visible = true;
            this.colWarehouseNameOfW.VisibleIndex = 1;
            this.colWarehouseNameOfW.Width = 126;
            // 
            // colBarcodeOfG
            // 
            this.colBarcodeOfG.Caption = "主条码";
            this.colBarcodeOfG.FieldName = "Barcode";
            this.colBarcodeOfG.Name = "colBarcodeOfG";
            this.colBarcodeOfG.OptionsColumn.ReadOnly = true;
            this.colBarcodeOfG.Visible = true;
            this.colBarcodeOfG.VisibleIndex = 13;
            this.colBarcodeOfG.Width = 134;
            // 
            // colGoodsNoOfG
            // 
            this.colGoodsNoOfG.Caption = "商品编号";
            this.colGoodsNoOfG.FieldName = "GoodsNo";
            this.colGoodsNoOfG.Name = "colGoodsNoOfG";
            this.colGoodsNoOfG.OptionsColumn.ReadOnly = true;
            this.colGoodsNoOfG.Visible = true;
            this.colGoodsNoOfG.VisibleIndex = 2;
            this.colGoodsNoOfG.Width = 98;
            // 
            // colGoodsNameOfG
            // 
            this.colGoodsNameOfG.Caption = "商品名称";
            this.colGoodsNameOfG.FieldName = "GoodsName";
            this.colGoodsNameOfG.Name = "colGoodsNameOfG";
            this.colGoodsNameOfG.OptionsColumn.ReadOnly = true;
            this.colGoodsNameOfG.Visible = true;
            this.colGoodsNameOfG.VisibleIndex = 3;
            this.colGoodsNameOfG.Width = 129;
            // 
            // colQty
            // 
            this.colQty.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.colQty.AppearanceCell.Options.UseBackColor = true;
            this.colQty.Caption = "库存数量";
            this.colQty.FieldName = "Qty";
            this.colQty.Name = "colQty";
            this.colQty.OptionsColumn.ReadOnly = true;
            this.colQty.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Qty", "{0:###,###}")});
            this.colQty.Visible = true;
            this.colQty.VisibleIndex = 12;
            this.colQty.Width = 98;
            // 
            // colVagueQty
            // 
            this.colVagueQty.Caption = "库存数量";
            this.colVagueQty.FieldName = "VagueQty";
            this.colVagueQty.Name = "colVagueQty";
            this.colVagueQty.OptionsColumn.ReadOnly = true;
            this.colVagueQty.Visible = true;
            this.colVagueQty.VisibleIndex = 11;
            this.colVagueQty.Width = 80;
            // 
            // colUnitOfG
            // 
            this.colUnitOfG.Caption = "单位";
            this.colUnitOfG.FieldName = "Unit";
            this.colUnitOfG.Name = "colUnitOfG";
            this.colUnitOfG.OptionsColumn.ReadOnly = true;
            this.colUnitOfG.Visible = true;
            this.colUnitOfG.VisibleIndex = 15;
            this.colUnitOfG.Width = 59;
            // 
            // colSpecOfG
            // 
            this.colSpecOfG.Caption = "规格";
            this.colSpecOfG.FieldName = "Spec";
            this.colSpecOfG.Name = "colSpecOfG";
            this.colSpecOfG.OptionsColumn.ReadOnly = true;
            this.colSpecOfG.Visible = true;
            this.colSpecOfG.VisibleIndex = 16;
            this.colSpecOfG.Width = 64;
            // 
            // colColor
            // 
            this.colColor.Caption = "颜色";
            this.colColor.ColumnEdit = this.repositoryItemLookUpEdit1;
            this.colColor.FieldName = "Color";
            this.colColor.Name = "colColor";
            this.colColor.OptionsColumn.ReadOnly = true;
            this.colColor.Visible = true;
            this.colColor.VisibleIndex = 6;
            this.colColor.Width = 68;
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
            this.colSizeValue.VisibleIndex = 7;
            this.colSizeValue.Width = 72;
            // 
            // colProperty1
            // 
            this.colProperty1.Caption = "Property1";
            this.colProperty1.FieldName = "Property1";
            this.colProperty1.Name = "colProperty1";
            this.colProperty1.OptionsColumn.ReadOnly = true;
            this.colProperty1.Visible = true;
            this.colProperty1.VisibleIndex = 8;
            // 
            // colProperty2
            // 
            this.colProperty2.Caption = "Property2";
            this.colProperty2.FieldName = "Property2";
            this.colProperty2.Name = "colProperty2";
            this.colProperty2.OptionsColumn.ReadOnly = true;
            this.colProperty2.Visible = true;
            this.colProperty2.VisibleIndex = 9;
            // 
            // colProperty3
            // 
            this.colProperty3.Caption = "Property3";
            this.colProperty3.FieldName = "Property3";
            this.colProperty3.Name = "colProperty3";
            this.colProperty3.OptionsColumn.ReadOnly = true;
            this.colProperty3.Visible = true;
            this.colProperty3.VisibleIndex = 10;
            // 
            // colSeriesOfG
            // 
            this.colSeriesOfG.Caption = "系列";
            this.colSeriesOfG.FieldName = "Series";
            this.colSeriesOfG.Name = "colSeriesOfG";
            this.colSeriesOfG.OptionsColumn.ReadOnly = true;
            this.colSeriesOfG.Visible = true;
            this.colSeriesOfG.VisibleIndex = 4;
            // 
            // colYearsOfG
            // 
            this.colYearsOfG.Caption = "年份";
            this.colYearsOfG.FieldName = "Years";
            this.colYearsOfG.Name = "colYearsOfG";
            this.colYearsOfG.OptionsColumn.ReadOnly = true;
            this.colYearsOfG.Visible = true;
            this.colYearsOfG.VisibleIndex = 5;
            // 
            // colHangPriceAount
            // 
            this.colHangPriceAount.Caption = "吊牌金额";
            this.colHangPriceAount.DisplayFormat.FormatString = "{0:c}";
            this.colHangPriceAount.FieldName = "HangPriceAmount";
            this.colHangPriceAount.Name = "colHangPriceAount";
            this.colHangPriceAount.OptionsColumn.ReadOnly = true;
            this.colHangPriceAount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "HangPriceAmount", "{0:c}")});
            this.colHangPriceAount.Width = 95;
            // 
            // colHangPriceOfG
            // 
            this.colHangPriceOfG.Caption = "吊牌价";
            this.colHangPriceOfG.FieldName = "HangPrice";
            this.colHangPriceOfG.Name = "colHangPriceOfG";
            this.colHangPriceOfG.OptionsColumn.ReadOnly = true;
            this.colHangPriceOfG.Visible = true;
            this.colHangPriceOfG.VisibleIndex = 14;
            // 
            // colEnRouteQty
            // 
            this.colEnRouteQty.Caption = "待收货";
            this.colEnRouteQty.FieldName = "EnRouteQty";
            this.colEnRouteQty.Name = "colEnRouteQty";
            this.colEnRouteQty.OptionsColumn.ReadOnly = true;
            // 
            // colOutRouteQty
            // 
            this.colOutRouteQty.Caption = "待发货";
            this.colOutRouteQty.FieldName = "OutRouteQty";
            this.colOutRouteQty.Name = "colOutRouteQty";
            this.colOutRouteQty.OptionsColumn.ReadOnly = true;
            // 
            // colSupplyQty
            // 
            this.colSupplyQty.Caption = "可用数量";
            this.colSupplyQty.FieldName = "SupplyQty";
            this.colSupplyQty.Name = "colSupplyQty";
            this.colSupplyQty.OptionsColumn.ReadOnly = true;
            this.colSupplyQty.Width = 80;
            // 
            // gridControl
            // 
            this.gridControl.DataSource = this.bindingSource;
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.EmbeddedNavigator.TextStringFormat = "第{0}行，共{1}行";
            this.gridControl.Location = new System.Drawing.Point(0, 0);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEdit1});
            this.gridControl.Size = new System.Drawing.Size(914, 382);
            this.gridControl.TabIndex = 1;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // txtProperty3
            // 
            this.txtProperty3.EnterMoveNextControl = true;
            this.txtProperty3.Location = new System.Drawing.Point(700, 107);
            this.txtProperty3.Name = "txtProperty3";
            this.txtProperty3.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtProperty3.Properties.Appearance.Options.UseBackColor = true;
            this.txtProperty3.ReadOnly = false;
            this.txtProperty3.Size = new System.Drawing.Size(129, 21);
            this.txtProperty3.TabIndex = 26;
            // 
            // lblProperty3
            // 
            this.lblProperty3.Location = new System.Drawing.Point(609, 107);
            this.lblProperty3.Name = "lblProperty3";
            this.lblProperty3.Size = new System.Drawing.Size(85, 24);
            this.lblProperty3.TabIndex = 27;
            this.lblProperty3.Text = "属性3：";
            this.lblProperty3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtProperty2
            // 
            this.txtProperty2.EnterMoveNextControl = true;
            this.txtProperty2.Location = new System.Drawing.Point(453, 107);
            this.txtProperty2.Name = "txtProperty2";
            this.txtProperty2.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtProperty2.Properties.Appearance.Options.UseBackColor = true;
            this.txtProperty2.ReadOnly = false;
            this.txtProperty2.Size = new System.Drawing.Size(127, 21);
            this.txtProperty2.TabIndex = 24;
            // 
            // lblProperty2
            // 
            this.lblProperty2.Location = new System.Drawing.Point(365, 107);
            this.lblProperty2.Name = "lblProperty2";
            this.lblProperty2.Size = new System.Drawing.Size(85, 24);
            this.lblProperty2.TabIndex = 25;
            this.lblProperty2.Text = "属性2：";
            this.lblProperty2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtProperty1
            // 
            this.txtProperty1.EnterMoveNextControl = true;
            this.txtProperty1.Location = new System.Drawing.Point(161, 107);
            this.txtProperty1.Name = "txtProperty1";
            this.txtProperty1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtProperty1.Properties.Appearance.Options.UseBackColor = true;
            this.txtProperty1.ReadOnly = false;
            this.txtProperty1.Size = new System.Drawing.Size(128, 21);
            this.txtProperty1.TabIndex = 22;
            // 
            // lblProperty1
            // 
            this.lblProperty1.Location = new System.Drawing.Point(73, 107);
            this.lblProperty1.Name = "lblProperty1";
            this.lblProperty1.Size = new System.Drawing.Size(85, 24);
            this.lblProperty1.TabIndex = 23;
            this.lblProperty1.Text = "属性1：";
            this.lblProperty1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx4
            // 
            this.labelEx4.Location = new System.Drawing.Point(609, 44);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(85, 24);
            this.labelEx4.TabIndex = 29;
            this.labelEx4.Text = "系列：";
            this.labelEx4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx5
            // 
            this.labelEx5.Location = new System.Drawing.Point(57, 76);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(101, 24);
            this.labelEx5.TabIndex = 31;
            this.labelEx5.Text = "商品类型：";
            this.labelEx5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtGoodsTypeCode
            // 
            this.txtGoodsTypeCode.AlwaysShowButton = false;
            this.txtGoodsTypeCode.EnterMoveNextControl = true;
            this.txtGoodsTypeCode.Location = new System.Drawing.Point(161, 76);
            this.txtGoodsTypeCode.Name = "txtGoodsTypeCode";
            this.txtGoodsTypeCode.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtGoodsTypeCode.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtGoodsTypeCode.Properties.Appearance.Options.UseBackColor = true;
            this.txtGoodsTypeCode.Properties.Appearance.Options.UseForeColor = true;
            this.txtGoodsTypeCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtGoodsTypeCode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.txtGoodsTypeCode.ReadOnly = false;
            this.txtGoodsTypeCode.Size = new System.Drawing.Size(128, 21);
            this.txtGoodsTypeCode.TabIndex = 30;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(2, 2);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(920, 409);
            this.xtraTabControl1.TabIndex = 3;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPageSize});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.gridControl);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(914, 382);
            this.xtraTabPage1.Text = "库存明细";
            // 
            // xtraTabPageSize
            // 
            this.xtraTabPageSize.Controls.Add(this.pivotGridSize);
            this.xtraTabPageSize.Name = "xtraTabPageSize";
            this.xtraTabPageSize.Size = new System.Drawing.Size(914, 382);
            this.xtraTabPageSize.Text = "尺码横排";
            // 
            // pivotGridSize
            // 
            this.pivotGridSize.Cursor = System.Windows.Forms.Cursors.Default;
            this.pivotGridSize.DataSource = this.bsSize;
            this.pivotGridSize.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pivotGridSize.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.pivotGridField15,
            this.pivotGridField16,
            this.pivotGridField17,
            this.pivotGridField18,
            this.pivotGridField19,
            this.pivotGridField20,
            this.pivotGridField22,
            this.pivotGridFieldColor2,
            this.pivotGridFieldSizeValue2,
            this.pivotGridField25,
            this.pivotGridField26,
            this.pivotGridField27,
            this.pivotGridField28,
            this.pivotGridField29,
            this.pivotGridField30,
            this.pivotGridField31,
            this.pivotGridField32,
            this.pivotGridField23});
            this.pivotGridSize.Location = new System.Drawing.Point(0, 0);
            this.pivotGridSize.Name = "pivotGridSize";
            this.pivotGridSize.OptionsDataField.AreaIndex = 1;
            this.pivotGridSize.Size = new System.Drawing.Size(914, 382);
            this.pivotGridSize.TabIndex = 2;
            this.pivotGridSize.FieldValueDisplayText += new DevExpress.XtraPivotGrid.PivotFieldDisplayTextEventHandler(this.pivotGridSize_FieldValueDisplayText);
            // 
            // bsSize
            // 
            this.bsSize.DataSource = typeof(GARTEDOR.MOD.StockQList);
            // 
            // pivotGridField15
            // 
            this.pivotGridField15.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.pivotGridField15.AreaIndex = 1;
            this.pivotGridField15.Caption = "商品编号";
            this.pivotGridField15.FieldName = "GoodsNo";
            this.pivotGridField15.Name = "pivotGridField15";
            // 
            // pivotGridField16
            // 
            this.pivotGridField16.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.pivotGridField16.AreaIndex = 0;
            this.pivotGridField16.Caption = "仓库/店铺";
            this.pivotGridField16.FieldName = "WarehouseName";
            this.pivotGridField16.Name = "pivotGridField16";
            // 
            // pivotGridField17
            // 
            this.pivotGridField17.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.pivotGridField17.AreaIndex = 2;
            this.pivotGridField17.Caption = "商品名称";
            this.pivotGridField17.FieldName = "GoodsName";
            this.pivotGridField17.Name = "pivotGridField17";
            // 
            // pivotGridField18
            // 
            this.pivotGridField18.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.pivotGridField18.AreaIndex = 0;
            this.pivotGridField18.Caption = "数量";
            this.pivotGridField18.FieldName = "Qty";
            this.pivotGridField18.Name = "pivotGridField18";
            this.pivotGridField18.Width = 87;
            // 
            // pivotGridField19
            // 
            this.pivotGridField19.AreaIndex = 1;
            this.pivotGridField19.Caption = "待收货";
            this.pivotGridField19.FieldName = "EnRouteQty";
            this.pivotGridField19.Name = "pivotGridField19";
            // 
            // pivotGridField20
            // 
            this.pivotGridField20.AreaIndex = 0;
            this.pivotGridField20.Caption = "待发货";
            this.pivotGridField20.FieldName = "OutRouteQty";
            this.pivotGridField20.Name = "pivotGridField20";
            // 
            // pivotGridField22
            // 
            this.pivotGridField22.AreaIndex = 3;
            this.pivotGridField22.Caption = "商品分类";
            this.pivotGridField22.FieldName = "GoodsTypeName";
            this.pivotGridField22.Name = "pivotGridField22";
            // 
            // pivotGridFieldColor2
            // 
            this.pivotGridFieldColor2.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.pivotGridFieldColor2.AreaIndex = 4;
            this.pivotGridFieldColor2.Caption = "颜色";
            this.pivotGridFieldColor2.FieldName = "Color";
            this.pivotGridFieldColor2.Name = "pivotGridFieldColor2";
            this.pivotGridFieldColor2.Width = 70;
            // 
            // pivotGridFieldSizeValue2
            // 
            this.pivotGridFieldSizeValue2.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea;
            this.pivotGridFieldSizeValue2.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.pivotGridFieldSizeValue2.AreaIndex = 0;
            this.pivotGridFieldSizeValue2.Caption = "尺码";
            this.pivotGridFieldSizeValue2.FieldName = "SortId";
            this.pivotGridFieldSizeValue2.Name = "pivotGridFieldSizeValue2";
            this.pivotGridFieldSizeValue2.Width = 70;
            // 
            // pivotGridField25
            // 
            this.pivotGridField25.AreaIndex = 4;
            this.pivotGridField25.Caption = "品牌";
            this.pivotGridField25.FieldName = "BrandName";
            this.pivotGridField25.Name = "pivotGridField25";
            // 
            // pivotGridField26
            // 
            this.pivotGridField26.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.pivotGridField26.AreaIndex = 3;
            this.pivotGridField26.FieldName = "Property1";
            this.pivotGridField26.Name = "pivotGridField26";
            // 
            // pivotGridField27
            // 
            this.pivotGridField27.AreaIndex = 5;
            this.pivotGridField27.FieldName = "Property2";
            this.pivotGridField27.Name = "pivotGridField27";
            // 
            // pivotGridField28
            // 
            this.pivotGridField28.AreaIndex = 6;
            this.pivotGridField28.FieldName = "Property3";
            this.pivotGridField28.Name = "pivotGridField28";
            // 
            // pivotGridField29
            // 
            this.pivotGridField29.AreaIndex = 7;
            this.pivotGridField29.Caption = "年份";
            this.pivotGridField29.FieldName = "Years";
            this.pivotGridField29.Name = "pivotGridField29";
            // 
            // pivotGridField30
            // 
            this.pivotGridField30.AreaIndex = 8;
            this.pivotGridField30.Caption = "系列";
            this.pivotGridField30.FieldName = "Series";
            this.pivotGridField30.Name = "pivotGridField30";
            // 
            // pivotGridField31
            // 
            this.pivotGridField31.AreaIndex = 9;
            this.pivotGridField31.Caption = "仓库/店铺编号";
            this.pivotGridField31.FieldName = "WarehouseNo";
            this.pivotGridField31.Name = "pivotGridField31";
            // 
            // pivotGridField32
            // 
            this.pivotGridField32.AreaIndex = 2;
            this.pivotGridField32.Caption = "可用数量";
            this.pivotGridField32.FieldName = "SupplyQty";
            this.pivotGridField32.Name = "pivotGridField32";
            // 
            // pivotGridField23
            // 
            this.pivotGridField23.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea)));
            this.pivotGridField23.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.pivotGridField23.AreaIndex = 1;
            this.pivotGridField23.Caption = "吊牌额";
            this.pivotGridField23.FieldName = "HangPriceAmount";
            this.pivotGridField23.Name = "pivotGridField23";
            // 
            // txtSeries
            // 
            this.txtSeries.FoucusColor = System.Drawing.SystemColors.Info;
            this.txtSeries.Location = new System.Drawing.Point(701, 44);
            this.txtSeries.Name = "txtSeries";
            this.txtSeries.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtSeries.Properties.Appearance.Options.UseBackColor = true;
            this.txtSeries.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtSeries.ReadOnly = false;
            this.txtSeries.Size = new System.Drawing.Size(128, 21);
            this.txtSeries.TabIndex = 28;
            // 
            // txtColor
            // 
            this.txtColor.Location = new System.Drawing.Point(453, 76);
            this.txtColor.Name = "txtColor";
            this.txtColor.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtColor.Properties.Appearance.Options.UseBackColor = true;
            this.txtColor.Size = new System.Drawing.Size(127, 21);
            this.txtColor.TabIndex = 5;
            // 
            // QueryStockForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(924, 645);
            this.KeyPreview = true;
            this.Name = "QueryStockForm";
            this.Text = "库存查询";
            this.Load += new System.EventHandler(this.QueryStockForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.QueryStockForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlGrid)).EndInit();
            this.pnlGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShopNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShopName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProperty3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProperty2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProperty1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsTypeCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPageSize.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSeries.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColor.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Uses the HideTextEditor style, so its value comes from the shop picker or code. Its text
        /// decides the layout in ValidateIsVague.
        /// </summary>
        private GARTEDOR.UtilityControls.ButtonEditEx txtShopNo;
        private GARTEDOR.UtilityControls.LabelEx labelEx1;
        private GARTEDOR.UtilityControls.TextEditEx txtShopName;
        private GARTEDOR.UtilityControls.TextEditEx txtGoodsName;
        /// <summary>
        /// QueryAllStock refuses to run while this box is empty.
        /// </summary>
        private GARTEDOR.SelectData.GoodsButtonEdit txtGoodsNo;
        private GARTEDOR.UtilityControls.TextEditEx txtSize;
        private GARTEDOR.UtilityControls.LabelEx lblSizeValue;
        private GARTEDOR.UtilityControls.LabelEx lblColor;
        private GARTEDOR.UtilityControls.LabelEx labelEx3;
        private GARTEDOR.UtilityControls.TextEditEx txtBarcode;
        private GARTEDOR.UtilityControls.LabelEx labelEx2;
        /// <summary>
        /// Bound to bindingSource. Its footer sums Qty, which is why capped rows count only as
        /// VagueCount.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn colWarehouseNoOfW;
        private DevExpress.XtraGrid.Columns.GridColumn colWarehouseNameOfW;
        private DevExpress.XtraGrid.Columns.GridColumn colBarcodeOfG;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsNoOfG;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsNameOfG;
        /// <summary>
        /// Shares its caption with colVagueQty. ValidateIsVague shows exactly one of the two.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colQty;
        private DevExpress.XtraGrid.Columns.GridColumn colUnitOfG;
        private DevExpress.XtraGrid.Columns.GridColumn colSpecOfG;
        private DevExpress.XtraGrid.Columns.GridColumn colColor;
        private DevExpress.XtraGrid.Columns.GridColumn colSizeValue;
        private DevExpress.XtraGrid.Columns.GridColumn colProperty1;
        private DevExpress.XtraGrid.Columns.GridColumn colProperty2;
        private DevExpress.XtraGrid.Columns.GridColumn colProperty3;
        private GARTEDOR.UtilityControls.TextEditEx txtProperty3;
        private GARTEDOR.UtilityControls.LabelEx lblProperty3;
        private GARTEDOR.UtilityControls.TextEditEx txtProperty2;
        private GARTEDOR.UtilityControls.LabelEx lblProperty2;
        private GARTEDOR.UtilityControls.TextEditEx txtProperty1;
        private GARTEDOR.UtilityControls.LabelEx lblProperty1;
        private DevExpress.XtraGrid.Columns.GridColumn colSeriesOfG;
        private DevExpress.XtraGrid.Columns.GridColumn colYearsOfG;
        /// <summary>
        /// Hidden whenever the capped layout is used, since the amount is not capped along with
        /// Qty.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colHangPriceAount;
        private DevExpress.XtraGrid.Columns.GridColumn colHangPriceOfG;
        private DevExpress.XtraGrid.Columns.GridColumn colEnRouteQty;
        private DevExpress.XtraGrid.Columns.GridColumn colOutRouteQty;
        private DevExpress.XtraGrid.Columns.GridColumn colSupplyQty;
        private GARTEDOR.UtilityControls.LabelEx labelEx4;
        private GARTEDOR.UtilityControls.LabelEx labelEx5;
        /// <summary>
        /// Text holds the type name and Tag holds its code. Only the picker handler wired in Load
        /// sets them.
        /// </summary>
        private GARTEDOR.UtilityControls.ButtonEditEx txtGoodsTypeCode;
        /// <summary>
        /// Shows the text that ResetStockList writes, either "&gt;n" or the exact quantity.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colVagueQty;
        private GARTEDOR.SelectData.ColorLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        /// <summary>
        /// Hidden in Load when the size-value setting is 0. The queries then leave bsSize unbound.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage xtraTabPageSize;
        /// <summary>
        /// Receives the query list only when IsUseSizevalue is 1.
        /// </summary>
        private System.Windows.Forms.BindingSource bsSize;
        private DevExpress.XtraPivotGrid.PivotGridControl pivotGridSize;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField15;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField16;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField17;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField18;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField19;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField20;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField22;
        private GARTEDOR.SelectData.ColorPivotGridField pivotGridFieldColor2;
        /// <summary>
        /// Its values are SortId numbers, shown as size names through sizeCaptionDic.
        /// </summary>
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldSizeValue2;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField25;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField26;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField27;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField28;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField29;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField30;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField31;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField32;
        /// <summary>
        /// Tag amount in the pivot's data area. Its visibility mirrors colHangPriceAount.
        /// </summary>
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField23;
        private GARTEDOR.UtilityControls.ComBoxEx txtSeries;
        private DevExpress.XtraEditors.TextEdit txtColor;
    }
}
