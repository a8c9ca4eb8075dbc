/*
 * Builds a list of loose-diamond goods records in an editable grid, either from an Excel sheet or
 * from goods already linked to a warehouse, a stock bill or a goods selection, and then saves the
 * whole list in one remote call. ImportDataTable checks each sheet row against the database and
 * against rows already accepted in the same run. It resolves brand, goods type and supplier names
 * through per-import caches and user prompts, and gathers rejected rows with their reasons into a
 * separate table shown afterwards. A successful import or extraction replaces the shared list
 * field and rebinds the grid through BindUI, and the imported flag records whether the list came
 * from an extraction. Save validates the list, posts it, may open a purchase receipt editor seeded
 * with it, and hands it to the caller's refresh handler before closing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using GARTEDOR.BaseUI;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.RPC.PROXY;
using GARTEDOR.SelectData;
using GARTEDOR.UtilityControls;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.BaseDocumentUI
{
    /// <summary>
    /// 商品资料录入
    /// </summary>
    [ModuleInfo(ModuleName = "基础资料.导入商品资料", IsShowInMenu = false, IsPop = true, ModuleType = ModuleTypes.aux)]
    public class GoodsImportFormZB2 : ListBaseForm
    {
        /// <summary>
        /// Callback type for the caller of ShowImportForm. Save invokes it with the list that was
        /// just posted, after the success message and before the form closes.
        /// </summary>
        public delegate void RefeshGoodsListHandler(GoodsList list);

        /// <summary>
        /// Set only by ShowImportForm. It stays null when the form is created some other way, and
        /// Save checks for null before calling it.
        /// </summary>
        RefeshGoodsListHandler refreshHandler;

        /// <summary>
        /// Each member's name, produced by ToString, is the key GetSamePropetisDic uses to read a
        /// GoodsList out of the DataPack. Renaming a member changes which entry is read, and a key
        /// with no entry yields an empty dictionary.
        /// </summary>
        enum SameType
        {
            相同编号,
            相同名称,
            相同助记码,
            相同条码
        }

        /// <summary>
        /// The goods shown in the grid and posted by Save. Imports and extractions assign a new
        /// list object instead of editing this one, which is why each of them calls BindUI
        /// afterwards. Row deletion removes from this object in place.
        /// </summary>
        GoodsList list = new GoodsList();
        /// <summary>
        /// False until any extraction runs. Nothing in this form sets it back, so after one
        /// extraction a later spreadsheet import in the same form also skips the purchase-receipt
        /// prompt in Save.
        /// </summary>
        bool imported = false;

        /// <summary>
        /// Only builds the designer controls. The grid is bound to list later, in the Load handler.
        /// </summary>
        public GoodsImportFormZB2()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Opens the form modally over owner and blocks until it closes. The handler receives the
        /// saved list only when Save succeeds, so closing the window without saving never calls it.
        /// </summary>
        public static void ShowImportForm(IWin32Window owner, RefeshGoodsListHandler handler)
        {
            // The using block disposes the form once the modal dialog closes. The handler is kept
            // only while the form is open.
            using (GoodsImportFormZB2 f = new GoodsImportFormZB2()) 
            {
                f.refreshHandler = handler;
                f.ShowDialog(owner);
            }
        }

        /// <summary>
        /// Toolbar action. A validation failure stops before the remote call. On a failed response
        /// the error is shown and the form stays open with its list, so the user can correct it and
        /// save again.
        /// </summary>
        [MethodProperty(MethodName = "保存", IsPrivilege = false)]
        void Save()
        {
            // ValidateInput can also change products, setting SaleType on rows without a default
            // supplier, before it returns true.
            if (!ValidateInput()) return;

            // 调用Rpc
            GoodsRequest request = new GoodsRequest();
            // The whole list goes in one request. It holds both rows that carry an existing
            // GoodsId from the overwrite option and rows whose keys were just made by
            // Sequence.NewKey.
            request.Action = GoodsRequest.ActionType.InsertAllGood;
            request.GoodsList = list;
            try
            {
                CommonTools.ShowWait("正在保存商品资料，请稍候...");
                // The response's IsDone flag selects the branch below. A failure is reported
                // through response.Exception.
                var response = Rpc.Call<bool>(request);
                // The wait dialog is closed before any message box so the box is not hidden behind
                // it. The finally block closes it again if the call throws.
                CommonTools.CloseWait();

                if (response.IsDone)
                {
                    // The receipt prompt appears only for goods loaded from a spreadsheet
                    // (imported is false) and when the checkbox is ticked. In every other case a
                    // plain success message is shown.
                    if (chkPurchIn.Checked && !imported)
                    {
                        if (CommonTools.Confirm("商品资料保存成功，是否继续完成采购入库业务？"))
                        {
                            // Runs before the handler call and Close below, so the receipt editor
                            // opens while this form is still open.
                            PurchIn(list);
                        }
                    }
                    else
                    {
                        CommonTools.ShowMsg("商品资料保存成功！");
                    }
                    // DialogResult is set only when the form was opened with ShowDialog.
                    // ShowImportForm opens it that way, and the caller sees OK.
                    if (this.Modal)
                    {
                        this.DialogResult = DialogResult.OK;
                    }
                    // Called only after a successful save, so the caller refreshes from goods that
                    // have already been posted.
                    if (refreshHandler != null) refreshHandler(list);
                    this.Close();
                }
                else
                {
                    // The wait dialog is already closed at this point, so the error appears over
                    // the still-open form and the list stays as it was.
                    CommonTools.ShowError(response.Exception);
                }
            }
            finally
            {
                CommonTools.CloseWait();
            }
        }

        /// <summary>
        /// Opens the purchase receipt editor by module name instead of by type. GetFormParm builds
        /// the request with mode Add and the goods list, ModuleProxy.GetDestForm resolves the form,
        /// and LoadForm receives both the form and the same parameter.
        /// </summary>
        private void PurchIn(GoodsList goodslist)
        {
            // A new proxy is created on every call from Global.ExecutingForm. Its InvokeForm is
            // the handler wired to LoadFormEvent below.
            var moduleProxy = new ModuleProxy(Global.ExecutingForm);
            // Removing the handler before adding it keeps one subscription when PurchIn runs more
            // than once. Without the removal, a single LoadForm call would invoke InvokeForm
            // twice.
            this.LoadFormEvent -= new LoadFormEventDelegate(moduleProxy.InvokeForm);
            this.LoadFormEvent += new LoadFormEventDelegate(moduleProxy.InvokeForm);

            // The saved goods list is the only argument passed to the receipt editor in Add mode,
            // so it opens already filled with the imported goods.
            var formParam = GetFormParm("采购管理.入库验收单编辑", "Add", new object[] { goodslist });
            // The as cast yields null when the resolved form is not a BaseForm. The result is
            // passed to LoadForm in either case.
            var form = ModuleProxy.GetDestForm(formParam) as BaseForm;
            LoadForm(form, formParam);
        }

        [MethodProperty(MethodName = "下载商品模板", Image = "Reset")]
        void Download()
        {
            // Exports from gridView1, whose column captions are also the header names
            // ImportDataTable looks up. Renaming a caption therefore changes what an import
            // expects to find in the sheet.
            ExportToExcelUtil.ExportToExcelOleDB("商品资料模板_裸钻.xls", gridView1, false);
        }

        [MethodProperty(MethodName = "导入商品资料", Image = "Export")]
        void ImportExcel()
        {
            // A null table or one with no rows leaves the current list and grid as they are, and
            // the imported flag keeps its value.
            DataTable dt = DataImportUtil.ImportExcel();
            // The overwrite checkbox is read at the moment of import, so ticking it later does not
            // change rows already built.
            if (dt != null && dt.Rows.Count > 0) ImportDataTable(dt, chkUpdateExist.Checked);
        }

        /// <summary>
        /// Empty body. Its attribute makes it the menu entry named 提取数据, which the five extraction
        /// methods below attach to through ParentItemName.
        /// </summary>
        [MethodProperty(MethodName = "提取数据", IsSubItem = true, Image = "View", IsPrivilege = false)]
        void ImportBatch()
        {
        }

        /// <summary>
        /// Replaces the list with every goods record that has a positive quantity, en-route
        /// quantity or outgoing en-route quantity in the chosen warehouse, limited to the logged-in
        /// user's company. Cancelling the warehouse picker returns before imported or list change.
        /// A failing query is shown and leaves the previous list bound, though imported has already
        /// been set.
        /// </summary>
        [MethodProperty(MethodName = "按仓库提取", Image = "Export", ParentItemName = "提取数据")]
        void ImportStock()
        {
            try
            { 
                Warehouse stock;
                if (!SelectWarehouseForm.Get(out stock)) return;

                imported = true;
                // Setting imported before the list is replaced keeps Save from offering the
                // purchase-receipt step, because these rows come from existing records and not
                // from a spreadsheet.
                list = GoodsProxy.SelectWith(" g.goods_id in (select goods_id from stock where (qty > 0 or en_route_qty > 0 or out_route_qty > 0) and warehouse_id = '" + EscapeSql(stock.WarehouseId) 
                    + "') and p.company_id = '" + EscapeSql(Global.User.ComId) + "'");
                BindUI();
            }
            catch (Exception ex)
            {
                CommonTools.ShowError(ex);
            }
        }

        /// <summary>
        /// Same pattern as ImportStock, but it takes the goods of one bill picked in
        /// SelectStoIoForm, which is given the caption 验收入库单 and the code PI. The selector reports
        /// cancellation by leaving bill null.
        /// </summary>
        [MethodProperty(MethodName = "从入库单提取", Image = "Export", ParentItemName = "提取数据")]
        void ImportPurchIn()
        {
            try
            {
                StoIo bill;
                SelectStoIoForm.Show(this, "验收入库单", out bill, "PI");
                if (bill == null) return;
                imported = true;
                // Goods are matched through the bill's detail lines with an IN subquery. Detail
                // lines that repeat one goods id do not, by themselves, repeat that goods record
                // in the result.
                list = GoodsProxy.SelectWith(" g.goods_id in (select goods_id from sto_io_detail where bill_id = '" + EscapeSql(bill.BillId) + "') and p.company_id = '" + EscapeSql(Global.User.ComId) + "'");
                BindUI();
            }
            catch (Exception ex)
            {
                CommonTools.ShowError(ex);
            }
        }

        /// <summary>
        /// Identical to ImportPurchIn except for the selector caption 销售发货单 and the code SO.
        /// </summary>
        [MethodProperty(MethodName = "从发货单提取", Image = "Export", ParentItemName = "提取数据")]
        void ImportSale()
        {
            try
            {
                StoIo bill;
                SelectStoIoForm.Show(this, "销售发货单", out bill, "SO");
                if (bill == null) return;
                imported = true;
                list = GoodsProxy.SelectWith(" g.goods_id in (select goods_id from sto_io_detail where bill_id = '" + EscapeSql(bill.BillId) + "') and p.company_id = '" + EscapeSql(Global.User.ComId) + "'");
                BindUI();
            }
            catch (Exception ex)
            {
                CommonTools.ShowError(ex);
            }
        }

        /// <summary>
        /// Identical to ImportPurchIn except for the selector caption 调出单 and the code MO.
        /// </summary>
        [MethodProperty(MethodName = "从调出单提取", Image = "Export", ParentItemName = "提取数据")]
        void ImportMove()
        {
            try
            {
                StoIo bill;
                SelectStoIoForm.Show(this, "调出单", out bill, "MO");
                if (bill == null) return;
                imported = true;
                list = GoodsProxy.SelectWith(" g.goods_id in (select goods_id from sto_io_detail where bill_id = '" + EscapeSql(bill.BillId) + "') and p.company_id = '" + EscapeSql(Global.User.ComId) + "'");
                BindUI();
            }
            catch (Exception ex)
            {
                CommonTools.ShowError(ex);
            }
        }

        /// <summary>
        /// Takes goods straight from the goods selector without a query. The list the selector
        /// returns becomes the grid's list object as it is.
        /// </summary>
        [MethodProperty(MethodName = "从商品资料提取", Image = "Export", ParentItemName = "提取数据")]
        void ImportGoods()
        {
            try
            {
                GoodsList goodsList = null;
                // The selection form fills goodsList. Cancelling leaves the current list
                // untouched.
                if (!SelectGoodsForm.Get(ref goodsList)) return;
                imported = true;
                list = goodsList;
                BindUI();
            }
            catch (Exception ex)
            {
                CommonTools.ShowError(ex);
            }
        }

        static string EscapeSql(object value)
        {
            // A null becomes an empty string, so the filter compares against '' and does not fail
            // on null. Each single quote is doubled, so O'Brien becomes O''Brien inside the
            // literal.
            return value == null ? string.Empty : value.ToString().Replace("'", "''");
        }

        /// <summary>
        /// Stores the current column arrangement of gridControl1 through the base form's layout
        /// support. The sibling action below returns the grid to its default layout.
        /// </summary>
        [MethodProperty(MethodName = "保存布局", IsPrivilege=false, ParentItemName="布局", Sequence=802, Image="Save")]
        void SaveGridLayout()
        {
            base.SaveLayout(gridControl1);
        }

        [MethodProperty(MethodName = "恢复布局", IsPrivilege = false, ParentItemName = "布局", Sequence = 804, Image = "Backward")]
        void ToGridDefaultLayout()
        {
            base.ToDefaultLayout(gridControl1);
        }

        /// <summary>
        /// Returns distinct non-empty values in the order they first appear. Example: A, "", A, B
        /// gives [A, B].
        /// </summary>
        List<string> GetStringList(DataTable dt, string name)
        {
            List<string> goodsNoList = new List<string>();
            string goodsNo;
            foreach (DataRow dr in dt.Rows)
            {
                // The cell is read by header text. ImportDataTable passes the grid captions, for
                // example 商品编号 for goods numbers.
                goodsNo = DataImportUtil.GetColumnString(dr, name);
                if (string.IsNullOrEmpty(goodsNo)) continue;
                if (!goodsNoList.Contains(goodsNo))
                {
                    goodsNoList.Add(goodsNo);
                }
            }
            return goodsNoList;
        }

        /// <summary>
        /// Sends the sheet's distinct numbers, names and barcodes to the server in one call, so
        /// ImportDataTable can check for duplicates without a query per row. The DataPack it
        /// returns is read by SameType member name.
        /// </summary>
        DataPack GetImportDataPack(List<string> goodsNoList, List<string> goodsNameList, List<string> barcodeNoList)
        {
            #region 调用数据库检索

            var request = new GoodsRequest()
            {
                GoodsNoList = goodsNoList,
                GoodsNameList = goodsNameList,
                BarcodeNoList = barcodeNoList,
                Action = GoodsRequest.ActionType.GetImportDataPack
            };

            // On failure, the error is shown and null is returned to the caller.
            var response = Rpc.Call<DataPack>(request);
            // A null return makes ImportDataTable stop before any row is processed, leaving the
            // list unchanged.
            if (response.IsDone)
            {
                return response.Value;
            }
            else
            {
                CommonTools.ShowError(response.Exception);
                return null;
            }
            #endregion
        }

        /// <summary>
        /// When several database records share a key, the first one wins. Items with an empty key
        /// are skipped.
        /// </summary>
        Dictionary<string, Goods> GetSamePropetisDic(DataPack pack, SameType type)
        {
            GoodsList list;
            // A missing key, or an entry that is not a GoodsList, gives null through the as cast,
            // and an empty dictionary is returned.
            list = pack[type.ToString()] as GoodsList;
            Dictionary<string, Goods> dic = new Dictionary<string, Goods>();
            if (list == null) return dic;
            foreach (Goods item in list)
            {
                // Only the field selected by type becomes the key, so each call builds a map for
                // one field: number, name, mnemonic code or barcode.
                switch (type)
                {
                    case SameType.相同编号:
                        if (string.IsNullOrEmpty(item.GoodsNo)) continue;
                        if (!dic.ContainsKey(item.GoodsNo)) dic[item.GoodsNo] = item;
                        break;
                    case SameType.相同名称:
                        if (string.IsNullOrEmpty(item.GoodsName)) continue;
                        if (!dic.ContainsKey(item.GoodsName)) dic[item.GoodsName] = item;
                        break;
                    case SameType.相同助记码:
                        if (string.IsNullOrEmpty(item.GoodsCode)) continue;
                        if (!dic.ContainsKey(item.GoodsCode)) dic[item.GoodsCode] = item;
                        break;
                    case SameType.相同条码:
                        if (string.IsNullOrEmpty(item.Barcode)) continue;
                        if (!dic.ContainsKey(item.Barcode)) dic[item.Barcode] = item;
                        break;
                    default:
                        break;
                }
            }
            return dic;
        }

        /// <summary>
        /// Turns sheet rows into Goods objects in a single pass. Rows are checked in order, so
        /// duplicate detection inside the file depends on which earlier rows were accepted.
        /// Accepted rows go to goodsList, and rejected ones go to tableError with their reasons. At
        /// the end list is replaced by goodsList even when some rows failed. With updateExist, a
        /// number already in the database loads that record and overwrites its fields instead of
        /// rejecting the row.
        /// </summary>
        void ImportDataTable(DataTable dt, bool updateExist)
        {
            try
            {
                // errCount drives the progress caption and the final warning. recordCount counts
                // every row visited, including blank ones.
                int errCount = 0;
                int recordCount = 0;

                // The caption is updated as rows are processed, and the dialog is closed
                // explicitly before the warnings at the end. The using block disposes it on every
                // exit path, including the early returns.
                using (WaitDialogForm form = new WaitDialogForm()) 
                {
                    form.Caption = "正在导入商品资料，请稍侯...";

                    // Returning here leaves the using block, so the wait dialog is still disposed.
                    if (!ValidateImport(dt)) return;

                    // The error column must be added before dt.Clone() below, so tableError has
                    // the same columns and can hold the reason text.
                    if (!dt.Columns.Contains("错误原因")) dt.Columns.Add("错误原因", typeof(System.String));

                    form.Caption = "正在校验导入数据的重复性，请稍候...";

                    // 读取所有的商品编号，用于校验是否已有商品存在
                    var dataPack = GetImportDataPack(GetStringList(dt, colGoodsNo.Caption), GetStringList(dt, colGoodsName.Caption), GetStringList(dt, colBarcode.Caption));
                    // Null means the server call failed and ShowError has already run, so the
                    // import stops with the current list unchanged.
                    if (dataPack == null) return;

                    // 以下检索商品编号、商品条码在数据库中已存在的情况
                    Dictionary<string, Goods> goodsMapNo = GetSamePropetisDic(dataPack, SameType.相同编号);//商品编号
                    // Both maps come from one server result, so they reflect the database at the
                    // start of the import and not rows accepted during it.
                    Dictionary<string, Goods> goodsMapBarcode = GetSamePropetisDic(dataPack, SameType.相同条码);//条码

                    // The clone copies only the schema. Rejected rows are copied in with their
                    // original values plus the error reason, and are then shown to the user.
                    DataTable tableError = dt.Clone();
                    // msg collects the reasons for the current row. It is reset for each row, and
                    // an empty msg after all checks is the only test for accepting the row.
                    string msg = "";

                    // goodsList collects accepted rows. goodsMap and barCodeList hold the numbers
                    // and barcodes of those rows for the in-file duplicate checks.
                    GoodsList goodsList = new GoodsList();
                    Dictionary<string, string> goodsMap = new Dictionary<string, string>();
                    List<string> barCodeList = new List<string>();
                    // Each YNType starts as Ask and is passed back as an out value after every
                    // prompt, so a choice made for one row can carry over to later rows of the
                    // same kind. 1 is for brands, 2 for a missing goods type, 3 for an unknown
                    // goods type and 5 for suppliers.
                    YNType confimPurchYN1 = YNType.Ask;
                    YNType confimPurchYN2 = YNType.Ask;
                    YNType confimPurchYN3 = YNType.Ask;
                    YNType confimPurchYN4 = YNType.Ask;
                    YNType confimPurchYN5 = YNType.Ask;

                    // 缓存到Dictionary减少对数据库的访问，提高Excel文件的导入速度
                    Dictionary<string, Brand> brandMap = new Dictionary<string, Brand>();
                    Dictionary<string, GoodsType> goodsTypeMap = new Dictionary<string, GoodsType>();
                    Dictionary<string, Supplier> supplierDic = new Dictionary<string, Supplier>();

                    // 检索所有数据行
                    foreach (DataRow dr in dt.Rows)
                    {
                        // Starts as a blank product. It is replaced by the database record only on
                        // the overwrite path below.
                        var goods = new Goods();
                        // Number, name and barcode are read through the grid captions. Brand,
                        // type, supplier and the other plain fields below use literal header text.
                        // Both kinds must match the sheet's headers exactly.
                        string goodsNo = DataImportUtil.GetColumnString(dr, colGoodsNo.Caption);
                        string goodsName = DataImportUtil.GetColumnString(dr, colGoodsName.Caption);
                        string goodsDesc = goodsName;
                        string brandName = DataImportUtil.GetColumnString(dr, colBrandNameOfB.Caption);
                        string barcode = DataImportUtil.GetColumnString(dr, colBarcode.Caption);
                        goodsDesc = string.IsNullOrEmpty(goodsDesc) ? goodsName : goodsDesc ;
                        msg = "";
                        goods = new Goods();
                        recordCount++;
                        // A row with both number and name blank is skipped without being counted
                        // as an error. It still increments recordCount.
                        if (string.IsNullOrEmpty(goodsNo) && string.IsNullOrEmpty(goodsName))
                        {
                            // 货号和名称都为空，系统也自动丢弃			        
                        }
                        else 
                        {
                            // 以下检索导入数据存在的问题，如数据存在，名称重复，条码重复，非法数据等等
                            if (string.IsNullOrEmpty(goodsNo) || string.IsNullOrEmpty(goodsName))
                            {
                                // Reasons are appended with a leading bar. For example, a row
                                // missing its name whose number is already in the database,
                                // without overwrite, gets |商品信息不完全|数据库已存在相同的商品编号.
                                msg += "|商品信息不完全";
                            }
                            // A number containing a backslash, %, * or & is rejected.
                            if (goodsNo.Contains(@"\") || goodsNo.Contains("%") || goodsNo.Contains("*") || goodsNo.Contains("&"))
                            {
                                msg += "|商品编号存在非法字符";
                            }
                            // goodsMap holds only numbers of rows already accepted in this run. A
                            // rejected row does not block a later row that has the same number.
                            if (goodsMap.ContainsKey(goodsNo))
                            {
                                msg = "导入商品编号重复";
                            }
                            
                            // 如果发现数据库中重复，但选择覆盖现有商品，则可以只更新
                            if (goodsMapNo.ContainsKey(goodsNo))
                            {
                                // 覆盖更新Goods
                                if (updateExist)
                                {
                                    // The database object itself becomes the row's goods. The
                                    // assignments below overwrite its fields, and its non-empty
                                    // GoodsId later selects the update branch.
                                    goods = goodsMapNo[goodsNo];
                                }
                                else 
                                {
                                    msg += "|数据库已存在相同的商品编号";
                                }
                            }
                            
                            // A blank barcode skips both barcode checks.
                            if (!string.IsNullOrEmpty(barcode))
                            {
                                // The database barcode check runs only for new goods. An updated
                                // product may keep its own barcode, which is already in the
                                // database.
                                if (string.IsNullOrEmpty(goods.GoodsId)) // 如果是更新的话，不存在重复了
                                {
                                    if (goodsMapBarcode.ContainsKey(barcode))
                                    {
                                        msg += "|数据库已存在相同的条形码";
                                    }
                                }
                                // Duplicate barcodes inside the file are checked against accepted
                                // rows only, the same way as goodsMap.
                                if (barCodeList.Contains(barcode))
                                {
                                    msg += "|导入的条形码有重复";
                                }
                            }

                            // 检验品牌
                            goods.BrandNameOfB = DataImportUtil.GetColumnString(dr, "品牌");
                            if (!string.IsNullOrEmpty(goods.BrandNameOfB))
                            {
                                Brand brand = null;
                                if (brandMap.ContainsKey(goods.BrandNameOfB))
                                {
                                    brand = brandMap[goods.BrandNameOfB];
                                }
                                else
                                {
                                    // The lookup runs only on a cache miss. A found brand fills
                                    // the cache for later rows.
                                    brand = SelectBrandForm.GetByBrandName(goods.BrandNameOfB);
                                    // The cache is keyed by the stored brand name. A later row
                                    // hits the cache only when its text matches that name exactly;
                                    // otherwise the lookup runs again.
                                    if (brand != null) brandMap[brand.BrandName] = brand; 
                                }
                                
                                if (brand != null)
                                {
                                    goods.BrandId = brand.BrandId;
                                }
                                else
                                {
                                    string msgAsk = string.Format("有不存在的品牌：[{0}]，是否允许系统自动创建该品牌？\r\n是：由系统自动创建。否：手工录入，需中断本次导入。", goods.BrandNameOfB);
                                    // When Ask returns false, the row is rejected with the brand
                                    // error. The delegate fills in the brand on the row being
                                    // checked and adds it to the cache for later rows.
                                    if (!YNAskForm.Ask(confimPurchYN1, goods, delegate(Goods obj) {
                                        Brand newBrand = BrandUtil.NewBrand(goods.BrandNameOfB); //调用品牌的名称生成器
                                        obj.BrandId = newBrand.BrandId;
                                        obj.BrandNameOfB = newBrand.BrandName;
                                        if (newBrand != null)
                                        {
                                            brandMap[newBrand.BrandName] = newBrand; //减少EXCEL导入时的数据量
                                        }
                                    }, msgAsk, out confimPurchYN1))
                                    {
                                        msg += "|导入的品牌不存在";
                                    }
                                }
                            }

                            //检验商品类型
                            goods.GoodsTypeNameOfT = DataImportUtil.GetColumnString(dr, "商品类型");
                            // A blank type cell is either given the default type through the
                            // prompt or rejected.
                            if (string.IsNullOrEmpty(goods.GoodsTypeNameOfT))
                            {
                                string msgAsk = string.Format("商品编号{0} 未设置商品类型，是否自动默认为[其他商品类型]？", goodsNo);
                                if (!YNAskForm.Ask(confimPurchYN2, goods, delegate(Goods obj)
                                {
                                    GoodsType newGoodsType = null;
                                    // The default type is cached under its literal name. After the
                                    // first row with a blank type, later blank rows reuse that
                                    // same type without another call.
                                    if (goodsTypeMap.ContainsKey("其他商品类型"))
                                    {
                                        newGoodsType = goodsTypeMap["其他商品类型"];
                                    }
                                    else
                                    {
                                        // GetDefaultGoodsType supplies the fallback type, and its
                                        // id and name are copied onto the row.
                                        newGoodsType = GoodsTypeUtil.GetDefaultGoodsType(); //调用系统默认的商品类别生成器
                                    }
                                    obj.GoodsTypeId = newGoodsType.GoodsTypeId;
                                    obj.GoodsTypeNameOfT = newGoodsType.GoodsTypeName;
                                    if (newGoodsType != null && !goodsTypeMap.ContainsKey("其他商品类型"))
                                    {
                                        goodsTypeMap[newGoodsType.GoodsTypeName] = newGoodsType;
                                    }
                                }, msgAsk, out confimPurchYN2))
                                {
                                    msg += "|商品类型不能留空";
                                }
                            }
                            else
                            {
                                GoodsType goodsType = null;
                                if (goodsTypeMap.ContainsKey(goods.GoodsTypeNameOfT))
                                {
                                    goodsType = goodsTypeMap[goods.GoodsTypeNameOfT];
                                }
                                else
                                {
                                    // GetByName resolves the typed name. A miss leads to the
                                    // create prompt below.
                                    goodsType = SelectGoodsTypeForm.GetByName(goods.GoodsTypeNameOfT);
                                    if (goodsType != null)
                                    {
                                        goodsTypeMap[goodsType.GoodsTypeName] = goodsType;
                                    }
                                }

                                if (goodsType != null)
                                {
                                    goods.GoodsTypeId = goodsType.GoodsTypeId;
                                }
                                else
                                {
                                    string msgAsk = string.Format("有不存在的商品类型：[{0}]，是否由系统自动创建该商品类型？\r\n是：由系统自动创建。否：手工录入，需中断本次导入。", goods.GoodsTypeNameOfT);
                                    if (!YNAskForm.Ask(confimPurchYN3, goods, delegate(Goods obj)
                                    {
                                        GoodsType newGoodsType = GoodsTypeUtil.NewGoodsType(goods.GoodsTypeNameOfT);
                                        obj.GoodsTypeId = newGoodsType.GoodsTypeId;
                                        obj.GoodsTypeNameOfT = newGoodsType.GoodsTypeName;
                                        if (newGoodsType != null)
                                        {
                                            goodsTypeMap[newGoodsType.GoodsTypeName] = newGoodsType; //减少EXCEL导入时的数据量
                                        }
                                    }, msgAsk, out confimPurchYN3))
                                    {
                                        msg += "|导入的商品类型不存在";
                                    }
                                }
                            }

                            //检验供应商
                            goods.SupplierNameOfS = DataImportUtil.GetColumnString(dr, "默认供应商");
                            // A row with no supplier gets sale type 1. A supplier found in the
                            // database supplies its own sale type.
                            if (string.IsNullOrEmpty(goods.SupplierNameOfS))
                            {
                                goods.SaleType = 1;
                            }
                            else 
                            {
                                Supplier supplier = null;
                                if (supplierDic.ContainsKey(goods.SupplierNameOfS))
                                {
                                    supplier = supplierDic[goods.SupplierNameOfS];
                                }
                                else 
                                {
                                    // Suppliers are looked up by name within the company taken
                                    // from Global.LoginInfo, whereas the extraction queries use
                                    // Global.User.ComId.
                                    supplier = SupplierProxy.GetBySupplierNameAndCompanyId(goods.SupplierNameOfS , Global.LoginInfo.CompInfo.ComId);
                                    if (supplier != null)
                                    {
                                        supplierDic[supplier.SupplierName] = supplier;
                                    }
                                }

                                if (supplier != null)
                                {
                                    // A found supplier sets the supplier id, supplier number and
                                    // sale type on the row.
                                    goods.DefaultSupplierIdOfP = supplier.SupplierId;
                                    goods.SupplierNoOfS = supplier.SupplierNo;
                                    goods.SaleType = supplier.SaleType;
                                }
                                else 
                                {
                                    string msgAsk = string.Format("有不存在的供应商：[{0}]，是否设置为空白？\r\n是：默认为空，日后手工补录。否：手工录入，需中断本次导入。", goods.SupplierNameOfS);
                                    // Choosing yes clears the supplier on the row, and the row is
                                    // then treated the same as one with no supplier (sale type 1).
                                    if (!YNAskForm.Ask(confimPurchYN5, goods, delegate(Goods obj) {
                                        obj.DefaultSupplierId = string.Empty;
                                        obj.SupplierNameOfS = string.Empty;
                                    }, msgAsk, out confimPurchYN5))
                                    {
                                        msg += "|导入的供应商不存在";
                                    }
                                    else
                                    {
                                        goods.SaleType = 1;
                                    }
                                }
                            }

                            // All fields below are filled only for rows with no error text. A
                            // rejected row never enters goodsList.
                            if (string.IsNullOrEmpty(msg))
                            {
                                // The number is set even on an overwritten record, so the saved
                                // number always equals the sheet's text.
                                goods.GoodsNo = goodsNo;

                                // Optional columns are read only when present. A missing column
                                // leaves the default value, or the existing value when updating.
                                if (dt.Columns.Contains(colGoodsName.Caption))
                                {
                                    // ValidateImport has already required this column, so this
                                    // branch always runs. GoodsDesc copies the name.
                                    goods.GoodsName = DataImportUtil.GetColumnString(dr, colGoodsName.Caption);
                                    goods.GoodsDesc = goods.GoodsName;
                                }
                                if (string.IsNullOrEmpty(goods.GoodsCode))//如果商品助记码为空则由系统生成
                                {

                                    // The mnemonic code is generated from the name only when
                                    // GoodsCodeFlag is 2 and no code is set yet. An updated
                                    // product keeps its existing code.
                                    if (Global.BizParamConfig.GoodsCodeFlag == (int)GoodsCodeFlag.首拼)
                                    {
                                        goods.GoodsCode = ChineseCodeUtil.Convert2En(goods.GoodsName);
                                        // 助记码超20字节无法保存
                                        Encoding gb18030 = Encoding.GetEncoding("GB18030");
                                        // Example: a code of 25 ASCII letters is 25 bytes in
                                        // GB18030 and loses one character per pass until 20
                                        // remain. A two-byte character removes two bytes in one
                                        // pass.
                                        while (gb18030.GetByteCount(goods.GoodsCode) > 20)
                                        {
                                            goods.GoodsCode = goods.GoodsCode.Substring(0, goods.GoodsCode.Length - 1);
                                        }
                                    }
                                }
                                if (dt.Columns.Contains(colSpec.Caption)) goods.Spec = DataImportUtil.GetColumnString(dr, colSpec.Caption);

                                // 无进项出项税率信息的话赋予系统默认进出项税率
                                goods.InTaxRate = DataImportUtil.GetColumnDouble(dr, "进项税");
                                // A rate of 0 or a missing tax column means the system default
                                // rate is used, so a rate of exactly 0 cannot be imported.
                                if (goods.InTaxRate == 0) goods.InTaxRate = Global.BizParamConfig.TaxRate;
                                goods.OutTaxRate = DataImportUtil.GetColumnDouble(dr, "销项税");
                                if (goods.OutTaxRate == 0 ) goods.OutTaxRate = Global.BizParamConfig.TaxRate;
                                goods.Origin = DataImportUtil.GetColumnString(dr, "产地");
                                if (dt.Columns.Contains(colPurchPrice.Caption)) goods.PurchPriceOfP = DataImportUtil.GetColumnDouble(dr, colPurchPrice.Caption);
                                goods.Remark = DataImportUtil.GetColumnString(dr, "备注");
                                goods.Series = DataImportUtil.GetColumnString(dr, "系列");
                                if (dt.Columns.Contains(colHangPrice.Caption)) goods.HangPrice = DataImportUtil.GetColumnDouble(dr, colHangPrice.Caption);
                                if (dt.Columns.Contains(colRetailPrice.Caption)) goods.RetailPriceOfP = DataImportUtil.GetColumnDouble(dr, colRetailPrice.Caption);
                                goods.VipRetailPriceOfP = DataImportUtil.GetColumnDouble(dr, "会员价");
                                if (dt.Columns.Contains(colWholesalePrice.Caption)) goods.WholesalePriceOfP = DataImportUtil.GetColumnDouble(dr, colWholesalePrice.Caption);
                                // The barcode is copied only here, after the barcode checks above
                                // have used the same cell value.
                                if (dt.Columns.Contains(colBarcode.Caption)) goods.Barcode = DataImportUtil.GetColumnString(dr, colBarcode.Caption);

                                // Every row imported here is marked as a loose diamond regardless
                                // of what the sheet contains.
                                goods.JewelryTypeOfJ = "裸钻";
                                // Certificate and diamond fields are copied only when their header
                                // is present. Fee, prices and weight are read as numbers, and the
                                // rest as text.
                                if (dt.Columns.Contains(colCertificate1NoOfJ.Caption)) goods.Certificate1NoOfJ = DataImportUtil.GetColumnString(dr, colCertificate1NoOfJ.Caption);
                                if (dt.Columns.Contains(colCertificate1FeeOfJ.Caption)) goods.Certificate1FeeOfJ = DataImportUtil.GetColumnDouble(dr, colCertificate1FeeOfJ.Caption);
                                if (dt.Columns.Contains(colCertificate1LabOfJ.Caption)) goods.Certificate1LabOfJ = DataImportUtil.GetColumnString(dr, colCertificate1LabOfJ.Caption);
                                if (dt.Columns.Contains(colZsColOfJ.Caption)) goods.ZsColOfJ = DataImportUtil.GetColumnString(dr, colZsColOfJ.Caption);
                                if (dt.Columns.Contains(colZsClarityOfJ.Caption)) goods.ZsClarityOfJ = DataImportUtil.GetColumnString(dr, colZsClarityOfJ.Caption);
                                if (dt.Columns.Contains(colZsCutOfJ.Caption)) goods.ZsCutOfJ = DataImportUtil.GetColumnString(dr, colZsCutOfJ.Caption);
                                if (dt.Columns.Contains(colZsPolishOfJ.Caption)) goods.ZsPolishOfJ = DataImportUtil.GetColumnString(dr, colZsPolishOfJ.Caption);
                                if (dt.Columns.Contains(colZsSymmetricOfJ.Caption)) goods.ZsSymmetricOfJ = DataImportUtil.GetColumnString(dr, colZsSymmetricOfJ.Caption);
                                if (dt.Columns.Contains(colZsFluorescenceOfJ.Caption)) goods.ZsFluorescenceOfJ = DataImportUtil.GetColumnString(dr, colZsFluorescenceOfJ.Caption);
                                if (dt.Columns.Contains(colZsWorldPriceOfJ.Caption)) goods.ZsWorldPriceOfJ = DataImportUtil.GetColumnDouble(dr, colZsWorldPriceOfJ.Caption);
                                if (dt.Columns.Contains(colTotalPriceOfJ.Caption)) goods.TotalPriceOfJ = DataImportUtil.GetColumnDouble(dr, colTotalPriceOfJ.Caption);
                                if (dt.Columns.Contains(colZsTingeOfJ.Caption)) goods.ZsTingeOfJ = DataImportUtil.GetColumnString(dr, colZsTingeOfJ.Caption);
                                if (dt.Columns.Contains(colZsMilkyOfJ.Caption)) goods.ZsMilkyOfJ = DataImportUtil.GetColumnString(dr, colZsMilkyOfJ.Caption);
                                if (dt.Columns.Contains(colZsEyeCleanOfJ.Caption)) goods.ZsEyeCleanOfJ = DataImportUtil.GetColumnString(dr, colZsEyeCleanOfJ.Caption);
                                if (dt.Columns.Contains(colZsWeightOfJ.Caption)) goods.ZsWeightOfJ = DataImportUtil.GetColumnDouble(dr, colZsWeightOfJ.Caption);

                                // Only the exact text 否 turns stock management off. A blank cell
                                // or any other text sets IsStock to 1.
                                if (DataImportUtil.GetColumnString(dr, "是否需要库存管理") == "否") goods.IsStock = 0;
                                else goods.IsStock = 1;

                                // An empty GoodsId means a new product, which gets a fresh key and
                                // creation fields. A product taken from the database gets update
                                // fields instead.
                                if (string.IsNullOrEmpty(goods.GoodsId))
                                {
                                    // Sequence.NewKey supplies the id on the client, so the key
                                    // exists before Save posts the list.
                                    goods.GoodsId = Sequence.NewKey();
                                    goods.CreatedBy = Global.User.EmpName;
                                    goods.CreatedTime = Global.Now;
                                }
                                else 
                                {
                                    goods.UpdatedBy = Global.User.EmpName;
                                    goods.UpdatedTime = Global.Now;
                                }
                                // These fixed values are set on every accepted row, new or
                                // overwritten: IsSet 0, the user's department name and GsTypeFlag
                                // "0".
                                goods.IsSet = 0;
                                goods.DeptBy = Global.User.DeptNameOfD;
                                goods.GsTypeFlag = "0";
                                // 格式化小数输入
                                goods.HangPrice = BizMathUtil.Round(goods.HangPrice);
                                goods.PurchPriceOfP = BizMathUtil.Round(goods.PurchPriceOfP);
                                goods.RetailPriceOfP = BizMathUtil.Round(goods.RetailPriceOfP);
                                goods.WholesalePriceOfP = BizMathUtil.Round(goods.WholesalePriceOfP);
                                goods.VipRetailPriceOfP = BizMathUtil.Round(goods.VipRetailPriceOfP);

                                goodsList.Add(goods);

                                // Numbers and barcodes are recorded only after a row is accepted.
                                // This is what the duplicate checks above compare against.
                                if (!string.IsNullOrEmpty(goodsNo)) goodsMap[goodsNo] = goodsNo; //放一个对象就行
                                if (!string.IsNullOrEmpty(barcode)) barCodeList.Add(barcode);
                            }
                            else // 临时数据表，提示用户重新导入
                            {
                                // Rows.Add returns the new row, so the reason is written into the
                                // copy and not into the source row.
                                tableError.Rows.Add(dr.ItemArray)["错误原因"] = msg;
                                errCount++;
                            }
                            // Example caption after 5 accepted and 2 rejected rows: 已导入5条，错误2条...
                            // Blank rows do not update it.
                            form.Caption = string.Format("已导入{0}条，错误{1}条...", goodsList.Count, errCount);
                        }
                    }
                    // The grid is rebound to the new list. Any earlier rows in the grid are
                    // replaced, not merged.
                    list = goodsList;
                    BindUI();

                    // 关闭对话框
                    form.Close();

                    // 对非法的行级数据进行提示帮助
                    if (errCount > 0)
                    {
                        // The warning and WarningListForm run after the grid has been rebound, so
                        // accepted rows are already visible while the user reads the rejected
                        // ones.
                        CommonTools.ShowWarning("存在" + errCount + "行无效数据，请浏览“备注”栏的错误提示！");
                        WarningListForm.Show(tableError);
                    }

                    // Both tables are cleared after the warning list has been shown.
                    tableError.Clear();
                    // Clearing dt removes its rows, so the table returned by DataImportUtil is
                    // empty once the import ends.
                    dt.Clear();
                }
                CommonTools.CloseWait();
            }
            finally
            {
                CommonTools.CloseWait();
            }
        }

        /// <summary>
        /// 校验是否为有效的导入数据表，其中库位除外，因为允许没有库位信息的导入
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        bool ValidateImport(DataTable dt)
        {
            // Only number and name are required. Every other header is optional and is checked
            // where it is read.
            List<string> columns = new List<string>();
            columns.Add(colGoodsNo.Caption);
            columns.Add(colGoodsName.Caption);

            foreach (var item in columns)
            {
                if (!dt.Columns.Contains(item))
                {
                    // The first missing column is reported, and the rest are not checked.
                    CommonTools.ShowWarning("缺少列：{0}", item);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Points the binding source at the current list object. This is needed after each
        /// replacement of list, because the binding source keeps the object it was given and does
        /// not follow the field.
        /// </summary>
        void BindUI()
        {
            bsGoodsList.DataSource = list;
        }

        /// <summary>
        /// 保存前的界面校验
        /// </summary>
        /// <returns></returns>
        bool ValidateInput()
        {
            // An empty list is rejected before any remote call is made.
            if (list.Count == 0)
            {
                CommonTools.ShowWarning("没有导入商品资料，请核实。");
                return false;
            }
            // fieldName and errMsg are filled as out values by Verify and NumericUtil.Valid.
            string fieldName = null;
            string errMsg = null;
            // The keys are product property names and the values are the labels used in messages.
            // NumericUtil checks every price listed here for each product.
            Dictionary<string, string> range = new Dictionary<string, string>();
            range.Add("hangprice", "吊牌价");
            range.Add("purchprice", "采购参考价");
            range.Add("retailprice", "零售参考价");
            range.Add("vipRetailprice", "VIP零售参考价");
            range.Add("wholesaleprice", "批发参考价");
            // The loop also writes to products: a row without a DefaultSupplierId gets SaleType 1
            // before its prices are checked, and that change stays even when a later product
            // fails.
            foreach (Goods item in list)
            {
                 // The first product that fails its own check stops validation, and its message is
                 // shown.
                 if (!item.Verify(out fieldName, out errMsg))
                 {
                    CommonTools.ShowWarning(errMsg);
                    return false;
                 }

                 //如果没有默认供应商,则销售方式设置成销售
                 if (string.IsNullOrEmpty(item.DefaultSupplierId))
                 {
                     item.SaleType = 1;
                 }

                // Valid checks the priced fields named in range. Its fieldName out value is what
                // Focus uses to pick the grid column.
                if (!NumericUtil.Valid(item, range, out fieldName, out errMsg))
                {
                    // Example message for number A01: 商品编号：[A01] , followed by errMsg, so the
                    // product is named first.
                    string msgAsk = string.Format("商品编号：[{0}] ", item.GoodsNo) + "," + errMsg;
                    CommonTools.ShowWarning(msgAsk);
                    // The grid focus moves to the column reported as invalid so the user can
                    // correct it in place.
                    base.Focus(gridView1, fieldName);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Binds the list while it is still empty, so the grid, its new-item row and the row-count
        /// footer work before any import.
        /// </summary>
        private void GoodsImportFormZB2_Load(object sender, EventArgs e)
        {
            BindUI();
        }

        /// <summary>
        /// Sets the chosen type's id and name on the focused Goods. When no Goods is focused, or
        /// the selector is cancelled, nothing changes.
        /// </summary>
        private void btnGoodsType_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            Goods goods = gridView1.GetFocusedRow() as Goods;
            if (goods == null) return;
            GoodsType goodsType = null;
            if (SelectGoodsTypeForm.Get(out goodsType)) 
            {
                goods.GoodsTypeId = goodsType.GoodsTypeId;
                goods.GoodsTypeNameOfT = goodsType.GoodsTypeName;
            }
        }

        /// <summary>
        /// Sets the chosen brand's id and name on the focused Goods. When no Goods is focused, or
        /// the selector is cancelled, nothing changes.
        /// </summary>
        private void btnBrand_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            Goods goods = gridView1.GetFocusedRow() as Goods;
            if (goods == null) return;
            Brand brand = null;
            if (SelectBrandForm.Get(out brand)) 
            {
                goods.BrandId = brand.BrandId;
                goods.BrandNameOfB = brand.BrandName;
            }
        }

        private void gridView1_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            // Each new grid row gets a fresh key, a quantity of 1, creation fields and retail
            // price type P.
            Goods obj = gridView1.GetRow(e.RowHandle) as Goods;
            obj.GoodsId = Sequence.NewKey();
            obj.Qty = 1;
            obj.CreatedBy = Global.User.EmpName;
            obj.CreatedTime = Global.Now;
            obj.RetailPriceType = "P";
        }

        /// <summary>
        /// The delete button lives in the unbound gridColumn1, so the row is found from the focused
        /// handle and not from the editor's value.
        /// </summary>
        private void btnDelete_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            Goods goods = gridView1.GetRow(gridView1.FocusedRowHandle) as Goods;
            // The focused row's object is removed from the bound list, which also removes it from
            // the grid.
            list.Remove(goods);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer container that Dispose releases. bsGoodsList is created inside it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Binding source between list and gridControl1. BindUI replaces its DataSource, and its
        /// design-time type is GoodsList.
        /// </summary>
        private System.Windows.Forms.BindingSource bsGoodsList;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsTypeNameOfT;
        private DevExpress.XtraGrid.Columns.GridColumn colPurchPrice;
        /// <summary>
        /// Its caption 商品简称 is the second header that ValidateImport requires.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsName;
        private DevExpress.XtraGrid.Columns.GridColumn colSpec;
        private DevExpress.XtraGrid.Columns.GridColumn colHangPrice;
        /// <summary>
        /// Its caption 商品编号 is a header ValidateImport requires. The column also carries the
        /// row-count footer summary and the grid's default ascending sort.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsNo;
        private DevExpress.XtraGrid.Columns.GridColumn colBrandNameOfB;
        private DevExpress.XtraGrid.Columns.GridColumn colRetailPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colWholesalePrice;
        /// <summary>
        /// Its caption 条码 is the header from which the barcode checks and the barcode field are
        /// read.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colBarcode;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        /// <summary>
        /// Unchecked by default. Its value at import time becomes updateExist.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkUpdateExist;
        private DevExpress.XtraGrid.Columns.GridColumn colCertificate1FeeOfJ;
        private DevExpress.XtraGrid.Columns.GridColumn colCertificate1NoOfJ;
        /// <summary>
        /// Checked by default. Save reads it to decide whether to offer the purchase receipt.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkPurchIn;
        /// <summary>
        /// Button editors on the type and brand columns. Their clicks open the matching selectors
        /// for the focused row.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnGoodsType;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnBrand;
        /// <summary>
        /// Unbound column with no FieldName that hosts btnDelete and is shown first.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        /// <summary>
        /// Text editing is disabled on it, so the cell acts only as a delete button.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnDelete;
        private DevExpress.XtraGrid.Columns.GridColumn colZsColOfJ;
        private DevExpress.XtraGrid.Columns.GridColumn colZsClarityOfJ;
        private DevExpress.XtraGrid.Columns.GridColumn colZsCutOfJ;
        private DevExpress.XtraGrid.Columns.GridColumn colZsPolishOfJ;
        private DevExpress.XtraGrid.Columns.GridColumn colZsSymmetricOfJ;
        private DevExpress.XtraGrid.Columns.GridColumn colZsFluorescenceOfJ;
        private DevExpress.XtraGrid.Columns.GridColumn colZsWorldPriceOfJ;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalPriceOfJ;
        private DevExpress.XtraGrid.Columns.GridColumn colZsEyeCleanOfJ;
        private DevExpress.XtraGrid.Columns.GridColumn colZsMeasurementOfJ;
        private DevExpress.XtraGrid.Columns.GridColumn colZsMilkyOfJ;
        private DevExpress.XtraGrid.Columns.GridColumn colZsShapeOfJ;
        private DevExpress.XtraGrid.Columns.GridColumn colZsTingeOfJ;
        private DevExpress.XtraGrid.Columns.GridColumn colZsWeightOfJ;
        private DevExpress.XtraGrid.Columns.GridColumn colCertificate1LabOfJ;

        /// <summary>
        /// Releases the designer container's components before the base form's own cleanup. With
        /// disposing false, only the base runs.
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
        /// Designer setup. Besides layout, it sets the defaults the code relies on. The grid binds
        /// through bsGoodsList, adds rows through a new-item row at the top and sorts by number. It
        /// wires the three button editors, InitNewRow and Load, and sets the column captions that
        /// double as sheet headers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GoodsImportFormZB2));
            this.bsGoodsList = new System.Windows.Forms.BindingSource(this.components);
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colGoodsNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSpec = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRetailPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPurchPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsTypeNameOfT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnGoodsType = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colBrandNameOfB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnBrand = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colHangPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWholesalePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBarcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCertificate1FeeOfJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCertificate1NoOfJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnDelete = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colZsColOfJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZsClarityOfJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZsCutOfJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZsPolishOfJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZsSymmetricOfJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZsFluorescenceOfJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZsWorldPriceOfJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalPriceOfJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZsEyeCleanOfJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZsMeasurementOfJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZsMilkyOfJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZsShapeOfJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZsTingeOfJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZsWeightOfJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCertificate1LabOfJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.chkPurchIn = new DevExpress.XtraEditors.CheckEdit();
            this.chkUpdateExist = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGrid)).BeginInit();
            this.pnlGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsGoodsList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnGoodsType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnBrand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkPurchIn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUpdateExist.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridStyleController
            // 
            this.gridStyleController.Grid = this.gridControl1;
            this.gridStyleController.IsAutoAddNew = true;
            // 
            // pnlBase
            // 
            this.pnlBase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBase.Location = new System.Drawing.Point(0, 100);
            this.pnlBase.Size = new System.Drawing.Size(1108, 560);
            // 
            // pnlGrid
            // 
            this.pnlGrid.Controls.Add(this.gridControl1);
            this.pnlGrid.Controls.Add(this.panelControl1);
            this.pnlGrid.Location = new System.Drawing.Point(0, 100);
            this.pnlGrid.Size = new System.Drawing.Size(1108, 560);
            // 
            // lblTitle
            // 
            this.lblTitle.Caption = "录入商品资料";
            this.lblTitle.Location = new System.Drawing.Point(0, 39);
            this.lblTitle.Size = new System.Drawing.Size(1108, 61);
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
            // bsGoodsList
            // 
            this.bsGoodsList.DataSource = typeof(GARTEDOR.MOD.GoodsList);
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bsGoodsList;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.EmbeddedNavigator.TextStringFormat = "第{0}行，共{1}行";
            this.gridControl1.Location = new System.Drawing.Point(2, 53);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.btnGoodsType,
            this.btnBrand,
            this.btnDelete});
            this.gridControl1.Size = new System.Drawing.Size(1104, 505);
            this.gridControl1.TabIndex = 12;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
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
            this.colGoodsNo,
            this.colGoodsName,
            this.colSpec,
            this.colRetailPrice,
            this.colPurchPrice,
            this.colGoodsTypeNameOfT,
            this.colBrandNameOfB,
            this.colHangPrice,
            this.colWholesalePrice,
            this.colBarcode,
            this.colCertificate1FeeOfJ,
            this.colCertificate1NoOfJ,
            this.gridColumn1,
            this.colZsColOfJ,
            this.colZsClarityOfJ,
            this.colZsCutOfJ,
            this.colZsPolishOfJ,
            this.colZsSymmetricOfJ,
            this.colZsFluorescenceOfJ,
            this.colZsWorldPriceOfJ,
            this.colTotalPriceOfJ,
            this.colZsEyeCleanOfJ,
            this.colZsMeasurementOfJ,
            this.colZsMilkyOfJ,
            this.colZsShapeOfJ,
            this.colZsTingeOfJ,
            this.colZsWeightOfJ,
            this.colCertificate1LabOfJ});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.IndicatorWidth = 42;
            this.gridView1.Name = "gridView1";
            this.gridView1.NewItemRowText = "在这里增加新行，【向下键】确认录入内容";
            this.gridView1.OptionsNavigation.AutoFocusNewRow = true;
            this.gridView1.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView1.OptionsView.EnableAppearanceOddRow = true;
            this.gridView1.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colGoodsNo, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridView1.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gridView1_InitNewRow);
            // 
            // colGoodsNo
            // 
            this.colGoodsNo.Caption = "商品编号";
            this.colGoodsNo.FieldName = "GoodsNo";
            this.colGoodsNo.Name = "colGoodsNo";
            this.colGoodsNo.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "GoodsNo", "共：{0}行")});
            this.colGoodsNo.Visible = true;
            this.colGoodsNo.VisibleIndex = 1;
            this.colGoodsNo.Width = 99;
            // 
            // colGoodsName
            // 
            this.colGoodsName.Caption = "商品简称";
            this.colGoodsName.FieldName = "GoodsName";
            this.colGoodsName.Name = "colGoodsName";
            this.colGoodsName.Visible = true;
            this.colGoodsName.VisibleIndex = 2;
            this.colGoodsName.Width = 112;
            // 
            // colSpec
            // 
            this.colSpec.Caption = "规格";
            this.colSpec.FieldName = "Spec";
            this.colSpec.Name = "colSpec";
            this.colSpec.Visible = true;
            this.colSpec.VisibleIndex = 4;
            this.colSpec.Width = 87;
            // 
            // colRetailPrice
            // 
            this.colRetailPrice.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.colRetailPrice.AppearanceHeader.Options.UseForeColor = true;
            this.colRetailPrice.Caption = "商品零售价";
            this.colRetailPrice.FieldName = "RetailPriceOfP";
            this.colRetailPrice.Name = "colRetailPrice";
            this.colRetailPrice.Visible = true;
            this.colRetailPrice.VisibleIndex = 5;
            this.colRetailPrice.Width = 87;
            // 
            // colPurchPrice
            // 
            this.colPurchPrice.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.colPurchPrice.AppearanceHeader.Options.UseForeColor = true;
            this.colPurchPrice.Caption = "采购参考价";
            this.colPurchPrice.FieldName = "PurchPriceOfP";
            this.colPurchPrice.Name = "colPurchPrice";
            this.colPurchPrice.Visible = true;
            this.colPurchPrice.VisibleIndex = 6;
            this.colPurchPrice.Width = 83;
            // 
            // colGoodsTypeNameOfT
            // 
            this.colGoodsTypeNameOfT.Caption = "商品类型";
            this.colGoodsTypeNameOfT.ColumnEdit = this.btnGoodsType;
            this.colGoodsTypeNameOfT.FieldName = "GoodsTypeNameOfT";
            this.colGoodsTypeNameOfT.Name = "colGoodsTypeNameOfT";
            this.colGoodsTypeNameOfT.Visible = true;
            this.colGoodsTypeNameOfT.VisibleIndex = 9;
            this.colGoodsTypeNameOfT.Width = 94;
            // 
            // btnGoodsType
            // 
            this.btnGoodsType.AutoHeight = false;
            this.btnGoodsType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnGoodsType.Name = "btnGoodsType";
            this.btnGoodsType.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnGoodsType_ButtonClick);
            // 
            // colBrandNameOfB
            // 
            this.colBrandNameOfB.Caption = "品牌";
            this.colBrandNameOfB.ColumnEdit = this.btnBrand;
            this.colBrandNameOfB.FieldName = "BrandNameOfB";
            this.colBrandNameOfB.Name = "colBrandNameOfB";
            this.colBrandNameOfB.Visible = true;
            this.colBrandNameOfB.VisibleIndex = 10;
            // 
            // btnBrand
            // 
            this.btnBrand.AutoHeight = false;
            this.btnBrand.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnBrand.Name = "btnBrand";
            this.btnBrand.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnBrand_ButtonClick);
            // 
            // colHangPrice
            // 
            this.colHangPrice.AppearanceHeader.ForeColor = System.Drawing.Color.Blue;
            this.colHangPrice.AppearanceHeader.Options.UseForeColor = true;
            this.colHangPrice.Caption = "吊牌价";
            this.colHangPrice.FieldName = "HangPrice";
            this.colHangPrice.Name = "colHangPrice";
            this.colHangPrice.Visible = true;
            this.colHangPrice.VisibleIndex = 8;
            this.colHangPrice.Width = 79;
            // 
            // colWholesalePrice
            // 
            this.colWholesalePrice.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.colWholesalePrice.AppearanceHeader.Options.UseForeColor = true;
            this.colWholesalePrice.Caption = "批发价";
            this.colWholesalePrice.FieldName = "WholesalePriceOfP";
            this.colWholesalePrice.Name = "colWholesalePrice";
            this.colWholesalePrice.Visible = true;
            this.colWholesalePrice.VisibleIndex = 7;
            this.colWholesalePrice.Width = 85;
            // 
            // colBarcode
            // 
            this.colBarcode.Caption = "条码";
            this.colBarcode.FieldName = "Barcode";
            this.colBarcode.Name = "colBarcode";
            this.colBarcode.Visible = true;
            this.colBarcode.VisibleIndex = 3;
            // 
            // colCertificate1FeeOfJ
            // 
            this.colCertificate1FeeOfJ.Caption = "证书费";
            this.colCertificate1FeeOfJ.FieldName = "Certificate1FeeOfJ";
            this.colCertificate1FeeOfJ.Name = "colCertificate1FeeOfJ";
            this.colCertificate1FeeOfJ.Visible = true;
            this.colCertificate1FeeOfJ.VisibleIndex = 12;
            this.colCertificate1FeeOfJ.Width = 80;
            // 
            // colCertificate1NoOfJ
            // 
            this.colCertificate1NoOfJ.Caption = "证书号";
            this.colCertificate1NoOfJ.FieldName = "Certificate1NoOfJ";
            this.colCertificate1NoOfJ.Name = "colCertificate1NoOfJ";
            this.colCertificate1NoOfJ.Visible = true;
            this.colCertificate1NoOfJ.VisibleIndex = 11;
            this.colCertificate1NoOfJ.Width = 106;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "删除";
            this.gridColumn1.ColumnEdit = this.btnDelete;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 51;
            // 
            // btnDelete
            // 
            this.btnDelete.AutoHeight = false;
            this.btnDelete.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right)});
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btnDelete.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnDelete_ButtonClick);
            // 
            // colZsColOfJ
            // 
            this.colZsColOfJ.Caption = "颜色";
            this.colZsColOfJ.FieldName = "ZsColOfJ";
            this.colZsColOfJ.Name = "colZsColOfJ";
            this.colZsColOfJ.Visible = true;
            this.colZsColOfJ.VisibleIndex = 16;
            // 
            // colZsClarityOfJ
            // 
            this.colZsClarityOfJ.Caption = "净度";
            this.colZsClarityOfJ.FieldName = "ZsClarityOfJ";
            this.colZsClarityOfJ.Name = "colZsClarityOfJ";
            this.colZsClarityOfJ.Visible = true;
            this.colZsClarityOfJ.VisibleIndex = 17;
            // 
            // colZsCutOfJ
            // 
            this.colZsCutOfJ.Caption = "切工";
            this.colZsCutOfJ.FieldName = "ZsCutOfJ";
            this.colZsCutOfJ.Name = "colZsCutOfJ";
            this.colZsCutOfJ.Visible = true;
            this.colZsCutOfJ.VisibleIndex = 18;
            // 
            // colZsPolishOfJ
            // 
            this.colZsPolishOfJ.Caption = "抛光";
            this.colZsPolishOfJ.FieldName = "ZsPolishOfJ";
            this.colZsPolishOfJ.Name = "colZsPolishOfJ";
            this.colZsPolishOfJ.Visible = true;
            this.colZsPolishOfJ.VisibleIndex = 19;
            // 
            // colZsSymmetricOfJ
            // 
            this.colZsSymmetricOfJ.Caption = "对称";
            this.colZsSymmetricOfJ.FieldName = "ZsSymmetricOfJ";
            this.colZsSymmetricOfJ.Name = "colZsSymmetricOfJ";
            this.colZsSymmetricOfJ.Visible = true;
            this.colZsSymmetricOfJ.VisibleIndex = 20;
            // 
            // colZsFluorescenceOfJ
            // 
            this.colZsFluorescenceOfJ.Caption = "荧光";
            this.colZsFluorescenceOfJ.FieldName = "ZsFluorescenceOfJ";
            this.colZsFluorescenceOfJ.Name = "colZsFluorescenceOfJ";
            this.colZsFluorescenceOfJ.Visible = true;
            this.colZsFluorescenceOfJ.VisibleIndex = 21;
            // 
            // colZsWorldPriceOfJ
            // 
            this.colZsWorldPriceOfJ.Caption = "国际报价";
            this.colZsWorldPriceOfJ.FieldName = "ZsWorldPriceOfJ";
            this.colZsWorldPriceOfJ.Name = "colZsWorldPriceOfJ";
            this.colZsWorldPriceOfJ.Visible = true;
            this.colZsWorldPriceOfJ.VisibleIndex = 22;
            // 
            // colTotalPriceOfJ
            // 
            this.colTotalPriceOfJ.Caption = "价格";
            this.colTotalPriceOfJ.FieldName = "TotalPriceOfJ";
            this.colTotalPriceOfJ.Name = "colTotalPriceOfJ";
            this.colTotalPriceOfJ.Visible = true;
            this.colTotalPriceOfJ.VisibleIndex = 23;
            // 
            // colZsEyeCleanOfJ
            // 
            this.colZsEyeCleanOfJ.Caption = "EC";
            this.colZsEyeCleanOfJ.FieldName = "ZsEyeCleanOfJ";
            this.colZsEyeCleanOfJ.Name = "colZsEyeCleanOfJ";
            this.colZsEyeCleanOfJ.Visible = true;
            this.colZsEyeCleanOfJ.VisibleIndex = 24;
            // 
            // colZsMeasurementOfJ
            // 
            this.colZsMeasurementOfJ.Caption = "尺寸";
            this.colZsMeasurementOfJ.FieldName = "ZsMeasurementOfJ";
            this.colZsMeasurementOfJ.Name = "colZsMeasurementOfJ";
            this.colZsMeasurementOfJ.Visible = true;
            this.colZsMeasurementOfJ.VisibleIndex = 15;
            // 
            // colZsMilkyOfJ
            // 
            this.colZsMilkyOfJ.Caption = "奶油";
            this.colZsMilkyOfJ.FieldName = "ZsMilkyOfJ";
            this.colZsMilkyOfJ.Name = "colZsMilkyOfJ";
            this.colZsMilkyOfJ.Visible = true;
            this.colZsMilkyOfJ.VisibleIndex = 25;
            // 
            // colZsShapeOfJ
            // 
            this.colZsShapeOfJ.Caption = "形状";
            this.colZsShapeOfJ.FieldName = "ZsShapeOfJ";
            this.colZsShapeOfJ.Name = "colZsShapeOfJ";
            this.colZsShapeOfJ.Visible = true;
            this.colZsShapeOfJ.VisibleIndex = 14;
            // 
            // colZsTingeOfJ
            // 
            this.colZsTingeOfJ.Caption = "色调";
            this.colZsTingeOfJ.FieldName = "ZsTingeOfJ";
            this.colZsTingeOfJ.Name = "colZsTingeOfJ";
            this.colZsTingeOfJ.Visible = true;
            this.colZsTingeOfJ.VisibleIndex = 26;
            // 
            // colZsWeightOfJ
            // 
            this.colZsWeightOfJ.Caption = "钻石重";
            this.colZsWeightOfJ.FieldName = "ZsWeightOfJ";
            this.colZsWeightOfJ.Name = "colZsWeightOfJ";
            this.colZsWeightOfJ.Visible = true;
            this.colZsWeightOfJ.VisibleIndex = 13;
            // 
            // colCertificate1LabOfJ
            // 
            this.colCertificate1LabOfJ.Caption = "发证实验室";
            this.colCertificate1LabOfJ.FieldName = "Certificate1LabOfJ";
            this.colCertificate1LabOfJ.Name = "colCertificate1LabOfJ";
            this.colCertificate1LabOfJ.Visible = true;
            this.colCertificate1LabOfJ.VisibleIndex = 27;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.chkPurchIn);
            this.panelControl1.Controls.Add(this.chkUpdateExist);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(2, 2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1104, 51);
            this.panelControl1.TabIndex = 13;
            // 
            // chkPurchIn
            // 
            this.chkPurchIn.EditValue = true;
            this.chkPurchIn.Location = new System.Drawing.Point(402, 16);
            this.chkPurchIn.Name = "chkPurchIn";
            this.chkPurchIn.Properties.Caption = "同时生成采购入库单";
            this.chkPurchIn.Size = new System.Drawing.Size(162, 19);
            this.chkPurchIn.TabIndex = 0;
            // 
            // chkUpdateExist
            // 
            this.chkUpdateExist.Location = new System.Drawing.Point(34, 16);
            this.chkUpdateExist.Name = "chkUpdateExist";
            this.chkUpdateExist.Properties.Caption = "如果系统中已经存在导入的商品编号，则进行覆盖更新";
            this.chkUpdateExist.Size = new System.Drawing.Size(404, 19);
            this.chkUpdateExist.TabIndex = 0;
            // 
            // GoodsImportFormZB2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1108, 660);
            this.Name = "GoodsImportFormZB2";
            this.Text = "录入商品资料";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.GoodsImportFormZB2_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlGrid)).EndInit();
            this.pnlGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsGoodsList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnGoodsType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnBrand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkPurchIn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUpdateExist.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
