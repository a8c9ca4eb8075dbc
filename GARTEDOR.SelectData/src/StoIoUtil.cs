/*
 * Static helpers for stock in/out bills. They load a bill with its cost prices and totals, check
 * the bill header and detail rows before saving, and fill detail rows from goods records or stock.
 * They also recompute row amounts and bill totals when a row changes, and move serial-number rows
 * between a flat list and their detail rows. Summary rewrites each row's Amount and the bill's Qty
 * and Amount after a load, and again after quantity, price or tax-rate edits reach
 * StoIoDetailChangedHandler. ValidateInput chains ValidateMaster, ValidateDetail and a
 * duplicate-row confirmation, stopping at the first failure, and RPC or lookup errors are shown to
 * the user and turned into null or false.
 */
using System;
using System.Collections.Generic;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.UtilityTools;
using GARTEDOR.BLL;
using GARTEDOR.RPC.PROXY;

namespace GARTEDOR.SelectData
{
	public class StoIoUtil
	{
		/// <summary>
		/// Fetches the bill and its stock list in one RPC response, keyed "StoIoVO" and
		/// "StockList", and recomputes cost prices from that stock list before totalling. editAble
		/// is not read. Returns null after showing the exception when the call fails.
		/// </summary>
		public static StoIoVO GetVOByBillIdForOut(string billId, DateTime version, bool editAble)
		{
			Response<DataPack> response = Rpc.Call<DataPack>(new StoIoRequest()
			{
				ActionMode = StoIoRequest.ActionType.GET_VO_BY_BILLID,
				PkId = billId,
				Version = version
			});
			if (response.IsDone)
			{
				StoIoVO stoIoVO = response.Value["StoIoVO"] as StoIoVO;
				StockList list = response.Value["StockList"] as StockList;
				// Both tests must pass before cost analysis, so bills with IoMode 1 and bills
				// flagged "SO" keep the detail prices as delivered.
				if (stoIoVO.StoIo.IoMode != 1)
				{
					if (stoIoVO.StoIo.IoTypeFlag != "SO")
					{
						StockManager.AnalyseCostPrice(list, stoIoVO.DetailList, stoIoVO.StoIo.IoTypeFlag);
					}
				}
				// Summary runs on every successful load, so each row's Amount is always rebuilt
				// from Price × Qty, replacing the amount that came back from the server.
				Summary(stoIoVO);
				return stoIoVO;
			}
			CommonTools.ShowError(response.Exception);
			return null;
		}

		public static StoIoVO GetVOByBillIdForIn(string billId, DateTime version)
		{
			return StoIoHandler.Get(billId, version);
		}

		/// <summary>
		/// Two rows count as duplicates when all six values match: goods id, color, size and the
		/// three properties. IsDuplicate reports one of the matching rows through obj.
		/// </summary>
		public static bool IsDetailPropertiesDuplicate(StoIoDetailList list, out StoIoDetail obj)
		{
			return list.IsDuplicate(out obj, (StoIoDetail item) => new object[6]
			{
				item.GoodsId,
				item.Color,
				item.SizeValue,
				item.Property1,
				item.Property2,
				item.Property3
			});
		}

		/// <summary>
		/// Returns false at the first failing stage. Master errors are always shown, while
		/// duplicate rows do not block saving on their own: the user is asked, and false is
		/// returned only if they decline.
		/// </summary>
		public static bool ValidateInput(StoIoVO vo)
		{
			string msg;
			if (!ValidateMaster(vo, out msg))
			{
				CommonTools.ShowWarning(msg);
				return false;
			}
			if (!ValidateDetail(vo, out msg))
			{
				// ValidateDetail returns an empty msg after the user has already answered its
				// stock prompt with No, so an empty message means no second warning is shown.
				if (!string.IsNullOrEmpty(msg))
				{
					CommonTools.ShowWarning(msg);
				}
				return false;
			}
			msg = "";
			StoIoDetail obj;
			if (vo.DetailList.IsDuplicate(out obj, (StoIoDetail item) => new object[6]
			{
				item.GoodsId,
				item.Color,
				item.SizeValue,
				item.Property1,
				item.Property2,
				item.Property3
			}))
			{
				string goodsInfo = GoodsInfoUtil.GetGoodsInfo(obj);
				msg = string.Format("存在明细属性完全相同的商品，是否继续保存？{0}请核实：{0}{1}", "\r\n", goodsInfo);
				if (!CommonTools.Confirm(msg))
				{
					return false;
				}
			}
			msg = "";
			return true;
		}

