/*
 * Dialog for creating and processing a retail deposit bill. The static Show methods pick a mode
 * and either load the server copy by id and version or build a new bill from a retail StoIoVO.
 * They bind the header to bindingSource and the lines to bsDetailList, and leave only that mode's
 * toolbar buttons. The toolbar methods validate through ValidInput and save the whole vo in one
 * RPC call through DoSave, then close with OK so Show can call the caller's refresh callback.
 * obj_Changed enforces field rules as the user edits.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

using GARTEDOR.BaseUI;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.RPC.PROXY;
using GARTEDOR.SelectData;
using GARTEDOR.UtilityControls;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.SalesUI
{
    /// <summary>
    /// Hidden from the menu; the form is reached only through its static Show methods.
    /// </summary>
    [ModuleInfoAttribute(ModuleName = "零售管理.零售定金单编辑", IsShowInMenu = false, ModuleType = ModuleTypes.None)]
    public class RetailDepositEditForm : SingleBaseForm
    {
        private DevExpress.XtraEditors.GroupControl groupTop;
        private ButtonEditEx beEmpId;
        private LabelEx labelEx5;
        private LabelEx labelEx1;
        private TextEditEx txtBillNo;
        private DateEditEx dateEditEx1;
        private LabelEx labelEx3;
        private DateEditEx txtBillDate;
        private LabelEx labelEx2;
        private WarehouseButtonEdit txtWarehouseId;
        private TextEditEx txtWarehouseName;
        private LabelEx labelEx6;
        private DevExpress.XtraEditors.GroupControl groupBottum;
        private LabelEx labelEx9;
        private TextEditEx textEditEx2;
        private LabelEx labelEx8;
        private TextEditEx textEditEx1;
        private LabelEx labelEx7;
        private TextEditEx txtAmount;
        private ComBoxEx cmbDepositType;
        private LabelEx labelEx4;
        private ComBoxEx cbSex;
        private ComBoxEx cmbCertType;
        private LabelEx labelEx31;
        private LabelEx labelEx11;
        private TextEditEx txtMobile;
        private LabelEx labelEx12;
        private TextEditEx txtPhone;
        private LabelEx labelEx13;
        private TextEditEx txtIdCard;
        private LabelEx labelEx16;
        private MemoEditEx memoEditEx1;
        private LabelEx labelEx10;
        private DevExpress.XtraEditors.GroupControl groupDetail;
        private DevExpress.XtraGrid.GridControl gcList;
        private DevExpress.XtraGrid.Views.Grid.GridView gvList;
        private GridStyleController gridStyleController;
        private System.Windows.Forms.BindingSource bsDetailList;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsNoOfG;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsNameOfG;
        private DevExpress.XtraGrid.Columns.GridColumn colColor;
        private DevExpress.XtraGrid.Columns.GridColumn colSizeValue;
        private DevExpress.XtraGrid.Columns.GridColumn colSalePrice;
        private DevExpress.XtraGrid.Columns.GridColumn colQty;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colIsPresent;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit isCheck;
        private DevExpress.XtraGrid.Columns.GridColumn colIsRedemptionPoints;
        private LabelEx labelEx14;
        private TextEditEx textEditEx3;
        private ComBoxEx cmbPaytype;
        private LabelEx lblPayType;
        private LabelEx labelEx15;
        private TextEditEx txtCardNo;

        public RetailDepositEditForm()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Certificate and pay type codes are fetched in one call, with both type codes in the
            // quoted list. If the call fails, both combos stay unbound.
            Response<PubCodeList> responseHelper = Rpc.Call<PubCodeList>(new PubCodeSelectRequest() { Type = "'ZJ','CT'" });
            if (responseHelper.IsDone)
            {
                //证件类型
                cmbCertType.Bind(GetPubCodeListByType(responseHelper.Value, "ZJ"), BindHandler);
                //收银类型
                cmbPaytype.Bind(GetPubCodeListByType(responseHelper.Value, "CT"), BindHandler);
            }
        }

        /// <summary>
        /// Returns only the codes of one type, with an empty PubCode at index 0 so the combo offers
        /// a blank choice.
        /// </summary>
        private PubCodeList GetPubCodeListByType(PubCodeList src, string type)
        {
            PubCodeList dest = new PubCodeList();
            foreach (var item in src)
            {
                if (item.Type == type)
                    dest.Add(item);
            }
            dest.Insert(0, new PubCode());

            return dest;
        }

        private void BindHandler(PubCode obj, out object value, out string text)
        {
            // The code is used as both the stored value and the shown text.
            value = obj.Code;
            text = obj.Code;
        }


        /// <summary>
        /// Callback for the modes that only need the header; it receives vo.RetailDeposit after the
        /// dialog ends with OK.
        /// </summary>
        public delegate void RefreshHandler(RetailDeposit obj);

        /// <summary>
        /// Callback used only by ShowAdd; it receives the whole saved VO, header and lines.
        /// </summary>
        public delegate void RefreshVOHandler(RetailDepositVO vo);


        /// <summary>
        /// Creates a deposit from a retail bill. The new RetailDeposit passed to Show is not read
        /// when _isNew is true, because the header is built from stoIoVO instead. Returns true only
        /// when the bill was saved and the dialog closed with OK.
        /// </summary>
        public static bool ShowAdd(IWin32Window owner, StoIoVO stoIoVO, RefreshVOHandler handler)
        {
            RetailDeposit obj = new RetailDeposit();
            if (RetailDepositEditForm.Show(owner, obj, stoIoVO, null, handler, true, true, "新增", "Save"))
            {
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Editable mode with only Save enabled; the bill is reloaded from the server before the
        /// form opens.
        /// </summary>
        public static void ShowModify(IWin32Window owner, RetailDeposit obj, RefreshHandler handler)
        {
            RetailDepositEditForm.Show(owner, obj, null, handler, null, false, true, "修改", "Save");
        }

        /// <summary>
        /// Read-only mode with no action button, so the form can only be closed.
        /// </summary>
        public static void ShowView(IWin32Window owner, RetailDeposit obj, RefreshHandler handler)
        {
            RetailDepositEditForm.Show(owner, obj, null, handler, null, false, false, "浏览");
        }

        /// <summary>
        /// Audit, AntiAudit, Cancel and Return open the bill read-only with only their own button,
        /// so the user confirms the action without editing fields.
        /// </summary>
        public static void ShowAudit(IWin32Window owner, RetailDeposit obj, RefreshHandler handler)
        {
            RetailDepositEditForm.Show(owner, obj, null, handler, null, false, false, "审核", "Audit");
        }

        public static void ShowAntiAudit(IWin32Window owner, RetailDeposit obj, RefreshHandler handler)
        {
            RetailDepositEditForm.Show(owner, obj, null, handler, null, false, false, "弃审", "AntiAudit");
        }

        public static void ShowCancel(IWin32Window owner, RetailDeposit obj, RefreshHandler handler)
        {
            RetailDepositEditForm.Show(owner, obj, null, handler, null, false, false, "作废", "Cancel");
        }

        public static void ShowReturn(IWin32Window owner, RetailDeposit obj, RefreshHandler handler)
        {
            RetailDepositEditForm.Show(owner, obj, null, handler, null, false, false, "退订", "Return");
        }

        /// <summary>
        /// Shared entry for every mode. _isNew builds a fresh bill from stoIoVO, otherwise the
        /// current server copy is loaded. _isEditable false switches the form to view state.
        /// </summary>
        private static bool Show(IWin32Window owner, RetailDeposit obj, StoIoVO stoIoVO, RefreshHandler handler, RefreshVOHandler refreshVOHandler, bool _isNew, bool _isEditable, string text, params string[] methodNames)
        {
            RetailDepositVO retailDepositVO = null;
            if (!_isNew)
            {
                // Loads the bill by id and version. A null result covers both a failed call, whose
                // error is already shown, and a bill changed by someone else since it was listed.
                retailDepositVO = Get(obj.BillId, obj.Version);
                if (retailDepositVO == null)
                {
                    CommonTools.ShowWarning("单据可能已被别的用户修改，请重新查询后再尝试该操作。");
                    return false;
                }
            }
            // The form is disposed when Show returns, after the callbacks have run.
            using (RetailDepositEditForm form = new RetailDepositEditForm())
            {
                if (_isNew)
                {
                    form.vo = new RetailDepositVO();
                    form.stoIoVO = stoIoVO;
                    // stoIoVO must be assigned first, since NewRetailDeposit reads its Amount,
                    // ShiftrecordId and retail detail list.
                    form.vo.RetailDeposit.Copy(form.NewRetailDeposit());
                    // Clearing first leaves exactly the converted retail lines in the list.
                    form.vo.RetailDepDetailList.Clear();
                    // Runs after the header copy because each detail line takes vo.BillId, which
                    // is only set once NewRetailDeposit has been copied in.
                    form.vo.RetailDepDetailList.AddRange(form.RetailDetail2RetailDepDetail(form.stoIoVO.retaildetaillist));
                }
                else
                {
                    form.vo = retailDepositVO;
                }
                // A null or empty text keeps the plain 零售定金单 title; otherwise the mode name is
                // appended, as in 零售定金单 - 审核.
                if (!string.IsNullOrEmpty(text))
                {
                    form.Text += " - " + text;
                    form.lblTitle.Caption += " - " + text;
                }
                form.refreshHandler = handler;
                form.refreshVOHandler = refreshVOHandler;
                // BindUI must run after vo is set, because it binds to vo's objects and subscribes
                // to vo.RetailDeposit.
                form.BindUI();
                if (!_isEditable)
                {
                    form.SetViewState();
                }
                // Only toolbar buttons named in methodNames stay enabled and every other UI method
                // button is hidden. ShowView passes none, so the form shows no action button at
                // all.
                List<string> names = new List<string>(methodNames);
                foreach (MethodInfo mi in form.GetAllUIMethods(true))
                {
                    string name = mi.Name;
                    if (names.Contains(name))
                    {
                        form.Toolbar.EnableButton(name);
                    }
                    else
                    {
                        form.Toolbar.HideButton(name);
                    }
                }
                // The refresh callbacks fire only when the dialog ends with OK, which Submit and a
                // successful DoSave set while the form is modal.
                if (form.ShowDialog(owner) == DialogResult.OK)
                {
                    if (form.refreshHandler != null) form.refreshHandler(form.vo.RetailDeposit);
                    if (form.refreshVOHandler != null) form.refreshVOHandler(form.vo);
                    return true;
                }
                else
                    return false;
            }
        }

        /// <summary>
        /// 零售明细行转为零售定金单明细
        /// </summary>
        private RetailDepDetailList RetailDetail2RetailDepDetail(RetailDetailList detailList)
        {
            // Each retail line becomes one deposit line with a new DetailId and the current
            // vo.BillId, so vo must already hold the new header. Prices go through
            // BizMathUtil.Round, while Qty and Amount are copied as they are. An empty list yields
            // an empty result.
            RetailDepDetailList list = new RetailDepDetailList();
            foreach (RetailDetail detail in detailList)
            {
                RetailDepDetail depdetail = new RetailDepDetail();
                depdetail.BillId = vo.BillId;
                depdetail.DetailId= Sequence.NewKey();
                depdetail.GoodsId = detail.GoodsId;
                depdetail.GoodsNoOfG = detail.GoodsNoOfG;
                depdetail.GoodsNameOfG = detail.GoodsNameOfG;
                depdetail.Color = detail.Color;
                depdetail.SizeValue = detail.SizeValue;
                depdetail.OriginalSalePrice = BizMathUtil.Round(detail.OriginalSalePrice);
                depdetail.SalePrice = BizMathUtil.Round(detail.SalePrice);
                depdetail.TaxRate = detail.TaxRate;
                depdetail.IsPresent = detail.IsPresent;
                depdetail.IsRedemptionPoints = detail.IsRedemptionPoints;
                depdetail.IsReturn = detail.IsReturn;
                depdetail.PerIntegral = detail.PerIntegral;
                depdetail.TotalIntegral = detail.TotalIntegral;
                depdetail.VipNo = detail.VipNo;
                depdetail.UnitOfG = detail.UnitOfG;
                depdetail.RefDetailId = detail.RefDetailId;
                depdetail.Discount = detail.Discount;
                depdetail.Qty = detail.Qty;
                depdetail.Amount = detail.Amount;

                list.Add(depdetail);
            }
            return list;
        }

        private void BindUI()
        {
            // Reassigning the data sources makes the editors and the grid show vo's current header
            // and line list.
            bindingSource.DataSource = vo.RetailDeposit;
            bsDetailList.DataSource = vo.RetailDepDetailList;
            // BindUI runs again after every successful save, so the handler is detached first to
            // keep exactly one subscription.
            vo.RetailDeposit.Changed -= obj_Changed;
            vo.RetailDeposit.Changed += obj_Changed;
        }

        /// <summary>
        /// Runs for every field change on the bound RetailDeposit. Only the four cases below are
        /// handled, and other fields pass through untouched.
        /// </summary>
        private void obj_Changed(RetailDeposit src, RetailDeposit.EventFlag flag)
        {
            switch (flag)
            {
                case RetailDeposit.EventFlag.FldAmount:
                    // A negative deposit is reset to 0 after the warning, so the bound value never
                    // stays below zero.
                    if (src.Amount < 0)
                    {
                        CommonTools.ShowWarning("定金不能小于0。");
                        src.Amount = 0;
                    }
                    break;
                case RetailDeposit.EventFlag.FldBillDate:
                case RetailDeposit.EventFlag.FldArrivalDate:
                    // The required arrival date is pulled up to the bill date when it would fall
                    // earlier, whichever of the two dates was edited.
                    if (src.BillDate > src.ArrivalDate)
                    {
                        CommonTools.ShowWarning("下定日期 不能晚于 要求到货日期。");
                        src.ArrivalDate = src.BillDate;
                    }
                    break;
                case RetailDeposit.EventFlag.FldPayTypeId:
                    // The card number can only be typed when the pay type code is 刷卡. Every other
                    // pay type makes it read-only again.
                    txtCardNo.ReadOnly = !"刷卡".Equals(src.PayTypeId);
                    break;
                case RetailDeposit.EventFlag.FldCardNo:
                    if (string.IsNullOrEmpty(src.CardNo))
                    {
                        txtCardNo.ToolTip = "";
                    }
                    else
                    {
                        // A number with neither '^' nor '=' comes back unchanged, so writing the
                        // parsed value back stays stable if the handler runs again. The tooltip
                        // shows the parsed number.
                        src.CardNo = ParseCardNo(src.CardNo);
                        txtCardNo.ToolTip = src.CardNo;
                    }
                    break;
            }
        }

        [MethodPropertyAttribute(MethodName = "确定", Sequence = 1, Image="Save")]
        private void Submit()
        {
            // Submit only validates and closes the dialog. It makes no remote call.
            if (!ValidInput()) return;

            // In a modal dialog, setting DialogResult closes it and lets Show run the refresh
            // callbacks; a non-modal form just closes.
            if (this.Modal)
            {
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                this.Close();
            }
        }

        [MethodPropertyAttribute(MethodName = "保存", Sequence = 1)]
        private void Save()
        {
            // A bill number is checked for reuse only when one was entered. An empty number goes
            // straight to DoSave.
            if (!string.IsNullOrEmpty(vo.BillNo))
            {
                //检查单据编号
                SqlBuilder filter = SqlBuilder.Equal("bill_no", vo.BillNo).Add(SqlBuilder.NotEqual("bill_id", vo.BillId));
                // The filter excludes this bill's own BillId, so re-saving a bill under its
                // current number passes. Any other deposit bill with the same number blocks the
                // save and focuses the number box.
                if (RetailDepositProxy.Count(filter.ToString()) > 0)
                {
                    CommonTools.ShowWarning("单据编号已被其它零售定金单据使用，请重新输入。");
                    Focus("BillNo");
                    return;
                }
            }
            DoSave();
        }

        [MethodPropertyAttribute(MethodName = "审核", Sequence = 2)]
        private void Audit()
        {
            // Audit, AntiAudit and Cancel only set the state flag and go through the same save. If
            // validation or the call fails, the flag stays changed on vo.
            vo.BillStateFlag = "OP";
            // ValidInput sees state OP here, so the missing-phone question asked for NA bills is
            // not asked when auditing.
            DoSave();
        }

        [MethodPropertyAttribute(MethodName = "弃审", Sequence = 3)]
        private void AntiAudit()
        {
            vo.BillStateFlag = "NA";
            // With the state back at NA, ValidInput asks again when both phone numbers are empty.
            DoSave();
        }

        [MethodPropertyAttribute(MethodName = "作废", Sequence = 4)]
        private void Cancel()
        {
            // CC goes out through the same Save request, and the server receives the whole vo with
            // the new state.
            vo.BillStateFlag = "CC";
            DoSave();

        }

        [MethodPropertyAttribute(MethodName = "退订", Sequence = 4)]
        private void Return()
        {
            // Partly used deposit: ReturnState becomes "P" and only the unused rest is refunded.
            // For Amount 500 and MatchedAmount 200, ReturnAmount is 300.
            if (vo.MatchedAmount != 0 && vo.MatchedAmount < vo.Amount)
            {
                vo.ReturnState = "P";
            }
            else
            {
                // A fully used deposit cannot be refunded, and the form stops before anything is
                // saved.
                if (vo.MatchedAmount == vo.Amount)
                {
                    CommonTools.ShowMsg("定金已全部使用，不允许退订");
                    return;
                }
                // An unused deposit gets ReturnState "A" and refunds the whole Amount.
                if (vo.MatchedAmount == 0)
                {
                    vo.ReturnState = "A";
                }
            }
            // For an unused deposit of 500, ReturnAmount is 500 - 0 = 500.
            vo.ReturnAmount = vo.Amount - vo.MatchedAmount;
            DoSave();
        }

        private void DoSave()
        {
            // If validation fails, the method returns before any call and the dialog stays open.
            if (!ValidInput()) return;

            Response<RetailDepositVO> responseHelper = Rpc.Call<RetailDepositVO>(
                new RetailDepositRequest()
                {
                    ActionMode = RetailDepositRequest.ActionType.Save,
                    VO = vo
                }
            );
            if (responseHelper.IsDone)
            {
                // Copies the server result into the existing vo instead of replacing it, so the
                // objects that bindingSource and the callers hold see the saved values.
                vo.Copy(responseHelper.Value);
                BindUI();
                CommonTools.ShowMsg("保存成功。");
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
                // A failed call shows the error and keeps the dialog open with the user's edits,
                // so the action can be tried again.
                CommonTools.ShowError(responseHelper.Exception);
            }
        }

        private bool ValidInput()
        {
            // Moves focus off the editors so the value still being typed is pushed to the bound
            // object before Verify reads it.
            lblPayType.Focus();
            string propertyId;
            string message;
            // Verify reports the first failing property and its message, and focus moves to that
            // property's editor.
            if (!vo.Verify(out propertyId, out message))
            {
                CommonTools.ShowWarning(message);
                Focus(propertyId);
                return false;
            }
            else
            {
                //保存时,如果单据状态为“未审核” && 电话号码为空 则询问
                if (string.Equals("NA", vo.BillStateFlag))
                {
                    // Only NA bills are asked, and only when Tel1 and Tel2 are both empty;
                    // answering no cancels the save and focuses Tel1.
                    if (string.IsNullOrEmpty(vo.Tel1)
                        && string.IsNullOrEmpty(vo.Tel2))
                    {
                        if (!CommonTools.Confirm("没有输入联系电话，继续保存？"))
                        {
                            this.Focus("Tel1");
                            return false;
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Builds a new header from the current user, the clock and stoIoVO. It reads stoIoVO and
        /// may lock cmbDepositType, so both the form and stoIoVO must exist first.
        /// </summary>
        private RetailDeposit NewRetailDeposit()
        {
            RetailDeposit obj = new RetailDeposit();
            // The key is assigned on the client, so detail lines can take it before anything is
            // saved.
            obj.BillId = Sequence.NewKey();
            obj.CreatedBy = Global.User.EmpName;
            obj.CreatedTime = Global.Now;

            obj.BillDate = Global.Now;
            // The required arrival date defaults to 7 days after the bill date.
            obj.ArrivalDate = obj.BillDate.AddDays(7);
            // State NA means ValidInput will ask about missing phone numbers when the new bill is
            // saved.
            obj.BillStateFlag = "NA";
            obj.MatchedStateFlag = "N";
            obj.Sex = "M";
            obj.ReturnState = "N";
            obj.EmpId = Global.User.EmpId;
            obj.EmpNoOfE = Global.User.EmpNo;
            obj.EmpNameOfE = Global.User.EmpName;
            // BillAmount copies the retail bill's amount into the read-only 零售单据金额 box; the
            // deposit Amount itself is not set here and is typed by the user.
            obj.BillAmount = stoIoVO.Amount;
            obj.ShiftrecordId = stoIoVO.ShiftrecordId;
            // The default pay type is not 刷卡, which matches the card number box being read-only
            // from the designer.
            obj.PayTypeId = "现金";
            //根据零售明细判断定金类型（商品（货）/营业款（款））
            if (stoIoVO.retaildetaillist.Count > 0)
                obj.DepositType = 1;
            else
            {
                // With no retail detail lines the type is 2, which the combo shows as 预付款, and the
                // combo is locked. With lines the type is 1 (定金) and the combo stays editable.
                obj.DepositType = 2;
                cmbDepositType.ReadOnly = true;
            }

            // Only the P0301 subsystem fills in the shop's own warehouse. Others leave it for the
            // user to pick.
            if (Global.SystemType == Global.SubSystemType.P0301)
            {
                obj.WarehouseId = Global.Shop.WarehouseId;
                obj.WarehouseNoOfW = Global.Shop.WarehouseNo;
                obj.WarehouseNameOfW = Global.Shop.WarehouseName;
            }
            return obj;
        }

        private string ParseCardNo(string cardNo)
        {
            // Card reader input is cut to the account number. With '^', the first character and
            // everything from '^' on are dropped, so X1234^REST gives 1234. Otherwise everything
            // from '=' on is dropped, so 1234=5678 gives 1234.
            int pos = cardNo.IndexOf('^');
            //Magnetic stripe
            if (pos >= 0)
            {
                return cardNo.Substring(1, pos - 1);
            }
            //Magnetic ledger card reading
            pos = cardNo.IndexOf('=');
            if (pos >= 0)
            {
                return cardNo.Substring(0, pos);
            }
            return cardNo;
        }

        /// <summary>
        /// Fetches the bill by id together with the Version the caller holds. On failure the error
        /// is shown here and null is returned.
        /// </summary>
        private static RetailDepositVO Get(string billId, DateTime version)
        {
            Response<RetailDepositVO> responseHelper = Rpc.Call<RetailDepositVO>(
                new RetailDepositRequest()
                {
                    ActionMode = RetailDepositRequest.ActionType.Get,
                    BillId = billId,
                    Version = version
                }
            );
            if (responseHelper.IsDone)
            {
                return responseHelper.Value;
            }
            else
            {
                CommonTools.ShowError(responseHelper.Exception);
                return null;
            }
        }
        
        /// <summary>
        /// The bill being edited. Show sets it before BindUI, and DoSave updates it in place, so
        /// callers receive this same object.
        /// </summary>
        private RetailDepositVO vo;

        /// <summary>
        /// The retail bill a new deposit is made from; it is set only in add mode and is read by
        /// NewRetailDeposit.
        /// </summary>
        private StoIoVO stoIoVO;

        /// <summary>
        /// Called with the header after OK; null in add mode.
        /// </summary>
        private RefreshHandler refreshHandler;

        /// <summary>
        /// Called with the whole VO after OK; set only by ShowAdd.
        /// </summary>
        private RefreshVOHandler refreshVOHandler;

        private void txtWarehouseId_WarehouseChanged(WarehouseButtonEdit sender)
        {
            var wh = sender.Warehouse;
            // A null warehouse selection leaves the current warehouse fields unchanged.
            if (wh != null)
            {
                // Warehouse id, number and name are written as a set, feeding the Tag and Text
                // bindings of txtWarehouseId and the name box.
                vo.WarehouseId = wh.WarehouseId;
                vo.WarehouseNoOfW = wh.WarehouseNo;
                vo.WarehouseNameOfW = wh.WarehouseName;
            }
        }

        private void beEmpId_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            Employee emp;
            // The employee fields change only when the selection dialog returns true.
            if (SelectEmployeeForm.Get(out emp))
            {
                // Id, number and name are set together, so the Tag and Text bindings of beEmpId
                // stay consistent.
                vo.EmpId = emp.EmpId;
                vo.EmpNoOfE = emp.EmpNo;
                vo.EmpNameOfE = emp.EmpName;
            }
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Most editors bind with the default update mode, which writes to the
        /// object on validation; this is why ValidInput moves focus first. cmbPaytype updates on
        /// every change, so the card-number rule reacts at once. cmbDepositType items use the
        /// values 1 and 2 and cbSex uses M and F, the codes NewRetailDeposit writes.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RetailDepositEditForm));
            this.groupTop = new DevExpress.XtraEditors.GroupControl();
            this.labelEx15 = new LabelEx();
            this.txtCardNo = new TextEditEx();
            this.cmbPaytype = new ComBoxEx();
            this.lblPayType = new LabelEx();
            this.labelEx14 = new LabelEx();
            this.textEditEx3 = new TextEditEx();
            this.labelEx8 = new LabelEx();
            this.textEditEx1 = new TextEditEx();
            this.labelEx7 = new LabelEx();
            this.txtAmount = new TextEditEx();
            this.cmbDepositType = new ComBoxEx();
            this.labelEx4 = new LabelEx();
            this.dateEditEx1 = new DateEditEx();
            this.labelEx3 = new LabelEx();
            this.txtBillDate = new DateEditEx();
            this.labelEx2 = new LabelEx();
            this.txtWarehouseId = new WarehouseButtonEdit();
            this.txtWarehouseName = new TextEditEx();
            this.labelEx6 = new LabelEx();
            this.beEmpId = new ButtonEditEx();
            this.labelEx5 = new LabelEx();
            this.labelEx1 = new LabelEx();
            this.txtBillNo = new TextEditEx();
            this.groupBottum = new DevExpress.XtraEditors.GroupControl();
            this.memoEditEx1 = new MemoEditEx();
            this.labelEx10 = new LabelEx();
            this.cbSex = new ComBoxEx();
            this.cmbCertType = new ComBoxEx();
            this.labelEx31 = new LabelEx();
            this.labelEx11 = new LabelEx();
            this.txtMobile = new TextEditEx();
            this.labelEx12 = new LabelEx();
            this.txtPhone = new TextEditEx();
            this.labelEx13 = new LabelEx();
            this.txtIdCard = new TextEditEx();
            this.labelEx16 = new LabelEx();
            this.labelEx9 = new LabelEx();
            this.textEditEx2 = new TextEditEx();
            this.groupDetail = new DevExpress.XtraEditors.GroupControl();
            this.gcList = new DevExpress.XtraGrid.GridControl();
            this.bsDetailList = new System.Windows.Forms.BindingSource();
            this.gvList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colGoodsNoOfG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsNameOfG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSizeValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSalePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsPresent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.isCheck = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colIsRedemptionPoints = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridStyleController = new GridStyleController();
            ((ISupportInitialize)(this.bindingSource)).BeginInit();
            ((ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((ISupportInitialize)(this.lblTitle)).BeginInit();
            ((ISupportInitialize)(this.groupTop)).BeginInit();
            this.groupTop.SuspendLayout();
            ((ISupportInitialize)(this.txtCardNo.Properties)).BeginInit();
            ((ISupportInitialize)(this.cmbPaytype.Properties)).BeginInit();
            ((ISupportInitialize)(this.textEditEx3.Properties)).BeginInit();
            ((ISupportInitialize)(this.textEditEx1.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtAmount.Properties)).BeginInit();
            ((ISupportInitialize)(this.cmbDepositType.Properties)).BeginInit();
            ((ISupportInitialize)(this.dateEditEx1.Properties.VistaTimeProperties)).BeginInit();
            ((ISupportInitialize)(this.dateEditEx1.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtBillDate.Properties.VistaTimeProperties)).BeginInit();
            ((ISupportInitialize)(this.txtBillDate.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtWarehouseId.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtWarehouseName.Properties)).BeginInit();
            ((ISupportInitialize)(this.beEmpId.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtBillNo.Properties)).BeginInit();
            ((ISupportInitialize)(this.groupBottum)).BeginInit();
            this.groupBottum.SuspendLayout();
            ((ISupportInitialize)(this.memoEditEx1.Properties)).BeginInit();
            ((ISupportInitialize)(this.cbSex.Properties)).BeginInit();
            ((ISupportInitialize)(this.cmbCertType.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtMobile.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtPhone.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtIdCard.Properties)).BeginInit();
            ((ISupportInitialize)(this.textEditEx2.Properties)).BeginInit();
            ((ISupportInitialize)(this.groupDetail)).BeginInit();
            this.groupDetail.SuspendLayout();
            ((ISupportInitialize)(this.gcList)).BeginInit();
            ((ISupportInitialize)(this.bsDetailList)).BeginInit();
            ((ISupportInitialize)(this.gvList)).BeginInit();
            ((ISupportInitialize)(this.isCheck)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(RetailDeposit);
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.groupDetail);
            this.pnlBase.Controls.Add(this.groupBottum);
            this.pnlBase.Controls.Add(this.groupTop);
            this.pnlBase.Location = new System.Drawing.Point(0, 90);
            this.pnlBase.Size = new System.Drawing.Size(909, 532);
            // 
            // lblTitle
            // 
            this.lblTitle.Caption = "零售定金单";
            this.lblTitle.Location = new System.Drawing.Point(0, 39);
            this.lblTitle.Size = new System.Drawing.Size(909, 51);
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
            // groupTop
            // 
            this.groupTop.Controls.Add(this.txtWarehouseId);
            this.groupTop.Controls.Add(this.txtBillNo);
            this.groupTop.Controls.Add(this.labelEx15);
            this.groupTop.Controls.Add(this.txtCardNo);
            this.groupTop.Controls.Add(this.cmbPaytype);
            this.groupTop.Controls.Add(this.lblPayType);
            this.groupTop.Controls.Add(this.labelEx14);
            this.groupTop.Controls.Add(this.textEditEx3);
            this.groupTop.Controls.Add(this.labelEx8);
            this.groupTop.Controls.Add(this.textEditEx1);
            this.groupTop.Controls.Add(this.labelEx7);
            this.groupTop.Controls.Add(this.txtAmount);
            this.groupTop.Controls.Add(this.cmbDepositType);
            this.groupTop.Controls.Add(this.labelEx4);
            this.groupTop.Controls.Add(this.dateEditEx1);
            this.groupTop.Controls.Add(this.labelEx3);
            this.groupTop.Controls.Add(this.txtBillDate);
            this.groupTop.Controls.Add(this.labelEx2);
            this.groupTop.Controls.Add(this.txtWarehouseName);
            this.groupTop.Controls.Add(this.labelEx6);
            this.groupTop.Controls.Add(this.beEmpId);
            this.groupTop.Controls.Add(this.labelEx5);
            this.groupTop.Controls.Add(this.labelEx1);
            this.groupTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupTop.Location = new System.Drawing.Point(0, 0);
            this.groupTop.Name = "groupTop";
            this.groupTop.Size = new System.Drawing.Size(909, 185);
            this.groupTop.TabIndex = 0;
            this.groupTop.Text = "零售定金单据信息";
            // 
            // labelEx15
            // 
            this.labelEx15.Location = new System.Drawing.Point(255, 125);
            this.labelEx15.Name = "labelEx15";
            this.labelEx15.Size = new System.Drawing.Size(117, 24);
            this.labelEx15.TabIndex = 94;
            this.labelEx15.Text = "卡号：";
            this.labelEx15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCardNo
            // 
            this.txtCardNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "CardNo", true));
            this.txtCardNo.EnterMoveNextControl = true;
            this.txtCardNo.Location = new System.Drawing.Point(373, 125);
            this.txtCardNo.Name = "txtCardNo";
            this.txtCardNo.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtCardNo.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtCardNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtCardNo.Properties.Appearance.Options.UseForeColor = true;
            this.txtCardNo.Properties.ReadOnly = true;
            this.txtCardNo.ReadOnly = true;
            this.txtCardNo.Size = new System.Drawing.Size(383, 21);
            this.txtCardNo.TabIndex = 8;
            // 
            // cmbPaytype
            // 
            this.cmbPaytype.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "PayTypeId", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbPaytype.EnterMoveNextControl = true;
            this.cmbPaytype.FoucusColor = System.Drawing.SystemColors.Info;
            this.cmbPaytype.Location = new System.Drawing.Point(122, 125);
            this.cmbPaytype.Name = "cmbPaytype";
            this.cmbPaytype.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cmbPaytype.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbPaytype.Properties.Appearance.Options.UseBackColor = true;
            this.cmbPaytype.Properties.Appearance.Options.UseFont = true;
            this.cmbPaytype.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbPaytype.ReadOnly = false;
            this.cmbPaytype.Size = new System.Drawing.Size(117, 21);
            this.cmbPaytype.TabIndex = 7;
            // 
            // lblPayType
            // 
            this.lblPayType.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPayType.Location = new System.Drawing.Point(6, 125);
            this.lblPayType.Name = "lblPayType";
            this.lblPayType.Size = new System.Drawing.Size(117, 24);
            this.lblPayType.TabIndex = 92;
            this.lblPayType.Text = "收银类型：";
            this.lblPayType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx14
            // 
            this.labelEx14.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEx14.Location = new System.Drawing.Point(7, 155);
            this.labelEx14.Name = "labelEx14";
            this.labelEx14.Size = new System.Drawing.Size(114, 24);
            this.labelEx14.TabIndex = 90;
            this.labelEx14.Text = "零售单据金额：";
            this.labelEx14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textEditEx3
            // 
            this.textEditEx3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "BillAmount", true));
            this.textEditEx3.EnterMoveNextControl = true;
            this.textEditEx3.IsUseSysMoneyFormat = true;
            this.textEditEx3.Location = new System.Drawing.Point(122, 155);
            this.textEditEx3.Name = "textEditEx3";
            this.textEditEx3.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.textEditEx3.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.textEditEx3.Properties.Appearance.Options.UseBackColor = true;
            this.textEditEx3.Properties.Appearance.Options.UseForeColor = true;
            this.textEditEx3.Properties.Mask.EditMask = "c";
            this.textEditEx3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditEx3.Properties.ReadOnly = true;
            this.textEditEx3.ReadOnly = true;
            this.textEditEx3.Size = new System.Drawing.Size(117, 21);
            this.textEditEx3.TabIndex = 9;
            // 
            // labelEx8
            // 
            this.labelEx8.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEx8.Location = new System.Drawing.Point(524, 155);
            this.labelEx8.Name = "labelEx8";
            this.labelEx8.Size = new System.Drawing.Size(114, 24);
            this.labelEx8.TabIndex = 88;
            this.labelEx8.Text = "已使用金额：";
            this.labelEx8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textEditEx1
            // 
            this.textEditEx1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "MatchedAmount", true));
            this.textEditEx1.EnterMoveNextControl = true;
            this.textEditEx1.IsUseSysMoneyFormat = true;
            this.textEditEx1.Location = new System.Drawing.Point(639, 155);
            this.textEditEx1.Name = "textEditEx1";
            this.textEditEx1.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.textEditEx1.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.textEditEx1.Properties.Appearance.Options.UseBackColor = true;
            this.textEditEx1.Properties.Appearance.Options.UseForeColor = true;
            this.textEditEx1.Properties.Mask.EditMask = "c";
            this.textEditEx1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditEx1.Properties.ReadOnly = true;
            this.textEditEx1.ReadOnly = true;
            this.textEditEx1.Size = new System.Drawing.Size(117, 21);
            this.textEditEx1.TabIndex = 11;
            // 
            // labelEx7
            // 
            this.labelEx7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEx7.Location = new System.Drawing.Point(255, 155);
            this.labelEx7.Name = "labelEx7";
            this.labelEx7.Size = new System.Drawing.Size(117, 24);
            this.labelEx7.TabIndex = 86;
            this.labelEx7.Text = "定金：";
            this.labelEx7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAmount
            // 
            this.txtAmount.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "Amount", true));
            this.txtAmount.EnterMoveNextControl = true;
            this.txtAmount.IsUseSysMoneyFormat = true;
            this.txtAmount.Location = new System.Drawing.Point(373, 155);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtAmount.Properties.Appearance.Options.UseBackColor = true;
            this.txtAmount.Properties.Mask.EditMask = "c";
            this.txtAmount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtAmount.ReadOnly = false;
            this.txtAmount.Size = new System.Drawing.Size(117, 21);
            this.txtAmount.TabIndex = 10;
            // 
            // cmbDepositType
            // 
            this.cmbDepositType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "DepositType", true));
            this.cmbDepositType.EnterMoveNextControl = true;
            this.cmbDepositType.FoucusColor = System.Drawing.SystemColors.Info;
            this.cmbDepositType.Location = new System.Drawing.Point(122, 93);
            this.cmbDepositType.Name = "cmbDepositType";
            this.cmbDepositType.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cmbDepositType.Properties.Appearance.Options.UseBackColor = true;
            this.cmbDepositType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbDepositType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("定金", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("预付款", 2, -1)});
            this.cmbDepositType.ReadOnly = false;
            this.cmbDepositType.Size = new System.Drawing.Size(117, 21);
            this.cmbDepositType.TabIndex = 6;
            // 
            // labelEx4
            // 
            this.labelEx4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEx4.Location = new System.Drawing.Point(6, 93);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(117, 24);
            this.labelEx4.TabIndex = 83;
            this.labelEx4.Text = "定金类型：";
            this.labelEx4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dateEditEx1
            // 
            this.dateEditEx1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "ArrivalDate", true));
            this.dateEditEx1.EditValue = null;
            this.dateEditEx1.EnterMoveNextControl = true;
            this.dateEditEx1.Location = new System.Drawing.Point(639, 30);
            this.dateEditEx1.Name = "dateEditEx1";
            this.dateEditEx1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditEx1.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditEx1.ReadOnly = false;
            this.dateEditEx1.Size = new System.Drawing.Size(117, 21);
            this.dateEditEx1.TabIndex = 2;
            // 
            // labelEx3
            // 
            this.labelEx3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEx3.Location = new System.Drawing.Point(521, 30);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(117, 24);
            this.labelEx3.TabIndex = 81;
            this.labelEx3.Text = "要求到货日期：";
            this.labelEx3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBillDate
            // 
            this.txtBillDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "BillDate", true));
            this.txtBillDate.EditValue = null;
            this.txtBillDate.EnterMoveNextControl = true;
            this.txtBillDate.Location = new System.Drawing.Point(373, 30);
            this.txtBillDate.Name = "txtBillDate";
            this.txtBillDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtBillDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtBillDate.ReadOnly = false;
            this.txtBillDate.Size = new System.Drawing.Size(117, 21);
            this.txtBillDate.TabIndex = 1;
            // 
            // labelEx2
            // 
            this.labelEx2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEx2.Location = new System.Drawing.Point(255, 30);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(117, 24);
            this.labelEx2.TabIndex = 79;
            this.labelEx2.Text = "下定日期：";
            this.labelEx2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtWarehouseId
            // 
            this.txtWarehouseId.AlwaysShowButton = false;
            this.txtWarehouseId.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bindingSource, "WarehouseId", true));
            this.txtWarehouseId.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "WarehouseNoOfW", true));
            this.txtWarehouseId.EnterMoveNextControl = true;
            this.txtWarehouseId.Location = new System.Drawing.Point(122, 62);
            this.txtWarehouseId.Name = "txtWarehouseId";
            this.txtWarehouseId.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtWarehouseId.Properties.Appearance.Options.UseBackColor = true;
            this.txtWarehouseId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtWarehouseId.Properties.MaxLength = 20;
            this.txtWarehouseId.ReadOnly = false;
            this.txtWarehouseId.Size = new System.Drawing.Size(117, 21);
            this.txtWarehouseId.TabIndex = 3;
            this.txtWarehouseId.Warehouse = null;
            this.txtWarehouseId.WarehouseChanged += new WarehouseButtonEdit.WarehouseChangedHandler(this.txtWarehouseId_WarehouseChanged);
            // 
            // txtWarehouseName
            // 
            this.txtWarehouseName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "WarehouseNameOfW", true));
            this.txtWarehouseName.EnterMoveNextControl = true;
            this.txtWarehouseName.Location = new System.Drawing.Point(246, 62);
            this.txtWarehouseName.Name = "txtWarehouseName";
            this.txtWarehouseName.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtWarehouseName.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtWarehouseName.Properties.Appearance.Options.UseBackColor = true;
            this.txtWarehouseName.Properties.Appearance.Options.UseForeColor = true;
            this.txtWarehouseName.Properties.ReadOnly = true;
            this.txtWarehouseName.ReadOnly = true;
            this.txtWarehouseName.Size = new System.Drawing.Size(244, 21);
            this.txtWarehouseName.TabIndex = 4;
            // 
            // labelEx6
            // 
            this.labelEx6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEx6.Location = new System.Drawing.Point(6, 62);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.Size = new System.Drawing.Size(117, 24);
            this.labelEx6.TabIndex = 78;
            this.labelEx6.Text = "店铺：";
            this.labelEx6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // beEmpId
            // 
            this.beEmpId.AlwaysShowButton = false;
            this.beEmpId.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bindingSource, "EmpId", true));
            this.beEmpId.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "EmpNameOfE", true));
            this.beEmpId.EnterMoveNextControl = true;
            this.beEmpId.Location = new System.Drawing.Point(639, 62);
            this.beEmpId.Name = "beEmpId";
            this.beEmpId.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.beEmpId.Properties.Appearance.Options.UseBackColor = true;
            this.beEmpId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beEmpId.ReadOnly = false;
            this.beEmpId.Size = new System.Drawing.Size(117, 21);
            this.beEmpId.TabIndex = 5;
            this.beEmpId.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.beEmpId_ButtonClick);
            // 
            // labelEx5
            // 
            this.labelEx5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEx5.Location = new System.Drawing.Point(547, 62);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(91, 24);
            this.labelEx5.TabIndex = 75;
            this.labelEx5.Text = "营业员：";
            this.labelEx5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx1
            // 
            this.labelEx1.Location = new System.Drawing.Point(6, 30);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(117, 24);
            this.labelEx1.TabIndex = 74;
            this.labelEx1.Text = "单据编号：";
            this.labelEx1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBillNo
            // 
            this.txtBillNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "BillNo", true));
            this.txtBillNo.EnterMoveNextControl = true;
            this.txtBillNo.Location = new System.Drawing.Point(122, 30);
            this.txtBillNo.Name = "txtBillNo";
            this.txtBillNo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtBillNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtBillNo.ReadOnly = false;
            this.txtBillNo.Size = new System.Drawing.Size(117, 21);
            this.txtBillNo.TabIndex = 0;
            // 
            // groupBottum
            // 
            this.groupBottum.Controls.Add(this.memoEditEx1);
            this.groupBottum.Controls.Add(this.cmbCertType);
            this.groupBottum.Controls.Add(this.txtMobile);
            this.groupBottum.Controls.Add(this.txtPhone);
            this.groupBottum.Controls.Add(this.textEditEx2);
            this.groupBottum.Controls.Add(this.labelEx10);
            this.groupBottum.Controls.Add(this.cbSex);
            this.groupBottum.Controls.Add(this.labelEx31);
            this.groupBottum.Controls.Add(this.labelEx11);
            this.groupBottum.Controls.Add(this.labelEx12);
            this.groupBottum.Controls.Add(this.labelEx13);
            this.groupBottum.Controls.Add(this.txtIdCard);
            this.groupBottum.Controls.Add(this.labelEx16);
            this.groupBottum.Controls.Add(this.labelEx9);
            this.groupBottum.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBottum.Location = new System.Drawing.Point(0, 185);
            this.groupBottum.Name = "groupBottum";
            this.groupBottum.Size = new System.Drawing.Size(909, 210);
            this.groupBottum.TabIndex = 1;
            this.groupBottum.Text = "顾客信息";
            // 
            // memoEditEx1
            // 
            this.memoEditEx1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "Remark", true));
            this.memoEditEx1.EnterMoveNextControl = true;
            this.memoEditEx1.Location = new System.Drawing.Point(122, 155);
            this.memoEditEx1.Name = "memoEditEx1";
            this.memoEditEx1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.memoEditEx1.Properties.Appearance.Options.UseBackColor = true;
            this.memoEditEx1.ReadOnly = false;
            this.memoEditEx1.Size = new System.Drawing.Size(633, 49);
            this.memoEditEx1.TabIndex = 6;
            // 
            // labelEx10
            // 
            this.labelEx10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelEx10.Location = new System.Drawing.Point(6, 152);
            this.labelEx10.Name = "labelEx10";
            this.labelEx10.Size = new System.Drawing.Size(117, 24);
            this.labelEx10.TabIndex = 104;
            this.labelEx10.Text = "备注：";
            this.labelEx10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbSex
            // 
            this.cbSex.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "Sex", true));
            this.cbSex.EnterMoveNextControl = true;
            this.cbSex.FoucusColor = System.Drawing.SystemColors.Info;
            this.cbSex.Location = new System.Drawing.Point(373, 29);
            this.cbSex.Name = "cbSex";
            this.cbSex.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cbSex.Properties.Appearance.Options.UseBackColor = true;
            this.cbSex.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbSex.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("男", "M", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("女", "F", -1)});
            this.cbSex.ReadOnly = false;
            this.cbSex.Size = new System.Drawing.Size(117, 21);
            this.cbSex.TabIndex = 1;
            // 
            // cmbCertType
            // 
            this.cmbCertType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "CertId", true));
            this.cmbCertType.EnterMoveNextControl = true;
            this.cmbCertType.FoucusColor = System.Drawing.SystemColors.Info;
            this.cmbCertType.Location = new System.Drawing.Point(122, 124);
            this.cmbCertType.Name = "cmbCertType";
            this.cmbCertType.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cmbCertType.Properties.Appearance.Options.UseBackColor = true;
            this.cmbCertType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCertType.ReadOnly = false;
            this.cmbCertType.Size = new System.Drawing.Size(117, 21);
            this.cmbCertType.TabIndex = 4;
            // 
            // labelEx31
            // 
            this.labelEx31.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelEx31.Location = new System.Drawing.Point(6, 124);
            this.labelEx31.Name = "labelEx31";
            this.labelEx31.Size = new System.Drawing.Size(117, 24);
            this.labelEx31.TabIndex = 103;
            this.labelEx31.Text = "证件类型：";
            this.labelEx31.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx11
            // 
            this.labelEx11.Location = new System.Drawing.Point(6, 61);
            this.labelEx11.Name = "labelEx11";
            this.labelEx11.Size = new System.Drawing.Size(117, 24);
            this.labelEx11.TabIndex = 99;
            this.labelEx11.Text = "联系电话1：";
            this.labelEx11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtMobile
            // 
            this.txtMobile.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "Tel1", true));
            this.txtMobile.EnterMoveNextControl = true;
            this.txtMobile.Location = new System.Drawing.Point(122, 61);
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtMobile.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtMobile.Properties.Appearance.Options.UseBackColor = true;
            this.txtMobile.Properties.Appearance.Options.UseForeColor = true;
            this.txtMobile.ReadOnly = false;
            this.txtMobile.Size = new System.Drawing.Size(367, 21);
            this.txtMobile.TabIndex = 2;
            // 
            // labelEx12
            // 
            this.labelEx12.Location = new System.Drawing.Point(6, 92);
            this.labelEx12.Name = "labelEx12";
            this.labelEx12.Size = new System.Drawing.Size(117, 24);
            this.labelEx12.TabIndex = 100;
            this.labelEx12.Text = "联系电话2：";
            this.labelEx12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPhone
            // 
            this.txtPhone.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "Tel2", true));
            this.txtPhone.EnterMoveNextControl = true;
            this.txtPhone.Location = new System.Drawing.Point(122, 92);
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtPhone.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtPhone.Properties.Appearance.Options.UseBackColor = true;
            this.txtPhone.Properties.Appearance.Options.UseForeColor = true;
            this.txtPhone.ReadOnly = false;
            this.txtPhone.Size = new System.Drawing.Size(367, 21);
            this.txtPhone.TabIndex = 3;
            // 
            // labelEx13
            // 
            this.labelEx13.Location = new System.Drawing.Point(302, 29);
            this.labelEx13.Name = "labelEx13";
            this.labelEx13.Size = new System.Drawing.Size(71, 24);
            this.labelEx13.TabIndex = 101;
            this.labelEx13.Text = "性别：";
            this.labelEx13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtIdCard
            // 
            this.txtIdCard.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "IdCard", true));
            this.txtIdCard.EnterMoveNextControl = true;
            this.txtIdCard.Location = new System.Drawing.Point(373, 124);
            this.txtIdCard.Name = "txtIdCard";
            this.txtIdCard.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtIdCard.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtIdCard.Properties.Appearance.Options.UseBackColor = true;
            this.txtIdCard.Properties.Appearance.Options.UseForeColor = true;
            this.txtIdCard.ReadOnly = false;
            this.txtIdCard.Size = new System.Drawing.Size(383, 21);
            this.txtIdCard.TabIndex = 5;
            // 
            // labelEx16
            // 
            this.labelEx16.Location = new System.Drawing.Point(279, 124);
            this.labelEx16.Name = "labelEx16";
            this.labelEx16.Size = new System.Drawing.Size(94, 24);
            this.labelEx16.TabIndex = 102;
            this.labelEx16.Text = "证件号码：";
            this.labelEx16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx9
            // 
            this.labelEx9.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEx9.Location = new System.Drawing.Point(6, 29);
            this.labelEx9.Name = "labelEx9";
            this.labelEx9.Size = new System.Drawing.Size(117, 24);
            this.labelEx9.TabIndex = 76;
            this.labelEx9.Text = "顾客姓名：";
            this.labelEx9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textEditEx2
            // 
            this.textEditEx2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "ClientName", true));
            this.textEditEx2.EnterMoveNextControl = true;
            this.textEditEx2.Location = new System.Drawing.Point(122, 29);
            this.textEditEx2.Name = "textEditEx2";
            this.textEditEx2.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEditEx2.Properties.Appearance.Options.UseBackColor = true;
            this.textEditEx2.ReadOnly = false;
            this.textEditEx2.Size = new System.Drawing.Size(117, 21);
            this.textEditEx2.TabIndex = 0;
            // 
            // groupDetail
            // 
            this.groupDetail.Controls.Add(this.gcList);
            this.groupDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupDetail.Location = new System.Drawing.Point(0, 395);
            this.groupDetail.Name = "groupDetail";
            this.groupDetail.Size = new System.Drawing.Size(909, 137);
            this.groupDetail.TabIndex = 2;
            this.groupDetail.Text = "预定明细";
            // 
            // gcList
            // 
            this.gcList.DataSource = this.bsDetailList;
            this.gcList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcList.EmbeddedNavigator.TextStringFormat = "第{0}行，共{1}行";
            this.gcList.Location = new System.Drawing.Point(2, 23);
            this.gcList.MainView = this.gvList;
            this.gcList.Name = "gcList";
            this.gcList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.isCheck});
            this.gcList.Size = new System.Drawing.Size(905, 112);
            this.gcList.TabIndex = 0;
            this.gcList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvList});
            // 
            // bsDetailList
            // 
            this.bsDetailList.DataSource = typeof(RetailDepDetailList);
            // 
            // gvList
            // 
            this.gvList.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gvList.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gvList.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Black;
            this.gvList.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.gvList.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.gvList.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.gvList.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(221, 231, 234);
            this.gvList.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(221, 231, 234);
            this.gvList.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.gvList.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.gvList.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.gvList.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.gvList.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gvList.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.gvList.Appearance.Empty.Options.UseBackColor = true;
            this.gvList.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(221, 231, 234);
            this.gvList.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(221, 231, 234);
            this.gvList.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.gvList.Appearance.EvenRow.Options.UseBackColor = true;
            this.gvList.Appearance.EvenRow.Options.UseBorderColor = true;
            this.gvList.Appearance.EvenRow.Options.UseForeColor = true;
            this.gvList.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(216, 209, 179);
            this.gvList.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(216, 209, 179);
            this.gvList.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
            this.gvList.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.gvList.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.gvList.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.gvList.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gvList.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
            this.gvList.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
            this.gvList.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gvList.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gvList.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(122, 114, 113);
            this.gvList.Appearance.FixedLine.Options.UseBackColor = true;
            this.gvList.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.gvList.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.gvList.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gvList.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gvList.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.gvList.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.gvList.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.gvList.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gvList.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.gvList.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gvList.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(216, 209, 179);
            this.gvList.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(216, 209, 179);
            this.gvList.Appearance.GroupButton.Options.UseBackColor = true;
            this.gvList.Appearance.GroupButton.Options.UseBorderColor = true;
            this.gvList.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gvList.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gvList.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.gvList.Appearance.GroupFooter.Options.UseBackColor = true;
            this.gvList.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.gvList.Appearance.GroupFooter.Options.UseForeColor = true;
            this.gvList.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(246, 242, 213);
            this.gvList.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            this.gvList.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
            this.gvList.Appearance.GroupPanel.Options.UseBackColor = true;
            this.gvList.Appearance.GroupPanel.Options.UseForeColor = true;
            this.gvList.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gvList.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gvList.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.gvList.Appearance.GroupRow.Options.UseBackColor = true;
            this.gvList.Appearance.GroupRow.Options.UseBorderColor = true;
            this.gvList.Appearance.GroupRow.Options.UseForeColor = true;
            this.gvList.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.gvList.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.gvList.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.gvList.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gvList.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gvList.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gvList.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(237, 230, 203);
            this.gvList.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.FromArgb(237, 230, 203);
            this.gvList.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.Black;
            this.gvList.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gvList.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gvList.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gvList.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.gvList.Appearance.HorzLine.Options.UseBackColor = true;
            this.gvList.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(242, 244, 236);
            this.gvList.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(242, 244, 236);
            this.gvList.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.gvList.Appearance.OddRow.Options.UseBackColor = true;
            this.gvList.Appearance.OddRow.Options.UseBorderColor = true;
            this.gvList.Appearance.OddRow.Options.UseForeColor = true;
            this.gvList.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(251, 252, 247);
            this.gvList.Appearance.Preview.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.gvList.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(148, 148, 148);
            this.gvList.Appearance.Preview.Options.UseBackColor = true;
            this.gvList.Appearance.Preview.Options.UseFont = true;
            this.gvList.Appearance.Preview.Options.UseForeColor = true;
            this.gvList.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(242, 244, 236);
            this.gvList.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.gvList.Appearance.Row.Options.UseBackColor = true;
            this.gvList.Appearance.Row.Options.UseForeColor = true;
            this.gvList.Appearance.RowSeparator.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gvList.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.White;
            this.gvList.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gvList.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
            this.gvList.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gvList.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.gvList.Appearance.VertLine.Options.UseBackColor = true;
            this.gvList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colGoodsNoOfG,
            this.colGoodsNameOfG,
            this.colColor,
            this.colSizeValue,
            this.colSalePrice,
            this.colQty,
            this.colAmount,
            this.colIsPresent,
            this.colIsRedemptionPoints});
            this.gvList.GridControl = this.gcList;
            this.gvList.IndicatorWidth = 42;
            this.gvList.Name = "gvList";
            this.gvList.NewItemRowText = "在这里增加新行，【向下键】确认录入内容";
            this.gvList.OptionsNavigation.AutoFocusNewRow = true;
            this.gvList.OptionsNavigation.EnterMoveNextColumn = true;
            this.gvList.OptionsView.ColumnAutoWidth = false;
            this.gvList.OptionsView.EnableAppearanceEvenRow = true;
            this.gvList.OptionsView.EnableAppearanceOddRow = true;
            this.gvList.OptionsView.ShowFooter = true;
            this.gvList.OptionsView.ShowGroupPanel = false;
            // 
            // colGoodsNoOfG
            // 
            this.colGoodsNoOfG.Caption = "商品编号";
            this.colGoodsNoOfG.FieldName = "GoodsNoOfG";
            this.colGoodsNoOfG.Name = "colGoodsNoOfG";
            this.colGoodsNoOfG.OptionsColumn.ReadOnly = true;
            this.colGoodsNoOfG.SummaryItem.DisplayFormat = "共：{0}行";
            this.colGoodsNoOfG.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colGoodsNoOfG.Visible = true;
            this.colGoodsNoOfG.VisibleIndex = 0;
            this.colGoodsNoOfG.Width = 92;
            // 
            // colGoodsNameOfG
            // 
            this.colGoodsNameOfG.Caption = "商品名称";
            this.colGoodsNameOfG.FieldName = "GoodsNameOfG";
            this.colGoodsNameOfG.Name = "colGoodsNameOfG";
            this.colGoodsNameOfG.OptionsColumn.ReadOnly = true;
            this.colGoodsNameOfG.Visible = true;
            this.colGoodsNameOfG.VisibleIndex = 1;
            this.colGoodsNameOfG.Width = 140;
            // 
            // colColor
            // 
            this.colColor.Caption = "颜色";
            this.colColor.FieldName = "Color";
            this.colColor.Name = "colColor";
            this.colColor.OptionsColumn.ReadOnly = true;
            this.colColor.Visible = true;
            this.colColor.VisibleIndex = 2;
            // 
            // colSizeValue
            // 
            this.colSizeValue.Caption = "尺码";
            this.colSizeValue.FieldName = "SizeValue";
            this.colSizeValue.Name = "colSizeValue";
            this.colSizeValue.OptionsColumn.ReadOnly = true;
            this.colSizeValue.Visible = true;
            this.colSizeValue.VisibleIndex = 3;
            // 
            // colSalePrice
            // 
            this.colSalePrice.Caption = "零售价";
            this.colSalePrice.FieldName = "SalePrice";
            this.colSalePrice.Name = "colSalePrice";
            this.colSalePrice.OptionsColumn.ReadOnly = true;
            this.colSalePrice.Visible = true;
            this.colSalePrice.VisibleIndex = 4;
            // 
            // colQty
            // 
            this.colQty.Caption = "数量";
            this.colQty.FieldName = "Qty";
            this.colQty.Name = "colQty";
            this.colQty.OptionsColumn.ReadOnly = true;
            this.colQty.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colQty.Visible = true;
            this.colQty.VisibleIndex = 5;
            this.colQty.Width = 95;
            // 
            // colAmount
            // 
            this.colAmount.Caption = "金额";
            this.colAmount.FieldName = "Amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.OptionsColumn.ReadOnly = true;
            this.colAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 6;
            this.colAmount.Width = 141;
            // 
            // colIsPresent
            // 
            this.colIsPresent.Caption = "是赠品";
            this.colIsPresent.ColumnEdit = this.isCheck;
            this.colIsPresent.FieldName = "IsPresent";
            this.colIsPresent.Name = "colIsPresent";
            this.colIsPresent.OptionsColumn.ReadOnly = true;
            this.colIsPresent.Visible = true;
            this.colIsPresent.VisibleIndex = 7;
            // 
            // isCheck
            // 
            this.isCheck.AutoHeight = false;
            this.isCheck.Name = "isCheck";
            this.isCheck.ValueChecked = 1;
            this.isCheck.ValueUnchecked = 0;
            // 
            // colIsRedemptionPoints
            // 
            this.colIsRedemptionPoints.Caption = "是积分换购";
            this.colIsRedemptionPoints.ColumnEdit = this.isCheck;
            this.colIsRedemptionPoints.FieldName = "IsRedemptionPoints";
            this.colIsRedemptionPoints.Name = "colIsRedemptionPoints";
            this.colIsRedemptionPoints.OptionsColumn.ReadOnly = true;
            this.colIsRedemptionPoints.Visible = true;
            this.colIsRedemptionPoints.VisibleIndex = 8;
            this.colIsRedemptionPoints.Width = 95;
            // 
            // gridStyleController
            // 
            this.gridStyleController.Grid = this.gcList;
            this.gridStyleController.IsControlCellStyle = true;
            this.gridStyleController.IsEditable = true;
            this.gridStyleController.IsReadOnly = true;
            this.gridStyleController.IsShowFooter = true;
            // 
            // RetailDepositEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(909, 622);
            this.Name = "RetailDepositEditForm";
            this.Text = "零售定金单";
            ((ISupportInitialize)(this.bindingSource)).EndInit();
            ((ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((ISupportInitialize)(this.lblTitle)).EndInit();
            ((ISupportInitialize)(this.groupTop)).EndInit();
            this.groupTop.ResumeLayout(false);
            ((ISupportInitialize)(this.txtCardNo.Properties)).EndInit();
            ((ISupportInitialize)(this.cmbPaytype.Properties)).EndInit();
            ((ISupportInitialize)(this.textEditEx3.Properties)).EndInit();
            ((ISupportInitialize)(this.textEditEx1.Properties)).EndInit();
            ((ISupportInitialize)(this.txtAmount.Properties)).EndInit();
            ((ISupportInitialize)(this.cmbDepositType.Properties)).EndInit();
            ((ISupportInitialize)(this.dateEditEx1.Properties.VistaTimeProperties)).EndInit();
            ((ISupportInitialize)(this.dateEditEx1.Properties)).EndInit();
            ((ISupportInitialize)(this.txtBillDate.Properties.VistaTimeProperties)).EndInit();
            ((ISupportInitialize)(this.txtBillDate.Properties)).EndInit();
            ((ISupportInitialize)(this.txtWarehouseId.Properties)).EndInit();
            ((ISupportInitialize)(this.txtWarehouseName.Properties)).EndInit();
            ((ISupportInitialize)(this.beEmpId.Properties)).EndInit();
            ((ISupportInitialize)(this.txtBillNo.Properties)).EndInit();
            ((ISupportInitialize)(this.groupBottum)).EndInit();
            this.groupBottum.ResumeLayout(false);
            ((ISupportInitialize)(this.memoEditEx1.Properties)).EndInit();
            ((ISupportInitialize)(this.cbSex.Properties)).EndInit();
            ((ISupportInitialize)(this.cmbCertType.Properties)).EndInit();
            ((ISupportInitialize)(this.txtMobile.Properties)).EndInit();
            ((ISupportInitialize)(this.txtPhone.Properties)).EndInit();
            ((ISupportInitialize)(this.txtIdCard.Properties)).EndInit();
            ((ISupportInitialize)(this.textEditEx2.Properties)).EndInit();
            ((ISupportInitialize)(this.groupDetail)).EndInit();
            this.groupDetail.ResumeLayout(false);
            ((ISupportInitialize)(this.gcList)).EndInit();
            ((ISupportInitialize)(this.bsDetailList)).EndInit();
            ((ISupportInitialize)(this.gvList)).EndInit();
            ((ISupportInitialize)(this.isCheck)).EndInit();
            this.ResumeLayout(false);
        }

    }
}
