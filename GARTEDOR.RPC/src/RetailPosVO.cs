/*
 * Client-side helpers for retail point-of-sale bills. Each public method fills a RetailRequest
 * with an Action and its inputs and sends it through Rpc.Call<T>. It returns the response value
 * when IsDone is true and otherwise throws the response's Exception. The methods share no state
 * and need no call order. IsEnoughStock builds on this pattern: it uses GetGoodsIdList to request
 * stock for the distinct goods on a bill, copies matching stock quantities onto the detail lines,
 * compares each line group's total with that stock, and calls NotEnouthStockMsg to describe any
 * shortfall.
 */
using System;
using System.Text;
using System.Collections.Generic;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC
{
    [JavaClass("GARTEDOR.RPC.RetailPosVO")]
    public class RetailPosVO
    {
        /// <summary>
        /// Unpacks one bill into six out parameters from a GetByBillId request. On success it
        /// returns true; a failed call throws instead, so the method never returns false.
        /// </summary>
        public static bool GetRetailPosBill(string billId,out StoIo master, out RetailDetailList detailList, out RetailCashDetailList cashDetailList, out StoIoDetailList detList, out RetailVipintegralDetailList vipintegralDetailList, out Vip vip)
        {
            // Only the first four outs are cleared up front. vipintegralDetailList and vip are
            // assigned only on success, which C# allows because the other path ends in a throw.
            master = null;
            detailList = null;
            cashDetailList = null;
            detList = null;

            Response<RetailPosResponse> response = Rpc.Call<RetailPosResponse>(
                new RetailRequest
                {
                    Action = RetailRequest.ActionType.GetByBillId,
                    BillId = billId
                });

            if (response.IsDone)
            {
                master = response.Value.Master;
                detailList = response.Value.retailDetailList;
                cashDetailList = response.Value.cashDetailList;
                detList = response.Value.DetailList;
                vipintegralDetailList = response.Value.vipintegralDetailList;
                vip = response.Value.vip;
                return true;
            }
            else
            {
                throw response.Exception;
            }
        }

        /// <summary>
        /// Sends the same GetByBillId request as the overload above but returns the whole
        /// RetailPosResponse, so callers read only the parts they need.
        /// </summary>
        public static RetailPosResponse GetRetailPosBill(string billId)
        {

            Response<RetailPosResponse> response = Rpc.Call<RetailPosResponse>(
                new RetailRequest
                {
                    Action = RetailRequest.ActionType.GetByBillId,
                    BillId = billId
                });

            if (response.IsDone)
            {
                return response.Value;
            }
            else
            {
                throw response.Exception;
            }
        }

        /// <summary>
        /// Builds the save request field by field; isStock and the cash detail list are passed
        /// through untouched.
        /// </summary>
        public static ResultValue SaveRetailPos(StoIoVO vo, RetailCashDetailList retailCashDetailList, bool isStock)
        {
            RetailRequest request = new RetailRequest();
            request.Action = RetailRequest.ActionType.Save;
            // The bill number on vo is blanked before sending, whatever the caller had put there.
            vo.BillNo = "";
            request.StoIoVO = vo;
            request.retailCashDetailList = retailCashDetailList;
            request.IsStock = isStock;

            Response<ResultValue> response = Rpc.Call<ResultValue>(request);
            if (response.IsDone)
            {
                return response.Value;
            }
            else
            {
                throw response.Exception;
            }
        }

        /// <summary>
        /// Sends only the VO with the Dispatch action; no cash details and no stock flag go with
        /// it.
        /// </summary>
        public static ResultValue DisPatch(StoIoVO vo)
        {
            Response<ResultValue> response = Rpc.Call<ResultValue>(
                new RetailRequest
                {   
                    Action = RetailRequest.ActionType.Dispatch,
                    StoIoVO = vo
                });
            if (response.IsDone)
            {
                return response.Value;
            }
            else
            {
                throw response.Exception;
            }

        }

        /// <summary>
        /// A convenience overload that fixes codeType to "all" and otherwise sends the same
        /// GetGoods request.
        /// </summary>
        public static PosPack GetGoods(string goodsNo, string barcodeNo, string shopId)
        {
            return GetGoods(goodsNo, barcodeNo, "all", shopId);
        }

        /// <summary>
        /// All four lookup values are sent together; this method does not choose between goodsNo
        /// and barcodeNo.
        /// </summary>
        public static PosPack GetGoods(string goodsNo, string barcodeNo, string codeType, string shopId)
        {
            Response<PosPack> response = Rpc.Call<PosPack>(
                new RetailRequest
                {
                    Action = RetailRequest.ActionType.GetGoods,
                    GoodsNo = goodsNo,
                    BarcodeNo = barcodeNo,
                    CodeType = codeType,
                    ShopId = shopId
                });
            if (response.IsDone)
            {
                return response.Value;
            }
            else
            {
                throw response.Exception;
            }
        }

        /// <summary>
        /// Sends the same fields as GetGoods but with the GetGoodsByBarcode action, and codeType
        /// has no default here.
        /// </summary>
        public static PosPack GetGoodsByBarcode(string goodsNo, string barcodeNo, string codeType, string shopId)
        {
            Response<PosPack> response = Rpc.Call<PosPack>(
                new RetailRequest
                {
                    Action = RetailRequest.ActionType.GetGoodsByBarcode,
                    GoodsNo = goodsNo,
                    BarcodeNo = barcodeNo,
                    CodeType = codeType,
                    ShopId = shopId
                });
            if (response.IsDone)
            {
                return response.Value;
            }
            else 
            {
                throw response.Exception;
            }
        }

        /// <summary>
        /// Looks up a price by goods, shop, color and size. A failed call throws rather than
        /// returning 0.
        /// </summary>
        public static double GetPrice(string GoodsId,string shopId,string color,string sizeValue)
        {
            Response<double> response = Rpc.Call<double>(
                new RetailRequest
                {
                    Action = RetailRequest.ActionType.GetPrice,
                    GoodsId = GoodsId,
                    ShopId = shopId,
                    color = color,
                    sizeValue = sizeValue
                });
            if (response.IsDone)
            {
                return response.Value;
            }
            else
            {
                throw response.Exception;
            }
        }

        /// <summary>
        /// Sends the whole Barcode object with the shop id; the stock answer comes back wrapped in
        /// a ResultValue.
        /// </summary>
        public static ResultValue GetStock(Barcode barcode, string shopId)
        {
            Response<ResultValue> response = Rpc.Call<ResultValue>(
            new RetailRequest
            {
                Action = RetailRequest.ActionType.GetStock,
                barcode = barcode,
                ShopId = shopId
            });
            if (response.IsDone)
            {
                return response.Value;
            }
            else
            {
                throw response.Exception;
            }
        }

        /// <summary>
        /// Follows the same pattern for a single RetailGsDetail line, using the CheckStock action.
        /// </summary>
        public static ResultValue CheckStock(RetailGsDetail detail, string shopId)
        {
            Response<ResultValue> response = Rpc.Call<ResultValue>(
                new RetailRequest
                {
                    Action = RetailRequest.ActionType.CheckStock,
                    RetailGsDetail = detail,
                    ShopId = shopId
                });
            if (response.IsDone)
            {
                return response.Value;
            }
            else 
            {
                throw response.Exception;
            }
        }

        /// <summary>
        /// 检查零售单明细项是否在门店库存中有足够的库存。
        /// </summary>
        public static bool IsEnoughStock(RetailDetailList detailList, string shopId, BizParamConfig bizParamConfig,out string msg)
        {
            // msg gains text only on a shortfall, so a true result always comes with an empty msg.
            msg = "";
            bool isEnoughStock = true;

            //取当前库存
            Response<StockList> response = Rpc.Call<StockList>(
                new RetailRequest
                {
                    Action = RetailRequest.ActionType.GetStockByGoodsNoList,
                    GoodsIdList = GetGoodsIdList(detailList),
                    ShopId = shopId
                });

            // A failed stock call throws before any comparison is made.
            if (response.IsDone)
            {
                // Each detail line is checked against every returned stock row. A match needs
                // equal goods, color, size and all three properties, and static string.Equals
                // treats two nulls as equal. A line with no matching row keeps whatever StockQty
                // it already had.
                foreach (RetailDetail detail in detailList)
                {
                    foreach (Stock stock in response.Value)
                    {
                        if (string.Equals(stock.GoodsId, detail.GoodsId)
                             && string.Equals(stock.Color, detail.Color)
                             && string.Equals(stock.SizeValue, detail.SizeValue)
                             && string.Equals(stock.Property1, detail.Property1)
                             && string.Equals(stock.Property2, detail.Property2)
                             && string.Equals(stock.Property3, detail.Property3))
                        {
                            // If several stock rows match one line, the last one wins.
                            detail.StockQty = stock.Qty;
                        }
                    }
                }
            }
            else 
            {
                throw response.Exception;
            }

            //对零售单明细数据进行整理，形成一个不重复的商品+颜色+尺码值(+ 属性1， 属性2， 属性3) 的数量统计
            Dictionary<string, double> SumAll = new Dictionary<string, double>();
            foreach (RetailDetail detail in detailList)
            {
                string key =
                    detail.GoodsId
                    + detail.Color
                    + detail.SizeValue
                    + detail.Property1
                    + detail.Property2
                    + detail.Property3
                    ;
                if (SumAll.ContainsKey(key))
                    SumAll[key] += detail.Qty;
                else
                    SumAll.Add(key, detail.Qty);
            }

            //判断商品分类中库存是否足够
            foreach (RetailDetail detail in detailList)
            {
                // For each line, the selector gives d.Qty for lines that share all six keys and 0
                // for the rest, so sumQty is the group total. Example: two lines of the same item
                // with Qty 2 and 3 and a StockQty of 4 both get sumQty 5, so both lines are
                // reported.
                double sumQty = detailList.SumThat(d => 
                    string.Equals(detail.GoodsId, d.GoodsId)
                    && string.Equals(detail.Color, d.Color)
                    && string.Equals(detail.SizeValue, d.SizeValue)
                    && string.Equals(detail.Property1, d.Property1)
                    && string.Equals(detail.Property2, d.Property2)
                    && string.Equals(detail.Property3, d.Property3)
                    ? d.Qty : 0);
                    
                
                // The test is strictly greater than, so a total equal to the stock, such as 4
                // against 4, passes.
                if (sumQty > detail.StockQty)
                {
                    // Each short line adds its description followed by a CRLF, so a group with
                    // several lines appears several times.
                    msg = msg + NotEnouthStockMsg(detail, bizParamConfig);
                    msg = msg + "\r\n";
                    isEnoughStock = false;
                }
            }

            // The closing question text is appended once, after all short lines are listed, and
            // only when at least one line was short.
            if (!isEnoughStock)
            {
                msg = msg + "以上商品在系统中库存不足，可能是由于未处理调入单引起的。\r\n可以先开销售单，在确认调入单后再审核该零售单。\r\n 是否继续保存当前销售单据？";
            }

            return isEnoughStock;
        }

        /// <summary>
        /// Builds one line of text for a detail. The goods number is always included; color, size
        /// and each property are added only when the matching flag in bizParamConfig is on, and the
        /// property labels come from the config. Example: with UseColor true and every other flag
        /// false, only the goods and color segments appear.
        /// </summary>
        private static string NotEnouthStockMsg(RetailDetail item, BizParamConfig bizParamConfig)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(string.Format("商品：[{0}]， ",item.GoodsNoOfG));
            if (bizParamConfig.UseColor)
                sb.Append(string.Format("颜色： [{0}]， ",item.Color));
            if (bizParamConfig.UseSizeValue)
                sb.Append(string.Format("尺码： [{0}]， ",item.SizeValue));
            if (bizParamConfig.UseProperty1)
                sb.Append(string.Format("{0}： [{1}]， ", bizParamConfig.Property1Name, item.Property1));
            if (bizParamConfig.UseProperty2)
                sb.Append(string.Format("{0}： [{1}]， ", bizParamConfig.Property2Name, item.Property2));
            // Unlike the other segments, the third property segment ends without the trailing
            // separator.
            if (bizParamConfig.UseProperty3)
                sb.Append(string.Format("{0}： [{1}] ", bizParamConfig.Property3Name, item.Property3));

            return sb.ToString();
        }

        /// <summary>
        /// 根据零售单的明细项汇总出一个goodsid的列表，用去查询商品库存。
        /// </summary>
        private static List<string> GetGoodsIdList(RetailDetailList detailList)
        {
            // Keeps ids in first-seen order and drops repeats with a linear Contains check. For
            // example, A, B, A gives [A, B], and a null GoodsId is kept once like any other value.
            List<string> goodsIdList = new List<string>();
            foreach (RetailDetail item in detailList)
            {
                if (goodsIdList.Contains(item.GoodsId))
                {
                    //do nothing.
                }
                else
                {
                    goodsIdList.Add(item.GoodsId);
                }
            }
            return goodsIdList;
        }
    }

}