		private static bool IsDetailPropertiesDuplicate(StoIoVO vo, out StoIoDetail obj)
		{
			return vo.DetailList.IsDuplicate(out obj, (StoIoDetail item) => new object[6]
			{
				item.GoodsId,
				item.Color,
				item.SizeValue,
				item.Property1,
				item.Property2,
				item.Property3
			});
		}

		/// <summary>
		/// Compares case-insensitively under the current culture, unlike BarcodeIsExist. The
		/// ReferenceEquals test skips src itself, so src may be passed while it is still in list.
		/// The first match wins.
		/// </summary>
		public static bool FindDuplicate(StoIoDetailList list, StoIoDetail src, out StoIoDetail obj)
		{
			foreach (StoIoDetail item in list)
			{
				if (item.GoodsId.Equals(src.GoodsId, StringComparison.CurrentCultureIgnoreCase) && item.Color.Equals(src.Color, StringComparison.CurrentCultureIgnoreCase) && item.SizeValue.Equals(src.SizeValue, StringComparison.CurrentCultureIgnoreCase) && item.Property1.Equals(src.Property1, StringComparison.CurrentCultureIgnoreCase) && item.Property2.Equals(src.Property2, StringComparison.CurrentCultureIgnoreCase) && item.Property3.Equals(src.Property3, StringComparison.CurrentCultureIgnoreCase) && !object.ReferenceEquals(src, item))
				{
					obj = item;
					return true;
				}
			}
			obj = null;
			return false;
		}

		/// <summary>
		/// Uses plain string.Equals, which is ordinal and case-sensitive, so "red" and "RED" are
		/// different rows here. Returns the first row matching all six values.
		/// </summary>
		public static bool BarcodeIsExist(StoIoDetailList list, Barcode barcode, out StoIoDetail detail)
		{
			foreach (StoIoDetail item in list)
			{
				if (item.GoodsId.Equals(barcode.GoodsId) && item.Color.Equals(barcode.Color) && item.SizeValue.Equals(barcode.SizeValue) && item.Property1.Equals(barcode.Property1) && item.Property2.Equals(barcode.Property2) && item.Property3.Equals(barcode.Property3))
				{
					detail = item;
					return true;
				}
			}
			detail = null;
			return false;
		}

		/// <summary>
		/// Rounds each row's Amount through BizMathUtil.Round, sums the raw Qty and the rounded
		/// Amounts, and subtracts FavoredAmount from the bill total. Example: rows 2 × 10.5 and 3 ×
		/// 4 (amounts rounding leaves as they are) give Qty 5 and amounts 21 + 12 = 33, so a
		/// FavoredAmount of 3 yields 30.
		/// </summary>
		private static void Summary(StoIoVO vo)
		{
			double totalQty = 0.0;
			double totalAmount = 0.0;
			foreach (StoIoDetail detail in vo.DetailList)
			{
				detail.Amount = BizMathUtil.Round(detail.Price * detail.Qty);
				totalQty += detail.Qty;
				totalAmount += detail.Amount;
			}
			vo.StoIo.Qty = totalQty;
			vo.StoIo.Amount = totalAmount - vo.StoIo.FavoredAmount;
		}

		/// <summary>
		/// Checks run in a fixed order and the first failure wins. "MO" bills first need both the
		/// outgoing and the incoming warehouse. Then the warehouse and the employee are required,
		/// with wording chosen by IoMode -1 versus any other value. "OO" and "OI" bills then need a
		/// purpose, and the bill's own Verify runs last. msg is null on success.
		/// </summary>
		public static bool ValidateMaster(StoIoVO vo, out string msg)
		{
			if ("MO".Equals(vo.StoIo.IoTypeFlag))
			{
				if (string.IsNullOrEmpty(vo.StoIo.WarehouseId))
				{
					msg = "请输入调出仓库。\r\n";
					return false;
				}
				if (string.IsNullOrEmpty(vo.StoIo.InWarehouseId))
				{
					msg = "请输入调入仓库。\r\n";
					return false;
				}
			}
			// For "MO" bills this repeats the WarehouseId check already passed above; for other
			// bill types it is the first check.
			if (string.IsNullOrEmpty(vo.StoIo.WarehouseId))
			{
				msg = ((vo.StoIo.IoMode == -1) ? "请输入出库的仓库。\r\n" : "请输入入库的仓库。\r\n");
				return false;
			}
			if (string.IsNullOrEmpty(vo.StoIo.EmpId))
			{
				msg = ((vo.StoIo.IoMode == -1) ? "请输入发货人。\r\n" : "请输入收货人。\r\n");
				return false;
			}
			if ("OO".Equals(vo.StoIo.IoTypeFlag) || "OI".Equals(vo.StoIo.IoTypeFlag))
			{
				if (string.IsNullOrEmpty(vo.StoIo.Purpose))
				{
					msg = "请选择用途。\r\n";
					return false;
				}
			}
			if (!vo.StoIo.Verify(out msg))
			{
				return false;
			}
			msg = null;
			return true;
		}

