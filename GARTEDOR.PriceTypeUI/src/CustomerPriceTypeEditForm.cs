/*
 * Edits one wholesale price scheme (a PriceType with its customers, goods prices and
 * price-adjustment bills) in a pop-up bill form. Add or Modify must run first: each fills the
 * shared vo, binds it through BindUI and then clears the modified flags, so IsChange starts false.
 * PriceType_Changed reacts to edits of the scheme and hides the goods-price and adjustment tabs
 * unless the price flag is "P". Save validates and then calls SaveAdd or SaveModify by ActionCode.
 * After a successful save, the list form is told through LoadForm. Adjust and ExecuteAdjust first
 * push pending edits with SaveModify, then hand the bill to GoodsPriceAdjustEditForm.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GARTEDOR.RPC;
using GARTEDOR.MOD;
using GARTEDOR.CommonData;
using GARTEDOR.UtilityTools;
using GARTEDOR.UtilityControls;
using GARTEDOR.BaseUI;

namespace GARTEDOR.PriceTypeUI
{
    /// <summary>
    /// 批发价格体系
    /// </summary>
    [ModuleInfo(ModuleName = "批发管理.编辑批发价格体系", IsShowInMenu = false, IsPop = true,
     Sequence = 9, IsHR = true, RootModuleName = "批发管理", ModuleType = ModuleTypes.Form)]
    public partial class CustomerPriceTypeEditForm : BillBaseForm
    {
        /// <summary>
        /// Chooses whether Save inserts or updates; Add sets Add, Modify sets Modify, and a
        /// successful insert switches the form to Modify.
        /// </summary>
        public enum ActionType : int
        {
            Add,
            Modify
        }

        /// <summary>
        /// 编辑状态表示
        /// </summary>
        public CustomerPriceTypeEditForm.ActionType ActionCode;

        /// <summary>
        /// 价格体系
        /// </summary>
        private PriceTypeVO vo = null;

        private FormParam formParam;
        public CustomerPriceTypeEditForm(FormParam formParam)
        {
            InitializeComponent();
            this.formParam = formParam;
        }

        /// <summary>
        /// Sends the id and version with the CustomerPriceGet action. Returns null when the call
        /// fails, after showing its exception, and also when the reply has no PriceType, so callers
        /// cannot tell the two cases apart.
        /// </summary>
        private PriceTypeVO GetVO(string priceTypeId, DateTime version)
        {
            PriceTypeRequest op = new PriceTypeRequest();
            op.PkId = priceTypeId;
            op.Version = version;
            op.ActionMode = PriceTypeRequest.ActionType.CustomerPriceGet;
            Response<PriceTypeVO> resp = Rpc.Call<PriceTypeVO>(op);
            if (resp.IsDone)
            {
                if (resp.Value != null && resp.Value.PriceType != null)
                {
                    return resp.Value;
                }
                else
                {
                    return null;
                }
            }
            else
            {
                CommonTools.ShowError(resp.Exception);
                return null;
            }
        }
        #region 公共方法

        /// <summary>
        /// 新增
        /// </summary>
        protected void Add()
        {
            // Fills a new scheme with defaults: a fresh key, the current user and time as creator,
            // the wholesale property, begin and end dates both set to now, status "OP" and tag
            // price as the base price. The customer list starts empty.
            SetEditState();

            //设置operationType
            ActionCode = ActionType.Add;

            //初始化新vo
            vo = new PriceTypeVO();
            vo.PriceType = new PriceType();
            vo.PriceType.PriceTypeId = Sequence.NewKey();
            vo.PriceType.CreatedBy = Global.User.EmpName;
            vo.PriceType.CreatedTime = Global.Now;

            vo.PriceType.PriceTypeProp = PriceTypePropsEnu.WholeSale.Code;
            vo.PriceType.EndDate = Global.Now;
            vo.PriceType.StatusFlag = "OP";
            vo.PriceType.BeginDate = Global.Now;
            vo.PriceType.BasePriceType = "TagPrice";
            vo.CustomerList = new CustomerList();
            // BindUI also runs PriceType_Changed for the price flag, so tab visibility follows the
            // new scheme. The flags are cleared afterwards so that the defaults set here do not
            // count as user edits.
            BindUI();
            vo.PriceType.IsModified = false;
            vo.CustomerList.IsModified = false;
        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="obj"></param>
        private void Modify(PriceType obj)
        {
            SetEditState();

            //设置operationType
            ActionCode = ActionType.Modify;

            // A null result puts the form back into view state without binding anything, so vo
            // stays null after this return.
            vo = GetVO(obj.PriceTypeId, obj.Version);
            if (vo == null)
            {
                CommonTools.ShowMsg("数据有已被其他用户修改，请重新查询！");
                SetViewState();
                return;
            }
            // The updater stamp is set before the flags are cleared. It is saved with the next
            // save but does not by itself make IsChange true.
            vo.PriceType.UpdatedBy = Global.User.EmpName;
            vo.PriceType.UpdatedTime = Global.Now;
            BindUI();
            vo.PriceType.IsModified = false;
            vo.CustomerList.IsModified = false;
        }

        /// <summary>
        /// Points all four binding sources at the parts of vo. The handler is removed before it is
        /// added, so binding the same PriceType twice, as Reload can do, does not attach it twice.
        /// </summary>
        private void BindUI()
        {
            MasterSource.DataSource = vo.PriceType;
            DetailSource.DataSource = vo.CustomerList;
            bsGoodsPriceList.DataSource = vo.GoodsPriceList;
            bsAdjust.DataSource = vo.PriceAdjustList;
            vo.PriceType.Changed -= PriceType_Changed;
            vo.PriceType.Changed += PriceType_Changed;
            PriceType_Changed(vo.PriceType, PriceType.EventFlag.PriceFlag);
        }


        /// <summary>
        /// Runs on each change of the bound scheme and once from BindUI. Only the price-flag and
        /// discount-rate flags are handled; other flags just refresh the discount text.
        /// </summary>
        private void PriceType_Changed(object src, PriceType.EventFlag flag)
        {
            PriceType obj = src as PriceType;
            double rate;
            switch (flag)
            {
                case PriceType.EventFlag.PriceFlag:
                    //明细价格调整界面可见性设置
                    xtraTabPage2.PageVisible = xtraTabPage3.PageVisible = (string.Equals("P", obj.PriceFlag));
                    break;
                case PriceType.EventFlag.DiscountRate:
                    // A rate above 1 is read as a percentage. For example, 85 becomes 0.85. A
                    // value of 150 gives 1.5, so it is set to 0 with a warning and the method
                    // returns early without refreshing the text box. A rate of exactly 1 is kept.
                    if (obj.DiscountRate > 1)
                    {
                        rate = obj.DiscountRate / 100.0;
                        if (rate > 1)
                        {
                            CommonTools.ShowWarning("折扣率不能大于1！");
                            obj.DiscountRate = 0;
                            return;
                        }
                        else
                        {
                            obj.DiscountRate = rate;
                        }
                    }
                    if (obj.DiscountRate < 0)
                    {
                        CommonTools.ShowWarning("折扣率不能小于零！");
                        obj.DiscountRate = 0;
                    }
                    break;
                default:
                    break;
            }


            // Rewrites the box from the stored value, so a rate that was normalised or reset to 0
            // is what the user sees.
            txtDiscountRate.Text = obj.DiscountRate.ToString();

        }
        /// <summary>
        /// 保存事件
        /// </summary>
        [MethodProperty(MethodName = "保存")]
        private void Save()
        {
            // Commits pending edits in both binding sources. Moving focus to the remark box makes
            // an editor that still has focus hand over its value before validation.
            MasterSource.EndEdit();
            DetailSource.EndEdit();
            txtRemark.Focus();
            if (!ValidateInput())
                return;

            if (ActionCode == ActionType.Add)
            {
                //新增保存
                try
                {
                    if (!SaveAdd())
                    {
                        return;
                    }
                    // From now on Save updates the scheme that was just inserted instead of
                    // inserting it again.
                    ActionCode = ActionType.Modify;
                }
                catch (Exception ex)
                {
                    CommonTools.ShowError(ex);
                    return;
                }
            }
            else if (ActionCode == ActionType.Modify)
            {
                //修改保存
                try
                {
                    if (!SaveModify())
                    {
                        return;
                    }
                }
                catch (Exception ex)
                {
                    CommonTools.ShowError(ex);
                    return;
                }
            }
            // Reached only when the chosen save returned true. Failures have already shown their
            // own message.
            CommonTools.ShowMsg("保存成功");
        }
        /// <summary>
        /// 客户关联的添加事件
        /// </summary>
        private void AddCustomer()
        {
            // The current customer ids are passed to the picker. A null result means the pick was
            // cancelled and the list is kept. Otherwise the list is replaced entirely: with A,B
            // present and B,C picked, it ends as B,C, each a copy stamped with this scheme's id.
            List<string> oldIds = new List<string>();
            foreach (Customer customerItem in vo.CustomerList)
            {
                oldIds.Add(customerItem.CustomerId);
            }
            CustomerList list = SelectData.SelectCustomerMoreForm.Getcustomers(oldIds);
            if (list == null)
            {
                return;
            }
            vo.CustomerList.Clear();

            foreach (Customer listItem in list)
            {
                Customer ss = new Customer();
                ss.Copy(listItem);
                ss.PriceTypeId = vo.PriceType.PriceTypeId;
                vo.CustomerList.Add(ss);
            }
        }

        //调价单
        private void Adjust()
        {
            // Adjustment bills need a scheme that already exists on the server, so an unsaved new
            // scheme is refused.
            if (ActionCode == ActionType.Add)
            {
                CommonTools.ShowMsg("价格体系还没有生成，不能进行调价处理。\r\n请先保存该价格体系。");
                return;
            }
           
            //有变动时，保存单据到后台。
            if (ActionCode == ActionType.Modify && IsChange())
            {
                // The result is not checked, so a failed save still goes on to the price-flag
                // check and the dialog.
                SaveModify();
            }

            PriceType priceType = vo.PriceType;
            if (priceType == null) return;
            if (!string.Equals("P", priceType.PriceFlag))
            {
                CommonTools.ShowWarning("价格体系类型不是：[按商品价格]，不能调价。\r\n系统将根据价格体系的折扣率计算相关客户的业务单据商品价格。");
                return;
            }

            GoodsPriceAdjust adjust;
            // The dialog returns the new bill through adjust, which is null when nothing was
            // created. Only a created bill is added to the grid.
            GoodsPriceAdjustEditForm.ShowAdd(this, priceType, PriceTypePropsEnu.WholeSale, out adjust);
            if (adjust != null)
            {
                bsAdjust.Add(adjust);
            }
        }
        //执行调价
        private void ExecuteAdjust()
        {
            //有变动时，保存单据到后台。
            if (ActionCode == ActionType.Modify && IsChange())
            {
                SaveModify();
            }
            // Only the focused bill is used, and only when its state flag is "NA". After the audit
            // dialog closes, the scheme is reloaded so the goods prices and bill states shown
            // match the server.
            GoodsPriceAdjust adjust = bsAdjust.Current as GoodsPriceAdjust;
            if (adjust != null && adjust.StateFlag == "NA")
            {
                GoodsPriceAdjustEditForm.ShowAudit(this, adjust, PriceTypePropsEnu.WholeSale);
                Reload();
            }
        }

        /// <summary>
        /// Reloads the scheme at vo's Version and binds it; if the load fails, the form keeps the
        /// scheme it shows. Either way the scheme counts as unchanged.
        /// </summary>
        private void Reload()
        {
            // SaveModify copies the server's returned PriceType into vo before calling this, so
            // the version used here is the saved one.
            PriceTypeVO reloaded = GetVO(vo.PriceType.PriceTypeId, vo.PriceType.Version);
            if (reloaded != null)
            {
                vo = reloaded;
                BindUI();
            }
            vo.PriceType.IsModified = false;
            vo.CustomerList.IsModified = false;
        }
        /// <summary>
        /// 商品信息的导出Excel；
        /// </summary>
        protected void Export()
        {
            // Exports the goods-price grid as an Excel document.
            var gridControl = grdGoodsPrice; if (gridControl == null) return;
            ControlUtil.ExportGrid("商品价格批发价", gridControl, ControlUtil.ExportDocumentType.Excel);
        }
        #endregion

        #region 私有方法
        /// <summary>
        /// 保存新增
        /// </summary>
        private bool SaveAdd()
        {
            PriceTypeRequest op = new PriceTypeRequest();
            op.PriceTypeVO = vo;
            op.ActionMode = PriceTypeRequest.ActionType.CustomerPriceInsert;
            // On success, the server's PriceType is copied over the local one, the flags are
            // cleared and the list form gets the new scheme through "MergeAdd". A null value or a
            // failed call returns false, which stops Save before its success message.
            Response<PriceType> resp = Rpc.Call<PriceType>(op);
            if (resp.IsDone)
            {
                if (resp.Value != null)
                {
                    vo.PriceType.Copy(resp.Value);
                    vo.PriceType.IsModified = false;
                    vo.CustomerList.IsModified = false;
                    LoadForm(typeof(CustomerPriceTypeListForm), "MergeAdd", vo.PriceType);
                   
                }
                else
                {
                    CommonTools.ShowMsg("保存失败");
                    return false;
                }
            }
            else
            {
                CommonTools.ShowError(resp.Exception);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 保存修改
        /// </summary>
        /// <returns></returns>
        private bool SaveModify()
        {
            PriceTypeRequest op = new PriceTypeRequest();
            op.PriceTypeVO = vo;
            op.ActionMode = PriceTypeRequest.ActionType.CustomerPriceUpdate;
            Response<PriceType> resp = Rpc.Call<PriceType>(op);
            if (resp.IsDone)
            {
                if (resp.Value != null)
                {
                    // The server's PriceType is copied first so that Reload asks for the new
                    // version. The list form is then told to refresh with the reloaded scheme.
                    vo.PriceType.Copy(resp.Value);
                    Reload();
                    LoadForm(typeof(CustomerPriceTypeListForm), "RefreshData", vo.PriceType);
                    
                }
                else
                {
                    CommonTools.ShowMsg("保存失败");
                    return false;
                }
            }
            else
            {
                CommonTools.ShowError(resp.Exception);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 保存验证
        /// </summary>
        /// <returns></returns>
        private bool ValidateInput()
        {
            string warningName, warningMessage;
            // Verify names the failing field and a message. That field inside the header group
            // gets focus so the user can correct it.
            if (!vo.PriceType.Verify(out warningName, out warningMessage))
            {
                CommonTools.ShowWarning("价格体系, {0}", warningMessage);
                base.Focus(groupControl1, warningName);
                return false;
            }

            return true;
        }
        #endregion

        #region 界面事件


        private void PriceTypeEditForm_Load(object sender, EventArgs e)
        {

        }
        private void btnChooseCustomer_Click(object sender, EventArgs e)
        {
            AddCustomer();
        }

        private void btnAdjust_Click(object sender, EventArgs e)
        {
            Adjust();
        }

        private void btnExecuteAdjust_Click(object sender, EventArgs e)
        {
            ExecuteAdjust();
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            Export();
        }
        #endregion

        /// <summary>
        /// With no pending changes this returns false and skips the base check. Only when the
        /// scheme or its customer list has been modified does the base class decide.
        /// </summary>
        protected override bool QueryFormClosing()
        {
            if (IsChange())
                return base.QueryFormClosing();
            else
                return false;
        }
        /// <summary>
        /// 判断是否有变更
        /// </summary>
        /// <returns></returns>
        private bool IsChange()
        {
            // Only the scheme header and the customer list are tracked. Goods prices and
            // adjustment bills do not count as changes.
            if (vo.PriceType.IsModified || vo.CustomerList.IsModified)
                return true;
            else
                return false;
        }

        /// <summary>
        /// 调价
        /// </summary>
        private void gvPriceAdjust_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Collapses every expanded bill when focus moves, so at most the bill just expanded
            // shows its details.
            gvPriceAdjust.CollapseAllDetails();
        }
        /// <summary>
        /// Loads a bill's detail lines the first time its row is expanded. A row that already has
        /// details is left to expand normally. The local vo here hides the form's field of the same
        /// name.
        /// </summary>
        private void gvPriceAdjust_MasterRowExpanding(object sender, DevExpress.XtraGrid.Views.Grid.MasterRowCanExpandEventArgs e)
        {
            GoodsPriceAdjust curRow = gvPriceAdjust.GetRow(e.RowHandle) as GoodsPriceAdjust;
            if (curRow == null)
            {
                return;
            }
            if (curRow.GoodsPriceAdjustDetailList != null && curRow.GoodsPriceAdjustDetailList.Count > 0)
            {
                return;
            }
            string spid;
            GoodsPriceAdjustVO vo = GoodsPriceAdjustEditForm.GetBill(curRow.BillId, out spid);
            if (vo != null)
            {
                // The header is refreshed and the loaded details are attached. The row is expanded
                // only when detail lines exist.
                curRow.Copy(vo.PriceAdjust);
                curRow.GoodsPriceAdjustDetailList = vo.PriceAdjustDetailList;
                if (curRow.GoodsPriceAdjustDetailList != null && curRow.GoodsPriceAdjustDetailList.Count > 0)
                    gvPriceAdjust.ExpandMasterRow(e.RowHandle);
            }
        }
    }
}
