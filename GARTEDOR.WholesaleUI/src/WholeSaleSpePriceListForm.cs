/*
 * Keeps a grid of wholesale special-price rows, each linking a goods item and, optionally, a
 * customer type to a special price and a date range, and exchanges them with the server through
 * Rpc requests. Query maps the filter panel into a request and replaces _list with the result.
 * Save validates every row, normalises the dates and sends the whole list, then rebinds the list
 * the server returns. Rows come from queries, from the grid's new-item row or from Excel import,
 * and each is subscribed to row_Changed so that typing a goods number refills the goods fields
 * through SetGoods. BindUI must run whenever _list is replaced, so that the binding source, the
 * modified flags and the handlers follow the new object.
 */
namespace GARTEDOR.WholesaleUI
{
    using DevExpress.Data;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using GARTEDOR.BaseUI;
    using GARTEDOR.CommonData;
    using GARTEDOR.MOD;
    using GARTEDOR.RPC;
    using GARTEDOR.SelectData;
    using GARTEDOR.UtilityControls;
    using GARTEDOR.UtilityTools;
    using GARTEDOR.WholesaleUI.Properties;

    /// <summary>
    /// Screen for wholesale special prices per product and customer type. The toolbar runs Query,
    /// Reset and Save, and the attributed methods add Excel template download and Excel import.
    /// </summary>
    [ModuleInfo(ModuleName="批发管理.批发特价表", IsShowInMenu=true, Sequence=0.29999999999999999, Image="批发特价表", IsNecessary=false, ModuleType=ModuleTypes.Base), ToolbarSequence(Actions="查询,ESC:重置,|,保存")]
    public class WholeSaleSpePriceListForm : SingleBaseForm
    {
        /// <summary>
        /// Grid editor for the delete column. It hides its text box and shows only a delete button,
        /// handled by btDelRow_ButtonClick.
        /// </summary>
        private RepositoryItemButtonEdit btDelRow;
        /// <summary>
        /// Grid editor for the goods-number column. Its button opens the goods picker in
        /// btGoodsNo_ButtonClick, and the cell can still be typed into.
        /// </summary>
        private RepositoryItemButtonEdit btGoodsNo;
        /// <summary>
        /// Filled in OnLoad with the placeholder entry followed by the server's types. It feeds the
        /// grid combo, the filter combo and the import name lookup. If that call fails it stays
        /// empty, and every non-blank customer type in an imported sheet is then rejected.
        /// </summary>
        private CustomerTypeList _customerTypeList = new CustomerTypeList();
        /// <summary>
        /// The list behind bindingSource and the one Save sends. Query and Save assign a new object
        /// here, so any code that replaces it must call BindUI afterwards.
        /// </summary>
        private WholeSaleSpePriceList _list = new WholeSaleSpePriceList();
        private IContainer components = null;
        private DevExpress.XtraGrid.Columns.GridColumn colBeginDate;
        private DevExpress.XtraGrid.Columns.GridColumn colBrandNameOfB;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerTypeNameOfC;
        private DevExpress.XtraGrid.Columns.GridColumn colDelRow;
        private DevExpress.XtraGrid.Columns.GridColumn colEndDate;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsNameOfG;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsNoOfG;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsTypeNameOfT;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark;
        private DevExpress.XtraGrid.Columns.GridColumn colSpePrice;
        private DevExpress.XtraGrid.Columns.GridColumn colWholesalePriceOfG;
        /// <summary>
        /// The grid combo for the CustomerTypeId column. Each item stores a type id as its value
        /// and the type name as its text, so the cell holds the id and shows the name.
        /// </summary>
        private RepositoryItemImageComboBox cmbCustomerType;
        /// <summary>
        /// Customer-type filter on panelControl1. It is read together with the other panel controls
        /// when Query maps the panel into a request.
        /// </summary>
        private ComBoxEx cmbCustomerTypeId;
        /// <summary>
        /// Date-range filter. Its begin and end field names are BeginDate and EndDate, which are
        /// the names the panel mapping works with.
        /// </summary>
        private DateSelector dateSelector;
        private GridControl gcList;
        private GridStyleController gridStyleController;
        private GridView gvList;
        private LabelEx labelEx1;
        private LabelEx labelEx2;
        private LabelEx labelEx3;
        private LabelEx labelEx4;
        private LabelEx labelEx5;
        private LabelEx labelEx6;
        private PanelControl panelControl1;
        /// <summary>
        /// Brand filter. The picker handler stores the brand id in Tag and the brand name in Text.
        /// </summary>
        private ButtonEditEx txtBrandId;
        /// <summary>
        /// Goods filter. Its GoodsChanged event shows the goods name in txtGoodsName.
        /// </summary>
        private GoodsButtonEdit txtGoodsId;
        private TextEditEx txtGoodsName;
        /// <summary>
        /// Goods-type filter. The picker handler stores the type id in Tag and the type name in
        /// Text.
        /// </summary>
        private ButtonEditEx txtGoodsTypeId;

        /// <summary>
        /// InitializeComponent has to run first, because both the date selector change and BindUI
        /// use controls that it creates.
        /// </summary>
        public WholeSaleSpePriceListForm()
        {
            this.InitializeComponent();
            // This replaces the Today mode set in InitializeComponent.
            this.dateSelector.DateSelectorType = DateSelectorType.Custom;
            // At this point _list is still the empty list created with the field. BindUI binds it
            // and locks the columns derived from the goods record.
            this.BindUI();
        }

        /// <summary>
        /// Loads the customer types once per form. The base OnLoad runs before the server call.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // A single request returns all customer types. The same list then fills both combos.
            Response<CustomerTypeList> response = Rpc.Call<CustomerTypeList>(new WholeSaleSpePriceRequest
            {
                ActionMode = WholeSaleSpePriceRequest.ActionType.GetCustomerTypeList
            });
            if (response.IsDone)
            {
                CustomerType all = new CustomerType();
                // The "all" placeholder goes in first, so it is the first item in both the grid
                // combo and the filter combo.
                all.CustomerTypeName = "<---全部--->";
                this._customerTypeList.Add(all);
                this._customerTypeList.AddRange(response.Value);
                foreach (CustomerType type in this._customerTypeList)
                {
                    ImageComboBoxItem item = new ImageComboBoxItem();
                    // The cell value is the type id, so it is CustomerTypeId, not the name, that
                    // is saved for the row.
                    item.Value = type.CustomerTypeId;
                    item.Description = type.CustomerTypeName;
                    this.cmbCustomerType.Items.Add(item);
                }
                // The callback gives each entry its value, the type id, and its display text, the
                // type name, in list order.
                this.cmbCustomerTypeId.Bind<CustomerType>(this._customerTypeList, (CustomerType obj, out object value, out string text) =>
                {
                    value = obj.CustomerTypeId;
                    text = obj.CustomerTypeName;
                });
            }
            else
            {
                // On failure neither combo gets any items, and _customerTypeList stays empty.
                CommonTools.ShowError(response.Exception);
            }
        }