		/// <summary>
		/// Row checks stop at the first row that lacks a goods id, has Qty ≤ 0, or fails Verify.
		/// Quantities are compared with StockQty only when IoMode is -1; other modes skip the stock
		/// check.
		/// </summary>
		public static bool ValidateDetail(StoIoVO vo, out string msg)
		{
			if (vo.DetailList.Count == 0)
			{
				msg = "不能没有明细数据。";
				return false;
			}
			foreach (StoIoDetail detail in vo.DetailList)
			{
				if (string.IsNullOrEmpty(detail.GoodsId))
				{
					string goodsInfo = GoodsInfoUtil.GetGoodsInfo(detail);
					msg = string.Format("请输入商品编号。{0}{1}", "\r\n", goodsInfo);
					return false;
				}
				if (detail.Qty <= 0.0)
				{
					string goodsInfo = GoodsInfoUtil.GetGoodsInfo(detail);
					msg = string.Format("请输入数量。{0}{1}", "\r\n", goodsInfo);
					return false;
				}
				if (!detail.Verify(out msg))
				{
					return false;
				}
			}
			if (vo.StoIo.IoMode == -1)
			{
				msg = "";
				// Each short row appends one line. Once the text passes 500 characters the loop
				// stops, so a long shortage list is cut off.
				foreach (StoIoDetail detail2 in vo.DetailList)
				{
					if (detail2.Qty > detail2.StockQty)
					{
						msg = msg + string.Format("{0}，库存数量：{1} 出库数量：{2} \r\n", GoodsInfoUtil.GetGoodsInfo(detail2), detail2.StockQty, detail2.Qty);
					}
					if (msg.Length > 500)
					{
						break;
					}
				}
				if (!string.IsNullOrEmpty(msg))
				{
					// When AllowSaveWhenNegativeStock is 1, the user may confirm and save anyway,
					// and msg is cleared for either answer so ValidateInput shows nothing more.
					// Any other value rejects the save with a message naming the setting.
					if (Global.BizParamConfig.AllowSaveWhenNegativeStock == 1)
					{
						if (CommonTools.Confirm("存在以下商品库存不足，是否继续保存？\r\n\r\n{0}", msg))
						{
							msg = "";
						}
						else
						{
							msg = "";
							return false;
						}
					}
					else
					{
						msg = string.Format("存在以下商品库存不足，系统不允许保存。\r\n可在系统参数中进行设置【负库存允许保存】以放开该限制。\r\n\r\n{0}", msg);
						return false;
					}
				}
			}
			msg = null;
			return true;
		}

		/// <summary>
		/// Looks up the goods by number and delegates. A lookup exception is shown, not rethrown,
		/// and the row is then left as it was.
		/// </summary>
		public static void SetGoods(StoIoDetail stoIoDetail, string goodsNo)
		{
			try
			{
				Goods goodsByNo = GoodsVO.GetGoodsByNo(goodsNo);
				SetGoods(stoIoDetail, goodsByNo);
			}
			catch (Exception e)
			{
				CommonTools.ShowError(e);
			}
		}

		/// <summary>
		/// After the row is filled, JfdhUnitPoint is read directly from the looked-up goods.
		/// </summary>
		public static void SetGoodsWithBarterIntegral(StoIoDetail stoIoDetail, string goodsNo)
		{
			try
			{
				Goods goodsByNo = GoodsVO.GetGoodsByNo(goodsNo);
				SetGoods(stoIoDetail, goodsByNo);
				stoIoDetail.JfdhUnitPoint = goodsByNo.BarterIntegralOfP;
			}
			catch (Exception e)
			{
				CommonTools.ShowError(e);
			}
		}

