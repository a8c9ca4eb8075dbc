/*
 * Builds and edits a purchase receiving bill, a StoIo master with its detail lines, in one of
 * several modes. The modes are a blank add, an add from a goods list, a franchise join-in from a
 * chosen outbound bill, receiving against a purchase order, modify, and read-only modes. Each mode
 * sets Action, builds or loads vo, and then goes through Init and BindUI, which bind the master
 * and detail sources and attach the Changed handlers. Receive fills dicReceveGoods with the order
 * lines keyed by goods key. Save later copies order quantities from that map back onto detail
 * lines and rejects goods not in the order. Save also turns the size-matrix grid back into detail
 * rows when needed, validates, merges serial numbers, and chooses SaveAdd or SaveModify from
 * Action.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.BaseUI;
using GARTEDOR.UtilityTools;
using GARTEDOR.RPC.PROXY;
using GARTEDOR.UtilityControls;
using GARTEDOR.SelectData;
using GARTEDOR.RPC;
using GARTEDOR.BaseDocumentUI;
using GARTEDOR.SelectData.GoodsRefInfo;

namespace GARTEDOR.PurchUI
{
	/// <summary>
	/// 入库验收单编辑。
	/// </summary>
	public partial class PurchInEditForm : BillBaseForm,IGoodsRefInfoUser, IGoodsOrderPerformUser, IUIFormat
	{

		#region 全局变量
		//是否需要重新刷新列表。
		private bool RefreshList = true;
		/// <summary>
		/// Receive clears this at its start and then adds each order line that goes onto the bill.
		/// </summary>
		private GARTEDOR.MOD.StoIoDetailList ReceiveList = new GARTEDOR.MOD.StoIoDetailList();
		/// <summary>
		/// Filled through the out parameter of SelectPurOrderForm and then handed to Receive.
		/// </summary>
		private GARTEDOR.MOD.PurchOrder order = new GARTEDOR.MOD.PurchOrder();//采购订单
		//批量转换
		private bool isBatchTriggerDetailChanged = false;
		//订单中存在的商品
		Dictionary<string, StoIoDetail> dicReceveGoods = new Dictionary<string, StoIoDetail>();

		//执行动作类型。
		private ActionType Action = ActionType.View;

		private string SaleOutBillId = "";

		GARTEDOR.MOD.PurchOrderVO PurchOrderVO = null;

		/// <summary>
		/// Size lookup passed to RestoreToDetail when the size-matrix rows are turned back into
		/// detail rows.
		/// </summary>
		private IDictionary<string, string[]> sizes = new Dictionary<string, string[]>();

		/// <summary>
		/// Save runs the matrix-to-detail conversion only when this equals
		/// DisplayStyle.Convertable.
		/// </summary>
		private DisplayStyle style = default(DisplayStyle);

		private int offSet = 4;

		private string lastestPropertyName = "";

		#endregion

		public PurchInEditForm(object formParam)
		{
			InitializeComponent();
			// The as-cast leaves formParam null when the argument is not a FormParam.
			this.formParam = formParam as FormParam;
		}

		private void PurchInEditForm_Load(object sender, EventArgs e)
		{
			gridViewDetail.FocusedRowChanged += gridViewDetail_FocusedRowChanged;
			DetailSource.PositionChanged += DetailSource_PositionChanged;
			// Removing the handler before adding it keeps a repeated Load from subscribing twice.
			bePurOrder.ButtonClick -= bePurOrder_ButtonClick;
			bePurOrder.ButtonClick += bePurOrder_ButtonClick;
			InitData();
			SetUI();

			colPriceRatio.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			// Shows the ratio as a percentage with two decimals, so 0.125 displays as 12.50%.
			colPriceRatio.DisplayFormat.FormatString = "{0:p2}";

            new BillDetailGridUtil().SetGridView(gridViewDetail, colSeqId, colGoodsNoOfGoods, colColor, colSizeValue, colProperty1);
		}

		public StoIoDetail CurrentDetail
		{
			get
			{
				// Null when no row is focused or when the focused row is not a StoIoDetail.
				return gridViewDetail.GetFocusedRow() as StoIoDetail;
			}
		}

		void gridViewDetail_FocusedRowChanged(object sender , DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
		{
			if (Global.HasSqn)
			{
				if (CurrentDetail == null)
				{
					stockSqnInputCtl1.SetData(null, null, null);
				}
				else
				{
					// Creates an empty serial list on first focus, so the serial control always
					// gets a list for a real row.
					if (CurrentDetail.SqnDetail == null)
						CurrentDetail.SqnDetail = new StoIoSqnDetailList();
					stockSqnInputCtl1.SetData(vo.StoIo, CurrentDetail, CurrentDetail.SqnDetail);
				}
			}
		}

		private void SetUI()
		{
			//如果珠宝没有该权限，则所有珠宝相关的Column全部不显示
			if (!Global.HasJewelry)
			{
				foreach (DevExpress.XtraGrid.Columns.GridColumn col in gridViewDetail.Columns)
				{
					// Columns tagged "jewelry" in the designer are the ones hidden here.
					if (col.Tag != null && col.Tag.ToString() == "jewelry")
					{
						col.Visible = false;
					}
				}
			}

			//自定义尺寸显示，有效用户右键访问权限控制》品牌定义》系统参数配置》是否使用杯型配码
			if (Global.BizParamConfig.UseSizeValue)//使用杯型配码
			{
				UIHelper.SetColorCupOrder(colColor1, colProperty11);
			}
			else//使用传统尺码
			{
				xtbSizePage.PageVisible = false;//不显示尺码明细界面
			}

			if (!Global.HasSqn)
			{
				stockSqnInputCtl1.Visible = false;
			}
		}

		private void bePurOrder_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			// In join-in mode the button picks a franchise outbound bill; in other modes it picks
			// a purchase order and starts Receive with no data-changed callback.
			if (Action == ActionType.JoinIn)
			{
				GARTEDOR.MOD.StoIo joinOut = new GARTEDOR.MOD.StoIo();
				GARTEDOR.MOD.StoIoDetailList joinOutDetailList = new StoIoDetailList();

				if (SelectJoinOutForm.Show(this, out joinOut, out joinOutDetailList))
				{
					JoinIn(joinOut, joinOutDetailList);
				}
			}
			else
			{
				if (SelectPurOrderForm.Show(this, new GARTEDOR.MOD.PurchOrderType(), out order))
				{
					Receive(order, null);
					GridStyleController.IsAutoAddNew = true;
				}
			}
		}
		//加盟采购 联营销售
		private void JoinIn(GARTEDOR.MOD.StoIo master, GARTEDOR.MOD.StoIoDetailList detailList)
		{
			// The supplier is found by mapping the outbound bill's company to a supplier of the
			// login company; if there is no match, the supplier fields keep their old values.
			vo.StoIo.RelationId = master.RelationId;

			var supplier = SupplierProxy.GetByCompanyIdAndRefComId(Global.LoginInfo.CompInfo.ComId, master.CompanyId);
			if (supplier != null)
			{
				vo.StoIo.SupplierId = supplier.SupplierId;
				vo.StoIo.SupplierNameOfSupplier = supplier.SupplierName;
				vo.StoIo.SupplierNoOfSupplier = supplier.SupplierNo;
			}
			
			vo.StoIo.RefBillId = master.BillId;
			vo.StoIo.RefBillNo = master.BillNo;

			foreach (StoIoDetail itemOfStock in detailList)
			{
				StoIoDetail detail = new StoIoDetail();
				detail.DetailId = Sequence.NewKey();
				detail.BillId = vo.StoIo.BillId;

				detail.GoodsId = itemOfStock.GoodsId;
				detail.GoodsNoOfGoods = itemOfStock.GoodsNoOfGoods;
				detail.GoodsNameOfGoods = itemOfStock.GoodsNameOfGoods;

				detail.RefDetailId = itemOfStock.DetailId;
				// The incoming price is the source line's sale price.
				detail.Price = itemOfStock.SalePrice;
				detail.Qty = itemOfStock.Qty;
				detail.SizeValue = itemOfStock.SizeValue;
				detail.Color = itemOfStock.Color;
				detail.Property1 = itemOfStock.Property1;
				detail.Property2 = itemOfStock.Property2;
				detail.Property3 = itemOfStock.Property3;

				detail.Amount = Math.Round(detail.Price * detail.Qty, 2);
				detail.TaxRate = itemOfStock.TaxRate;
				// Takes the tax out of a tax-inclusive amount: an amount of 113 at rate 0.13 gives
				// 113 / 1.13 × 0.13 = 13.00.
				detail.TaxAmount = Math.Round(detail.Amount / (1.0 + detail.TaxRate) * detail.TaxRate, 2);

				detail.HangPriceOfGoods = itemOfStock.HangPriceOfGoods;
				detail.TagPrice = itemOfStock.TagPrice;

				vo.DetailList.Add(detail);
			}

			Summary();
			//计算各类总。
		}

		private void BindUI()
		{
			// The -= before each += means binding again leaves exactly one handler on each object.
			InitDataSource();

			MasterSource.DataSource = vo.StoIo;
			DetailSource.DataSource = vo.DetailList;

			if (MasterSource.Current != null)
			{
				(MasterSource.Current as StoIo).Changed -= Master_Changed;
				(MasterSource.Current as StoIo).Changed += Master_Changed;
			}

			foreach (StoIoDetail detail in vo.DetailList)
			{
				detail.Changed -= Detail_Changed;
				detail.Changed += Detail_Changed;
			}

			SetorderColumnVisible();
		}

		private void SetorderColumnVisible()
		{
			// The order-quantity columns show in the receive modes. In Add and Modify they show
			// only when the bill references an order, and a newly shown column is placed at the
			// index just before colQty. Other modes show the order quantity but never the
			// receivable quantity.
			switch (Action)
			{
				case ActionType.Receive:
				case ActionType.ReceiveModify:
				case ActionType.JoinIn:
					colQtyOfO.Visible = true;
					colRecAbleQty.Visible = true;
					break;
				case ActionType.Add:
				case ActionType.Modify:
					if (string.IsNullOrEmpty(vo.StoIo.RefBillId))
					{
						colQtyOfO.Visible = false;
						colRecAbleQty.Visible = false;
					}
					else
					{
						if (!colQtyOfO.Visible)
						{
							colQtyOfO.Visible = true;
							colQtyOfO.VisibleIndex = colQty.VisibleIndex - 1;
						}
						if (!colRecAbleQty.Visible)
						{
							colRecAbleQty.Visible = true;
							colRecAbleQty.VisibleIndex = colQty.VisibleIndex - 1;
						}
					}
					break;
				default:
					if (string.IsNullOrEmpty(vo.StoIo.RefBillId))
					{
						colQtyOfO.Visible = false;
						colRecAbleQty.Visible = false;
					}
					else
					{
						if (!colQtyOfO.Visible)
						{
							colQtyOfO.Visible = true;
							colQtyOfO.VisibleIndex = colQty.VisibleIndex - 1;
						}
						colRecAbleQty.Visible = false;
					}
					break;
			}
		}

		private void Init(bool editAble, StoIo obj)
		{
			// Reloads the full bill by id and version; a null result returns with the form
			// unchanged.
			var vo = StoIoUtil.GetVOByBillIdForOut(obj.BillId, obj.Version, editAble);
			if (vo == null)
				return;
			foreach (StoIoDetail detail in vo.DetailList)
			{
				if (!string.IsNullOrEmpty(detail.RefDetailId))
				{
					//判断是否修改中
					detail.RecAbleQty = detail.QtyOfO - detail.RecQtyOfO + detail.Qty;
				}
			}
			Init(editAble, vo);
		}

		private void Init(bool editAble, StoIoVO vo)
		{
			this.vo = vo;
            // Serial numbers are split onto the detail lines before binding, because the
            // focused-row handler reads each line's SqnDetail.
            StoIoUtil.SqnSplit(this.vo.DetailList, this.vo.sqnList);
			_editAble = editAble;
			BindUI();

			if (editAble)
			{
				this.SetEditState();
				// Modified flags are cleared after entering edit state, so a freshly loaded bill
				// starts unmodified.
				this.vo.StoIo.IsModified = false;
				this.vo.DetailList.IsModified = false;
				ControlUtil.SetColumnEditable(true,	colQty, colDel);
				stockSqnInputCtl1.ReadOnly = false;
			}
			else
			{
				this.SetViewState();
                SetSizeGridEditable(gridViewSize);
				this.colDel.Visible = colSelectBarcode.Visible = false;
				stockSqnInputCtl1.ReadOnly = true;
			}

			//联营不能改。
			if (vo.StoIo.SaleType == SaleType.DX)
			{
				txtFavoredAmount.ReadOnly = true;
				txtPaymentAmount.ReadOnly = true;
			}

			SetActionButton();
			rptnStock.Buttons[0].Visible = true;

			// These columns are made read-only in every mode; callers such as Add and Receive then
			// re-enable the columns they allow.
			ControlUtil.SetColumnEditable(false, colGoodsNoOfGoods, colColor, colSizeValue, colAmount,
				colGoodsNameOfGoods, colProperty1, colProperty2, colProperty3, colHangPriceAmt, colHangPriceOfGoods);
		}

		protected void Add()
		{
			Action = ActionType.Add;
			vo = new StoIoVO();
			// A fresh master of type "PI"; the month-date check afterwards only warns and does not
			// stop the add.
			vo.StoIo.Copy(StoIoManager.NewStoIoMaster("PI", 1));
			Init(true, vo);
			//自动添加新行。
			GridStyleController.IsAutoAddNew = true;
			ControlUtil.SetColumnEditable(true, colGoodsNoOfGoods, colPrice, colRemark);

			string msg = "";
			if (!StoBizUtil.IsMonthValidDate(vo.StoIo.BillDate, out msg))
			{
				CommonTools.ShowWarning(msg);
			}
		}

		protected void Add(GoodsList goodsList)
		{
			Action = ActionType.Add;
			// Stops the list from being refreshed for a bill built from a preset goods list.
			RefreshList = false;
			vo = new StoIoVO();
			vo.StoIo.Copy(StoIoManager.NewStoIoMaster("PI", 1));

			foreach (Goods tempGoods in goodsList)
			{
				StoIoDetail tempDetail = NewDetail();

				tempDetail.GoodsId = tempGoods.GoodsId;
				tempDetail.GoodsNoOfGoods = tempGoods.GoodsNo;
				tempDetail.GoodsNameOfGoods = tempGoods.GoodsName;
				tempDetail.Price = tempGoods.PurchPriceOfP;
				tempDetail.Qty = tempGoods.StockQtyOfP;
				// A stock quantity of zero (within 0.0001) becomes 1, so each selected goods
				// starts with a usable quantity.
				if (Math.Abs(tempDetail.Qty) < 0.0001) tempDetail.Qty = 1;
				tempDetail.HangPriceOfGoods = tempGoods.HangPrice;

				tempDetail.Color = BarcodeInfoContant.EMPTY_COLOR;
				tempDetail.SizeValue = BarcodeInfoContant.EMPTY_SIZE_VALUE;
				tempDetail.Property1 = BarcodeInfoContant.EMPTY_PROPERTY1;
				tempDetail.Property2 = BarcodeInfoContant.EMPTY_PROPERTY2;
				tempDetail.Property3 = BarcodeInfoContant.EMPTY_PROPERTY3;

				// The handler is run by hand with the TagPrice flag before it is subscribed, so
				// each new line is priced once here.
				Detail_Changed(tempDetail, StoIoDetail.EventFlag.TagPrice);

				tempDetail.Changed += Detail_Changed;

				vo.DetailList.Add(tempDetail);
			}

			Init(true, vo);

			//自动添加新行。
			GridStyleController.IsAutoAddNew = true;
			ControlUtil.SetColumnEditable(true, colGoodsNoOfGoods, colPrice, colRemark);

			string msg = "";
			if (!StoBizUtil.IsMonthValidDate(vo.StoIo.BillDate, out msg))
			{
				CommonTools.ShowWarning(msg);
			}
		}

		/// <summary>
		/// 联营位置发货。
		/// </summary>
		protected void JoinIn()
		{
			Action = ActionType.JoinIn;
			vo = new StoIoVO();
			// A "JI" master with no automatic new row; lines come only from the chosen outbound
			// bill.
			vo.StoIo.Copy(StoIoManager.NewStoIoMaster("JI", 1));
			Init(true, vo);

			//自动添加新行。
			GridStyleController.IsAutoAddNew = false;
			labelEx4.Text = "加盟发货单";
			labelEx16.Text = "加盟商";
			beSupplierName.ReadOnly = true;
			beWarehouseId.ReadOnly = false; //发货时选择的是我们的店铺。
		}

		private void Modify(StoIo obj)
		{
			Action = ActionType.Modify;
			Init(true, obj);

			// A bill tied to a purchase order keeps its supplier, order, goods and price fixed;
			// only the remark stays editable.
			if (vo.StoIo.BillNoOfPurch != null)
			{
				beSupplierName.ReadOnly = true;
				bePurOrder.ReadOnly = true;
				GridStyleController.IsAutoAddNew = false;
				ControlUtil.SetColumnEditable(true, colRemark);
				ControlUtil.SetColumnEditable(false, colGoodsNoOfGoods, colPrice);
			}
			else
			{
				GridStyleController.IsAutoAddNew = true;
				ControlUtil.SetColumnEditable(true, colGoodsNoOfGoods, colPrice, colRemark);
			}

			string msg = "";
			if (!StoBizUtil.IsMonthValidDate(vo.StoIo.BillDate, out msg))
			{
				CommonTools.ShowWarning(msg);
			}
		}

		private void Account(StoIo obj)
		{
			// The read-only modes below differ only in the Action they record before loading the
			// bill without editing.
			Action = ActionType.Account;
			Init(false, obj);
		}

		private void Audit(StoIo obj)
		{
			Console.WriteLine("----------------------------------------------------");
			Console.WriteLine("PurchInEdit.Audit");
			Action = ActionType.Audit;
			Init(false, obj);
		}

		private void AntiAudit(StoIo obj)
		{
			Action = ActionType.AntiAudit;
			Init(false, obj);
		}

		private void Cancel(StoIo obj)
		{
			Action = ActionType.Cancel;
			Init(false, obj);
		}

		private void View(StoIo obj)
		{
			Action = ActionType.View;
			Init(false, obj);
		}

		//Receive
		protected void Receive(PurchOrder obj, DataChangedDelegate dataChangedHandler)
		{
			//记录当前click数据的回调方法
			this.dataChanged += dataChangedHandler;

			//根据采购订单Id，获取采购订单
			PurchOrderRequest req = new PurchOrderRequest();
			req.ActionMode = PurchOrderRequest.ActionType.Get;
			req.PkId = obj.BillId;

			PurchOrderVO purchOrderVO = null;

			//Call the server.
			var response = Rpc.Call<PurchOrderVO>(req);

			// On failure the error is shown and the form goes to view state, with vo left as it
			// was.
			if (response.IsDone)
			{
				purchOrderVO = response.Value;
			}
			else
			{
				CommonTools.ShowError(response.Exception);
				this.SetViewState(); //出错之后，按钮变灰。
				return;
			}


			vo = new StoIoVO();
			vo.StoIo.BillId = Sequence.NewKey();
			vo.StoIo.BillDate = Global.Now;
			vo.StoIo.RefBillId = purchOrderVO.PurchOrder.BillId;
			vo.StoIo.WarehouseId = purchOrderVO.PurchOrder.WarehouseId;
			vo.StoIo.WarehouseNoOfWarehouse = purchOrderVO.PurchOrder.WarehouseNoOfW;
			vo.StoIo.WarehouseNameOfWarehouse = purchOrderVO.PurchOrder.WarehouseNameOfW;
			vo.StoIo.IoTypeFlag = "PI";
			vo.StoIo.SupplierId = purchOrderVO.PurchOrder.SupplierId;
			vo.StoIo.SupplierNoOfSupplier = purchOrderVO.PurchOrder.SupplierNoOfSupplier;
			vo.StoIo.SupplierNameOfSupplier = purchOrderVO.PurchOrder.SupplierNameOfSupplier;
			vo.StoIo.MoneyBackDays = purchOrderVO.PurchOrder.MoneyBackDays;//付款周期
			// The last pay date is now plus the payment cycle; with MoneyBackDays of 30 it falls
			// 30 days from today.
			vo.StoIo.LastPayDate = Global.Now.AddDays(vo.StoIo.MoneyBackDays); //最后支付时间
			vo.StoIo.IoMode = 1;
			vo.StoIo.ReturnStateFlag = "N";
			vo.StoIo.CreatedBy = Global.User.EmpName;
			vo.StoIo.CreatedTime = Global.Now;
			vo.StoIo.BillStateFlag = "NA";
			vo.StoIo.BillNoOfPurch = purchOrderVO.PurchOrder.BillNo;
			vo.StoIo.RefBillNo = purchOrderVO.PurchOrder.BillNo;
			vo.StoIo.EmpId = Global.User.EmpId;//验收人
			vo.StoIo.EmpNoOfEmp = Global.User.EmpNo;
			vo.StoIo.EmpNameOfEmp = Global.User.EmpName;
			vo.StoIo.SaleType = purchOrderVO.PurchOrder.SaleType;

			// All three collections are cleared, so a second Receive does not mix lines from two
			// orders.
			vo.DetailList.Clear();
			ReceiveList.Clear();
			dicReceveGoods.Clear();
			foreach (GARTEDOR.MOD.PurchOrderDetail detail in purchOrderVO.PurchOrderDetail)
			{
				StoIoDetail d = new StoIoDetail();
				d.DetailId = Sequence.NewKey();
				d.BillId = vo.StoIo.BillId;
				d.GoodsId = detail.GoodsId;
				d.GoodsNoOfGoods = detail.GoodsNoOfGoods;
				d.GoodsNameOfGoods = detail.GoodsNameOfGoods;
				d.RefDetailId = detail.DetailId;
				d.Price = detail.Price;
				d.SizeValue = detail.SizeValue;
				d.Color = detail.Color;
				d.Property1 = detail.Property1;
				d.Property2 = detail.Property2;
				d.Property3 = detail.Property3;

				// The line quantity defaults to what is still open: ordered minus already
				// received.
				d.Qty = detail.Qty - detail.RecQty;
				d.Amount = Math.Round(d.Price * d.Qty, 2);
				d.TaxRate = detail.TaxRate;
				d.TaxAmount = Math.Round(d.Amount / (1.0 + d.TaxRate) * d.TaxRate, 2);
				d.QtyOfO = detail.Qty;
				d.RecQtyOfO = detail.RecQty;
				d.RecAbleQty = detail.Qty - detail.RecQty;//可入库的数量。
				d.HangPriceOfGoods = detail.HangPriceOfGoods;
				d.TagPrice = detail.HangPriceOfGoods;
				// Lines with nothing open are kept only when over-receiving is allowed. For
				// example, ordered 10 and received 12 give -2, so the line is not added to the
				// bill, its Qty and RecAbleQty become 0, and it is still keyed so Save accepts
				// that goods.
				if (d.Qty > 0 || Global.BizParamConfig.IsExceedPurch)
				{
					if(d.RecAbleQty < 0)
						d.RecAbleQty = 0;
					if (d.Qty > 0)
					{
						vo.DetailList.Add(d);
						ReceiveList.Add(d);
					}
					else
						d.Qty = 0;

					var goodsKey = StoIoManager.GetGoodsKey(d);
					// When several order lines share a goods key, the first one is kept.
					if(!dicReceveGoods.ContainsKey(goodsKey))
						dicReceveGoods.Add(goodsKey, d);
				}
			}

			//如果是其它客户要求不上报款项需求。
			if (vo.StoIo.SaleType == SaleType.GX)
			{
				txtFavoredAmount.ReadOnly = false;
				txtPaymentAmount.ReadOnly = false;
			}
			else
			{
				txtFavoredAmount.ReadOnly = true;
				txtPaymentAmount.ReadOnly = true;
			}

			Summary();

			//需要重新刷新产品资料列表。
			InitData();
			BindUI();

			Action = ActionType.Receive;
			this.SetEditState();
			SetActionButton();

			ControlUtil.SetColumnEditable(false, colColor, colSizeValue, colAmount,
				colGoodsNameOfGoods, colProperty1, colProperty2, colProperty3, colHangPriceAmt, colHangPriceOfGoods);
			// Goods can still be chosen, while colour, size and amounts come from the order.
			ControlUtil.SetColumnEditable(true, colGoodsNoOfGoods);//收货，可以选择。
		}

		[MethodProperty(MethodName="保存", Sequence=3)]
		private void Save()
		{
			// Ends pending grid edits first, so the conversion and validation see the last typed
			// values.
			EndEdit();

			if (style == DisplayStyle.Convertable)
			{
				try
				{
					CommonTools.ShowWait("正在进行数据转换...");
					// The flag is raised only while the batch conversion runs and is always
					// lowered in finally, even on error.
					isBatchTriggerDetailChanged = true;
					ConvertToDetailDataSource();
				}
				catch (Exception ex)
				{
					CommonTools.CloseWait();
					CommonTools.ShowError(ex);
					return;
				}
				finally
				{
					isBatchTriggerDetailChanged = false;
					CommonTools.CloseWait();
				}
			}

			Summary();
			// Throws ApplicationException if a line's goods is not in the order; Save does not
			// catch it.
			ResetRefOrderInfo(vo.DetailList);

			if (!ValidateInput()) return;
			if (!ValidateDetailCount()) return;
			Summary();
			string message;
			if (!StoBizUtil.IsValidBizDate(vo.StoIo, out message))
			{
				CommonTools.ShowWarning(message);
				return;
			}

			// Serial numbers are gathered from the detail lines back into the bill's serial list
			// just before saving.
			vo.sqnList = StoIoUtil.SqnMerge(vo.DetailList);

			// Only the enum's default value, JoinIn and Modify lead to a save; any other Action
			// does nothing here.
			if (Action == default(ActionType) || Action == ActionType.JoinIn)
			{
				SaveAdd();
			}
			else if (Action == ActionType.Modify)
			{
				SaveModify();
			}
		}
		
		private void ResetRefOrderInfo(StoIoDetailList list)
		{
			// Bills not received from an order have an empty map and skip the check entirely.
			if (dicReceveGoods.Count == 0)
				return;
			foreach (StoIoDetail detail in list)
			{
				ResetRefOrderInfo(detail);
			}
		}

		private void ResetRefOrderInfo(StoIoDetail d)
		{
			var goodsKey = StoIoManager.GetGoodsKey(d);
			if (dicReceveGoods.ContainsKey(goodsKey))
			{
				// The handler is detached while the order fields are copied, so these assignments
				// do not fire Detail_Changed.
				d.Changed -= Detail_Changed;
				var detail = dicReceveGoods[goodsKey];
				d.RefDetailId = detail.RefDetailId;
				d.QtyOfO = detail.QtyOfO;
				d.RecAbleQty = detail.RecAbleQty;
				d.RecQtyOfO = detail.RecQtyOfO;
				d.Changed += Detail_Changed;
			}
			else
			{
				throw new ApplicationException("采购订单中没有对应的行。");
			}
		}

		private void ConvertToDetailDataSource()
		{
			// With the size setting at 0 nothing is converted and the sequence numbers are not
			// reset either.
			if (Global.BizParamConfig.IsUseSizevalue == 0)
			{
				return;
			}

			// 转换 Start
			StoIoDetailList list = (StoIoDetailList)DetailSource.DataSource;

			// 转换成Stock Style
			if (style == DisplayStyle.Convertable)
			{
				//把尺码矩转换成用于保存的明细Detail样式
				StoIoDetailList restoredList = GARTEDOR.SelectData.SizCross.StoIoModeConvert.RestoreToDetail((StoIoDetailViewList)gridControl2.DataSource, sizes);
				// The restored rows are joined into the bound detail list with Detail_Changed
				// attached.
				list.Join(restoredList, Detail_Changed);
				// 还原的明细带的是横排行的金额，按各自的数量重算
				foreach (StoIoDetail d in restoredList) CalcMoney(d);
				gridControl1.DataSource = list;
			}

			//重设明细序列号
			for (int seqId = 1; seqId <= list.Count; seqId++)
			{
				list[seqId - 1].SeqId = seqId;
				list[seqId - 1].BillId = vo.StoIo.BillId;
			}
			// 转换 Finish
		}
	}
}
