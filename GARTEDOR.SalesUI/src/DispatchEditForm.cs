/*
 * Opens an existing stock-out bill (StoIo) by number and builds one deduction line per retail
 * goods line, all shown read-only. On save it checks warehouse stock and submits the result
 * through RetailPosVO.DisPatch. The static show method drives the flow: GetBill, then Dispatch,
 * which calls AddDetail for each goods line, then BindUI and ShowDialog. Save then runs
 * ValidateInput, IsEnoughStock and DisPatch, and sets DialogResult.OK so show can copy the saved
 * master back to the caller. Every step reads or writes the single vo field, so show must fill it
 * before BindUI, and Save relies on that content.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using GARTEDOR.BaseUI;
using GARTEDOR.BLL;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.SalesUI
{
    /// 补扣库存
    [ModuleInfo(ModuleName = "销售管理.补扣库存", IsShowInMenu = false, IsPop = true, ModuleType = ModuleTypes.SubForm)]
    public partial class DispatchEditForm : BillBaseForm
    {
        #region 字段成员
        /// <summary>
        /// Holds the master StoIo, the source gsDetailList and the generated DetailList. show fills
        /// it before binding, and a successful Save overwrites it with the server's returned copy.
        /// </summary>
        StoIoVO vo = new StoIoVO();
        #endregion
        #region 窗体成员
        public DispatchEditForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns true only when the dialog closes with OK. It returns false without showing the
        /// form when the bill is not found or Dispatch fails, and also when the user cancels. The
        /// caller's stoIo is changed only on true.
        /// </summary>
        public static bool show(IWin32Window owner, StoIo stoIo)
        {
            using (DispatchEditForm frm = new DispatchEditForm())
            {
                DataPack pack = new DataPack();
                // A null pack is the only not-found signal checked here; the message covers both
                // an already-deducted bill and a wrong number.
                pack = frm.GetBill(stoIo.BillNo);
                if (pack == null)
                {
                    CommonTools.ShowMsg("该单号对应的单据已扣库存或输入的单号不正确，请核实！");
                    return false;
                }
                // The pack is read by the keys "stoio" and "gsdetail". The master is copied field
                // by field into vo's existing StoIo, while the goods list reference is assigned
                // directly.
                frm.vo.StoIo.Copy(pack["stoio"] as StoIo);
                frm.vo.gsDetailList = pack["gsdetail"] as RetailGsDetailList;
                // Dispatch shows its own message before returning null, so the bare return false
                // that follows needs no further message.
                StoIoDetailList detailList = Dispatch(frm.vo);
                if (detailList != null)
                {
                    frm.vo.DetailList.AddRange(detailList);
                    frm.BindUI();
                }
                else return false;
                // The form's vo is read inside the using block, before the form is disposed.
                if (frm.ShowDialog(owner) == DialogResult.OK)
                {
                    stoIo.Copy(frm.vo.StoIo);
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// 根据销售单号获得
        /// </summary>
        /// <param name="billno"></param>
        /// <returns></returns>
        private DataPack GetBill(string billno)
        {
            return StoIoHandler.GetByNo(billno);
        }

        /// <summary>
        /// 绑定到界面
        /// </summary>
        private void BindUI()
        {
            // Must run after DetailList is filled. The designer types these sources as StoIo and
            // StoIoDetailList, so the bound control fields depend on those property names.
            MasterSource.DataSource = vo.StoIo;
            DetailSource.DataSource = vo.DetailList;
        }

        /// <summary>
        /// 创建扣库存明细
        /// </summary>
        /// <param name="vo"></param>
        /// <returns></returns>
        private static StoIoDetailList Dispatch(StoIoVO vo)
        {
            // All or nothing: if any goods line has no stock in the warehouse, the whole list is
            // discarded and null is returned. Exceptions are also shown and turned into null.
            try
            {
                StoIoDetailList detailList = new StoIoDetailList();
                StoIoDetail detail = new StoIoDetail();
                foreach (RetailGsDetail rgd in vo.gsDetailList)
                {
                    // Only the first entry of StockList is used; its Price and StockId go into the
                    // new line.
                    ResultValue result = RetailPosVO.CheckStock(rgd,vo.WarehouseId);
                    if (result.StockList.Count == 0)
                    {
                        CommonTools.ShowMsg("{0}在店铺{1}中没有库存，不能出货！", NotEnouthStockMsg(rgd), vo.WarehouseNameOfWarehouse);
                        return null;
                    }
                    detail = AddDetail(rgd,result.StockList[0]);
                    detailList.Add(detail);  
                }
                return detailList;
            }
            catch (Exception ex)
            {
                CommonTools.ShowError(ex);
                return null;
            }
        }

        private static StoIoDetail AddDetail(RetailGsDetail gsdetail, Stock stock)
        {
            StoIoDetail detail = new StoIoDetail();
            // Each generated line gets a fresh GUID, and RefDetailId links it back to the sale
            // line it came from.
            detail.DetailId = Guid.NewGuid().ToString();
            detail.RefDetailId = gsdetail.DetailId;
            detail.GoodsId = gsdetail.GoodsId;
            detail.GoodsNoOfGoods = gsdetail.GoodsNoOfG;
            detail.GoodsNameOfGoods = gsdetail.GoodsNameOfG;
            detail.Price = BizMathUtil.Round(stock.Price);
            detail.OriginalSalePrice = BizMathUtil.Round(gsdetail.OriginalSalePrice);
            detail.SalePrice = BizMathUtil.Round(gsdetail.SalePrice);
            detail.Qty = gsdetail.Qty;
            detail.BillId = gsdetail.BillId;
            // Amount is rounded SalePrice times Qty, e.g. a price of 59.9 and Qty 2 give 119.8.
            detail.Amount = BizMathUtil.Round(detail.SalePrice * detail.Qty);
            detail.TaxRate = gsdetail.TaxRate;
            // Tax is taken out of a tax-inclusive amount, e.g. Amount 113 at TaxRate 0.13 gives
            // 113 / 1.13 = 100, then 100 × 0.13 = 13.00.
            detail.TaxAmount = Math.Round((detail.Amount / (1 + detail.TaxRate)) * detail.TaxRate, 2);

            detail.Color = gsdetail.Color;
            detail.SizeValue = gsdetail.SizeValue;
            detail.Property1 = gsdetail.Property1;
            detail.Property2 = gsdetail.Property2;
            detail.Property3 = gsdetail.Property3;

            detail.StockId = stock.StockId;
            detail.VipNo = gsdetail.VipNo;
            detail.Discount = gsdetail.Discount;
            detail.IsPresent = gsdetail.IsPresent;

            return detail;
        }
        #endregion

        #region 方法重写
        [MethodProperty(MethodName = "保存",Sequence=3)]
        private void Save()
        {
            // Commits pending edits, such as the remark memo, into vo before it is validated and
            // sent.
            MasterSource.EndEdit();
            DetailSource.EndEdit();

            if (!ValidateInput()) return;

            string msg = "";

            try
            {
                // The stoIo's WarehouseId is passed as the shopId for the stock lookup.
                if (!IsEnoughStock(vo.DetailList, vo.StoIo.WarehouseId, Global.BizParamConfig, out msg))
                {
                    CommonTools.ShowMsg(msg);
                    return;
                }

                // When IsSuccess is false, the form stays open and vo is left as it was.
                ResultValue result = GARTEDOR.RPC.RetailPosVO.DisPatch(vo);

                if (result.IsSuccess)
                {
                    // vo takes the server's StoIoVO, so show copies the saved master state back to
                    // the caller.
                    vo.Copy(result.Obj as StoIoVO);
                    CommonTools.ShowMsg("保存成功");
                    // In a modal dialog, setting DialogResult closes the form and gives show its
                    // OK; otherwise the form is closed directly.
                    if (this.Modal)
                    {
                        this.DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        this.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                CommonTools.ShowError(ex);
            }
        }

        /// <summary>
        /// 判断库存量是否足够
        /// </summary>
        /// <param name="detailList"></param>
        /// <param name="shopId"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        private bool IsEnoughStock(StoIoDetailList detailList, string shopId,BizParamConfig bizParamConfig, out string msg)
        {
            msg = "";
            bool result = true;
            // A single RPC fetches stock for the distinct goods ids. If IsDone is false, the error
            // is shown, msg is set and the method returns false.
            GARTEDOR.RPC.Response<StockList> response = GARTEDOR.RPC.Rpc.Call<StockList>(new RetailRequest()
            {
                Action = RetailRequest.ActionType.GetQtyByGoodsIdList,
                GoodsIdList = GetGoodsIdList(detailList),
                ShopId = shopId
            });

            if (response.IsDone)
            {
                foreach (StoIoDetail detail in detailList)
                {
                    foreach (Stock stock in response.Value)
                    {
                        // A stock row matches on goods id, color, size and three properties. If
                        // several rows match, the last one's SupplyQty wins, and a line with no
                        // match keeps its prior StockQty.
                        if (String.Equals(stock.GoodsId, detail.GoodsId) && String.Equals(stock.Color, detail.Color) &&
                            String.Equals(stock.SizeValue, detail.SizeValue) && String.Equals(stock.Property1, detail.Property1) &&
                            String.Equals(stock.Property2, detail.Property2) && String.Equals(stock.Property3, detail.Property3))
                        {
                            detail.StockQty = stock.SupplyQty;
                        }
                    }
                }
            }
            else
            {
                CommonTools.ShowError(response.Exception);
                msg = "获取库存数据失败，请与系统管理员联系!";
                return false;
            }

            foreach (StoIoDetail detail in detailList)
            {
                //求同商品，只要声明的字段相同，相当于借出表相同情况
                double qty = detailList.SumThat(d =>
                {
                    if (String.Equals(detail.GoodsId, d.GoodsId) && String.Equals(detail.Color, d.Color) &&
                        String.Equals(detail.SizeValue, d.SizeValue) && String.Equals(detail.Property1, d.Property1) &&
                        String.Equals(detail.Property2, d.Property2) && String.Equals(detail.Property3, d.Property3))
                    {
                        return d.Qty;
                    }
                    return 0;
                });
                if (qty > detail.StockQty)
                {
                    msg += NotEnouthStockMsg(detail, bizParamConfig);
                    msg += "\r\n";
                    result = false;
                }
            }

            if (!result)
            {
                // This hint is appended once, after all the per-line shortage messages.
                msg += "以上商品在系统中库存不足，可能是由于未处理调入单引起的。\r\n可以先开销售单，在确认调入单后再补扣库存。";
            }
            return result;
        }

        /// <summary>
        /// 根据明细得到商品编号列表
        /// </summary>
        /// <param name="detailList"></param>
        /// <returns></returns>
        private static List<string> GetGoodsIdList(StoIoDetailList detailList)
        {
            // Gives the distinct goods ids in first-seen order; the Contains check keeps repeats
            // out of the request.
            List<string> nameList = new List<string>();
            foreach (StoIoDetail detail in detailList)
            {
                if (nameList.Contains(detail.GoodsId))
                    continue;
                else
                    nameList.Add(detail.GoodsId);
            }
            return nameList;
        }

        /// <summary>
        /// Builds the label from the config passed in, adding only the dimensions it enables, with
        /// the configured property names.
        /// </summary>
        private static string NotEnouthStockMsg(StoIoDetail item, BizParamConfig bizParamConfig)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append(string.Format("商品：[{0}]， ", item.GoodsNoOfGoods));
            if (bizParamConfig.UseColor) builder.Append(string.Format("颜色： [{0}]， ", item.Color));
            if (bizParamConfig.UseSizeValue) builder.Append(string.Format("尺码： [{0}]， ", item.SizeValue));
            if (bizParamConfig.UseProperty1) builder.Append(string.Format("{0}： [{1}]， ", bizParamConfig.Property1Name, item.Property1));
            if (bizParamConfig.UseProperty2) builder.Append(string.Format("{0}： [{1}]， ", bizParamConfig.Property2Name, item.Property2));
            if (bizParamConfig.UseProperty3) builder.Append(string.Format("{0}： [{1}] ", bizParamConfig.Property3Name, item.Property3));
            return builder.ToString();
        }

        /// <summary>
        /// The master is checked before the detail, and only the first failure's message is shown
        /// as a warning.
        /// </summary>
        private bool ValidateInput()
        {
            string msg;
            if (!ValidateMaster(out msg))
            {
                CommonTools.ShowWarning(msg);
                return false;
            }

            if (!ValidateDetail(out msg))
            {
                CommonTools.ShowWarning(msg);
                return false;
            }
            return true;
        }

        private bool ValidateMaster(out string msg)
        {
            if (string.IsNullOrEmpty(this.vo.StoIo.WarehouseId))
            {
                msg = "出库仓库不能为空。";
                return false;
            }

            if (string.IsNullOrEmpty(this.vo.StoIo.EmpId))
            {
                msg = "营业员不能为空。";
                return false;
            }

            // Verify supplies msg on failure; on success msg is reset to null.
            if (!vo.StoIo.Verify(out msg))
                return false;
            msg = null;
            return true;
        }

        private bool ValidateDetail(out string msg)
        {
            if (this.vo.DetailList.Count == 0)
            {
                msg = "不能没有明细数据。";
                return false;
            }

            if (!vo.DetailList.VerifyEach(out msg))
                return false;

            // Lines that repeat all six keys are rejected. The message names the dimensions
            // enabled in the global config.
            if (vo.DetailList.IsGoodsIdColorSizeValueProperty1Property2Property3Duplicate())
            {
                string s = this.NotEnouthStockMsg();
                if (string.IsNullOrEmpty(s))
                {
                    msg = "同一单不能有相同商品编号的商品。";
                }
                else
                {
                    msg = string.Format("同一单不能有相同的商品编号，{0}相同的商品", s);
                }
                return false;
            }
            msg = null;
            return true;
        }

        /// <summary>
        /// Returns an empty string when no dimension is enabled, which selects the generic
        /// duplicate message in ValidateDetail.
        /// </summary>
        private string NotEnouthStockMsg()
        {
            StringBuilder sb = new StringBuilder();
            if (Global.BizParamConfig.UseColor)
            {
                sb.Append("颜色，");
            }
            if (Global.BizParamConfig.UseSizeValue)
            {
                sb.Append("尺码，");
            }
            if (Global.BizParamConfig.UseProperty1)
            {
                sb.Append("属性1，");
            }
            if (Global.BizParamConfig.UseProperty2)
            {
                sb.Append("属性2，");
            }
            if (Global.BizParamConfig.UseProperty3)
            {
                sb.Append("属性3");
            }
            return sb.ToString();
        }

        /// <summary>
        /// Overload for sale lines, used by Dispatch; it reads Global.BizParamConfig rather than
        /// taking a config argument.
        /// </summary>
        private static string NotEnouthStockMsg(RetailGsDetail item)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(string.Format("商品：[{0}]， ", item.GoodsNoOfG));
            if (Global.BizParamConfig.UseColor) sb.Append(string.Format("颜色 [{0}]， ", item.Color));
            if (Global.BizParamConfig.UseSizeValue) sb.Append(string.Format("尺码 [{0}]， ", item.SizeValue));
            if (Global.BizParamConfig.UseProperty1) sb.Append(string.Format("{0} [{1}]， ", Global.BizParamConfig.Property1Name, item.Property1));
            if (Global.BizParamConfig.UseProperty2) sb.Append(string.Format("{0} [{1}] ，", Global.BizParamConfig.Property2Name, item.Property2));
            if (Global.BizParamConfig.UseProperty3) sb.Append(string.Format("{0} [{1}] ", Global.BizParamConfig.Property3Name, item.Property3));
            return sb.ToString();
        }

        private void SaveAdd()
        {
            // Stamps the creator and time, rejects an invalid business date, and inserts through
            // StoIoHandler. On success it switches to view state and disables Save before closing.
            vo.StoIo.CreatedBy = Global.User.EmpName;
            vo.StoIo.CreatedTime = Global.Now;
            string msg;
            if (!StoBizUtil.IsValidBizDate(vo.StoIo, out msg))
            {
                CommonTools.ShowWarning(msg);
                return;
            }
            StoIo stoIO = null;
            if (GARTEDOR.BLL.StoIoHandler.Insert(vo, out stoIO))
            {
                CommonTools.ShowMsg("保存成功");
                this.SetViewState();
                this.Toolbar.DisableButton("Save");
                if (this.Modal)
                {
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    this.Close();
                }
            }
        }

        protected override bool QueryFormClosing()
        {
            // Focus is moved to the title first so any active editor loses focus before IsModified
            // is read. The base check runs only when the master or the details have changed;
            // otherwise false is returned directly.
            this.lblTitle.Focus();
            if (this.vo.DetailList.IsModified || this.vo.StoIo.IsModified)
                return base.QueryFormClosing();
            return false;
        }
        #endregion
    }
}