		/// <summary>
		/// A sale-type mismatch or stopped goods sets the goods to null, which the two-argument
		/// SetGoods treats as a rejection, so the row is cleared.
		/// </summary>
		public static void SetGoods(int saleType, StoIoDetail stoIoDetail, string goodsNo)
		{
			try
			{
				Goods goodsByNo = GoodsVO.GetGoodsByNo(goodsNo);
				if (goodsByNo != null && saleType != goodsByNo.SaleType)
				{
					CommonTools.ShowWarning("所选择商品：[{0}]的经销方式[{1}]与单据的经销方式[{2}]不符。", goodsByNo.GoodsNo, goodsByNo.SaleTypeName, SaleType.GetSaleTypeName(saleType));
					goodsByNo = null;
				}
				if (goodsByNo != null && goodsByNo.IsStopOfPBool)
				{
					CommonTools.ShowWarning("所选择商品已经停用，不允许操作。", goodsByNo.GoodsNo, goodsByNo.SaleTypeName, SaleType.GetSaleTypeName(saleType));
					goodsByNo = null;
				}
				SetGoods(stoIoDetail, goodsByNo);
			}
			catch (Exception e)
			{
				CommonTools.ShowError(e);
			}
		}

		/// <summary>
		/// Applies the same sale-type check to an already-loaded Goods; the stop status is checked
		/// by the two-argument SetGoods.
		/// </summary>
		public static void SetGoods(int saleType, StoIoDetail stoIoDetail, Goods goods)
		{
			try
			{
				if (saleType != goods.SaleType)
				{
					CommonTools.ShowWarning("所选择商品：[{0}]的经销方式[{1}]与单据的经销方式[{2}]不符。", goods.GoodsNo, goods.SaleTypeName, SaleType.GetSaleTypeName(saleType));
					goods = null;
				}
				SetGoods(stoIoDetail, goods);
			}
			catch (Exception e)
			{
				CommonTools.ShowError(e);
			}
		}

		/// <summary>
		/// Only goods with GsTypeFlag "0" fill the row. Null goods, stopped goods and goods of any
		/// other assembly type all fall through to the reset below, the last with a warning. A
		/// filled row gets "-" for color, size and the three properties, its price from
		/// PurchPriceOfP and its tax rate from OutTaxRate.
		/// </summary>
		public static void SetGoods(StoIoDetail stoIoDetail, Goods goods)
		{
			if (goods != null && goods.IsStopOfPBool)
			{
				CommonTools.ShowWarning("所选择商品已经停用，不允许操作。");
				goods = null;
			}
			if (goods != null)
			{
				if (goods.GsTypeFlag.Equals("0"))
				{
					stoIoDetail.GoodsId = goods.GoodsId;
					stoIoDetail.GoodsNoOfGoods = goods.GoodsNo;
					stoIoDetail.GoodsNameOfGoods = goods.GoodsName;
					stoIoDetail.Color = "-";
					stoIoDetail.SizeValue = "-";
					stoIoDetail.Property1 = "-";
					stoIoDetail.Property2 = "-";
					stoIoDetail.Property3 = "-";
					stoIoDetail.TaxRate = goods.OutTaxRate;
					stoIoDetail.HangPriceOfGoods = goods.HangPrice;
					stoIoDetail.RetailPriceOfG = goods.RetailPriceOfP;
					stoIoDetail.Price = goods.PurchPriceOfP;
					stoIoDetail.TagPrice = goods.HangPrice;
					stoIoDetail.SizeValueGroupIdOfGoods = goods.SizeValueGroupId;
					stoIoDetail.ColorGroupIdOfGoods = goods.ColorGroupId;
					stoIoDetail.Certificate1NoOfJ = goods.Certificate1NoOfJ;
					stoIoDetail.ColOfJ = goods.ColOfJ;
					stoIoDetail.JewelrySizeOfJ = goods.JewelrySizeOfJ;
					stoIoDetail.PurityOfJ = goods.PurityOfJ;
					stoIoDetail.FinishedWeightOfJ = goods.FinishedWeightOfJ;
					stoIoDetail.GoldWeightOfJ = goods.GoldWeightOfJ;
					stoIoDetail.GoldFinenessOfJ = goods.GoldFinenessOfJ;
					stoIoDetail.MainStoneQtyOfJ = goods.MainStoneQtyOfJ;
					stoIoDetail.MainStoneCtOfJ = goods.MainStoneCtOfJ;
					stoIoDetail.AuxStoneQtyOfJ = goods.AuxStoneQtyOfJ;
					stoIoDetail.AuxStoneCtOfJ = goods.AuxStoneCtOfJ;
					return;
				}
				CommonTools.ShowWarning("商品编号为：[{0}]的商品的组装类型为：[{1}]，只能在零售销售中处理。", goods.GoodsNo, goods.GsTypeNameOfGgt);
			}
			// The reset leaves Color, SizeValue, the properties, TaxRate, TagPrice and
			// RetailPriceOfG untouched, so a cleared row can still carry those values from its
			// previous goods.
			stoIoDetail.GoodsId = "";
			stoIoDetail.GoodsNoOfGoods = "";
			stoIoDetail.GoodsNameOfGoods = "";
			stoIoDetail.Price = 0.0;
			stoIoDetail.TaxAmount = 0.0;
			stoIoDetail.HangPriceOfGoods = 0.0;
			stoIoDetail.SizeValueGroupIdOfGoods = "";
			stoIoDetail.ColorGroupIdOfGoods = "";
			stoIoDetail.Certificate1NoOfJ = "";
			stoIoDetail.ColOfJ = "";
			stoIoDetail.JewelrySizeOfJ = "";
			stoIoDetail.PurityOfJ = "";
			stoIoDetail.FinishedWeightOfJ = 0.0;
			stoIoDetail.GoldWeightOfJ = 0.0;
			stoIoDetail.GoldFinenessOfJ = "";
			stoIoDetail.MainStoneQtyOfJ = 0.0;
			stoIoDetail.MainStoneCtOfJ = 0.0;
			stoIoDetail.AuxStoneQtyOfJ = 0.0;
			stoIoDetail.AuxStoneCtOfJ = 0.0;
		}

