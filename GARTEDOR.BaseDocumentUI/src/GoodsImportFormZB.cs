/*
 * Batch entry form for jewelry goods records. The grid is bound to the single GoodsList field
 * list, which every path either replaces or edits. A spreadsheet import checks each row against
 * the server and against the sheet itself. The pull commands load existing records from stock,
 * bills or the catalogue, and rows can also be typed in directly. Save validates the list, sends
 * it in one batch request and may then open a purchase receipt for the same list. Each record
 * carries a Changed handler that passes edits to GoodsImportUtil, and column tags decide whether
 * cost or sale columns are hidden on load.
 */
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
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
    /// 录入商品基本资料(批量增加、修改)
    /// </summary>
    public class GoodsImportFormZB : ListBaseForm
    {
        /// <summary>
        /// 当商品资料发生变化时调用
        /// </summary>
        /// <param name="list"></param>
        public delegate void RefeshGoodsListHandler(GoodsList list);
        /// <summary>
        /// 当商品资料发生变化时调用
        /// </summary>
        protected RefeshGoodsListHandler refreshHandler;

        /// <summary>
        /// 当前录入的所有商品
        /// </summary>
        private GoodsList list = new GoodsList();

        /// <summary>
        /// 是否成本价
        /// </summary>
        protected bool IsCost = true;
        /// <summary>
        /// 是否为选择导入方式
        /// </summary>
        private bool imported = false;

        /// <summary>
        /// BindUI points this at list, so after list is replaced the grid shows the new records
        /// only once BindUI has run.
        /// </summary>
        private System.Windows.Forms.BindingSource bsGoodsList;
        /// <summary>
        /// Layout saving and restoring act on this control.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl1;
        /// <summary>
        /// Its rows are the Goods objects in list, and ValidateInput moves focus into it when a
        /// numeric check fails.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        /// <summary>
        /// The picker button sets type id and name together, while typing changes only the name.
        /// Import reads the literal header 商品类型, which equals this caption.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsTypeNameOfT;
        private DevExpress.XtraGrid.Columns.GridColumn colPurchPrice;
        /// <summary>
        /// Caption 商品简称 is the second required header and is also the literal name GetStringList
        /// reads for the server name check.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsName;
        private DevExpress.XtraGrid.Columns.GridColumn colSpec;
        private DevExpress.XtraGrid.Columns.GridColumn colHangPrice;
        /// <summary>
        /// Caption 商品编号 is a required import header and also the literal GetStringList reads for
        /// the duplicate check, so the two texts must stay equal. The grid is sorted ascending on
        /// this column.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsNo;
        /// <summary>
        /// The picker button sets brand id and name together, while typing in the cell changes only
        /// the name.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colBrandNameOfB;
        private DevExpress.XtraGrid.Columns.GridColumn colRetailPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colWholesalePrice;
        /// <summary>
        /// Its caption is the barcode header used both for the server duplicate check and for
        /// reading each row's barcode.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colBarcode;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        /// <summary>
        /// Read once when an import starts. When checked, a sheet row whose goods number already
        /// exists updates that record; when unchecked, the row is rejected.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkUpdateExist;
        private DevExpress.XtraGrid.Columns.GridColumn colFinishedWeightOfJ;
        private DevExpress.XtraGrid.Columns.GridColumn colGoldFinenessOfJ;
        private DevExpress.XtraGrid.Columns.GridColumn colGoldWastageOfJ;
        private DevExpress.XtraGrid.Columns.GridColumn colGoldWeightOfJ;
        private DevExpress.XtraGrid.Columns.GridColumn colGoldCostOfJ;
        private DevExpress.XtraGrid.Columns.GridColumn colCertificate1FeeOfJ;
        private DevExpress.XtraGrid.Columns.GridColumn colCertificate1NoOfJ;
        private DevExpress.XtraGrid.Columns.GridColumn colAuxStoneCostOfJ;
        private DevExpress.XtraGrid.Columns.GridColumn colAuxStoneCtOfJ;
        private DevExpress.XtraGrid.Columns.GridColumn colAuxStoneQtyOfJ;
        private DevExpress.XtraGrid.Columns.GridColumn colAuxStonePerCostOfJ;
        private DevExpress.XtraGrid.Columns.GridColumn colColOfJ;
        /// <summary>
        /// Its FieldName is GoldPerCostOfJ and its Tag is cost, while colGoldPerCostOfJ is bound to
        /// GoldPerPriceOfJ and tagged sale. Binding, hiding and import follow FieldName and Tag,
        /// not the variable names.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colGoldPerPriceOfJ;
        private DevExpress.XtraGrid.Columns.GridColumn colMainStoneCostOfJ;
        private DevExpress.XtraGrid.Columns.GridColumn colMainStoneCtOfJ;
        private DevExpress.XtraGrid.Columns.GridColumn colMainStonePerCostOfJ;
        private DevExpress.XtraGrid.Columns.GridColumn colMainStoneQtyOfJ;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalPriceOfJ;
        private DevExpress.XtraGrid.Columns.GridColumn colWorkFee1OfJ;
        private DevExpress.XtraGrid.Columns.GridColumn colWorkFee3OfJ;
        private DevExpress.XtraGrid.Columns.GridColumn colWorkFee2OfJ;
        private DevExpress.XtraGrid.Columns.GridColumn colWorkFee4OfJ;
        private DevExpress.XtraGrid.Columns.GridColumn colWorkFee5OfJ;
        private DevExpress.XtraGrid.Columns.GridColumn colWorkFeeTotalOfJ;
        private DevExpress.XtraGrid.Columns.GridColumn colJewelrySizeOfJ;
        private DevExpress.XtraGrid.Columns.GridColumn colPurityOfJ;
        /// <summary>
        /// Typed rows start at 1 here. An imported row keeps the Goods default unless the sheet has
        /// a 数量 column.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colStockQtyOfP;
        /// <summary>
        /// Starts checked. After a successful save of typed or spreadsheet rows, it leads to the
        /// purchase-receipt question.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkPurchIn;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnGoodsType;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnBrand;
        /// <summary>
        /// Unbound column holding only the delete button, at visible index 0.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        /// <summary>
        /// Delete-style button with the text hidden; its click removes the focused record from
        /// list.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnDelete;
        private DevExpress.XtraGrid.Columns.GridColumn colRetailPriceType;
        /// <summary>
        /// Maps the display names to the stored RetailPriceType codes P, gold, silver and platinum;
        /// typed rows start with P.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox cmbPriceType;
        private DevExpress.XtraGrid.Columns.GridColumn colWorkFee6OfJ;
        private DevExpress.XtraGrid.Columns.GridColumn colStyleNoOfJ;
        private DevExpress.XtraGrid.Columns.GridColumn colCertificate1FeePriceOfJ;
        private DevExpress.XtraGrid.Columns.GridColumn colAuxStonePerPriceOfJ;
        private DevExpress.XtraGrid.Columns.GridColumn colAuxStoneAmountOfJ;
        private DevExpress.XtraGrid.Columns.GridColumn colGoldAmountOfJ;
        private DevExpress.XtraGrid.Columns.GridColumn colGoldPerCostOfJ;
        private DevExpress.XtraGrid.Columns.GridColumn colMainStonePerPriceOfJ;
        private DevExpress.XtraGrid.Columns.GridColumn colMainStoneAmountOfJ;
        private DevExpress.XtraGrid.Columns.GridColumn colRetailDoubleRateOfJ;
        private DevExpress.XtraGrid.Columns.GridColumn colWholesaleDoubleRateOfJ;
        private DevExpress.XtraGrid.Columns.GridColumn colWorkFee1AmountOfJ;
        private DevExpress.XtraGrid.Columns.GridColumn colWorkFee2AmountOfJ;
        private DevExpress.XtraGrid.Columns.GridColumn colWorkFee3AmountOfJ;
        private DevExpress.XtraGrid.Columns.GridColumn colWorkFee4AmountOfJ;
        private DevExpress.XtraGrid.Columns.GridColumn colWorkFee5AmountOfJ;
        private DevExpress.XtraGrid.Columns.GridColumn colWorkFee6AmountOfJ;
        private DevExpress.XtraGrid.Columns.GridColumn colWorkFeeTotalAmountOfJ;
        private DevExpress.XtraGrid.Columns.GridColumn colAuxStone2AmountOfJ;
        private DevExpress.XtraGrid.Columns.GridColumn colAuxStone2CostOfJ;
        private DevExpress.XtraGrid.Columns.GridColumn colAuxStone2CtOfJ;
        private DevExpress.XtraGrid.Columns.GridColumn colAuxStone2PerCostOfJ;
        private DevExpress.XtraGrid.Columns.GridColumn colAuxStone2PerPriceOfJ;
        private DevExpress.XtraGrid.Columns.GridColumn colAuxStone2QtyOfJ;
        private DevExpress.XtraGrid.Columns.GridColumn colAuxStone3AmountOfJ;
        private DevExpress.XtraGrid.Columns.GridColumn colAuxStone3CostOfJ;
        private DevExpress.XtraGrid.Columns.GridColumn colAuxStone3CtOfJ;
        private DevExpress.XtraGrid.Columns.GridColumn colAuxStone3PerCostOfJ;
        private DevExpress.XtraGrid.Columns.GridColumn colAuxStone3PerPriceOfJ;
        private DevExpress.XtraGrid.Columns.GridColumn colAuxStone3QtyOfJ;
        /// <summary>
        /// Container for the components created with the form; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public GoodsImportFormZB()
        {
            // Every control, column, editor and event hook, including the Load handler that binds
            // list, is set up here.
            InitializeComponent();
        }

        /// <summary>
        /// 保存新增、修改
        /// </summary>
        [MethodProperty(MethodName = "保存", IsPrivilege = false)]
        protected void Save()
        {
            // Moving focus off the grid commits any open cell editor, so the last typed value
            // reaches the bound Goods object before validation.
            lblTitle.Focus();

            // Flushes a pending edit on the base binding source; validation and the save request
            // read the list, not the grid cells.
            bindingSource.EndEdit();

            // ValidateInput may change records before they are sent: a record without
            // DefaultSupplierId gets SaleType 1. Any failure shows its own warning and returns
            // here with nothing sent.
            if (!ValidateInput())
                return;

            // list is sent as it stands in one BatchSave request. Each record keeps the GoodsId it
            // already has: a new key for typed rows and new sheet rows, the stored key for pulled
            // or overwritten records.
            GoodsRequest request = new GoodsRequest();
            request.Action = GoodsRequest.ActionType.BatchSave;
            request.GoodsList = list;

            try
            {
                CommonTools.ShowWait("正在保存商品资料，请稍候...");
                // The wait dialog is closed as soon as the call returns, before the confirm,
                // message or error box that follows. If the call throws, the finally block closes
                // it instead.
                Response<bool> response = Rpc.Call<bool>(request);
                CommonTools.CloseWait();
                // On failure the error is shown and the form stays open with the user's edits
                // intact.
                if (response.IsDone)
                {
                    // Rows pulled from stock, bills or the catalogue are existing records, so the
                    // purchase-receipt follow-up is offered only for spreadsheet or hand-entered
                    // rows.
                    if (this.chkPurchIn.Checked && !imported)
                    {
                        // Answering no skips the receipt, but the form still closes below, because
                        // the success branch always ends by closing.
                        if (CommonTools.Confirm("商品资料保存成功，是否继续完成采购入库业务？"))
                        {
                            // PurchIn receives the same list object that was just saved, before
                            // this form closes.
                            PurchIn(list);
                        }
                    }
                    else
                    {
                        CommonTools.ShowMsg("商品资料保存成功！");
                    }

                    // A modal caller receives OK as its signal that the records were saved; a
                    // non-modal form just closes.
                    if (this.Modal)
                    {
                        // Setting DialogResult on a modal form ends its ShowDialog, and the caller
                        // sees OK.
                        this.DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        this.Close();
                    }

                    // refreshHandler is protected and is not assigned in this class; when a
                    // subclass has set it, it receives the saved list after the close has been
                    // requested.
                    if (refreshHandler != null) refreshHandler(list);
                    Close();
                }
                else
                    CommonTools.ShowError(response.Exception);
            }
            finally
            {
                // Runs on every path, so the wait dialog is gone even if the RPC call throws.
                CommonTools.CloseWait();
            }
        }

        /// <summary>
        /// 采购入库
        /// </summary>
        /// <param name="goodslist"></param>
        private void PurchIn(GoodsList goodslist)
        {
            // The proxy is created for Global.ExecutingForm, and its InvokeForm becomes the
            // handler of this form's LoadFormEvent.
            ModuleProxy proxy = new ModuleProxy(Global.ExecutingForm);
            // Removing before adding keeps exactly one subscription when PurchIn runs more than
            // once.
            LoadFormEvent -= new LoadFormEventDelegate(proxy.InvokeForm);
            LoadFormEvent += new LoadFormEventDelegate(proxy.InvokeForm);

            // The saved list is handed to the receipt editor in "Add" mode as its initial lines.
            FormParam param = GetFormParm("采购管理.入库验收单编辑", "Add", new object[] { goodslist });
            // The target form is resolved from the parameter and cast to BaseForm, and LoadForm
            // receives both the form and the parameter.
            BaseForm frm = ModuleProxy.GetDestForm(param) as BaseForm;
            LoadForm(frm, param);
        }

        /// <summary>
        /// 下载模板
        /// </summary>
        [MethodProperty(MethodName = "下载商品模板", Image = "Reset")]
        protected void Download()
        {
            // The template's headers are the grid column captions, and import looks columns up by
            // the same captions, so renaming a caption changes the header a spreadsheet must
            // carry.
            ExportToExcelUtil.ExportToExcelOleDB("商品资料模板_珠宝.xls", gridView1, false);
        }

        /// <summary>
        /// 导入商品资料
        /// </summary>
        [MethodProperty(MethodName = "导入商品资料", Image = "Export")]
        protected void ImportExcel()
        {
            // The overwrite checkbox is read only when the sheet has rows; changing it later has
            // no effect on an import already done.
            DataTable dt = DataImportUtil.ImportExcel();
            // A cancelled or empty spreadsheet leaves the current grid contents untouched.
            if (dt != null && dt.Rows.Count > 0)
                ImportDataTable(dt, chkUpdateExist.Checked);
        }

        /// <summary>
        /// 提取数据
        /// </summary>
        [MethodProperty(MethodName = "提取数据", IsSubItem = true, Image = "View", IsPrivilege = false)]
        protected void ImportBatch()
        { }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string EscapeSql(string value)
        {
            // Doubling single quotes keeps a value containing ' inside the SQL string literal it
            // is concatenated into; null is passed through and concatenates as an empty string.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 从仓库库存提取
        /// </summary>
        [MethodProperty(MethodName = "按仓库提取", Image = "Export", ParentItemName = "提取数据")]
        protected void ImportStock()
        {
            // Cancelling the warehouse picker returns before imported or list change. Errors from
            // the picker or the query are shown by the catch below, and the form stays open.
            try
            {
                Warehouse warehouse;
                if (!SelectWarehouseForm.Get(out warehouse))
                    return;

                // imported is set before the query runs, so it stays true even if the query throws
                // and list keeps its old records. A later Save of that list then skips the
                // purchase-receipt question.
                imported = true;
                // A goods record qualifies if it has on-hand, incoming or outgoing quantity in the
                // chosen warehouse, and only the current user's company is searched.
                list = GoodsProxy.SelectWith(" g.goods_id in (select goods_id from stock where (qty > 0 or en_route_qty > 0 or out_route_qty > 0) and warehouse_id = '" + EscapeSql(warehouse.WarehouseId) + "') and p.company_id = '" + EscapeSql(Global.User.ComId) + "'");
                // BindUI rebinds the grid to the new list and hooks Changed on every pulled
                // record.
                BindUI();
            }
            catch (Exception ex)
            {
                CommonTools.ShowError(ex);
            }
        }

        /// <summary>
        /// 从入库单提取
        /// </summary>
        [MethodProperty(MethodName = "从入库单提取", Image = "Export", ParentItemName = "提取数据")]
        protected void ImportPurchIn()
        {
            // Replaces list with every goods record on one purchase receipt bill. The delivery and
            // transfer-out pulls below follow the same shape with a different picker title and
            // type code.
            try
            {
                StoIo sto;
                // The type code given to the picker selects which kind of bill is listed; a null
                // result means the user cancelled.
                SelectStoIoForm.Show(this, "验收入库单", out sto, "PI");

                if (sto == null)
                    return;

                imported = true;
                // All bill-based pulls share the same detail-table query; only the bill kind
                // chosen above differs.
                list = GoodsProxy.SelectWith(" g.goods_id in (select goods_id from sto_io_detail where bill_id = '" + EscapeSql(sto.BillId) + "') and p.company_id = '" + EscapeSql(Global.User.ComId) + "'");
                BindUI();
            }
            catch (Exception ex)
            {
                CommonTools.ShowError(ex);
            }
        }

        /// <summary>
        /// 从发货单提取
        /// </summary>
        [MethodProperty(MethodName = "从发货单提取", Image = "Export", ParentItemName = "提取数据")]
        protected void ImportSale()
        {
            try
            {
                StoIo sto;
                SelectStoIoForm.Show(this, "销售发货单", out sto, "SO");

                if (sto == null)
                    return;

                imported = true;
                list = GoodsProxy.SelectWith(" g.goods_id in (select goods_id from sto_io_detail where bill_id = '" + EscapeSql(sto.BillId) + "') and p.company_id = '" + EscapeSql(Global.User.ComId) + "'");
                BindUI();
            }
            catch (Exception ex)
            {
                CommonTools.ShowError(ex);
            }
        }

        /// <summary>
        /// 从调出单提取
        /// </summary>
        [MethodProperty(MethodName = "从调出单提取", Image = "Export", ParentItemName = "提取数据")]
        protected void ImportMove()
        {
            try
            {
                StoIo sto;
                SelectStoIoForm.Show(this, "调出单", out sto, "MO");

                if (sto == null)
                    return;

                imported = true;
                list = GoodsProxy.SelectWith(" g.goods_id in (select goods_id from sto_io_detail where bill_id = '" + EscapeSql(sto.BillId) + "') and p.company_id = '" + EscapeSql(Global.User.ComId) + "'");
                BindUI();
            }
            catch (Exception ex)
            {
                CommonTools.ShowError(ex);
            }
        }

        /// <summary>
        /// 从商品资料提取
        /// </summary>
        [MethodProperty(MethodName = "从商品资料提取", Image = "Export", ParentItemName = "提取数据")]
        protected void ImportGoods()
        {
            try
            {
                // Starts as null and is filled by the picker through ref.
                GoodsList goodslist = null;
                // A cancelled selection keeps the current list.
                if (!SelectGoodsForm.Get(ref goodslist))
                    return;

                imported = true;
                // The picked list object itself becomes list, so rows deleted in the grid are
                // removed from that same object.
                list = goodslist;
                BindUI();
            }
            catch (Exception ex)
            {
                CommonTools.ShowError(ex);
            }
        }

        /// <summary>
        /// 保存列表布局
        /// </summary>
        [MethodProperty(MethodName = "保存布局", IsPrivilege = false, ParentItemName = "布局", Sequence = 802, Image = "Save")]
        protected void SaveGridLayout()
        {
            // Stores the current column layout of gridControl1 through the base form;
            // ToGridDefaultLayout restores the default.
            SaveLayout(gridControl1);
        }

        /// <summary>
        /// 恢复列表默认布局
        /// </summary>
        [MethodProperty(MethodName = "恢复布局", IsPrivilege = false, ParentItemName = "布局", Sequence = 804, Image = "Backward")]
        protected void ToGridDefaultLayout()
        {
            ToDefaultLayout(gridControl1);
        }

        /// <summary>
        /// 去除 DataTable 中重复的编码
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="name"></param>
        /// <returns></returns>
        private List<string> GetStringList(DataTable dt, string name)
        {
            // Blank values are dropped and the first occurrence order is kept, so the server query
            // gets each value once.
            List<string> list = new List<string>();
            string value;
            foreach (DataRow row in dt.Rows)
            {
                // Cells are read by column name. ImportDataTable passes the literal number and
                // name headers and the barcode caption.
                value = DataImportUtil.GetColumnString(row, name);
                if (string.IsNullOrEmpty(value))
                    continue;

                if (!list.Contains(value))
                    list.Add(value);
            }
            return list;
        }

        /// <summary>
        /// Member names double as keys into the DataPack returned by the server, via ToString, so
        /// renaming one breaks the lookup.
        /// </summary>
        private enum SameType
        {
            相同编号,
            相同名称,
            相同助记码,
            相同条码
        }

        /// <summary>
        /// 获取导入资料中相同的编号、名称、助记码、条码
        /// </summary>
        /// <returns></returns>
        private DataPack GetImportDataPack(List<string> goodsNoList, List<string> goodsNameList, List<string> barcodeNoList)
        {
            // The request is sent even when all three lists are empty, for example when every
            // number, name and barcode cell in the sheet is blank.
            Response<DataPack> responsePack = Rpc.Call<DataPack>(
                new GoodsRequest
                {
                    GoodsNoList = goodsNoList,
                    GoodsNameList = goodsNameList,
                    BarcodeNoList = barcodeNoList,
                    Action = GoodsRequest.ActionType.QueryDataByNoNameCode
                });

            // On failure the error is shown here and null is returned, so ImportDataTable stops
            // without touching list.
            if (responsePack.IsDone)
                return responsePack.Value;
            else
            {
                CommonTools.ShowError(responsePack.Exception);
                return null;
            }
        }

        /// <summary>
        /// 将查出的结果转换为字典对象以便查找
        /// </summary>
        /// <param name="pack"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        private Dictionary<string, Goods> GetSamePropetisDic(DataPack pack, SameType type)
        {
            // A key absent from the pack yields an empty dictionary, meaning no clashes of that
            // kind.
            GoodsList list = pack[type.ToString()] as GoodsList;
            // Always returns a dictionary, never null, so callers can look keys up directly.
            Dictionary<string, Goods> dic = new Dictionary<string, Goods>();
            if (list == null)
                return dic;

            foreach (Goods goods in list)
            {
                // Each kind keys the dictionary by its own field: number, name, mnemonic code or
                // barcode. Records with that field empty are left out.
                switch (type)
                {
                    case SameType.相同编号:
                        if (string.IsNullOrEmpty(goods.GoodsNo))
                            continue;
                        // When the server returns several records with the same key, the first one
                        // wins.
                        if (!dic.ContainsKey(goods.GoodsNo))
                            dic[goods.GoodsNo] = goods;
                        break;
                    case SameType.相同名称:
                        if (string.IsNullOrEmpty(goods.GoodsName))
                            continue;
                        if (!dic.ContainsKey(goods.GoodsName))
                            dic[goods.GoodsName] = goods;
                        break;
                    case SameType.相同助记码:
                        if (string.IsNullOrEmpty(goods.GoodsCode))
                            continue;
                        if (!dic.ContainsKey(goods.GoodsCode))
                            dic[goods.GoodsCode] = goods;
                        break;
                    case SameType.相同条码:
                        if (string.IsNullOrEmpty(goods.Barcode))
                            continue;
                        if (!dic.ContainsKey(goods.Barcode))
                            dic[goods.Barcode] = goods;
                        break;
                    default:
                        break;
                }
            }

            return dic;
        }

        /// <summary>
        /// 将导入的EXCEL文件转换为DataTable后进行转换
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="updateExist">存在时否更新（如为true,则更新，否则跳过）</param>
        private void ImportDataTable(DataTable dt, bool updateExist)
        {
            // Reads every sheet row. Each row without errors becomes a Goods; each failing row is
            // copied with its reasons into an error table. The accepted records then replace list.
            // Brands, types and suppliers are looked up by name and cached for this run. A missing
            // one triggers a yes/no question, and the answer decides between creating it,
            // defaulting it, blanking it or rejecting the row. No catch is present, so an
            // exception leaves list unchanged and reaches the caller after the finally block.
            try
            {
                // errorNumber counts rejected rows and is the number shown at the end.
                int errorNumber = 0;
                int totalNumber = 0;
                // The using block disposes the dialog on every exit, including the two early
                // returns below.
                using (WaitDialogForm dialog = new WaitDialogForm())
                {
                    dialog.Caption = "正在导入商品资料，请稍侯...";
                    // A missing required header ends the import here, with list and the grid
                    // unchanged.
                    if (!ValidateImport(dt))
                        return;

                    // The reason column is added to the source table before it is cloned, so the
                    // error table has it as well.
                    if (!dt.Columns.Contains("错误原因"))
                        dt.Columns.Add("错误原因", typeof(string));

                    // The caption changes before the server round trip, which may take a while on
                    // large sheets.
                    dialog.Caption = "正在校验导入数据的重复性，请稍候...";
                    // One round trip fetches every existing record sharing a number, name or
                    // barcode with the sheet, instead of a query per row.
                    DataPack pack = GetImportDataPack(GetStringList(dt, "商品编号"), GetStringList(dt, "商品简称"), GetStringList(dt, colBarcode.Caption));
                    if (pack == null) return;

                    // A number found in the database means update or reject, depending on the
                    // checkbox. A barcode found there rejects new records only.
                    Dictionary<string, Goods> goodsNoDic = GetSamePropetisDic(pack, SameType.相同编号);
                    Dictionary<string, Goods> barCodeDic = GetSamePropetisDic(pack, SameType.相同条码);

                    // Caches keyed by name, shared by all rows of this import and discarded
                    // afterwards.
                    Dictionary<string, Brand> brandMap = new Dictionary<string, Brand>();
                    Dictionary<string, GoodsType> goodsTypeMap = new Dictionary<string, GoodsType>();
                    // Clone copies the columns only, with no rows.
                    DataTable errorDatatable = dt.Clone();
                    string errorCause = "";
                    GoodsList goodsList = new GoodsList();  //用于承载导入的商品资料
                    // Holds the numbers of rows accepted so far, for spotting a number repeated
                    // inside the sheet.
                    Dictionary<string, string> goodsNoDic1 = new Dictionary<string, string>();  //用于判断导入的商品编号是否有重复的
                    List<string> barcodeList = new List<string>();  //用于判断导入的条码是否有重复的

                    Dictionary<string, Supplier> supplierDic = new Dictionary<string, GARTEDOR.MOD.Supplier>();    //获取供应商资料
                    // Reset for each row that names a supplier, before the cache or the server is
                    // consulted.
                    Supplier supplier = null;

                    // Each answer is written back through the out argument and passed to the next
                    // Ask call, so the choice made on one row carries into later rows as far as
                    // YNAskForm allows.
                    YNType ynTypeForGoodsType = YNType.否;  //导入商品时，如果表格中的商品类型不存在，将设定为自动创建商品类型。
                    YNType ynTypeForBrand = YNType.否;  //导入商品时，如果表格中的商品品牌不存在，将设定为自动创建商品品牌。
                    YNType ynTypeForNullGoodsType = YNType.否;  //导入商品时，如果商品类型未设置，将设定为自动设为其他商品类型。
                    YNType ynTypeForExsitSupplier = YNType.否;  //导入商品时，如果供应商不存在，将其设置为空
                    // Starts as a new Goods for each row and is replaced by the stored record when
                    // an existing number is overwritten.
                    Goods importGoods;
                    foreach (DataRow row in dt.Rows)
                    {
                        // Number, name, brand, spec and barcode are read up front for the checks;
                        // the other fields are read only after the row passes.
                        string goodsNo = DataImportUtil.GetColumnString(row, colGoodsNo.Caption); //商品编号
                        string goodsName = DataImportUtil.GetColumnString(row, colGoodsName.Caption);   //商品简名
                        string goodsDesc, spec, barcode;
                        // The description always takes the short name, because no separate
                        // description column is read.
                        goodsDesc = goodsName;
                        string brandNameOfB = DataImportUtil.GetColumnString(row, colBrandNameOfB.Caption); //品牌
                        spec = DataImportUtil.GetColumnString(row, colSpec.Caption);   //规格
                        barcode = DataImportUtil.GetColumnString(row, colBarcode.Caption);  //条码

                        errorCause = "";
                        importGoods = new Goods();

                        totalNumber++;
                        #region 校验输入的数据
                        // Rows with neither number nor name are skipped silently; they still count
                        // toward totalNumber but never appear in the error list.
                        if (string.IsNullOrEmpty(goodsNo) && string.IsNullOrEmpty(goodsName))
                        {
                            continue;
                        }
                        // A row missing one of number and name still runs through all the checks,
                        // and each problem adds a reason prefixed by |. Example: no name gives
                        // |商品信息不完全, and a brand then rejected makes the reason |商品信息不完全|导入的品牌不存在.
                        if (string.IsNullOrEmpty(goodsNo) || string.IsNullOrEmpty(goodsName))
                        {
                            errorCause += "|商品信息不完全";
                        }

                        if (goodsNo.Contains("\\") || goodsNo.Contains("%") || goodsNo.Contains("*") || goodsNo.Contains("&"))
                        {
                            errorCause += "|商品编号存在非法字符";
                        }

                        // This is plain assignment, not +=: a number repeated in the sheet
                        // replaces the reasons collected so far, and later checks append after it.
                        if (goodsNoDic1.ContainsKey(goodsNo))
                        {
                            errorCause = "导入商品编号重复";
                        }
                        // With overwrite enabled the existing database record becomes the target,
                        // so its GoodsId is kept and it is saved as an update further down.
                        if (goodsNoDic.ContainsKey(goodsNo))
                        {
                            if (updateExist)
                            {
                                // Because importGoods now has a GoodsId, every later check and
                                // field write treats this row as an update of the stored record.
                                importGoods = goodsNoDic[goodsNo];
                            }
                            else
                            {
                                errorCause += "|数据库已存在相同的商品编号";
                            }
                        }
                        if (!string.IsNullOrEmpty(barcode))
                        {
                            // The database barcode clash is checked only for new records, so an
                            // updated record may keep the barcode it already owns.
                            if (string.IsNullOrEmpty(importGoods.GoodsId))
                            {
                                if (barCodeDic.ContainsKey(barcode))
                                {
                                    errorCause += "|数据库已存在相同的条形码";
                                }
                            }

                            // barcodeList holds only barcodes of rows already accepted in this
                            // import, so this catches repeats within the sheet.
                            if (barcodeList.Contains(barcode))
                            {
                                errorCause += "|导入的条形码有重复";
                            }
                        }

                        // The literal header must equal the brand column caption for the template
                        // round-trip to work.
                        importGoods.BrandNameOfB = DataImportUtil.GetColumnString(row, "品牌");
                        // A blank brand cell leaves BrandId empty and does not reject the row.
                        if (!string.IsNullOrEmpty(importGoods.BrandNameOfB))
                        {
                            Brand brand = null;
                            // brandMap caches lookups by name so a brand repeated across many rows
                            // is fetched once.
                            if (brandMap.ContainsKey(importGoods.BrandNameOfB))
                                brand = brandMap[importGoods.BrandNameOfB];
                            else
                            {
                                // Names the server cannot find are not cached. Each row naming a
                                // missing brand queries again before the question, unless an
                                // earlier yes has already created and cached it.
                                brand = SelectBrandForm.GetByBrandName(importGoods.BrandNameOfB);
                                if (brand != null)
                                {
                                    brandMap[brand.BrandName] = brand;
                                }
                            }


                            if (brand != null)
                            {
                                importGoods.BrandId = brand.BrandId;
                            }
                            else
                            {
                                // Answering no flags the row instead of creating the brand; the
                                // row then lands in the error list.
                                string question = string.Format("有不存在的品牌：[{0}]，是否允许系统自动创建该品牌？\r\n是：由系统自动创建。否：手工录入，需中断本次导入。", importGoods.BrandNameOfB);
                                // A false result from Ask puts the row in the error list. The
                                // delegate holds the step that creates the brand and fills its id
                                // and name on the record.
                                if (!YNAskForm.Ask<Goods>(ynTypeForBrand, importGoods, delegate(Goods obj)
                                {
                                    Brand newBrand = BrandUtil.NewBrand(importGoods.BrandNameOfB);
                                    obj.BrandId = newBrand.BrandId;
                                    obj.BrandNameOfB = newBrand.BrandName;
                                    if (newBrand != null)
                                    {
                                        // Caching the new brand lets later rows with the same name
                                        // skip both the server lookup and the question.
                                        brandMap[newBrand.BrandName] = newBrand;
                                    }
                                }, question, out ynTypeForBrand))
                                {
                                    errorCause += "|导入的品牌不存在";
                                }
                            }
                        }

                        importGoods.GoodsTypeNameOfT = DataImportUtil.GetColumnString(row, "商品类型");  //商品类型

                        // An empty type either falls back to the default goods type or rejects the
                        // row, depending on the user's answer.
                        if (string.IsNullOrEmpty(importGoods.GoodsTypeNameOfT))
                        {
                            string question = string.Format("商品编号{0} 未设置商品类型，是否自动默认为[其他商品类型]？", goodsNo);
                            // The delegate takes the default type from goodsTypeMap under the
                            // fixed key 其他商品类型, or otherwise fetches it through GoodsTypeUtil, and
                            // copies its id and name onto the record.
                            if (!YNAskForm.Ask<Goods>(ynTypeForNullGoodsType, importGoods, delegate(Goods obj)
                            {
                                GoodsType defaultType = null;
                                if (goodsTypeMap.ContainsKey("其他商品类型"))
                                    defaultType = goodsTypeMap["其他商品类型"];
                                else
                                    defaultType = GoodsTypeUtil.GetDefaultGoodsType();

                                obj.GoodsTypeId = defaultType.GoodsTypeId;
                                obj.GoodsTypeNameOfT = defaultType.GoodsTypeName;

                                // The default is cached under the name it carries, so it is found
                                // under the fixed key only when that is its actual name.
                                if (defaultType != null && !goodsTypeMap.ContainsKey("其他商品类型"))
                                {
                                    goodsTypeMap[defaultType.GoodsTypeName] = defaultType;
                                }
                            }, question, out ynTypeForNullGoodsType))
                            {
                                errorCause += "|商品类型不能留空";
                            }
                        }
                        else
                        {
                            GoodsType goodsType = null;

                            // Types are cached by name the same way as brands.
                            if (goodsTypeMap.ContainsKey(importGoods.GoodsTypeNameOfT))
                                goodsType = goodsTypeMap[importGoods.GoodsTypeNameOfT];
                            else
                            {
                                // Unknown type names are not cached, so each row naming one
                                // queries again until a yes creates the type and caches it.
                                goodsType = SelectGoodsTypeForm.GetByName(importGoods.GoodsTypeNameOfT);
                                if (goodsType != null)
                                {
                                    goodsTypeMap[goodsType.GoodsTypeName] = goodsType;
                                }
                            }

                            if (goodsType != null)
                            {
                                importGoods.GoodsTypeId = goodsType.GoodsTypeId;
                            }
                            else
                            {
                                string question = string.Format("有不存在的商品类型：[{0}]，是否由系统自动创建该商品类型？\r\n是：由系统自动创建。否：手工录入，需中断本次导入。", importGoods.GoodsTypeNameOfT);
                                if (!YNAskForm.Ask<Goods>(ynTypeForGoodsType, importGoods, delegate(Goods obj)
                                {
                                    // The type is created from the sheet's name; its id and name
                                    // go onto the record and into goodsTypeMap.
                                    GoodsType newType = GoodsTypeUtil.NewGoodsType(importGoods.GoodsTypeNameOfT);
                                    obj.GoodsTypeId = newType.GoodsTypeId;
                                    obj.GoodsTypeNameOfT = newType.GoodsTypeName;
                                    if (newType != null)
                                    {
                                        goodsTypeMap[newType.GoodsTypeName] = newType;
                                    }
                                }, question, out ynTypeForGoodsType))
                                {
                                    errorCause += "|导入的商品类型不存在";
                                }
                            }
                        }

                        importGoods.SupplierNameOfS = DataImportUtil.GetColumnString(row, "默认供应商");  //默认供应商
                        // A row without a supplier gets SaleType 1, the consignment settlement the
                        // later branch also uses.
                        if (string.IsNullOrEmpty(importGoods.SupplierNameOfS))
                        {
                            // ValidateInput sets SaleType 1 again on save for any record still
                            // lacking DefaultSupplierId.
                            importGoods.SaleType = 1;
                        }
                        else
                        {
                            supplier = null;

                            if (supplierDic.ContainsKey(importGoods.SupplierNameOfS))
                                supplier = supplierDic[importGoods.SupplierNameOfS];
                            else
                            {
                                // Suppliers are matched by name within the login company and
                                // cached by name for the rest of the import.
                                supplier = SupplierProxy.GetBySupplierNameAndCompanyId(importGoods.SupplierNameOfS, Global.LoginInfo.CompInfo.ComId);
                                if (supplier != null)
                                {
                                    supplierDic[supplier.SupplierName] = supplier;
                                }
                            }

                            // On a match the record takes the supplier's id, number and settlement
                            // type, and keeps SupplierNameOfS as the sheet spelled it.
                            if (supplier != null)
                            {
                                importGoods.DefaultSupplierIdOfP = supplier.SupplierId;
                                importGoods.SupplierNoOfS = supplier.SupplierNo;
                                // A known supplier's settlement type is copied onto the record.
                                importGoods.SaleType = supplier.SaleType;
                            }
                            else
                            {
                                // Answering yes blanks the supplier and keeps the row; answering
                                // no rejects it.
                                string question = string.Format("有不存在的供应商：[{0}]，是否设置为空白？\r\n是：默认为空，日后手工补录。否：手工录入，需中断本次导入。", importGoods.SupplierNameOfS);
                                if (!YNAskForm.Ask<Goods>(ynTypeForExsitSupplier, importGoods, delegate(Goods obj)
                                {
                                    obj.DefaultSupplierId = string.Empty;
                                    obj.SupplierNameOfS = string.Empty;
                                }, question, out ynTypeForExsitSupplier))
                                {
                                    errorCause += "|导入的供应商不存在";
                                }
                                else
                                    importGoods.SaleType = 1;  //结算方式设置为代销
                            }
                        }
                        #endregion

                        // A row is turned into a record only with no error at all; any error sends
                        // the raw row to the error table instead.
                        if (string.IsNullOrEmpty(errorCause))
                        {
                            // For an overwritten record the number written here equals the stored
                            // one, because the match was made by number.
                            importGoods.GoodsNo = goodsNo;
                            // Each optional column is read only if the sheet has it, so an
                            // overwritten record keeps existing values for columns the sheet
                            // leaves out.
                            if (dt.Columns.Contains(colGoodsName.Caption))
                            {
                                importGoods.GoodsName = DataImportUtil.GetColumnString(row, colGoodsName.Caption);   //商品简名
                                importGoods.GoodsDesc = goodsDesc;
                            }
                            // Only empty codes are generated, so an overwritten record keeps its
                            // existing mnemonic code.
                            if (string.IsNullOrEmpty(importGoods.GoodsCode))
                            {
                                if (Global.BizParamConfig.GoodsCodeFlag == (int)GoodsCodeFlag.首拼)
                                {
                                    // Generation happens only when GoodsCodeFlag selects 首拼;
                                    // otherwise a new record keeps an empty mnemonic code.
                                    importGoods.GoodsCode = ChineseCodeUtil.Convert2En(importGoods.GoodsName);
                                    // The 20 limit is measured in GB18030 bytes; characters are
                                    // dropped from the end until it fits, so an all-ASCII code of
                                    // 25 letters becomes its first 20 letters.
                                    Encoding enc = Encoding.GetEncoding("GB18030");
                                    while (enc.GetByteCount(importGoods.GoodsCode) > 20)
                                    {
                                        importGoods.GoodsCode = importGoods.GoodsCode.Substring(0, importGoods.GoodsCode.Length - 1);
                                    }
                                }
                            }
                            if (dt.Columns.Contains(colSpec.Caption))
                                importGoods.Spec = spec;
                            // Both tax rates always come from the business configuration,
                            // overriding any stored value on an overwritten record.
                            importGoods.InTaxRate = Global.BizParamConfig.TaxRate;
                            importGoods.OutTaxRate = Global.BizParamConfig.TaxRate;
                            // A price column the sheet lacks leaves the property as it was: zero
                            // for a new Goods, the stored price for an overwritten one. Either
                            // value is still rounded below.
                            if (dt.Columns.Contains(colPurchPrice.Caption))  //采购参考价
                                importGoods.PurchPriceOfP = DataImportUtil.GetColumnDouble(row, colPurchPrice.Caption);
                            if (dt.Columns.Contains(colHangPrice.Caption))  //吊牌价
                                importGoods.HangPrice = DataImportUtil.GetColumnDouble(row, colHangPrice.Caption);
                            if (dt.Columns.Contains(colRetailPrice.Caption))  //零售参考价
                                importGoods.RetailPriceOfP = DataImportUtil.GetColumnDouble(row, colRetailPrice.Caption);
                            if (dt.Columns.Contains(colWholesalePrice.Caption))  //批发参考价
                                importGoods.WholesalePriceOfP = DataImportUtil.GetColumnDouble(row, colWholesalePrice.Caption);
                            // This is the same barcode value already checked above for repeats and
                            // database clashes.
                            if (dt.Columns.Contains(colBarcode.Caption))  //条形码
                                importGoods.Barcode = DataImportUtil.GetColumnString(row, colBarcode.Caption);

                            importGoods.JewelryTypeOfJ = "珠宝";

                            if (dt.Columns.Contains(colCertificate1NoOfJ.Caption))  //证书号
                                importGoods.Certificate1NoOfJ = DataImportUtil.GetColumnString(row, colCertificate1NoOfJ.Caption);
                            if (dt.Columns.Contains(colCertificate1FeeOfJ.Caption))  //证书费
                                importGoods.Certificate1FeeOfJ = DataImportUtil.GetColumnDouble(row, colCertificate1FeeOfJ.Caption);
                            if (dt.Columns.Contains(colColOfJ.Caption))  //颜色
                                importGoods.ColOfJ = DataImportUtil.GetColumnString(row, colColOfJ.Caption);
                            if (dt.Columns.Contains(colPurityOfJ.Caption))  //净度
                                importGoods.PurityOfJ = DataImportUtil.GetColumnString(row, colPurityOfJ.Caption);
                            if (dt.Columns.Contains(colJewelrySizeOfJ.Caption))  //手寸大小
                                importGoods.JewelrySizeOfJ = DataImportUtil.GetColumnString(row, colJewelrySizeOfJ.Caption); //整数或小数
                            // A new Goods keeps its default quantity unless the sheet has this
                            // column.
                            if (dt.Columns.Contains(colStockQtyOfP.Caption))  //期初盘点数
                                importGoods.StockQtyOfP = DataImportUtil.GetColumnDouble(row, colStockQtyOfP.Caption);
                            if (dt.Columns.Contains(colFinishedWeightOfJ.Caption))  //件重
                                importGoods.FinishedWeightOfJ = DataImportUtil.GetColumnDouble(row, colFinishedWeightOfJ.Caption);

                            if (dt.Columns.Contains(colMainStoneQtyOfJ.Caption))  //主石数量
                                importGoods.MainStoneQtyOfJ = DataImportUtil.GetColumnDouble(row, colMainStoneQtyOfJ.Caption);
                            if (dt.Columns.Contains(colMainStoneCtOfJ.Caption))  //主石钻石ct
                                importGoods.MainStoneCtOfJ = DataImportUtil.GetColumnDouble(row, colMainStoneCtOfJ.Caption);
                            if (dt.Columns.Contains(colMainStonePerCostOfJ.Caption))  //主石单价
                                importGoods.MainStonePerCostOfJ = DataImportUtil.GetColumnDouble(row, colMainStonePerCostOfJ.Caption);
                            if (dt.Columns.Contains(colMainStoneCostOfJ.Caption))  //主石金额
                                importGoods.MainStoneCostOfJ = DataImportUtil.GetColumnDouble(row, colMainStoneCostOfJ.Caption);

                            if (dt.Columns.Contains(colAuxStoneQtyOfJ.Caption))  //副石数量
                                importGoods.AuxStoneQtyOfJ = DataImportUtil.GetColumnDouble(row, colAuxStoneQtyOfJ.Caption);
                            if (dt.Columns.Contains(colAuxStoneCtOfJ.Caption))  //副石钻石ct
                                importGoods.AuxStoneCtOfJ = DataImportUtil.GetColumnDouble(row, colAuxStoneCtOfJ.Caption);
                            if (dt.Columns.Contains(colAuxStonePerCostOfJ.Caption))  //副石单价
                                importGoods.AuxStonePerCostOfJ = DataImportUtil.GetColumnDouble(row, colAuxStonePerCostOfJ.Caption);
                            if (dt.Columns.Contains(colAuxStoneCostOfJ.Caption))  //副石金额
                                importGoods.AuxStoneCostOfJ = DataImportUtil.GetColumnDouble(row, colAuxStoneCostOfJ.Caption);

                            if (dt.Columns.Contains(colAuxStonePerPriceOfJ.Caption))  //售-副石单价
                                importGoods.AuxStonePerPriceOfJ = DataImportUtil.GetColumnDouble(row, colAuxStonePerPriceOfJ.Caption);
                            if (dt.Columns.Contains(colAuxStoneAmountOfJ.Caption))  //售-副石额
                                importGoods.AuxStoneAmountOfJ = DataImportUtil.GetColumnDouble(row, colAuxStoneAmountOfJ.Caption);

                            if (dt.Columns.Contains(colAuxStone2QtyOfJ.Caption))  //副石2数量
                                importGoods.AuxStone2QtyOfJ = DataImportUtil.GetColumnDouble(row, colAuxStone2QtyOfJ.Caption);
                            if (dt.Columns.Contains(colAuxStone2CtOfJ.Caption))  //副石2钻石ct
                                importGoods.AuxStone2CtOfJ = DataImportUtil.GetColumnDouble(row, colAuxStone2CtOfJ.Caption);
                            if (dt.Columns.Contains(colAuxStone2PerCostOfJ.Caption))  //副石2单价
                                importGoods.AuxStone2PerCostOfJ = DataImportUtil.GetColumnDouble(row, colAuxStone2PerCostOfJ.Caption);
                            if (dt.Columns.Contains(colAuxStone2CostOfJ.Caption))  //副石2金额
                                importGoods.AuxStone2CostOfJ = DataImportUtil.GetColumnDouble(row, colAuxStone2CostOfJ.Caption);
                            if (dt.Columns.Contains(colAuxStone2PerPriceOfJ.Caption))  //售-副石2单价
                                importGoods.AuxStone2PerPriceOfJ = DataImportUtil.GetColumnDouble(row, colAuxStone2PerPriceOfJ.Caption);
                            if (dt.Columns.Contains(colAuxStone2AmountOfJ.Caption))  //售-副石2额
                                importGoods.AuxStone2AmountOfJ = DataImportUtil.GetColumnDouble(row, colAuxStone2AmountOfJ.Caption);

                            if (dt.Columns.Contains(colAuxStone3QtyOfJ.Caption))  //副石3数量
                                importGoods.AuxStone3QtyOfJ = DataImportUtil.GetColumnDouble(row, colAuxStone3QtyOfJ.Caption);
                            if (dt.Columns.Contains(colAuxStone3CtOfJ.Caption))  //副石3钻石ct
                                importGoods.AuxStone3CtOfJ = DataImportUtil.GetColumnDouble(row, colAuxStone3CtOfJ.Caption);
                            if (dt.Columns.Contains(colAuxStone3PerCostOfJ.Caption))  //副石3单价
                                importGoods.AuxStone3PerCostOfJ = DataImportUtil.GetColumnDouble(row, colAuxStone3PerCostOfJ.Caption);
                            if (dt.Columns.Contains(colAuxStone3CostOfJ.Caption))  //副石3金额
                                importGoods.AuxStone3CostOfJ = DataImportUtil.GetColumnDouble(row, colAuxStone3CostOfJ.Caption);
                            if (dt.Columns.Contains(colAuxStone3PerPriceOfJ.Caption))  //售-副石3单价
                                importGoods.AuxStone3PerPriceOfJ = DataImportUtil.GetColumnDouble(row, colAuxStone3PerPriceOfJ.Caption);
                            if (dt.Columns.Contains(colAuxStone3AmountOfJ.Caption))  //售-副石3额
                                importGoods.AuxStone3AmountOfJ = DataImportUtil.GetColumnDouble(row, colAuxStone3AmountOfJ.Caption);

                            if (dt.Columns.Contains(colGoldWeightOfJ.Caption))  //净重
                                importGoods.GoldWeightOfJ = DataImportUtil.GetColumnDouble(row, colGoldWeightOfJ.Caption);
                            if (dt.Columns.Contains(colGoldWastageOfJ.Caption))  //损耗
                                importGoods.GoldWastageOfJ = DataImportUtil.GetColumnDouble(row, colGoldWastageOfJ.Caption);
                            // The sheet's 金单价 column writes the cost field GoldPerCostOfJ, the
                            // same property that column is bound to in the grid.
                            if (dt.Columns.Contains(colGoldPerPriceOfJ.Caption))  //金单价
                                importGoods.GoldPerCostOfJ = DataImportUtil.GetColumnDouble(row, colGoldPerPriceOfJ.Caption);
                            if (dt.Columns.Contains(colGoldCostOfJ.Caption))  //金料金额
                                importGoods.GoldCostOfJ = DataImportUtil.GetColumnDouble(row, colGoldCostOfJ.Caption);

                            if (dt.Columns.Contains(colWorkFee1OfJ.Caption))  //工费
                                importGoods.WorkFee1OfJ = DataImportUtil.GetColumnDouble(row, colWorkFee1OfJ.Caption);
                            if (dt.Columns.Contains(colWorkFee2OfJ.Caption))  //喷砂
                                importGoods.WorkFee2OfJ = DataImportUtil.GetColumnDouble(row, colWorkFee2OfJ.Caption);
                            if (dt.Columns.Contains(colWorkFee3OfJ.Caption))  //拉丝
                                importGoods.WorkFee3OfJ = DataImportUtil.GetColumnDouble(row, colWorkFee3OfJ.Caption);
                            if (dt.Columns.Contains(colWorkFee4OfJ.Caption))  //超石加收
                                importGoods.WorkFee4OfJ = DataImportUtil.GetColumnDouble(row, colWorkFee4OfJ.Caption);
                            if (dt.Columns.Contains(colWorkFee5OfJ.Caption))  //配件
                                importGoods.WorkFee5OfJ = DataImportUtil.GetColumnDouble(row, colWorkFee5OfJ.Caption);
                            if (dt.Columns.Contains(colWorkFee6OfJ.Caption))  //其他工费
                                importGoods.WorkFee6OfJ = DataImportUtil.GetColumnDouble(row, colWorkFee6OfJ.Caption);
                            if (dt.Columns.Contains(colWorkFeeTotalOfJ.Caption))  //加工费合计
                                importGoods.WorkFeeTotalOfJ = DataImportUtil.GetColumnDouble(row, colWorkFeeTotalOfJ.Caption);

                            if (dt.Columns.Contains(colGoldFinenessOfJ.Caption))  //成色
                                importGoods.GoldFinenessOfJ = DataImportUtil.GetColumnString(row, colGoldFinenessOfJ.Caption);

                            // New records get a fresh key and creation stamp; records matched for
                            // overwrite keep their key and get an update stamp.
                            if (string.IsNullOrEmpty(importGoods.GoodsId))
                            {
                                // Keys for new records are made only here, after every check has
                                // passed, so a rejected row never gets one.
                                importGoods.GoodsId = Sequence.NewKey();
                                importGoods.CreatedBy = Global.User.EmpName;
                                importGoods.CreatedTime = Global.Now;
                            }
                            else
                            {
                                importGoods.UpdatedBy = Global.User.EmpName;
                                importGoods.UpdatedTime = Global.Now;
                            }
                            // IsSet, DeptBy and GsTypeFlag are set the same way for new and
                            // overwritten records.
                            importGoods.IsSet = 0;
                            importGoods.DeptBy = Global.User.DeptNameOfD;
                            importGoods.GsTypeFlag = "0";//裸钻
                            // Prices are rounded after reading so the saved values match the
                            // business rounding rule; the VIP price is not read from the sheet but
                            // is still rounded.
                            importGoods.HangPrice = BizMathUtil.Round(importGoods.HangPrice);
                            importGoods.PurchPriceOfP = BizMathUtil.Round(importGoods.PurchPriceOfP);
                            importGoods.RetailPriceOfP = BizMathUtil.Round(importGoods.RetailPriceOfP);
                            importGoods.WholesalePriceOfP = BizMathUtil.Round(importGoods.WholesalePriceOfP);
                            importGoods.VipRetailPriceOfP = BizMathUtil.Round(importGoods.VipRetailPriceOfP);



                            // Only accepted rows record their number and barcode as seen, so a
                            // rejected row does not block a later row with the same values.
                            goodsList.Add(importGoods);
                            //记录有效的商品编号与条形码，用于判断是否重复
                            if (!string.IsNullOrEmpty(goodsNo))
                                goodsNoDic1[goodsNo] = goodsNo;
                            if (!string.IsNullOrEmpty(barcode))
                                barcodeList.Add(barcode);
                        }
                        else
                        {
                            // ItemArray copies the values, since a DataRow cannot belong to two
                            // tables; the cloned table has the same columns, including the added
                            // error column.
                            DataRow newRow = errorDatatable.Rows.Add(row.ItemArray);
                            newRow["错误原因"] = errorCause;
                            errorNumber++;
                        }
                        // The caption is refreshed per row so long imports show progress.
                        dialog.Caption = string.Format("已导入{0}条，错误{1}条...", goodsList.Count, errorNumber);
                    }

                    // The import replaces the whole list, discarding whatever the grid held
                    // before.
                    list = goodsList;
                    // BindUI binds the new list and hooks Changed on each record, so edits made in
                    // the grid after the import also go through GoodsImportUtil.
                    BindUI();

                    // Closing the dialog first means the warning and the error list appear after
                    // it is gone.
                    dialog.Close();
                    if (errorNumber > 0)
                    {
                        CommonTools.ShowWarning("存在" + errorNumber + "行无效数据，请浏览“备注”栏的错误提示！");
                        // Rejected rows are shown with their reasons so the user can fix and
                        // re-import just those.
                        WarningListForm.Show(errorDatatable);
                    }

                    // Both tables are cleared once the results are bound and shown; the accepted
                    // rows live on as Goods objects.
                    errorDatatable.Clear();
                    // dt is the table ImportExcel passed in, so it is empty once this method
                    // returns.
                    dt.Clear();
                }

                // CloseWait runs both here and in the finally block below, so it also runs on the
                // early returns and on an exception.
                CommonTools.CloseWait();
            }
            finally
            {
                CommonTools.CloseWait();
            }
        }

        /// <summary>
        /// 检测表格中是否包含商品编号列和商品名称列
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        private bool ValidateImport(DataTable dt)
        {
            // Only number and name are mandatory headers; every other column is optional and
            // checked where it is read.
            List<string> columnList = new List<string>();
            // The number and name captions are the only required headers. A missing one shows a
            // warning naming it and stops the import before any server call.
            columnList.Add(colGoodsNo.Caption);
            columnList.Add(colGoodsName.Caption);

            foreach (string column in columnList)
            {
                if (!dt.Columns.Contains(column))
                {
                    CommonTools.ShowWarning("缺少列：{0}", column);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 绑定界面
        /// </summary>
        private void BindUI()
        {
            // BindUI runs on load and after every import or pull, so each record is unsubscribed
            // first to keep one Changed handler per record.
            bsGoodsList.DataSource = list;
            // Records added later through the new-item row are hooked in gridView1_InitNewRow
            // instead.
            foreach (Goods goods in list)
            {
                //绑定改变事件
                goods.Changed -= new Goods.ChangedHandler(newRow_Changed);
                goods.Changed += new Goods.ChangedHandler(newRow_Changed);
            }
        }

        /// <summary>
        /// 输入校验
        /// </summary>
        /// <returns></returns>
        private bool ValidateInput()
        {
            // An empty list is rejected before anything is sent to the server.
            if (list.Count == 0)
            {
                CommonTools.ShowWarning("没有导入商品资料，请核实。");
                return false;
            }
            // Keys are field names understood by NumericUtil, values are the captions used in its
            // error text.
            Dictionary<string, string> numberFields = new Dictionary<string, string>();
            // Each key names a price field for NumericUtil to check, and its value is the caption
            // used in NumericUtil's error text.
            numberFields.Add("hangprice", "吊牌价");
            numberFields.Add("purchprice", "采购参考价");
            numberFields.Add("retailprice", "零售参考价");
            numberFields.Add("vipRetailprice", "VIP零售参考价");
            numberFields.Add("wholesaleprice", "批发参考价");

            string errMsg;
            string focusFieldName;

            // Checking stops at the first failing record so the user fixes one problem at a time.
            foreach (Goods goods in list)
            {
                // Goods.Verify runs first, so a record failing its own rules is reported without
                // the goods-number prefix that numeric errors get.
                if (!goods.Verify(out focusFieldName, out errMsg))
                {
                    CommonTools.ShowWarning(errMsg);
                    return false;
                }
                if (string.IsNullOrEmpty(goods.DefaultSupplierId))
                {
                    // Records without a supplier are forced to SaleType 1 before saving, matching
                    // the rule used during import.
                    goods.SaleType = 1;
                }
                if (!NumericUtil.Valid(goods, numberFields, out focusFieldName, out errMsg))
                {
                    // Worked case: record A01 failing a price check shows 商品编号：[A01] , followed
                    // directly by NumericUtil's message.
                    string errMsg1 = string.Format("商品编号：[{0}] ", goods.GoodsNo) + "," + errMsg;
                    CommonTools.ShowWarning(errMsg1);
                    // Focus moves to the offending field so the user lands on the bad value.
                    Focus(gridView1, focusFieldName);

                    return false;
                }
            }


            return true;
        }

        private void GoodsImportFormZB_Load(object sender, EventArgs e)
        {
            // list starts empty, so on first load this binding gives typed rows a list to go into.
            // IsCost starts true, which makes the sale-tagged columns the hidden ones unless a
            // subclass changes it.
            BindUI();
            // Cost mode hides columns tagged "sale"; sale mode hides columns tagged "cost";
            // untagged columns always stay visible.
            if (IsCost)
                this.HideSaleColumns();
            else
                this.HidePurchColumns();
        }

        private void btnGoodsType_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Picking from the dialog sets both id and name, keeping the pair consistent; a
            // cancelled pick changes nothing.
            Goods goods = gridView1.GetFocusedRow() as Goods;
            // Nothing happens when no record is focused.
            if (goods == null)
                return;

            GoodsType selType = null;
            if (SelectGoodsTypeForm.Get(out selType))
            {
                goods.GoodsTypeId = selType.GoodsTypeId;
                goods.GoodsTypeNameOfT = selType.GoodsTypeName;
            }
        }

        /// <summary>
        /// Same pattern as the type button: a confirmed pick sets brand id and name together.
        /// </summary>
        private void btnBrand_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            Goods goods = gridView1.GetFocusedRow() as Goods;
            if (goods == null)
                return;

            Brand selBrand = null;
            if (SelectBrandForm.Get(out selBrand))
            {
                goods.BrandId = selBrand.BrandId;
                goods.BrandNameOfB = selBrand.BrandName;
            }
        }

        /// <summary>
        /// 新增LINE
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView1_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            // The new-item row sits at the top, and the new object is already in the list when
            // this fires.
            Goods newRow = gridView1.GetRow(e.RowHandle) as Goods;
            // Key, quantity 1, creator, time and price type P are set before anything is copied
            // from an earlier row.
            newRow.GoodsId = Sequence.NewKey();
            newRow.StockQtyOfP = 1;
            newRow.CreatedBy = Global.User.EmpName;
            newRow.CreatedTime = Global.Now;
            newRow.RetailPriceType = "P";
            // list[Count - 2] is the row before the newly appended one; with 3 existing rows plus
            // the new one, list[2] is copied. If that slot holds the new row itself, the first row
            // is used instead.
            if (list.Count > 1)
            {
                Goods lastRow = list[list.Count - 2];
                if (lastRow == newRow)
                    lastRow = list[0];

                // The copy follows list order, not the on-screen order sorted by goods number, so
                // the source is the record added before this one, which need not be the row shown
                // above it.
                newRow.GoodsName = lastRow.GoodsName;  //商品简称
                newRow.BrandId = lastRow.BrandId;  //品牌id
                newRow.BrandNameOfB = lastRow.BrandNameOfB;  //品牌
                newRow.GoodsTypeId = lastRow.GoodsTypeId;  //商品类型id
                newRow.GoodsTypeNameOfT = lastRow.GoodsTypeNameOfT;  //商品分类
                newRow.RetailPriceType = lastRow.RetailPriceType;  //销售计价方式
            }

            newRow.Changed -= new Goods.ChangedHandler(newRow_Changed);
            newRow.Changed += new Goods.ChangedHandler(newRow_Changed);
        }

        private void newRow_Changed(Goods src, Goods.EventFlag flag)
        {
            // Unsubscribing while GoodsChanged runs keeps the property changes it makes from
            // re-entering this handler.
            src.Changed -= new Goods.ChangedHandler(newRow_Changed);
            try
            {
                // The flag tells GoodsChanged which kind of change raised the event.
                GoodsImportUtil.GoodsChanged(src, flag);
            }
            catch (Exception ex)
            {
                CommonTools.ShowError(ex);
                // return inside catch still runs the finally block, so the handler is attached
                // again on this path too.
                return;
            }
            finally
            {
                // Re-subscribing in finally restores the handler even after an error; removing
                // first keeps a single subscription.
                src.Changed -= new Goods.ChangedHandler(newRow_Changed);
                src.Changed += new Goods.ChangedHandler(newRow_Changed);
            }
        }
        private void btnDelete_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Removing from the list only drops the row from this batch; nothing is deleted from
            // the database.
            Goods goods = gridView1.GetRow(gridView1.FocusedRowHandle) as Goods;
            if (goods == null)
                return;

            // Because bsGoodsList is bound to list, removing the record drops its row from the
            // grid; its Changed handler stays attached to the removed object.
            list.Remove(goods);
        }

        /// <summary>
        /// Hides the visible columns tagged cost, such as purchase price, stone and gold costs and
        /// the work fees.
        /// </summary>
        private void HidePurchColumns()
        {
            foreach (DevExpress.XtraGrid.Columns.GridColumn gridColumn in gridView1.Columns)
            {
                // Only visible, tagged columns are touched; columns already hidden by layout stay
                // as they are.
                if (gridColumn.Visible && gridColumn.Tag != null)
                {
                    // Tags are compared as exact lowercase strings; a column whose Tag is neither
                    // cost nor sale is never hidden.
                    if (gridColumn.Tag.ToString() == "cost")
                    {
                        gridColumn.Visible = false;
                    }
                }
            }
        }

        /// <summary>
        /// Counterpart for columns tagged sale, the (售) selling-side columns. The Load handler runs
        /// only one of the two methods.
        /// </summary>
        private void HideSaleColumns()
        {
            foreach (DevExpress.XtraGrid.Columns.GridColumn gridColumn in gridView1.Columns)
            {
                if (gridColumn.Visible && gridColumn.Tag != null)
                {
                    if (gridColumn.Tag.ToString() == "sale")
                    {
                        gridColumn.Visible = false;
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Controls placed on the form are disposed by base.Dispose; components covers whatever
            // was created with the container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 代码自动生成

        /// <summary>
        /// Builds the grid, its button and combo editors, and the top panel with the two
        /// checkboxes. The column captions are the headers ImportDataTable reads. A Tag of cost or
        /// sale decides which columns the Load handler hides. The grid sorts by goods number, keeps
        /// the new-item row on top and sets gridStyleController.IsAutoAddNew for this grid.
        /// chkPurchIn starts checked.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GARTEDOR.BaseDocumentUI.GoodsImportFormZB));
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
            this.colFinishedWeightOfJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoldFinenessOfJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoldWastageOfJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoldWeightOfJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoldCostOfJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCertificate1FeeOfJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCertificate1NoOfJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAuxStoneCostOfJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAuxStoneCtOfJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAuxStoneQtyOfJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAuxStonePerCostOfJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColOfJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoldPerPriceOfJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMainStoneCostOfJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMainStoneCtOfJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMainStonePerCostOfJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMainStoneQtyOfJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalPriceOfJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWorkFee1OfJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWorkFee3OfJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWorkFee2OfJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWorkFee4OfJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWorkFee5OfJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWorkFeeTotalOfJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJewelrySizeOfJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPurityOfJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStockQtyOfP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnDelete = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colRetailPriceType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmbPriceType = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colWorkFee6OfJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStyleNoOfJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCertificate1FeePriceOfJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAuxStonePerPriceOfJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAuxStoneAmountOfJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoldAmountOfJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoldPerCostOfJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMainStonePerPriceOfJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMainStoneAmountOfJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRetailDoubleRateOfJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWholesaleDoubleRateOfJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWorkFee1AmountOfJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWorkFee2AmountOfJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWorkFee3AmountOfJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWorkFee4AmountOfJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWorkFee5AmountOfJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWorkFee6AmountOfJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWorkFeeTotalAmountOfJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAuxStone2AmountOfJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAuxStone2CostOfJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAuxStone2CtOfJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAuxStone2PerCostOfJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAuxStone2PerPriceOfJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAuxStone2QtyOfJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAuxStone3AmountOfJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAuxStone3CostOfJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAuxStone3CtOfJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAuxStone3PerCostOfJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAuxStone3PerPriceOfJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAuxStone3QtyOfJ = new DevExpress.XtraGrid.Columns.GridColumn();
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
            ((System.ComponentModel.ISupportInitialize)(this.cmbPriceType)).BeginInit();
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
            this.pnlBase.Size = new System.Drawing.Size(1217, 560);
            // 
            // pnlGrid
            // 
            this.pnlGrid.Controls.Add(this.gridControl1);
            this.pnlGrid.Controls.Add(this.panelControl1);
            this.pnlGrid.Location = new System.Drawing.Point(0, 100);
            this.pnlGrid.Size = new System.Drawing.Size(1217, 560);
            // 
            // lblTitle
            // 
            this.lblTitle.Caption = "录入商品资料";
            this.lblTitle.Location = new System.Drawing.Point(0, 39);
            this.lblTitle.Size = new System.Drawing.Size(1217, 61);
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
            this.btnDelete,
            this.cmbPriceType});
            this.gridControl1.Size = new System.Drawing.Size(1213, 505);
            this.gridControl1.TabIndex = 12;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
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
            this.colRetailPrice,
            this.colPurchPrice,
            this.colGoodsTypeNameOfT,
            this.colBrandNameOfB,
            this.colHangPrice,
            this.colWholesalePrice,
            this.colBarcode,
            this.colFinishedWeightOfJ,
            this.colGoldFinenessOfJ,
            this.colGoldWastageOfJ,
            this.colGoldWeightOfJ,
            this.colGoldCostOfJ,
            this.colCertificate1FeeOfJ,
            this.colCertificate1NoOfJ,
            this.colAuxStoneCostOfJ,
            this.colAuxStoneCtOfJ,
            this.colAuxStoneQtyOfJ,
            this.colAuxStonePerCostOfJ,
            this.colColOfJ,
            this.colGoldPerPriceOfJ,
            this.colMainStoneCostOfJ,
            this.colMainStoneCtOfJ,
            this.colMainStonePerCostOfJ,
            this.colMainStoneQtyOfJ,
            this.colTotalPriceOfJ,
            this.colWorkFee1OfJ,
            this.colWorkFee3OfJ,
            this.colWorkFee2OfJ,
            this.colWorkFee4OfJ,
            this.colWorkFee5OfJ,
            this.colWorkFeeTotalOfJ,
            this.colJewelrySizeOfJ,
            this.colPurityOfJ,
            this.colStockQtyOfP,
            this.gridColumn1,
            this.colRetailPriceType,
            this.colWorkFee6OfJ,
            this.colStyleNoOfJ,
            this.colCertificate1FeePriceOfJ,
            this.colAuxStonePerPriceOfJ,
            this.colAuxStoneAmountOfJ,
            this.colGoldAmountOfJ,
            this.colGoldPerCostOfJ,
            this.colMainStonePerPriceOfJ,
            this.colMainStoneAmountOfJ,
            this.colRetailDoubleRateOfJ,
            this.colWholesaleDoubleRateOfJ,
            this.colWorkFee1AmountOfJ,
            this.colWorkFee2AmountOfJ,
            this.colWorkFee3AmountOfJ,
            this.colWorkFee4AmountOfJ,
            this.colWorkFee5AmountOfJ,
            this.colWorkFee6AmountOfJ,
            this.colWorkFeeTotalAmountOfJ,
            this.colAuxStone2AmountOfJ,
            this.colAuxStone2CostOfJ,
            this.colAuxStone2CtOfJ,
            this.colAuxStone2PerCostOfJ,
            this.colAuxStone2PerPriceOfJ,
            this.colAuxStone2QtyOfJ,
            this.colAuxStone3AmountOfJ,
            this.colAuxStone3CostOfJ,
            this.colAuxStone3CtOfJ,
            this.colAuxStone3PerCostOfJ,
            this.colAuxStone3PerPriceOfJ,
            this.colAuxStone3QtyOfJ});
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
            this.colRetailPrice.AppearanceHeader.ForeColor = System.Drawing.Color.Blue;
            this.colRetailPrice.AppearanceHeader.Options.UseForeColor = true;
            this.colRetailPrice.Caption = "商品零售价";
            this.colRetailPrice.FieldName = "RetailPriceOfP";
            this.colRetailPrice.Name = "colRetailPrice";
            this.colRetailPrice.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colRetailPrice.Visible = true;
            this.colRetailPrice.VisibleIndex = 54;
            this.colRetailPrice.Width = 78;
            // 
            // colPurchPrice
            // 
            this.colPurchPrice.AppearanceHeader.ForeColor = System.Drawing.Color.Blue;
            this.colPurchPrice.AppearanceHeader.Options.UseForeColor = true;
            this.colPurchPrice.Caption = "采购参考价";
            this.colPurchPrice.FieldName = "PurchPriceOfP";
            this.colPurchPrice.Name = "colPurchPrice";
            this.colPurchPrice.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colPurchPrice.Tag = "cost";
            this.colPurchPrice.Visible = true;
            this.colPurchPrice.VisibleIndex = 50;
            this.colPurchPrice.Width = 83;
            // 
            // colGoodsTypeNameOfT
            // 
            this.colGoodsTypeNameOfT.Caption = "商品类型";
            this.colGoodsTypeNameOfT.ColumnEdit = this.btnGoodsType;
            this.colGoodsTypeNameOfT.FieldName = "GoodsTypeNameOfT";
            this.colGoodsTypeNameOfT.Name = "colGoodsTypeNameOfT";
            this.colGoodsTypeNameOfT.Visible = true;
            this.colGoodsTypeNameOfT.VisibleIndex = 5;
            this.colGoodsTypeNameOfT.Width = 85;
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
            this.colBrandNameOfB.VisibleIndex = 6;
            this.colBrandNameOfB.Width = 70;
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
            this.colHangPrice.VisibleIndex = 56;
            this.colHangPrice.Width = 79;
            // 
            // colWholesalePrice
            // 
            this.colWholesalePrice.AppearanceHeader.ForeColor = System.Drawing.Color.Blue;
            this.colWholesalePrice.AppearanceHeader.Options.UseForeColor = true;
            this.colWholesalePrice.Caption = "批发价";
            this.colWholesalePrice.FieldName = "WholesalePriceOfP";
            this.colWholesalePrice.Name = "colWholesalePrice";
            this.colWholesalePrice.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colWholesalePrice.Visible = true;
            this.colWholesalePrice.VisibleIndex = 52;
            this.colWholesalePrice.Width = 73;
            // 
            // colBarcode
            // 
            this.colBarcode.Caption = "条码";
            this.colBarcode.FieldName = "Barcode";
            this.colBarcode.Name = "colBarcode";
            this.colBarcode.Visible = true;
            this.colBarcode.VisibleIndex = 3;
            this.colBarcode.Width = 102;
            // 
            // colFinishedWeightOfJ
            // 
            this.colFinishedWeightOfJ.Caption = "件重g";
            this.colFinishedWeightOfJ.FieldName = "FinishedWeightOfJ";
            this.colFinishedWeightOfJ.Name = "colFinishedWeightOfJ";
            this.colFinishedWeightOfJ.Visible = true;
            this.colFinishedWeightOfJ.VisibleIndex = 16;
            this.colFinishedWeightOfJ.Width = 60;
            // 
            // colGoldFinenessOfJ
            // 
            this.colGoldFinenessOfJ.Caption = "成色";
            this.colGoldFinenessOfJ.FieldName = "GoldFinenessOfJ";
            this.colGoldFinenessOfJ.Name = "colGoldFinenessOfJ";
            this.colGoldFinenessOfJ.Visible = true;
            this.colGoldFinenessOfJ.VisibleIndex = 17;
            this.colGoldFinenessOfJ.Width = 61;
            // 
            // colGoldWastageOfJ
            // 
            this.colGoldWastageOfJ.Caption = "损耗";
            this.colGoldWastageOfJ.DisplayFormat.FormatString = "p";
            this.colGoldWastageOfJ.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colGoldWastageOfJ.FieldName = "GoldWastageOfJ";
            this.colGoldWastageOfJ.Name = "colGoldWastageOfJ";
            this.colGoldWastageOfJ.Visible = true;
            this.colGoldWastageOfJ.VisibleIndex = 31;
            this.colGoldWastageOfJ.Width = 53;
            // 
            // colGoldWeightOfJ
            // 
            this.colGoldWeightOfJ.Caption = "净重g";
            this.colGoldWeightOfJ.FieldName = "GoldWeightOfJ";
            this.colGoldWeightOfJ.Name = "colGoldWeightOfJ";
            this.colGoldWeightOfJ.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colGoldWeightOfJ.Visible = true;
            this.colGoldWeightOfJ.VisibleIndex = 30;
            this.colGoldWeightOfJ.Width = 50;
            // 
            // colGoldCostOfJ
            // 
            this.colGoldCostOfJ.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.colGoldCostOfJ.AppearanceHeader.Options.UseFont = true;
            this.colGoldCostOfJ.Caption = "金料额";
            this.colGoldCostOfJ.FieldName = "GoldCostOfJ";
            this.colGoldCostOfJ.Name = "colGoldCostOfJ";
            this.colGoldCostOfJ.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colGoldCostOfJ.Tag = "cost";
            this.colGoldCostOfJ.Visible = true;
            this.colGoldCostOfJ.VisibleIndex = 34;
            this.colGoldCostOfJ.Width = 69;
            // 
            // colCertificate1FeeOfJ
            // 
            this.colCertificate1FeeOfJ.Caption = "证书费";
            this.colCertificate1FeeOfJ.FieldName = "Certificate1FeeOfJ";
            this.colCertificate1FeeOfJ.Name = "colCertificate1FeeOfJ";
            this.colCertificate1FeeOfJ.Tag = "cost";
            this.colCertificate1FeeOfJ.Visible = true;
            this.colCertificate1FeeOfJ.VisibleIndex = 9;
            this.colCertificate1FeeOfJ.Width = 66;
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
            // colAuxStoneCostOfJ
            // 
            this.colAuxStoneCostOfJ.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.colAuxStoneCostOfJ.AppearanceHeader.Options.UseFont = true;
            this.colAuxStoneCostOfJ.Caption = "副石金额";
            this.colAuxStoneCostOfJ.FieldName = "AuxStoneCostOfJ";
            this.colAuxStoneCostOfJ.Name = "colAuxStoneCostOfJ";
            this.colAuxStoneCostOfJ.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colAuxStoneCostOfJ.Tag = "cost";
            this.colAuxStoneCostOfJ.Visible = true;
            this.colAuxStoneCostOfJ.VisibleIndex = 28;
            this.colAuxStoneCostOfJ.Width = 70;
            // 
            // colAuxStoneCtOfJ
            // 
            this.colAuxStoneCtOfJ.Caption = "副石钻石ct";
            this.colAuxStoneCtOfJ.FieldName = "AuxStoneCtOfJ";
            this.colAuxStoneCtOfJ.Name = "colAuxStoneCtOfJ";
            this.colAuxStoneCtOfJ.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colAuxStoneCtOfJ.Visible = true;
            this.colAuxStoneCtOfJ.VisibleIndex = 25;
            this.colAuxStoneCtOfJ.Width = 73;
            // 
            // colAuxStoneQtyOfJ
            // 
            this.colAuxStoneQtyOfJ.Caption = "副石数量";
            this.colAuxStoneQtyOfJ.FieldName = "AuxStoneQtyOfJ";
            this.colAuxStoneQtyOfJ.Name = "colAuxStoneQtyOfJ";
            this.colAuxStoneQtyOfJ.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colAuxStoneQtyOfJ.Visible = true;
            this.colAuxStoneQtyOfJ.VisibleIndex = 24;
            this.colAuxStoneQtyOfJ.Width = 64;
            // 
            // colAuxStonePerCostOfJ
            // 
            this.colAuxStonePerCostOfJ.Caption = "副石单价";
            this.colAuxStonePerCostOfJ.FieldName = "AuxStonePerCostOfJ";
            this.colAuxStonePerCostOfJ.Name = "colAuxStonePerCostOfJ";
            this.colAuxStonePerCostOfJ.Tag = "cost";
            this.colAuxStonePerCostOfJ.Visible = true;
            this.colAuxStonePerCostOfJ.VisibleIndex = 26;
            this.colAuxStonePerCostOfJ.Width = 65;
            // 
            // colColOfJ
            // 
            this.colColOfJ.Caption = "颜色";
            this.colColOfJ.FieldName = "ColOfJ";
            this.colColOfJ.Name = "colColOfJ";
            this.colColOfJ.Visible = true;
            this.colColOfJ.VisibleIndex = 13;
            this.colColOfJ.Width = 53;
            // 
            // colGoldPerPriceOfJ
            // 
            this.colGoldPerPriceOfJ.Caption = "金单价";
            this.colGoldPerPriceOfJ.FieldName = "GoldPerCostOfJ";
            this.colGoldPerPriceOfJ.Name = "colGoldPerPriceOfJ";
            this.colGoldPerPriceOfJ.Tag = "cost";
            this.colGoldPerPriceOfJ.Visible = true;
            this.colGoldPerPriceOfJ.VisibleIndex = 32;
            this.colGoldPerPriceOfJ.Width = 67;
            // 
            // colMainStoneCostOfJ
            // 
            this.colMainStoneCostOfJ.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.colMainStoneCostOfJ.AppearanceHeader.Options.UseFont = true;
            this.colMainStoneCostOfJ.Caption = "主石金额";
            this.colMainStoneCostOfJ.FieldName = "MainStoneCostOfJ";
            this.colMainStoneCostOfJ.Name = "colMainStoneCostOfJ";
            this.colMainStoneCostOfJ.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colMainStoneCostOfJ.Tag = "cost";
            this.colMainStoneCostOfJ.Visible = true;
            this.colMainStoneCostOfJ.VisibleIndex = 22;
            // 
            // colMainStoneCtOfJ
            // 
            this.colMainStoneCtOfJ.Caption = "主石钻石ct";
            this.colMainStoneCtOfJ.FieldName = "MainStoneCtOfJ";
            this.colMainStoneCtOfJ.Name = "colMainStoneCtOfJ";
            this.colMainStoneCtOfJ.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colMainStoneCtOfJ.Visible = true;
            this.colMainStoneCtOfJ.VisibleIndex = 19;
            // 
            // colMainStonePerCostOfJ
            // 
            this.colMainStonePerCostOfJ.Caption = "主石单价";
            this.colMainStonePerCostOfJ.FieldName = "MainStonePerCostOfJ";
            this.colMainStonePerCostOfJ.Name = "colMainStonePerCostOfJ";
            this.colMainStonePerCostOfJ.Tag = "cost";
            this.colMainStonePerCostOfJ.Visible = true;
            this.colMainStonePerCostOfJ.VisibleIndex = 20;
            // 
            // colMainStoneQtyOfJ
            // 
            this.colMainStoneQtyOfJ.Caption = "主石数量";
            this.colMainStoneQtyOfJ.FieldName = "MainStoneQtyOfJ";
            this.colMainStoneQtyOfJ.Name = "colMainStoneQtyOfJ";
            this.colMainStoneQtyOfJ.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colMainStoneQtyOfJ.Visible = true;
            this.colMainStoneQtyOfJ.VisibleIndex = 18;
            this.colMainStoneQtyOfJ.Width = 65;
            // 
            // colTotalPriceOfJ
            // 
            this.colTotalPriceOfJ.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.colTotalPriceOfJ.AppearanceHeader.Options.UseFont = true;
            this.colTotalPriceOfJ.Caption = "总价";
            this.colTotalPriceOfJ.FieldName = "TotalPriceOfJ";
            this.colTotalPriceOfJ.Name = "colTotalPriceOfJ";
            this.colTotalPriceOfJ.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colTotalPriceOfJ.Tag = "cost";
            this.colTotalPriceOfJ.Visible = true;
            this.colTotalPriceOfJ.VisibleIndex = 7;
            // 
            // colWorkFee1OfJ
            // 
            this.colWorkFee1OfJ.Caption = "工费";
            this.colWorkFee1OfJ.FieldName = "WorkFee1OfJ";
            this.colWorkFee1OfJ.Name = "colWorkFee1OfJ";
            this.colWorkFee1OfJ.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colWorkFee1OfJ.Tag = "cost";
            this.colWorkFee1OfJ.Visible = true;
            this.colWorkFee1OfJ.VisibleIndex = 36;
            this.colWorkFee1OfJ.Width = 62;
            // 
            // colWorkFee3OfJ
            // 
            this.colWorkFee3OfJ.Caption = "拉丝";
            this.colWorkFee3OfJ.FieldName = "WorkFee3OfJ";
            this.colWorkFee3OfJ.Name = "colWorkFee3OfJ";
            this.colWorkFee3OfJ.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colWorkFee3OfJ.Tag = "cost";
            this.colWorkFee3OfJ.Visible = true;
            this.colWorkFee3OfJ.VisibleIndex = 38;
            this.colWorkFee3OfJ.Width = 62;
            // 
            // colWorkFee2OfJ
            // 
            this.colWorkFee2OfJ.Caption = "喷砂";
            this.colWorkFee2OfJ.FieldName = "WorkFee2OfJ";
            this.colWorkFee2OfJ.Name = "colWorkFee2OfJ";
            this.colWorkFee2OfJ.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colWorkFee2OfJ.Tag = "cost";
            this.colWorkFee2OfJ.Visible = true;
            this.colWorkFee2OfJ.VisibleIndex = 40;
            this.colWorkFee2OfJ.Width = 56;
            // 
            // colWorkFee4OfJ
            // 
            this.colWorkFee4OfJ.Caption = "超石加收";
            this.colWorkFee4OfJ.FieldName = "WorkFee4OfJ";
            this.colWorkFee4OfJ.Name = "colWorkFee4OfJ";
            this.colWorkFee4OfJ.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colWorkFee4OfJ.Tag = "cost";
            this.colWorkFee4OfJ.Visible = true;
            this.colWorkFee4OfJ.VisibleIndex = 42;
            this.colWorkFee4OfJ.Width = 60;
            // 
            // colWorkFee5OfJ
            // 
            this.colWorkFee5OfJ.Caption = "配件";
            this.colWorkFee5OfJ.FieldName = "WorkFee5OfJ";
            this.colWorkFee5OfJ.Name = "colWorkFee5OfJ";
            this.colWorkFee5OfJ.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colWorkFee5OfJ.Tag = "cost";
            this.colWorkFee5OfJ.Visible = true;
            this.colWorkFee5OfJ.VisibleIndex = 44;
            this.colWorkFee5OfJ.Width = 53;
            // 
            // colWorkFeeTotalOfJ
            // 
            this.colWorkFeeTotalOfJ.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.colWorkFeeTotalOfJ.AppearanceHeader.Options.UseFont = true;
            this.colWorkFeeTotalOfJ.Caption = "加工费合计";
            this.colWorkFeeTotalOfJ.FieldName = "WorkFeeTotalOfJ";
            this.colWorkFeeTotalOfJ.Name = "colWorkFeeTotalOfJ";
            this.colWorkFeeTotalOfJ.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colWorkFeeTotalOfJ.Tag = "cost";
            this.colWorkFeeTotalOfJ.Visible = true;
            this.colWorkFeeTotalOfJ.VisibleIndex = 48;
            // 
            // colJewelrySizeOfJ
            // 
            this.colJewelrySizeOfJ.Caption = "手寸";
            this.colJewelrySizeOfJ.FieldName = "JewelrySizeOfJ";
            this.colJewelrySizeOfJ.Name = "colJewelrySizeOfJ";
            this.colJewelrySizeOfJ.Visible = true;
            this.colJewelrySizeOfJ.VisibleIndex = 15;
            this.colJewelrySizeOfJ.Width = 54;
            // 
            // colPurityOfJ
            // 
            this.colPurityOfJ.Caption = "净度";
            this.colPurityOfJ.FieldName = "PurityOfJ";
            this.colPurityOfJ.Name = "colPurityOfJ";
            this.colPurityOfJ.Visible = true;
            this.colPurityOfJ.VisibleIndex = 14;
            this.colPurityOfJ.Width = 69;
            // 
            // colStockQtyOfP
            // 
            this.colStockQtyOfP.Caption = "数量";
            this.colStockQtyOfP.FieldName = "StockQtyOfP";
            this.colStockQtyOfP.Name = "colStockQtyOfP";
            this.colStockQtyOfP.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colStockQtyOfP.Visible = true;
            this.colStockQtyOfP.VisibleIndex = 8;
            this.colStockQtyOfP.Width = 50;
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
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btnDelete.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnDelete_ButtonClick);
            // 
            // colRetailPriceType
            // 
            this.colRetailPriceType.AppearanceHeader.ForeColor = System.Drawing.Color.Blue;
            this.colRetailPriceType.AppearanceHeader.Options.UseForeColor = true;
            this.colRetailPriceType.Caption = "零售计价";
            this.colRetailPriceType.ColumnEdit = this.cmbPriceType;
            this.colRetailPriceType.FieldName = "RetailPriceType";
            this.colRetailPriceType.Name = "colRetailPriceType";
            this.colRetailPriceType.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colRetailPriceType.Visible = true;
            this.colRetailPriceType.VisibleIndex = 55;
            // 
            // cmbPriceType
            // 
            this.cmbPriceType.AutoHeight = false;
            this.cmbPriceType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbPriceType.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("按件计价", "P", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("金类", "gold", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("白银", "silver", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("白金", "platinum", -1)});
            this.cmbPriceType.Name = "cmbPriceType";
            // 
            // colWorkFee6OfJ
            // 
            this.colWorkFee6OfJ.Caption = "其他工费";
            this.colWorkFee6OfJ.FieldName = "WorkFee6OfJ";
            this.colWorkFee6OfJ.Name = "colWorkFee6OfJ";
            this.colWorkFee6OfJ.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colWorkFee6OfJ.Tag = "cost";
            this.colWorkFee6OfJ.Visible = true;
            this.colWorkFee6OfJ.VisibleIndex = 46;
            this.colWorkFee6OfJ.Width = 67;
            // 
            // colStyleNoOfJ
            // 
            this.colStyleNoOfJ.Caption = "款号";
            this.colStyleNoOfJ.FieldName = "StyleNoOfJ";
            this.colStyleNoOfJ.Name = "colStyleNoOfJ";
            this.colStyleNoOfJ.Visible = true;
            this.colStyleNoOfJ.VisibleIndex = 12;
            // 
            // colCertificate1FeePriceOfJ
            // 
            this.colCertificate1FeePriceOfJ.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.colCertificate1FeePriceOfJ.AppearanceHeader.Options.UseForeColor = true;
            this.colCertificate1FeePriceOfJ.Caption = "证书费(售)";
            this.colCertificate1FeePriceOfJ.FieldName = "Certificate1FeePriceOfJ";
            this.colCertificate1FeePriceOfJ.Name = "colCertificate1FeePriceOfJ";
            this.colCertificate1FeePriceOfJ.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colCertificate1FeePriceOfJ.Tag = "sale";
            this.colCertificate1FeePriceOfJ.Visible = true;
            this.colCertificate1FeePriceOfJ.VisibleIndex = 10;
            this.colCertificate1FeePriceOfJ.Width = 71;
            // 
            // colAuxStonePerPriceOfJ
            // 
            this.colAuxStonePerPriceOfJ.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.colAuxStonePerPriceOfJ.AppearanceHeader.Options.UseForeColor = true;
            this.colAuxStonePerPriceOfJ.Caption = "副石单价(售)";
            this.colAuxStonePerPriceOfJ.FieldName = "AuxStonePerPriceOfJ";
            this.colAuxStonePerPriceOfJ.Name = "colAuxStonePerPriceOfJ";
            this.colAuxStonePerPriceOfJ.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colAuxStonePerPriceOfJ.Tag = "sale";
            this.colAuxStonePerPriceOfJ.Visible = true;
            this.colAuxStonePerPriceOfJ.VisibleIndex = 27;
            this.colAuxStonePerPriceOfJ.Width = 85;
            // 
            // colAuxStoneAmountOfJ
            // 
            this.colAuxStoneAmountOfJ.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.colAuxStoneAmountOfJ.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.colAuxStoneAmountOfJ.AppearanceHeader.Options.UseFont = true;
            this.colAuxStoneAmountOfJ.AppearanceHeader.Options.UseForeColor = true;
            this.colAuxStoneAmountOfJ.Caption = "副石金额(售)";
            this.colAuxStoneAmountOfJ.FieldName = "AuxStoneAmountOfJ";
            this.colAuxStoneAmountOfJ.Name = "colAuxStoneAmountOfJ";
            this.colAuxStoneAmountOfJ.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colAuxStoneAmountOfJ.Tag = "sale";
            this.colAuxStoneAmountOfJ.Visible = true;
            this.colAuxStoneAmountOfJ.VisibleIndex = 29;
            this.colAuxStoneAmountOfJ.Width = 83;
            // 
            // colGoldAmountOfJ
            // 
            this.colGoldAmountOfJ.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.colGoldAmountOfJ.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.colGoldAmountOfJ.AppearanceHeader.Options.UseFont = true;
            this.colGoldAmountOfJ.AppearanceHeader.Options.UseForeColor = true;
            this.colGoldAmountOfJ.Caption = "金料额(售)";
            this.colGoldAmountOfJ.FieldName = "GoldAmountOfJ";
            this.colGoldAmountOfJ.Name = "colGoldAmountOfJ";
            this.colGoldAmountOfJ.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colGoldAmountOfJ.Tag = "sale";
            this.colGoldAmountOfJ.Visible = true;
            this.colGoldAmountOfJ.VisibleIndex = 35;
            // 
            // colGoldPerCostOfJ
            // 
            this.colGoldPerCostOfJ.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.colGoldPerCostOfJ.AppearanceHeader.Options.UseForeColor = true;
            this.colGoldPerCostOfJ.Caption = "金单价(售)";
            this.colGoldPerCostOfJ.FieldName = "GoldPerPriceOfJ";
            this.colGoldPerCostOfJ.Name = "colGoldPerCostOfJ";
            this.colGoldPerCostOfJ.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colGoldPerCostOfJ.Tag = "sale";
            this.colGoldPerCostOfJ.Visible = true;
            this.colGoldPerCostOfJ.VisibleIndex = 33;
            // 
            // colMainStonePerPriceOfJ
            // 
            this.colMainStonePerPriceOfJ.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.colMainStonePerPriceOfJ.AppearanceHeader.Options.UseForeColor = true;
            this.colMainStonePerPriceOfJ.Caption = "主石单价(售)";
            this.colMainStonePerPriceOfJ.FieldName = "MainStonePerPriceOfJ";
            this.colMainStonePerPriceOfJ.Name = "colMainStonePerPriceOfJ";
            this.colMainStonePerPriceOfJ.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colMainStonePerPriceOfJ.Tag = "sale";
            this.colMainStonePerPriceOfJ.Visible = true;
            this.colMainStonePerPriceOfJ.VisibleIndex = 21;
            this.colMainStonePerPriceOfJ.Width = 80;
            // 
            // colMainStoneAmountOfJ
            // 
            this.colMainStoneAmountOfJ.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.colMainStoneAmountOfJ.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.colMainStoneAmountOfJ.AppearanceHeader.Options.UseFont = true;
            this.colMainStoneAmountOfJ.AppearanceHeader.Options.UseForeColor = true;
            this.colMainStoneAmountOfJ.Caption = "主石金额(售)";
            this.colMainStoneAmountOfJ.FieldName = "MainStoneAmountOfJ";
            this.colMainStoneAmountOfJ.Name = "colMainStoneAmountOfJ";
            this.colMainStoneAmountOfJ.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colMainStoneAmountOfJ.Tag = "sale";
            this.colMainStoneAmountOfJ.Visible = true;
            this.colMainStoneAmountOfJ.VisibleIndex = 23;
            this.colMainStoneAmountOfJ.Width = 82;
            // 
            // colRetailDoubleRateOfJ
            // 
            this.colRetailDoubleRateOfJ.AppearanceHeader.ForeColor = System.Drawing.Color.Blue;
            this.colRetailDoubleRateOfJ.AppearanceHeader.Options.UseForeColor = true;
            this.colRetailDoubleRateOfJ.Caption = "零售倍率";
            this.colRetailDoubleRateOfJ.FieldName = "RetailDoubleRateOfJ";
            this.colRetailDoubleRateOfJ.Name = "colRetailDoubleRateOfJ";
            this.colRetailDoubleRateOfJ.Visible = true;
            this.colRetailDoubleRateOfJ.VisibleIndex = 53;
            this.colRetailDoubleRateOfJ.Width = 67;
            // 
            // colWholesaleDoubleRateOfJ
            // 
            this.colWholesaleDoubleRateOfJ.AppearanceHeader.ForeColor = System.Drawing.Color.Blue;
            this.colWholesaleDoubleRateOfJ.AppearanceHeader.Options.UseForeColor = true;
            this.colWholesaleDoubleRateOfJ.Caption = "批发倍率";
            this.colWholesaleDoubleRateOfJ.FieldName = "WholesaleDoubleRateOfJ";
            this.colWholesaleDoubleRateOfJ.Name = "colWholesaleDoubleRateOfJ";
            this.colWholesaleDoubleRateOfJ.Visible = true;
            this.colWholesaleDoubleRateOfJ.VisibleIndex = 51;
            this.colWholesaleDoubleRateOfJ.Width = 68;
            // 
            // colWorkFee1AmountOfJ
            // 
            this.colWorkFee1AmountOfJ.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.colWorkFee1AmountOfJ.AppearanceHeader.Options.UseForeColor = true;
            this.colWorkFee1AmountOfJ.Caption = "工费(售)";
            this.colWorkFee1AmountOfJ.FieldName = "WorkFee1AmountOfJ";
            this.colWorkFee1AmountOfJ.Name = "colWorkFee1AmountOfJ";
            this.colWorkFee1AmountOfJ.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colWorkFee1AmountOfJ.Tag = "sale";
            this.colWorkFee1AmountOfJ.Visible = true;
            this.colWorkFee1AmountOfJ.VisibleIndex = 37;
            this.colWorkFee1AmountOfJ.Width = 67;
            // 
            // colWorkFee2AmountOfJ
            // 
            this.colWorkFee2AmountOfJ.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.colWorkFee2AmountOfJ.AppearanceHeader.Options.UseForeColor = true;
            this.colWorkFee2AmountOfJ.Caption = "喷砂(售)";
            this.colWorkFee2AmountOfJ.FieldName = "WorkFee2AmountOfJ";
            this.colWorkFee2AmountOfJ.Name = "colWorkFee2AmountOfJ";
            this.colWorkFee2AmountOfJ.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colWorkFee2AmountOfJ.Tag = "sale";
            this.colWorkFee2AmountOfJ.Visible = true;
            this.colWorkFee2AmountOfJ.VisibleIndex = 41;
            this.colWorkFee2AmountOfJ.Width = 67;
            // 
            // colWorkFee3AmountOfJ
            // 
            this.colWorkFee3AmountOfJ.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.colWorkFee3AmountOfJ.AppearanceHeader.Options.UseForeColor = true;
            this.colWorkFee3AmountOfJ.Caption = "拉丝(售)";
            this.colWorkFee3AmountOfJ.FieldName = "WorkFee3AmountOfJ";
            this.colWorkFee3AmountOfJ.Name = "colWorkFee3AmountOfJ";
            this.colWorkFee3AmountOfJ.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colWorkFee3AmountOfJ.Tag = "sale";
            this.colWorkFee3AmountOfJ.Visible = true;
            this.colWorkFee3AmountOfJ.VisibleIndex = 39;
            this.colWorkFee3AmountOfJ.Width = 66;
            // 
            // colWorkFee4AmountOfJ
            // 
            this.colWorkFee4AmountOfJ.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.colWorkFee4AmountOfJ.AppearanceHeader.Options.UseForeColor = true;
            this.colWorkFee4AmountOfJ.Caption = "超石加收(售)";
            this.colWorkFee4AmountOfJ.FieldName = "WorkFee4AmountOfJ";
            this.colWorkFee4AmountOfJ.Name = "colWorkFee4AmountOfJ";
            this.colWorkFee4AmountOfJ.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colWorkFee4AmountOfJ.Tag = "sale";
            this.colWorkFee4AmountOfJ.Visible = true;
            this.colWorkFee4AmountOfJ.VisibleIndex = 43;
            this.colWorkFee4AmountOfJ.Width = 84;
            // 
            // colWorkFee5AmountOfJ
            // 
            this.colWorkFee5AmountOfJ.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.colWorkFee5AmountOfJ.AppearanceHeader.Options.UseForeColor = true;
            this.colWorkFee5AmountOfJ.Caption = "配件(售)";
            this.colWorkFee5AmountOfJ.FieldName = "WorkFee5AmountOfJ";
            this.colWorkFee5AmountOfJ.Name = "colWorkFee5AmountOfJ";
            this.colWorkFee5AmountOfJ.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colWorkFee5AmountOfJ.Tag = "sale";
            this.colWorkFee5AmountOfJ.Visible = true;
            this.colWorkFee5AmountOfJ.VisibleIndex = 45;
            // 
            // colWorkFee6AmountOfJ
            // 
            this.colWorkFee6AmountOfJ.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.colWorkFee6AmountOfJ.AppearanceHeader.Options.UseForeColor = true;
            this.colWorkFee6AmountOfJ.Caption = "其他工费(售)";
            this.colWorkFee6AmountOfJ.FieldName = "WorkFee6AmountOfJ";
            this.colWorkFee6AmountOfJ.Name = "colWorkFee6AmountOfJ";
            this.colWorkFee6AmountOfJ.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colWorkFee6AmountOfJ.Tag = "sale";
            this.colWorkFee6AmountOfJ.Visible = true;
            this.colWorkFee6AmountOfJ.VisibleIndex = 47;
            this.colWorkFee6AmountOfJ.Width = 80;
            // 
            // colWorkFeeTotalAmountOfJ
            // 
            this.colWorkFeeTotalAmountOfJ.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.colWorkFeeTotalAmountOfJ.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.colWorkFeeTotalAmountOfJ.AppearanceHeader.Options.UseFont = true;
            this.colWorkFeeTotalAmountOfJ.AppearanceHeader.Options.UseForeColor = true;
            this.colWorkFeeTotalAmountOfJ.Caption = "加工费合计(售)";
            this.colWorkFeeTotalAmountOfJ.FieldName = "WorkFeeTotalAmountOfJ";
            this.colWorkFeeTotalAmountOfJ.Name = "colWorkFeeTotalAmountOfJ";
            this.colWorkFeeTotalAmountOfJ.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colWorkFeeTotalAmountOfJ.Tag = "sale";
            this.colWorkFeeTotalAmountOfJ.Visible = true;
            this.colWorkFeeTotalAmountOfJ.VisibleIndex = 49;
            this.colWorkFeeTotalAmountOfJ.Width = 96;
            // 
            // colAuxStone2AmountOfJ
            // 
            this.colAuxStone2AmountOfJ.Caption = "副石2金额(售)";
            this.colAuxStone2AmountOfJ.FieldName = "AuxStone2AmountOfJ";
            this.colAuxStone2AmountOfJ.Name = "colAuxStone2AmountOfJ";
            this.colAuxStone2AmountOfJ.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colAuxStone2AmountOfJ.Tag = "sale";
            this.colAuxStone2AmountOfJ.Visible = true;
            this.colAuxStone2AmountOfJ.VisibleIndex = 61;
            this.colAuxStone2AmountOfJ.Width = 94;
            // 
            // colAuxStone2CostOfJ
            // 
            this.colAuxStone2CostOfJ.Caption = "副石2金额";
            this.colAuxStone2CostOfJ.FieldName = "AuxStone2CostOfJ";
            this.colAuxStone2CostOfJ.Name = "colAuxStone2CostOfJ";
            this.colAuxStone2CostOfJ.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colAuxStone2CostOfJ.Tag = "cost";
            this.colAuxStone2CostOfJ.Visible = true;
            this.colAuxStone2CostOfJ.VisibleIndex = 62;
            this.colAuxStone2CostOfJ.Width = 88;
            // 
            // colAuxStone2CtOfJ
            // 
            this.colAuxStone2CtOfJ.Caption = "副石2ct";
            this.colAuxStone2CtOfJ.FieldName = "AuxStone2CtOfJ";
            this.colAuxStone2CtOfJ.Name = "colAuxStone2CtOfJ";
            this.colAuxStone2CtOfJ.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colAuxStone2CtOfJ.Visible = true;
            this.colAuxStone2CtOfJ.VisibleIndex = 58;
            this.colAuxStone2CtOfJ.Width = 80;
            // 
            // colAuxStone2PerCostOfJ
            // 
            this.colAuxStone2PerCostOfJ.Caption = "副石2单价";
            this.colAuxStone2PerCostOfJ.FieldName = "AuxStone2PerCostOfJ";
            this.colAuxStone2PerCostOfJ.Name = "colAuxStone2PerCostOfJ";
            this.colAuxStone2PerCostOfJ.Tag = "cost";
            this.colAuxStone2PerCostOfJ.Visible = true;
            this.colAuxStone2PerCostOfJ.VisibleIndex = 60;
            this.colAuxStone2PerCostOfJ.Width = 79;
            // 
            // colAuxStone2PerPriceOfJ
            // 
            this.colAuxStone2PerPriceOfJ.Caption = "副石2单价(售)";
            this.colAuxStone2PerPriceOfJ.FieldName = "AuxStone2PerPriceOfJ";
            this.colAuxStone2PerPriceOfJ.Name = "colAuxStone2PerPriceOfJ";
            this.colAuxStone2PerPriceOfJ.Tag = "sale";
            this.colAuxStone2PerPriceOfJ.Visible = true;
            this.colAuxStone2PerPriceOfJ.VisibleIndex = 59;
            this.colAuxStone2PerPriceOfJ.Width = 91;
            // 
            // colAuxStone2QtyOfJ
            // 
            this.colAuxStone2QtyOfJ.Caption = "副石2数量";
            this.colAuxStone2QtyOfJ.FieldName = "AuxStone2QtyOfJ";
            this.colAuxStone2QtyOfJ.Name = "colAuxStone2QtyOfJ";
            this.colAuxStone2QtyOfJ.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colAuxStone2QtyOfJ.Visible = true;
            this.colAuxStone2QtyOfJ.VisibleIndex = 57;
            this.colAuxStone2QtyOfJ.Width = 77;
            // 
            // colAuxStone3AmountOfJ
            // 
            this.colAuxStone3AmountOfJ.Caption = "副石3金额(售)";
            this.colAuxStone3AmountOfJ.FieldName = "AuxStone3AmountOfJ";
            this.colAuxStone3AmountOfJ.Name = "colAuxStone3AmountOfJ";
            this.colAuxStone3AmountOfJ.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colAuxStone3AmountOfJ.Tag = "sale";
            this.colAuxStone3AmountOfJ.Visible = true;
            this.colAuxStone3AmountOfJ.VisibleIndex = 67;
            this.colAuxStone3AmountOfJ.Width = 100;
            // 
            // colAuxStone3CostOfJ
            // 
            this.colAuxStone3CostOfJ.Caption = "副石3金额";
            this.colAuxStone3CostOfJ.FieldName = "AuxStone3CostOfJ";
            this.colAuxStone3CostOfJ.Name = "colAuxStone3CostOfJ";
            this.colAuxStone3CostOfJ.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colAuxStone3CostOfJ.Tag = "cost";
            this.colAuxStone3CostOfJ.Visible = true;
            this.colAuxStone3CostOfJ.VisibleIndex = 68;
            this.colAuxStone3CostOfJ.Width = 79;
            // 
            // colAuxStone3CtOfJ
            // 
            this.colAuxStone3CtOfJ.Caption = "副石3ct";
            this.colAuxStone3CtOfJ.FieldName = "AuxStone3CtOfJ";
            this.colAuxStone3CtOfJ.Name = "colAuxStone3CtOfJ";
            this.colAuxStone3CtOfJ.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colAuxStone3CtOfJ.Visible = true;
            this.colAuxStone3CtOfJ.VisibleIndex = 64;
            // 
            // colAuxStone3PerCostOfJ
            // 
            this.colAuxStone3PerCostOfJ.Caption = "副石3单价";
            this.colAuxStone3PerCostOfJ.FieldName = "AuxStone3PerCostOfJ";
            this.colAuxStone3PerCostOfJ.Name = "colAuxStone3PerCostOfJ";
            this.colAuxStone3PerCostOfJ.Tag = "cost";
            this.colAuxStone3PerCostOfJ.Visible = true;
            this.colAuxStone3PerCostOfJ.VisibleIndex = 65;
            // 
            // colAuxStone3PerPriceOfJ
            // 
            this.colAuxStone3PerPriceOfJ.Caption = "副石3单价(售)";
            this.colAuxStone3PerPriceOfJ.FieldName = "AuxStone3PerPriceOfJ";
            this.colAuxStone3PerPriceOfJ.Name = "colAuxStone3PerPriceOfJ";
            this.colAuxStone3PerPriceOfJ.Tag = "sale";
            this.colAuxStone3PerPriceOfJ.Visible = true;
            this.colAuxStone3PerPriceOfJ.VisibleIndex = 66;
            this.colAuxStone3PerPriceOfJ.Width = 92;
            // 
            // colAuxStone3QtyOfJ
            // 
            this.colAuxStone3QtyOfJ.Caption = "副石3数量";
            this.colAuxStone3QtyOfJ.FieldName = "AuxStone3QtyOfJ";
            this.colAuxStone3QtyOfJ.Name = "colAuxStone3QtyOfJ";
            this.colAuxStone3QtyOfJ.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colAuxStone3QtyOfJ.Visible = true;
            this.colAuxStone3QtyOfJ.VisibleIndex = 63;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.chkPurchIn);
            this.panelControl1.Controls.Add(this.chkUpdateExist);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(2, 2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1213, 51);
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
            // GoodsImportFormZB
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1217, 660);
            this.Name = "GoodsImportFormZB";
            this.Text = "录入商品资料";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.GoodsImportFormZB_Load);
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
            ((System.ComponentModel.ISupportInitialize)(this.cmbPriceType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkPurchIn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUpdateExist.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