        /// <summary>
        /// Puts a customer type picked in the selector into the focused grid row. The grid row is
        /// created first if it is still the empty new-item row.
        /// </summary>
        private void btCustomerTypeName_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            CustomerType type;
            if (SelectCustomerTypeForm.Get(out type))
            {
                // The new-item row has no object behind it until AddNewRow is called. AddNewRow
                // raises InitNewRow, which gives the row its key, default dates and Changed
                // handler, so it must run before GetRow.
                if (this.gvList.IsNewItemRow(this.gvList.FocusedRowHandle) && (this.gvList.GetRow(this.gvList.FocusedRowHandle) == null))
                {
                    this.gvList.AddNewRow();
                }
                // After AddNewRow, FocusedRowHandle refers to the row just created, so GetRow
                // returns its object.
                WholeSaleSpePrice row = this.gvList.GetRow(this.gvList.FocusedRowHandle) as WholeSaleSpePrice;
                row.CustomerTypeId = type.CustomerTypeId;
                row.CustomerTypeNameOfC = type.CustomerTypeName;
            }
            else
            {
                if (this.gvList.IsNewItemRow(this.gvList.FocusedRowHandle) && (this.gvList.GetRow(this.gvList.FocusedRowHandle) == null))
                {
                    this.gvList.AddNewRow();
                }
                WholeSaleSpePrice price2 = this.gvList.GetRow(this.gvList.FocusedRowHandle) as WholeSaleSpePrice;
                // When the picker is cancelled, the type is cleared to an empty string. An import
                // row with no customer type gets a null id instead.
                price2.CustomerTypeId = "";
                price2.CustomerTypeNameOfC = "";
            }
        }

        /// <summary>
        /// Deletes the focused row on the server after the user confirms, and only then removes it
        /// from the grid.
        /// </summary>
        private void btDelRow_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Current is null when the list is empty, so a click on an empty grid does nothing.
            if (this.bindingSource.Current != null)
            {
                // The new-item row has never been saved, so it is not sent to the server for
                // deletion.
                if (!this.gvList.IsNewItemRow(this.gvList.FocusedRowHandle))
                {
                    WholeSaleSpePrice current = this.bindingSource.Current as WholeSaleSpePrice;
                    // The confirmation names the row by its goods number. When no goods has been
                    // chosen, the brackets are empty.
                    string msg = string.Format("是否删除商品编号：[{0}]的特价记录？", current.GoodsNoOfG);
                    if (CommonTools.Confirm(msg, new object[0]))
                    {
                        Response<bool> response = Rpc.Call<bool>(new WholeSaleSpePriceRequest
                        {
                            ActionMode = WholeSaleSpePriceRequest.ActionType.Delete,
                            WholeSaleSpePrice = current
                        });
                        if (response.IsDone)
                        {
                            if (response.Value)
                            {
                                // The row is removed locally only after the server reports
                                // success.
                                this.bindingSource.RemoveCurrent();
                            }
                            else
                            {
                                CommonTools.ShowWarning("删除失败。");
                            }
                        }
                        else
                        {
                            CommonTools.ShowError(response.Exception);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Copies a goods item picked in the selector into the focused row. Only the id, number,
        /// name, wholesale price, brand and type are set here. Description, unit, series, spec and
        /// hang price are filled only by SetGoods.
        /// </summary>
        private void btGoodsNo_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            Goods goods;
            if (SelectGoodsForm.Get(out goods))
            {
                if (this.gvList.IsNewItemRow(this.gvList.FocusedRowHandle) && (this.gvList.GetRow(this.gvList.FocusedRowHandle) == null))
                {
                    this.gvList.AddNewRow();
                }
                WholeSaleSpePrice row = this.gvList.GetRow(this.gvList.FocusedRowHandle) as WholeSaleSpePrice;
                row.GoodsId = goods.GoodsId;
                row.GoodsNoOfG = goods.GoodsNo;
                row.GoodsNameOfG = goods.GoodsName;
                row.WholesalePriceOfP = goods.WholesalePriceOfP;
                row.BrandNameOfB = goods.BrandNameOfB;
                row.GoodsTypeNameOfT = goods.GoodsTypeNameOfT;
            }
        }

        /// <summary>
        /// Runs whenever the grid creates a row object. This happens when the user starts typing in
        /// the new-item row, and also through the AddNewRow calls in the picker handlers.
        /// </summary>
        private void gvList_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            // The row object already exists when this event fires, so GetRow returns it.
            WholeSaleSpePrice row = this.gvList.GetRow(e.RowHandle) as WholeSaleSpePrice;
            // Each new row gets a fresh key. Its validity starts now and ends three days later
            // until the user edits it.
            row.PkId = Sequence.NewKey();
            row.BeginDate = Global.Now;
            row.EndDate = Global.Now.AddDays(3.0);
            row.Changed += new WholeSaleSpePrice.ChangedHandler(this.row_Changed);
        }

        /// <summary>
        /// Points the grid at the current _list and marks the list and every row as unmodified. It
        /// subscribes each row once to row_Changed, and makes the goods-derived columns read-only.
        /// </summary>
        private void BindUI()
        {
            this.bindingSource.DataSource = this._list;
            // 查询或保存得到的列表是未修改的（保存回来的列表带着提交时的修改标志）
            this._list.IsModified = false;
            foreach (WholeSaleSpePrice price in this._list)
            {
                // Removing the handler before adding it keeps each row subscribed exactly once,
                // even when BindUI runs again over rows it has already seen.
                price.Changed -= new WholeSaleSpePrice.ChangedHandler(this.row_Changed);
                price.Changed += new WholeSaleSpePrice.ChangedHandler(this.row_Changed);
                price.IsModified = false;
            }
            // These four columns show values copied from the goods record, so they are locked
            // against typing. Goods number, customer type, price, dates and remark stay editable.
            ControlUtil.SetColumnEditable(false, new GridColumn[] { this.colGoodsNameOfG, this.colGoodsTypeNameOfT, this.colBrandNameOfB, this.colWholesalePriceOfG });
        }

        /// <summary>
        /// Replaces the grid contents with the rows that match the filter panel. Unsaved edits in
        /// the current list are dropped.
        /// </summary>
        [MethodProperty(MethodName="查询", Sequence=1.0)]
        private void Query()
        {
            try
            {
                // ShowWait is paired with CloseWait in the finally block, so the wait box closes
                // even if the call throws.
                CommonTools.ShowWait("正在查询数据，请稍候...");
                // The filter values are taken from the controls on panelControl1.
                WholeSaleSpePriceRequest request = ControlUtil.Map<WholeSaleSpePriceRequest>(this.panelControl1);
                // ActionMode is set after the mapping, so it overrides whatever the mapping
                // produced for that field.
                request.ActionMode = WholeSaleSpePriceRequest.ActionType.Query;
                Response<WholeSaleSpePriceList> response = Rpc.Call<WholeSaleSpePriceList>(request);
                if (response.IsDone)
                {
                    // The query result replaces the list object, and BindUI rebinds it.
                    this._list = response.Value;
                    this.BindUI();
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

        /// <summary>
        /// Writes the embedded spreadsheet template to a file the user saves. ImportExcel reads
        /// files laid out in this format.
        /// </summary>
        [MethodProperty(MethodName="下载Excel模板", Image="Reset")]
        private void Download()
        {
            FileUtil.DownloadExcel("批发特价表模板.xls", Resources.批发特价表模板);
        }

        /// <summary>
        /// Standard designer disposal of components, followed by the base class cleanup.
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
        /// Reads a spreadsheet and, if it has rows, turns them into price rows added to the grid.
        /// </summary>
        [MethodProperty(MethodName="导入Excel", Image="Export")]
        private void ImportExcel()
        {
            // Returns null when no table is read, and the check below covers that case.
            DataTable dt = DataImportUtil.ImportExcel();
            // A cancelled or empty sheet leaves the grid unchanged.
            if ((dt != null) && (dt.Rows.Count > 0))
            {
                this.ImportDataTable(dt);
            }
        }

        /// <summary>
        /// Builds a new price row for each sheet row whose goods number is found and whose customer
        /// type is blank or known. Rejected rows are copied, with their reason, into a second
        /// table, which is shown after the loop. Imported rows are only added to _list. Nothing is
        /// sent to the server until Save.
        /// </summary>
        private void ImportDataTable(DataTable dt)
        {
            // The current grid contents are dropped before anything is checked. If the sheet is
            // missing a column or the goods lookup fails, the grid is left empty.
            this._list.Clear();
            try
            {
                // Each sheet row adds to exactly one of these counts. A row with a known goods
                // number and a blank or matching type is imported. An unknown goods number or an
                // unknown type name counts as an error.
                int errorCount = 0;
                int importCount = 0;
                using (WaitDialogForm waitDialog = new WaitDialogForm())
                {
                    waitDialog.Caption = "正在导入批发特价表，请稍候...";
                    // The error column is added before Clone, so the rejection table has it and
                    // each rejected row can carry its reason.
                    if (!dt.Columns.Contains("错误原因"))
                    {
                        dt.Columns.Add("错误原因", typeof(string));
                    }
                    if (!this.ValidateExcelTable(dt))
                    {
                        return;
                    }
                    // Clone copies only the columns. The rejection table starts with no rows.
                    DataTable table = dt.Clone();
                    string strMsg = "";
                    waitDialog.Caption = "正在获取商品信息，请稍候...";
                    // All goods numbers are looked up in one request rather than one per row.
                    GoodsList list = this.LoadGoodsList(this.GetGoodsNoList(dt));
                    if (list == null)
                    {
                        CommonTools.ShowWarning("获取商品信息失败。");
                        return;
                    }
                    Dictionary<string, Goods> dictionary = new Dictionary<string, Goods>();
                    foreach (Goods item in list)
                    {
                        // If the server returns the same goods number twice, the later entry wins.
                        dictionary[item.GoodsNo] = item;
                    }
                    Dictionary<string, CustomerType> dictionary2 = new Dictionary<string, CustomerType>();
                    foreach (CustomerType type in this._customerTypeList)
                    {
                        // Keys are customer type names, including the placeholder entry added in
                        // OnLoad, so a sheet cell holding that placeholder text matches it. If two
                        // types share a name, the later one wins.
                        dictionary2[type.CustomerTypeName] = type;
                    }
                    // Rows are processed in sheet order, and the rows added to _list keep that
                    // order.
                    foreach (DataRow row in dt.Rows)
                    {
                        string columnString = DataImportUtil.GetColumnString(row, "商品编号");
                        string str3 = DataImportUtil.GetColumnString(row, "客户类型");
                        // Blank goods numbers were left out of the lookup, so such rows normally
                        // end in the not-found branch, with empty brackets in the message.
                        if (dictionary.ContainsKey(columnString))
                        {
                            string customerTypeId = null;
                            bool flag = false;
                            // A blank customer type is accepted and stored with a null
                            // CustomerTypeId. A name that does not match any type rejects the row.
                            if (!string.IsNullOrEmpty(str3))
                            {
                                if (dictionary2.ContainsKey(str3))
                                {
                                    customerTypeId = dictionary2[str3].CustomerTypeId;
                                    flag = true;
                                }
                                else
                                {
                                    strMsg = string.Format("客户类型：[{0}]不存在。", str3);
                                    // ItemArray copies the sheet row's values, including the error
                                    // column that was added before Clone. The reason is then
                                    // written into the copied row.
                                    table.Rows.Add(row.ItemArray)["错误原因"] = strMsg;
                                    errorCount++;
                                }
                            }
                            else
                            {
                                flag = true;
                            }
                            if (flag)
                            {
                                Goods goods = dictionary[columnString];
                                // CustomerTypeNameOfC keeps the sheet text as it is, and is left
                                // empty when the cell was blank.
                                WholeSaleSpePrice price = new WholeSaleSpePrice {
                                    PkId = Sequence.NewKey(),
                                    GoodsNoOfG = columnString,
                                    CustomerTypeId = customerTypeId,
                                    CustomerTypeNameOfC = str3
                                };
                                // SetGoods clears the goods fields and shows a warning when the
                                // goods' assembly flag is not "0". The row is still added and
                                // counted as imported. SpePrice is read after SetGoods, so the
                                // sheet value replaces the zero SetGoods may have set.
                                this.SetGoods(goods, price);
                                // The dates are stored as read. Time to the day boundary is only
                                // applied by Time2Date during Save, and ValidateInput rejects a
                                // date left at DateTime.MinValue.
                                price.SpePrice = DataImportUtil.GetColumnDouble(row, "特价");
                                price.BeginDate = DataImportUtil.GetColumnDateTime(row, "特价开始日期");
                                price.EndDate = DataImportUtil.GetColumnDateTime(row, "特价结束日期");
                                importCount++;
                                this._list.Add(price);
                                // Rows added to the list here are not covered by BindUI, so they
                                // are subscribed directly.
                                price.Changed += new WholeSaleSpePrice.ChangedHandler(this.row_Changed);
                            }
                        }
                        else
                        {
                            strMsg = string.Format("商品编号：[{0}]不存在。", columnString);
                            table.Rows.Add(row.ItemArray)["错误原因"] = strMsg;
                            errorCount++;
                        }
                        // Refreshed after every row. For example, after four rows with one
                        // rejection it reads 已导入3条，错误1条.
                        waitDialog.Caption = string.Format("已导入{0}条，错误{1}条...", importCount, errorCount);
                    }
                    // The wait dialog is closed before the warning and the rejection list are
                    // shown, so it does not sit over them.
                    waitDialog.Close();
                    if (errorCount > 0)
                    {
                        CommonTools.ShowWarning("存在" + errorCount + "行无效数据，请浏览“错误原因”栏的错误提示！");
                        SelectData.WarningListForm.Show(table);
                    }
                    // Both tables are emptied once the warning and the rejection list have been
                    // shown. The imported rows live on only in _list.
                    table.Clear();
                    dt.Clear();
                }
            }
            finally
            {
                // Also runs on the early returns for a missing column or a failed goods lookup.
                // The WaitDialogForm itself is disposed by the using block.
                CommonTools.CloseWait();
            }
        }

        /// <summary>
        /// Collects the goods numbers in sheet order for the single lookup request made by
        /// LoadGoodsList.
        /// </summary>
        private List<string> GetGoodsNoList(DataTable dt)
        {
            List<string> goodsNoList = new List<string>();
            foreach (DataRow row in dt.Rows)
            {
                string goodsNo = DataImportUtil.GetColumnString(row, "商品编号");
                if (!string.IsNullOrEmpty(goodsNo))
                {
                    // Blank goods numbers are skipped. Repeated numbers are kept and sent as they
                    // are.
                    goodsNoList.Add(goodsNo);
                }
            }
            return goodsNoList;
        }

        /// <summary>
        /// Clears the filter panel and empties the grid, then puts focus in the goods filter box.
        /// </summary>
        [MethodProperty(MethodName="ESC:重置", Image="Reset", Sequence=998.0, IsPrivilege=false)]
        protected virtual void ResetControl()
        {
            // The binding source holds _list, so clearing it also empties the list that Save
            // sends.
            base.ResetControl(this.panelControl1);
            object dataSource = this.bindingSource.DataSource;
            if ((dataSource != null) && (dataSource is IBindingList))
            {
                ((IBindingList) dataSource).Clear();
            }
            // The panel gets focus first, and then the goods box inside it.
            this.panelControl1.Focus();
            this.txtGoodsId.Focus();
        }

        /// <summary>
        /// Sends the whole list to the server once every row passes ValidateInput. The returned
        /// list replaces the local one.
        /// </summary>
        [MethodProperty(MethodName="保存", Sequence=2.0)]
        private void Save()
        {
            if (this.ValidateInput())
            {
                // Dates are normalised only after ValidateInput. The begin-after-end check
                // therefore compares the raw times as typed, so a same-day row that starts later
                // in the day than it ends is rejected.
                this.Time2Date(this._list);
                try
                {
                    CommonTools.ShowWait("正在保存批发特价数据，请稍候...");
                    // The request carries the whole _list object, with all its rows, not only the
                    // rows that changed.
                    Response<WholeSaleSpePriceList> response = Rpc.Call<WholeSaleSpePriceList>(new WholeSaleSpePriceRequest
                    {
                        ActionMode = WholeSaleSpePriceRequest.ActionType.Save,
                        WholeSaleSpePriceList = this._list
                    });
                    // The wait box is closed before the result message so the two do not overlap.
                    // The finally block still closes it if the call throws.
                    CommonTools.CloseWait();
                    if (response.IsDone)
                    {
                        CommonTools.ShowMsg("保存成功。");
                        // The list the server returns replaces the local one, and BindUI rebinds
                        // it and subscribes its rows.
                        this._list = response.Value;
                        this.BindUI();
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
        }

        /// <summary>
        /// Fills a row's goods fields from a goods record, or blanks them. For example, goods with
        /// GsTypeFlag "1" produce the warning and are then treated like null, so the row loses its
        /// goods number, its prices and its customer type id.
        /// </summary>
        private void SetGoods(Goods goods, WholeSaleSpePrice src)
        {
            if (goods != null)
            {
                // Only goods with assembly flag "0" can be priced here. Any other flag is rejected
                // with a message.
                if (goods.GsTypeFlag.Equals("0"))
                {
                    src.GoodsId = goods.GoodsId;
                    src.GoodsNameOfG = goods.GoodsName;
                    src.GoodsDescOfG = goods.GoodsDesc;
                    src.BrandNameOfB = goods.BrandNameOfB;
                    src.GoodsTypeNameOfT = goods.GoodsTypeNameOfT;
                    src.UnitOfG = goods.Unit;
                    src.SeriesOfG = goods.Series;
                    src.SpecOfG = goods.Spec;
                    src.WholesalePriceOfP = goods.WholesalePriceOfP;
                    src.HangPriceOfG = goods.HangPrice;
                }
                else
                {
                    // The message names the goods number and its assembly type name.
                    CommonTools.ShowWarning("商品编号为：[{0}]的商品的组装类型为：[{1}]，只能在零售销售中处理。", new object[] { goods.GoodsNo, goods.GsTypeNameOfGgt });
                    // Setting goods to null sends the flow into the clearing block below.
                    goods = null;
                }
            }
            // This also runs when the caller passes null for goods that were not found. It clears
            // the goods number, the prices and the customer type along with the other goods
            // fields.
            if (goods == null)
            {
                src.GoodsId = "";
                src.GoodsNoOfG = "";
                src.GoodsNameOfG = "";
                src.GoodsDescOfG = "";
                src.BrandNameOfB = "";
                src.GoodsTypeNameOfT = "";
                src.UnitOfG = "";
                src.SeriesOfG = "";
                src.SpecOfG = "";
                src.WholesalePriceOfP = 0.0;
                src.HangPriceOfG = 0.0;
                src.SpePrice = 0.0;
                // Only the customer type id is cleared here. CustomerTypeNameOfC, PkId, the dates
                // and Remark keep their values.
                src.CustomerTypeId = null;
            }
        }

        /// <summary>
        /// Asks the server for the goods records matching the given numbers, in one
        /// GetListByGoodsNo request.
        /// </summary>
        private GARTEDOR.MOD.GoodsList LoadGoodsList(List<string> goodsNoList)
        {
            Response<GARTEDOR.MOD.GoodsList> response = Rpc.Call<GARTEDOR.MOD.GoodsList>(new GoodsRequest
            {
                Action = GoodsRequest.ActionType.GetListByGoodsNo,
                GoodsNoList = goodsNoList
            });
            if (response.IsDone)
            {
                return response.Value;
            }
            // A null return tells ImportDataTable to stop the import.
            CommonTools.ShowError(response.Exception);
            return null;
        }

        /// <summary>
        /// Reacts only to goods-number changes on a row. Every other EventFlag is ignored.
        /// </summary>
        private void row_Changed(WholeSaleSpePrice src, WholeSaleSpePrice.EventFlag flag)
        {
            Goods goods;
            if (flag == WholeSaleSpePrice.EventFlag.CloumnGoodsNo)
            {
                // An empty goods number leaves the row's current goods fields unchanged.
                if (string.IsNullOrEmpty(src.GoodsNoOfG))
                {
                    return;
                }
                // An unknown number clears the row through SetGoods(null, ...).
                if (SelectGoodsForm.GetByGoodsNo(src.GoodsNoOfG, out goods))
                {
                    this.SetGoods(goods, src);
                }
                else
                {
                    this.SetGoods(null, src);
                }
            }
        }

        /// <summary>
        /// Normalises the dates of every row in place, so the list sent by Save covers whole days.
        /// </summary>
        private void Time2Date(WholeSaleSpePriceList list)
        {
            foreach (WholeSaleSpePrice price in list)
            {
                // BeginDate is cut to midnight, so a price is valid from the start of its first
                // day.
                price.BeginDate = price.BeginDate.Date;
                // Pushes EndDate to 23:59:59 of the same day so the whole last day is included.
                // For example, 14:20:05 becomes 23:20:05 after adding 9 hours, then 23:59:05 after
                // adding 39 minutes, then 23:59:59 after adding 54 seconds. Milliseconds are not
                // reset.
                price.EndDate = price.EndDate.AddHours((double) (0x17 - price.EndDate.Hour));
                price.EndDate = price.EndDate.AddMinutes((double) (0x3b - price.EndDate.Minute));
                price.EndDate = price.EndDate.AddSeconds((double) (0x3b - price.EndDate.Second));
            }
        }

        /// <summary>
        /// Builds the layout. It binds the grid columns to WholeSaleSpePrice fields and puts the
        /// new-item row at the top. It sorts by goods number and wires the grid and filter
        /// handlers, including InitNewRow, the delete and goods buttons, the brand and goods-type
        /// pickers and GoodsChanged.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(WholeSaleSpePriceListForm));
            this.gcList = new GridControl();
            this.gvList = new GridView();
            this.colDelRow = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btDelRow = new RepositoryItemButtonEdit();
            this.colCustomerTypeNameOfC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmbCustomerType = new RepositoryItemImageComboBox();
            this.colGoodsNoOfG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btGoodsNo = new RepositoryItemButtonEdit();
            this.colGoodsNameOfG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsTypeNameOfT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBrandNameOfB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWholesalePriceOfG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSpePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBeginDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEndDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridStyleController = new GridStyleController();
            this.labelEx5 = new LabelEx();
            this.cmbCustomerTypeId = new ComBoxEx();
            this.txtGoodsTypeId = new ButtonEditEx();
            this.labelEx4 = new LabelEx();
            this.txtBrandId = new ButtonEditEx();
            this.labelEx2 = new LabelEx();
            this.txtGoodsName = new TextEditEx();
            this.txtGoodsId = new GoodsButtonEdit();
            this.labelEx3 = new LabelEx();
            this.labelEx1 = new LabelEx();
            this.panelControl1 = new PanelControl();
            this.dateSelector = new DateSelector();
            this.labelEx6 = new LabelEx();
            ((ISupportInitialize)this.bindingSource).BeginInit();
            this.pnlBase.BeginInit();
            this.pnlBase.SuspendLayout();
            this.lblTitle.BeginInit();
            this.cmbCustomerTypeId.Properties.BeginInit();
            this.txtGoodsTypeId.Properties.BeginInit();
            this.txtBrandId.Properties.BeginInit();
            this.txtGoodsName.Properties.BeginInit();
            this.txtGoodsId.Properties.BeginInit();
            this.gcList.BeginInit();
            this.gvList.BeginInit();
            this.btDelRow.BeginInit();
            this.cmbCustomerType.BeginInit();
            this.btGoodsNo.BeginInit();
            this.panelControl1.BeginInit();
            this.panelControl1.SuspendLayout();
            this.dateSelector.Properties.BeginInit();
            base.SuspendLayout();
            this.bindingSource.DataSource = typeof(WholeSaleSpePriceList);
            this.pnlBase.Controls.Add(this.gcList);
            this.pnlBase.Controls.Add(this.panelControl1);
            this.pnlBase.Location = new Point(0, 90);
            this.pnlBase.Size = new Size(0x390, 0x1ca);
            this.lblTitle.Caption = "批发特价表";
            this.lblTitle.Location = new Point(0, 0x27);
            this.lblTitle.Size = new Size(0x390, 0x33);
            this.ImageList16.ImageStream = (ImageListStreamer) resources.GetObject("ImageList16.ImageStream");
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
            this.ImageList16.Images.SetKeyName(0x10, "Name.png");
            this.labelEx5.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.labelEx5.ForeColor = Color.Blue;
            this.labelEx5.Location = new Point(0x2d, 0x4c);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new Size(0x205, 0x16);
            this.labelEx5.TabIndex = 10;
            this.labelEx5.Text = "说明：处理批发业务时，系统优先按批发特价表的特价作为批发价格。";
            this.labelEx5.TextAlign = ContentAlignment.MiddleLeft;
            this.cmbCustomerTypeId.FoucusColor = SystemColors.Info;
            this.cmbCustomerTypeId.Location = new Point(560, 12);
            this.cmbCustomerTypeId.Name = "cmbCustomerTypeId";
            this.cmbCustomerTypeId.Properties.Appearance.BackColor = Color.White;
            this.cmbCustomerTypeId.Properties.Appearance.Options.UseBackColor = true;
            this.cmbCustomerTypeId.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.cmbCustomerTypeId.ReadOnly = false;
            this.cmbCustomerTypeId.Size = new Size(0x75, 0x15);
            this.cmbCustomerTypeId.TabIndex = 2;
            this.txtGoodsTypeId.AlwaysShowButton = false;
            this.txtGoodsTypeId.Location = new Point(0x158, 0x2c);
            this.txtGoodsTypeId.Name = "txtGoodsTypeId";
            this.txtGoodsTypeId.Properties.Appearance.BackColor = Color.White;
            this.txtGoodsTypeId.Properties.Appearance.Options.UseBackColor = true;
            this.txtGoodsTypeId.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.txtGoodsTypeId.ReadOnly = false;
            this.txtGoodsTypeId.Size = new Size(0x75, 0x15);
            this.txtGoodsTypeId.TabIndex = 4;
            this.txtGoodsTypeId.ButtonClick += new ButtonPressedEventHandler(this.txtGoodsTypeId_ButtonClick);
            this.labelEx4.Location = new Point(0xfc, 0x2c);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new Size(0x5c, 0x18);
            this.labelEx4.TabIndex = 7;
            this.labelEx4.Text = "商品类型：";
            this.labelEx4.TextAlign = ContentAlignment.MiddleRight;
            this.txtBrandId.AlwaysShowButton = false;
            this.txtBrandId.Location = new Point(0x63, 0x2c);
            this.txtBrandId.Name = "txtBrandId";
            this.txtBrandId.Properties.Appearance.BackColor = Color.White;
            this.txtBrandId.Properties.Appearance.Options.UseBackColor = true;
            this.txtBrandId.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.txtBrandId.ReadOnly = false;
            this.txtBrandId.Size = new Size(0x75, 0x15);
            this.txtBrandId.TabIndex = 3;
            this.txtBrandId.ButtonClick += new ButtonPressedEventHandler(this.txtBrandId_ButtonClick);
            this.labelEx2.Location = new Point(6, 0x2c);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new Size(0x5c, 0x18);
            this.labelEx2.TabIndex = 5;
            this.labelEx2.Text = "品牌：";
            this.labelEx2.TextAlign = ContentAlignment.MiddleRight;
            this.txtGoodsName.Location = new Point(0xe3, 12);
            this.txtGoodsName.Name = "txtGoodsName";
            this.txtGoodsName.Properties.Appearance.BackColor = SystemColors.ButtonFace;
            this.txtGoodsName.Properties.Appearance.ForeColor = SystemColors.ControlText;
            this.txtGoodsName.Properties.Appearance.Options.UseBackColor = true;
            this.txtGoodsName.Properties.Appearance.Options.UseForeColor = true;
            this.txtGoodsName.Properties.ReadOnly = true;
            this.txtGoodsName.ReadOnly = true;
            this.txtGoodsName.Size = new Size(0xe9, 0x15);
            this.txtGoodsName.TabIndex = 1;
            this.txtGoodsId.AlwaysShowButton = false;
            this.txtGoodsId.Location = new Point(0x63, 12);
            this.txtGoodsId.Name = "txtGoodsId";
            this.txtGoodsId.Properties.Appearance.BackColor = Color.White;
            this.txtGoodsId.Properties.Appearance.Options.UseBackColor = true;
            this.txtGoodsId.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.txtGoodsId.Properties.MaxLength = 20;
            this.txtGoodsId.ReadOnly = false;
            this.txtGoodsId.Size = new Size(0x75, 0x15);
            this.txtGoodsId.TabIndex = 0;
            this.txtGoodsId.GoodsChanged += new GoodsButtonEdit.GoodsChangedHandler(this.txtGoodsId_GoodsChanged);
            this.labelEx3.Location = new Point(6, 12);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new Size(0x5c, 0x18);
            this.labelEx3.TabIndex = 3;
            this.labelEx3.Text = "商品：";
            this.labelEx3.TextAlign = ContentAlignment.MiddleRight;
            this.labelEx1.Location = new Point(0x1d4, 12);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new Size(0x5c, 0x18);
            this.labelEx1.TabIndex = 0;
            this.labelEx1.Text = "客户类型：";
            this.labelEx1.TextAlign = ContentAlignment.MiddleRight;
            this.gcList.DataSource = this.bindingSource;
            this.gcList.Dock = DockStyle.Fill;
            this.gcList.EmbeddedNavigator.TextStringFormat = "第{0}行，共{1}行";
            this.gcList.Location = new Point(0, 0x69);
            this.gcList.MainView = this.gvList;
            this.gcList.Name = "gcList";
            this.gcList.RepositoryItems.AddRange(new RepositoryItem[] { this.btGoodsNo, this.cmbCustomerType, this.btDelRow });
            this.gcList.Size = new Size(0x390, 0x165);
            this.gcList.TabIndex = 0;
            this.gcList.ViewCollection.AddRange(new BaseView[] { this.gvList });
            this.gvList.Appearance.ColumnFilterButton.BackColor = Color.FromArgb(0xec, 0xe8, 0xc9);
            this.gvList.Appearance.ColumnFilterButton.BorderColor = Color.FromArgb(0xec, 0xe8, 0xc9);
            this.gvList.Appearance.ColumnFilterButton.ForeColor = Color.Black;
            this.gvList.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.gvList.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.gvList.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.gvList.Appearance.ColumnFilterButtonActive.BackColor = Color.FromArgb(0xdd, 0xe7, 0xea);
            this.gvList.Appearance.ColumnFilterButtonActive.BorderColor = Color.FromArgb(0xdd, 0xe7, 0xea);
            this.gvList.Appearance.ColumnFilterButtonActive.ForeColor = Color.Black;
            this.gvList.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.gvList.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.gvList.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.gvList.Appearance.Empty.BackColor = Color.FromArgb(0xec, 0xe8, 0xc9);
            this.gvList.Appearance.Empty.BackColor2 = Color.White;
            this.gvList.Appearance.Empty.Options.UseBackColor = true;
            this.gvList.Appearance.EvenRow.BackColor = Color.FromArgb(0xdd, 0xe7, 0xea);
            this.gvList.Appearance.EvenRow.BorderColor = Color.FromArgb(0xdd, 0xe7, 0xea);
            this.gvList.Appearance.EvenRow.ForeColor = Color.Black;
            this.gvList.Appearance.EvenRow.Options.UseBackColor = true;
            this.gvList.Appearance.EvenRow.Options.UseBorderColor = true;
            this.gvList.Appearance.EvenRow.Options.UseForeColor = true;
            this.gvList.Appearance.FilterCloseButton.BackColor = Color.FromArgb(0xd8, 0xd1, 0xb3);
            this.gvList.Appearance.FilterCloseButton.BorderColor = Color.FromArgb(0xd8, 0xd1, 0xb3);
            this.gvList.Appearance.FilterCloseButton.ForeColor = Color.Black;
            this.gvList.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.gvList.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.gvList.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.gvList.Appearance.FilterPanel.BackColor = Color.FromArgb(0xec, 0xe8, 0xc9);
            this.gvList.Appearance.FilterPanel.BackColor2 = Color.White;
            this.gvList.Appearance.FilterPanel.ForeColor = Color.Black;
            this.gvList.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gvList.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gvList.Appearance.FixedLine.BackColor = Color.FromArgb(0x7a, 0x72, 0x71);
            this.gvList.Appearance.FixedLine.Options.UseBackColor = true;
            this.gvList.Appearance.FocusedCell.BackColor = Color.White;
            this.gvList.Appearance.FocusedCell.ForeColor = Color.Black;
            this.gvList.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gvList.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gvList.Appearance.FocusedRow.BackColor = Color.FromArgb(200, 0xc0, 0x9d);
            this.gvList.Appearance.FocusedRow.BorderColor = Color.FromArgb(0xe2, 0xdb, 0xbc);
            this.gvList.Appearance.FocusedRow.ForeColor = Color.Black;
            this.gvList.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gvList.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.gvList.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gvList.Appearance.FooterPanel.BackColor = Color.FromArgb(0xd8, 0xd1, 170);
            this.gvList.Appearance.FooterPanel.BorderColor = Color.FromArgb(0xd8, 0xd1, 170);
            this.gvList.Appearance.FooterPanel.ForeColor = Color.Black;
            this.gvList.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gvList.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.gvList.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gvList.Appearance.GroupButton.BackColor = Color.FromArgb(0xd8, 0xd1, 0xb3);
            this.gvList.Appearance.GroupButton.BorderColor = Color.FromArgb(0xd8, 0xd1, 0xb3);
            this.gvList.Appearance.GroupButton.Options.UseBackColor = true;
            this.gvList.Appearance.GroupButton.Options.UseBorderColor = true;
            this.gvList.Appearance.GroupFooter.BackColor = Color.FromArgb(0xec, 0xe8, 0xc9);
            this.gvList.Appearance.GroupFooter.BorderColor = Color.FromArgb(0xec, 0xe8, 0xc9);
            this.gvList.Appearance.GroupFooter.ForeColor = Color.Black;
            this.gvList.Appearance.GroupFooter.Options.UseBackColor = true;
            this.gvList.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.gvList.Appearance.GroupFooter.Options.UseForeColor = true;
            this.gvList.Appearance.GroupPanel.BackColor = Color.FromArgb(0xf6, 0xf2, 0xd5);
            this.gvList.Appearance.GroupPanel.BackColor2 = Color.White;
            this.gvList.Appearance.GroupPanel.ForeColor = Color.Black;
            this.gvList.Appearance.GroupPanel.Options.UseBackColor = true;
            this.gvList.Appearance.GroupPanel.Options.UseForeColor = true;
            this.gvList.Appearance.GroupRow.BackColor = Color.FromArgb(0xec, 0xe8, 0xc9);
            this.gvList.Appearance.GroupRow.BorderColor = Color.FromArgb(0xec, 0xe8, 0xc9);
            this.gvList.Appearance.GroupRow.ForeColor = Color.Black;
            this.gvList.Appearance.GroupRow.Options.UseBackColor = true;
            this.gvList.Appearance.GroupRow.Options.UseBorderColor = true;
            this.gvList.Appearance.GroupRow.Options.UseForeColor = true;
            this.gvList.Appearance.HeaderPanel.BackColor = Color.FromArgb(0xd8, 0xd1, 170);
            this.gvList.Appearance.HeaderPanel.BorderColor = Color.FromArgb(0xd8, 0xd1, 170);
            this.gvList.Appearance.HeaderPanel.ForeColor = Color.Black;
            this.gvList.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gvList.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gvList.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gvList.Appearance.HideSelectionRow.BackColor = Color.FromArgb(0xed, 230, 0xcb);
            this.gvList.Appearance.HideSelectionRow.BorderColor = Color.FromArgb(0xed, 230, 0xcb);
            this.gvList.Appearance.HideSelectionRow.ForeColor = Color.Black;
            this.gvList.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gvList.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gvList.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gvList.Appearance.HorzLine.BackColor = Color.FromArgb(0xd8, 0xd1, 170);
            this.gvList.Appearance.HorzLine.Options.UseBackColor = true;
            this.gvList.Appearance.OddRow.BackColor = Color.FromArgb(0xf2, 0xf4, 0xec);
            this.gvList.Appearance.OddRow.BorderColor = Color.FromArgb(0xf2, 0xf4, 0xec);
            this.gvList.Appearance.OddRow.ForeColor = Color.Black;
            this.gvList.Appearance.OddRow.Options.UseBackColor = true;
            this.gvList.Appearance.OddRow.Options.UseBorderColor = true;
            this.gvList.Appearance.OddRow.Options.UseForeColor = true;
            this.gvList.Appearance.Preview.BackColor = Color.FromArgb(0xfb, 0xfc, 0xf7);
            this.gvList.Appearance.Preview.Font = new Font("Tahoma", 7.5f);
            this.gvList.Appearance.Preview.ForeColor = Color.FromArgb(0x94, 0x94, 0x94);
            this.gvList.Appearance.Preview.Options.UseBackColor = true;
            this.gvList.Appearance.Preview.Options.UseFont = true;
            this.gvList.Appearance.Preview.Options.UseForeColor = true;
            this.gvList.Appearance.Row.BackColor = Color.FromArgb(0xf2, 0xf4, 0xec);
            this.gvList.Appearance.Row.ForeColor = Color.Black;
            this.gvList.Appearance.Row.Options.UseBackColor = true;
            this.gvList.Appearance.Row.Options.UseForeColor = true;
            this.gvList.Appearance.RowSeparator.BackColor = Color.FromArgb(0xec, 0xe8, 0xc9);
            this.gvList.Appearance.RowSeparator.BackColor2 = Color.White;
            this.gvList.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gvList.Appearance.SelectedRow.BackColor = Color.FromArgb(0xdd, 0xd7, 0xbc);
            this.gvList.Appearance.SelectedRow.BorderColor = Color.FromArgb(0xed, 230, 0xcb);
            this.gvList.Appearance.SelectedRow.ForeColor = Color.Black;
            this.gvList.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gvList.Appearance.SelectedRow.Options.UseBorderColor = true;
            this.gvList.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gvList.Appearance.TopNewRow.BackColor = Color.White;
            this.gvList.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gvList.Appearance.VertLine.BackColor = Color.FromArgb(0xd8, 0xd1, 170);
            this.gvList.Appearance.VertLine.Options.UseBackColor = true;
            this.gvList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colDelRow, this.colCustomerTypeNameOfC, this.colGoodsNoOfG, this.colGoodsNameOfG, this.colGoodsTypeNameOfT, this.colBrandNameOfB, this.colWholesalePriceOfG, this.colSpePrice, this.colBeginDate, this.colEndDate, this.colRemark });
            this.gvList.GridControl = this.gcList;
            this.gvList.IndicatorWidth = 0x2a;
            this.gvList.Name = "gvList";
            this.gvList.NewItemRowText = "在这里增加新行，【向下键】确认录入内容";
            this.gvList.OptionsNavigation.AutoFocusNewRow = true;
            this.gvList.OptionsNavigation.EnterMoveNextColumn = true;
            this.gvList.OptionsView.ColumnAutoWidth = false;
            this.gvList.OptionsView.EnableAppearanceEvenRow = true;
            this.gvList.OptionsView.EnableAppearanceOddRow = true;
            this.gvList.OptionsView.NewItemRowPosition = NewItemRowPosition.Top;
            this.gvList.OptionsView.ShowGroupPanel = false;
            this.gvList.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] { new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colGoodsNoOfG, ColumnSortOrder.Ascending) });
            this.gvList.InitNewRow += new InitNewRowEventHandler(this.gvList_InitNewRow);
            this.colDelRow.Caption = "删行";
            this.colDelRow.ColumnEdit = this.btDelRow;
            this.colDelRow.Name = "colDelRow";
            this.colDelRow.OptionsColumn.AllowSize = false;
            this.colDelRow.OptionsColumn.AllowSort = DefaultBoolean.False;
            this.colDelRow.Visible = true;
            this.colDelRow.VisibleIndex = 0;
            this.colDelRow.Width = 0x2d;
            this.btDelRow.AutoHeight = false;
            this.btDelRow.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Delete) });
            this.btDelRow.Name = "btDelRow";
            this.btDelRow.TextEditStyle = TextEditStyles.HideTextEditor;
            this.btDelRow.ButtonClick += new ButtonPressedEventHandler(this.btDelRow_ButtonClick);
            this.colCustomerTypeNameOfC.Caption = "客户类型";
            this.colCustomerTypeNameOfC.ColumnEdit = this.cmbCustomerType;
            this.colCustomerTypeNameOfC.FieldName = "CustomerTypeId";
            this.colCustomerTypeNameOfC.Name = "colCustomerTypeNameOfC";
            this.colCustomerTypeNameOfC.Visible = true;
            this.colCustomerTypeNameOfC.VisibleIndex = 1;
            this.colCustomerTypeNameOfC.Width = 0x61;
            this.cmbCustomerType.AutoHeight = false;
            this.cmbCustomerType.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.cmbCustomerType.Name = "cmbCustomerType";
            this.colGoodsNoOfG.Caption = "商品编号";
            this.colGoodsNoOfG.ColumnEdit = this.btGoodsNo;
            this.colGoodsNoOfG.FieldName = "GoodsNoOfG";
            this.colGoodsNoOfG.Name = "colGoodsNoOfG";
            this.colGoodsNoOfG.OptionsColumn.AllowSort = DefaultBoolean.True;
            this.colGoodsNoOfG.Visible = true;
            this.colGoodsNoOfG.VisibleIndex = 2;
            this.colGoodsNoOfG.Width = 0x63;
            this.btGoodsNo.AutoHeight = false;
            this.btGoodsNo.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.btGoodsNo.Name = "btGoodsNo";
            this.btGoodsNo.ButtonClick += new ButtonPressedEventHandler(this.btGoodsNo_ButtonClick);
            this.colGoodsNameOfG.Caption = "商品名称";
            this.colGoodsNameOfG.FieldName = "GoodsNameOfG";
            this.colGoodsNameOfG.Name = "colGoodsNameOfG";
            this.colGoodsNameOfG.OptionsColumn.AllowSort = DefaultBoolean.False;
            this.colGoodsNameOfG.Visible = true;
            this.colGoodsNameOfG.VisibleIndex = 3;
            this.colGoodsNameOfG.Width = 0x77;
            this.colGoodsTypeNameOfT.Caption = "商品类型";
            this.colGoodsTypeNameOfT.FieldName = "GoodsTypeNameOfT";
            this.colGoodsTypeNameOfT.Name = "colGoodsTypeNameOfT";
            this.colGoodsTypeNameOfT.OptionsColumn.AllowSort = DefaultBoolean.False;
            this.colGoodsTypeNameOfT.Visible = true;
            this.colGoodsTypeNameOfT.VisibleIndex = 4;
            this.colBrandNameOfB.Caption = "品牌";
            this.colBrandNameOfB.FieldName = "BrandNameOfB";
            this.colBrandNameOfB.Name = "colBrandNameOfB";
            this.colBrandNameOfB.OptionsColumn.AllowSort = DefaultBoolean.False;
            this.colBrandNameOfB.Visible = true;
            this.colBrandNameOfB.VisibleIndex = 5;
            this.colWholesalePriceOfG.Caption = "批发参考价";
            this.colWholesalePriceOfG.FieldName = "WholesalePriceOfP";
            this.colWholesalePriceOfG.Name = "colWholesalePriceOfG";
            this.colWholesalePriceOfG.OptionsColumn.AllowSort = DefaultBoolean.False;
            this.colWholesalePriceOfG.Visible = true;
            this.colWholesalePriceOfG.VisibleIndex = 6;
            this.colWholesalePriceOfG.Width = 0x5c;
            this.colSpePrice.AppearanceCell.BackColor = Color.FromArgb(0xc0, 0xc0, 0xff);
            this.colSpePrice.AppearanceCell.Options.UseBackColor = true;
            this.colSpePrice.Caption = "特价";
            this.colSpePrice.FieldName = "SpePrice";
            this.colSpePrice.Name = "colSpePrice";
            this.colSpePrice.OptionsColumn.AllowSort = DefaultBoolean.False;
            this.colSpePrice.Visible = true;
            this.colSpePrice.VisibleIndex = 7;
            this.colBeginDate.AppearanceCell.BackColor = Color.FromArgb(0xc0, 0xc0, 0xff);
            this.colBeginDate.AppearanceCell.Options.UseBackColor = true;
            this.colBeginDate.Caption = "特价开始日期";
            this.colBeginDate.FieldName = "BeginDate";
            this.colBeginDate.Name = "colBeginDate";
            this.colBeginDate.OptionsColumn.AllowSort = DefaultBoolean.False;
            this.colBeginDate.Visible = true;
            this.colBeginDate.VisibleIndex = 8;
            this.colBeginDate.Width = 0x68;
            this.colEndDate.AppearanceCell.BackColor = Color.FromArgb(0xc0, 0xc0, 0xff);
            this.colEndDate.AppearanceCell.Options.UseBackColor = true;
            this.colEndDate.Caption = "特价结束日期";
            this.colEndDate.FieldName = "EndDate";
            this.colEndDate.Name = "colEndDate";
            this.colEndDate.OptionsColumn.AllowSort = DefaultBoolean.False;
            this.colEndDate.Visible = true;
            this.colEndDate.VisibleIndex = 9;
            this.colEndDate.Width = 0x72;
            this.colRemark.Caption = "备注";
            this.colRemark.FieldName = "Remark";
            this.colRemark.Name = "colRemark";
            this.colRemark.OptionsColumn.AllowSort = DefaultBoolean.False;
            this.colRemark.Visible = true;
            this.colRemark.VisibleIndex = 10;
            this.colRemark.Width = 198;
            this.gridStyleController.Grid = this.gcList;
            this.gridStyleController.IsAutoAddNew = true;
            this.gridStyleController.IsControlCellStyle = true;
            this.gridStyleController.IsEditable = true;
            this.gridStyleController.IsReadOnly = false;
            this.gridStyleController.IsShowFooter = false;
            this.panelControl1.Controls.Add(this.dateSelector);
            this.panelControl1.Controls.Add(this.labelEx6);
            this.panelControl1.Controls.Add(this.labelEx5);
            this.panelControl1.Controls.Add(this.labelEx3);
            this.panelControl1.Controls.Add(this.cmbCustomerTypeId);
            this.panelControl1.Controls.Add(this.labelEx1);
            this.panelControl1.Controls.Add(this.txtGoodsTypeId);
            this.panelControl1.Controls.Add(this.txtGoodsId);
            this.panelControl1.Controls.Add(this.labelEx4);
            this.panelControl1.Controls.Add(this.txtGoodsName);
            this.panelControl1.Controls.Add(this.txtBrandId);
            this.panelControl1.Controls.Add(this.labelEx2);
            this.panelControl1.Dock = DockStyle.Top;
            this.panelControl1.Location = new Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new Size(0x390, 0x69);
            this.panelControl1.TabIndex = 1;
            this.dateSelector.BeginDateFieldName = "BeginDate";
            this.dateSelector.DateSelectorType = DateSelectorType.Today;
            this.dateSelector.EditValue = "";
            this.dateSelector.EndDateFieldName = "EndDate";
            this.dateSelector.FoucusColor = SystemColors.Info;
            this.dateSelector.IsDateNull = true;
            this.dateSelector.Location = new Point(560, 0x2c);
            this.dateSelector.Name = "dateSelector";
            this.dateSelector.Properties.Appearance.BackColor = Color.White;
            this.dateSelector.Properties.Appearance.Options.UseBackColor = true;
            this.dateSelector.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.dateSelector.ReadOnly = false;
            this.dateSelector.Size = new Size(0x10d, 0x15);
            this.dateSelector.TabIndex = 5;
            this.labelEx6.Location = new Point(0x1d4, 0x2c);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.Size = new Size(0x5c, 0x18);
            this.labelEx6.TabIndex = 11;
            this.labelEx6.Text = "日期范围：";
            this.labelEx6.TextAlign = ContentAlignment.MiddleRight;
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x390, 0x228);
            base.Name = "WholeSaleSpePriceListForm";
            this.Text = "批发特价表";
            ((ISupportInitialize)this.bindingSource).EndInit();
            this.pnlBase.EndInit();
            this.pnlBase.ResumeLayout(false);
            this.lblTitle.EndInit();
            this.cmbCustomerTypeId.Properties.EndInit();
            this.txtGoodsTypeId.Properties.EndInit();
            this.txtBrandId.Properties.EndInit();
            this.txtGoodsName.Properties.EndInit();
            this.txtGoodsId.Properties.EndInit();
            this.gcList.EndInit();
            this.gvList.EndInit();
            this.btDelRow.EndInit();
            this.cmbCustomerType.EndInit();
            this.btGoodsNo.EndInit();
            this.panelControl1.EndInit();
            this.panelControl1.ResumeLayout(false);
            this.dateSelector.Properties.EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Stores the picked brand's id in Tag and its name in Text. A cancelled picker clears
        /// both, which removes the brand filter.
        /// </summary>
        private void txtBrandId_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            Brand brand;
            if (SelectBrandForm.Get(out brand))
            {
                this.txtBrandId.Tag = brand.BrandId;
                this.txtBrandId.Text = brand.BrandName;
            }
            else
            {
                this.txtBrandId.Tag = "";
                this.txtBrandId.Text = "";
            }
        }

        /// <summary>
        /// Shows the selected goods' name in the read-only box next to the filter, or clears it
        /// when no goods is selected.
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
        /// Stores the picked goods type's id in Tag and its name in Text. A cancelled picker clears
        /// both.
        /// </summary>
        private void txtGoodsTypeId_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            GoodsType type;
            if (SelectGoodsTypeForm.Get(out type))
            {
                this.txtGoodsTypeId.Tag = type.GoodsTypeId;
                this.txtGoodsTypeId.Text = type.GoodsTypeName;
            }
            else
            {
                this.txtGoodsTypeId.Tag = "";
                this.txtGoodsTypeId.Text = "";
            }
        }

        /// <summary>
        /// Checks that every required column name is present. Columns are checked in array order,
        /// so the first missing one in that order is the one reported. The error column added
        /// earlier is not required.
        /// </summary>
        private bool ValidateExcelTable(DataTable dt)
        {
            // Every column must be present, including Remark, or the import stops at the first
            // missing one.
            string[] strArray = new string[] { "客户类型", "商品编号", "特价", "特价开始日期", "特价结束日期", "备注" };
            foreach (string str in strArray)
            {
                if (!dt.Columns.Contains(str))
                {
                    CommonTools.ShowWarning("缺少列：{0}", new object[] { str });
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Checks each row in list order and stops at the first failure, focusing that row and the
        /// column at fault. The duplicate check over the whole list runs only when every row
        /// passes.
        /// </summary>
        private bool ValidateInput()
        {
            // Moving focus off the grid makes sure the editor of the current cell is closed before
            // rows are read.
            this.lblTitle.Focus();
            // An empty list is not saved and no message is shown.
            if (this._list.Count == 0)
            {
                return false;
            }
            for (int i = 0; i < this._list.Count; i++)
            {
                string str;
                string str2;
                WholeSaleSpePrice price = this._list[i];
                // Verify returns the column to focus in str and the message to show in str2.
                if (!price.Verify(out str, out str2))
                {
                    CommonTools.ShowWarning(str2);
                    this.gvList.FocusedRowHandle = i;
                    base.Focus(this.gvList, str);
                    return false;
                }
                // A price within 1E-06 of zero counts as zero. The user is asked to confirm for
                // each such row and may keep it.
                if (Math.Abs(price.SpePrice) < 1E-06)
                {
                    if (!CommonTools.Confirm("存在为 0 的特价，商品编号：[{0}]，是否继续？", new object[] { price.GoodsNoOfG }))
                    {
                        this.gvList.FocusedRowHandle = i;
                        base.Focus(this.gvList, "SpePrice");
                        return false;
                    }
                }
                // DateTime.MinValue means the date was never entered.
                if (price.BeginDate == DateTime.MinValue)
                {
                    CommonTools.ShowWarning("请输入特价开始日期，请检查：[{0}]。", new object[] { price.GoodsNoOfG });
                    this.gvList.FocusedRowHandle = i;
                    base.Focus(this.gvList, "BeginDate");
                    return false;
                }
                if (price.EndDate == DateTime.MinValue)
                {
                    CommonTools.ShowWarning("请输入特价结束日期，请检查：[{0}]。", new object[] { price.GoodsNoOfG });
                    this.gvList.FocusedRowHandle = i;
                    base.Focus(this.gvList, "EndDate");
                    return false;
                }
                // Equal begin and end values pass this check.
                if (price.BeginDate > price.EndDate)
                {
                    CommonTools.ShowWarning("特价开始日期不能晚于特价结束日期，请检查：[{0}]。", new object[] { price.GoodsNoOfG });
                    this.gvList.FocusedRowHandle = i;
                    base.Focus(this.gvList, "BeginDate");
                    return false;
                }
            }
            // Receives the first row found that repeats another row's goods and customer type.
            WholeSaleSpePrice price2 = null;
            // Checked after the per-row rules. No two rows may share both goods and customer type,
            // and the first duplicate found is reported.
            if (this._list.IsGoodsIdCustomerTypeIdDuplicate(out price2))
            {
                CommonTools.ShowWarning("不能添加商品和客户类型都一样的批发特价信息，请检查：[{0}]。", new object[] { price2.GoodsNoOfG });
                return false;
            }
            return true;
        }
    }
}