		public static StoIo GetStoIoByBillId(string billId)
		{
			try
			{
				return StoIoProxy.GetWithByBillId(billId);
			}
			catch (Exception e)
			{
				CommonTools.ShowError(e);
				return null;
			}
		}

		/// <summary>
		/// Opens the matrix picker for the bill's warehouse and returns an empty list if
		/// SelectMatrixForm.Get reports false. Each picked barcode becomes a new row with the
		/// global tax rate, and TaxAmount is taken out of the tax-inclusive amount. Example: Amount
		/// 113 at rate 0.13 gives 113 / 1.13 × 0.13 = 13.00.
		/// </summary>
		public static StoIoDetailList GetStoIoDetailListByMatrix(StoIoVO vo)
		{
			StoIoDetailList stoIoDetailList = new StoIoDetailList();
			BarcodeInfoList list;
			if (SelectMatrixForm.Get(null, vo.StoIo.WarehouseId, out list))
			{
				foreach (BarcodeInfo item in list)
				{
					StoIoDetail stoIoDetail = StoIoManager.NewStoIoDetail(vo.StoIo.BillId);
					stoIoDetail.GoodsId = item.GoodsId;
					stoIoDetail.GoodsNoOfGoods = item.GoodsNoOfG;
					stoIoDetail.GoodsNameOfGoods = item.GoodsNameOfG;
					stoIoDetail.TaxRate = Global.BizParamConfig.TaxRate;
					stoIoDetail.Color = item.Color;
					stoIoDetail.SizeValue = item.SizeValue;
					stoIoDetail.Qty = item.ValQty;
					stoIoDetail.Price = BizMathUtil.Round(item.Price);
					stoIoDetail.Amount = BizMathUtil.Round(stoIoDetail.Qty * stoIoDetail.Price);
					stoIoDetail.TaxAmount = Math.Round(stoIoDetail.Amount / (1.0 + stoIoDetail.TaxRate) * stoIoDetail.TaxRate, 2);
					stoIoDetailList.Add(stoIoDetail);
				}
				// Cost analysis runs once over the whole new list, and only when the picker
				// returned rows.
				StockManager.AnalyseCostPrice(vo.StoIo.WarehouseId, stoIoDetailList, vo.StoIo.IoTypeFlag);
			}
			return stoIoDetailList;
		}

