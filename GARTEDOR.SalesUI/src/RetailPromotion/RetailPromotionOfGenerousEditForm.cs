/*
 * Edits a quantity-discount retail promotion bill: a master record bound to the header and footer
 * controls, a detail grid of goods, goods types or brands priced by discount rate or special
 * price, and a tree of the stores it applies to. The static Show* methods build the form, load or
 * copy the bill into vo, call BindUI and enable only the toolbar methods named for that mode
 * before showing it modally. OnLoad fetches the promotion and special-price types over RPC, and
 * for a new bill CreateBill fills defaults. Changed events on the master and on each detail drive
 * column visibility, editability and goods lookup. Save, Audit, AntiAudit and Cancel set status
 * fields and all go through DoSave, which validates locally and against existing bills, copies the
 * chosen stores into vo, saves and closes on success.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using GARTEDOR.BaseUI;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.SelectData;
using GARTEDOR.SelectData.BizSelectControl;
using GARTEDOR.SelectData.GoodsRefInfo;
using GARTEDOR.UtilityControls;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.SalesUI.RetailPromotion
{
  [ModuleInfo(ModuleName = "零售管理.编辑量大从优促销单", IsShowInMenu = false, IsPop = true, ModuleType = ModuleTypes.form)]
  public partial class RetailPromotionOfGenerousEditForm : BillBaseForm,IGoodsRefInfoUser
  {
      /// <summary>
      /// Bound to gvList in the constructor; ResetColoumnVisiblely uses it to re-lay the columns
      /// after their visibility changes.
      /// </summary>
      private GridViewHelper helper;
      /// <summary>
      /// The bill being edited: master RetailSpePromotion, DetailList and WarehouseList. Show sets
      /// it before the form loads, and DoSave replaces it with the server's copy after a save, so
      /// every handler must read it through this field rather than keep its own reference.
      /// </summary>
      private RetailSpePromotionVO vo;
      /// <summary>
      /// Filled in OnLoad from the server's RetailPromotionTypeList, keyed by PromotionTypeId.
      /// CreateBill indexes it directly, so it must be filled first; a missing key throws
      /// KeyNotFoundException.
      /// </summary>
      private Dictionary<string, RetailPromotionType> _dicRetailPromotionType = new Dictionary<string, RetailPromotionType>();
      /// <summary>
      /// Set by Show before ShowDialog; OnLoad reads it to decide whether CreateBill runs.
      /// </summary>
      private bool _isAdd = false;//是否新增

      public RetailPromotionOfGenerousEditForm()
      {
          InitializeComponent();

          helper = new GridViewHelper();
          helper.BindForSort(gvList); //由于全部单元格都必须要可编辑 所以要开启 允许编辑模式才能实现 拖动改变列宽度,，修改BestFitGrid方法
      }

      /// <summary>
      /// Runs inside ShowDialog, so Show has already assigned vo and called BindUI once; for a new
      /// bill CreateBill then overwrites fields and binds again.
      /// </summary>
      protected override void OnLoad(EventArgs e)
      {
          base.OnLoad(e);
          // Returns before any RPC so the form can open in the designer without a server.
          if (ControlUtil.IsDesignMode(this))
              return;

          // One GetCombox call returns a DataPack carrying both lists read below under the keys
          // "RetailPromotionTypeList" and "RetailSpePriceTypeList".
          Response<DataPack> response = Rpc.Call<DataPack>(new RetailSpePromotionRequest { ActinMode = RetailSpePromotionRequest.ActionType.GetCombox });
          if (response.IsDone)
          {
              DataPack result = response.Value;
              CommonTools.BindDictionary(_dicRetailPromotionType, result["RetailPromotionTypeList"] as RetailPromotionTypeList, delegate(RetailPromotionType item, out string key, out RetailPromotionType value)
              {
                  key = item.PromotionTypeId;//编码
                  value = item;
              });

              // Fills the image combo used by the special-price-type column, so a cell stores
              // SpePriceTypeId while showing SpePriceTypeName.
              ControlUtil.BindImageComboBox(cmbSpePriceType, result["RetailSpePriceTypeList"] as RetailSpePriceTypeList, delegate(RetailSpePriceType obj, out object value, out string text)
              {
                  value = obj.SpePriceTypeId;
                  text = obj.SpePriceTypeName;
              });

          }
          else
          {
              // Setting DialogResult to Cancel ends the modal form, so Show returns false;
              // CreateBill is skipped, which matters because the type dictionary is still empty.
              CommonTools.ShowError(response.Exception);
              DialogResult = DialogResult.Cancel;
              return;
          }
          // Placed after the lists are loaded because CreateBill reads _dicRetailPromotionType.
          if (_isAdd)
          {
              CreateBill();
          }
      }
     
      /// <summary>
      /// Keeps the vo built by Show, whose master holds the caller's copied values, or makes a new
      /// one, then overwrites key, creator, dates, range, type and status. Example: opened on day
      /// D, BillDate and BeginDate are D and EndDate is D plus 3 days; the range defaults to goods,
      /// so BindUI shows the goods columns.
      /// </summary>
      private void CreateBill()
      {
          vo = vo ?? new RetailSpePromotionVO();
          // A fresh key on every call, so a new bill never reuses the caller's BillId.
          vo.BillId =  Sequence.NewKey();
          vo.CreatedBy =  Global.User.EmpName;
          vo.CreatedTime =  Global.Now;
          vo.BillDate = Global.Now;
          vo.BeginDate = Global.Now;
          vo.EndDate =  Global.Now.AddDays(3);
          vo.IsStop = 0;
          vo.RangeId = (RetailSpeRanges.RANGE_GOOGS);
          vo.PromotionTypeId = RetailPromotionTypes.RETAIL_PRO_LDCY;//默认促销类型 量大从优
          // The display name is the ToString of the type object loaded in OnLoad.
          vo.PromotionTypeNameOfP = _dicRetailPromotionType[RetailPromotionTypes.RETAIL_PRO_LDCY].ToString();
          vo.StatusFlag = ("NA");
          vo.StateNameOfO = ("未审核");
          // The defaults are no change of the user's, so closing the untouched bill does not ask.
          vo.RetailSpePromotion.IsModified = false;

          // Binds again because the master fields changed after Show's first bind.
          BindUI();
      }

      /// <summary>
      /// Points both binding sources at vo and hooks its events. Called from Show, CreateBill and
      /// after each successful save when vo is replaced, so every subscription is removed before it
      /// is added to keep exactly one per object.
      /// </summary>
      private void BindUI()
      {
          MasterSource.DataSource = vo.RetailSpePromotion;
          DetailSource.DataSource = vo.DetailList;
         
          //给主表内容改变 注册事件
          vo.RetailSpePromotion.Changed -= this.Master_Changed;
          vo.RetailSpePromotion.Changed += this.Master_Changed;
          //给明细内容改变 注册事件
          foreach (RetailSpePromotionDetail item in vo.DetailList)
          {
              // Each loaded row gets one handler and is then run through the FldSpePriceTypeId
              // case; since editability is set per column, with several rows the last row's type
              // decides until the focused row moves.
              item.Changed -= this.Detail_Changed;
              item.Changed += this.Detail_Changed;
              //触发事件
              this.Detail_Changed(item, RetailSpePromotionDetail.EventFlag.FldSpePriceTypeId);
          }
          //绑定行变换 自动转换edit
          DetailSource.PositionChanged -= this.DetailSource_PositionChanged;
          // Editability is column-wide, so it is re-applied from the focused row's price type each
          // time the position moves.
          DetailSource.PositionChanged += this.DetailSource_PositionChanged;

          //初始状态设置
          ControlUtil.SetColumnEditable(false, colGoodsNameOfG, colGoodsTypeNameOfT, colBrandNameOfB, colUnitOfG, colRetailPriceOfG);//禁编码
          // The master's current range picks which key columns the grid shows.
          ResetColoumnVisiblely(vo.RetailSpePromotion.RangeId);//禁用
      }
      /// <summary>
      /// 根据促销范围 重置哪些ColoumnVisiblely
      /// </summary>
      /// <param name="rangeId"></param>
      private void ResetColoumnVisiblely(string rangeId)
      {
          bool isVisible;
          // An empty range hides only the brand and goods-type picker columns and returns before
          // the column re-layout.
          if (string.IsNullOrEmpty(rangeId))
          {
              colBrandNameOfBr.Visible = colGoodsTypeNameOfGt.Visible = isVisible = false;
              return;
          }

          // Goods range: the goods columns show and both picker columns hide, since rows are keyed
          // by GoodsId.
          if (rangeId.Equals(RetailSpeRanges.RANGE_GOOGS))//商品
          {
              colGoodsNoOfG.Visible = colGoodsNameOfG.Visible = colBrandNameOfB.Visible = colGoodsTypeNameOfT.Visible = colRetailPriceOfG.Visible = colUnitOfG.Visible = isVisible = true;
              colBrandNameOfBr.Visible = colGoodsTypeNameOfGt.Visible = isVisible = false;
          }
          // The three checks are separate ifs; a rangeId matching none of them leaves every column
          // as it was.
          if (rangeId.Equals(RetailSpeRanges.RANGE_GOOGS_TYPE))//商品类型
          {
              colGoodsTypeNameOfGt.Visible = true;
              colBrandNameOfBr.Visible = colGoodsNoOfG.Visible = colGoodsNameOfG.Visible = colRetailPriceOfG.Visible = colBrandNameOfB.Visible = colGoodsTypeNameOfT.Visible = colUnitOfG.Visible = isVisible = false;

          }
          if (rangeId.Equals(RetailSpeRanges.RANGE_BRAND))//品牌
          {
              colBrandNameOfBr.Visible = true;
              colGoodsTypeNameOfGt.Visible = colGoodsNoOfG.Visible = colGoodsNameOfG.Visible = colRetailPriceOfG.Visible = colBrandNameOfB.Visible = colGoodsTypeNameOfT.Visible = colUnitOfG.Visible = isVisible = false;
          }
          // Re-lays the columns now that visibility has changed.
          helper.SortGridColumn(gvList);//批量设置列宽

      }
      //数据绑定 触发
      private void DetailSource_PositionChanged(object sender, EventArgs e)
      {
          // With no rows Current is null, so returning here avoids reading SpePriceTypeId from
          // nothing.
          if (vo.DetailList.Count == 0) return;
          RetailSpePromotionDetail detail = DetailSource.Current as RetailSpePromotionDetail;
          // The constant is the Equals target, so a null SpePriceTypeId is simply no match.
          // Discount type: CuteRate editable and SpePrice locked; special-price type: the reverse;
          // any other value keeps the previous state.
          if (RetailSpePriceTypes.SPE_PRICE_ZK.Equals(detail.SpePriceTypeId))//折扣率
          {
              ControlUtil.SetColumnEditable(false, colSpePrice);
              ControlUtil.SetColumnEditable(true, colCuteRate);
          }
          if (RetailSpePriceTypes.SPE_PRICE_TJ.Equals(detail.SpePriceTypeId))//特价
          {
              ControlUtil.SetColumnEditable(true, colSpePrice);
              ControlUtil.SetColumnEditable(false, colCuteRate);
          }
          // Tells subscribers which goods is now focused.
          RaiseNewGoodsIdEvent();//触发 货号改变事件
      }
     
      //主表内容改变 事件
      private void Master_Changed(RetailSpePromotion src, RetailSpePromotion.EventFlag flag)
      {
          // Only a range change is handled; other master fields need no UI reaction.
          switch (flag)
          {
              case RetailSpePromotion.EventFlag.FldRangeId://范围
                  {
                      // Every row holds a goods, goods-type or brand key of the old range, so all
                      // rows are dropped when the range changes.
                      vo.DetailList.Clear();//清空明细列
                      ResetColoumnVisiblely(src.RangeId);//重置明细 显示
                      // Scanning and goods info work on goods ids, so their buttons show only for
                      // the goods range.
                      if (RetailSpeRanges.RANGE_GOOGS.Equals(src.RangeId))//商品
                      {
                          Toolbar.ShowButton("ScanBarcode", "GoodsInfo", "RefGoodsInfo");//显示扫描按钮->因为本窗体有实现该选中自动打开窗体功能
                      }
                      else
                      {
                          Toolbar.HideButton("ScanBarcode", "GoodsInfo", "RefGoodsInfo");//隐藏扫描按钮
                      }
                      break;
                  }
          }
      }

      //明细内容改变 事件
      private void Detail_Changed(RetailSpePromotionDetail src, RetailSpePromotionDetail.EventFlag flag)
      {
          // Typed goods numbers trigger a lookup, price-type changes toggle the price columns, and
          // a GoodsId change, handled after the switch, notifies subscribers.
          switch (flag)
          {
              case RetailSpePromotionDetail.EventFlag.FldGoodsNoOfG://货号->只有志范围为商品 先会有提示要填货号
                  {
                      if (String.IsNullOrEmpty(src.GoodsNoOfG)) return;//再次检测代码 防止不编号为空时 转换为商品弹出找不到特价商品提示框

                      Goods goods;
                      // A goods found by the typed number goes to SetGoods, which can still reject
                      // it by assembly type; a number not found clears the row's goods fields.
                      if (SelectGoodsForm.GetByGoodsNo(src.GoodsNoOfG, out goods))
                      {
                          SetGoods(goods, src);//判断组装类型才能填充
                      }
                      else
                      {
                          SetGoods(null, src);//把商品相关值设置为空
                      }

                      break;
                  }
              case RetailSpePromotionDetail.EventFlag.FldSpePriceTypeId://促销方式 当改变 影响可编辑 显示
                  {
                      // Same rule as DetailSource_PositionChanged, applied when the price type of
                      // a row is edited.
                      if (src.SpePriceTypeId.Equals(RetailSpePriceTypes.SPE_PRICE_ZK))//折扣率
                      {
                          ControlUtil.SetColumnEditable(false, colSpePrice);
                          ControlUtil.SetColumnEditable(true, colCuteRate);
                      }
                      if (src.SpePriceTypeId.Equals(RetailSpePriceTypes.SPE_PRICE_TJ))//特价
                      {
                          ControlUtil.SetColumnEditable(true, colSpePrice);
                          ControlUtil.SetColumnEditable(false, colCuteRate);
                      }
                      break;
                  }
          }
          // SetGoods and the barcode path set GoodsId, so this keeps subscribers on the current
          // goods.
          if (flag == RetailSpePromotionDetail.EventFlag.FldGoodsId) RaiseNewGoodsIdEvent();//触发 货号改变事件
      }

      //-------------------------------------------------------------------------------------------------------
      //保存
      [MethodProperty(MethodName = "保存", Sequence = 1)]
      void Save()
      {
          // Keeps the status as it is and only validates and saves.
          DoSave();
      }

      //审核
      [MethodProperty(MethodName = "审核", Sequence = 2)]
      void Audit()
      {
          // Stamps the auditor and sets flag "OP" with its display name before saving; if
          // validation or the save fails, these values stay in vo in memory.
          vo.RetailSpePromotion.AuditedBy = Global.User.EmpName;
          vo.RetailSpePromotion.AuditedTime = Global.Now;
          vo.RetailSpePromotion.StatusFlag = "OP";//已审核
          vo.RetailSpePromotion.StateNameOfO = ("已审核");

          DoSave();
      }
      //弃审
      [MethodProperty(MethodName = "弃审", Sequence = 3)]
      void AntiAudit()
      {
          // Clears the auditor, uses DateTime.MinValue as the empty audit time, records who
          // changed it, and returns the flag to "NA".
          vo.RetailSpePromotion.AuditedBy = null;
          vo.RetailSpePromotion.AuditedTime = DateTime.MinValue;
          vo.RetailSpePromotion.UpdatedBy = Global.User.EmpName;
          vo.RetailSpePromotion.UpdatedTime = Global.Now;
          vo.RetailSpePromotion.StatusFlag = "NA";
          vo.RetailSpePromotion.StateNameOfO = ("未审核");

          DoSave();
      }
      //作废
      [MethodProperty(MethodName = "作废", Sequence = 4)]
      void Cancel()
      {
          // Flag "CC" makes ValidateInput skip the server overlap check, so a voided bill saves
          // even if it overlaps others.
          vo.RetailSpePromotion.AuditedBy = null;
          vo.RetailSpePromotion.AuditedTime = DateTime.MinValue;
          vo.RetailSpePromotion.StatusFlag = "CC";
          vo.RetailSpePromotion.StateNameOfO = ("已作废");

          DoSave();
      }

      /// <summary>
      /// 导出XLS数据
      /// </summary>
      [MethodProperty(MethodName = "导出XLS", Image = "Export", ParentItemName = "常用", Sequence = 997, IsPrivilege = false)]
      protected void ExportXLS()
      {
          // Without grouping the view is exported through ExportToExcelUtil; with groups it goes
          // through ControlUtil.ExportGrid on the grid control.
          if (gvList != null && gvList.GroupCount < 1)//不分组
          {
              ExportToExcelUtil.ExportToExcelOleDB(this.Text, gvList);
          }
          else//导出Excel
              ControlUtil.ExportGrid(this.Text, gcList, ControlUtil.ExportDocumentType.Excel);
      }

      //---------------------------------------------------------------------------------------------

      private void DoSave()
      {
          //保存
          if (!ValidateInput())
              return;

          // The store selection is read from the tree at every save and rebuilt into
          // vo.WarehouseList, so the tree is the single source of the chosen stores.
          WarehouseList wareList = new WarehouseList();
          wareList.AddRange(warehouseSelectTree.GetSelectedWarehouseList());
          AddPromotionWarehouse(wareList);//添加已选中的促销门店

          // An empty store list only asks for confirmation; answering Yes still saves.
          if (vo.WarehouseList.Count == 0)
          {
              if (MessageBox.Show("该量大从优促销单没有选择使用的店铺，是否继续？", "提示", MessageBoxButtons.YesNo) == DialogResult.No)
                  return;
          }

          // Sends the whole vo, master, details and stores, in one Save request.
          Response<RetailSpePromotionVO> response = Rpc.Call<RetailSpePromotionVO>(new RetailSpePromotionRequest { ActinMode = RetailSpePromotionRequest.ActionType.Save, RetailSpePromotionVO = vo });

          if (response.IsDone)
          {
              // The server's copy replaces vo, and BindUI moves the sources and handlers to it
              // before the form closes.
              vo = response.Value;
              BindUI();

              CommonTools.ShowMsg("保存成功。");

              // DialogResult OK ends ShowDialog, so Show copies the saved master back to the
              // caller and returns true.
              if (this.Modal)
              { DialogResult = DialogResult.OK; }
              else
              { this.Close(); }
          }
          else
          {
              // On failure the form stays open with the user's edits intact.
              CommonTools.ShowError(response.Exception);
          }
      }
      /// <summary>
      /// 添加已选中的 促销指定门店
      /// </summary>
      /// <param name="list"></param>
      private void AddPromotionWarehouse(WarehouseList list)
      {
          //先清空
          vo.WarehouseList.Clear();
          // The clear comes before the empty check, so deselecting every store removes the old
          // store rows too.
          if (list.Count == 0)
              return;
          foreach (Warehouse item in list)
          {
              RetailPromotionWarehouse detail = new RetailPromotionWarehouse();
              // Each store row gets a new Guid as DetailId and this bill's BillId.
              detail.DetailId = System.Guid.NewGuid().ToString();
              detail.BillId = vo.BillId;
              detail.WarehouseId = item.WarehouseId;
              vo.WarehouseList.Add(detail);
          }
      }
      //错误验证
      private Boolean ValidateInput()
      {
          // Moving focus away first lets an editor that still holds focus give up its value to the
          // bound object before the checks read vo.
          lblTitle.Focus();

          // Checks run in order: header Verify, date order, at least one row, each row's Verify
          // and price, duplicate keys within the bill, then overlap with other bills unless
          // voided; the first failure shows a message, focuses the field and returns false.
          String fieldName, message;

          //检查单据头
          if (!vo.RetailSpePromotion.Verify(out fieldName, out message))
          {
              CommonTools.ShowWarning(message);
              this.Focus(fieldName);
              return false;
          }
          // Equal dates pass; only a begin date after the end date fails.
          if (vo.RetailSpePromotion.BeginDate > vo.RetailSpePromotion.EndDate)
          {
              CommonTools.ShowWarning("活动开始日期不能晚于活动结束日期，请检查。");
              this.Focus("EndDate");
              return false;
          }
          //检查单据明细
          if (vo.DetailList.Count == 0)
          {
              CommonTools.ShowWarning("请先添加零售特价促销单明细。");
              return false;
          }
          // Each row is checked in list order and the first bad one is focused by its index.
          // Example: a discount row with CuteRate 0.85 passes, while 0 or 1.2 fails; exactly 1
          // passes because only values above 1 are rejected.
          for (int i = 0; i < vo.DetailList.Count; i++)
          {
              RetailSpePromotionDetail detail = vo.DetailList[i];
              if (!detail.Verify(out fieldName, out message))
              {
                  CommonTools.ShowError(message);
                  this.Focus(gvList, fieldName);
                  return false;
              }
              if (detail.SpePriceTypeId.Equals(RetailSpePriceTypes.SPE_PRICE_ZK) && (detail.CuteRate <= 0 || detail.CuteRate > 1))
              {
                  CommonTools.ShowWarning("折扣率必须大于0小于1。请检查。");
                  gvList.FocusedRowHandle = i;
                  this.Focus(gvList, "CuteRate");
                  return false;
              }
              // A special-price row needs SpePrice above zero; 0 is rejected as well as negatives.
              if (detail.SpePriceTypeId.Equals(RetailSpePriceTypes.SPE_PRICE_TJ) && (detail.SpePrice <= 0))
              {
                  CommonTools.ShowWarning("特价不能小于0。请检查。");
                  gvList.FocusedRowHandle = i;
                  this.Focus(gvList, "SpePrice");
                  return false;
              }
          }
          //检查单据明细存在重复的范围
          RetailSpePromotionDetail dulDetail;
          // Only the key of the current range is checked for duplicates, so one goods can appear
          // under a brand range without a warning.
          if (vo.RetailSpePromotion.RangeId.Equals(RetailSpeRanges.RANGE_GOOGS))
          {
              if (vo.DetailList.IsGoodsIdDuplicate(out dulDetail))
              {
                  CommonTools.ShowWarning("不能添加相同编号的商品，请检查：[{0}]。", dulDetail.GoodsNoOfG);
                  this.Focus(gvList, "GoodsNoOfG");
                  return false;
              }
          }
          if (vo.RetailSpePromotion.RangeId.Equals(RetailSpeRanges.RANGE_GOOGS_TYPE))
          {
              if (vo.DetailList.IsGoodsTypeIdDuplicate(out dulDetail))
              {
                  CommonTools.ShowWarning("不能添加相同的商品类型，请检查：[{0}]。", dulDetail.GoodsTypeNameOfGt);
                  this.Focus(gvList, "GoodsTypeNameOfGt");
                  return false;
              }
          }
          if (vo.RetailSpePromotion.RangeId.Equals(RetailSpeRanges.RANGE_BRAND))
          {
              if (vo.DetailList.IsBrandIdDuplicate(out dulDetail))
              {
                  CommonTools.ShowWarning("不能添加相同的品牌，请检查：[{0}]。", dulDetail.BrandNameOfBr);
                  this.Focus(gvList, "BrandNameOfBr");
                  return false;
              }
          }
          // Voided bills skip the server round trip because they no longer take part in the clash
          // rules.
          if (!"CC".Equals(vo.RetailSpePromotion.StatusFlag))
          {
              //判断是否存在与原有的数据重复
              if (!ValidateDataDuplicate())
                  return false;
          }
          return true;
      }
      /// <summary>
      /// 判断与原有的单据是否存在重复数据
      /// </summary>
      /// <returns></returns>
      private Boolean ValidateDataDuplicate()
      {
          // The finally block calls CommonTools.CloseWait on every exit path, including returns
          // and exceptions.
          try
          {
              using (WaitDialogForm w = new WaitDialogForm { Caption = "正在查询原有的零售促销单，请稍候..." })
              {
                  RetailSpePromotionRequest request = new RetailSpePromotionRequest();
                  request.ActinMode = RetailSpePromotionRequest.ActionType.CheckRangeData;
                  request.RetailSpePromotionVO = vo;
                  // CheckRangeData sends the whole vo; the server returns existing detail rows
                  // that may clash, each carrying its bill number and dates in the fields ending
                  // in OfP.
                  Response<RetailSpePromotionDetailList> response = Rpc.Call<RetailSpePromotionDetailList>(request);
                  if (response.IsDone)
                  {
                      RetailSpePromotionDetailList oldList = response.Value;
                      // No rows back means nothing can clash.
                      if (oldList.Count == 0) return true;

                      //组织错误数据的DataTable
                      DataTable dt = new DataTable();
                      dt.Columns.Add("单据编号", typeof(String));
                      dt.Columns.Add("特价范围", typeof(String));
                      dt.Columns.Add("开始日期", typeof(DateTime));
                      dt.Columns.Add("结束日期", typeof(DateTime));
                      // Exactly one key column is added for the three known ranges, matching the
                      // cell each error row fills below.
                      if (RetailSpeRanges.RANGE_GOOGS.Equals(vo.RangeId))
                      {
                          dt.Columns.Add("商品编号", typeof(String));
                      }
                      if (RetailSpeRanges.RANGE_GOOGS_TYPE.Equals(vo.RangeId))
                      {
                          dt.Columns.Add("商品类型", typeof(String));
                      }
                      if (RetailSpeRanges.RANGE_BRAND.Equals(vo.RangeId))
                      {
                          dt.Columns.Add("品牌名称", typeof(String));
                      }
                      dt.Columns.Add("错误原因", typeof(String));

                      int errCount = 0;
                      w.Caption = "正在检查零售特价促销明细是否存在重叠情况，请稍候...";
                      // Every detail is compared with every returned row. A pair whose key for the
                      // current range differs is skipped; a pair with the same key whose dates
                      // DateTimeUtil.IsDateOverlap reports as overlapping becomes one error row.
                      foreach (RetailSpePromotionDetail down in vo.DetailList)
                      {
                          foreach (RetailSpePromotionDetail up in oldList)
                          {
                              // For a range that is none of the three, no condition skips, so
                              // every pair reaches the date check.
                              if ((RetailSpeRanges.RANGE_GOOGS.Equals(vo.RangeId) && !down.GoodsId.Equals(up.GoodsId))
                                  || (RetailSpeRanges.RANGE_GOOGS_TYPE.Equals(vo.RangeId) && !down.GoodsTypeId.Equals(up.GoodsTypeId))
                                  || (RetailSpeRanges.RANGE_BRAND.Equals(vo.RangeId) && !down.BrandId.Equals(up.BrandId)))
                                  continue;
                              if (DateTimeUtil.IsDateOverlap(vo.BeginDate, vo.EndDate, up.BeginDateOfP, up.EndDateOfP))
                              {
                                  errCount++;
                                  DataRow dr = dt.NewRow();
                                  dr["单据编号"] = up.BillNoOfP;
                                  dr["特价范围"] = vo.RangeNameOfRpr;
                                  dr["开始日期"] = up.BeginDateOfP;
                                  dr["结束日期"] = up.EndDateOfP;
                                  if (RetailSpeRanges.RANGE_GOOGS.Equals(vo.RangeId))
                                  {
                                      dr["商品编号"] = up.GoodsNoOfG;
                                  }
                                  if (RetailSpeRanges.RANGE_GOOGS_TYPE.Equals(vo.RangeId))
                                  {
                                      dr["商品类型"] = up.GoodsTypeNameOfGt;
                                  }
                                  if (RetailSpeRanges.RANGE_BRAND.Equals(vo.RangeId))
                                  {
                                      dr["品牌名称"] = up.BrandNameOfBr;
                                  }
                                  dr["错误原因"] = "相同的促销方案之间有重叠。";
                                  dt.Rows.Add(dr);
                              }
                          }
                      }

                      //关闭等待
                      w.Close();

                      // errCount counts pairs, so one detail clashing with two older bills counts
                      // as 2 and lists 2 rows.
                      if (errCount > 0)
                      {
                          CommonTools.ShowWarning("存在" + errCount + "行无效数据，请浏览“错误原因”栏的错误提示！");
                          //弹出窗体                       
                          WarningListForm.Show(dt);
                          return false;
                      }

                      return true;
                  }
                  else
                  {
                      // A failed check call blocks the save just as a clash does.
                      CommonTools.ShowError(response.Exception);
                      return false;
                  }
              }
          }
          finally
          {
              //关闭等待
              CommonTools.CloseWait();
          }
      }

      //---------------------------------------------------------------------------------------------

      public static bool ShowAdd(IWin32Window owner, RetailSpePromotion obj)
      {
          // New and editable: Save and ScanBarcode are enabled; CreateBill later fills the
          // defaults.
          return Show(owner, obj, true, true, "Save", "ScanBarcode");
      }

      public static bool ShowModify(IWin32Window owner, RetailSpePromotion obj)
      {
          return Show(owner, obj, false, true, "Save", "ScanBarcode");
      }

      /// <summary>
      /// Audit, anti-audit and void open read-only with only their one method enabled.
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

      /// <summary>
      /// Opens read-only and ignores the result.
      /// </summary>
      public static void ShowView(IWin32Window owner, RetailSpePromotion obj)
      {
          Show(owner, obj, false, false, "View");
      }

      /// <summary>
      /// Builds the form, loads or copies the bill, binds, locks it when not editable, filters the
      /// toolbar and shows it modally; the using block disposes the form after the dialog closes.
      /// </summary>
      private static bool Show(IWin32Window owner, RetailSpePromotion obj, bool _isNew, bool _isEditable, params String[] methodNames)
      {
          using (var f = new RetailPromotionOfGenerousEditForm())
          {
              f._isAdd = _isNew;//是否用于新增
              if (_isNew)
              {
                  f.vo = new RetailSpePromotionVO();
                  // Only the master is copied from the caller; details and stores start empty.
                  f.vo.RetailSpePromotion.Copy(obj);
              }
              else
              {
                  // BillId and Version go to the server; GetVO has already shown a message when it
                  // returns null, so the form is not shown.
                  f.vo = GetVO(obj.BillId, obj.Version);
                  if (f.vo == null)
                  {
                      return false;
                  }
                  // The saved stores are checked in the tree, which DoSave reads back at save
                  // time.
                  f.AddWarehouseSelect(f.vo.WarehouseList);
              }

              f.BindUI();

              // Read-only mode locks the view, the store tree and the date drop-downs and hides
              // the delete column.
              if (!_isEditable)
              {
                  f.SetViewState();
                  f.warehouseSelectTree.HandleUserInput = false;
                  f.colDelRow.Visible = false;
                  f.dateEditEx1.Properties.Buttons[0].Visible = 
                      f.dateEditEx2.Properties.Buttons[0].Visible = 
                      f.dateEditEx3.Properties.Buttons[0].Visible = false;
              }

              List<String> methodList = new List<String>(methodNames);
              // ExportXLS is always shown and enabled, the methods named by the caller are
              // enabled, and every other UI method is hidden. Example: ShowAudit leaves Audit and
              // ExportXLS, with Save and ScanBarcode hidden.
              foreach (var info in f.GetAllUIMethods(true))
              {
                  String methodName = info.Name;
                  if ("ExportXLS".Equals(methodName))
                  {
                      f.Toolbar.ShowButton(methodName);
                      f.Toolbar.EnableButton(methodName);
                  }
                  else if (methodList.Contains(methodName))
                  {
                      f.Toolbar.EnableButton(methodName);
                  }
                  else
                  {
                      f.Toolbar.HideButton(methodName);
                  }
              }

              // Only OK copies the saved master back into obj, so the caller sees the new status
              // and values.
              if (f.ShowDialog(owner) == DialogResult.OK)
              {
                  //更新
                  obj.Copy(f.vo.RetailSpePromotion);

                  return true;
              }
          }
          return false;
      }

      //查询与反填
      private void AddWarehouseSelect(RetailPromotionWarehouseList list)
      {
          // An empty list returns before touching the tree, leaving its selection as it was.
          List<String> halList = new List<String>();
          if (list.Count == 0)
              return;
          foreach (RetailPromotionWarehouse item in list)
          {
              halList.Add(item.WarehouseId);
          }
          warehouseSelectTree.SetSelectedWarehouseList(halList);//反填选中
      }


      public static RetailSpePromotionVO GetVO(string billId, DateTime version)
      {
          // Returns null both on RPC failure, after an error box, and when the server finds no
          // bill for that BillId and Version, after a warning.
          var response = Rpc.Call<RetailSpePromotionVO>(new RetailSpePromotionRequest { ActinMode = RetailSpePromotionRequest.ActionType.Get, BillId = billId, Version = version });
          if (response.IsDone)
          {
              if (response.Value == null)
              {
                  CommonTools.ShowWarning("您操作的零售特价促销单已被别的用户修改，请重新查询后操作。");
              }
              return response.Value;
          }
          else
          {
              CommonTools.ShowError(response.Exception);
              return null;
          }
      }
      /// <summary>
      /// 增加新行
      /// </summary>
      /// <param name="sender"></param>
      /// <param name="e"></param>
      private void gvList_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
      {
          // When InitNewRow fires the focused handle is the new row, so this fills that object
          // with keys, a discount type and price 0.
          RetailSpePromotionDetail detail = gvList.GetRow(gvList.FocusedRowHandle) as RetailSpePromotionDetail;
          detail.BillId = vo.RetailSpePromotion.BillId;
          detail.DetailId = Sequence.NewKey();
          detail.SpePriceTypeId = RetailSpePriceTypes.SPE_PRICE_ZK;//默认折扣
          detail.SpePrice = 0;
          // Rows made by the grid never pass through BindUI's loop, so the handler is attached
          // here; the columns are set to match the discount default.
          detail.Changed += this.Detail_Changed;
          //初始状态设置
          ControlUtil.SetColumnEditable(false, colSpePrice);
          ControlUtil.SetColumnEditable(true, colCuteRate);
      }
      
      //代码选择
      private void btGoodsNo_ButtonClick(object sender, ButtonPressedEventArgs e)
      {
          // When the focused row is the new-item row, AddNewRow commits it, raising InitNewRow, so
          // GetRow then returns a real list row before SetGoods fills it.
          Goods goods;
          if (SelectGoodsForm.Get(out goods))
          {
              if (gvList.IsNewItemRow(gvList.FocusedRowHandle))
                  if (gvList.IsNewItemRow(gvList.FocusedRowHandle))
                      gvList.AddNewRow();
              RetailSpePromotionDetail detail = gvList.GetRow(gvList.FocusedRowHandle) as RetailSpePromotionDetail;

              SetGoods(goods, detail);
          }
      }

      /// <summary>
      /// Same flow as the goods picker, but the brand id and name are written directly with no
      /// further check.
      /// </summary>
      private void btBrandName_ButtonClick(object sender, ButtonPressedEventArgs e)
      {
          Brand brand;
          if (SelectBrandForm.Get(out brand))
          {
              if (gvList.IsNewItemRow(gvList.FocusedRowHandle))
                  if (gvList.IsNewItemRow(gvList.FocusedRowHandle))
                      gvList.AddNewRow();
              RetailSpePromotionDetail detail = gvList.GetRow(gvList.FocusedRowHandle) as RetailSpePromotionDetail;
              detail.BrandId = brand.BrandId;
              detail.BrandNameOfBr = brand.BrandName;
          }
      }

      /// <summary>
      /// Same flow for goods types, writing the type id and name directly.
      /// </summary>
      private void btGoodsTypeName_ButtonClick(object sender, ButtonPressedEventArgs e)
      {
          GoodsType type;
          if (SelectGoodsTypeForm.Get(out type))
          {
              if (gvList.IsNewItemRow(gvList.FocusedRowHandle))
                  if (gvList.IsNewItemRow(gvList.FocusedRowHandle))
                      gvList.AddNewRow();
              RetailSpePromotionDetail detail = gvList.GetRow(gvList.FocusedRowHandle) as RetailSpePromotionDetail;
              detail.GoodsTypeId = type.GoodsTypeId;
              detail.GoodsTypeNameOfGt = type.GoodsTypeName;
          }
      }

      /// <summary>
      /// Accepts only goods whose GsTypeFlag is "0"; any other goods draws a warning and is treated
      /// as not found. Example: picking a goods with flag "1" leaves the row with empty strings and
      /// HangPriceOfG 0.
      /// </summary>
      private void SetGoods(Goods goods, RetailSpePromotionDetail src)
      {
          if (goods != null)
          {
              //判断组装类型为0//其他商品不能录入到零售行业特价促销单中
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
      //删除行
      private void btDelRow_ButtonClick(object sender, ButtonPressedEventArgs e)
      {
          // The new-item row is not in DetailList and cannot be removed; RemoveCurrent removes the
          // focused row from the bound list.
          if (gvList.IsNewItemRow(gvList.FocusedRowHandle))//如果是新行则不让
              return;
          if (DetailSource.Current == null)
              return;
          DetailSource.RemoveCurrent();
      }
      /// <summary>
      /// 扫描方法
      /// </summary>
      [MethodProperty(MethodName = "扫描", Sequence = 3, IsPrivilege = false, Image = "Refresh")]
      void ScanBarcode()
      {
          // Creates a BarcodeInputHelper for this form and routes each scanned barcode to
          // inputHelper_ScanedNewBarcode.
          BarcodeInputHelper inputHelper = new BarcodeInputHelper(this);
          inputHelper.ScanedNewBarcode += this.inputHelper_ScanedNewBarcode;
      }

      void inputHelper_ScanedNewBarcode(Barcode barcode, ScanBarcodeType type)
      {
          // A goods already in the list is skipped; scanning the same barcode twice leaves one
          // row.
          RetailSpePromotionDetail dulDetail = vo.DetailList.FirstOrDefault(detail => detail.GoodsId.Equals(barcode.GoodsId));
          if (dulDetail != null) return;//避免相同编号重复增加

          // Built in code, so InitNewRow does not run: keys, goods fields from the barcode,
          // discount type and the change handler are all set here.
          RetailSpePromotionDetail src = new RetailSpePromotionDetail();
          src.BillId = vo.RetailSpePromotion.BillId;
          src.DetailId = Sequence.NewKey();
          src.GoodsId = barcode.GoodsId;
          src.GoodsNoOfG = barcode.GoodsNoOfG;
          src.GoodsNameOfG = barcode.GoodsNameOfG;
          src.GoodsTypeNameOfT = barcode.GoodsTypeNameOfT;
          src.BrandNameOfB = barcode.BrandNameOfBr;
          src.UnitOfG = barcode.UnitOfG;
          src.SpePriceTypeId = RetailSpePriceTypes.SPE_PRICE_ZK;//折扣
          src.Changed += this.Detail_Changed;

          // DetailList is the bound source, so the grid shows the row once it is added.
          vo.DetailList.Add(src);//绑定后再增加明细

      }
      //商品资料
      void RefGoodsInfo()
      {

      }

      [MethodProperty(MethodName = "商品资料", ParentItemName = "相关", IsPrivilege = false, Sequence = 100.2)]
      void GoodsInfo()
      {
          // Passes the focused row's GoodsId, or null with no row, to GoodsRefInfoHelper along
          // with this form as its IGoodsRefInfoUser.
          RetailSpePromotionDetail detail = DetailSource.Current as RetailSpePromotionDetail;
          string goodsId = detail == null ? null : detail.GoodsId;
          GoodsRefInfoHelper helper = new GoodsRefInfoHelper(this, GoodsRefInfoType.Normal, goodsId);
      }

      #region IGoodsRefInfoUser 成员

      /// <summary>
      /// Raised from DetailSource_PositionChanged and from GoodsId changes, with the focused row's
      /// GoodsId.
      /// </summary>
      public event NewGoodsIdHandler NewGoodsIdEvent;
      //触发 货号改变 订阅事件
      private void RaiseNewGoodsIdEvent()
      {
          // When Current is not a detail, such as with no rows, subscribers get a null goods id.
          String goodsId = DetailSource.Current is RetailSpePromotionDetail ? (DetailSource.Current as RetailSpePromotionDetail).GoodsId : null;
          if (NewGoodsIdEvent != null) NewGoodsIdEvent(goodsId);
      }

      #endregion
      //---------------------------------------------------------------------------------------------
  }
}
