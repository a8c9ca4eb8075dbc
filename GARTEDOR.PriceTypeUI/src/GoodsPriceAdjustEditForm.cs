/*
 * A modal editor for one goods price adjustment bill. The public static entry points all go
 * through Show, which either builds a new bill VO or reloads it by BillId over RPC, binds its
 * header and detail list to MasterSource and DetailSource, and leaves only the caller's chosen
 * toolbar methods visible. When a detail row's goods number changes, the row raises Changed.
 * Detail_Changed answers through SetGoods, which looks the goods up and fills the row's price and
 * jewelry fields. Save, Audit and Cancel send the whole VO in a GoodsPriceAdjustRequest, replace
 * vo with the server's reply and end the dialog with OK, so Show can copy the header back to the
 * caller's object. Each detail row, however it was created (loaded, added in the grid, picked in
 * bulk or imported from Excel), must be subscribed to Detail_Changed, and each of those paths uses
 * a -=/+= pair to do it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.SelectData;
using GARTEDOR.UtilityTools;
using GARTEDOR.UtilityControls;

namespace GARTEDOR.PriceTypeUI
{
    [ModuleInfo(ModuleName = "价格体系.编辑调价资料", IsShowInMenu = false,IsPop = true)]
    public partial class GoodsPriceAdjustEditForm : GARTEDOR.BaseUI.BillBaseForm
    {
        /// <summary>
        /// 操作类型
        /// </summary>
        enum ActionType
        {
            /// <summary>
            /// 添加
            /// </summary>
            Add,

            /// <summary>
            /// 修改
            /// </summary>
            Modify,

            /// <summary>
            /// 审核
            /// </summary>
            Audit,

            /// <summary>
            /// 作废
            /// </summary>
            Cancel,

            /// <summary>
            /// 查看
            /// </summary>
            View
        }

        /// <summary>
        /// Price type property passed in by the caller; Show assigns it before binding.
        /// </summary>
        PriceTypePropsEnu PriceTypeProp = PriceTypePropsEnu.None;

        #region  主从表数据值对象
        /// <summary>
        /// Holds the header (PriceAdjust), the detail list and the optional PriceType. It is
        /// replaced as a whole by the server reply after a successful Save, Audit or Cancel, and
        /// Show reads its header once the dialog closes.
        /// </summary>
        GoodsPriceAdjustVO vo;
        #endregion

        /// <summary>
        /// Set by Show before binding. Save reads it to choose between Insert and Update.
        /// </summary>
        ActionType ActionCode;

        #region 窗体构造函数
        /// <summary>
        /// 商品调价单编辑窗体
        /// </summary>
        public GoodsPriceAdjustEditForm()
        {
            // This must run first, because the format condition below refers to colIsLow, which is
            // created here.
            InitializeComponent();
            // Adds a format condition that applies to rows whose colIsLow value is true.
            // ValidatePrice sets that flag when the adjusted price is below the lowest supply
            // price.
            this.gvDetailList.FormatConditions.Add(
                GARTEDOR.UtilityControls.ControlUtil.CreateFormatCondition(colIsLow, true)
                );

            RegEvent();
        }

        #endregion

        #region 界面事件处理
        /// <summary>
        /// Each handler is removed before it is added, so calling this more than once still leaves
        /// exactly one subscription per event.
        /// </summary>
        private void RegEvent()
        {
            this.gvDetailList.InitNewRow -= new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(gvDetailList_InitNewRow);
            this.gvDetailList.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(gvDetailList_InitNewRow);

            btDelRow.ButtonClick -= new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btDelRow_ButtonClick);
            btDelRow.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btDelRow_ButtonClick);

            rpnGoodsNo.ButtonClick -= new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.rpnGoodsNo_ButtonClick);
            rpnGoodsNo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.rpnGoodsNo_ButtonClick);
        }
        #endregion

        /// <summary>
        /// 绑定界面
        /// </summary>
        private void BindUI()
        {
            // The Designer already bound the header controls and grdDetail to these two sources,
            // so assigning the data here fills the whole form.
            this.MasterSource.DataSource = this.vo.PriceAdjust;
            this.DetailSource.DataSource = this.vo.PriceAdjustDetailList;

            // Rows loaded from the server arrive without handlers. Subscribing them here lets a
            // goods-number edit on an existing row trigger the goods lookup.
            foreach (GoodsPriceAdjustDetail detail in vo.PriceAdjustDetailList)
            {
                detail.Changed -= this.Detail_Changed;
                detail.Changed += this.Detail_Changed;
            }

            this.SetEditState();
            // Called after SetEditState so that this call decides last for these columns. Their
            // values come from SetGoods, GetPrice or ValidatePrice, not from typing.
            ControlUtil.SetColumnEditable(false, colGoodsNameOfG, colOriginalPrice,colSupplierMinPrice,colIsLow,colDiffPrice,colHangPriceOfG);

        }

        /// <summary>
        /// 显示新建单据窗体
        /// </summary>
        /// <param name="owner">拥有者</param>
        /// <param name="obj">单据值对象</param>
        public static void ShowAdd(IWin32Window owner,PriceType obj,PriceTypePropsEnu priceTypeProp,out GoodsPriceAdjust adjust)
        {
            // The header is built with defaults first. If Add returns false (cancelled or not
            // saved), the out value is set to null, so callers test adjust for null. On success,
            // Show has already copied the saved header into it.
            adjust =NewGoodsPriceAdjust(priceTypeProp, obj);
            if (!Add(owner, adjust, priceTypeProp, obj)) adjust = null;
        }

        /// <summary>
        /// 显示审核单据窗体
        /// </summary>
        /// <param name="owner">拥有者</param>
        /// <param name="obj">单据值对象</param>
        public static void ShowAudit(IWin32Window owner, GoodsPriceAdjust obj, PriceTypePropsEnu priceTypeProp)
        {
            // The bool result of Audit is discarded here.
            Audit(owner, obj, priceTypeProp);
        }

        /// <summary>
        /// 新增单据（这里抽取方法利于在需要时重新实现此方法）
        /// </summary>
        /// <param name="owner">拥有者</param>
        /// <param name="obj">单据值对象</param>
        /// <returns>保存成功返回true，取消新建单据或保存不成功返回false</returns>
        public static bool Add(IWin32Window owner, GoodsPriceAdjust obj, PriceTypePropsEnu priceTypeProp,PriceType priceType)
        {
            // The trailing strings are method names matched in Show. Those methods get toolbar
            // buttons; every other UI method is hidden.
            return Show(owner, obj, ActionType.Add, priceTypeProp,priceType, "Save", "Download", "ImportExcel");
        }

        /// <summary>
        /// 修改单据（这里抽取方法利于在需要时重新实现此方法）
        /// </summary>
        /// <param name="owner">拥有者</param>
        /// <param name="obj">单据值对象</param>
        /// <returns>保存成功返回true，取消新建单据或保存不成功返回false</returns>
        public static bool Modify(IWin32Window owner, GoodsPriceAdjust obj, PriceTypePropsEnu priceTypeProp)
        {
            // No price type is passed, because Show reloads the whole bill by obj.BillId. For
            // non-Add actions, only that id is used from obj.
            return Show(owner, obj, ActionType.Modify, priceTypeProp, null, "Save", "Download", "ImportExcel");
        }

        /// <summary>
        /// 审核单据（这里抽取方法利于在需要时重新实现此方法）
        /// </summary>
        /// <param name="owner">拥有者</param>
        /// <param name="obj">单据值对象</param>
        /// <returns>保存成功返回true，取消新建单据或保存不成功返回false</returns>
        public static bool Audit(IWin32Window owner, GoodsPriceAdjust obj, PriceTypePropsEnu priceTypeProp)
        {
            // Only the Audit button is left visible.
            return Show(owner, obj, ActionType.Audit, priceTypeProp, null, "Audit");
        }

        /// <summary>
        /// 作废单据
        /// </summary>
        /// <param name="owner"></param>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static bool Cancel(IWin32Window owner, GoodsPriceAdjust obj, PriceTypePropsEnu priceTypeProp)
        {
            return Show(owner, obj, ActionType.Cancel, priceTypeProp, null, "Cancel");
        }

        /// <summary>
        /// 查看单据（查看方法）
        /// </summary>
        /// <param name="owner">拥有者</param>
        /// <param name="obj">单据值对象</param>
        public static void View(IWin32Window owner, GoodsPriceAdjust obj, PriceTypePropsEnu priceTypeProp)
        {
            // No method names are passed, so every toolbar method is hidden and the form is
            // read-only; the result is ignored.
            Show(owner, obj, ActionType.View, priceTypeProp,null);
        }

        /// <summary>
        /// 创建值对象
        /// </summary>
        /// <returns></returns>
        public static GoodsPriceAdjust NewGoodsPriceAdjust(PriceTypePropsEnu priceTypeProp,PriceType priceType)
        {
            GoodsPriceAdjust obj = new GoodsPriceAdjust();
            // A fresh key is assigned here. In the Add path of Show, it is overwritten by the
            // caller's header when Copy runs.
            obj.BillId = Sequence.NewKey();
            obj.BillDate=Global.Now;
            obj.StateFlag = "NA";
            obj.CreatedBy = Global.User.EmpName;
            obj.CreatedTime = Global.Now;
            // The header stores the enum's Code, not the enum. Save compares against
            // PriceTypePropsEnu.Purchase.Code in the same form.
            obj.PriceTypeProp = priceTypeProp.Code;
            obj.AdjustorName = Global.User.EmpName;

            // Without a price type, PriceTypeId keeps its default. If that is null or empty, Show
            // hides the price type label and picker.
            if (priceType != null)
            {
                obj.PriceTypeId = priceType.PriceTypeId;
                obj.PriceTypeNameOfP = priceType.PriceTypeName;
            }

            return obj;
        }

        /// <summary>
        /// Builds the VO that backs a new bill: a default header, its own PriceType instance filled
        /// by Copy when one is given, and an empty detail list.
        /// </summary>
        private GoodsPriceAdjustVO NewAdjust(PriceTypePropsEnu priceTypeProp,PriceType priceType)
        {
            GoodsPriceAdjustVO vo = new GoodsPriceAdjustVO();

            vo = new GoodsPriceAdjustVO();
            vo.PriceAdjust = NewGoodsPriceAdjust(priceTypeProp, priceType);

            if (priceType != null)
            {
                vo.PriceAdjust.PriceTypeId = priceType.PriceTypeId;
                vo.PriceAdjust.PriceTypeNameOfP = priceType.PriceTypeName;

                vo.PriceType = new PriceType();
                vo.PriceType.Copy(priceType);
            }

            // Starting with an empty list means ValidateInput refuses to save until at least one
            // row is entered.
            vo.PriceAdjustDetailList = new GoodsPriceAdjustDetailList();

            return vo;
        }

        /// <summary>
        /// 操作主入口
        /// </summary>
        /// <param name="owner">拥有者</param>
        /// <param name="obj">单据值对象</param>
        /// <param name="actionCode">操作类型</param>
        /// <returns>返回成功返回true，保存不成功或未保存返回false</returns>
        private static bool Show(IWin32Window owner, GoodsPriceAdjust obj, ActionType actionCode, PriceTypePropsEnu priceTypeProp, PriceType priceType,params string[] methodNames)
        {
            // The using block disposes the form on every exit path, including the early return
            // when the bill cannot be loaded.
            using (GoodsPriceAdjustEditForm frm = new GoodsPriceAdjustEditForm())
            {
                frm.PriceTypeProp = priceTypeProp;

                if (actionCode == ActionType.Add)
                {
                    // For Add, a fresh VO is built first. Then the caller's header, including its
                    // BillId, is copied over it, so every detail row gets that BillId. The defaults
                    // are no change of the user's, so closing the untouched bill does not ask.
                    frm.vo = frm.NewAdjust(priceTypeProp, priceType);
                    frm.vo.PriceAdjust.Copy(obj);
                    frm.vo.PriceAdjust.IsModified = false;
                }
                else
                {
                    string msg = "";

                    // The bill is reloaded from the server by BillId. On RPC failure GetBill
                    // returns null, the text in msg is not shown, and Show returns false without
                    // opening the form.
                    frm.vo = GoodsPriceAdjustEditForm.GetBill(obj.BillId, out msg);

                    if (frm.vo == null)
                    {
                        return false;
                    }
                }

                // Save later reads ActionCode to pick Insert or Update.
                frm.ActionCode = actionCode;
                frm.BindUI();

                // A bill with no price type hides the price type picker. Audit also checks this
                // same field to choose its confirmation text.
                if (string.IsNullOrEmpty(frm.vo.PriceAdjust.PriceTypeId))
                {
                    frm.lblPriceType.Visible = frm.btnPriceTypeId.Visible = false;
                }

                // Audit, Cancel and View show the bill read-only and hide the delete-row column.
                // This runs after BindUI, so it overrides the state BindUI set.
                if (actionCode != ActionType.Add && actionCode != ActionType.Modify)
                {
                    frm.SetViewState();
                    frm.colDel.Visible = false;
                }

                List<string> methods = new List<string>(methodNames);

                // Each UI method reported by the base form is either enabled, if its name is in
                // methodNames, or hidden. List.Contains compares names exactly, so the strings
                // must match the method names Save, Audit, Cancel, Download and ImportExcel.
                foreach (MethodInfo method in frm.GetAllUIMethods(true))
                {
                    string name = method.Name;

                    if (methods.Contains(name))
                    {
                        frm.Toolbar.EnableButton(name);
                    }
                    else frm.Toolbar.HideButton(name);
                }

                // Only a successful Save, Audit or Cancel sets DialogResult.OK. Then the caller's
                // obj receives the header from the server-returned VO. Any other way of closing
                // the form returns false.
                if (frm.ShowDialog(owner) == DialogResult.OK)
                {
                    obj.Copy(frm.vo.PriceAdjust);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 获取单据的值对象
        /// </summary>
        /// <param name="billId"></param>
        /// <returns></returns>
        public static GoodsPriceAdjustVO GetBill(string billId, out string msg)
        {
            // A Get request keyed by PkId. On failure, msg holds the exception text and null is
            // returned; nothing is shown to the user.
            GoodsPriceAdjustRequest request = new GoodsPriceAdjustRequest();
            request.ActionMode = GoodsPriceAdjustRequest.ActionType.Get;
            request.PkId = billId;

            Response<GoodsPriceAdjustVO> response = Rpc.Call<GoodsPriceAdjustVO>(request);

            if (response.IsDone)
            {
                msg = "";
                return response.Value;
            }
            else
            {
                msg = response.Exception.ToString();
                return null;
            }
        }

        private void Detail_Changed(GoodsPriceAdjustDetail src, GoodsPriceAdjustDetail.EventFlag flag)
        {
            // Only a goods-number change does anything, and only when the new number is non-empty.
            // If setting GoodsNoOfG raises Changed again (for example when SetGoods clears it to
            // ""), the emptiness check turns that call into a no-op.
            switch (flag)
            {
                case GoodsPriceAdjustDetail.EventFlag.FldGoodsNoOfG:
                    if (!string.IsNullOrEmpty(src.GoodsNoOfG))
                    {
                        this.SetGoods(src, src.GoodsNoOfG);
                        if (string.IsNullOrEmpty(src.GoodsId))
                        {
                            return;
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// 根据商品编号设置商品
        /// </summary>
        /// <param name="goodsPriceAdjustDetail"></param>
        /// <param name="goodsNo"></param>
        private void SetGoods(GoodsPriceAdjustDetail goodsPriceAdjustDetail, string goodsNo)
        {
            try
            {
                // If the lookup throws, the error is shown and the row is left as it was. A null
                // result, meaning no such number, is handled by the overload below.
                Goods goods = GoodsVO.GetGoodsByNo(goodsNo);

                this.SetGoods(goodsPriceAdjustDetail, goods);
            }
            catch (Exception ex)
            {
                CommonTools.ShowError(ex);
            }
        }

        /// <summary>
        /// 设置商品
        /// </summary>
        /// <param name="goodsPriceAdjustDetail"></param>
        /// <param name="goods"></param>
        private void SetGoods(GoodsPriceAdjustDetail goodsPriceAdjustDetail, Goods goods)
        {
            if (goods != null)
            {
                // Only goods whose GsTypeFlag is "0" are accepted. For any other type, a warning
                // names the goods number and type, and every goods, price and jewelry field on the
                // row is reset to empty or zero.
                if (goods.GsTypeFlag.Equals("0"))
                {
                    // This is one RPC per row, priced against the bill's current price type. On
                    // failure GetPrice shows the error and returns 0, which becomes the original
                    // price.
                    goodsPriceAdjustDetail.OriginalPrice = this.GetPrice(goods.GoodsId, this.vo.PriceAdjust.PriceTypeId);
                    goodsPriceAdjustDetail.GoodsId = goods.GoodsId;
                    goodsPriceAdjustDetail.GoodsNoOfG = goods.GoodsNo;
                    goodsPriceAdjustDetail.GoodsNameOfG = goods.GoodsName;
                    goodsPriceAdjustDetail.BarcodeOfG = goods.Barcode;
                    goodsPriceAdjustDetail.GoodsDescOfG = goods.GoodsDesc;
                    goodsPriceAdjustDetail.HangPriceOfG = goods.HangPrice;

                    goodsPriceAdjustDetail.TotalPriceOfJ = goods.TotalPriceOfJ;											            //总价
                    goodsPriceAdjustDetail.Certificate1NoOfJ = goods.Certificate1NoOfJ;				                                //证书编号
                    goodsPriceAdjustDetail.Certificate1FeeOfJ = goods.Certificate1FeeOfJ;				                                //证书费
                    goodsPriceAdjustDetail.ColOfJ = goods.ColOfJ;									                            //颜色
                    goodsPriceAdjustDetail.JewelrySizeOfJ = goods.JewelrySizeOfJ;
                    goodsPriceAdjustDetail.PurityOfJ = goods.PurityOfJ;									                            //净度
                    goodsPriceAdjustDetail.FinishedWeightOfJ = goods.FinishedWeightOfJ;				                                //总重
                    goodsPriceAdjustDetail.GoldWeightOfJ = goods.GoldWeightOfJ;						                                //净重
                    goodsPriceAdjustDetail.GoldFinenessOfJ = goods.GoldFinenessOfJ;			    			                            //成色
                    goodsPriceAdjustDetail.MainStoneQtyOfJ = goods.MainStoneQtyOfJ;			    			                            //主石数量
                    goodsPriceAdjustDetail.MainStoneCtOfJ = goods.MainStoneCtOfJ;			    				                            //主石克拉
                    goodsPriceAdjustDetail.AuxStoneQtyOfJ = goods.AuxStoneQtyOfJ;							                                //副石数量
                    goodsPriceAdjustDetail.AuxStoneCtOfJ = goods.AuxStoneCtOfJ;								//副石克拉
                }
                else
                {
                    CommonTools.ShowWarning("商品编号为：[{0}]的商品的组装类型为：[{1}]，只能在零售销售中处理。", goods.GoodsNo, goods.GsTypeNameOfGgt);

                    goodsPriceAdjustDetail.OriginalPrice = 0;
                    goodsPriceAdjustDetail.GoodsId = "";
                    goodsPriceAdjustDetail.GoodsNoOfG = "";
                    goodsPriceAdjustDetail.GoodsNameOfG = "";
                    goodsPriceAdjustDetail.BarcodeOfG = "";
                    goodsPriceAdjustDetail.GoodsDescOfG = "";
                    goodsPriceAdjustDetail.TotalPriceOfJ = 0;
                    goodsPriceAdjustDetail.Certificate1NoOfJ = "";
                    goodsPriceAdjustDetail.Certificate1FeeOfJ = 0;
                    goodsPriceAdjustDetail.ColOfJ = "";
                    goodsPriceAdjustDetail.JewelrySizeOfJ = "";
                    goodsPriceAdjustDetail.PurityOfJ = "";
                    goodsPriceAdjustDetail.FinishedWeightOfJ = 0;
                    goodsPriceAdjustDetail.GoldWeightOfJ = 0;
                    goodsPriceAdjustDetail.GoldFinenessOfJ = "";
                    goodsPriceAdjustDetail.MainStoneQtyOfJ = 0;
                    goodsPriceAdjustDetail.MainStoneCtOfJ = 0;
                    goodsPriceAdjustDetail.AuxStoneQtyOfJ = 0;
                    goodsPriceAdjustDetail.AuxStoneCtOfJ = 0;
                }
            }
            else
            {
                // When no goods match, only the price, goods id and goods number are reset. The
                // other fields keep whatever they held before.
                CommonTools.ShowMsg("商品资料中没有输入的商品编号");

                goodsPriceAdjustDetail.OriginalPrice = 0;
                goodsPriceAdjustDetail.GoodsId = "";
                goodsPriceAdjustDetail.GoodsNoOfG = "";
                // Puts the focus back on the goods-number cell and opens its editor so the user
                // can retype. SendKeys then sends a left-arrow keystroke to the focused control.
                this.gvDetailList.FocusedColumn = this.colGoodsNoOfG;
                this.gvDetailList.FocusedRowHandle = gvDetailList.FocusedRowHandle;
                this.gvDetailList.ShowEditor();
                SendKeys.Send("{LEFT}");

            }
        }

        #region 数据验证
        /// <summary>
        /// 数据验证（先取消掉非法输入的字符，不必强制输入）
        /// </summary>
        /// <returns></returns>
        private bool ValidateInput()
        {
            // Moving focus off the grid and header editors, then calling EndEdit on both sources,
            // pushes pending on-screen values into vo before anything is checked.
            this.lblTitle.Focus();

            MasterSource.EndEdit();
            DetailSource.EndEdit();

            string message;

            // The checks run in order: header and per-row Verify, then a non-empty list, then the
            // ValidateDetail rules. The first failure stops the save.
            if (!ValidateMaster(out message))
            {
                CommonTools.ShowWarning(message);
                return false;
            }

            if (this.vo.PriceAdjustDetailList.Count == 0)
            {
                CommonTools.ShowMsg("请先输入调价商品。");
                return false;
            }

            if (!ValidateDetail())
                return false;

            return true;
        }

        /// <summary>
        /// 主表验证
        /// </summary>
        /// <param name="message"></param>
        /// <returns></returns>
        private bool ValidateMaster(out string msg)
        {
            // The header's Verify runs first; its message is returned through msg for the caller
            // to show.
            if (!this.vo.PriceAdjust.Verify(out msg)) return false;

            string colName;

            foreach (GoodsPriceAdjustDetail detail in this.vo.PriceAdjustDetailList)
            {
                // A failing row reports the column it objects to. That column is focused, and the
                // row's message goes back through msg.
                if (!detail.Verify(out colName, out msg))
                {
                    this.Focus(colName);
                    return false;
                }

            }

            // msg is null on success; the caller reads it only when false is returned.
            msg = null;
            return true;
        }

        /// <summary>
        /// 明细表验证
        /// </summary>
        /// <param name="message"></param>
        /// <returns></returns>
        private bool ValidateDetail()
        {
            // 1、商品不能出现重复。
            if (this.vo.PriceAdjustDetailList.IsGoodsIdDuplicate())
            {
                CommonTools.ShowMsg("不能添加相同的商品！");
                return false;
            }

            // A row whose goods number was never resolved (empty GoodsId) only has its
            // goods-number cell focused; no message is shown. AdjustedPrice must be strictly
            // positive: 0 and -5 are rejected, 0.01 passes.
            foreach (GoodsPriceAdjustDetail detail in this.vo.PriceAdjustDetailList)
            {
                if (string.IsNullOrEmpty(detail.GoodsId))
                {
                    base.Focus(this.gvDetailList, colGoodsNoOfG.FieldName);
                    return false;
                }

                if (detail.AdjustedPrice <= 0)
                {
                    CommonTools.ShowMsg("商品调后价不能小于或等于零！");
                    base.Focus(this.gvDetailList,colAdjustedPrice.FieldName);
                    return false;
                }
            }

            return true;
        }

        #endregion 数据验证

        #region 选入相关操作员
        private void btnAdjustorName_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            Employee employee;
            // Only the selected employee's name is stored on the header. Cancelling the picker
            // leaves the current name unchanged.
            if (SelectEmployeeForm.Get(out employee))
            {
                this.vo.PriceAdjust.AdjustorName = employee.EmpName;
            }
        }
        #endregion

        /// <summary>
        /// 价格体系的返回事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPriceTypeId_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The old id is kept so the rows are cleared only when the type really changes.
            // Example: a bill on type A with three rows; the user confirms and picks A again, so
            // the rows stay; if the user picks B, they are cleared. Clearing is needed because
            // each row's OriginalPrice came from GetPrice for the old type.
            string priceTypeIdOld = this.vo.PriceAdjust.PriceTypeId;

            // The user is asked to confirm only when rows exist. Declining stops before the picker
            // opens.
            if (this.vo.PriceAdjustDetailList.Count > 0)
            {
                if (!CommonTools.Confirm("修改价格体系后将清空调价单明细，是否继续？")) return;
            }

            GARTEDOR.MOD.PriceType priceType;
            // The picker is given the header's price type property, which the header stores as a
            // Code.
            if (GARTEDOR.SelectData.SelectPriceTypeForm.Get(this.vo.PriceAdjust.PriceTypeProp, out priceType))
            {
                this.vo.PriceAdjust.PriceTypeId = priceType.PriceTypeId;
                this.vo.PriceAdjust.PriceTypeNameOfP = priceType.PriceTypeName;
                // Unlike NewAdjust, which fills a separate instance, this keeps a reference to the
                // picker's own object.
                this.vo.PriceType = priceType;
                
                if (!string.Equals(priceTypeIdOld, priceType.PriceTypeId))
                {
                    this.vo.PriceAdjustDetailList.Clear();
                }
            }
        }
        #region 明细列表选入相关
        #region 选入商品
        private void rpnGoodsNo_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            GARTEDOR.MOD.GoodsList goodsList = null;

            // Several goods can be picked at once. The first goes into the focused row and the
            // rest are appended as new rows. Setting GoodsNoOfG on each row fires Detail_Changed,
            // which runs the full SetGoods lookup.
            if (SelectGoodsForm.Get(false, ref goodsList))
            {
                for (int i = 0; i < goodsList.Count; i++)
                {
                    GoodsPriceAdjustDetail detail = null;

                    if (i == 0)
                    {
                        // If focus is on the grid's new-item row and no object exists yet,
                        // AddNewRow creates one. That raises InitNewRow, so SetNewRow assigns the
                        // ids and the subscription.
                        if (this.gvDetailList.IsNewItemRow(this.gvDetailList.FocusedRowHandle) && this.gvDetailList.GetRow(this.gvDetailList.FocusedRowHandle) == null)
                            this.gvDetailList.AddNewRow();

                        detail = this.gvDetailList.GetRow(this.gvDetailList.FocusedRowHandle) as GoodsPriceAdjustDetail;
                    }
                    else
                    {
                        // Rows after the first are created directly, so InitNewRow never fires for
                        // them. SetNewRow is called by hand to give them ids and the Changed
                        // subscription before they join the list.
                        detail = new GoodsPriceAdjustDetail();

                        this.SetNewRow(ref detail);

                        vo.PriceAdjustDetailList.Add(detail);
                    }

                    Goods goods = goodsList[i];

                    // The number is set last, after the row is subscribed, so the lookup in
                    // Detail_Changed does run.
                    detail.GoodsNoOfG = goods.GoodsNo;
                }
            }
        }
        #endregion 选入商品
        #endregion

        /// <summary>
        /// 调用——获取价格
        /// </summary>
        /// <param name="goodsId"></param>
        /// <param name="priceTypeId"></param>
        /// <returns></returns>
        private double GetPrice(string goodsId,string priceTypeId)
        {
            // The request also carries the header's price type property. On failure the error is
            // shown and 0 is returned, so callers store a zero original price rather than
            // stopping.
            GoodsPriceRequest request = new GoodsPriceRequest();
            request.ActionMode = GoodsPriceRequest.ActionType.GetPrice;
            request.GoodsId = goodsId;
            request.PriceTypeId = priceTypeId;
            request.PriceTypeProp = vo.PriceAdjust.PriceTypeProp;

            Response<double> response = Rpc.Call<double>(request);

            if (response.IsDone)
            {
                return response.Value;
            }
            else
            {
                CommonTools.ShowError(response.Exception);
                return 0;
            }
           
        }

        #region 窗体按钮重载方式
        #region 保存（重载）
        /// <summary>
        /// 保存
        /// </summary>
        [MethodProperty(MethodName = "保存", Separate = SeparatePos.StartNewGroup,Sequence = 3)]
        private void Save()
        {
            // Checks run first. Only for purchase price types, ValidatePrice also compares
            // adjusted prices with the lowest supply prices, and the user may stop the save there.
            if (!ValidateInput()) return;

            if (vo.PriceAdjust.PriceTypeProp == PriceTypePropsEnu.Purchase.Code)
            {
                if (!this.ValidatePrice()) return;
            }

            GoodsPriceAdjustRequest request = new GoodsPriceAdjustRequest();
            request.PriceAdjust = this.vo;

            // Show enables the Save button only for Add and Modify, so these two branches cover
            // how Save is normally reached.
            if (this.ActionCode == ActionType.Add)
            {
                request.ActionMode = GoodsPriceAdjustRequest.ActionType.Insert;
            }
            else if (this.ActionCode == ActionType.Modify)
            {
                request.ActionMode = GoodsPriceAdjustRequest.ActionType.Update;
            }
            

            Response<GoodsPriceAdjustVO> response = Rpc.Call<GoodsPriceAdjustVO>(request);

            if (response.IsDone)
            {
                // The server copy replaces vo so that Show copies the saved header back to the
                // caller. The message tells the user that prices change only after the bill is
                // executed.
                this.vo = response.Value;
                string m = "\r\n该调价单还没有执行，只有执行后才会对产品相应的价格进行调整。\r\n";
                CommonTools.ShowMsg("保存成功!" + m);
                this.FormState = GARTEDOR.CommonData.FormStateType.Browsed;
                // Setting DialogResult on a modal form closes it and returns that result from
                // ShowDialog; a non-modal form is closed directly.
                if (this.Modal)
                {
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    this.Close();
                }
            }
            else
            {
                CommonTools.ShowError(response.Exception);
            }
        }
        #endregion

        #region 审核（重载）
        /// <summary>
        /// 审核
        /// </summary>
        [MethodProperty(MethodName = "审核", Sequence = 4)]
        private void Audit()
        {
            // The confirmation text depends on whether the bill targets a price type or adjusts
            // goods prices without one.
            if (string.IsNullOrEmpty(vo.PriceAdjust.PriceTypeId))
            {
                if (!CommonTools.Confirm("审核调价单后，将会对调价单中商品的相关价格进行调整！\r\n是否继续审核？")) return;
            }
            else
            {
                if (!CommonTools.Confirm("审核调价单后，将会对相关的价格体系进行调整！\r\n是否继续审核？")) return;
            }

            // Checks the server for similar unaudited bills. Either a refusal or an RPC failure
            // stops the audit before any edits are committed.
            if (!this.IsExist()) return;

            this.MasterSource.EndEdit();
            this.DetailSource.EndEdit();

            GoodsPriceAdjustRequest request = new GoodsPriceAdjustRequest();
            
            request.PriceAdjust = this.vo; 
            request.ActionMode = GoodsPriceAdjustRequest.ActionType.Audit;

            Response<GoodsPriceAdjustVO> response = Rpc.Call<GoodsPriceAdjustVO>(request);

            if (response.IsDone)
            {
                // The message is shown before vo is replaced, so the BillNo argument comes from
                // the pre-audit header.
                CommonTools.ShowMsg("调价单审核成功！\r\n相应的价格已经变更。", this.vo.PriceAdjust.BillNo);
                this.vo = response.Value;

                this.FormState = GARTEDOR.CommonData.FormStateType.Browsed;
                if (this.Modal)
                {
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    this.Close();
                }
            }
            else
            {
                CommonTools.ShowError(response.Exception);
            }
        }

        #endregion

        #region 取消（重载）
        /// <summary>
        /// 取消
        /// </summary>
        [MethodProperty(MethodName = "作废", Sequence = 5)]
        private void Cancel()
        {
            // Cancel asks for no confirmation. It commits pending edits, sends the whole VO with
            // the Cancel mode and, on success, switches the form to read-only before closing.
            this.MasterSource.EndEdit();
            this.DetailSource.EndEdit();

            GoodsPriceAdjustRequest request = new GoodsPriceAdjustRequest();
            request.PriceAdjust = this.vo;
            request.ActionMode = GoodsPriceAdjustRequest.ActionType.Cancel;

            Response<GoodsPriceAdjustVO> response = Rpc.Call<GoodsPriceAdjustVO>(request);

            if (response.IsDone)
            {
                this.vo = response.Value;
                CommonTools.ShowMsg("保存成功");
                this.SetViewState();

                this.FormState = GARTEDOR.CommonData.FormStateType.Browsed;
                if (this.Modal)
                {
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    this.Close();
                }
            }
            else
            {
                CommonTools.ShowError(response.Exception);
            }
        }
        #endregion

        #endregion

        private void btDelRow_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // DetailSource is bound to vo's detail list, so removing its current item removes the
            // row from the bill. Nothing happens when no detail row is current.
            if (this.DetailSource.Current as GoodsPriceAdjustDetail != null) 
                this.DetailSource.RemoveCurrent();
        }

        /// <summary>
        /// 添加新行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvDetailList_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
            // The grid has already created the row object at e.RowHandle when this fires, for the
            // new-item row and for AddNewRow alike.
            GoodsPriceAdjustDetail newRow = this.gvDetailList.GetRow(e.RowHandle) as GoodsPriceAdjustDetail;

            this.SetNewRow(ref newRow);
        }

        private void SetNewRow(ref GoodsPriceAdjustDetail newRow)
        {
            // Each row gets a new key and the header's BillId, then exactly one Changed
            // subscription.
            newRow.DetailId = Sequence.NewKey();
            newRow.BillId = this.vo.PriceAdjust.BillId;

            newRow.Changed -= this.Detail_Changed;
            newRow.Changed += this.Detail_Changed;
        }

        #region 从EXCEL导入导出
        #region 从EXCEL文档导入
        [MethodProperty(MethodName = "下载Excel模板", Image = "Reset")]
        private void Download()
        {
            // Writes the template embedded in the project resources to a file chosen through
            // FileUtil.
            FileUtil.DownloadExcel("商品调价单模板.xls", GARTEDOR.PriceTypeUI.Properties.Resources.商品调价单模板);
        }

        /// <summary>
        /// 导入EXCEL
        /// </summary>
        [MethodProperty(MethodName = "导入Excel", Image = "Export")]
        private void ImportExcel()
        {
            // Nothing changes if the sheet is empty or the import is cancelled. Otherwise all
            // existing rows are cleared first, so a failed goods lookup afterwards leaves the bill
            // with no rows.
            DataTable dt = DataImportUtil.ImportExcel();

            if (dt != null && dt.Rows.Count > 0)
            {
                //先清空
                this.vo.PriceAdjustDetailList.Clear();

                this.ImportDataTable(dt);
            }
        }

        /// <summary>
        /// 获得商品编号列表
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="name"></param>
        /// <returns></returns>
        private List<string> GetGoodsNoList(DataTable dt, string name)
        {
            // Blank cells are skipped and duplicates are kept; the server lookup receives the
            // numbers as they stand.
            List<string> goodsNoList = new List<string>();

            foreach (DataRow dr in dt.Rows)
            {
                string str = DataImportUtil.GetColumnString(dr, name);

                if (!string.IsNullOrEmpty(str))
                    goodsNoList.Add(str);
            }

            return goodsNoList;
        }

        /// <summary>
        /// 获得商品列表
        /// </summary>
        /// <param name="goodsNoList"></param>
        /// <returns></returns>
        private GoodsList GetGoodsList(List<string> goodsNoList)
        {
            // One batch request resolves every number. The goods are read from the DataPack entry
            // with that fixed key, and null is returned on RPC failure or when the entry is not a
            // GoodsList.
            GoodsRequest request = new GoodsRequest();
            request.Action = GoodsRequest.ActionType.GetByNoList;
            request.GoodsNoList = goodsNoList;

            Response<DataPack> response = Rpc.Call<DataPack>(request);

            if (response.IsDone)
            {
                DataPack dataPack = response.Value;
                return dataPack["相同编号"] as GoodsList;
            }
            else
            {
                CommonTools.ShowError(response.Exception);
                return null;
            }
        }

        /// <summary>
        /// 导入数据
        /// </summary>
        /// <param name="dt"></param>
        private void ImportDataTable(DataTable dt)
        {
            try
            {
                // Counts the spreadsheet rows whose goods number did not match any goods.
                int count = 0;

                GoodsPriceAdjustDetailList detailList = new GoodsPriceAdjustDetailList();

                using (DevExpress.Utils.WaitDialogForm dialog = new DevExpress.Utils.WaitDialogForm())
                {
                    dialog.Caption = "正在从数据库检索数据，请稍候...";

                    GoodsList goodsList = this.GetGoodsList(this.GetGoodsNoList(dt, "商品编号"));//从EXCEL中获得商品编号查询数据库得到的商品列表

                    if (goodsList == null)
                    {
                        return;
                    }

                    // Same columns as the sheet plus an error-note column. It collects the
                    // unmatched rows to show after the import.
                    DataTable dtError = dt.Clone();
                    dtError.Columns.Add("错误备注");

                    dialog.Caption = "正在从导入数据，请稍候...";
                    //根据EXCEL中的数据检索结果得到完整的商品列表
                    Dictionary<string, Goods> goodsTable = new Dictionary<string, Goods>();
                    // If the server returns more than one goods with the same number, the first
                    // one wins.
                    foreach (Goods goods in goodsList)
                    {
                        if (!goodsTable.ContainsKey(goods.GoodsNo))
                            goodsTable[goods.GoodsNo] = goods;
                    }

                    // Each matched row gets its ids, name, adjusted price and remark from the
                    // sheet, plus an original price from one GetPrice RPC per row. Unlike
                    // SetGoods, no assembly-type check is made and the hang-price and jewelry
                    // fields are not filled.
                    foreach (DataRow dr in dt.Rows)
                    {
                        GoodsPriceAdjustDetail detail = new GoodsPriceAdjustDetail();

                        string goodsNoOfG = DataImportUtil.GetColumnString(dr, "商品编号");
                        if (goodsTable.ContainsKey(goodsNoOfG))
                        {
                            Goods goods = goodsTable[goodsNoOfG];

                            detail.DetailId = Sequence.NewKey();
                            detail.BillId = this.vo.PriceAdjust.BillId;

                            detail.GoodsId = goods.GoodsId;
                            detail.GoodsNoOfG = goodsNoOfG;
                            detail.GoodsNameOfG = goods.GoodsName;
                            detail.AdjustedPrice = DataImportUtil.GetColumnDouble(dr, "商品调后价");
                            detail.Remark = DataImportUtil.GetColumnString(dr, "备注");

                            detail.OriginalPrice = GetPrice(detail.GoodsId, this.vo.PriceAdjust.PriceTypeId);

                            // The subscription comes after the fields are set, so assigning
                            // GoodsNoOfG above does not start a second lookup for each imported
                            // row.
                            detail.Changed -= this.Detail_Changed;
                            detail.Changed += this.Detail_Changed;

                            vo.PriceAdjustDetailList.Add(detail);
                        }
                        else
                        {
                            // Rows.Add returns the new row, whose error column is then set.
                            // Example: 10 sheet rows with 2 unknown numbers end with 8 rows
                            // imported and an error count of 2.
                            dtError.Rows.Add(dr.ItemArray)["错误备注"] = "该商品的数据不存在";
                            count++;
                        }

                        // The list was cleared before importing, so its count equals the rows
                        // imported so far.
                        dialog.Caption = string.Format("已导入{0}条，错误{1}条...", vo.PriceAdjustDetailList.Count, count);

                    }

                    dialog.Close();

                    if (count > 0)
                    {
                        CommonTools.ShowWarning("存在" + count + "行无效数据，请浏览“备注”栏的错误提示！");
                        WarningListForm.Show(dtError);
                    }
                }


            }
            finally
            {
                // Runs on every exit, including the early return when the goods lookup fails.
                GARTEDOR.UtilityTools.CommonTools.CloseWait();
            }

        }
        #endregion

        #endregion 从EXCEL导入导出

        /// <summary>
        /// 验证价格<br />
        /// 
        /// 调价单商品销售价格低于最低供应价，系统提示给出警告，是否查看
        /// </summary>
        private bool ValidatePrice()
        {
            // The distinct goods ids are sent in one request. For each row whose id appears in the
            // reply, DiffPrice = AdjustedPrice minus the returned price, and IsLow is set when
            // that difference is negative. Example: adjusted 95, supply price 100, so DiffPrice is
            // -5, IsLow is true, and the row is counted. Rows with no match keep their earlier
            // values.
            List<string> goodsIdList = new List<string>();
            foreach (GoodsPriceAdjustDetail detail in vo.PriceAdjustDetailList)
            {
                if (!goodsIdList.Contains(detail.GoodsId))
                {
                    goodsIdList.Add(detail.GoodsId);
                }
            }

            int count = 0;

            GoodsPriceAdjustRequest request = new GoodsPriceAdjustRequest();
            request.ActionMode = GoodsPriceAdjustRequest.ActionType.ValidatePrice;
            request.GoodsIdList = goodsIdList;

            Response<GoodsPriceQueryList> response = Rpc.Call<GoodsPriceQueryList>(request);

            if (response.IsDone)
            {
                foreach (GoodsPriceAdjustDetail detail in vo.PriceAdjustDetailList)
                {
                    foreach (GoodsPriceQuery row in response.Value)
                    {
                        if (string.Equals(detail.GoodsId, row.GoodsId))
                        {
                            detail.DiffPrice = detail.AdjustedPrice - row.Price;
                            detail.IsLow = detail.DiffPrice < 0;
                            // Only the displayed supply price is rounded; DiffPrice above uses the
                            // unrounded value.
                            detail.SupplierMinPrice = BizMathUtil.Round(row.Price);

                            if (detail.DiffPrice < 0)
                            {
                                count++;
                            }
                        }
                    }
                }
            }
            else
            {
                CommonTools.ShowError(response.Exception);
                return false;
            }

            // If any row is low, choosing to view shows the difference and supply-price columns
            // and returns false, so the save stops. Declining returns true and the save goes
            // ahead.
            if (count > 0) //调价过程发现明细存在如下情况，是否查看
            {
                if (CommonTools.Confirm("该调价单的商品明细中存在调整后的价格低于最低供应价的情况，是否查看？"))
                {

                    this.colDiffPrice.Visible = true;
                    this.colSupplierMinPrice.Visible = true;

                    return false;
                }
                {
                    return true;
                }
            }
            else return true;
        }

        /// <summary>
        /// 判断是否存在相同单据
        /// </summary>
        /// <returns></returns>
        private bool IsExist()
        {
            // Pending edits are committed so the server compares the bill as it appears on screen.
            MasterSource.EndEdit();
            DetailSource.EndEdit();

            GoodsPriceAdjustRequest request = new GoodsPriceAdjustRequest();
            request.PriceAdjust = this.vo;
            request.ActionMode = GoodsPriceAdjustRequest.ActionType.IsExist;

            Response<GoodsPriceAdjustVOList> response = Rpc.Call<GoodsPriceAdjustVOList>(request);
            if (response.IsDone)
            {
                // A null or empty reply means no similar bill exists and the audit may go on. An
                // RPC failure returns false.
                if (response.Value == null)
                {
                    return true; 
                }

                string goodsPriceAdjustCode = null;
                foreach (GoodsPriceAdjustVO priceAdjust in response.Value)
                {
                    // Each bill number is prefixed with the separator, so bills X and Y produce
                    // "：X：Y" in the prompt.
                    goodsPriceAdjustCode = goodsPriceAdjustCode + "：" + priceAdjust.PriceAdjust.BillNo;
                }

                if (response.Value.Count > 0)
                {
                    if (CommonTools.Confirm("该价格体系未审核的单据中存在和此单据相同的" + response.Value.Count + "个单据，单据编号分别为" + goodsPriceAdjustCode + "，是否继续审核？"))
                        return true;
                    return false;
                }
                return true;
            }
            else
            {
                CommonTools.ShowError(response.Exception);
                return false;
            }

        }

        /// <summary>
        /// GoodsPriceAdjustEditForm 加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GoodsPriceAdjustEditForm_Load(object sender, EventArgs e)
        {
            //界面显示后处理相关界面
            this.SetUI();
        }

        /// <summary>
        /// Runs on Load, after Show has bound the form. When the jewelry module is off, every
        /// column whose Tag is "jewelry" is hidden.
        /// </summary>
        private void SetUI()
        {
            // 是否没有开通珠宝版模块
            if (!Global.HasJewelry)
            {
                foreach (GridColumn col in gvDetailList.Columns)
                {
                    if (col.Tag != null && col.Tag.ToString() == "jewelry")
                    {
                        col.Visible = false;
                    }
                }
            }
        }
    }
}