		/// <summary>
		/// The first switch refreshes stock-derived fields after a goods or barcode change, and the
		/// second recomputes money after a quantity, price or tax-rate change. No flag appears in
		/// both switches, so a GOODS_ID change does not recompute Amount here.
		/// </summary>
		public static void StoIoDetailChangedHandler(StoIoDetail src, StoIoVO vo, StoIoDetail.EventFlag flag)
		{
			switch (flag)
			{
			case StoIoDetail.EventFlag.GOODS_ID:
			{
				// Without a warehouse the row is left unchanged, because the stock lookup needs
				// one.
				if (string.IsNullOrEmpty(vo.StoIo.WarehouseId))
				{
					CommonTools.ShowWarning("请输入仓库");
				}
				else
				{
					SetGoods(src, src.GoodsNoOfGoods);
					if (string.IsNullOrEmpty(src.GoodsId))
					{
						CommonTools.ShowWarning("请输入正确的商品编号！");
					}
					// On a stock hit, the price, color and size come from the stock record,
					// replacing the purchase price SetGoods just set. On a miss they are zeroed or
					// blanked.
					if (StockManager.GetStock(src.GoodsNoOfGoods, vo.StoIo.WarehouseId, out Stock stock))
					{
						src.StockQty = stock.Qty;
						src.Price = BizMathUtil.Round(stock.Price);
						src.Color = stock.Color;
						src.SizeValue = stock.SizeValue;
					}
					else
					{
						src.StockQty = 0.0;
						src.Price = 0.0;
						src.Color = "";
						src.SizeValue = "";
					}
				}
				break;
			}
			case StoIoDetail.EventFlag.BARCODE:
				// A barcode change looks up stock by the full color, size and property key and
				// updates only the stock quantity and the price.
				if (StockManager.GetStockByIdColorSize(src.GoodsNoOfGoods, vo.StoIo.WarehouseId, out Stock stock2, src.Color, src.SizeValue, src.Property1, src.Property2, src.Property3))
				{
					src.StockQty = stock2.Qty;
					src.Price = BizMathUtil.Round(stock2.Price);
				}
				else
				{
					src.StockQty = 0.0;
					src.Price = 0.0;
				}
				break;
			}
			switch (flag)
			{
			case StoIoDetail.EventFlag.QTY:
			case StoIoDetail.EventFlag.PRICE:
			case StoIoDetail.EventFlag.TAXRATE:
				CalcMoney(src);
				Summary(vo);
				break;
			}
		}

		/// <summary>
		/// Treats Amount as tax-inclusive, so TaxAmount is Amount / (1 + rate) × rate rounded to 2
		/// places; with a rate of 0 it is 0.
		/// </summary>
		private static void CalcMoney(StoIoDetail row)
		{
			row.Amount = BizMathUtil.Round(row.Price * row.Qty);
			row.TaxAmount = Math.Round(row.Amount / (1.0 + row.TaxRate) * row.TaxRate, 2);
		}

		/// <summary>
		/// Asks the server whether the bill may be un-audited. A refusal shows the server's message
		/// as a warning and a failed call shows the exception; both return false.
		/// </summary>
		public static bool CanAntiAudit(string billId, DateTime version)
		{
			Response<ResultValue> response = Rpc.Call<ResultValue>(new StoIoRequest()
			{
				ActionMode = StoIoRequest.ActionType.CheckIsCanAntiAudit,
				PkId = billId,
				Version = version
			});
			if (response.IsDone)
			{
				if (response.Value.IsSuccess)
				{
					return true;
				}
				CommonTools.ShowWarning(response.Value.Message);
				return false;
			}
			CommonTools.ShowError(response.Exception);
			return false;
		}

