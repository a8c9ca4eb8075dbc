/*
 * Loads gold goods records into an editable grid and saves them together in one insert request.
 * The records can come from an Excel sheet, from chosen goods, or from the goods named on a
 * warehouse's stock or on an inbound, delivery or transfer bill. Each loader replaces the list
 * field and calls BindUI, which binds the grid to the list and hooks every item's Changed event so
 * edits are passed to GoodsImportUtil. The Excel path reads cells by the grid's column captions,
 * checks for duplicates in one server call, and resolves brand, goods type and supplier by name.
 * Save validates and sends the list, may then open an inbound receipt, calls the caller's refresh
 * handler and closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using GARTEDOR.MOD;
using GARTEDOR.UtilityTools;
using GARTEDOR.RPC.PROXY;
using GARTEDOR.SelectData;
using GARTEDOR.RPC;
using GARTEDOR.CommonData;
using GARTEDOR.UtilityControls;
using GARTEDOR.BaseUI;
using System.Text;

namespace GARTEDOR.BaseDocumentUI
{
    /// <summary>
    /// 功　　能：金类商品资料导入界面
    /// </summary>
    [ModuleInfo(ModuleName = "基础资料.导入商品资料",
                IsShowInMenu = false,
                IsPop = true,
                ModuleType = ModuleTypes.ReportSelection)]
    public partial class GoodsImportFormZB3 : ListBaseForm
    {
        #region 字段

        /// <summary>
        /// The goods shown in the grid, sent by Save, edited by the row events and shrunk by the
        /// delete button. Each loader swaps in a new instance and then calls BindUI so the grid
        /// follows.
        /// </summary>
        private GoodsList list = new GoodsList();
        /// <summary>
        /// Set to true by the five extraction loaders and never set back, so after any extraction
        /// the inbound-receipt prompt in Save is skipped for the rest of this form's life, even
        /// after a later Excel import.
        /// </summary>
        private bool imported = false;
        /// <summary>
        /// Set only by ShowImportForm; when the form is built any other way it stays null and Save
        /// skips the callback.
        /// </summary>
        private RefeshGoodsListHandler refreshHandler;

        #endregion

        public GoodsImportFormZB3()
        {
            // The column captions built here also serve as the Excel header names that the import
            // and the template download rely on.
            InitializeComponent();
        }

        #region 静态方法

        /// <summary>
        /// Shows the form as a modal dialog and disposes it when the dialog returns; the handler
        /// receives the saved list after a successful Save.
        /// </summary>
        public static void ShowImportForm(IWin32Window owner, RefeshGoodsListHandler handler)
        {
            using (GoodsImportFormZB3 form = new GoodsImportFormZB3())
            {
                form.refreshHandler = handler;
                form.ShowDialog(owner);
            }
        }
    
        #endregion
    
        #region 菜单方法

        [MethodProperty(MethodName = "保存", IsPrivilege = false)]
        void Save()
        {
            // Moving focus off the grid makes a cell that is still being edited post its value
            // before the edit is ended and the list is validated.
            this.lblTitle.Focus();
            this.bindingSource.EndEdit();
            // Validation stops at the first bad record, and it also sets the sale type of records
            // without a default supplier before the request is built.
            if (!ValidateInput())
                return;
            GoodsRequest request = new GoodsRequest();
            request.Action = GoodsRequest.ActionType.Insert;
            request.GoodsList = this.list;
            try
            {
                // The wait window is closed right after the call and again in finally, so it also
                // closes when Rpc.Call throws.
                CommonTools.ShowWait("正在保存商品资料，请稍候...");
                Response<bool> response = Rpc.Call<bool>(request);
                CommonTools.CloseWait();
                if (response.IsDone)
                {
                    // The purchase-inbound follow-up is offered only when its check box is ticked
                    // (the designer ticks it by default) and the list was not extracted from
                    // existing data.
                    if (chkPurchIn.Checked && !imported)
                    {
                        if (CommonTools.Confirm("商品资料保存成功，是否继续完成采购入库业务？"))
                        {
                            this.PurchIn(this.list);
                        }
                    }
                    else
                    {
                        CommonTools.ShowMsg("商品资料保存成功！");
                    }

                    // ShowImportForm opens the form with ShowDialog, so on that path setting
                    // DialogResult ends the dialog once this handler returns.
                    if (this.Modal)
                    {
                        this.DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        this.Close();
                    }
                    // The refresh handler gets the same list that was just saved.
                    if (refreshHandler != null) refreshHandler(this.list);
                    this.Close();
                }
                else
                {
                    // On failure the form stays open with the list unchanged, so the user can
                    // correct it and save again.
                    CommonTools.ShowError(response.Exception);
                }
            }
            finally
            {
                CommonTools.CloseWait();
            }
        }

        void PurchIn(GoodsList goodslist)
        {
            // The -= before += means this proxy's InvokeForm is attached to LoadFormEvent only
            // once.
            ModuleProxy moduleProxy = new ModuleProxy(Global.ExecutingForm);
            this.LoadFormEvent -= new LoadFormEventDelegate(moduleProxy.InvokeForm);
            this.LoadFormEvent += new LoadFormEventDelegate(moduleProxy.InvokeForm);
            // The receipt edit form is opened in Add mode with the saved goods list as its
            // parameter.
            FormParam param = this.GetFormParm("采购管理.入库验收单编辑", FormOperate.Add, goodslist);
            BaseForm formToLoad = ModuleProxy.GetDestForm(param) as BaseForm;
            this.LoadForm(formToLoad, param);
        }

        [MethodProperty(MethodName = "下载商品模板", Image = ImageType.Reset)]
        void Download()
        {
            // Exports the grid's columns as a sheet; since its headers are the column captions,
            // the file matches what ImportDataTable reads back.
            UtilityControls.ExportToExcelUtil.ExportToExcelOleDB("商品资料模板_金类.xls", this.gridView1,false);
        }

        [MethodProperty(MethodName = "导入商品资料", Image = ImageType.Export)]
        void ImportExcel()
        {
            // A null or empty table does nothing; the check box decides whether rows whose goods
            // number already exists overwrite those records or are rejected.
            DataTable dt = DataImportUtil.ImportExcel();
            if (dt != null && dt.Rows.Count > 0)
                ImportDataTable(dt, this.chkUpdateExist.Checked);
        }

        /// <summary>
        /// Has an empty body; its MethodName is the ParentItemName of the extraction items below,
        /// so it serves as their menu group.
        /// </summary>
        [MethodProperty(MethodName = "提取数据", IsSubItem = true, Image = ImageType.View, IsPrivilege = false)]
        void ImportBatch()
        { 
        }

        /// <summary>
        /// 按库存提取
        /// </summary>
        [MethodProperty(MethodName = "按仓库提取", Image = ImageType.Export, ParentItemName = "提取数据")]
        void ImportStock()
        {
            try
            {
                Warehouse warehouse;
                // If the warehouse choice is cancelled, the method returns and the current list is
                // kept.
                if (!SelectWarehouseForm.Get(out warehouse)) return;
                this.imported = true;
                // Selects goods that have positive on-hand, inbound-transit or outbound-transit
                // quantity in the chosen warehouse and belong to the user's company. Both values
                // go through EscapeSql because they are placed inside quoted literals.
                this.list = GoodsProxy.SelectWith(" g.goods_id in (select goods_id from stock where (qty > 0 or en_route_qty > 0 or out_route_qty > 0) and warehouse_id = '" + EscapeSql(warehouse.WarehouseId) + "') and p.company_id = '" + EscapeSql(Global.User.ComId) + "'");
                this.BindUI();
            }
            catch (Exception ex)
            {
                // If the query throws, the list is not replaced because the assignment above never
                // finished.
                CommonTools.ShowError(ex);
            }
        }

        /// <summary>
        /// 按入库单提取
        /// </summary>
        [MethodProperty(MethodName = "从入库单提取", Image = ImageType.Export, ParentItemName = "提取数据")]
        void ImportPurchIn()
        {
            try
            {
                StoIo storio;
                // "PI" is the bill kind passed to the picker; storio stays null when nothing is
                // chosen.
                SelectStoIoForm.Show(this, "验收入库单", out storio, "PI");
                if (storio == null) return;
                this.imported = true;
                // Selects every goods record that appears on any detail line of the chosen bill,
                // limited to the user's company.
                this.list = GoodsProxy.SelectWith(" g.goods_id in (select goods_id from sto_io_detail where bill_id = '" + EscapeSql(storio.BillId) + "') and p.company_id = '" + EscapeSql(Global.User.ComId) + "'");
                this.BindUI();
            }
            catch (Exception ex)
            {
                CommonTools.ShowError(ex);
            }
        }

        /// <summary>
        /// 按发货单提取
        /// </summary>
        [MethodProperty(MethodName = "从发货单提取", Image = ImageType.Export, ParentItemName = "提取数据")]
        void ImportSale()
        {
            try
            {
                StoIo storio;
                // Same as the inbound extraction, but the picker is given the "SO" bill kind.
                SelectStoIoForm.Show(this, "销售发货单", out storio, "SO");
                if (storio == null) return;
                this.imported = true;
                this.list = GoodsProxy.SelectWith(" g.goods_id in (select goods_id from sto_io_detail where bill_id = '" + EscapeSql(storio.BillId) + "') and p.company_id = '" + EscapeSql(Global.User.ComId) + "'");
                this.BindUI();
            }
            catch (Exception ex)
            {
                CommonTools.ShowError(ex);
            }
        }

        /// <summary>
        /// 按调出单提取
        /// </summary>
        [MethodProperty(MethodName = "从调出单提取", Image = ImageType.Export, ParentItemName = "提取数据")]
        void ImportMove()
        {
            try
            {
                StoIo storio;
                // Same as the inbound extraction, but the picker is given the "MO" bill kind.
                SelectStoIoForm.Show(this, "调出单", out storio, "MO");
                if (storio == null) return;
                this.imported = true;
                this.list = GoodsProxy.SelectWith(" g.goods_id in (select goods_id from sto_io_detail where bill_id = '" + EscapeSql(storio.BillId) + "') and p.company_id = '" + EscapeSql(Global.User.ComId) + "'");
                this.BindUI();
            }
            catch (Exception ex)
            {
                CommonTools.ShowError(ex);
            }
        }


        /// <summary>
        /// 按商品资料提取
        /// </summary>
        [MethodProperty(MethodName = "从商品资料提取", Image = ImageType.Export, ParentItemName = "提取数据")]
        void ImportGoods()
        {
            try
            {
                GoodsList goodslist = null;
                if (!SelectGoodsForm.Get(ref goodslist)) return;
                this.imported = true;
                // The picked list itself becomes the form's list, so edits made here change the
                // objects the picker returned.
                this.list = goodslist;
                this.BindUI();
            }
            catch (Exception ex)
            {
                CommonTools.ShowError(ex);
            }
        }

        /// <summary>
        /// 保存布局
        /// </summary>
        [MethodProperty(MethodName = "保存布局", IsPrivilege = false, ParentItemName = "布局", Sequence = 802, Image = ImageType.Save)]
        void SaveGridLayout()
        {
            // Stores the current layout of gridControl1 through the base form.
            this.SaveLayout(this.gridControl1);
        }

        /// <summary>
        /// 恢复布局
        /// </summary>
        [MethodProperty(MethodName = "恢复布局", IsPrivilege = false, ParentItemName = "布局", Sequence = 804, Image = ImageType.Backward)]
        void ToGridDefaultLayout()
        {
            // Returns gridControl1 to its default layout through the base form.
            this.ToDefaultLayout(this.gridControl1);
        }
        #endregion

        #region 导入数据

        List<string> GetStringList(DataTable dt, string name)
        {
            // Returns the distinct non-empty cell values of one column in first-seen order; for
            // example "A", "", "A", "B" gives ["A", "B"]. Each row does a linear Contains check.
            List<string> retList = new List<string>();
            string str;
            foreach (DataRow dr in dt.Rows)
            {
                str = DataImportUtil.GetColumnString(dr, name);
                if (string.IsNullOrEmpty(str)) continue;
                if (!retList.Contains(str))
                {
                    retList.Add(str);
                }
            }
            return retList;
        }

        DataPack GetImportDataPack(List<string> goodsNoList, List<string> goodsNameList, List<string> barcodeNoList)
        {
            // Sends all distinct goods numbers, names and barcodes in one request, so the
            // duplicate check costs one round trip instead of one per row.
            Response<DataPack> response = Rpc.Call<DataPack>(new GoodsRequest()
            {
                GoodsNoList = goodsNoList,
                GoodsNameList = goodsNameList,
                BarcodeNoList = barcodeNoList,
                Action = GoodsRequest.ActionType.GetSamePropetis
            });
            if (response.IsDone)
            {
                return response.Value;
            }
            else
            {
                // On failure the error is shown and null is returned, which makes ImportDataTable
                // stop before reading any row.
                CommonTools.ShowError(response.Exception);
                return null;
            }
        }

        Dictionary<string, Goods> GetSamePropetisDic(DataPack pack, SameType type)
        {
            // The pack is keyed by the enum name as text, so SameType.相同编号 looks up "相同编号"; a
            // missing or non-GoodsList entry gives an empty dictionary.
            GoodsList list = pack[type.ToString()] as GoodsList;
            Dictionary<string, Goods> goodsDic = new Dictionary<string, Goods>();
            if (list == null) return goodsDic;
            // Each case keys the goods by its own property, skips empty keys and keeps the first
            // goods seen when two share a key.
            foreach (Goods value in list)
            {
                switch (type)
                {
                    case SameType.相同编号:
                        if (string.IsNullOrEmpty(value.GoodsNo)) continue;
                        if (!goodsDic.ContainsKey(value.GoodsNo)) goodsDic[value.GoodsNo] = value;
                        break;
                    case SameType.相同名称:
                        if (string.IsNullOrEmpty(value.GoodsName)) continue;
                        if (!goodsDic.ContainsKey(value.GoodsName)) goodsDic[value.GoodsName] = value;
                        break;
                    case SameType.相同助记码:
                        if (string.IsNullOrEmpty(value.GoodsCode)) continue;
                        if (!goodsDic.ContainsKey(value.GoodsCode)) goodsDic[value.GoodsCode] = value;
                        break;
                    case SameType.相同条码:
                        if (string.IsNullOrEmpty(value.Barcode)) continue;
                        if (!goodsDic.ContainsKey(value.Barcode)) goodsDic[value.Barcode] = value;
                        break;
                }
            }
            return goodsDic;
        }

        void ImportDataTable(DataTable dt, bool updateExist)
        {

            // Checks each sheet row, resolves its brand, type and supplier, and builds a Goods
            // from it. Error-free rows go into a new list that replaces the form's list. Other
            // rows are copied, with a reason, into an error table that is shown at the end.
            try
            {
                int errorCount = 0, totalCount = 0;
                using (DevExpress.Utils.WaitDialogForm wait = new DevExpress.Utils.WaitDialogForm())
                {
                    wait.Caption = "正在导入商品资料，请稍侯...";
                    // Returning here still disposes the wait dialog and runs the finally block.
                    if (!ValidateImport(dt)) return;
                    // Adding the reason column before Clone gives the error table the same column.
                    if (!dt.Columns.Contains("错误原因")) dt.Columns.Add("错误原因", typeof(string));

                    wait.Caption = "正在校验导入数据的重复性，请稍候...";
                    DataPack pack = GetImportDataPack(GetStringList(dt, this.colGoodsNo.Caption),
                        GetStringList(dt, this.colGoodsName.Caption),
                        GetStringList(dt, this.colBarcode.Caption));
                    // A failed duplicate query ends the import and leaves the current list as it
                    // was.
                    if (pack == null) return;
                    // Only the number and barcode dictionaries are built; names returned by the
                    // server are not used to reject rows.
                    Dictionary<string, Goods> codeDic = GetSamePropetisDic(pack, SameType.相同编号);
                    Dictionary<string, Goods> barcodeDic = GetSamePropetisDic(pack, SameType.相同条码);

                    Dictionary<string, Supplier> supplierMap = new Dictionary<string, Supplier>();


                    // Clone copies only the schema, so the error table starts empty.
                    DataTable dtError = dt.Clone();
                    string problemDesc = "";
                    GoodsList goodsList = new GoodsList();
                    // These two collections record only accepted rows, so a repeated number or
                    // barcode is caught only when an earlier accepted row already used it.
                    Dictionary<string, string> imortedCodeDic = new Dictionary<string, string>();
                    List<string> imortedBarcodeDic = new List<string>();
                    // Each starts as 未知. It is passed to every YNAskForm.Ask of its kind and then
                    // overwritten through out, so the answer from one prompt is handed to the next
                    // prompt of that kind.
                    YNType agreeAllGoodsTypeCreate = YNType.未知;
                    YNType agreeAllGoodsTypeMCreate = YNType.未知;
                    YNType agreeAllBrandCreate = YNType.未知;
                    YNType agreeAllSupplierCreate = YNType.未知;
                    // Name caches for this import only, so each brand or goods type name is looked
                    // up once and not again for every row.
                    Dictionary<string, Brand> brandMap = new Dictionary<string, Brand>();
                    Dictionary<string, GoodsType> goodsTypeMap = new Dictionary<string, GoodsType>();
                    foreach (DataRow dr in dt.Rows)
                    {
                        string goodsNo = DataImportUtil.GetColumnString(dr, this.colGoodsNo.Caption);
                        string goodsName = DataImportUtil.GetColumnString(dr, this.colGoodsName.Caption);
                        string barcode = DataImportUtil.GetColumnString(dr, this.colBarcode.Caption);
                        problemDesc = "";
                        Goods goods = new Goods();
                        totalCount++;
                        // Rows with neither a number nor a name are skipped without being counted
                        // as errors.
                        if (string.IsNullOrEmpty(goodsNo) && string.IsNullOrEmpty(goodsName)) continue;

                        // Reasons are joined with "|" prefixes, for example
                        // "|商品信息不完全|数据库已存在相同的商品编号".
                        if (string.IsNullOrEmpty(goodsNo) || string.IsNullOrEmpty(goodsName))
                        {
                            problemDesc += "|商品信息不完全";
                        }
                        if (goodsNo.Contains("\\") || goodsNo.Contains("%") || goodsNo.Contains("*") || goodsNo.Contains("&"))
                        {
                            problemDesc += "|商品编号存在非法字符";
                        }

                        if (imortedCodeDic.ContainsKey(goodsNo))
                        {
                            problemDesc = "导入商品编号重复";
                        }

                        // With overwrite on, the server's record replaces the new Goods, so the
                        // values below are written onto it and its GoodsId leads to the update
                        // branch further down.
                        if (codeDic.ContainsKey(goodsNo))
                        {
                            if (updateExist)
                            {
                                goods = codeDic[goodsNo];
                            }
                            else
                            {
                                problemDesc += "|数据库已存在相同的商品编号";
                            }
                        }
                        if (!string.IsNullOrEmpty(barcode))
                        {
                            // The database barcode check applies only to new goods; a record being
                            // overwritten is not rejected for a barcode that is already stored.
                            if (string.IsNullOrEmpty(goods.GoodsId))
                            {
                                if (barcodeDic.ContainsKey(barcode))
                                {
                                    problemDesc += "|数据库已存在相同的条形码";
                                }
                            }
                            if (imortedBarcodeDic.Contains(barcode))
                            {
                                problemDesc += "|导入的条形码有重复";
                            }
                        }

                        // The brand column is read by a fixed header that matches the brand
                        // column's caption.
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
                                brand = SelectBrandForm.GetByBrandName(goods.BrandNameOfB);
                                if (brand != null)
                                {
                                    brandMap[brand.BrandName] = brand;
                                }
                            }
                            // When the brand is unknown, the user is asked. A "yes" runs the
                            // delegate, which creates the brand and writes its id and name onto
                            // this goods; a "no" turns the row into an error.
                            if (brand == null)
                            {
                                string msg = string.Format("有不存在的品牌：[{0}]，是否允许系统自动创建该品牌？\r\n是：由系统自动创建。否：手工录入，需中断本次导入。", goods.BrandNameOfB);
                                if (!YNAskForm.Ask<Goods>(agreeAllBrandCreate, goods, delegate(Goods obj)
                                {
                                    Brand newBrand = CommonData.BrandUtil.NewBrand(goods.BrandNameOfB);
                                    obj.BrandId = newBrand.BrandId;
                                    obj.BrandNameOfB = newBrand.BrandName;
                                    if (newBrand != null)
                                    {
                                        brandMap[newBrand.BrandName] = newBrand;
                                    }
                                }, msg, out agreeAllBrandCreate))
                                {
                                    problemDesc += "|导入的品牌不存在";
                                }
                            }
                            else
                            {
                                // A known brand only needs its id; the name already came from the
                                // sheet.
                                goods.BrandId = brand.BrandId;
                            }
                        }

                        goods.GoodsTypeNameOfT = DataImportUtil.GetColumnString(dr, this.colGoodsTypeNameOfT.Caption);
                        if (string.IsNullOrEmpty(goods.GoodsTypeNameOfT))
                        {
                            // A blank type can be filled with the default goods type instead of
                            // failing the row.
                            string msg = string.Format("商品编号{0} 未设置商品类型，是否自动默认为[其他商品类型]？", goodsNo);
                            if (!YNAskForm.Ask<Goods>(agreeAllGoodsTypeCreate, goods, delegate(Goods obj)
                            {
                                GoodsType other = null;
                                // The cache is checked under the fixed default-type text but
                                // filled under the returned type's name, so a cache hit needs
                                // those two to be the same.
                                if (goodsTypeMap.ContainsKey("其他商品类型"))
                                {
                                    other = goodsTypeMap["其他商品类型"];
                                }
                                else
                                {
                                    other = GoodsTypeUtil.GetDefaultGoodsType();
                                }
                                obj.GoodsTypeId = other.GoodsTypeId;
                                obj.GoodsTypeNameOfT = other.GoodsTypeName;
                                if (other != null && !goodsTypeMap.ContainsKey("其他商品类型"))
                                {
                                    goodsTypeMap[other.GoodsTypeName] = other;
                                }
                            }, msg, out agreeAllGoodsTypeCreate))
                            {
                                problemDesc += "|商品类型不能留空";
                            }

                        }
                        else
                        {
                            GoodsType gt = null;
                            if (goodsTypeMap.ContainsKey(goods.GoodsTypeNameOfT))
                            {
                                gt = goodsTypeMap[goods.GoodsTypeNameOfT];
                            }
                            else
                            {
                                // Types not yet cached are looked up by name and cached under the
                                // name the lookup returns.
                                gt = SelectGoodsTypeForm.GetByName(goods.GoodsTypeNameOfT);
                                if (gt != null)
                                {
                                    goodsTypeMap[gt.GoodsTypeName] = gt;
                                }
                            }
                            if (gt == null)
                            {
                                string msg = string.Format("有不存在的商品类型：[{0}]，是否由系统自动创建该商品类型？\r\n是：由系统自动创建。否：手工录入，需中断本次导入。", goods.GoodsTypeNameOfT);
                                // An unknown type is either created by the delegate, which assigns
                                // its id and name, or, when refused, marks the row as an error.
                                if (!YNAskForm.Ask<Goods>(agreeAllGoodsTypeMCreate, goods, delegate(Goods obj)
                                {
                                    GoodsType newGt = GoodsTypeUtil.NewGoodsType(goods.GoodsTypeNameOfT);
                                    obj.GoodsTypeId = newGt.GoodsTypeId;
                                    obj.GoodsTypeNameOfT = newGt.GoodsTypeName;
                                    if (newGt != null)
                                    {
                                        goodsTypeMap[newGt.GoodsTypeName] = newGt;
                                    }
                                }, msg, out agreeAllGoodsTypeMCreate))
                                {
                                    problemDesc += "|导入的商品类型不存在";
                                }
                            }
                            else
                            {
                                goods.GoodsTypeId = gt.GoodsTypeId;
                            }
                        }

                        goods.SupplierNameOfS = DataImportUtil.GetColumnString(dr, "默认供应商");
                        // Goods without a default supplier are given the 代销 sale type.
                        if (string.IsNullOrEmpty(goods.SupplierNameOfS))
                        {
                            goods.SaleType = SaleType.代销;
                        }
                        else
                        {
                            Supplier sup = null;
                            if (supplierMap.ContainsKey(goods.SupplierNameOfS))
                            {
                                sup = supplierMap[goods.SupplierNameOfS];
                            }
                            else
                            {
                                // The supplier is looked up by name within the logged-in company,
                                // and each supplier found is cached for later rows.
                                sup = SupplierProxy.GetBySupplierNameAndCompanyId(goods.SupplierNameOfS, Global.LoginInfo.CompInfo.ComId);
                                if (sup != null)
                                {
                                    supplierMap[sup.SupplierName] = sup;
                                }
                            }
                            if (sup != null)
                            {
                                // A found supplier provides the default supplier id, the supplier
                                // number and the sale type.
                                goods.DefaultSupplierIdOfP = sup.SupplierId;
                                goods.SupplierNoOfS = sup.SupplierNo;
                                goods.SaleType = sup.SaleType;
                            }
                            else
                            {
                                string msg = string.Format("有不存在的供应商：[{0}]，是否设置为空白？\r\n是：默认为空，日后手工补录。否：手工录入，需中断本次导入。", goods.SupplierNameOfS);
                                // Accepting an unknown supplier clears its fields on the goods and
                                // sets 代销; refusing makes the row an error.
                                if (!YNAskForm.Ask<Goods>(agreeAllSupplierCreate, goods, delegate(Goods obj)
                                {
                                    obj.DefaultSupplierId = string.Empty;
                                    obj.SupplierNameOfS = string.Empty;
                                }, msg, out agreeAllSupplierCreate))
                                {
                                    problemDesc += "|导入的供应商不存在";
                                }
                                else
                                {
                                    goods.SaleType = SaleType.代销;
                                }
                            }

                        }

                        // Only error-free rows get their fields copied; optional columns that are
                        // missing from the sheet leave the Goods values as they were, which
                        // matters when overwriting an existing record.
                        if (string.IsNullOrEmpty(problemDesc))
                        {
                            goods.GoodsNo = goodsNo;
                            if (dt.Columns.Contains(this.colGoodsName.Caption))
                            {
                                goods.GoodsName = DataImportUtil.GetColumnString(dr, this.colGoodsName.Caption);
                                goods.GoodsDesc = goods.GoodsName;
                            }

                            // The mnemonic code is generated from the name only when the option is
                            // set to English and none was supplied, and is then cut until its
                            // GB18030 byte count is 20 or less.
                            if (string.IsNullOrEmpty(goods.GoodsCode) && Global.BizParamConfig.GoodsCodeFlag == (int)GoodsCodeFlag.英文)
                            {
                                goods.GoodsCode = ChineseCodeUtil.Convert2En(goods.GoodsName);
                                Encoding toEncoding = Encoding.GetEncoding("GB18030");
                                //计算指定字符串在指定编码表中的字节数
                                while (toEncoding.GetByteCount(goods.GoodsCode) > 20)
                                {
                                    // Characters are dropped from the end until the code fits in
                                    // 20 bytes; 25 ASCII letters become 20.
                                    goods.GoodsCode = goods.GoodsCode.Substring(0, goods.GoodsCode.Length - 1);
                                }
                            }
                            if (dt.Columns.Contains(this.colSpec.Caption)) goods.Spec = DataImportUtil.GetColumnString(dr, this.colSpec.Caption);
                            // Both input and output tax rates come from the single configured
                            // rate.
                            goods.InTaxRate = Global.BizParamConfig.TaxRate;
                            goods.OutTaxRate = Global.BizParamConfig.TaxRate;
                            if (dt.Columns.Contains(this.colPurchPrice.Caption)) goods.PurchPriceOfP = DataImportUtil.GetColumnDouble(dr, this.colPurchPrice.Caption);
                            if (dt.Columns.Contains(this.colRetailPrice.Caption))
                            {
                                goods.RetailPriceOfP = DataImportUtil.GetColumnDouble(dr, this.colRetailPrice.Caption);
                                // The tag price follows the retail price whenever the sheet has a
                                // retail price column.
                                goods.HangPrice = goods.RetailPriceOfP;
                            }
                            if (dt.Columns.Contains(this.colWholesalePrice.Caption)) goods.WholesalePriceOfP = DataImportUtil.GetColumnDouble(dr, this.colWholesalePrice.Caption);
                            if (dt.Columns.Contains(this.colBarcode.Caption)) goods.Barcode = DataImportUtil.GetColumnString(dr, this.colBarcode.Caption);


                            // Every goods imported here is marked with the gold jewelry type.
                            goods.JewelryTypeOfJ = "金类";
                            if (dt.Columns.Contains(this.colCertificate1NoOfJ.Caption)) goods.Certificate1NoOfJ = DataImportUtil.GetColumnString(dr, this.colCertificate1NoOfJ.Caption);
                            if (dt.Columns.Contains(this.colCertificate1FeeOfJ.Caption)) goods.Certificate1FeeOfJ = DataImportUtil.GetColumnDouble(dr, this.colCertificate1FeeOfJ.Caption);
                            if (dt.Columns.Contains(this.colJewelrySizeOfJ.Caption)) goods.JewelrySizeOfJ = DataImportUtil.GetColumnString(dr, this.colJewelrySizeOfJ.Caption);
                            if (dt.Columns.Contains(this.colStockQtyOfP.Caption)) goods.StockQtyOfP = DataImportUtil.GetColumnDouble(dr, this.colStockQtyOfP.Caption);


                            if (dt.Columns.Contains(this.colFinishedWeightOfJ.Caption)) goods.FinishedWeightOfJ = DataImportUtil.GetColumnDouble(dr, this.colFinishedWeightOfJ.Caption);
                            // The same weight cell fills both the finished weight and the gold
                            // weight.
                            if (dt.Columns.Contains(this.colFinishedWeightOfJ.Caption)) goods.GoldWeightOfJ = DataImportUtil.GetColumnDouble(dr, this.colFinishedWeightOfJ.Caption);
                            if (dt.Columns.Contains(this.colGoldWastageOfJ.Caption)) goods.GoldWastageOfJ = DataImportUtil.GetColumnDouble(dr, this.colGoldWastageOfJ.Caption);
                            if (dt.Columns.Contains(this.colGoldPerCostOfJ.Caption)) goods.GoldPerCostOfJ = DataImportUtil.GetColumnDouble(dr, this.colGoldPerCostOfJ.Caption);
                            if (dt.Columns.Contains(this.colGoldCostOfJ.Caption)) goods.GoldCostOfJ = DataImportUtil.GetColumnDouble(dr, this.colGoldCostOfJ.Caption);


                            if (dt.Columns.Contains(this.colWorkFee1OfJ.Caption))
                            {
                                goods.WorkFee1OfJ = DataImportUtil.GetColumnDouble(dr, this.colWorkFee1OfJ.Caption);
                                // With only one work fee imported, the total work fee equals it.
                                goods.WorkFeeTotalOfJ = goods.WorkFee1OfJ;
                            }
                            if (dt.Columns.Contains(this.colWorkFeeRetailOfJ.Caption))
                            {
                                goods.WorkFeeRetailOfJ = DataImportUtil.GetColumnDouble(dr, this.colWorkFeeRetailOfJ.Caption);
                            }
                            if (dt.Columns.Contains(this.colGoldFinenessOfJ.Caption)) goods.GoldFinenessOfJ = DataImportUtil.GetColumnString(dr, this.colGoldFinenessOfJ.Caption);
                            // A new record gets a generated key and creation audit fields; an
                            // overwritten one keeps its id and gets update audit fields.
                            if (string.IsNullOrEmpty(goods.GoodsId))
                            {
                                goods.GoodsId = Sequence.NewKey();
                                goods.CreatedBy = Global.User.EmpName;
                                goods.CreatedTime = Global.Now;
                            }
                            else
                            {
                                goods.UpdatedBy = Global.User.EmpName;
                                goods.UpdatedTime = Global.Now;
                            }
                            goods.IsSet = (int)YNType.N;
                            goods.DeptBy = Global.User.DeptNameOfD;
                            goods.GsTypeFlag = "0";

                            // Prices are rounded only after all of them are set; the VIP price is
                            // not read from the sheet, so rounding applies to whatever value it
                            // already has.
                            goods.HangPrice = BizMathUtil.Round(goods.HangPrice);
                            goods.PurchPriceOfP = BizMathUtil.Round(goods.PurchPriceOfP);
                            goods.RetailPriceOfP = BizMathUtil.Round(goods.RetailPriceOfP);
                            goods.WholesalePriceOfP = BizMathUtil.Round(goods.WholesalePriceOfP);
                            goods.VipRetailPriceOfP = BizMathUtil.Round(goods.VipRetailPriceOfP);

                            goodsList.Add(goods);
                            // Recording the accepted number and barcode lets later rows in the
                            // same sheet be checked against them.
                            if (!string.IsNullOrEmpty(goodsNo))
                                imortedCodeDic[goodsNo] = goodsNo;
                            if (!string.IsNullOrEmpty(barcode)) imortedBarcodeDic.Add(barcode);
                        }
                        else
                        {
                            // Rows.Add returns the new row, so the reason is written on the copy
                            // and not on the sheet row.
                            dtError.Rows.Add(dr.ItemArray)["错误原因"] = problemDesc;
                            errorCount++;
                        }
                        wait.Caption = string.Format("已导入{0}条，错误{1}条...", goodsList.Count, errorCount);
                    }
                    // The accepted rows replace the current list even when other rows failed.
                    this.list = goodsList;
                    this.BindUI();
                    wait.Close();
                    if (errorCount > 0)
                    {
                        CommonTools.ShowWarning("存在" + errorCount + "行无效数据，请浏览“备注”栏的错误提示！");
                        SelectData.WarningListForm.Show(dtError);
                    }
                    // The caller's table is emptied here, after the error rows were shown.
                    dtError.Clear();
                    dt.Clear();

                }
                // Closes the CommonTools wait window, which is separate from the DevExpress dialog
                // disposed above.
                CommonTools.CloseWait();
            }
            finally
            {
                CommonTools.CloseWait();
            }
        }

        bool ValidateImport(DataTable dt)
        {
            // Only the goods number and name columns are required; every other column is read only
            // when it is present.
            List<string> mustColCaption = new List<string>();
            mustColCaption.Add(this.colGoodsNo.Caption);
            mustColCaption.Add(this.colGoodsName.Caption);

            foreach (string colCaption in mustColCaption)
            {
                if (!dt.Columns.Contains(colCaption))
                {
                    // Only the first missing column is reported.
                    CommonTools.ShowWarning("缺少列：{0}", colCaption);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// ToString of these names is the DataPack key, so renaming a member changes which pack
        /// entry is read.
        /// </summary>
        enum SameType
        {
            相同编号,
            相同名称,
            相同助记码,
            相同条码
        }

        /// <summary>
        /// The signature of the callback that ShowImportForm stores and Save invokes.
        /// </summary>
        public delegate void RefeshGoodsListHandler(GoodsList list);

        #endregion



        #region 方法

        static string EscapeSql(string value)
        {
            // Doubles each single quote so the value can sit inside a quoted SQL literal, for
            // example a'b becomes a''b; null stays null.
            return value == null ? null : value.Replace("'", "''");
        }

        void BindUI()
        {
            // Setting the DataSource makes the grid show the current list, which matters because
            // loaders replace the list object.
            this.bsGoodsList.DataSource = this.list;
            foreach (Goods sp in list)
            {
                // Removing before adding keeps one subscription per item when BindUI runs again
                // over the same objects.
                sp.Changed -= new Goods.ChangedHandler(newRow_Changed);
                sp.Changed += new Goods.ChangedHandler(newRow_Changed);
            }
        }

        private bool ValidateInput()
        {
            // An empty list is rejected before any record is checked.
            if (this.list.Count == 0)
            {
                CommonTools.ShowWarning("没有导入商品资料，请核实。");
                return false;
            }

            // The keys name the Goods price properties that NumericUtil checks, and the values are
            // the labels used in its messages.
            Dictionary<string, string> valiCols = new Dictionary<string, string>();
            valiCols.Add("hangprice", "吊牌价");
            valiCols.Add("purchprice", "采购参考价");
            valiCols.Add("retailprice", "零售参考价");
            valiCols.Add("vipRetailprice", "VIP零售参考价");
            valiCols.Add("wholesaleprice", "批发参考价");

            string title, desc;
            foreach (Goods goods in this.list)
            {
                if (!goods.Verify(out title, out desc))
                {
                    CommonTools.ShowWarning(desc);
                    return false;
                }
                // This changes records while validating, so records before a failing one keep the
                // new sale type even though Save stops.
                if (string.IsNullOrEmpty(goods.DefaultSupplierId))
                {
                    goods.SaleType = SaleType.代销;
                }

                if (!NumericUtil.Valid<Goods>(goods, valiCols, out title, out desc))
                {
                    string info = string.Format("商品编号：[{0}] ", goods.GoodsNo) + "," + desc;
                    CommonTools.ShowWarning(info);
                    // title identifies the failing field, and the grid focus moves to that column.
                    this.Focus(gridView1, title);
                    return false;
                }
            }

            return true;
        }
        #endregion

        #region 事件
        private void GoodsImportFormZB3_Load(object sender, EventArgs e)
        {
            // Binding the empty list on load lets the top new-item row be used for manual entry.
            this.BindUI();
        }

       
        private void btnGoodsType_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            Goods goods = this.gridView1.GetFocusedRow() as Goods;
            if (goods == null) return;
            GoodsType gs = null;
            // A cancelled picker leaves the row unchanged; a chosen type fills both its id and its
            // name.
            if (SelectGoodsTypeForm.Get(out gs))
            {
                goods.GoodsTypeId = gs.GoodsTypeId;
                goods.GoodsTypeNameOfT = gs.GoodsTypeName;
            }
        }


        private void btnBrand_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            Goods goods = this.gridView1.GetFocusedRow() as Goods;
            if (goods == null) return;
            Brand brand = null;
            // A cancelled picker leaves the row unchanged; a chosen brand fills both its id and
            // its name.
            if (SelectBrandForm.Get(out brand))
            {
                goods.BrandId = brand.BrandId;
                goods.BrandNameOfB = brand.BrandName;
            }
        }

        private void gridView1_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
            Goods goods = gridView1.GetRow(e.RowHandle) as Goods;
            // A new row gets a key and creation audit fields at once, so Save treats it like an
            // imported new record.
            goods.GoodsId = Sequence.NewKey();
            goods.CreatedBy = Global.User.EmpName;
            goods.CreatedTime = Global.Now;
            // The new row is already in the list, so list[Count - 2] is the row added before it.
            // For [A, B, new] the values come from B; if that item is the new row itself, values
            // come from the first item.
            if (this.list.Count > 1)
            {
                Goods lastGoods = this.list[this.list.Count - 2];
                if (lastGoods == goods) lastGoods = this.list[0];
                goods.GoodsName = lastGoods.GoodsName;
                goods.BrandId = lastGoods.BrandId;
                goods.BrandNameOfB = lastGoods.BrandNameOfB;
                goods.GoodsTypeId = lastGoods.GoodsTypeId;
                goods.GoodsTypeNameOfT = lastGoods.GoodsTypeNameOfT;
                goods.RetailPriceType = lastGoods.RetailPriceType;
            }
            // Hooks the new row in the same way BindUI hooks loaded rows.
            goods.Changed -= new Goods.ChangedHandler(newRow_Changed);
            goods.Changed += new Goods.ChangedHandler(newRow_Changed);
        }

        void newRow_Changed(Goods src, Goods.EventFlag flag)
        {
            // Detaching first keeps property changes made inside GoodsChanged from calling this
            // handler again.
            src.Changed -= new Goods.ChangedHandler(newRow_Changed);
            try
            {
                GoodsImportUtil.GoodsChanged(src, flag);
            }
            catch (Exception ex)
            {
                // The return still runs the finally block, so the handler is attached again even
                // after an error.
                CommonTools.ShowError(ex);
                return;
            }
            finally
            {
                src.Changed -= new Goods.ChangedHandler(newRow_Changed);
                src.Changed += new Goods.ChangedHandler(newRow_Changed);
            }
        }

    
        private void btnDelete_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            Goods goods = this.gridView1.GetRow(this.gridView1.FocusedRowHandle) as Goods;
            if (goods == null) return;
            // Removes the focused record from the list that Save will send.
            list.Remove(goods);
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // EditValue is null when no pricing method is chosen, and then nothing is changed.
            if (this.imageComboBoxEdit1.EditValue == null) return;
            // Writes the chosen code (one of P, gold, silver or platinum from the designer) onto
            // every record in the list, not just the visible or selected ones.
            foreach (Goods g in this.list)
            {
                g.RetailPriceType = this.imageComboBoxEdit1.EditValue.ToString();
            }
        }

        #endregion
    }
}
