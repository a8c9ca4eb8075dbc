/*
 * Shows the goods catalogue as a tree of goods types, brands or suppliers on the left and a paged
 * goods grid on the right. A query reads one page from the local cache when local query mode is
 * on, and goes to the server when that page comes back empty. The field treeViewType records which
 * tree is shown, and the Add, import-filter and focus handlers all read it. Each query stores its
 * request in the pager's Tag so that a page change can rebuild the same query. Add and Modify open
 * the edit form and apply its saves to the grid through destForm_DataChanged. Delete, batch code
 * refresh and the import menu items act on the bound rows through RPC calls and helper dialogs.
 */
namespace GARTEDOR.BaseDocumentUI
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using GARTEDOR.BaseUI;
    using GARTEDOR.CommonData;
    using GARTEDOR.CommonData.Helper;
    using GARTEDOR.MOD;
    using GARTEDOR.RPC;
    using GARTEDOR.UtilityControls;
    using GARTEDOR.UtilityTools;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraTreeList.Columns;
    using DevExpress.XtraTreeList.Nodes;
    using DevExpress.XtraTreeList;
    using System.Data;
    using GARTEDOR.RPC.OffLine.Downloader;
    using GARTEDOR.LocalDataAccess;
    using GARTEDOR.SelectData;
    using GARTEDOR.RPC.PROXY;
    using GARTEDOR.BLL;
    using GARTEDOR.DO;

    /// <summary>
    /// The toolbar action names 查询 and 新增 are the same as the MethodProperty names on Query and Add
    /// below.
    /// </summary>
    [ModuleInfo(ModuleName = "基础资料.商品资料", Sequence = 13, IsShowInMenu = true,
        Image = "产品",
        ModuleTypeExclude = ModuleTypes.NotPlugInApp)]
    [ToolbarSequence(Actions = "查询,查询(含图),ESC:重置,|,新增")]
    [Wizard(Caption = "商品资料", Sequence = 12, IsNeedReload = true)]
    public class GoodsListForm : ListBaseForm
    {
        #region 构造

        /// <summary>
        /// Sets up the designer controls, then switches the shared grid controller into paged mode
        /// and attaches the page handler.
        /// </summary>
        public GoodsListForm()
        {
            // Has to run first, because the lines after it use colIcon and the pager, which are
            // set up during this call.
            InitializeComponent();

            // The designer leaves the thumbnail column visible. It is hidden here so the form
            // opens in plain mode, and DoQuery shows it again only for image queries.
            this.colIcon.Visible = false;
            // 表格样式控制器  
            this.gridStyleController.IsPagenate = true;
            // Page changes go through this handler, which repeats the query stored in the pager's
            // Tag.
            this.gridStyleController.PagenateControl.Pagenate += new EventHandler(PagenateControl_Pagenate);
        }

        #endregion

        #region Override

        /// <summary>
        /// Refreshes the caches, builds the goods type tree, prepares the grid buttons and the sale
        /// type combo, and shows or hides the barcode library link. Any exception is reported in a
        /// dialog and the form stays open.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            try
            {
                // The base load runs before anything else here. The rest of this method uses
                // base-form members such as pnlBase.
                base.OnLoad(e);

                // Refreshes the local goods type and goods caches before the tree is built from
                // them.
                if (Global.LocalQuery)
                {
                    // Both loaders take the logged-in user's company id, so the cache holds that
                    // company's types and goods.
                    new GoodsTypeLoader(Global.User.ComId).Execute();
                    // The goods cache is loaded after the goods types.
                    new GoodsLoader(Global.User.ComId).Execute();
                }
                // The first tree is always the goods type tree. This agrees with the radio group,
                // whose designer EditValue 1 is the value of its first item, index 0.
                this.BuildGoodsTypeTree();

                // The timer ticks every 500 ms once the form has loaded.
                this.timer.Enabled = true;

                // The first button of the delete and image editors is the only button each one
                // has, as added in the designer.
                this.btDelete.Buttons[0].Visible = true;
                this.btViewImage.Buttons[0].Visible = true;
                // The sale type combo is filled once per load from the shared sale type map.
                this.BindCmbSaleType();

                //按计型商品类型隐藏商品库相关信息
                if (Global.BizParamConfig.IsUseBarcodeProperties)
                {
                    // With barcode properties in use, the import link is hidden and the filter
                    // panel loses the 20 pixels of height that the link took up.
                    this.lblGoodsWarehouse.Visible = false;
                    // If the link row is ever moved or resized in the designer, these 20 pixels
                    // must change with it.
                    this.pnlBase.Height -= 20;
                }
                else
                {
                    //从条码库导入商品资料
                    int goodsWarehouseCnt = GoodsWarehouseProxy.Count(" 1 = 1 ");
                    // The count goes into the {0} placeholder of the designer text, for example
                    // "…商品资料数：120" when the library holds 120 goods.
                    this.lblGoodsWarehouse.Text = string.Format(this.lblGoodsWarehouse.Text, goodsWarehouseCnt);
                }
            }
            catch (Exception ex)
            {
                // Errors from the cache loaders or from the count call end up here too, so the
                // tree may be missing when the dialog appears.
                CommonTools.ShowError(ex);
            }
        }

        #region 绑定类型

        private void BindCmbSaleType()
        {
            // The combo shows the sale type name and stores its integer key as the value.
            this.cmbSaleType.Bind(GARTEDOR.CommonData.SaleType.GetSaleTypeMap(), (KeyValuePair<int, string> pair, out object value, out string text) =>
            {
                value = pair.Key;
                text = pair.Value;
            });
        }

        #endregion

        #endregion

        #region 查询

        /// <summary>
        /// Toolbar search: starts again from page one using the filter fields, with no thumbnails.
        /// </summary>
        [MethodProperty(MethodName = "查询")]
        public void Query()
        {
            // The page number must be cleared before the request is built, or a new search would
            // start on the page left over from the previous one.
            this.gridStyleController.PagenateControl.Reset(); //查询前先将页码清零
            // The base form builds the request; this method only sets the action and the page
            // state.
            var request = base.GetQueryRequest<GoodsQueryRequest>();
            // SelectWith is not the image action, so DoQuery takes its default branch: no
            // thumbnail column and normal row height.
            request.Action = GoodsQueryRequest.ActionType.SelectWith;
            // The stopped-brand filter is attached only while the check box is ticked, and it is
            // ticked by default in the designer.
            DoQuery(request, this.chkHideStopBrand.Checked ? brandWhere : "");
        }


        /// <summary>
        /// Keeps goods whose brand is still valid, plus goods with no brand at all (no joined brand
        /// name), so unbranded goods are not hidden when stopped brands are filtered out.
        /// </summary>
        const string brandWhere = "( g.brand_id in (select brand_id from pub_brand where is_valid = 1) or b.brand_name is null ) ";

        /// <summary>
        /// 查询
        /// </summary>
        private void DoQuery(GoodsQueryRequest request, string addWhere)
        {
            // Page size and page number are read from the pager on every call, so a request stored
            // in the Tag picks up the new page number on each repeat.
            request.PageSize = gridStyleController.PagenateControl.PageSize;
            request.PageNo = gridStyleController.PagenateControl.PageCurrent;
            // addWhere is set again on every call and overwrites the value stored from the last
            // run.
            request.addWhere = addWhere;
            // Image mode shows the thumbnail column with rows sized to fit it. Any other action
            // hides the thumbnail and restores default row height (-1), so a plain query after an
            // image query does not keep tall rows.
            switch (request.Action)
            {
                // Thumbnail mode also hides the big-image button column, because the picture in
                // the row already opens the viewer on double-click.
                case GoodsQueryRequest.ActionType.SelectWithImage:
                    {
                        // Only one of the two image columns is visible at any time.
                        this.colViewImage.Visible = false;
                        this.colIcon.Visible = true;
                        this.gridView1.OptionsView.RowAutoHeight = true;
                        // Index 2 puts the thumbnail after the delete column and before the goods
                        // number.
                        this.colIcon.VisibleIndex = 2;
                        break;
                    }
                default:
                    {
                        this.colIcon.Visible = false;
                        this.gridView1.OptionsView.RowAutoHeight = false;
                        this.gridView1.RowHeight = -1;
                        this.colViewImage.Visible = true;
                        // Index 1 keeps the image button next to the delete column, which is at
                        // index 0.
                        this.colViewImage.VisibleIndex = 1;
                        break;
                    }
            }

            try
            {
                // The wait indicator is closed in the finally block, so it goes away even when the
                // count or the select throws.
                GARTEDOR.UtilityTools.CommonTools.ShowWait("正在检索数据...");

                // The list stays null when local query mode is off, and that sends the code
                // straight to the server branch.
                GoodsList goodsList = null;

                // This starting value never reaches the pager: one of the two branches below
                // always sets rowCount.
                int rowCount = 100;
                // One SQL string serves for both the count and the page select, in the cache and
                // on the server alike, so the total and the rows always match.
                string sql = GoodsHandler.GetLikeSql(Global.LoginInfo.CompInfo, request);

                if (Global.LocalQuery)
                {
                    // The total count sets how many pages the pager offers, not just the size of
                    // this page.
                    rowCount = GoodsDO.countWith(sql);
                    // Page bounds are zero-based and the upper one is inclusive, e.g. PageNo 3
                    // with PageSize 50 gives rows 100 to 149.
                    int from = (request.PageNo - 1) * request.PageSize;
                    // For example, PageNo 1 with PageSize 50 asks for rows 0 to 49.
                    goodsList = GoodsDO.selectWith(sql, from, from + request.PageSize - 1);
                }

                // An empty local result also counts as "not found", so a cache that has not loaded
                // yet falls through to the server instead of showing an empty grid.
                if (goodsList == null || goodsList.Count == 0)
                {
                    // On fallback the server count replaces the local count, so the pager shows
                    // the server total.
                    rowCount = GoodsProxy.CountWith(sql);
                    int from = (request.PageNo - 1) * request.PageSize;
                    // Same zero-based, inclusive bounds as the local branch.
                    goodsList = GoodsProxy.SelectWith(sql, from, from + request.PageSize - 1);
                }

                // The grid is rebound to the new page list, and this replaces any rows added by
                // hand since the last query.
                this.bindingSource.DataSource = goodsList;

                // The pager works out its page count from this total and the page size.
                this.gridStyleController.PagenateControl.MaxRecordCount = rowCount;

                // The pager handler reads this request back, so every page change repeats the last
                // query with only the page number changed.
                this.gridStyleController.PagenateControl.Tag = request;
            }
            finally
            {
                GARTEDOR.UtilityTools.CommonTools.CloseWait();
            }
        }

        /// <summary>
        /// Runs when the user moves to another page. It reuses the last stored request, with its
        /// tree filter, action and image mode unchanged.
        /// </summary>
        private void PagenateControl_Pagenate(object sender, EventArgs e)
        {
            // The stopped-brand filter is read again at page time, so toggling the check box
            // between pages changes the next page's filter.
            PagenateControl pageCtl = sender as PagenateControl;
            // Before the first query the Tag is null, so a page event does nothing.
            var request = pageCtl.Tag as GARTEDOR.RPC.GoodsQueryRequest;
            if (request != null)
            {
                DoQuery(request, this.chkHideStopBrand.Checked ? brandWhere : "");
            }
        }

        #endregion

        #region 新增

        /// <summary>
        /// Pre-fills a new goods item from the focused tree node, then opens the edit form in Add
        /// mode.
        /// </summary>
        [MethodProperty(MethodName = "新增")]
        void Add()
        {
            // In goods type view with no record on the focused node, goods stays null, and that
            // null is what gets passed to the edit form.
            Goods goods = null;

            switch (this.treeViewType)
            {
                case GoodsTreeViewType.GoodsType:
                    {
                        // The focused node's data record is cast to the entity type of the current
                        // view. A mismatch gives null.
                        var selectedGoodsType = this.treeList1.GetDataRecordByNode(this.treeList1.FocusedNode) as GoodsType;
                        if (selectedGoodsType != null)
                        {
                            // The root node of the goods type tree has no type id. A new goods
                            // item needs a real type, so the first child is used instead, and with
                            // no child types the add is refused.
                            if (string.IsNullOrEmpty(selectedGoodsType.GoodsTypeId))
                            {
                                // A root with no children means the catalogue has no goods types
                                // yet.
                                if (this.treeList1.FocusedNode.Nodes.Count == 0)
                                {
                                    CommonTools.ShowMsg("请先添加商品类型");
                                    return;
                                }
                                // Only the first child is taken, so any deeper levels are never
                                // looked at.
                                selectedGoodsType = this.treeList1.GetDataRecordByNode(this.treeList1.FocusedNode.Nodes[0]) as GoodsType;
                            }
                            // The type id and name are copied onto the new goods, and the edit
                            // form opens with them filled in.
                            goods = CreateGoods(this.treeViewType, selectedGoodsType.GoodsTypeId, selectedGoodsType.GoodsTypeName);
                        }
                        break;
                    }

                case GoodsTreeViewType.Brand:
                    {
                        // Here, unlike goods types, a null brand still gives a new goods item,
                        // just with no brand.
                        var selectedBrand = this.treeList1.GetDataRecordByNode(this.treeList1.FocusedNode) as Brand;
                        if (selectedBrand != null)
                        {
                            // The brand root node has an empty id. Its first child is used when
                            // there is one; otherwise the goods is created with no brand.
                            if (string.IsNullOrEmpty(selectedBrand.BrandId))
                            {
                                // With no brands loaded the root has no children, so the empty
                                // root id is carried over onto the goods.
                                if (this.treeList1.FocusedNode.Nodes.Count > 0)
                                {
                                    selectedBrand = this.treeList1.GetDataRecordByNode(this.treeList1.FocusedNode.Nodes[0]) as Brand;
                                }
                            }
                        }

                        // The brand id may be the empty string from the root node, which is not
                        // the same as null.
                        goods = CreateGoods(this.treeViewType,
                            selectedBrand == null ? null : selectedBrand.BrandId,
                            selectedBrand == null ? null : selectedBrand.BrandName);
                        break;
                    }

                case GoodsTreeViewType.Supplier:
                    {
                        // Suppliers follow the brand pattern: a missing selection still produces
                        // goods without a supplier.
                        var selectedSupplier =
                            this.treeList1.GetDataRecordByNode(this.treeList1.FocusedNode) as Supplier;

                        if (selectedSupplier != null)
                        {
                            // Same rule as for brands: the supplier root falls back to its first
                            // child supplier.
                            if (string.IsNullOrEmpty(selectedSupplier.SupplierId))
                            {
                                if (this.treeList1.FocusedNode.Nodes.Count > 0)
                                {
                                    selectedSupplier =
                                        this.treeList1.GetDataRecordByNode(this.treeList1.FocusedNode.Nodes[0]) as
                                        Supplier;
                                }
                            }
                        }


                        // In this call the id goes to DefaultSupplierId and the name to
                        // SupplierNameOfS.
                        goods = CreateGoods(this.treeViewType,
                            selectedSupplier == null ? null : selectedSupplier.SupplierId,
                            selectedSupplier == null ? null : selectedSupplier.SupplierName);
                        // Besides id and name, the supplier number and sale type are copied from
                        // the chosen supplier to the new goods.
                        if (selectedSupplier != null)
                        {
                            // These two fields are set only for the supplier view. The other views
                            // leave them at the helper defaults.
                            goods.SupplierNoOfS = selectedSupplier.SupplierNo;
                            goods.SaleType = selectedSupplier.SaleType;
                        }

                        break;
                    }
            }

            // The action name and the goods object travel together in the form parameter that the
            // edit form receives.
            var formParm = base.GetFormParm(typeof(GoodsEditForm), ActionEnum.Add.ToString(), goods);
            // The result is cast with as, so destForm is null if the returned form is not a
            // BaseForm.
            var destForm = ModuleProxy.GetDestForm(formParm) as BaseForm;
            // Removing before adding keeps exactly one handler attached if the same form instance
            // is handed back again, so one save does not insert the row twice.
            destForm.DataChanged -= new DataChangedDelegate(destForm_DataChanged);
            destForm.DataChanged += new DataChangedDelegate(destForm_DataChanged);
            // The form is opened through the base loader only after the handler is attached, so a
            // save that happens right away is still caught.
            this.LoadForm(destForm, formParm);
        }

        /// <summary>
        /// Sets only the goods type pair. It gives the same result as the three-argument overload
        /// with the GoodsType view.
        /// </summary>
        public static Goods CreateGoods(string goodsTypeId, string goodsTypeName)
        {
            Goods goods = GoodsHelper.CreateGoods();
            goods.GoodsTypeId = goodsTypeId;
            goods.GoodsTypeNameOfT = goodsTypeName;
            return goods;
        }

        /// <summary>
        /// Sets only the field pair matching the tree view; any other view type leaves the new
        /// goods with its helper defaults.
        /// </summary>
        public static Goods CreateGoods(GoodsTreeViewType treeViewType, string id, string name)
        {
            // Every new goods item starts from the shared helper's defaults, and the switch then
            // overwrites one id and name pair.
            Goods goods = GoodsHelper.CreateGoods();
            switch (treeViewType)
            {
                case GoodsTreeViewType.GoodsType:
                    goods.GoodsTypeId = id;
                    goods.GoodsTypeNameOfT = name;
                    break;

                case GoodsTreeViewType.Brand:
                    goods.BrandId = id;
                    goods.BrandNameOfB = name;
                    break;

                case GoodsTreeViewType.Supplier:
                    goods.DefaultSupplierId = id;
                    goods.SupplierNameOfS = name;
                    break;
            }

            return goods;
        }

        #endregion

        #region 修改

        /// <summary>
        /// Opens the edit form for the current grid row. Saves come back through
        /// destForm_DataChanged and are copied into this row.
        /// </summary>
        [MethodProperty(MethodName = "修改")]
        void Modify()
        {
            // With an empty grid there is no current row and the action does nothing.
            var goods = bindingSource.Current as Goods;
            if (goods == null) return;
            // The name before editing is kept so the edit form can tell whether the name was
            // changed.
            goods.OriName = goods.GoodsName;
            // The same row object that was just marked with OriName is what the edit form
            // receives.
            var formParm = base.GetFormParm(typeof(GoodsEditForm), ActionEnum.Modify.ToString(), goods);
            var destForm = ModuleProxy.GetDestForm(formParm) as BaseForm;
            // Same single-subscription rule as in Add.
            destForm.DataChanged -= new DataChangedDelegate(destForm_DataChanged);
            destForm.DataChanged += new DataChangedDelegate(destForm_DataChanged);
            this.LoadForm(destForm, formParm);
        }

        #endregion

        #region 浏览

        /// <summary>
        /// Opens the current row read-only. No DataChanged handler is attached, so nothing from
        /// this form is written back to the grid.
        /// </summary>
        [MethodProperty(MethodName = "浏览")]
        void View()
        {
            var goods = bindingSource.Current;
            if (goods == null) return;
            // The row is passed as an untyped object, so this also works for rows that are not
            // Goods.
            base.LoadForm(typeof(GoodsEditForm), ActionEnum.View.ToString(), goods);
        }

        #endregion

        #region 导出

        /// <summary>
        /// Exports the grid as it is shown, under the form's title, with the two button columns
        /// left out.
        /// </summary>
        [MethodProperty(MethodName = "导出XLS", Sequence = 997d, ParentItemName = "常用", Image = "Export")]
        protected override void Export()
        {
            // The delete and image button columns are left out of the exported sheet.
            GARTEDOR.UtilityControls.ExportToExcelUtil.ExportToExcelOleDBHideColumn(this.Text, gridView1, colDel, colViewImage);
        }

        #endregion

        #region 根据权限判断成本单价是否显示

        /// <summary>
        /// Hands the purchase price column to the base sensitive-column logic. The ViewInfo
        /// attribute links it to the cost-price view permission name.
        /// </summary>
        [ViewInfo(ViewType = ViewTypes.Column, MethodName = "成本单价及相关金额")]
        internal void HiddenPurchPrice()
        {
            // The purchase price column is hidden or shown through the sensitive column rules of
            // the base form.
            List<GridColumn> columns = new List<GridColumn>();
            // Only the purchase price column is listed, and other price columns are not affected.
            columns.Add(this.colPurchPrice);
            base.SetSensitiveColumn(columns);
        }

        #endregion

        #region 删除

        /// <summary>
        /// Deletes the current row in two server calls: first a check for related data, then the
        /// delete itself. Both send the row version, and any failure or refusal stops before the
        /// row leaves the grid.
        /// </summary>
        void btDelete_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Only the current row can be deleted, whichever row's button was clicked.
            Goods goods = this.bindingSource.Current as Goods;
            if (goods == null) return;

            string message = "删除商品[编号：{0}，名称：{1}]？";
            // The goods number and name fill the {0} and {1} placeholders in the prompt text.
            if (!CommonTools.Confirm(message, goods.GoodsNo, goods.GoodsName)) return;

            var request = new GoodsRequest();
            request.PkId = goods.GoodsId;
            // The row version goes with both calls, so the server can compare it with the stored
            // version.
            request.Version = goods.Version;
            request.Action = GoodsRequest.ActionType.CheckGoodsExists;

            try
            {
                CommonTools.ShowWait("正在判断商品资料是否已经被使用...");
                // Result carries a Flag and a Message. Only the Flag decides whether the delete
                // goes ahead.
                var response = Rpc.Call<Result>(request);

                if (response.IsDone)
                {
                    // Flag set means other data refers to this goods; the server message lists
                    // what it is.
                    if (response.Value.Flag)
                    {
                        // The warning ends the method, so the delete call is never made.
                        CommonTools.ShowWarning("存在关联的数据，不允许删除。\r\n{0}", response.Value.Message);
                        return;
                    }
                }
                else
                {
                    // A failed check also stops the method, because no answer is treated as
                    // permission to delete.
                    CommonTools.ShowError(response.Exception);
                    return;
                }
            }
            finally
            {
                // This finally closes the first wait indicator before the second one opens.
                CommonTools.CloseWait();
            }

            // A new request object is built instead of changing the check request, and the same id
            // and version are copied into it.
            request = new GoodsRequest();
            request.PkId = goods.GoodsId;
            request.Version = goods.Version;
            request.Action = GoodsRequest.ActionType.Delete;
            try
            {
                CommonTools.ShowWait("正在检索数据...");
                // The delete call returns a plain bool, not a Result with a message.
                var response = Rpc.Call<bool>(request);
                if (response.IsDone)
                {
                    // The row is removed only after the server confirms the delete; a false result
                    // is treated as related data found.
                    if (response.Value) this.bindingSource.RemoveCurrent();
                    else CommonTools.ShowWarning("存在关联的数据，不允许删除。");
                }
                else
                {
                    CommonTools.ShowError(response.Exception);
                }
            }
            finally
            {
                CommonTools.CloseWait();
            }
        }

        #endregion

        #region 导入

        /// <summary>
        /// An empty menu parent. The four import items below name it in their ParentItemName.
        /// </summary>
        [MethodProperty(MethodName = "导入资料", IsSubItem = true, Image = "Export")]
        void Import() { }

        #region 从商品库导入

        /// <summary>
        /// This item is left out of view and editor module types through ModuleTypeExclude.
        /// </summary>
        [MethodProperty(MethodName = "从商品库导入商品", ParentItemName = "导入资料", Image = "Export", ModuleTypeExclude = ModuleTypes.ViewForm | ModuleTypes.EditorForm)]
        void ImportFromWarehouse()
        {
            // Imported goods come back through RefreshNewDataList, which adds only the ones that
            // match the focused node.
            GoodsImportFromWarehouse.ShowImportForm(this, RefreshNewDataList);
        }

        #endregion

        #region 导入商品

        [MethodProperty(MethodName = "导入商品", ParentItemName = "导入资料", Image = "Export")]
        void ImportExcel()
        {
            // The Excel import gives its results to the same grid callback as the library import.
            GoodsImportForm.ShowImportForm(this, RefreshNewDataList);
        }

        #endregion

        #region 导入条码

        [MethodProperty(MethodName = "导入条码", ParentItemName = "导入资料", Image = "Export")]
        void ImportBarcodeExcel()
        {
            // The barcode import dialog is modal and is disposed when it closes. No callback is
            // passed, so the grid is not changed.
            using (var frm = new BarcodeImportForm())
            {
                frm.ShowDialog(this);
            }
        }

        #endregion

        #region 导入图片

        [MethodProperty(MethodName = "导入图片", ParentItemName = "导入资料", Image = "Export")]
        void ImportGoodsImage()
        {
            // The image import is given no callback, so thumbnails already shown stay as they are
            // until the next query.
            GoodsImageImportForm.ShowImportForm(this);
        }

        #endregion

        #endregion

        #region 刷新助记码

        /// <summary>
        /// An empty menu parent for the three mnemonic-code refresh actions.
        /// </summary>
        [MethodProperty(MethodName = "刷新助记码", IsSubItem = true, Image = "Refresh")]
        void RefreshGoodsCode() { }

        [MethodProperty(MethodName = "不使用助记码", ParentItemName = "刷新助记码", Image = "Refresh")]
        void RefreshNotUseGoodsCode()
        {
            // The refresh actions work only on the rows currently bound to the grid, which is one
            // page, not the whole catalogue.
            GoodsList goodsList = this.bindingSource.List as GoodsList;
            // An empty or unbound grid sends nothing to the server.
            if (goodsList == null || goodsList.Count == 0) return;

            foreach (Goods goods in goodsList)
            {
                // The blanked codes are written into the bound rows before the call, so the grid
                // shows them empty even if the save fails.
                goods.GoodsCode = string.Empty;
            }

            // Codes are blanked here and flag 0 is sent, so the stored mnemonic codes are cleared.
            BatchSave(goodsList, 0);
        }

        [MethodProperty(MethodName = "使用助记码编码规则刷新", ParentItemName = "刷新助记码", Image = "Refresh")]
        void RefreshGoodsCodeByRule()
        {
            // Same one-page scope as the other refresh actions.
            GoodsList goodsList = this.bindingSource.List as GoodsList;
            if (goodsList == null || goodsList.Count == 0) return;

            foreach (Goods goods in goodsList)
            {
                goods.GoodsCode = string.Empty;
            }

            // Codes are blanked before sending; with flag 1 the new codes come from the coding
            // rule in the server's result.
            BatchSave(goodsList, 1);
        }

        [MethodProperty(MethodName = "使用拼音码刷新", ParentItemName = "刷新助记码", Image = "Refresh")]
        void RefreshGoodsCodeByCn()
        {
            // The list is checked for null and empty the same way before any code is changed.
            GoodsList goodsList = this.bindingSource.List as GoodsList;
            if (goodsList == null || goodsList.Count == 0) return;

            foreach (Goods goods in goodsList)
            {
                // With flag 2 the pinyin code is made here on the client from the goods name.
                goods.GoodsCode = ChineseCodeUtil.Convert2En(goods.GoodsName);
            }

            // The client-made codes are sent with flag 2, and the grid is then rebound to the
            // server's reply.
            BatchSave(goodsList, 2);
        }

        #endregion

        #region 保存布局

        /// <summary>
        /// IsPrivilege false leaves this action outside permission checks, like restore layout
        /// below.
        /// </summary>
        [MethodProperty(MethodName = "保存布局", Sequence = 802d, ParentItemName = "布局", Image = "Save",
                IsPrivilege = false)]
        void SaveGridLayout()
        {
            // Only the goods grid layout is saved, not the tree layout.
            base.SaveLayout(this.grdList);
        }

        #endregion

        #region 恢复布局

        [MethodProperty(MethodName = "恢复布局", Sequence = 804d, ParentItemName = "布局", Image = "Backward",
            IsPrivilege = false)]
        void ToGridDefaultLayout()
        {
            // Restores the grid to its default layout through the base form.
            base.ToDefaultLayout(this.grdList);
        }

        #endregion

        #region 辅助方法

        /// <summary>
        /// Sends the list for batch save and rebinds the grid to what the server sends back, so
        /// codes filled in by the server become visible. Only flags 0, 1 and 2 are sent; any other
        /// value does nothing.
        /// </summary>
        void BatchSave(GoodsList goodsList, int refreshGoodsCodeFlag)
        {
            // The whitelist is checked before any RPC, so an unknown flag costs no network call.
            switch (refreshGoodsCodeFlag)
            {
                case 0: 
                case 1:
                case 2:
                    break;

                default:return;
            }

            // This call is synchronous and shows no wait indicator, unlike the queries and the
            // delete.
            var response =
                Rpc.Call<GoodsList>(new GoodsRequest { Action = GoodsRequest.ActionType.BatchSave, GoodsList = goodsList, RefreshGoodsCodeFlag = refreshGoodsCodeFlag });

            // The server's list replaces the bound list, so the rows shown after this are the
            // server's objects.
            if (response.IsDone)
            {
                //重新绑定Grid
                this.bindingSource.DataSource = response.Value;
            }
            else
            {
                // On failure the grid keeps the codes that were changed locally before the call.
                CommonTools.ShowError(response.Exception);
            }
        }

        /// <summary>
        /// Double-clicking a row opens it read-only, not for editing.
        /// </summary>
        void gridView1_DoubleClick(object sender, EventArgs e)
        {
            View();
        }

        /// <summary>
        /// Adds imported goods to the grid when they belong to the focused tree node. A root or
        /// blank node has no id, so every imported item is added.
        /// </summary>
        void RefreshNewDataList(GoodsList goodsList)
        {
            // With no focused node nothing is added, so the imported goods appear only after a new
            // query.
            if (this.treeList1.FocusedNode == null) return;
            // Starts as empty; a view type outside the switch leaves it empty, and every item is
            // then added.
            string id = string.Empty;
            switch (this.treeViewType)
            {
                case GoodsTreeViewType.GoodsType:
                    // A null cell gives a null id, which the IsNullOrEmpty check below treats the
                    // same as empty.
                    id = this.treeList1.FocusedNode.GetValue(this.colGoodsTypeId) == null ? null : this.treeList1.FocusedNode.GetValue(this.colGoodsTypeId).ToString();
                    break;
                case GoodsTreeViewType.Brand:
                    id = this.treeList1.FocusedNode.GetValue(this.colBrandId) == null ? null : this.treeList1.FocusedNode.GetValue(this.colBrandId).ToString();
                    break;
                case GoodsTreeViewType.Supplier:
                    id = this.treeList1.FocusedNode.GetValue(this.colSupplierId) == null ? null : this.treeList1.FocusedNode.GetValue(this.colSupplierId).ToString();
                    break;
            }

            // The id is worked out once, before the loop, and is used for every imported item.
            foreach (Goods goods in goodsList)
            {
                if (string.IsNullOrEmpty(id))
                {
                    // Imported rows go to the end of the list, while saves from the edit form go
                    // to the top.
                    this.bindingSource.List.Add(goods);
                }
                else
                {
                    switch (this.treeViewType)
                    {
                        case GoodsTreeViewType.GoodsType:
                            // string.Equals compares by exact, case-sensitive match, so ids that
                            // differ only in case do not match.
                            if (string.Equals(id, goods.GoodsTypeId))
                            {
                                this.bindingSource.List.Add(goods);
                            }
                            break;
                        case GoodsTreeViewType.Brand:
                            if (string.Equals(id, goods.BrandId))
                            {
                                this.bindingSource.List.Add(goods);
                            }
                            break;
                        case GoodsTreeViewType.Supplier:
                            if (string.Equals(id, goods.DefaultSupplierId))
                            {
                                this.bindingSource.List.Add(goods);
                            }
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Shows only the tree column for the current view type.
        /// </summary>
        void SetTreeColumnVisibly()
        {
            // Called by each tree build after treeViewType has been set, so the column chosen
            // matches the new data.
            switch (treeViewType)
            {
                case GoodsTreeViewType.GoodsType:
                    // In goods type view only the name column stays visible.
                    this.GridColumnShowOnly(this.colGoodsTypeName);
                    break;
                case GoodsTreeViewType.Brand:
                    this.GridColumnShowOnly(this.colBrandName);
                    break;
                case GoodsTreeViewType.Supplier:
                    this.GridColumnShowOnly(this.colSupplierName);
                    break;
            }
        }

        /// <summary>
        /// Every tree column not listed is hidden, including the id and code columns.
        /// </summary>
        void GridColumnShowOnly(params TreeListColumn[] columns)
        {
            // The params array is copied into a list so Contains can be used on it.
            List<TreeListColumn> list = new List<TreeListColumn>(columns);
            foreach (TreeListColumn col in this.treeList1.Columns)
            {
                // Columns are compared as object references, so only this form's own column
                // instances count as listed.
                if (list.Contains(col))
                {
                    col.Visible = true;
                }
                else
                {
                    col.Visible = false;
                }
            }
        }

        /// <summary>
        /// Reloads the grid for the newly focused node, starting from page one.
        /// </summary>
        void treeList1_AfterFocusNode(object sender, NodeEventArgs e)
        {
            // Reset comes before the query, so a new node always starts on page one.
            this.gridStyleController.PagenateControl.Reset();  //切换商品品牌/类型/供应商时先将页码清零
            // The request is built new here and not through GetQueryRequest. In this code it gets
            // only the tree filter, IsService and the action.
            GoodsQueryRequest request = new GoodsQueryRequest();

            switch (this.treeViewType)
            {
                case GoodsTreeViewType.GoodsType:
                    // The goods type view filters by the node's tree code, not by its type id.
                    string goodsTypeId = this.GetId(e, this.colCode);
                    request.TypeCode = goodsTypeId;
                    break;
                case GoodsTreeViewType.Brand:
                    // For the brand root node this reads the empty BrandId set in BuildBrandTree.
                    string brandId = this.GetId(e, this.colBrandId);
                    request.BrandId = brandId;
                    break;
                case GoodsTreeViewType.Supplier:
                    string supplierId = this.GetId(e, this.colSupplierId);
                    request.SupplierId = supplierId;
                    break;
            }

            // -1 is passed as the service filter value together with the class query.
            request.IsService = -1;
            // ClassWith is not the image action, so a node click always turns thumbnails off.
            request.Action = GoodsQueryRequest.ActionType.ClassWith;
            this.DoQuery(request, this.chkHideStopBrand.Checked ? brandWhere : "");
        }

        /// <summary>
        /// The cell is read twice, and a null cell gives null instead of a NullReferenceException.
        /// </summary>
        string GetId(NodeEventArgs e, TreeListColumn column)
        {
            string value = e.Node.GetValue(column) == null ? null : e.Node.GetValue(column).ToString();
            return value;
        }

        /// <summary>
        /// Same lookup, but taking a node directly instead of event arguments.
        /// </summary>
        string GetId(TreeListNode node, TreeListColumn column)
        {
            string value = node.GetValue(column) == null ? null : node.GetValue(column).ToString();
            return value;
        }

        /// <summary>
        /// Rebuilds the tree as goods types. A root node with code "001" and no parent is added so
        /// every type can be reached from one top node.
        /// </summary>
        void BuildGoodsTypeTree()
        {
            // Exceptions are reported in a dialog and not rethrown, so a failed load leaves the
            // earlier tree on screen.
            try
            {
                // The view type is set before loading, so it has already changed even if the load
                // below fails.
                this.treeViewType = GoodsTreeViewType.GoodsType;
                GoodsTypeList list = null;

                if (Global.LocalQuery)
                {
                    // The local goods type table is used only in local query mode.
                    list = GoodsTypeDO.select();
                }

                // Unlike brands and suppliers, an empty local list is used as it is; only a null
                // list goes to the server.
                if (list == null)
                    //查询商品类型信息
                    list = GoodsTypeProxy.Select();

                // The root node has no GoodsTypeId, and Add relies on that to tell the root from a
                // real type.
                GoodsType noType = new GoodsType();
                // A null parent makes this record a top-level node.
                noType.ParentId = null;
                // "001" is the same root key that the brand and supplier trees use.
                noType.Code = "001";
                noType.ImageIndex = 0;
                noType.GoodsTypeName = "商品类型";
                // The root is added last, because the tree links rows by key and not by their
                // order in the list.
                list.Add(noType);

                // The tree links rows by Code and Pid, so these names must match the properties on
                // the listed types.
                treeList1.ParentFieldName = "Pid";
                treeList1.KeyFieldName = "Code";

                // Hides the brand and supplier columns and the id and code columns before binding.
                SetTreeColumnVisibly();

                // The loop includes the synthetic root, whose three-character code keeps icon 0.
                foreach (GoodsType goodsType in list)
                {
                    // Codes longer than the root's three characters get the child icon (1); the
                    // root "001" gets icon 0.
                    if (goodsType.Code.Length > 3)
                    {
                        goodsType.ImageIndex = 1;
                    }
                    else
                    {
                        goodsType.ImageIndex = 0;
                    }
                }

                // The designer binding source receives the same list, which keeps it in step with
                // the tree.
                bindingGoodsType.DataSource = list;

                // The tree is bound to the list directly, replacing the designer binding to
                // bindingGoodsType.
                this.treeList1.DataSource =
                    list;
            }
            catch (Exception ex)
            {
                // Errors from the local read or the server read are both caught here.
                CommonTools.ShowError(ex);
            }
        }

        /// <summary>
        /// Rebuilds the tree as brands, with a synthetic root "001" whose empty BrandId means "no
        /// brand filter".
        /// </summary>
        void BuildBrandTree()
        {
            try
            {
                // Set first, so Add, imports and node focus read brands from now on.
                this.treeViewType = GoodsTreeViewType.Brand;
                BrandList list = null;

                if (Global.LocalQuery)
                {
                    // The local brand table is used only in local query mode.
                    list = BrandDO.select();
                }

                // An empty local list counts as missing, and the brands are then loaded from the
                // server.
                if (list == null || list.Count == 0)
                {
                    //查询商品品牌的信息
                    list = BrandProxy.Select();
                }

                // Counts from 1, so the first brand gets code "001001".
                int i = 0;

                foreach (Brand brand in list)
                {
                    i++;
                    // Codes are numbered by position, e.g. the third brand gets "001003" and the
                    // tenth "0010010"; they are unique only within this rebuild.
                    brand.Code = "00100" + i.ToString();
                }

                // An empty BrandId marks the root, which Add and the import filter both check for.
                Brand itemBrand = new Brand();
                itemBrand.BrandId = "";
                itemBrand.Code = "001";
                // A null parent makes this brand record a top-level node.
                itemBrand.Pid = null;
                itemBrand.BrandName = "品牌";
                // Added after numbering, so the root keeps code "001".
                list.Add(itemBrand);

                treeList1.ParentFieldName = "Pid";
                treeList1.KeyFieldName = "Code";

                SetTreeColumnVisibly();

                // The brand list replaces whatever the tree was bound to before.
                this.treeList1.DataSource =
                    list;
            }
            catch (Exception ex)
            {
                CommonTools.ShowError(ex);
            }
        }

        /// <summary>
        /// Rebuilds the tree as the suppliers of the logged-in company, with a synthetic root "001"
        /// whose empty id means "no supplier filter".
        /// </summary>
        void BuildeSupplierTree()
        {
            try
            {
                // Set before loading, as in the other tree builds.
                this.treeViewType = GoodsTreeViewType.Supplier;
                SupplierList list = null;

                // Single quotes in the company id are doubled so the value stays one SQL string
                // literal; a null id becomes an empty string.
                string companyWhere = "s.company_id = '" + (string.Empty + Global.LoginInfo.CompInfo.ComId).Replace("'", "''") + "'";

                if (Global.LocalQuery)
                {
                    // Both the local read and the server read use the same company filter text.
                    list = SupplierDO.selectWith(companyWhere);
                }

                // An empty local list falls through to the server, as for brands.
                if (list == null || list.Count == 0)
                {
                    //供应商只能看自己公司
                    list = SupplierProxy.SelectWith(companyWhere);
                }

                // Starts numbering from 1, as for brands.
                int i = 0;

                foreach (Supplier supplier in list)
                {
                    i++;
                    // Same positional coding as for brands.
                    supplier.Code = "00100" + i.ToString();
                }

                // The synthetic supplier root, with an empty id.
                Supplier itemSupplier = new Supplier();
                itemSupplier.SupplierId = "";
                itemSupplier.Code = "001";
                itemSupplier.Pid = null;
                itemSupplier.SupplierName = "供应商";
                // Added after numbering, so its code stays "001".
                list.Add(itemSupplier);

                treeList1.ParentFieldName = "Pid";
                treeList1.KeyFieldName = "Code";

                SetTreeColumnVisibly();

                // Supplier records now feed the tree's Code and Pid linking.
                this.treeList1.DataSource =
                    list;
            }
            catch (Exception ex)
            {
                CommonTools.ShowError(ex);
            }
        }

        /// <summary>
        /// Index 0, 1 and 2 match the radio items by goods type, by brand and by default supplier.
        /// </summary>
        private void rgClassification_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The switch uses the item position, not the item values 1, 2 and 3 set in the
            // designer.
            switch (rgClassification.SelectedIndex)
            {
                case 0:
                    this.BuildGoodsTypeTree();
                    break;
                case 1:
                    this.BuildBrandTree();
                    break;
                case 2:
                    this.BuildeSupplierTree();
                    break;
            }
        }

        void btViewImage_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The current row's goods id is passed to the image viewer.
            var goods = this.bindingSource.Current as Goods;
            GoodsImageViewForm.ShowViewForm(this, goods.GoodsId);
        }

        private void picIcon_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking a thumbnail opens the same viewer as the image button.
            var goods = this.bindingSource.Current as Goods;
            GoodsImageViewForm.ShowViewForm(this, goods.GoodsId);
        }

        /// <summary>
        /// Applies a save from the edit form to the grid: new goods go to the top, edited goods are
        /// copied into the current row in place. The local goods cache is then reloaded so local
        /// queries see the change.
        /// </summary>
        void destForm_DataChanged(object data, ActionEnum action)
        {
            // Anything other than a Goods object is ignored.
            Goods goods = data as Goods;
            if (goods == null) return;
            // Only Add and Modify change the grid, but every non-null goods still triggers the
            // cache reload below.
            if (action == ActionEnum.Add)
            {
                // Position 0 puts the new goods at the top of the current page, whatever the sort
                // order.
                bindingSource.Insert(0, goods);
            }
            else if (action == ActionEnum.Modify)
            {
                // Modify updates the current row, so it assumes the focused row has not moved
                // while the edit form was open.
                if (bindingSource.Current != null)
                {
                    Goods valueInGrid = bindingSource.Current as Goods;
                    if (valueInGrid != null)
                    {
                        // Copying into the existing object updates the row in place, with no new
                        // query.
                        valueInGrid.Copy(goods);
                    }
                }
            }

            // The goods cache is reloaded after each save, so later local queries see the change.
            if (Global.LocalQuery)
            {
                new GoodsLoader(Global.User.ComId).Execute();
            }
        }

        /// <summary>
        /// The refresh button rebuilds the tree for whichever view is selected in the radio group.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // The refresh button rebuilds the tree for the view already selected.
            this.rgClassification_SelectedIndexChanged(null, null);
        }

        /// <summary>
        /// Clicking the library count label does the same as the "从商品库导入商品" menu item.
        /// </summary>
        private void lblGoodsWarehouse_Click(object sender, EventArgs e)
        {
            this.ImportFromWarehouse();
        }

        #endregion

        #region Designer

        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The components container holds the timer, the binding source and the image
            // collection.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base form's own disposal runs after the components are released.
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GoodsListForm));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.txtName = new GARTEDOR.UtilityControls.TextEditEx();
            this.lGoodsName = new GARTEDOR.UtilityControls.LabelEx();
            this.lGoodsNo = new GARTEDOR.UtilityControls.LabelEx();
            this.txtGoodsNo = new GARTEDOR.UtilityControls.TextEditEx();
            this.lBarcode = new GARTEDOR.UtilityControls.LabelEx();
            this.txtBarcode = new GARTEDOR.UtilityControls.TextEditEx();
            this.grdList = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colGoodsNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSpec = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRetailPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPurchPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsTypeNameOfT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBrandNameOfB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSeries = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHangPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btDelete = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colWholesalePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSaleTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVipRetailPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSupplierNameOfS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colViewImage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btViewImage = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colIcon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.picIcon = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.colBarcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colYears = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreatedBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreatedTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUpdatedBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUpdatedTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsStopOfPBool = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStockQtyOfP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.txtSpec = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx1 = new GARTEDOR.UtilityControls.LabelEx();
            this.bindingGoodsType = new System.Windows.Forms.BindingSource(this.components);
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.treeList1 = new DevExpress.XtraTreeList.TreeList();
            this.colGoodsTypeName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colBrandName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colSupplierName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colSupplierId = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colBrandId = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colGoodsTypeId = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colSeqId = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colCode = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.rgClassification = new DevExpress.XtraEditors.RadioGroup();
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            this.labelEx2 = new GARTEDOR.UtilityControls.LabelEx();
            this.cmbSaleType = new GARTEDOR.UtilityControls.ComBoxEx();
            this.txtYears = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx3 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtMarketTime = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx4 = new GARTEDOR.UtilityControls.LabelEx();
            this.chkHideStopBrand = new DevExpress.XtraEditors.CheckEdit();
            this.lblGoodsWarehouse = new DevExpress.XtraEditors.LabelControl();
            this.chkHideStopGoods = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGrid)).BeginInit();
            this.pnlGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btViewImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSpec.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingGoodsType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgClassification.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSaleType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYears.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMarketTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHideStopBrand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHideStopGoods.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridStyleController
            // 
            this.gridStyleController.Grid = this.grdList;
            this.gridStyleController.IsReadOnly = true;
            // 
            // pnlBase
            // 
            this.pnlBase.Location = new System.Drawing.Point(271, 90);
            this.pnlBase.Panel1.Controls.Add(this.txtMarketTime);
            this.pnlBase.Panel1.Controls.Add(this.lblGoodsWarehouse);
            this.pnlBase.Panel1.Controls.Add(this.labelEx4);
            this.pnlBase.Panel1.Controls.Add(this.chkHideStopGoods);
            this.pnlBase.Panel1.Controls.Add(this.txtYears);
            this.pnlBase.Panel1.Controls.Add(this.labelEx3);
            this.pnlBase.Panel1.Controls.Add(this.chkHideStopBrand);
            this.pnlBase.Panel1.Controls.Add(this.cmbSaleType);
            this.pnlBase.Panel1.Controls.Add(this.labelEx2);
            this.pnlBase.Panel1.Controls.Add(this.txtSpec);
            this.pnlBase.Panel1.Controls.Add(this.txtBarcode);
            this.pnlBase.Panel1.Controls.Add(this.txtGoodsNo);
            this.pnlBase.Panel1.Controls.Add(this.txtName);
            this.pnlBase.Panel1.Controls.Add(this.labelEx1);
            this.pnlBase.Panel1.Controls.Add(this.lBarcode);
            this.pnlBase.Panel1.Controls.Add(this.lGoodsNo);
            this.pnlBase.Panel1.Controls.Add(this.lGoodsName);
            this.pnlBase.Size = new System.Drawing.Size(1045, 107);
            this.pnlBase.SplitterPosition = 42;
            // 
            // pnlGrid
            // 
            this.pnlGrid.Controls.Add(this.grdList);
            this.pnlGrid.Location = new System.Drawing.Point(271, 197);
            this.pnlGrid.Size = new System.Drawing.Size(1045, 571);
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(GARTEDOR.MOD.GoodsList);
            // 
            // lblTitle
            // 
            this.lblTitle.Caption = "商品资料";
            this.lblTitle.Location = new System.Drawing.Point(271, 39);
            this.lblTitle.Size = new System.Drawing.Size(1045, 51);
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
            // txtName
            // 
            this.txtName.EnterMoveNextControl = true;
            this.txtName.Location = new System.Drawing.Point(317, 7);
            this.txtName.Name = "txtName";
            this.txtName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtName.Properties.Appearance.Options.UseBackColor = true;
            this.txtName.ReadOnly = false;
            this.txtName.Size = new System.Drawing.Size(117, 21);
            this.txtName.TabIndex = 2;
            // 
            // lGoodsName
            // 
            this.lGoodsName.Location = new System.Drawing.Point(233, 7);
            this.lGoodsName.Name = "lGoodsName";
            this.lGoodsName.Size = new System.Drawing.Size(84, 24);
            this.lGoodsName.TabIndex = 5;
            this.lGoodsName.Text = "商品名称：";
            this.lGoodsName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lGoodsNo
            // 
            this.lGoodsNo.Location = new System.Drawing.Point(24, 7);
            this.lGoodsNo.Name = "lGoodsNo";
            this.lGoodsNo.Size = new System.Drawing.Size(84, 24);
            this.lGoodsNo.TabIndex = 7;
            this.lGoodsNo.Text = "商品编号：";
            this.lGoodsNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtGoodsNo
            // 
            this.txtGoodsNo.EnterMoveNextControl = true;
            this.txtGoodsNo.Location = new System.Drawing.Point(110, 7);
            this.txtGoodsNo.Name = "txtGoodsNo";
            this.txtGoodsNo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtGoodsNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtGoodsNo.ReadOnly = false;
            this.txtGoodsNo.Size = new System.Drawing.Size(117, 21);
            this.txtGoodsNo.TabIndex = 1;
            // 
            // lBarcode
            // 
            this.lBarcode.Location = new System.Drawing.Point(441, 7);
            this.lBarcode.Name = "lBarcode";
            this.lBarcode.Size = new System.Drawing.Size(78, 24);
            this.lBarcode.TabIndex = 12;
            this.lBarcode.Text = "主条码：";
            this.lBarcode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBarcode
            // 
            this.txtBarcode.EnterMoveNextControl = true;
            this.txtBarcode.Location = new System.Drawing.Point(520, 7);
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtBarcode.Properties.Appearance.Options.UseBackColor = true;
            this.txtBarcode.ReadOnly = false;
            this.txtBarcode.Size = new System.Drawing.Size(117, 21);
            this.txtBarcode.TabIndex = 3;
            // 
            // grdList
            // 
            this.grdList.DataSource = this.bindingSource;
            this.grdList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdList.EmbeddedNavigator.TextStringFormat = "第{0}行，共{1}行";
            this.grdList.Location = new System.Drawing.Point(2, 2);
            this.grdList.MainView = this.gridView1;
            this.grdList.Name = "grdList";
            this.grdList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.picIcon,
            this.btDelete,
            this.btViewImage});
            this.grdList.Size = new System.Drawing.Size(1041, 567);
            this.grdList.TabIndex = 0;
            this.grdList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
            this.gridView1.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
            this.gridView1.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.gridView1.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.gridView1.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.gridView1.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(231)))), ((int)(((byte)(234)))));
            this.gridView1.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(231)))), ((int)(((byte)(234)))));
            this.gridView1.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.gridView1.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.gridView1.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.gridView1.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
            this.gridView1.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.gridView1.Appearance.Empty.Options.UseBackColor = true;
            this.gridView1.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(231)))), ((int)(((byte)(234)))));
            this.gridView1.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(231)))), ((int)(((byte)(234)))));
            this.gridView1.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridView1.Appearance.EvenRow.Options.UseBorderColor = true;
            this.gridView1.Appearance.EvenRow.Options.UseForeColor = true;
            this.gridView1.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(179)))));
            this.gridView1.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(179)))));
            this.gridView1.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.gridView1.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.gridView1.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.gridView1.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
            this.gridView1.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
            this.gridView1.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gridView1.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gridView1.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(122)))), ((int)(((byte)(114)))), ((int)(((byte)(113)))));
            this.gridView1.Appearance.FixedLine.Options.UseBackColor = true;
            this.gridView1.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.gridView1.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridView1.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridView1.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(192)))), ((int)(((byte)(157)))));
            this.gridView1.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(219)))), ((int)(((byte)(188)))));
            this.gridView1.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView1.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.gridView1.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView1.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(170)))));
            this.gridView1.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(170)))));
            this.gridView1.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gridView1.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.gridView1.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gridView1.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(179)))));
            this.gridView1.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(179)))));
            this.gridView1.Appearance.GroupButton.Options.UseBackColor = true;
            this.gridView1.Appearance.GroupButton.Options.UseBorderColor = true;
            this.gridView1.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
            this.gridView1.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
            this.gridView1.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.GroupFooter.Options.UseBackColor = true;
            this.gridView1.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.gridView1.Appearance.GroupFooter.Options.UseForeColor = true;
            this.gridView1.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(242)))), ((int)(((byte)(213)))));
            this.gridView1.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            this.gridView1.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.GroupPanel.Options.UseBackColor = true;
            this.gridView1.Appearance.GroupPanel.Options.UseForeColor = true;
            this.gridView1.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
            this.gridView1.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
            this.gridView1.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.GroupRow.Options.UseBackColor = true;
            this.gridView1.Appearance.GroupRow.Options.UseBorderColor = true;
            this.gridView1.Appearance.GroupRow.Options.UseForeColor = true;
            this.gridView1.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(170)))));
            this.gridView1.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(170)))));
            this.gridView1.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gridView1.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gridView1.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gridView1.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(230)))), ((int)(((byte)(203)))));
            this.gridView1.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(230)))), ((int)(((byte)(203)))));
            this.gridView1.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridView1.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gridView1.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridView1.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(170)))));
            this.gridView1.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridView1.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(244)))), ((int)(((byte)(236)))));
            this.gridView1.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(244)))), ((int)(((byte)(236)))));
            this.gridView1.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.OddRow.Options.UseBackColor = true;
            this.gridView1.Appearance.OddRow.Options.UseBorderColor = true;
            this.gridView1.Appearance.OddRow.Options.UseForeColor = true;
            this.gridView1.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(252)))), ((int)(((byte)(247)))));
            this.gridView1.Appearance.Preview.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.gridView1.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(148)))), ((int)(((byte)(148)))));
            this.gridView1.Appearance.Preview.Options.UseBackColor = true;
            this.gridView1.Appearance.Preview.Options.UseFont = true;
            this.gridView1.Appearance.Preview.Options.UseForeColor = true;
            this.gridView1.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(244)))), ((int)(((byte)(236)))));
            this.gridView1.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.Row.Options.UseBackColor = true;
            this.gridView1.Appearance.Row.Options.UseForeColor = true;
            this.gridView1.Appearance.RowSeparator.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
            this.gridView1.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.White;
            this.gridView1.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gridView1.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(215)))), ((int)(((byte)(188)))));
            this.gridView1.Appearance.SelectedRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(230)))), ((int)(((byte)(203)))));
            this.gridView1.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView1.Appearance.SelectedRow.Options.UseBorderColor = true;
            this.gridView1.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridView1.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
            this.gridView1.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gridView1.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(170)))));
            this.gridView1.Appearance.VertLine.Options.UseBackColor = true;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colGoodsNo,
            this.colGoodsName,
            this.colSpec,
            this.colUnit,
            this.colRetailPrice,
            this.colPurchPrice,
            this.colGoodsTypeNameOfT,
            this.colBrandNameOfB,
            this.colSeries,
            this.colHangPrice,
            this.colDel,
            this.colWholesalePrice,
            this.colSaleTypeName,
            this.colVipRetailPrice,
            this.colSupplierNameOfS,
            this.colGoodsCode,
            this.colViewImage,
            this.colIcon,
            this.colBarcode,
            this.colYears,
            this.colCreatedBy,
            this.colCreatedTime,
            this.colUpdatedBy,
            this.colUpdatedTime,
            this.colIsStopOfPBool,
            this.colStockQtyOfP});
            this.gridView1.GridControl = this.grdList;
            this.gridView1.IndicatorWidth = 42;
            this.gridView1.Name = "gridView1";
            this.gridView1.NewItemRowText = "在这里增加新行，【向下键】确认录入内容";
            this.gridView1.OptionsNavigation.AutoFocusNewRow = true;
            this.gridView1.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView1.OptionsView.EnableAppearanceOddRow = true;
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colGoodsNo, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            // 
            // colGoodsNo
            // 
            this.colGoodsNo.Caption = "商品编号";
            this.colGoodsNo.FieldName = "GoodsNo";
            this.colGoodsNo.Name = "colGoodsNo";
            this.colGoodsNo.OptionsColumn.ReadOnly = true;
            this.colGoodsNo.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "GoodsNo", "共：{0}行")});
            this.colGoodsNo.Visible = true;
            this.colGoodsNo.VisibleIndex = 3;
            this.colGoodsNo.Width = 115;
            // 
            // colGoodsName
            // 
            this.colGoodsName.Caption = "商品简称";
            this.colGoodsName.FieldName = "GoodsName";
            this.colGoodsName.Name = "colGoodsName";
            this.colGoodsName.OptionsColumn.ReadOnly = true;
            this.colGoodsName.Visible = true;
            this.colGoodsName.VisibleIndex = 4;
            this.colGoodsName.Width = 112;
            // 
            // colSpec
            // 
            this.colSpec.Caption = "规格";
            this.colSpec.FieldName = "Spec";
            this.colSpec.Name = "colSpec";
            this.colSpec.OptionsColumn.ReadOnly = true;
            this.colSpec.Visible = true;
            this.colSpec.VisibleIndex = 12;
            this.colSpec.Width = 87;
            // 
            // colUnit
            // 
            this.colUnit.Caption = "计量单位";
            this.colUnit.FieldName = "Unit";
            this.colUnit.Name = "colUnit";
            this.colUnit.OptionsColumn.ReadOnly = true;
            this.colUnit.Visible = true;
            this.colUnit.VisibleIndex = 11;
            // 
            // colRetailPrice
            // 
            this.colRetailPrice.Caption = "商品零售价";
            this.colRetailPrice.FieldName = "RetailPriceOfP";
            this.colRetailPrice.Name = "colRetailPrice";
            this.colRetailPrice.OptionsColumn.ReadOnly = true;
            this.colRetailPrice.Visible = true;
            this.colRetailPrice.VisibleIndex = 18;
            this.colRetailPrice.Width = 87;
            // 
            // colPurchPrice
            // 
            this.colPurchPrice.Caption = "采购参考价";
            this.colPurchPrice.FieldName = "PurchPriceOfP";
            this.colPurchPrice.Name = "colPurchPrice";
            this.colPurchPrice.OptionsColumn.ReadOnly = true;
            this.colPurchPrice.Visible = true;
            this.colPurchPrice.VisibleIndex = 16;
            this.colPurchPrice.Width = 83;
            // 
            // colGoodsTypeNameOfT
            // 
            this.colGoodsTypeNameOfT.Caption = "商品类型";
            this.colGoodsTypeNameOfT.FieldName = "GoodsTypeNameOfT";
            this.colGoodsTypeNameOfT.Name = "colGoodsTypeNameOfT";
            this.colGoodsTypeNameOfT.OptionsColumn.ReadOnly = true;
            this.colGoodsTypeNameOfT.Visible = true;
            this.colGoodsTypeNameOfT.VisibleIndex = 5;
            this.colGoodsTypeNameOfT.Width = 94;
            // 
            // colBrandNameOfB
            // 
            this.colBrandNameOfB.Caption = "品牌";
            this.colBrandNameOfB.FieldName = "BrandNameOfB";
            this.colBrandNameOfB.Name = "colBrandNameOfB";
            this.colBrandNameOfB.OptionsColumn.ReadOnly = true;
            this.colBrandNameOfB.Visible = true;
            this.colBrandNameOfB.VisibleIndex = 9;
            // 
            // colSeries
            // 
            this.colSeries.Caption = "系列";
            this.colSeries.FieldName = "Series";
            this.colSeries.Name = "colSeries";
            this.colSeries.OptionsColumn.ReadOnly = true;
            this.colSeries.Visible = true;
            this.colSeries.VisibleIndex = 13;
            // 
            // colHangPrice
            // 
            this.colHangPrice.Caption = "吊牌价";
            this.colHangPrice.FieldName = "HangPrice";
            this.colHangPrice.Name = "colHangPrice";
            this.colHangPrice.OptionsColumn.ReadOnly = true;
            this.colHangPrice.Visible = true;
            this.colHangPrice.VisibleIndex = 15;
            this.colHangPrice.Width = 79;
            // 
            // colDel
            // 
            this.colDel.Caption = "删除";
            this.colDel.ColumnEdit = this.btDelete;
            this.colDel.Name = "colDel";
            this.colDel.OptionsColumn.AllowMove = false;
            this.colDel.OptionsColumn.AllowSize = false;
            this.colDel.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colDel.OptionsColumn.FixedWidth = true;
            this.colDel.OptionsColumn.ReadOnly = true;
            this.colDel.Visible = true;
            this.colDel.VisibleIndex = 0;
            this.colDel.Width = 47;
            // 
            // btDelete
            // 
            this.btDelete.AutoHeight = false;
            this.btDelete.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.btDelete.Name = "btDelete";
            this.btDelete.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btDelete.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btDelete_ButtonClick);
            // 
            // colWholesalePrice
            // 
            this.colWholesalePrice.Caption = "批发价";
            this.colWholesalePrice.FieldName = "WholesalePriceOfP";
            this.colWholesalePrice.Name = "colWholesalePrice";
            this.colWholesalePrice.OptionsColumn.ReadOnly = true;
            this.colWholesalePrice.Visible = true;
            this.colWholesalePrice.VisibleIndex = 17;
            // 
            // colSaleTypeName
            // 
            this.colSaleTypeName.Caption = "经销方式";
            this.colSaleTypeName.FieldName = "SaleTypeName";
            this.colSaleTypeName.Name = "colSaleTypeName";
            this.colSaleTypeName.OptionsColumn.ReadOnly = true;
            // 
            // colVipRetailPrice
            // 
            this.colVipRetailPrice.Caption = "VIP零售价";
            this.colVipRetailPrice.FieldName = "VipRetailPriceOfP";
            this.colVipRetailPrice.Name = "colVipRetailPrice";
            this.colVipRetailPrice.OptionsColumn.ReadOnly = true;
            this.colVipRetailPrice.Visible = true;
            this.colVipRetailPrice.VisibleIndex = 19;
            this.colVipRetailPrice.Width = 91;
            // 
            // colSupplierNameOfS
            // 
            this.colSupplierNameOfS.Caption = "默认供应商";
            this.colSupplierNameOfS.FieldName = "SupplierNameOfS";
            this.colSupplierNameOfS.Name = "colSupplierNameOfS";
            this.colSupplierNameOfS.OptionsColumn.ReadOnly = true;
            this.colSupplierNameOfS.Visible = true;
            this.colSupplierNameOfS.VisibleIndex = 8;
            this.colSupplierNameOfS.Width = 108;
            // 
            // colGoodsCode
            // 
            this.colGoodsCode.Caption = "助记码";
            this.colGoodsCode.FieldName = "GoodsCode";
            this.colGoodsCode.Name = "colGoodsCode";
            this.colGoodsCode.OptionsColumn.ReadOnly = true;
            this.colGoodsCode.Visible = true;
            this.colGoodsCode.VisibleIndex = 6;
            this.colGoodsCode.Width = 115;
            // 
            // colViewImage
            // 
            this.colViewImage.Caption = "大图";
            this.colViewImage.ColumnEdit = this.btViewImage;
            this.colViewImage.Name = "colViewImage";
            this.colViewImage.OptionsColumn.AllowMove = false;
            this.colViewImage.OptionsColumn.AllowSize = false;
            this.colViewImage.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colViewImage.OptionsColumn.FixedWidth = true;
            this.colViewImage.OptionsColumn.ReadOnly = true;
            this.colViewImage.Visible = true;
            this.colViewImage.VisibleIndex = 1;
            this.colViewImage.Width = 44;
            // 
            // btViewImage
            // 
            this.btViewImage.AutoHeight = false;
            this.btViewImage.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.btViewImage.Name = "btViewImage";
            this.btViewImage.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btViewImage.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btViewImage_ButtonClick);
            // 
            // colIcon
            // 
            this.colIcon.Caption = "缩略图";
            this.colIcon.ColumnEdit = this.picIcon;
            this.colIcon.FieldName = "Icon";
            this.colIcon.Name = "colIcon";
            this.colIcon.OptionsColumn.ReadOnly = true;
            this.colIcon.Visible = true;
            this.colIcon.VisibleIndex = 2;
            this.colIcon.Width = 122;
            // 
            // picIcon
            // 
            this.picIcon.Name = "picIcon";
            this.picIcon.DoubleClick += new System.EventHandler(this.picIcon_DoubleClick);
            // 
            // colBarcode
            // 
            this.colBarcode.Caption = "条码";
            this.colBarcode.FieldName = "Barcode";
            this.colBarcode.Name = "colBarcode";
            this.colBarcode.OptionsColumn.ReadOnly = true;
            this.colBarcode.Visible = true;
            this.colBarcode.VisibleIndex = 10;
            // 
            // colYears
            // 
            this.colYears.Caption = "年份";
            this.colYears.FieldName = "Years";
            this.colYears.Name = "colYears";
            this.colYears.OptionsColumn.ReadOnly = true;
            this.colYears.Visible = true;
            this.colYears.VisibleIndex = 14;
            this.colYears.Width = 94;
            // 
            // colCreatedBy
            // 
            this.colCreatedBy.Caption = "创建人";
            this.colCreatedBy.FieldName = "CreatedBy";
            this.colCreatedBy.Name = "colCreatedBy";
            this.colCreatedBy.OptionsColumn.ReadOnly = true;
            this.colCreatedBy.Visible = true;
            this.colCreatedBy.VisibleIndex = 21;
            // 
            // colCreatedTime
            // 
            this.colCreatedTime.Caption = "创建时间";
            this.colCreatedTime.FieldName = "CreatedTime";
            this.colCreatedTime.Name = "colCreatedTime";
            this.colCreatedTime.OptionsColumn.ReadOnly = true;
            this.colCreatedTime.Visible = true;
            this.colCreatedTime.VisibleIndex = 22;
            // 
            // colUpdatedBy
            // 
            this.colUpdatedBy.Caption = "修改人";
            this.colUpdatedBy.FieldName = "UpdatedByOfP";
            this.colUpdatedBy.Name = "colUpdatedBy";
            this.colUpdatedBy.OptionsColumn.ReadOnly = true;
            this.colUpdatedBy.Visible = true;
            this.colUpdatedBy.VisibleIndex = 23;
            // 
            // colUpdatedTime
            // 
            this.colUpdatedTime.Caption = "修改时间";
            this.colUpdatedTime.FieldName = "UpdatedTimeOfP";
            this.colUpdatedTime.Name = "colUpdatedTime";
            this.colUpdatedTime.OptionsColumn.ReadOnly = true;
            this.colUpdatedTime.Visible = true;
            this.colUpdatedTime.VisibleIndex = 24;
            // 
            // colIsStopOfPBool
            // 
            this.colIsStopOfPBool.Caption = "停用";
            this.colIsStopOfPBool.FieldName = "IsStopOfPBool";
            this.colIsStopOfPBool.Name = "colIsStopOfPBool";
            this.colIsStopOfPBool.OptionsColumn.AllowEdit = false;
            this.colIsStopOfPBool.OptionsColumn.ReadOnly = true;
            this.colIsStopOfPBool.Visible = true;
            this.colIsStopOfPBool.VisibleIndex = 20;
            // 
            // colStockQtyOfP
            // 
            this.colStockQtyOfP.Caption = "库存";
            this.colStockQtyOfP.FieldName = "StockQtyOfP";
            this.colStockQtyOfP.Name = "colStockQtyOfP";
            this.colStockQtyOfP.OptionsColumn.ReadOnly = true;
            this.colStockQtyOfP.Visible = true;
            this.colStockQtyOfP.VisibleIndex = 7;
            this.colStockQtyOfP.Width = 68;
            // 
            // timer
            // 
            this.timer.Interval = 500;
            // 
            // txtSpec
            // 
            this.txtSpec.EnterMoveNextControl = true;
            this.txtSpec.Location = new System.Drawing.Point(110, 40);
            this.txtSpec.Name = "txtSpec";
            this.txtSpec.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtSpec.Properties.Appearance.Options.UseBackColor = true;
            this.txtSpec.ReadOnly = false;
            this.txtSpec.Size = new System.Drawing.Size(117, 21);
            this.txtSpec.TabIndex = 5;
            // 
            // labelEx1
            // 
            this.labelEx1.Location = new System.Drawing.Point(24, 40);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(84, 24);
            this.labelEx1.TabIndex = 12;
            this.labelEx1.Text = "规格型号：";
            this.labelEx1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // bindingGoodsType
            // 
            this.bindingGoodsType.DataSource = typeof(GARTEDOR.MOD.GoodsTypeList);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.treeList1);
            this.panelControl1.Controls.Add(this.panelControl2);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl1.Location = new System.Drawing.Point(0, 39);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(266, 729);
            this.panelControl1.TabIndex = 1;
            // 
            // treeList1
            // 
            this.treeList1.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colGoodsTypeName,
            this.colBrandName,
            this.colSupplierName,
            this.colSupplierId,
            this.colBrandId,
            this.colGoodsTypeId,
            this.colSeqId,
            this.colCode});
            this.treeList1.DataSource = this.bindingGoodsType;
            this.treeList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeList1.KeyFieldName = "Code";
            this.treeList1.Location = new System.Drawing.Point(2, 2);
            this.treeList1.Name = "treeList1";
            this.treeList1.OptionsBehavior.Editable = false;
            this.treeList1.ParentFieldName = "Pid";
            this.treeList1.Size = new System.Drawing.Size(262, 632);
            this.treeList1.TabIndex = 10;
            this.treeList1.AfterFocusNode += new DevExpress.XtraTreeList.NodeEventHandler(this.treeList1_AfterFocusNode);
            // 
            // colGoodsTypeName
            // 
            this.colGoodsTypeName.Caption = "商品类型";
            this.colGoodsTypeName.FieldName = "GoodsTypeName";
            this.colGoodsTypeName.Name = "colGoodsTypeName";
            this.colGoodsTypeName.Visible = true;
            this.colGoodsTypeName.VisibleIndex = 0;
            // 
            // colBrandName
            // 
            this.colBrandName.Caption = "品牌";
            this.colBrandName.FieldName = "BrandName";
            this.colBrandName.Name = "colBrandName";
            this.colBrandName.Visible = true;
            this.colBrandName.VisibleIndex = 1;
            // 
            // colSupplierName
            // 
            this.colSupplierName.Caption = "供应商";
            this.colSupplierName.FieldName = "SupplierName";
            this.colSupplierName.Name = "colSupplierName";
            this.colSupplierName.Visible = true;
            this.colSupplierName.VisibleIndex = 2;
            // 
            // colSupplierId
            // 
            this.colSupplierId.Caption = "默认供应商Id";
            this.colSupplierId.FieldName = "SupplierId";
            this.colSupplierId.Name = "colSupplierId";
            // 
            // colBrandId
            // 
            this.colBrandId.Caption = "品牌Id";
            this.colBrandId.FieldName = "BrandId";
            this.colBrandId.Name = "colBrandId";
            // 
            // colGoodsTypeId
            // 
            this.colGoodsTypeId.Caption = "商品类型Id";
            this.colGoodsTypeId.FieldName = "GoodsTypeId";
            this.colGoodsTypeId.Name = "colGoodsTypeId";
            // 
            // colSeqId
            // 
            this.colSeqId.Caption = "SeqId";
            this.colSeqId.FieldName = "SeqId";
            this.colSeqId.Name = "colSeqId";
            this.colSeqId.SortOrder = System.Windows.Forms.SortOrder.Ascending;
            // 
            // colCode
            // 
            this.colCode.FieldName = "Code";
            this.colCode.Name = "colCode";
            this.colCode.Visible = true;
            this.colCode.VisibleIndex = 3;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.simpleButton1);
            this.panelControl2.Controls.Add(this.rgClassification);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(2, 634);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(262, 93);
            this.panelControl2.TabIndex = 12;
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(156, 7);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(82, 37);
            this.simpleButton1.TabIndex = 12;
            this.simpleButton1.Text = "刷新";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // rgClassification
            // 
            this.rgClassification.EditValue = 1;
            this.rgClassification.Location = new System.Drawing.Point(6, 7);
            this.rgClassification.Name = "rgClassification";
            this.rgClassification.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "按商品类型"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "按品牌"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(3, "按默认供应商")});
            this.rgClassification.Size = new System.Drawing.Size(143, 78);
            this.rgClassification.TabIndex = 11;
            this.rgClassification.SelectedIndexChanged += new System.EventHandler(this.rgClassification_SelectedIndexChanged);
            // 
            // splitterControl1
            // 
            this.splitterControl1.Location = new System.Drawing.Point(266, 39);
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.Size = new System.Drawing.Size(5, 729);
            this.splitterControl1.TabIndex = 9;
            this.splitterControl1.TabStop = false;
            // 
            // labelEx2
            // 
            this.labelEx2.Location = new System.Drawing.Point(640, 7);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(93, 24);
            this.labelEx2.TabIndex = 13;
            this.labelEx2.Text = "经销方式：";
            this.labelEx2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbSaleType
            // 
            this.cmbSaleType.FoucusColor = System.Drawing.SystemColors.Info;
            this.cmbSaleType.Location = new System.Drawing.Point(735, 7);
            this.cmbSaleType.Name = "cmbSaleType";
            this.cmbSaleType.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cmbSaleType.Properties.Appearance.Options.UseBackColor = true;
            this.cmbSaleType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSaleType.ReadOnly = false;
            this.cmbSaleType.Size = new System.Drawing.Size(117, 21);
            this.cmbSaleType.TabIndex = 4;
            // 
            // txtYears
            // 
            this.txtYears.EnterMoveNextControl = true;
            this.txtYears.Location = new System.Drawing.Point(317, 40);
            this.txtYears.Name = "txtYears";
            this.txtYears.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtYears.Properties.Appearance.Options.UseBackColor = true;
            this.txtYears.ReadOnly = false;
            this.txtYears.Size = new System.Drawing.Size(117, 21);
            this.txtYears.TabIndex = 6;
            // 
            // labelEx3
            // 
            this.labelEx3.Location = new System.Drawing.Point(233, 40);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(84, 24);
            this.labelEx3.TabIndex = 15;
            this.labelEx3.Text = "年份：";
            this.labelEx3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtMarketTime
            // 
            this.txtMarketTime.EnterMoveNextControl = true;
            this.txtMarketTime.Location = new System.Drawing.Point(520, 40);
            this.txtMarketTime.Name = "txtMarketTime";
            this.txtMarketTime.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtMarketTime.Properties.Appearance.Options.UseBackColor = true;
            this.txtMarketTime.ReadOnly = false;
            this.txtMarketTime.Size = new System.Drawing.Size(117, 21);
            this.txtMarketTime.TabIndex = 7;
            // 
            // labelEx4
            // 
            this.labelEx4.Location = new System.Drawing.Point(435, 40);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(84, 24);
            this.labelEx4.TabIndex = 17;
            this.labelEx4.Text = "上市时间：";
            this.labelEx4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkHideStopBrand
            // 
            this.chkHideStopBrand.EditValue = true;
            this.chkHideStopBrand.Location = new System.Drawing.Point(875, 42);
            this.chkHideStopBrand.Name = "chkHideStopBrand";
            this.chkHideStopBrand.Properties.Caption = "隐藏停用的品牌";
            this.chkHideStopBrand.Size = new System.Drawing.Size(162, 19);
            this.chkHideStopBrand.TabIndex = 9;
            // 
            // lblGoodsWarehouse
            // 
            this.lblGoodsWarehouse.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline);
            this.lblGoodsWarehouse.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblGoodsWarehouse.Location = new System.Drawing.Point(36, 77);
            this.lblGoodsWarehouse.Name = "lblGoodsWarehouse";
            this.lblGoodsWarehouse.Size = new System.Drawing.Size(283, 14);
            this.lblGoodsWarehouse.TabIndex = 10;
            this.lblGoodsWarehouse.Text = "从条码库导入商品资料，当前条码库商品资料数：{0}";
            this.lblGoodsWarehouse.Click += new System.EventHandler(this.lblGoodsWarehouse_Click);
            // 
            // chkHideStopGoods
            // 
            this.chkHideStopGoods.EditValue = true;
            this.chkHideStopGoods.Location = new System.Drawing.Point(733, 42);
            this.chkHideStopGoods.Name = "chkHideStopGoods";
            this.chkHideStopGoods.Properties.Caption = "隐藏停用的商品";
            this.chkHideStopGoods.Size = new System.Drawing.Size(139, 19);
            this.chkHideStopGoods.TabIndex = 8;
            // 
            // GoodsListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1316, 768);
            this.Controls.Add(this.splitterControl1);
            this.Controls.Add(this.panelControl1);
            this.Name = "GoodsListForm";
            this.Text = "商品资料";
            this.Controls.SetChildIndex(this.panelControl1, 0);
            this.Controls.SetChildIndex(this.splitterControl1, 0);
            this.Controls.SetChildIndex(this.lblTitle, 0);
            this.Controls.SetChildIndex(this.pnlBase, 0);
            this.Controls.SetChildIndex(this.pnlGrid, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlGrid)).EndInit();
            this.pnlGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btViewImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSpec.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingGoodsType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rgClassification.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSaleType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYears.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMarketTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHideStopBrand.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHideStopGoods.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #endregion

        #region Fields

        /// <summary>
        /// Holds which list the tree is showing; the build methods set it before binding, and Add,
        /// the filters and imports all read it.
        /// </summary>
        private GoodsTreeViewType treeViewType = GoodsTreeViewType.GoodsType;

        #region 设计器

        private GARTEDOR.UtilityControls.TextEditEx txtName;
        private GARTEDOR.UtilityControls.LabelEx lGoodsName;
        private GARTEDOR.UtilityControls.LabelEx lGoodsNo;
        private GARTEDOR.UtilityControls.TextEditEx txtGoodsNo;
        private GARTEDOR.UtilityControls.LabelEx lBarcode;
        private GARTEDOR.UtilityControls.TextEditEx txtBarcode;
        private DevExpress.XtraGrid.GridControl grdList;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsNo;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsName;
        /// <summary>
        /// Its DoubleClick opens the large image of the current row.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit picIcon;
        /// <summary>
        /// The designer sets a 500 ms interval. OnLoad switches it on.
        /// </summary>
        private System.Windows.Forms.Timer timer;
        private GARTEDOR.UtilityControls.LabelEx labelEx1;
        private GARTEDOR.UtilityControls.TextEditEx txtSpec;
        private DevExpress.XtraGrid.Columns.GridColumn colSpec;
        private DevExpress.XtraGrid.Columns.GridColumn colUnit;
        /// <summary>
        /// The designer's first tree source. Each tree build binds the tree to its list directly.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingGoodsType;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraGrid.Columns.GridColumn colRetailPrice;
        /// <summary>
        /// Passed to SetSensitiveColumn by HiddenPurchPrice.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colPurchPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsTypeNameOfT;
        private DevExpress.XtraGrid.Columns.GridColumn colBrandNameOfB;
        private DevExpress.XtraGrid.Columns.GridColumn colSeries;
        private DevExpress.XtraGrid.Columns.GridColumn colHangPrice;
        /// <summary>
        /// Left out of the Excel export together with colViewImage.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colDel;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btDelete;
        private DevExpress.XtraGrid.Columns.GridColumn colWholesalePrice;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        /// <summary>
        /// Its nodes link through the Code key and the Pid parent, and every build method sets
        /// both.
        /// </summary>
        private DevExpress.XtraTreeList.TreeList treeList1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colGoodsTypeName;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colBrandName;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colSupplierName;
        /// <summary>
        /// Hidden by GridColumnShowOnly. RefreshNewDataList and node focus read the supplier id
        /// from it.
        /// </summary>
        private DevExpress.XtraTreeList.Columns.TreeListColumn colSupplierId;
        /// <summary>
        /// Hidden brand id column, read by the import filter and by node focus.
        /// </summary>
        private DevExpress.XtraTreeList.Columns.TreeListColumn colBrandId;
        /// <summary>
        /// Hidden goods type id column, read only by RefreshNewDataList.
        /// </summary>
        private DevExpress.XtraTreeList.Columns.TreeListColumn colGoodsTypeId;
        /// <summary>
        /// Items have values 1 to 3 but are handled by index 0 to 2. The designer EditValue 1
        /// selects the first item.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup rgClassification;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        private DevExpress.XtraGrid.Columns.GridColumn colSaleTypeName;
        private GARTEDOR.UtilityControls.LabelEx labelEx2;
        private GARTEDOR.UtilityControls.ComBoxEx cmbSaleType;
        private DevExpress.XtraGrid.Columns.GridColumn colVipRetailPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colSupplierNameOfS;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsCode;
        /// <summary>
        /// Shown in plain mode and hidden while thumbnails are shown.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colViewImage;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btViewImage;
        /// <summary>
        /// Shown only in image mode, where the rows grow to fit it.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colIcon;
        private GARTEDOR.UtilityControls.TextEditEx txtMarketTime;
        private GARTEDOR.UtilityControls.LabelEx labelEx4;
        private GARTEDOR.UtilityControls.TextEditEx txtYears;
        private GARTEDOR.UtilityControls.LabelEx labelEx3;
        private DevExpress.XtraGrid.Columns.GridColumn colBarcode;
        private DevExpress.XtraGrid.Columns.GridColumn colYears;
        private DevExpress.XtraGrid.Columns.GridColumn colCreatedBy;
        private DevExpress.XtraGrid.Columns.GridColumn colCreatedTime;
        private DevExpress.XtraGrid.Columns.GridColumn colUpdatedBy;
        private DevExpress.XtraGrid.Columns.GridColumn colUpdatedTime;
        /// <summary>
        /// Ticked by default. It is read again on every query and page change.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkHideStopBrand;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        /// <summary>
        /// Rebuilds the current tree view.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        /// <summary>
        /// Its text holds a {0} placeholder that OnLoad fills with the library count.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lblGoodsWarehouse;
        /// <summary>
        /// Its ascending sort order in the designer sorts the tree nodes by SeqId.
        /// </summary>
        private DevExpress.XtraTreeList.Columns.TreeListColumn colSeqId;
        private DevExpress.XtraEditors.CheckEdit chkHideStopGoods;
        private DevExpress.XtraGrid.Columns.GridColumn colIsStopOfPBool;
        /// <summary>
        /// In goods type view, node focus sends this column's value as TypeCode.
        /// </summary>
        private DevExpress.XtraTreeList.Columns.TreeListColumn colCode;
        private DevExpress.XtraGrid.Columns.GridColumn colStockQtyOfP;

        #endregion

        #endregion
    }
}