		/// <summary>
		/// Collects the distinct goods ids, queries stock for the bill's warehouse in one call, and
		/// copies Qty onto each row whose six key values match a stock item, the last match
		/// winning. Rows with no match keep their previous StockQty.
		/// </summary>
		public static bool CheckStock(StoIoVO vo, out string msg)
		{
			msg = "";
			bool result = true;
			List<string> list = new List<string>();
			foreach (StoIoDetail detail in vo.DetailList)
			{
				if (!list.Contains(detail.GoodsId))
				{
					list.Add(detail.GoodsId);
				}
			}

			Response<StockList> response = Rpc.Call<StockList>(new RetailRequest()
			{
				Action = RetailRequest.ActionType.QUERY_STOCK2,
				GoodsIdList = list,
				ShopId = vo.StoIo.WarehouseId
			});
			if (response.IsDone)
			{
				foreach (StoIoDetail detail in vo.DetailList)
				{
					foreach (Stock item in response.Value)
					{
						if (string.Equals(item.GoodsId, detail.GoodsId) && string.Equals(item.Color, detail.Color) && string.Equals(item.SizeValue, detail.SizeValue) && string.Equals(item.Property1, detail.Property1) && string.Equals(item.Property2, detail.Property2) && string.Equals(item.Property3, detail.Property3))
						{
							detail.StockQty = item.Qty;
						}
					}
				}
			}
			else
			{
				CommonTools.ShowError(response.Exception);
				msg = "获取库存数据失败，请与系统管理员联系!";
				result = false;
				return result;
			}
			// Quantities of rows that share the same key are summed before the comparison. So two
			// rows of 3 against stock 5 both fail, since 6 > 5, and each adds its own line, which
			// can list the same goods twice.
			foreach (StoIoDetail detail in vo.DetailList)
			{
				double sameItemQty = vo.DetailList.SumThat((StoIoDetail d) => string.Equals(detail.GoodsId, d.GoodsId) && string.Equals(detail.Color, d.Color) && string.Equals(detail.SizeValue, d.SizeValue) && string.Equals(detail.Property1, d.Property1) && string.Equals(detail.Property2, d.Property2) && string.Equals(detail.Property3, d.Property3) ? d.Qty : 0.0);
				if (sameItemQty > detail.StockQty)
				{
					string goodsInfo = GoodsInfoUtil.GetGoodsInfo(detail);
					msg = msg + goodsInfo + ",";
					msg += "\r\n";
					result = false;
				}
			}
			if (!result)
			{
				msg += "以上商品在系统中库存不足。";
			}
			return result;
		}

		/// <summary>
		/// Returns one more than the largest SeqId, and 1 for a null or empty list. Example: SeqIds
		/// 1, 4, 2 give 5; if every SeqId is 0 or negative the result is also 1.
		/// </summary>
		public static int GetMaxSeqId(StoIoDetailList list)
		{
			if (list == null || list.Count == 0)
			{
				return 1;
			}
			int maxSeqId = 0;
			foreach (StoIoDetail item in list)
			{
				if (item.SeqId > maxSeqId)
				{
					maxSeqId = item.SeqId;
				}
			}
			return ++maxSeqId;
		}

		/// <summary>
		/// Each overload compares detail rows with their size-matrix view by goods number, passing
		/// its own goods-number and quantity accessors to ValidSizeModeA.
		/// </summary>
		public static bool ValidSizeMode(StoIoDetailList detailList, StoIoDetailViewList sizeList, out string msg)
		{
			return ValidSizeModeA(detailList.ToArray(), (StoIoDetail d) => d.GoodsNoOfGoods, (StoIoDetail d) => d.Qty, sizeList.ToArray(), (StoIoDetailView d) => d.GoodsNoOfGoods, (StoIoDetailView d) => d.SubTotal, out msg);
		}

		public static bool ValidSizeMode(StoCheckDetailList detailList, StoCheckDetailViewList sizeList, out string msg)
		{
			return ValidSizeModeA(detailList.ToArray(), (StoCheckDetail d) => d.GoodsNoOfG, (StoCheckDetail d) => d.CheckQty, sizeList.ToArray(), (StoCheckDetailView d) => d.GoodsNoOfG, (StoCheckDetailView d) => d.SubTotal, out msg);
		}

		public static bool ValidSizeMode(PurchOrderDetailList detailList, PurchOrderDetailViewList sizeList, out string msg)
		{
			return ValidSizeModeA(detailList.ToArray(), (PurchOrderDetail d) => d.GoodsNoOfGoods, (PurchOrderDetail d) => d.Qty, sizeList.ToArray(), (PurchOrderDetailView d) => d.GoodsNoOfGoods, (PurchOrderDetailView d) => d.SubTotal, out msg);
		}

