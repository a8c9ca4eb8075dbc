/*
 * Drives an edit dialog for a VIP special-price promotion bill: a header record, a grid of detail
 * rows, and the shops where the prices apply. The static Show helpers build the form, bind its
 * data object, and choose which toolbar buttons are enabled or hidden before opening it modally.
 * OnLoad fills the lookup lists from the server and, for a new bill, fills in defaults. Toolbar
 * actions update the bill's status fields and then go through one save path. That path validates
 * the input, asks the server for overlapping promotions, saves, and closes the form with the
 * server's copy bound.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;
using GARTEDOR.BaseUI;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.SelectData;
using GARTEDOR.UtilityControls;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.SalesUI.RetailPromotion
{
    [ModuleInfo(ModuleName = "零售管理.编辑VIP特价促销单", IsShowInMenu = false, IsPop = true, ModuleType = ModuleTypes.Detail)]
    public partial class RetailSpePromotionForVIPEditForm : BillBaseForm
    {
        /// <summary>
        /// Sort helper shared by the constructor and ResetColoumnVisiblely. The grid is registered
        /// with it once, and it is asked to re-sort columns each time visibility changes.
        /// </summary>
        GridViewHelper helper;

        /// <summary>
        /// 数据交换对象
        /// </summary>
        RetailSpePromotionVO vo;

        /// <summary>
        /// Promotion types from the server, keyed by PromotionTypeId. CreateBill reads the VIP
        /// special-price entry, so OnLoad must fill this before a new bill is created.
        /// </summary>
        private Dictionary<String, RetailPromotionType> _dicRetailPromotionType = new Dictionary<string, RetailPromotionType>();

        /// <summary>
        /// 指示是否为显示新增单据窗口
        /// </summary>
        private Boolean _isAdd = false;

        /// <summary>
        /// 初始化<c>RetailSpePromotionForVIPEditForm</c>实例。
        /// </summary>
        public RetailSpePromotionForVIPEditForm()
        {
            // Builds the designer controls first, so gvList exists when the sort helper is
            // attached on the next lines.
            InitializeComponent();
            helper = new GridViewHelper();
            // The grid is bound to the sort helper only once, here. Later visibility changes only
            // call SortGridColumn on it.
            helper.BindForSort(gvList);
        }

        /// <summary>
        /// Runs during ShowDialog, after Show has already assigned vo and called BindUI. The lookup
        /// data loaded here therefore arrives after the first binding. CreateBill then rebinds for
        /// new bills.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // A single GetRelativeData request returns every lookup list this form needs, packed
            // by name into one DataPack.
            Response<DataPack> res = Rpc.Call<DataPack>(new RetailSpePromotionRequest { ActinMode = RetailSpePromotionRequest.ActionType.GetRelativeData });
            if (res.IsDone)
            {
                DataPack pack = res.Value;

                RetailPromotionTypeList RetailPromotionTypeList = pack["RetailPromotionTypeList"] as RetailPromotionTypeList;
                // Later items with the same PromotionTypeId overwrite earlier ones, so the
                // dictionary keeps the last entry per id.
                foreach (RetailPromotionType item in RetailPromotionTypeList)
                {
                    _dicRetailPromotionType[item.PromotionTypeId] = item;
                }

                //特价范围
                RetailPromotionRangeList RetailPromotionRangeList = pack["RetailPromotionRangeList"] as RetailPromotionRangeList;
                // The range combo stores RangeId as its value and shows RangeName. Its binding to
                // the master's RangeId uses OnPropertyChanged mode, so choosing a range raises the
                // master's Changed event right away.
                this.cmbProRange.Bind(RetailPromotionRangeList, delegate(RetailPromotionRange obj, out object value, out string text)
                {
                    value = obj.RangeId;
                    text = obj.RangeName;
                });

                //特价类型
                RetailSpePriceTypeList RetailSpePriceTypeList = pack["RetailSpePriceTypeList"] as RetailSpePriceTypeList;
                // The grid's price-type editor stores SpePriceTypeId and shows its name. Both the
                // editability toggles and validation compare against these ids.
                ControlUtil.BindImageComboBox(cmbSpePriceType, RetailSpePriceTypeList, delegate(RetailSpePriceType obj, out object value, out string text)
                {
                    value = obj.SpePriceTypeId;
                    text = obj.SpePriceTypeName;
                });

                //会员类型，以供VIP类型选择用
                VipTypeList RetailPromotionVipTypeList = pack["RetailPromotionVipTypeList"] as VipTypeList;
                RetailPromotionVipTypeList.InsertEmpty();
                // VIP type values are VipTypeId strings. The grid pickers refuse to open while the
                // bill's VipTypeId is null or empty.
                cmbVIPType.Bind(RetailPromotionVipTypeList, delegate(VipType obj, out object value, out string text)
                {
                    value = obj.VipTypeId;
                    text = obj.VipTypeName;
                });
            }
            else
            {
                // When the lookup call fails, the error is shown and the dialog result is set to
                // Cancel, which closes the modal form. The early return also skips CreateBill, so
                // no defaults are written.
                CommonTools.ShowError(res.Exception);
                this.DialogResult = DialogResult.Cancel;
                return;
            }

            // Only new bills get defaults. Existing bills keep the values loaded by GetVO in Show.
            if (_isAdd)
            {
                CreateBill();
            }
        }

        /// <summary>
        /// 创建一个单据对象
        /// </summary>
        private void CreateBill()
        {
            //创建新的VO对象
            if (vo == null)
            {
                // Show has already created vo for new bills, so this normally reuses that object.
                // The header copied from the caller's object is then overwritten field by field
                // below.
                vo = new RetailSpePromotionVO();
            }

            //生成新的单据ID
            vo.RetailSpePromotion.BillId = Sequence.NewKey();

            //填充用户初始数据
            vo.RetailSpePromotion.CreatedBy = Global.User.EmpName;
            vo.RetailSpePromotion.CreatedTime = Global.Now;
            vo.RetailSpePromotion.BillDate = Global.Now;
            vo.RetailSpePromotion.BeginDate = Global.Now;
            // The promotion runs from today to three days later by default. For example, a bill
            // started on the 10th ends on the 13th.
            vo.RetailSpePromotion.EndDate = Global.Now.AddDays(3);
            vo.RetailSpePromotion.IsStop = 0;
            vo.RetailSpePromotion.RangeId = RetailSpeRanges.RANGE_GOOGS;
            vo.RetailSpePromotion.PromotionTypeId = RetailPromotionTypes.RETAIL_PRO_HYTJ;
            // Indexing throws KeyNotFoundException if the server's type list lacks this id. That
            // is why the lookup must succeed in OnLoad before this call.
            vo.RetailSpePromotion.PromotionTypeNameOfP = _dicRetailPromotionType[RetailPromotionTypes.RETAIL_PRO_HYTJ].ToString();
            vo.RetailSpePromotion.StatusFlag = "NA";
            vo.RetailSpePromotion.StateNameOfO = "未审核";
            // The defaults are no change of the user's, so closing the untouched bill does not ask.
            vo.RetailSpePromotion.IsModified = false;

            //将VO对象与界面绑定
            BindUI();
        }

        /// <summary>
        /// 把单据对象生成的DataSource，并绑定到界面上
        /// </summary>
        private void BindUI()
        {
            // MasterSource feeds the header and footer editors, and DetailSource feeds gcList, as
            // set up in the designer file. Both are repointed to the current vo each time this
            // method runs.
            this.MasterSource.DataSource = this.vo.RetailSpePromotion;
            this.DetailSource.DataSource = this.vo.DetailList;

            // Each handler is removed before it is added. BindUI runs again after CreateBill and
            // after every save, so without the removal one object could raise its handler twice.
            this.vo.RetailSpePromotion.Changed -= new RetailSpePromotion.ChangedHandler(Master_Changed);
            this.vo.RetailSpePromotion.Changed += new RetailSpePromotion.ChangedHandler(Master_Changed);

            foreach (RetailSpePromotionDetail detail in vo.DetailList)
            {
                detail.Changed -= new RetailSpePromotionDetail.ChangedHandler(Detail_Changed);
                detail.Changed += new RetailSpePromotionDetail.ChangedHandler(Detail_Changed);

                // Replaying the price-type change for each loaded row sets which of the price and
                // rate columns accept input. These settings apply to whole columns, so the last
                // row in the list decides the final state.
                Detail_Changed(detail, RetailSpePromotionDetail.EventFlag.FldSpePriceTypeId);
            }

            // Same remove-then-add pattern, so each row change runs the editability check only
            // once.
            DetailSource.PositionChanged -= new EventHandler(DetailSource_PositionChanged);
            DetailSource.PositionChanged += new EventHandler(DetailSource_PositionChanged);

            //绑定完成后，执行一下判断页面的初始状态
            ControlUtil.SetColumnEditable(false, colGoodsNameOfG, colGoodsTypeNameOfT, colBrandNameOfB, colUnitOfG, colRetailPriceOfG);

            // Shows the columns that match the bill's current range. This also runs after every
            // rebind, because a saved bill may come back with a different RangeId.
            ResetColoumnVisiblely(vo.RetailSpePromotion.RangeId);
        }

        /// <summary>
        /// Switches the grid between three layouts: goods columns, a goods-type picker column, or a
        /// brand picker column. Each layout hides the columns of the other two. A range id matching
        /// none of the three leaves visibility unchanged but still re-sorts.
        /// </summary>
        private void ResetColoumnVisiblely(string rangeId)
        {
            // With no range chosen, both picker columns are hidden. The goods columns keep their
            // previous state, and the method returns before re-sorting.
            if (string.IsNullOrEmpty(rangeId))
            {
                colBrandNameOfBr.Visible = colGoodsTypeNameOfGt.Visible = false;
                return;
            }
            if (rangeId.Equals(RetailSpeRanges.RANGE_GOOGS))
            {
                colGoodsNoOfG.Visible = colGoodsNameOfG.Visible = colRetailPriceOfG.Visible = colBrandNameOfB.Visible = colGoodsTypeNameOfT.Visible = colUnitOfG.Visible = true;

                colBrandNameOfBr.Visible = colGoodsTypeNameOfGt.Visible = false;

            }
            if (rangeId.Equals(RetailSpeRanges.RANGE_GOOGS_TYPE))
            {
                colGoodsTypeNameOfGt.Visible = true;

                colGoodsNoOfG.Visible = colGoodsNameOfG.Visible = colRetailPriceOfG.Visible = colBrandNameOfB.Visible = colGoodsTypeNameOfT.Visible = colUnitOfG.Visible = false;

                colBrandNameOfBr.Visible = false;
            }
            if (rangeId.Equals(RetailSpeRanges.RANGE_BRAND))
            {
                colBrandNameOfBr.Visible = true;

                colGoodsNoOfG.Visible = colGoodsNameOfG.Visible = colRetailPriceOfG.Visible = colBrandNameOfB.Visible = colGoodsTypeNameOfT.Visible = colUnitOfG.Visible = false;

                colGoodsTypeNameOfGt.Visible = false;
            }
            // Re-sorts through the helper bound in the constructor, so the visible set shows in
            // its configured order.
            helper.SortGridColumn(gvList);
        }

        /// <summary>
        /// Moving to another row re-applies the column editability for that row's price type.
        /// Because the editability belongs to the whole column, it has to follow the focused row.
        /// An empty list is skipped.
        /// </summary>
        private void DetailSource_PositionChanged(object sender, EventArgs e)
        {
            if (this.vo.DetailList.Count == 0) return;
            RetailSpePromotionDetail detail = DetailSource.Current as RetailSpePromotionDetail;
            if (RetailSpePriceTypes.SPE_PRICE_ZK.Equals(detail.SpePriceTypeId))
            {
                ControlUtil.SetColumnEditable(false, colSpePrice);//折扣时设置特价单元
                ControlUtil.SetColumnEditable(true, colCuteRate);
            }
            if (RetailSpePriceTypes.SPE_PRICE_TJ.Equals(detail.SpePriceTypeId))
            {
                ControlUtil.SetColumnEditable(true, colSpePrice);//特价时设置折扣单元
                ControlUtil.SetColumnEditable(false, colCuteRate);
            }
        }

        #region 响应对象更改

        private void Master_Changed(RetailSpePromotion src, RetailSpePromotion.EventFlag flag)
        {
            switch (flag)
            {
                // Details keyed by goods, goods type, or brand only make sense under their own
                // range. Changing the range therefore clears every row and then swaps the column
                // layout.
                case RetailSpePromotion.EventFlag.FldRangeId:
                    //!!如果商品特价范围发生变动，则清空单据明细
                    vo.DetailList.Clear();
                    ResetColoumnVisiblely(src.RangeId);
                    break;
            }
        }

        private void Detail_Changed(RetailSpePromotionDetail src, RetailSpePromotionDetail.EventFlag flag)
        {
            switch (flag)
            {
                // Fires when a goods number is typed into a row. An empty number is ignored. Any
                // other number is looked up, and a failed lookup clears the row's goods fields
                // through SetGoods(null).
                case RetailSpePromotionDetail.EventFlag.FldGoodsNoOfG://商品编号
                    #region 商品编号

                    if (string.IsNullOrEmpty(src.GoodsNoOfG))
                    {
                        return;
                    }
                    Goods goods;
                    if (SelectGoodsForm.GetByGoodsNo(src.GoodsNoOfG, out goods))
                    {
                        SetGoods(goods, src);
                    }
                    else
                    {
                        SetGoods(null, src);
                    }
                    #endregion
                    break;
                // A discount row (ZK) lets only the rate column be edited. A special-price row
                // (TJ) lets only the price column be edited. These are the same rules used by
                // DetailSource_PositionChanged and gvList_InitNewRow.
                case RetailSpePromotionDetail.EventFlag.FldSpePriceTypeId://特价类型
                    #region 特价类型
                    if (src.SpePriceTypeId.Equals(RetailSpePriceTypes.SPE_PRICE_ZK))
                    {
                        ControlUtil.SetColumnEditable(false, colSpePrice);
                        ControlUtil.SetColumnEditable(true, colCuteRate);
                    }
                    if (src.SpePriceTypeId.Equals(RetailSpePriceTypes.SPE_PRICE_TJ))
                    {
                        ControlUtil.SetColumnEditable(true, colSpePrice);
                        ControlUtil.SetColumnEditable(false, colCuteRate);
                    }
                    #endregion
                    break;

                case RetailSpePromotionDetail.EventFlag.FldCuteRate://折扣率
                    #region 折扣率

                    // Accepts the rate either as a fraction or as a percentage. A value above 1 is
                    // divided by 100, so 85 becomes 0.85, while 0.85 stays as it is. The result is
                    // written back to the row.
                    Double cuterate = src.CuteRate;
                    if (src.CuteRate > 1)
                    {
                        cuterate = src.CuteRate/100;
                    }
                    if (cuterate > 1)
                    {
                        src.CuteRate = 0;
                    }
                    src.CuteRate = cuterate;
                    #endregion
                    break;
            }

        }

        #endregion

        #region Toolbar

        /// <summary>
        /// MethodName sets the toolbar caption, and the method's own name is the key that Show
        /// matches when it enables or hides buttons.
        /// </summary>
        [MethodProperty(MethodName = "保存", Sequence = 1)]
        private void Save()
        {
            DoSave();
        }

        /// <summary>
        /// Stamps the auditor and time and sets the status flag to OP. These changes are made on vo
        /// before DoSave validates, so they only reach the server if the save succeeds.
        /// </summary>
        [MethodProperty(MethodName = "审核", Sequence = 2)]
        private void Audit()
        {
            vo.RetailSpePromotion.AuditedBy = Global.User.EmpName;
            vo.RetailSpePromotion.AuditedTime = Global.Now;
            vo.RetailSpePromotion.StatusFlag = "OP";
            vo.RetailSpePromotion.StateNameOfO = "已审核";

            DoSave();
        }

        /// <summary>
        /// Clears the audit stamp, records the updater, and sets the status back to the same NA
        /// flag that new bills start with.
        /// </summary>
        [MethodProperty(MethodName = "弃审", Sequence = 3)]
        private void AntiAudit()
        {
            vo.RetailSpePromotion.AuditedBy = null;
            vo.RetailSpePromotion.AuditedTime = default(DateTime);
            vo.RetailSpePromotion.UpdatedBy = Global.User.EmpName;
            vo.RetailSpePromotion.UpdatedTime = Global.Now;
            vo.RetailSpePromotion.StatusFlag = "NA";
            vo.RetailSpePromotion.StateNameOfO = "未审核";

            DoSave();
        }

        /// <summary>
        /// Sets the status flag to CC. ValidateInput checks for that flag and skips the server
        /// overlap query, so voiding is never blocked by conflicts.
        /// </summary>
        [MethodProperty(MethodName = "作废", Sequence = 4)]
        private void Cancel()
        {
            vo.RetailSpePromotion.AuditedBy = null;
            vo.RetailSpePromotion.AuditedTime = default(DateTime);
            vo.RetailSpePromotion.StatusFlag = "CC";
            vo.RetailSpePromotion.StateNameOfO = "已作废";

            DoSave();
        }

        /// <summary>
        /// Marked as not privileged. Show always shows and enables this button, whatever method
        /// names it was given.
        /// </summary>
        [MethodProperty(MethodName = "导出XLS", Image = "Export", ParentItemName = "常用", Sequence = 997, IsPrivilege = false)]
        protected void ExportXLS()
        {
            // An ungrouped grid is exported through the OleDB path. A grouped grid, or a null
            // view, goes through the generic grid export.
            if (gvList != null && gvList.GroupCount < 1)
            {
                ExportToExcelUtil.ExportToExcelOleDB(this.Text, gvList);
            }
            else
            {
                ControlUtil.ExportGrid(this.Text, this.gcList, ControlUtil.ExportDocumentType.File);
            }
        }

        /// <summary>
        /// 保存单据
        /// </summary>
        private void DoSave()
        {
            //验证输入
            if (!ValidateInput()) return;

            //取得选择使用该特价的店铺列表
            WarehouseList list = new WarehouseList();
            // DoSave first runs ValidateInput, which includes the overlap check, and stops on
            // failure. It then rebuilds the shop list from the tree and asks the user to confirm
            // when no shop is selected. Only then does it send the save request.
            list.AddRange(warehouseSelectTree.GetSelectedWarehouseList());

            //信息表中指示哪些店铺能够使用此特价
            AddPromotionWarehouse(list);

            // Saving with no shops is allowed, but only after the user answers Yes. Answering No
            // returns without calling the server.
            if (vo.WarehouseList.Count == 0)
            {
                if(MessageBox.Show("该VIP特价单没有选择使用的店铺，是否继续？", "提示", MessageBoxButtons.YesNo) == DialogResult.No)
                    return;
            }

            //编辑保存
            Response<RetailSpePromotionVO> res = Rpc.Call<RetailSpePromotionVO>(new RetailSpePromotionRequest { ActinMode = RetailSpePromotionRequest.ActionType.Save, RetailSpePromotionVO = vo });
            if (res.IsDone)
            {
                // The server's returned object replaces vo, and BindUI rebinds the form to it.
                // Handlers are attached to the new rows, and Show later copies this returned
                // header back to the caller.
                vo = res.Value;
                BindUI();

                CommonTools.ShowMsg("保存成功。");

                // A modal form is closed by setting DialogResult to OK, which Show checks. A
                // modeless form is closed directly.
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
                CommonTools.ShowError(res.Exception);
            }
        }

        /// <summary>
        /// 将选中的店铺写入单据的店铺列表
        /// </summary>
        private void AddPromotionWarehouse(WarehouseList list)
        {
            // The list is cleared first, so repeated save attempts, such as after a failed
            // validation or a No answer, never collect duplicate shop rows.
            vo.WarehouseList.Clear();
            if (list.Count == 0) return;
            foreach (Warehouse warehouse in list)
            {
                RetailPromotionWarehouse obj = new RetailPromotionWarehouse();
                // Each shop row gets a fresh Guid string as its DetailId and is tied to the bill
                // through the header's BillId.
                obj.DetailId = Guid.NewGuid().ToString(); //明细表Id
                obj.BillId = vo.RetailSpePromotion.BillId; //单据Id
                obj.WarehouseId = warehouse.WarehouseId; //店铺
                vo.WarehouseList.Add(obj);
            }
        }

        private bool ValidateInput()
        {
            // Moves focus off the editors first, so values still being edited are pushed to vo
            // before they are checked.
            lblTitle.Focus();
            string field;
            string message;

            //验证单据
            if (!vo.RetailSpePromotion.Verify(out field, out message))
            {
                CommonTools.ShowWarning(message);
                Focus(field);
                return false;
            }

            // Equal begin and end dates pass. Only a begin date later than the end date is
            // rejected, and focus then goes to the EndDate editor.
            if(vo.RetailSpePromotion.BeginDate > vo.RetailSpePromotion.EndDate)
            {
                CommonTools.ShowWarning("活动开始日期不能晚于活动结束日期，请检查。");
                Focus("EndDate");
                return false;
            }

            

            // A bill needs at least one detail row. This check runs before the per-row checks so
            // that the loop below always has rows to inspect.
            if (vo.DetailList.Count == 0)
            {
                CommonTools.ShowWarning("请先添加零售特价促销单明细。");
                return false;
            }

            //验证明细
            for (int i = 0; i < vo.DetailList.Count; i++)
            {
                RetailSpePromotionDetail detail = vo.DetailList[i];
                if (!detail.Verify(out field, out message))
                {
                    CommonTools.ShowError(message);
                    Focus(gvList, field);
                    return false;
                }
                // For discount rows the rate must satisfy 0 < rate <= 1. For example, 0.85 passes,
                // while 0 and 1.2 both fail. The offending row is focused before the rate cell.
                if (detail.SpePriceTypeId.Equals(RetailSpePriceTypes.SPE_PRICE_ZK) && (detail.CuteRate <= 0 || detail.CuteRate > 1))
                {
                    CommonTools.ShowWarning("折扣率必须大于0小于1。请检查。");
                    gvList.FocusedRowHandle = i;
                    Focus(gvList, "CuteRate");
                    return false;
                }
                // Special-price rows need a price above zero, so a price of 0 is rejected as well
                // as negative prices.
                if (detail.SpePriceTypeId.Equals("TJ") && detail.SpePrice <= 0)
                {
                    CommonTools.ShowWarning("特价不能小于0。请检查。");
                    gvList.FocusedRowHandle = i;
                    Focus(gvList, "SpePrice");
                    return false;
                }
            }

            RetailSpePromotionDetail duplicateDetail;
            // Duplicates are checked only on the key that matches the bill's range: goods id,
            // goods type id, or brand id. The first duplicate found is named in the warning.
            if (vo.RetailSpePromotion.RangeId.Equals(RetailSpeRanges.RANGE_GOOGS))
            {
                if (vo.DetailList.IsGoodsIdDuplicate(out duplicateDetail))
                {
                    CommonTools.ShowWarning("不能添加相同编号的商品，请检查：[{0}]。", duplicateDetail.GoodsNoOfG);
                    Focus(gvList, "GoodsNoOfG");
                    return false;
                }
            }
            
            if (vo.RetailSpePromotion.RangeId.Equals(RetailSpeRanges.RANGE_GOOGS_TYPE))
            {
                if (vo.DetailList.IsGoodsTypeIdDuplicate(out duplicateDetail))
                {
                    CommonTools.ShowWarning("不能添加相同的商品类型，请检查：[{0}]。", duplicateDetail.GoodsTypeNameOfGt);
                    Focus(gvList, "GoodsTypeNameOfGt");
                    return false;
                }
            }
            
            if (vo.RetailSpePromotion.RangeId.Equals(RetailSpeRanges.RANGE_BRAND))
            {
                if (vo.DetailList.IsBrandIdDuplicate(out duplicateDetail))
                {
                    CommonTools.ShowWarning("不能添加相同的品牌，请检查：[{0}]。", duplicateDetail.BrandNameOfBr);
                    Focus(gvList, "BrandNameOfBr");
                    return false;
                }
            }

            // Voided bills (CC) skip the server conflict check. For every other status, the
            // check's result decides whether the save goes ahead.
            if (!"CC".Equals(vo.RetailSpePromotion.StatusFlag))
            {
                //验证数据冲突情况
                return ValidateDataDuplicate();
            }

            return true;
        }

        /// <summary>
        /// 验证数据冲突情况
        /// </summary>
        /// <returns></returns>
        private bool ValidateDataDuplicate()
        {
            // Fetches existing promotion details from the server and pairs each new row with each
            // old one. A pair is kept only if it has the same range key and a compatible VIP type,
            // and its dates overlap. Kept pairs are listed for the user to accept or cancel. The
            // finally block closes the wait display on every path, including exceptions.
            try
            {
                //显示等候窗体
                using (WaitDialogForm frm = new WaitDialogForm())
                {
                    frm.Caption = "正在查询原有的零售促销单，请稍候...";

                    RetailSpePromotionRequest request = new RetailSpePromotionRequest();
                    request.ActinMode = RetailSpePromotionRequest.ActionType.GetValidPromotion;
                    request.RetailSpePromotionVO = vo;

                    // The whole vo is sent, so the server can select the candidate promotions from
                    // it.
                    Response<RetailSpePromotionDetailList> res = Rpc.Call<RetailSpePromotionDetailList>(request);
                    if (res.IsDone)
                    {
                        RetailSpePromotionDetailList list = res.Value;
                        // No candidates means there is nothing to compare, and the save may go
                        // ahead.
                        if (list.Count == 0) return true;

                        DataTable dt = new DataTable();
                        dt.Columns.Add("单据编号", typeof(String));
                        dt.Columns.Add("特价范围", typeof(String));
                        dt.Columns.Add("开始日期", typeof(DateTime));
                        dt.Columns.Add("结束日期", typeof(DateTime));
                        // Exactly one of the three key columns is added, matching the bill's
                        // range. The row-filling code below writes to that same column.
                        if (RetailSpeRanges.RANGE_GOOGS.Equals(vo.RetailSpePromotion.RangeId))
                        {
                            dt.Columns.Add("商品编号", typeof(String));
                        }
                        if (RetailSpeRanges.RANGE_GOOGS_TYPE.Equals(vo.RetailSpePromotion.RangeId))
                        {
                            dt.Columns.Add("商品类型", typeof(String));
                        }
                        if (RetailSpeRanges.RANGE_BRAND.Equals(vo.RetailSpePromotion.RangeId))
                        {
                            dt.Columns.Add("品牌名称", typeof(String));
                        }
                        dt.Columns.Add("提醒信息", typeof(String));

                        Int32 count = 0;
                        frm.Caption = "正在检查零售特价促销明细是否存在重叠情况，请稍候...";

                        // This is a nested scan costing new rows times old rows. Each matching
                        // pair adds one warning row, so one new row that clashes with two old
                        // bills counts as 2.
                        foreach (RetailSpePromotionDetail nowdDetail in vo.DetailList)
                        {
                            foreach (RetailSpePromotionDetail oldDetail in list)
                            {
                                //相同的范围
                                if (
                                    (RetailSpeRanges.RANGE_GOOGS.Equals(vo.RetailSpePromotion.RangeId) && !nowdDetail.GoodsId.Equals(oldDetail.GoodsId))
                                    || (RetailSpeRanges.RANGE_GOOGS_TYPE.Equals(vo.RetailSpePromotion.RangeId) && !nowdDetail.GoodsTypeId.Equals(oldDetail.GoodsTypeId))
                                    || (RetailSpeRanges.RANGE_BRAND.Equals(vo.RetailSpePromotion.RangeId) && !nowdDetail.BrandId.Equals(oldDetail.BrandId))
                                )
                                    {
                                        continue;
                                }

                                //如果是会员特价
                                if (RetailPromotionTypes.RETAIL_PRO_HYTJ.Equals(vo.RetailSpePromotion.PromotionTypeId))
                                {
                                    // Two cases are skipped. The first is a new bill with no VIP
                                    // type compared against an old promotion that has one. The
                                    // second is a new VIP type that differs from the old one. For
                                    // example, new "A" against old "B" is skipped, while new empty
                                    // against old empty is compared.
                                    if (string.IsNullOrEmpty(vo.RetailSpePromotion.VipTypeId) && !string.IsNullOrEmpty(oldDetail.VipTypeIdOfP)
                                        ||
                                        !string.IsNullOrEmpty(vo.RetailSpePromotion.VipTypeId) && !vo.RetailSpePromotion.VipTypeId.Equals(oldDetail.VipTypeIdOfP)
                                    )
                                    {
                                        continue;
                                    }
                                }

                                //日期是否重叠
                                if (!(
                                    //新单据的开始日在已存在单据的期间内
                                    (vo.RetailSpePromotion.BeginDate >= oldDetail.BeginDateOfP && vo.RetailSpePromotion.BeginDate <= oldDetail.EndDateOfP)
                                    //新单据的期间与已存在单据的期间相交
                                    || (vo.RetailSpePromotion.EndDate >= oldDetail.BeginDateOfP && vo.RetailSpePromotion.BeginDate <= oldDetail.EndDateOfP)
                                    //已存在单据的开始日在新单据的期间内
                                    || (oldDetail.BeginDateOfP >= vo.RetailSpePromotion.BeginDate && oldDetail.BeginDateOfP <= vo.RetailSpePromotion.EndDate)
                                    //已存在单据的期间与新单据的期间相交
                                    || (oldDetail.EndDateOfP >= vo.RetailSpePromotion.BeginDate && oldDetail.BeginDateOfP <= vo.RetailSpePromotion.EndDate)
                                )
                                    )
                                {
                                    continue;
                                }

                                // The pair has the same key, a compatible VIP type, and periods
                                // that share at least one date. For example, new 1st–5th against
                                // old 4th–9th passes the second test, while new 1st–3rd against
                                // old 4th–9th fails all four tests and was skipped above.
                                count++;

                                DataRow row = dt.NewRow();
                                row["单据编号"] = oldDetail.BillNoOfP;
                                row["特价范围"] = vo.RetailSpePromotion.RangeNameOfRpr;
                                row["开始日期"] = oldDetail.BeginDateOfP;
                                row["结束日期"] = oldDetail.EndDateOfP;
                                if (RetailSpeRanges.RANGE_GOOGS.Equals(vo.RetailSpePromotion.RangeId))
                                {
                                    row["商品编号"] = oldDetail.GoodsNoOfG;
                                }
                                if (RetailSpeRanges.RANGE_GOOGS_TYPE.Equals(vo.RetailSpePromotion.RangeId))
                                {
                                    row["商品类型"] = oldDetail.GoodsTypeNameOfGt;
                                }
                                if (RetailSpeRanges.RANGE_BRAND.Equals(vo.RetailSpePromotion.RangeId))
                                {
                                    row["品牌名称"] = oldDetail.BrandNameOfBr;
                                }
                                row["提醒信息"] = "相同的促销方案之间有重叠。";
                                dt.Rows.Add(row);
                            }
                        }

                        // The wait dialog is closed before the warning appears, so the message box
                        // is not hidden behind it.
                        frm.Close();
                        if (count > 0)
                        {
                            CommonTools.ShowWarning("存在" + count + "行数据可能会与其他促销方案冲突，请浏览提醒信息后，再决定是否保存！");
                            // The user's answer in the warning list becomes the validation result.
                            // Cancel stops the save, and OK lets it continue.
                            return WarningListForm.Show(dt, WarningListForm.WarningButtons.OKCancel);
                        }
                        else
                        {
                            return true;
                        }
                    }
                    else
                    {
                        // A failed conflict query blocks the save rather than letting it go
                        // through unchecked.
                        CommonTools.ShowError(res.Exception);
                        return false;
                    }
                }
            }
            finally
            {
                CommonTools.CloseWait();
            }
        }

        #endregion

        #region ShowForm

        /// <summary>
        /// New bill: the given header is copied into a fresh data object, and Save and ScanBarcode
        /// stay enabled.
        /// </summary>
        public static bool ShowAdd(IWin32Window owner, RetailSpePromotion obj)
        {
            return Show(owner, obj, true, true, "Save", "ScanBarcode");
        }

        public static bool ShowModify(IWin32Window owner, RetailSpePromotion obj)
        {
            return Show(owner, obj, false, true, "Save", "ScanBarcode");
        }

        /// <summary>
        /// Audit, anti-audit, cancel and view open an existing bill read-only, with only the named
        /// action enabled.
        /// </summary>
        public static bool ShowAudit(IWin32Window owner, RetailSpePromotion obj)
        {
            return Show(owner, obj, false, false, "Audit");
        }
        public static bool ShowAntiAudit(IWin32Window owner, RetailSpePromotion obj)
        {
            return Show(owner, obj, false, false, "AntiAudit");
        }

        public static bool ShowCancel(IWin32Window owner, RetailSpePromotion obj)
        {
            return Show(owner, obj, false, false, "Cancel");
        }

        public static void ShowView(IWin32Window owner, RetailSpePromotion obj)
        {
            Show(owner, obj, false, false, "View");
        }

        private static bool Show(IWin32Window owner, RetailSpePromotion obj, bool _isNew, bool _isEditable, params string[] methodNames)
        {
            // The form is created and disposed within one call. It returns true only when the
            // dialog ends with OK, and in that case the caller's object receives the saved header.
            using (var form = new RetailSpePromotionForVIPEditForm())
            {
                form._isAdd = _isNew;
                if (_isNew)
                {
                    // The caller's header is copied in, but OnLoad later calls CreateBill, which
                    // overwrites most of it with defaults and a new BillId.
                    form.vo = new RetailSpePromotionVO();
                    form.vo.RetailSpePromotion.Copy(obj);
                }
                else
                {
                    // Existing bills are reloaded by BillId and Version. A null result has already
                    // been reported by GetVO, and the form then never opens.
                    form.vo = GetVO(obj.BillId, obj.Version);
                    if (form.vo == null)
                    {
                        return false;
                    }
                    else
                    {
                        // Ticks the shops already stored on the bill, so that saving without
                        // changes keeps the same selection.
                        form.AddWarehouseSelect(form.vo.WarehouseList);
                    }
                }

                form.BindUI();

                // Read-only mode turns off input in the shop tree, hides the delete column, and
                // hides the dropdown buttons on the three dates and on the range combo.
                if (!_isEditable)//查看
                {
                    //设置在非添加状态下，界面绑定信息
                    form.SetViewState();
                    form.warehouseSelectTree.HandleUserInput = false;
                    
                    form.colDelRow.Visible = false;
                    EditorButton btn1 = form.dateEditEx1.Properties.Buttons[0];
                    EditorButton btn2 = form.dateEditEx2.Properties.Buttons[0];
                    EditorButton btn3 = form.dateEditEx3.Properties.Buttons[0];
                    btn1.Visible = btn2.Visible = btn3.Visible = form.cmbProRange.Properties.Buttons[0].Visible = false;
                }

                // Every UI method's button is resolved here. ExportXLS is always shown, buttons
                // named in methodNames are enabled, and all others are hidden.
                List<String> names = new List<String>(methodNames);
                foreach (MethodInfo method in form.GetAllUIMethods(true))
                {
                    string name = method.Name;
                    if ("ExportXLS".Equals(name))
                    {
                        form.Toolbar.ShowButton(name);
                        form.Toolbar.EnableButton(name);
                    }
                    else if (names.Contains(name))
                    {
                        form.Toolbar.EnableButton(name);
                    }
                    else
                    {
                        form.Toolbar.HideButton(name);
                    }
                }

                // The caller's object is updated only on OK. DoSave sets OK after vo has been
                // replaced by the server's copy, so the caller receives the saved values.
                if (form.ShowDialog(owner) == DialogResult.OK)
                {
                    obj.Copy(form.vo.RetailSpePromotion);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 设置界面上选中的仓库
        /// </summary>
        /// <param name="list"></param>
        private void AddWarehouseSelect(RetailPromotionWarehouseList list)
        {
            // Turns the bill's shop rows into a list of warehouse ids for the tree. An empty list
            // returns early and leaves the tree's selection as it was.
            List<String> selected = new List<string>();

            if (list.Count == 0) return;

            foreach (RetailPromotionWarehouse promotionWarehouse in list)
            {
                selected.Add(promotionWarehouse.WarehouseId);
            }
            warehouseSelectTree.SetSelectedWarehouseList(selected);
        }

        /// <summary>
        /// 从服务器端拿对象
        /// </summary>
        /// <param name="billId"></param>
        /// <param name="version"></param>
        /// <returns></returns>
        public static RetailSpePromotionVO GetVO(string billId, DateTime version)
        {
            // Asks for the bill at the given Version. A completed call with no value is reported
            // as a change by another user. Both that case and a failed call return null.
            Response<RetailSpePromotionVO> res = Rpc.Call<RetailSpePromotionVO>(
                new RetailSpePromotionRequest { ActinMode = RetailSpePromotionRequest.ActionType.GetWithVersion, BillId = billId, Version = version });
            if (res.IsDone)
            {
                if (res.Value == null)
                {
                    CommonTools.ShowWarning("您操作的零售特价促销单已被别的用户修改，请重新查询后操作。");
                }
                return res.Value;
            }
            else
            {
                CommonTools.ShowError(res.Exception);
                return null;
            }
        }
        #endregion

        #region 内部逻辑

        #region 表格事件处理

        private void gvList_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            // The new-item row's object already exists when this event fires. It gets the bill's
            // id, a new key, the discount type and a zero price by default.
            RetailSpePromotionDetail detail = gvList.GetRow(gvList.FocusedRowHandle) as RetailSpePromotionDetail;
            detail.BillId = vo.RetailSpePromotion.BillId;
            detail.DetailId = Sequence.NewKey();
            detail.SpePriceTypeId = RetailSpePriceTypes.SPE_PRICE_ZK;
            detail.SpePrice = 0;

            // Only an add is needed here, because a new row has no earlier subscription. Without
            // it, typed goods numbers and rate edits would not be processed.
            detail.Changed += new RetailSpePromotionDetail.ChangedHandler(Detail_Changed);

            // The columns are set for the default discount type, so the rate column is open and
            // the price column is closed for the new row.
            ControlUtil.SetColumnEditable(false, colSpePrice);
            ControlUtil.SetColumnEditable(true, colCuteRate);
        }

        private void btGoodsNo_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // All three pickers refuse to open until a VIP type is chosen, and they show a warning
            // instead.
            if (string.IsNullOrEmpty(vo.RetailSpePromotion.VipTypeId))
            {
                CommonTools.ShowWarning("请先选择VIP类型。");
                return;
            }

            Goods goods;
            if (SelectGoodsForm.Get(out goods))
            {
                // If the focused row is still the empty new-item row, AddNewRow creates its
                // object, which triggers gvList_InitNewRow. This gives GetRow a detail to fill.
                if (this.gvList.IsNewItemRow(this.gvList.FocusedRowHandle) && this.gvList.GetRow(this.gvList.FocusedRowHandle) == null) this.gvList.AddNewRow();
                RetailSpePromotionDetail src = this.gvList.GetRow(this.gvList.FocusedRowHandle) as RetailSpePromotionDetail;
                SetGoods(goods, src);
            }
        }

        /// <summary>
        /// Same flow as the goods picker, but it fills the brand id and name for brand-range rows.
        /// </summary>
        private void btBrandName_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (string.IsNullOrEmpty(vo.RetailSpePromotion.VipTypeId))
            {
                CommonTools.ShowWarning("请先选择VIP类型。");
                return;
            }

            Brand obj;
            if (SelectBrandForm.Get(out obj))
            {
                if (this.gvList.IsNewItemRow(this.gvList.FocusedRowHandle) && this.gvList.GetRow(this.gvList.FocusedRowHandle) == null) this.gvList.AddNewRow();
                RetailSpePromotionDetail src = this.gvList.GetRow(this.gvList.FocusedRowHandle) as RetailSpePromotionDetail;
                src.BrandId = obj.BrandId;
                src.BrandNameOfBr = obj.BrandName;
            }
        }

        /// <summary>
        /// Same flow as the goods picker, but it fills the goods type id and name for type-range
        /// rows.
        /// </summary>
        private void btGoodsTypeName_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (string.IsNullOrEmpty(vo.RetailSpePromotion.VipTypeId))
            {
                CommonTools.ShowWarning("请先选择VIP类型。");
                return;
            }

            GoodsType obj;
            if (SelectGoodsTypeForm.Get(out obj))
            {
                if (this.gvList.IsNewItemRow(this.gvList.FocusedRowHandle) && this.gvList.GetRow(this.gvList.FocusedRowHandle) == null) this.gvList.AddNewRow();
                RetailSpePromotionDetail src = this.gvList.GetRow(this.gvList.FocusedRowHandle) as RetailSpePromotionDetail;
                src.GoodsTypeId = obj.GoodsTypeId;
                src.GoodsTypeNameOfGt = obj.GoodsTypeName;
            }
        }
        /// <summary>
        /// 如果商品编号存在，则将编号对应的商品显示到grid上
        /// </summary>
        private void SetGoods(Goods goods, RetailSpePromotionDetail src)
        {
            // Only goods whose GsTypeFlag is "0" are copied into the row. Any other flag shows a
            // warning, and goods is set to null so that the next block clears the row.
            if (goods != null)
            {
                //只处理组装类型为"0"的商品
                if (goods.GsTypeFlag.Equals("0"))
                {
                    src.GoodsId = goods.GoodsId;
                    src.GoodsNoOfG = goods.GoodsNo;
                    src.GoodsNameOfG = goods.GoodsName;
                    src.GoodsDescOfG = goods.GoodsDesc;
                    src.BrandNameOfB = goods.BrandNameOfB;
                    src.GoodsTypeNameOfT = goods.GoodsTypeNameOfT;
                    src.UnitOfG = goods.Unit;
                    src.HangPriceOfG = goods.HangPrice;
                }
                else
                {
                    CommonTools.ShowWarning("商品编号为：[{0}]的商品的组装类型为：[{1}]，只能在零售销售中处理。", goods.GoodsNo, goods.GsTypeNameOfGgt);
                    goods = null;
                }
            }
            // Runs both for lookups that found nothing and for rejected goods types. It blanks all
            // goods fields and sets the hang price to 0, so no stale goods data is left in the
            // row.
            if (goods == null)
            {
                src.GoodsId = "";
                src.GoodsNoOfG = "";
                src.GoodsNameOfG = "";
                src.GoodsDescOfG = "";
                src.BrandNameOfB = "";
                src.GoodsTypeNameOfT = "";
                src.UnitOfG = "";
                src.HangPriceOfG = 0;
            }
        }

        /// <summary>
        /// Ignores the new-item row and an empty position. Otherwise it removes the focused detail
        /// through the binding source, so the change reaches vo.DetailList.
        /// </summary>
        private void btDelRow_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (this.gvList.IsNewItemRow(this.gvList.FocusedRowHandle)) return;
            if (DetailSource.Current == null) return;
            DetailSource.RemoveCurrent();
        }

        #endregion

        #endregion
    }
}
