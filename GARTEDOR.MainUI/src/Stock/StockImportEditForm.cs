/*
 * Loads opening stock for one warehouse from Excel sheets, shows it in an editable grid, and sends
 * it to the server in one save request. ShowImport creates the form. The header choices live in
 * the nested QueryEntity, and its change events clear the grid or unlock the supplier editor.
 * ImortFromExcel runs VerifyConditon, turns each sheet into Entity rows and hands them to Import.
 * Import resolves each row to a Stock, adds accepted rows to stockList (directly or through the
 * server price lookup in RefreshPrice) and copies rejected rows into allErrDt. Save runs
 * VerifyInput and then sends stockList.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using GARTEDOR.BaseUI;
using GARTEDOR.CommonData;
using GARTEDOR.MainUI.Properties;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.RPC.PROXY;
using GARTEDOR.RPC.SYS;
using GARTEDOR.SelectData;
using GARTEDOR.UtilityControls;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.MainUI.Stock
{
    /// <summary>
    /// The private constructor means the form can only be opened through ShowImport, which matches
    /// the module being kept out of the menu.
    /// </summary>
    [ModuleInfo(ModuleName = "系统管理.库存导入编辑", IsShowInMenu = false)]
    public class StockImportEditForm : ListBaseForm
    {
        #region 控件

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Binds the header editors (warehouse, shop name, sale type, supplier number and name) to
        /// queryEntity. The grid uses the inherited bindingSource instead.
        /// </summary>
        private System.Windows.Forms.BindingSource bsQueryEntity;
        private DevExpress.XtraGrid.GridControl grdControl;
        private DevExpress.XtraGrid.Views.Grid.GridView grdView;
        private DevExpress.XtraGrid.Columns.GridColumn colQty;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colSizeValue;
        private DevExpress.XtraGrid.Columns.GridColumn colColor;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsNoOfG;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsNameOfG;
        private GARTEDOR.UtilityControls.TextEditEx txtShopName;
        private GARTEDOR.UtilityControls.LabelEx labelEx4;
        private DevExpress.XtraGrid.Columns.GridColumn colDel;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnDel;
        /// <summary>
        /// Its WarehouseId is bound to QueryEntity.WareHouseId with OnPropertyChanged. Picking a
        /// warehouse therefore goes through the WareHouseId setter, which sets WarehouseNo right
        /// away.
        /// </summary>
        private GARTEDOR.SelectData.WarehouseLookUpEdit txtWarehouseNo;
        private GARTEDOR.UtilityControls.LabelEx labelEx1;
        private GARTEDOR.UtilityControls.ComBoxEx cmbSaleType;
        private GARTEDOR.UtilityControls.LabelEx lblSupplier;
        private GARTEDOR.UtilityControls.TextEditEx txtSupplierName;
        private GARTEDOR.UtilityControls.LabelEx lblTip;
        /// <summary>
        /// Bound to SupplierNo. The button on this editor opens the supplier picker in
        /// txtSupplierId_ButtonClick.
        /// </summary>
        private GARTEDOR.UtilityControls.ButtonEditEx txtSupplierId;
        private DevExpress.XtraGrid.Columns.GridColumn colProperty1;
        private DevExpress.XtraGrid.Columns.GridColumn colProperty2;
        private DevExpress.XtraGrid.Columns.GridColumn colProperty3;

        #endregion

        #region 变量

        /// <summary>
        /// Holds the header choices. Import reads the warehouse and sale type from it for every
        /// row, and Save copies them into the request.
        /// </summary>
        private QueryEntity queryEntity;
        /// <summary>
        /// Filled only by Save, from the server response, after it is cleared.
        /// </summary>
        private readonly StockImportList stockImportList ;
        /// <summary>
        /// The grid's data source. Import, RefreshPrice, the delete button and the warehouse change
        /// handler all change this same list, and Save sends it.
        /// </summary>
        private readonly MOD.StockList stockList ;
        /// <summary>
        /// Each of these two strings is both a sheet name passed to DataImportUtil.ImportExcel and
        /// the key that ImortFromExcel, Import and ValidateExcelTable compare with string.Equals. A
        /// sheet whose key matches neither is skipped.
        /// </summary>
        private readonly string importByBarcode = "按条码导入";
        private readonly string importByGoodsNo = "按商品编号导入";

        #endregion

        #region 构造函数

        /// <summary>
        /// The order of steps matters here. The controls exist before they are bound, and the
        /// PropertyChanged handler is attached only after both binding sources have their data, so
        /// ShowImport's later WarehouseNo assignment reaches the handler.
        /// </summary>
        private StockImportEditForm()
        {
            InitializeComponent();

            // Each entry of the sale-type map gives the combo its int key as the value and its
            // text as the label. The binding then writes that int into QueryEntity.SaleType.
            cmbSaleType.Bind<int, string>(SaleType.GetSaleTypeMap(), (KeyValuePair<int, string> pair, out object value, out string text) => { value = pair.Key; text = pair.Value; });
            // The editor starts read-only because QueryEntity starts with sale type 1. Only a
            // change to 2 unlocks it.
            txtSupplierId.ReadOnly = true;

            // Creating QueryEntity calls WarehouseProxy.Select and SupplierProxy.Select, so
            // opening the form loads every warehouse and supplier once. Later lookups use only
            // those maps.
            queryEntity = new QueryEntity();
            stockImportList = new MOD.StockImportList();
            stockList = new MOD.StockList();

            // These two columns are read-only in the designer and are made editable here, so the
            // user can fix the quantity and price of imported rows.
            colQty.OptionsColumn.ReadOnly = colPrice.OptionsColumn.ReadOnly = false;
            // Rows with a price of 0 are highlighted. VerifyInput calls these the blue rows.
            grdView.FormatConditions.Add(ControlUtil.CreateFormatCondition(colPrice, 0));

            // The designer set the binding source's DataSource to the StockList type only. Here it
            // gets the real list. Code that adds rows calls ResetBindings afterwards so the grid
            // shows them.
            bindingSource.DataSource = stockList;
            bsQueryEntity.DataSource = queryEntity;
            // The handler runs for every change queryEntity raises: SaleType, SupplierNo and
            // WarehouseNo.
            queryEntity.PropertyChanged += queryEntity_PropertyChanged;

            // The delete button is the repository editor of colDel, so each grid row shows it.
            btnDel.ButtonClick += btnDel_ButtonClick;

            // Clears the designer placeholder. The sale-type handler sets the text again when type
            // 2 is chosen.
            lblTip.Text = "";
        }

        #endregion

        #region 方法
        [MethodProperty(MethodName = "下载Excel模板", Image = "Reset")]
        private void DownloadBarcode()
        {
            // Writes the template kept in the project resources, under this file name, so users
            // start from a sheet with the expected column headers.
            FileUtil.DownloadExcel("库存导入模板.xls", Resources.库存导入模板);
        }
        /// <summary>
        /// Shared by ImortFromExcel and both Import overloads. It is null until the first import
        /// runs, and the Import methods expect it to have been created first.
        /// </summary>
        DataTable allErrDt ;
        /// <summary>
        /// The order is fixed: reset the error table, check the header, read the workbook, process
        /// each sheet, then report all rejects at once.
        /// </summary>
        [MethodProperty(MethodName = "从Excel导入", Image = "Export")]
        private void ImortFromExcel()
        {
            // The error table is rebuilt on every import, so only the last run's rejects are
            // shown. Its columns must match failedDt in both Import overloads, because rows are
            // copied across by column name.
            allErrDt = new DataTable();
            allErrDt.Columns.AddRange(new DataColumn[] {
                new DataColumn("商品条码", typeof(object)),
                new DataColumn("商品编号", typeof(object)),           
                new DataColumn("数量", typeof(object)),
                new DataColumn("价格", typeof(object)),        
                new DataColumn("错误描述", typeof(object)),
            });

            #region 验证是否可以导入

            {
                // The checks run before the file dialog, so a missing warehouse or supplier, or a
                // warehouse with in/out history, stops the import before any file is read.
                if (!VerifyConditon())
                {
                    return;
                }
            }
            #endregion
            // Returns one table per import name found. An empty result skips the whole loop and
            // also the error report.
            var dtList = DataImportUtil.ImportExcel(new string[] { importByBarcode,importByGoodsNo});
            if (dtList.Count > 0)
            {
                foreach (var pair in dtList)
                {
                    var dt = pair.Value;

                    // Gives a sheet without an error-text column one, so the table has the same
                    // column as the error tables.
                    if (!dt.Columns.Contains("错误描述"))
                    {
                        dt.Columns.Add("错误描述", typeof(string));
                    }

                    // A missing column stops the whole import, including any later sheets. Rows
                    // from sheets handled earlier stay in the grid.
                    if (!ValidateExcelTable(dt,pair.Key))
                    {
                        return;
                    }

                    var entityList = new List<Entity>();
                    // This flag is per sheet: it turns on as soon as one row in the sheet has a
                    // price.
                    var isUserUserPrice = false;
                    // The import name chosen for the sheet decides whether rows are keyed by
                    // barcode or by goods number.
                    if (string.Equals(importByBarcode, pair.Key))
                    {
                        foreach (DataRow dr in dt.Rows)
                        {
                            #region 商品条码

                            var barcodeNo = DataImportUtil.GetColumnString(dr, "商品条码");

                            // Rows with an empty key are skipped silently and never reach the
                            // rejected list.
                            if (string.IsNullOrEmpty(barcodeNo))
                            {
                                continue;
                            }

                            #endregion

                            var entity = new Entity();
                            entityList.Add(entity);

                            entity.BarcodeNo = barcodeNo;
                            // Quantity is read as an int, while price is nullable so that an empty
                            // price cell can be told apart from an explicit 0.
                            entity.Qty = DataImportUtil.GetColumnInt(dr, "数量");
                            entity.Price = DataImportUtil.GetColumnNullableDouble(dr, "价格");
                            if (entity.Price != null)
                            {
                                isUserUserPrice = true;
                            }
                        }

                        // The three-argument overload sends barcode sheets on to the two-argument
                        // one.
                        Import(entityList, isUserUserPrice, pair.Key);
                    }
                    else if (string.Equals(importByGoodsNo, pair.Key))
                    {
                        foreach (DataRow dr in dt.Rows)
                        {

                            #region 商品编号

                            var goodsNo = DataImportUtil.GetColumnString(dr, "商品编号");

                            if (string.IsNullOrEmpty(goodsNo))
                            {
                                continue;
                            }

                            #endregion

                            var entity = new Entity();
                            entityList.Add(entity);

                            entity.GoodsNo = goodsNo;
                            entity.Qty = DataImportUtil.GetColumnInt(dr, "数量");
                            entity.Price = DataImportUtil.GetColumnNullableDouble(dr, "价格");
                            if (entity.Price != null)
                            {
                                isUserUserPrice = true;
                            }
                        }
                        Import(entityList, isUserUserPrice, pair.Key);
                    }
                }
                // allErrDt collects the rejects from every sheet, so a single warning reports the
                // total count.
                if (allErrDt.Rows.Count > 0)
                {
                    // The count is the total number of rejected rows across all sheets. Rows
                    // skipped for an empty key are not counted.
                    CommonTools.ShowWarning("存在" + allErrDt.Rows.Count + "行无效数据，请浏览“错误描述”栏的错误提示！");
                    WarningListForm.Show(allErrDt);
                }   
            }
        }

        private void ImportFromStockCheck()
        {
        }

        [MethodProperty(MethodName = "刷新价格", Image = "Refresh")]
        private void RefreshPrice()
        {
            // With an empty grid there is nothing to price, so no question is asked.
            if (stockList.Count <= 0)
            {
                return;
            }

            var messageStr = "刷新价格会根据商品资料中录入的价格作为库存价格, 在此之前所有的更改将不可恢复, 你确定要这样做吗?";
            if (!CommonTools.Confirm(messageStr))
            {
                return;
            }
            // Clearing first replaces all current rows with the server-priced copies, so any price
            // edits made in the grid are lost. This is why the user is asked to confirm.
            RefreshPrice(stockList, true);   
        }

        [MethodProperty(MethodName = "保存")]
        private void Save()
        {
            // VerifyInput may stop here for an empty grid, a row that fails Verify, a zero price
            // the user chooses to fix, or the business-date check.
            if (!VerifyInput())
            {
                return;
            }

            var request = new StockImportRequest();
            // Action.New asks the server to store the stock. RefreshPrice uses the same request
            // type with ComputePrice.
            request.ActionMode = StockImportRequest.Action.New;

            request.WarehouseNo = queryEntity.WarehouseNo;
            request.WarehouseId = queryEntity.WareHouseId;
            request.SaleType = queryEntity.SaleType;
            // Supplier is null unless supplierNo is found in the supplier map, so a cleared or
            // unknown supplier sends no supplier id.
            if (queryEntity.Supplier != null)
            {
                request.SupplierId = queryEntity.SupplierId;
            }
            // The list sent includes any quantity and price edits made in the grid.
            request.StockList = stockList;

            using (var f = new DevExpress.Utils.WaitDialogForm("正在导入库存，请稍候..."))
            {
                // The request carries the bound grid list itself. On success the stock the server
                // returns replaces stockImportList.
                var resp = Rpc.Call<StockImportList>(request);
                // The wait dialog is closed before any message box is shown, so it does not cover
                // it.
                f.Close();

                if (resp.IsDone)
                {
                    // The list is cleared before the response is added, so it holds only the
                    // result of the latest successful save.
                    stockImportList.Clear();
                    stockImportList.AddRange(resp.Value);

                    CommonTools.ShowMsg("库存导入成功。");

                    // When shown modally, setting DialogResult closes the form and returns OK to
                    // the caller.
                    if (Modal)
                    {
                        DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        Close();
                    }
                }
                else
                {
                    // On failure the form stays open with the grid unchanged, so the user can
                    // correct it and save again.
                    CommonTools.ShowError(resp.Exception);
                }
            }
        }

        #endregion

        #region 控件事件

        /// <summary>
        /// Removes the stock behind the focused row from stockList by reference. Other rows are
        /// untouched.
        /// </summary>
        private void btnDel_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The new-item row has no stock object behind it yet, so there is nothing to delete.
            if (grdView.IsNewItemRow(grdView.FocusedRowHandle))
            {
                return;
            }

            // The cast gives null for anything that is not a Stock, in which case nothing is
            // removed.
            var row = grdView.GetRow(grdView.FocusedRowHandle) as MOD.Stock;
            if (row != null)
            {
                stockList.Remove(row);
            }
        }

        /// <summary>
        /// WarehouseName, SupplierName and the other derived properties raise no change events of
        /// their own. Only the three plain properties reach this handler.
        /// </summary>
        private void queryEntity_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // A change to the warehouse number is the only trigger that can clear the grid.
            if (string.Equals(e.PropertyName, "WarehouseNo"))
            {
                if (queryEntity.WareHouse == null)
                {
                    return;
                }
                // Rows already imported belong to the old warehouse, so they are dropped when a
                // known warehouse is picked. An unknown number leaves the list alone.
                stockList.Clear();
            }
            if (string.Equals(e.PropertyName, "SaleType"))
            {
                // Sale type 2 is the one that needs a supplier. VerifyConditon rejects an import
                // with type 2 and no supplier.
                if (queryEntity.SaleType == 2)
                {
                    // Making the editor writable and showing its button lets the user open the
                    // supplier picker.
                    txtSupplierId.ReadOnly = false;
                    // Buttons[0] is the single button the designer adds to this editor.
                    txtSupplierId.Properties.Buttons[0].Visible = true;
                    lblTip.Text = "注：您本次导入的库存是代销库存，可在代销结算单中进行结算。";

                }
                else
                {
                    txtSupplierId.ReadOnly = true;
                    lblTip.Text = "";
                    // Leaving consignment drops the supplier. An unknown or empty id resets
                    // supplierNo to empty, so Supplier becomes null and Save sends no supplier id.
                    queryEntity.SupplierId = string.Empty;
                }
            }

            // Refreshes the grid binding, which matters after the warehouse branch has cleared
            // stockList.
            bindingSource.ResetBindings(false);
        }
        #endregion

        #region 内部方法

        /// <summary>
        /// These header checks run before a file is read, in this order: warehouse present,
        /// supplier present when sale type is 2, and the warehouse has no blocking in/out bills.
        /// The first failure stops the import.
        /// </summary>
        private bool VerifyConditon()
        {
            // Moving focus away from the editors makes their pending values post before the
            // binding is ended and queryEntity is read.
            lblTitle.Focus();
            bsQueryEntity.EndEdit();

            if (queryEntity.WareHouse == null)
            {
                CommonTools.ShowWarning("请选择仓库/店铺。");
                return false;
            }

            if (queryEntity.SaleType == 2 && queryEntity.Supplier == null)
            {
                CommonTools.ShowWarning("请选择供应商。");
                return false;
            }

            //判断进出库表中同一仓库 的单据状态 进出库类型，exist（*）from  sto_IO_Detail where  warehouseId=@warehouseId and  BillstateFlag<>’CC’ and  iotype<>’BP’
            var sb = SqlBuilder.Equal("Master.WAREHOUSE_ID", queryEntity.WareHouse.WarehouseId)
                .Add(SqlBuilder.NotEqual("Master.BILL_STATE_FLAG", "CC"))
                .Add(SqlBuilder.NotEqual("Master.IO_TYPE_FLAG", "BP"));

            // Opening stock is refused once the warehouse has any in/out bill that is not state CC
            // and not type BP. If the count call fails, the import also stops, without a message
            // from here.
            var count = StoIoDetailProxy.CountWith(sb.ToString());
            // The proxy reports success through IsDone, read right after CountWith. The count is
            // trusted only when the call succeeded.
            if (StoIoDetailProxy.IsDone)
            {
                if (count > 0)
                {
                    CommonTools.ShowWarning("你选择的仓库/店铺已经发生过进出库业务，不允许再导入。");
                    return false;
                }
            }
            else
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Checked at save time, in this order: the grid is not empty, each row passes
        /// Stock.Verify, each zero price is confirmed, and finally the business date. The first row
        /// that fails stops the loop.
        /// </summary>
        private bool VerifyInput()
        {
            lblTitle.Focus();
            bsQueryEntity.EndEdit();
            
            // Refuses to send an empty list, for example after every row has been deleted.
            if (stockList.Count==0)
            {
                CommonTools.ShowWarning("请先导入库存。");
                return false;
            }

            string strMsg = null;
            string focusedColumnName = null;
            foreach (var stock in stockList)
            {
                //数据验证
                if (!stock.Verify(out focusedColumnName, out strMsg))
                {
                    // Only the message from Verify is shown. The column name it returns is not
                    // used to move focus here.
                    CommonTools.ShowWarning(strMsg);
                    return false;
                }
                // A zero price only asks for confirmation. Choosing not to go back lets the save
                // go on with that price.
                if (stock.Price == 0)
                {
                    var messageStr = "入库价格为零(蓝色行)，是否返回录入？";
                    // Answering yes returns to the grid at the Price column and cancels the save.
                    // Answering no moves on to the next row. With three zero-price rows, the
                    // question can be asked up to three times.
                    if (CommonTools.Confirm(messageStr))
                    {
                        focusedColumnName = "Price";
                        Focus(grdView, focusedColumnName);
                        return false;
                    }
                }
            }
            
            // The save is refused when this check on today's business date returns true.
            if (BizDateUtil.IsValidDate(Global.Now))
            {
                CommonTools.ShowWarning("期初库存导入日期已过期，不允许保存。");
                return false;
            }
            
            focusedColumnName = null;

            return true;
        }

        /// <summary>
        /// Sends list with a ComputePrice request and appends the priced rows the server returns to
        /// stockList. RefreshPrice() passes stockList itself with a clear, while Import passes a
        /// new batch without a clear.
        /// </summary>
        private void RefreshPrice(MOD.StockList list, bool needClearCurrent)
        {
            var request = new StockImportRequest();
            // ComputePrice only asks for prices. Nothing is stored until Save sends Action.New.
            request.ActionMode = StockImportRequest.Action.ComputePrice;
            request.StockList = list;

            using (var f = new DevExpress.Utils.WaitDialogForm("正在查找商品价格，请稍候..."))
            {
                var resp = Rpc.Call<MOD.StockList>(request);
                f.Close();

                if (resp.IsDone)
                {
                    // The import path passes false, so the new rows are appended to the rows
                    // already in the grid.
                    if (needClearCurrent)
                    {
                        stockList.Clear();
                    }

                    stockList.AddRange(resp.Value);
                }
                else
                {
                    // On failure stockList is left unchanged. On the import path this means none
                    // of the batch's accepted rows are added, but their rejects are still merged
                    // into allErrDt by the caller.
                    CommonTools.ShowError(resp.Exception);
                }
            }
        }

        /// <summary>
        /// Barcode import. For each entity it checks for a duplicate, looks up the barcode, checks
        /// the sale type and sets the quantity and optional price. Each failure adds a row to
        /// failedDt with its reason and moves on to the next entity.
        /// </summary>
        private bool Import(List<Entity> entityList, bool isUserUserPrice)
        {
            //检查商品是否重复

            using (var f = new DevExpress.Utils.WaitDialogForm("正在导入供应商资料，请稍候..."))
            {
                //导入失败的数据
                DataTable failedDt = new DataTable();
                // The columns must stay in the same order as Entity.ItemArray, because rows are
                // added from that array by position.
                failedDt.Columns.AddRange(new DataColumn[] {
                new DataColumn("商品条码", typeof(object)),
                new DataColumn("商品编号", typeof(object)),           
                new DataColumn("数量", typeof(object)),
                new DataColumn("价格", typeof(object)),        
                new DataColumn("错误描述", typeof(object)),
            });

                string msg = string.Empty;
                var list = new MOD.StockList();
                foreach (var entity in entityList)
                {
                    var stock = new MOD.Stock();
                    // A key is drawn for every entity before any check, so rejected rows also use
                    // up a key.
                    stock.StockId = Sequence.NewKey();
                    // Opening stock starts with zero quantity in transit in both directions.
                    // EnRouteQty is set below.
                    stock.OutRouteQty = 0;
                    var barcodeNo = entity.BarcodeNo;
                    // Duplicates are checked only against rows already in the grid, not against
                    // earlier rows in the same file. Two equal barcodes in one sheet both pass
                    // this check.
                    if (IsDuplicate(barcodeNo))
                    {
                        msg = "导入的条码资料重复，请先删除再导入。";
                        // DataRowCollection.Add returns the new row, so the error text is written
                        // into its last column in the same statement. ItemArray leaves that column
                        // empty for this.
                        failedDt.Rows.Add(entity.ItemArray)["错误描述"] = msg;
                        // Shows running totals. For example, after 3 accepted rows and 1 reject
                        // the caption reads 已导入3条，错误1条...
                        f.Caption = string.Format("已导入{0}条，错误{1}条...", list.Count, failedDt.Rows.Count);
                        continue;
                    }

                    stock.BarcodeOfG = barcodeNo;
                    // Relies on VerifyConditon having found a warehouse earlier in this import.
                    stock.WarehouseId = queryEntity.WareHouse.WarehouseId;
                    stock.WarehouseNameOfW = queryEntity.WarehouseName;
                    stock.WarehouseNoOfW = queryEntity.WarehouseNo;
                    stock.EnRouteQty = 0;

                    try
                    {
                        // Looks up the barcode record that supplies the size, colour, properties,
                        // unit, goods and sale type of the row. A null result rejects the row.
                        var word = BarcodeProxy.GetWithByBarcodeNo(barcodeNo);
                        if (word == null)
                        {
                            msg = "导入的条码资料尚未录入系统,请在基础资料->商品资料进行录入。";
                            failedDt.Rows.Add(entity.ItemArray)["错误描述"] = msg;
                            f.Caption = string.Format("已导入{0}条，错误{1}条...", list.Count, failedDt.Rows.Count);
                            continue;
                        }

                        stock.SizeValue = word.SizeValue;
                        stock.Color = word.Color;
                        stock.Property1 = word.Property1;
                        stock.Property2 = word.Property2;
                        stock.Property3 = word.Property3;
                        stock.UnitOfG = word.UnitOfG;
                        stock.GoodsId = word.GoodsId;
                        stock.GoodsNameOfG = word.GoodsNameOfG;
                        stock.GoodsNoOfG = word.GoodsNoOfG;
                        stock.SaleTypeOfG = word.SaleTypeOfG;
                    }
                    catch (Exception)
                    {
                        // An exception during the lookup shows a message box for that barcode and
                        // also adds an error row. With several such barcodes, the user sees one
                        // box per row.
                        CommonTools.ShowWarning("导入库存错误，可能是由于系统中存在重复辅助条形码引起的。\r\n请核实条形码{0}。", barcodeNo);
                        msg = string.Format("导入库存错误，可能是由于系统中存在重复辅助条形码引起的。请核实条形码{0}。", barcodeNo);
                        failedDt.Rows.Add(entity.ItemArray)["错误描述"] = msg;
                        f.Caption = string.Format("已导入{0}条，错误{1}条...", list.Count, failedDt.Rows.Count);
                        continue;
                    }
                    //代发情况下允许导入经销商品
                    if (queryEntity.SaleType != stock.SaleTypeOfG)
                    {
                        // When the types differ, the only accepted pair is goods of type 0 with a
                        // form type of 1. For example, form type 1 with goods type 0 is kept,
                        // while form type 2 with goods type 1 is rejected.
                        if (stock.SaleTypeOfG == 0 && queryEntity.SaleType == 1)
                        {
                            //此时属于代发，允许进行操作
                        }
                        else
                        {
                            msg = string.Format("导入的条码资料[{0}]与所选择的经销方式[{1}]不一致，请核实。", SaleType.GetSaleTypeName(stock.SaleTypeOfG), queryEntity.SaleTypeName);
                            failedDt.Rows.Add(entity.ItemArray)["错误描述"] = msg;
                            f.Caption = string.Format("已导入{0}条，错误{1}条...", list.Count, failedDt.Rows.Count);
                            continue;
                        }
                    }
                    stock.Qty = entity.Qty;
                    // The price column is used for every row as soon as any one row in the sheet
                    // has a price. Rows left blank then get a price of 0 instead of a looked-up
                    // price.
                    if (isUserUserPrice)
                    {
                        // When isUserUserPrice is false, Price is left unset here and RefreshPrice
                        // asks the server for it below.
                        stock.Price = entity.Price == null ? 0 : entity.Price.Value;
                    }
                    list.Add(stock);

                    f.Caption = string.Format("已导入{0}条，错误{1}条...", list.Count, failedDt.Rows.Count);
                }

                // With no prices in the sheet, RefreshPrice appends the server-priced rows without
                // clearing the grid. With prices, the local list is appended as it is.
                if (!isUserUserPrice)
                {
                    // The batch is priced by the server and appended. Rows already in the grid
                    // keep their prices.
                    RefreshPrice(list, false);
                }
                else
                {
                    stockList.AddRange(list);
                }
                // Makes the grid show the rows just appended to stockList.
                bindingSource.ResetBindings(false);

                //合并
                if (failedDt.Rows.Count > 0)
                {
                    // The wait dialog is closed before the rejects are merged, so the warning
                    // shown by the caller is not covered by it.
                    f.Close();
                    // Each failed row is copied into allErrDt by column name, so the two tables
                    // must share column names. Column order does not matter here.
                    foreach (DataRow dr in failedDt.Rows)
                    {
                        var newErrDr = allErrDt.NewRow();
                        foreach (DataColumn column in dr.Table.Columns)
                        {
                            newErrDr[column.ColumnName] = dr[column.ColumnName];
                        }
                        allErrDt.Rows.Add(newErrDr);
                    }
                }
            }
            // Every path returns true, and the callers ignore the result.
            return true;
        }

        /// <summary>
        /// Goods-number import. Barcode sheets are passed to the two-argument overload.
        /// </summary>
        private bool Import(List<Entity> entityList, bool isUserUserPrice, string importName)
        {
            // The barcode and goods-number paths share the duplicate, sale-type, quantity and
            // price steps, but each finds the goods in its own way.
            if (string.Equals(importByBarcode, importName))
            {
                return Import(entityList, isUserUserPrice);
            }
            using (var f = new DevExpress.Utils.WaitDialogForm("正在导入供应商资料，请稍候..."))
            {
                //导入失败的数据
                DataTable failedDt = new DataTable();
                failedDt.Columns.AddRange(new DataColumn[] {
                new DataColumn("商品条码", typeof(object)),
                new DataColumn("商品编号", typeof(object)),           
                new DataColumn("数量", typeof(object)),
                new DataColumn("价格", typeof(object)),        
                new DataColumn("错误描述", typeof(object)),
            });

                string msg = string.Empty;
                var list = new MOD.StockList();
                foreach (var entity in entityList)
                {
                    var stock = new MOD.Stock();
                    // As in the barcode path, a key is drawn before any check.
                    stock.StockId = Sequence.NewKey();
                    stock.OutRouteQty = 0;
                    var goodsNo = entity.GoodsNo;
                    if (IsDuplicateGoodsNo(goodsNo))
                    {
                        msg = "导入的商品编号资料重复，请先删除再导入。";
                        failedDt.Rows.Add(entity.ItemArray)["错误描述"] = msg;
                        f.Caption = string.Format("已导入{0}条，错误{1}条...", list.Count, failedDt.Rows.Count);
                        continue;
                    }

                    stock.WarehouseId = queryEntity.WareHouse.WarehouseId;
                    stock.WarehouseNameOfW = queryEntity.WarehouseName;
                    stock.WarehouseNoOfW = queryEntity.WarehouseNo;
                    stock.EnRouteQty = 0;
                    // The goods number is resolved only within the company of the logged-in user.
                    var goods = GoodsProxy.GetWithByGoodsNoAndCompanyId(goodsNo, Global.LoginInfo.CompInfo.ComId);
                    // Unlike the barcode path, this rejection has no continue. The else branch
                    // keeps the row from being added.
                    if (goods == null)
                    {
                        msg = "导入的商品资料尚未录入系统,请在基础资料->商品资料进行录入。";
                        failedDt.Rows.Add(entity.ItemArray)["错误描述"] = msg;
                        f.Caption = string.Format("已导入{0}条，错误{1}条...", list.Count, failedDt.Rows.Count);
                    }
                    else
                    {
                        // The goods id is used to find the barcode records of that goods item.
                        var barcodeList = BarcodeProxy.SelectWithByGoodsId(goods.GoodsId);
                        // A goods item that has barcode rows has to be imported by barcode. Only
                        // goods with no barcodes get the empty size, colour and property values
                        // below.
                        if (barcodeList.Count > 0)
                        {

                            msg = "该商品存在辅助条码，请根据辅助条码导入数据！";
                            failedDt.Rows.Add(entity.ItemArray)["错误描述"] = msg;
                            f.Caption = string.Format("已导入{0}条，错误{1}条...", list.Count, failedDt.Rows.Count);
                        }
                        else
                        {
                            // Barcode-less goods get the shared empty size, colour and property
                            // values, so each such goods item maps to a single stock row.
                            stock.SizeValue = BarcodeInfoContant.EMPTY_SIZE_VALUE;
                            stock.Color = BarcodeInfoContant.EMPTY_COLOR;
                            stock.Property1 = BarcodeInfoContant.EMPTY_PROPERTY1;
                            stock.Property2 = BarcodeInfoContant.EMPTY_PROPERTY2;
                            stock.Property3 = BarcodeInfoContant.EMPTY_PROPERTY3;
                            stock.UnitOfG = goods.Unit;
                            stock.GoodsId = goods.GoodsId;
                            stock.GoodsNameOfG = goods.GoodsName;
                            stock.GoodsNoOfG = goods.GoodsNo;
                            stock.SaleTypeOfG = goods.SaleType;

                            // This is the same sale-type rule as in the barcode path: goods type 0
                            // is accepted under form type 1, and any other mismatch is rejected.
                            if (queryEntity.SaleType != stock.SaleTypeOfG)
                            {
                                if (stock.SaleTypeOfG == 0 && queryEntity.SaleType == 1)
                                {
                                    //此时属于代发，允许进行操作
                                }
                                else
                                {
                                    msg = string.Format("导入的商品资料[{0}]与所选择的经销方式[{1}]不一致，请核实。", SaleType.GetSaleTypeName(stock.SaleTypeOfG), queryEntity.SaleTypeName);
                                    failedDt.Rows.Add(entity.ItemArray)["错误描述"] = msg;
                                    f.Caption = string.Format("已导入{0}条，错误{1}条...", list.Count, failedDt.Rows.Count);
                                    continue;
                                }
                            }
                            // As in the barcode path, the sheet price is used only when any row in
                            // the sheet had one, and a blank cell then becomes 0.
                            stock.Qty = entity.Qty;
                            if (isUserUserPrice)
                            {
                                stock.Price = entity.Price == null ? 0 : entity.Price.Value;
                            }
                            list.Add(stock);

                            f.Caption = string.Format("已导入{0}条，错误{1}条...", list.Count, failedDt.Rows.Count);
                        }
                    }
                }

                // The pricing and merging below are the same as in the barcode path, including the
                // case where a failed price lookup leaves the batch out of the grid.
                if (!isUserUserPrice)
                {
                    RefreshPrice(list, false);
                }
                else
                {
                    stockList.AddRange(list);
                }
                bindingSource.ResetBindings(false);

               
                //合并
                if (failedDt.Rows.Count > 0)
                {
                    f.Close();
                    foreach (DataRow dr in failedDt.Rows)
                    {
                        var newErrDr = allErrDt.NewRow();
                        foreach (DataColumn column in dr.Table.Columns)
                        {
                            newErrDr[column.ColumnName] = dr[column.ColumnName];
                        }
                        allErrDt.Rows.Add(newErrDr);
                    }
                } 
            }
            return true;
        }

        /// <summary>
        /// Checks for the barcode template's three columns and stops at the first missing one,
        /// naming it in the warning.
        /// </summary>
        private bool ValidateExcelTable(DataTable dt)
        {
            var names = new[] { "商品条码", "数量",  "价格" };
            foreach (var name in names)
            {
                if (!dt.Columns.Contains(name))
                {
                    CommonTools.ShowWarning("缺少列：{0}", name);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Chooses the required columns from the import name. The price column is required even
        /// though its cells may be blank. A name that matches neither key is not checked and
        /// returns true.
        /// </summary>
        private bool ValidateExcelTable(DataTable dt, string importName)
        {
            string[] names;
            if (string.Equals(importByBarcode, importName))
            {
                names = new[] { "商品条码", "数量", "价格" };
                foreach (var name in names)
                {
                    if (!dt.Columns.Contains(name))
                    {
                        CommonTools.ShowWarning("缺少列：{0}", name);
                        return false;
                    }
                }
            }
            else if (string.Equals(importByGoodsNo, importName))
            {
                names = new[] { "商品编号", "数量", "价格" };
                foreach (var name in names)
                {
                    if (!dt.Columns.Contains(name))
                    {
                        CommonTools.ShowWarning("缺少列：{0}", name);
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Scans the whole grid for each incoming row, so n sheet rows against m grid rows costs n
        /// times m comparisons. The comparison is ordinal and case-sensitive.
        /// </summary>
        private bool IsDuplicate(string barcodeNo)
        {
            foreach (var row in stockList)
            {
                if (string.Equals(row.BarcodeOfG, barcodeNo))
                {
                    return true;
                }
        }

            return false;
        }

        /// <summary>
        /// Goods-number duplicates are found against GoodsNoOfG, which both import paths fill from
        /// the server record, so rows added by barcode can also match.
        /// </summary>
        private bool IsDuplicateGoodsNo(string goodsNo)
        {
            foreach (var row in stockList)
            {
                if (string.Equals(row.GoodsNoOfG, goodsNo))
                {
                    return true;
                }
            }
            return false;
        }

        #endregion

        #region 静态方法

        /// <summary>
        /// Opens the form modally for an optional preset warehouse number and disposes of it when
        /// the dialog closes.
        /// </summary>
        public static bool ShowImport(IWin32Window owner, string warehouseNo)
        {
            using (var form = new StockImportEditForm())
            {
                // Setting WarehouseNo raises the change event, so an unknown number leaves
                // WareHouse null and the import is blocked until a valid one is picked.
                if (!string.IsNullOrEmpty(warehouseNo))
                {
                    form.queryEntity.WarehouseNo = warehouseNo;
                }
                // Always returns true, whether the user saved or cancelled.
                form.ShowDialog();
            }
            return true;
        }

        #endregion

        /// <summary>
        /// Passes the current sale type to the picker. The chosen id is mapped back to a supplier
        /// number through the map loaded at construction, so a supplier missing from that map ends
        /// with an empty number.
        /// </summary>
        private void txtSupplierId_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            Supplier supplier;
            if (SelectSupplierForm.Get(queryEntity.SaleType, out supplier))
            {
                queryEntity.SupplierId = supplier.SupplierId;
            }
        }

        #region 窗体设计器生成的代码

        /// <summary>
        /// Disposes the designer component container, then lets the base form dispose of its own
        /// resources.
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
        /// Designer setup. Both binding sources get only types here. The constructor gives them the
        /// real stockList and queryEntity.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(StockImportEditForm));
            this.bsQueryEntity = new System.Windows.Forms.BindingSource();
            this.grdControl = new DevExpress.XtraGrid.GridControl();
            this.grdView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnDel = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSizeValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsNoOfG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsNameOfG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProperty1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProperty2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProperty3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtShopName = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx4 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtWarehouseNo = new GARTEDOR.SelectData.WarehouseLookUpEdit();
            this.labelEx1 = new GARTEDOR.UtilityControls.LabelEx();
            this.cmbSaleType = new GARTEDOR.UtilityControls.ComBoxEx();
            this.lblSupplier = new GARTEDOR.UtilityControls.LabelEx();
            this.txtSupplierName = new GARTEDOR.UtilityControls.TextEditEx();
            this.lblTip = new GARTEDOR.UtilityControls.LabelEx();
            this.txtSupplierId = new GARTEDOR.UtilityControls.ButtonEditEx();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGrid)).BeginInit();
            this.pnlGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsQueryEntity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShopName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSaleType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierId.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridStyleController
            // 
            this.gridStyleController.Grid = this.grdControl;
            // 
            // pnlBase
            // 
            this.pnlBase.Panel1.Controls.Add(this.txtSupplierId);
            this.pnlBase.Panel1.Controls.Add(this.lblTip);
            this.pnlBase.Panel1.Controls.Add(this.txtSupplierName);
            this.pnlBase.Panel1.Controls.Add(this.lblSupplier);
            this.pnlBase.Panel1.Controls.Add(this.cmbSaleType);
            this.pnlBase.Panel1.Controls.Add(this.labelEx1);
            this.pnlBase.Panel1.Controls.Add(this.txtWarehouseNo);
            this.pnlBase.Panel1.Controls.Add(this.txtShopName);
            this.pnlBase.Panel1.Controls.Add(this.labelEx4);
            this.pnlBase.Size = new System.Drawing.Size(792, 72);
            this.pnlBase.TabIndex = 1;
            // 
            // pnlGrid
            // 
            this.pnlGrid.Controls.Add(this.grdControl);
            this.pnlGrid.Location = new System.Drawing.Point(0, 150);
            this.pnlGrid.Size = new System.Drawing.Size(792, 372);
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(GARTEDOR.MOD.StockList);
            // 
            // lblTitle
            // 
            this.lblTitle.Caption = "库存导入";
            this.lblTitle.Location = new System.Drawing.Point(0, 34);
            this.lblTitle.TabIndex = 0;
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
            // bsQueryEntity
            // 
            this.bsQueryEntity.DataSource = typeof(StockImportEditForm.QueryEntity);
            // 
            // grdControl
            // 
            this.grdControl.DataSource = this.bindingSource;
            this.grdControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdControl.EmbeddedNavigator.Name = "";
            this.grdControl.EmbeddedNavigator.TextStringFormat = "第{0}行，共{1}行";
            this.grdControl.Location = new System.Drawing.Point(2, 2);
            this.grdControl.MainView = this.grdView;
            this.grdControl.Name = "grdControl";
            this.grdControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.btnDel});
            this.grdControl.Size = new System.Drawing.Size(788, 368);
            this.grdControl.TabIndex = 0;
            this.grdControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdView});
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
            this.colDel,
            this.colQty,
            this.colPrice,
            this.colSizeValue,
            this.colColor,
            this.colGoodsNoOfG,
            this.colGoodsNameOfG,
            this.colProperty1,
            this.colProperty2,
            this.colProperty3});
            this.grdView.GridControl = this.grdControl;
            this.grdView.IndicatorWidth = 42;
            this.grdView.Name = "grdView";
            this.grdView.NewItemRowText = "在这里增加新行，【向下键】确认录入内容";
            this.grdView.OptionsNavigation.AutoFocusNewRow = true;
            this.grdView.OptionsNavigation.EnterMoveNextColumn = true;
            this.grdView.OptionsView.ColumnAutoWidth = false;
            this.grdView.OptionsView.EnableAppearanceEvenRow = true;
            this.grdView.OptionsView.EnableAppearanceOddRow = true;
            this.grdView.OptionsView.ShowFooter = true;
            this.grdView.OptionsView.ShowGroupPanel = false;
            // 
            // colDel
            // 
            this.colDel.Caption = "删除";
            this.colDel.ColumnEdit = this.btnDel;
            this.colDel.Name = "colDel";
            this.colDel.Visible = true;
            this.colDel.VisibleIndex = 0;
            this.colDel.Width = 52;
            // 
            // btnDel
            // 
            this.btnDel.AutoHeight = false;
            this.btnDel.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right)});
            this.btnDel.Name = "btnDel";
            this.btnDel.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // colQty
            // 
            this.colQty.Caption = "数量";
            this.colQty.FieldName = "Qty";
            this.colQty.Name = "colQty";
            this.colQty.OptionsColumn.ReadOnly = true;
            this.colQty.Visible = true;
            this.colQty.VisibleIndex = 3;
            // 
            // colPrice
            // 
            this.colPrice.Caption = "价格";
            this.colPrice.FieldName = "Price";
            this.colPrice.Name = "colPrice";
            this.colPrice.OptionsColumn.ReadOnly = true;
            this.colPrice.Visible = true;
            this.colPrice.VisibleIndex = 4;
            // 
            // colSizeValue
            // 
            this.colSizeValue.Caption = "尺码";
            this.colSizeValue.FieldName = "SizeValue";
            this.colSizeValue.Name = "colSizeValue";
            this.colSizeValue.OptionsColumn.ReadOnly = true;
            this.colSizeValue.Visible = true;
            this.colSizeValue.VisibleIndex = 5;
            // 
            // colColor
            // 
            this.colColor.Caption = "颜色";
            this.colColor.FieldName = "Color";
            this.colColor.Name = "colColor";
            this.colColor.OptionsColumn.ReadOnly = true;
            this.colColor.Visible = true;
            this.colColor.VisibleIndex = 6;
            // 
            // colGoodsNoOfG
            // 
            this.colGoodsNoOfG.Caption = "商品编号";
            this.colGoodsNoOfG.FieldName = "GoodsNoOfG";
            this.colGoodsNoOfG.Name = "colGoodsNoOfG";
            this.colGoodsNoOfG.OptionsColumn.ReadOnly = true;
            this.colGoodsNoOfG.SummaryItem.DisplayFormat = "共：{0}行 ";
            this.colGoodsNoOfG.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colGoodsNoOfG.Visible = true;
            this.colGoodsNoOfG.VisibleIndex = 1;
            this.colGoodsNoOfG.Width = 83;
            // 
            // colGoodsNameOfG
            // 
            this.colGoodsNameOfG.Caption = "商品名称";
            this.colGoodsNameOfG.FieldName = "GoodsNameOfG";
            this.colGoodsNameOfG.Name = "colGoodsNameOfG";
            this.colGoodsNameOfG.OptionsColumn.ReadOnly = true;
            this.colGoodsNameOfG.Visible = true;
            this.colGoodsNameOfG.VisibleIndex = 2;
            // 
            // colProperty1
            // 
            this.colProperty1.Caption = "Property1";
            this.colProperty1.FieldName = "Property1";
            this.colProperty1.Name = "colProperty1";
            this.colProperty1.OptionsColumn.ReadOnly = true;
            this.colProperty1.Visible = true;
            this.colProperty1.VisibleIndex = 7;
            // 
            // colProperty2
            // 
            this.colProperty2.Caption = "Property2";
            this.colProperty2.FieldName = "Property2";
            this.colProperty2.Name = "colProperty2";
            this.colProperty2.OptionsColumn.ReadOnly = true;
            this.colProperty2.Visible = true;
            this.colProperty2.VisibleIndex = 8;
            // 
            // colProperty3
            // 
            this.colProperty3.Caption = "Property3";
            this.colProperty3.FieldName = "Property3";
            this.colProperty3.Name = "colProperty3";
            this.colProperty3.OptionsColumn.ReadOnly = true;
            this.colProperty3.Visible = true;
            this.colProperty3.VisibleIndex = 9;
            // 
            // txtShopName
            // 
            this.txtShopName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsQueryEntity, "WarehouseName", true));
            this.txtShopName.EnterMoveNextControl = true;
            this.txtShopName.Location = new System.Drawing.Point(216, 10);
            this.txtShopName.Name = "txtShopName";
            this.txtShopName.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtShopName.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtShopName.Properties.Appearance.Options.UseBackColor = true;
            this.txtShopName.Properties.Appearance.Options.UseForeColor = true;
            this.txtShopName.Properties.ReadOnly = true;
            this.txtShopName.ReadOnly = true;
            this.txtShopName.Size = new System.Drawing.Size(226, 21);
            this.txtShopName.TabIndex = 2;
            // 
            // labelEx4
            // 
            this.labelEx4.Location = new System.Drawing.Point(1, 10);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(100, 21);
            this.labelEx4.TabIndex = 0;
            this.labelEx4.Text = "仓库/店铺编号：";
            this.labelEx4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtWarehouseNo
            // 
            this.txtWarehouseNo.DataBindings.Add(new System.Windows.Forms.Binding("WarehouseId", this.bsQueryEntity, "WareHouseId", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtWarehouseNo.Location = new System.Drawing.Point(98, 10);
            this.txtWarehouseNo.Name = "txtWarehouseNo";
            this.txtWarehouseNo.ReadOnly = false;
            this.txtWarehouseNo.Size = new System.Drawing.Size(112, 21);
            this.txtWarehouseNo.TabIndex = 1;
            this.txtWarehouseNo.WarehouseId = null;
            // 
            // labelEx1
            // 
            this.labelEx1.Location = new System.Drawing.Point(460, 10);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(88, 21);
            this.labelEx1.TabIndex = 3;
            this.labelEx1.Text = "经销方式：";
            this.labelEx1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbSaleType
            // 
            this.cmbSaleType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsQueryEntity, "SaleType", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbSaleType.FoucusColor = System.Drawing.SystemColors.Info;
            this.cmbSaleType.Location = new System.Drawing.Point(546, 10);
            this.cmbSaleType.Name = "cmbSaleType";
            this.cmbSaleType.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cmbSaleType.Properties.Appearance.Options.UseBackColor = true;
            this.cmbSaleType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSaleType.ReadOnly = false;
            this.cmbSaleType.Size = new System.Drawing.Size(100, 21);
            this.cmbSaleType.TabIndex = 4;
            // 
            // lblSupplier
            // 
            this.lblSupplier.Location = new System.Drawing.Point(13, 37);
            this.lblSupplier.Name = "lblSupplier";
            this.lblSupplier.Size = new System.Drawing.Size(88, 21);
            this.lblSupplier.TabIndex = 5;
            this.lblSupplier.Text = "供应商：";
            this.lblSupplier.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSupplierName
            // 
            this.txtSupplierName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsQueryEntity, "SupplierName", true));
            this.txtSupplierName.Enabled = false;
            this.txtSupplierName.EnterMoveNextControl = true;
            this.txtSupplierName.Location = new System.Drawing.Point(216, 37);
            this.txtSupplierName.Name = "txtSupplierName";
            this.txtSupplierName.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtSupplierName.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtSupplierName.Properties.Appearance.Options.UseBackColor = true;
            this.txtSupplierName.Properties.Appearance.Options.UseForeColor = true;
            this.txtSupplierName.Properties.ReadOnly = true;
            this.txtSupplierName.ReadOnly = true;
            this.txtSupplierName.Size = new System.Drawing.Size(226, 21);
            this.txtSupplierName.TabIndex = 7;
            // 
            // lblTip
            // 
            this.lblTip.Location = new System.Drawing.Point(448, 31);
            this.lblTip.Name = "lblTip";
            this.lblTip.Size = new System.Drawing.Size(340, 39);
            this.lblTip.TabIndex = 8;
            this.lblTip.Text = "labelEx2";
            this.lblTip.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtSupplierId
            // 
            this.txtSupplierId.AlwaysShowButton = false;
            this.txtSupplierId.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsQueryEntity, "SupplierNo", true));
            this.txtSupplierId.Location = new System.Drawing.Point(98, 37);
            this.txtSupplierId.Name = "txtSupplierId";
            this.txtSupplierId.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtSupplierId.Properties.Appearance.Options.UseBackColor = true;
            this.txtSupplierId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtSupplierId.ReadOnly = false;
            this.txtSupplierId.Size = new System.Drawing.Size(112, 21);
            this.txtSupplierId.TabIndex = 9;
            this.txtSupplierId.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtSupplierId_ButtonClick);
            // 
            // StockImportEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(792, 522);
            this.Name = "StockImportEditForm";
            this.Text = "库存导入";
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlGrid)).EndInit();
            this.pnlGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsQueryEntity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShopName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSaleType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierId.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        #region Nested

        /// <summary>
        /// Stores only three plain values: the warehouse number, the supplier number and the sale
        /// type. Every name, id and object it exposes is looked up from the two maps on each read,
        /// and only the three plain properties raise change events.
        /// </summary>
        private sealed class QueryEntity : NotifyPropertyAdapter
        {
            /// <summary>
            /// Keyed by warehouse number, just as supplierMap is keyed by supplier number, because
            /// those numbers are what the setters store.
            /// </summary>
            private readonly Dictionary<string, Warehouse> warehouseMap = new Dictionary<string, Warehouse>();
            private readonly Dictionary<string, Supplier> supplierMap = new Dictionary<string, Supplier>();

            /// <summary>
            /// Both numbers start as empty strings rather than null, because Dictionary.TryGetValue
            /// throws on a null key.
            /// </summary>
            private string supplierNo = "";
            private string warehouseNo = "";
            /// <summary>
            /// Starts at 1 so the form opens on a non-consignment sale type. Only 2 asks for a
            /// supplier.
            /// </summary>
            private Int32 saleType = 1;

            #region .ctor

            public QueryEntity()
            {
                #region Init Dictionary
                warehouseMap.Clear();
                supplierMap.Clear();
                // Filled once per form. Warehouses added elsewhere while the form is open are not
                // seen.
                foreach (var m in WarehouseProxy.Select())
                {
                    // Dictionary.Add throws on a duplicate key, so two warehouses with the same
                    // number would make the form fail to open. The supplier loop below has the
                    // same rule for supplier numbers.
                    warehouseMap.Add(m.WarehouseNo, m);
                }

                foreach (var m in SupplierProxy.Select())
                {
                    supplierMap.Add(m.SupplierNo, m);
                }
                #endregion
            }

            #endregion

            #region P
            /// <summary>
            /// An event is raised only on a real change, so choosing the same sale type again
            /// neither clears the supplier nor changes the tip.
            /// </summary>
            public Int32 SaleType
            {
                get
                {
                    return saleType;
                }
                set
                {
                    if (!Equals(saleType, value))
                    {
                        saleType = value;
                        OnPropertyChanged("SaleType");
                    }
                }
            }
            /// <summary>
            /// Computed from the current sale type on each read, and used in the mismatch messages
            /// of Import.
            /// </summary>
            public String SaleTypeName
            {
                get
                {
                    return CommonData.SaleType.GetSaleTypeName(saleType);
                }
            }
            /// <summary>
            /// The getter maps the stored number to an id. The setter does the reverse with a
            /// linear search over all suppliers.
            /// </summary>
            public string SupplierId
            {
                get
                {
                    Supplier supplier;
                    // No number yet, or an unknown one, gives an empty id.
                    if (!supplierMap.TryGetValue(supplierNo, out supplier))
                    {
                        return string.Empty;
                    }
                    return supplier.SupplierId;
                }
                set
                {
                    var findWarehouse = false;
                    // The first supplier with a matching id wins.
                    foreach (var m in supplierMap)
                    {
                        if (string.Equals(m.Value.SupplierId, value))
                        {
                            findWarehouse = true;
                            SupplierNo = m.Value.SupplierNo;
                            break;
                        }
                    }

                    // An id that matches no supplier sets the field directly, so no SupplierNo
                    // change is raised. Bound editors keep their old text until the next
                    // ResetBindings.
                    if (!findWarehouse)
                    {
                        supplierNo = string.Empty;
                    }
                }
            }

            /// <summary>
            /// The raised SupplierNo event reaches queryEntity_PropertyChanged, but that handler
            /// acts only on WarehouseNo and SaleType.
            /// </summary>
            public string SupplierNo
            {
                get
                {
                    return supplierNo;
                }
                set
                {
                    if (!string.Equals(supplierNo, value))
                    {
                        supplierNo = value;
                        OnPropertyChanged("SupplierNo");
                    }
                }
            }

            /// <summary>
            /// An empty number and an unknown number both give an empty name.
            /// </summary>
            public string SupplierName
            {
                get
                {
                    if (string.IsNullOrEmpty(supplierNo))
                    {
                        return string.Empty;
                    }
                    else
                    {
                        Supplier supplier;
                        if (!supplierMap.TryGetValue(supplierNo, out supplier))
                        {
                            return "";
                            
                        }
                        return supplier.SupplierName;
                    } 
                }
            }

            /// <summary>
            /// With string.Equals, setting the same number again raises no event, so the grid is
            /// not cleared.
            /// </summary>
            public string WarehouseNo
            {
                get
                {
                    return warehouseNo;
                }
                set
                {
                    if (!string.Equals(warehouseNo, value))
                    {
                        warehouseNo = value;
                        OnPropertyChanged("WarehouseNo");
                    }
                }
            }

            /// <summary>
            /// The getter gives an empty id for an unknown number. In the setter, an id that
            /// matches no warehouse changes nothing, which differs from the SupplierId setter.
            /// </summary>
            public string WareHouseId
            {
                get
                {
                    Warehouse warehouse;
                    // No number yet, or an unknown one, gives an empty id.
                    if (!warehouseMap.TryGetValue(warehouseNo, out warehouse))
                    {
                        return string.Empty;
                    }

                    return warehouse.WarehouseId;
                }
                set
                {
                    // The first warehouse whose id matches decides the number.
                    foreach (var m in warehouseMap)
                    {
                        if (string.Equals(m.Value.WarehouseId, value))
                        {
                            // Setting the id goes through WarehouseNo so that the "WarehouseNo"
                            // change event fires. That event is what clears the imported list in
                            // queryEntity_PropertyChanged.
                            WarehouseNo = m.Value.WarehouseNo;
                            break;
                        }
                    }
                }
            }

            /// <summary>
            /// Gives an empty name for no number, the placeholder text for an unknown number, and
            /// otherwise the warehouse name.
            /// </summary>
            public string WarehouseName
            {
                get
                {
                    if (string.IsNullOrEmpty(warehouseNo))
                    {
                        return string.Empty;
                    }
                    else
                    {
                        Warehouse warehouse;
                        if (!warehouseMap.TryGetValue(warehouseNo, out warehouse))
                        {
                            // A number that is set but not in the map shows this placeholder text
                            // rather than an empty name. WareHouse still returns null in that
                            // case, so VerifyConditon blocks the import.
                            return "模糊查找";
                        }
                        return warehouse.WarehouseName;
                    }
                    
                }
            }

            /// <summary>
            /// Returns null both for an empty number and for one not in the map. VerifyConditon and
            /// the WarehouseNo handler rely on this.
            /// </summary>
            public Warehouse WareHouse
            {
                get
                {
                    if (string.IsNullOrEmpty(warehouseNo))
                    {
                        return null;
                    }
                    else
                    {
                        Warehouse warehouse;
                        warehouseMap.TryGetValue(warehouseNo, out warehouse);
                        return warehouse;
                    }
                }
            }

            /// <summary>
            /// Returns null for an empty or unknown number, so Save sends a supplier id only when
            /// this resolves.
            /// </summary>
            public Supplier Supplier
            {
                get
                {
                    if (string.IsNullOrEmpty(supplierNo))
                    {
                        return null;
                    }
                    else
                    {
                        Supplier supplier;
                        supplierMap.TryGetValue(supplierNo, out supplier);
                        return supplier;
                    }
                }
            }
            #endregion
        }

        /// <summary>
        /// One parsed sheet row. The barcode path fills BarcodeNo and the goods-number path fills
        /// GoodsNo, leaving the other field null.
        /// </summary>
        private class Entity
        {
            public string BarcodeNo;
            public string GoodsNo;
            /// <summary>
            /// Read with DataImportUtil.GetColumnInt and copied into Stock.Qty without any range
            /// check here.
            /// </summary>
            public int Qty;
            /// <summary>
            /// Null means the price cell was empty. One non-null price in a sheet turns on sheet
            /// pricing for every row of that sheet.
            /// </summary>
            public double? Price;

            /// <summary>
            /// The order must match the column order of the error tables: barcode, goods number,
            /// quantity, price, then an empty error text.
            /// </summary>
            public object[] ItemArray
            {
                // A new array is built on each read, so each error row gets its own copy of the
                // values.
                get
                {
                    return new object[] {
                        BarcodeNo,
                        GoodsNo,
                        Qty,
                        Price,
                        string.Empty
                    };
                }
            }
        }
        #endregion
    }
}