		public static bool ValidSizeMode(SaleOrderDetailList detailList, SaleOrderDetailViewList sizeList, out string msg)
		{
			return ValidSizeModeA(detailList.ToArray(), (SaleOrderDetail d) => d.GoodsNoOfG, (SaleOrderDetail d) => d.Qty, sizeList.ToArray(), (SaleOrderDetailView d) => d.GoodsNoOfG, (SaleOrderDetailView d) => d.SubTotal, out msg);
		}

		/// <summary>
		/// Adds list1 quantities and subtracts list2 subtotals per goods number, and lists any key
		/// left off by more than 0.001. Example: detail rows of 3 and 2 for goods A against a view
		/// subtotal of 4 leave +1 for A and fail. Goods that appear only in list2 show as negative
		/// differences.
		/// </summary>
		private static bool ValidSizeModeA<T, S>(T[] list1, GARTEDOR.MOD.Func<T, string> getGoodsNo, GARTEDOR.MOD.Func<T, double> getQty, S[] list2, GARTEDOR.MOD.Func<S, string> getGoodsNo2, GARTEDOR.MOD.Func<S, double> getQty2, out string msg)
		{
			Dictionary<string, double> dictionary = new Dictionary<string, double>();
			foreach (T val in list1)
			{
				string key = getGoodsNo(val);
				double qty = getQty(val);
				if (dictionary.ContainsKey(key))
				{
					dictionary[key] += qty;
				}
				else
				{
					dictionary.Add(key, qty);
				}
			}
			foreach (S val2 in list2)
			{
				string key = getGoodsNo2(val2);
				double qty = getQty2(val2);
				if (dictionary.ContainsKey(key))
				{
					dictionary[key] -= qty;
				}
				else
				{
					dictionary.Add(key, 0.0 - qty);
				}
			}
			msg = "";
			int diffCount = 0;
			foreach (string key2 in dictionary.Keys)
			{
				if (Math.Abs(dictionary[key2]) > 0.001)
				{
					diffCount++;
					msg = msg + string.Format("商品：{0} 差异：{1}\r\n", key2, dictionary[key2]);
				}
			}
			if (diffCount > 0)
			{
				msg = "由于商品条码资料不完备等原因，导致尺码横排转换不正确，故无法进行后续的处理。\r\n具体错误如下：\r\n" + msg;
				return false;
			}
			msg = "";
			return true;
		}

		/// <summary>
		/// Groups the serial-number rows by RefDetId and attaches each group to the detail whose
		/// DetailId matches; details without serials get null. A null or empty sqnList returns at
		/// once and leaves existing SqnDetail values untouched.
		/// </summary>
		public static void SqnSplit(StoIoDetailList detailList, StoIoSqnDetailList sqnList)
		{
			if (sqnList == null || sqnList.Count == 0)
			{
				return;
			}
			Dictionary<string, StoIoSqnDetailList> dictionary = new Dictionary<string, StoIoSqnDetailList>();
			foreach (StoIoSqnDetail sqn in sqnList)
			{
				if (dictionary.ContainsKey(sqn.RefDetId))
				{
					dictionary[sqn.RefDetId].Add(sqn);
				}
				else
				{
					StoIoSqnDetailList stoIoSqnDetailList = new StoIoSqnDetailList();
					stoIoSqnDetailList.Add(sqn);
					dictionary.Add(sqn.RefDetId, stoIoSqnDetailList);
				}
			}
			foreach (StoIoDetail detail in detailList)
			{
				if (dictionary.ContainsKey(detail.DetailId))
				{
					detail.SqnDetail = dictionary[detail.DetailId];
				}
				else
				{
					detail.SqnDetail = null;
				}
			}
		}

		/// <summary>
		/// Reverses SqnSplit by flattening every detail's serial list into one list. It upper-cases
		/// each Sqn on the same objects, so the rows still attached to the details change too.
		/// </summary>
		public static StoIoSqnDetailList SqnMerge(StoIoDetailList detailList)
		{
			StoIoSqnDetailList stoIoSqnDetailList = new StoIoSqnDetailList();
			foreach (StoIoDetail detail in detailList)
			{
				if (detail.SqnDetail != null)
				{
					foreach (StoIoSqnDetail item in detail.SqnDetail)
					{
						item.Sqn = item.Sqn.ToUpper();
						stoIoSqnDetailList.Add(item);
					}
				}
			}
			return stoIoSqnDetailList;
		}
	}
}
