/*
 * Reads stock records from the server through RPC and uses them to fill in-out detail lines.
 * Single-item lookups resolve a goods number to its colour, size and three properties through
 * GetGoodsBarcode, then call the seven-key GetStock. That call turns an empty answer into a
 * zero-quantity Stock and returns null only when the call itself fails. Batch paths collect a
 * detail list's distinct goods ids and load the warehouse's stock in one LoadStockList call. They
 * match each detail on goods id plus all five variant fields, and then either hand the pair to a
 * callback or set price, stock quantity, amount and tax.
 */
using System;
using System.Collections.Generic;
using System.Text;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;

namespace GARTEDOR.SelectData {
    /// <summary>
    /// 处理批量获取库存帮助，减少向服务端请求的次数
    /// </summary>
    public class StockManager {
        /// <summary>
        /// Receives each detail with its matching stock row, or with null when no row matched.
        /// </summary>
        public delegate void GetStockQtyHandler(StoIoDetail detail, Stock stock);

        /// <summary>
        /// One server request covers all distinct goods ids, then each detail is matched by a
        /// linear scan of the loaded list; only the first matching row is passed on, because of the
        /// break below.
        /// </summary>
        public static void BatchGetStock(string warehouseId, GARTEDOR.MOD.StoIoDetailList detailList, GetStockQtyHandler handler) {
            GARTEDOR.MOD.StockList stockList = LoadStockList(warehouseId, GetGoodsIdList(detailList));
            // Null means the list call failed and the error was already shown, so no handler call
            // is made for any detail.
            if (stockList == null) return;
            foreach (StoIoDetail detail in detailList) {
                bool find = false;
                foreach (Stock stock in stockList) {
                    //初步判断何时取消对库存信息颜色和尺码的检查
                    if (string.Equals(detail.GoodsId, stock.GoodsId)
                        && string.Equals(detail.Color, stock.Color)
                        && string.Equals(detail.SizeValue, stock.SizeValue)
                        && string.Equals(detail.Property1, stock.Property1)
                        && string.Equals(detail.Property2, stock.Property2)
                        && string.Equals(detail.Property3, stock.Property3)) {
                        find = true;
                        if (handler != null) {
                            handler(detail, stock);
                        }
                        break;
                    }
                }
                if (!find) {
                    // Unlike the matched branch, this call has no null check on handler, so a null
                    // handler throws here for any unmatched detail. If LoadStockList failed and
                    // returned null, the method has already returned before this point.
                    handler(detail, null);
                }
            }
        }

        /// <summary>
        /// The goods part is always present; each dimension enabled in Global.BizParamConfig is
        /// appended in order. Example: with only colour enabled the text is the goods part followed
        /// by the colour part and nothing else.
        /// </summary>
        private static string NotEnouthStockMsg(string goodsNo, string color, string sizeValue, string property1, string property2, string property3) {
            StringBuilder sb = new StringBuilder();
            sb.Append(string.Format("商品：[{0}]， ", goodsNo));
            if (Global.BizParamConfig.UseColor) sb.Append(string.Format("颜色 [{0}]， ", color));
            if (Global.BizParamConfig.UseSizeValue) sb.Append(string.Format("尺码 [{0}]， ", sizeValue));
            if (Global.BizParamConfig.UseProperty1) sb.Append(string.Format("{0} [{1}]， ", Global.BizParamConfig.Property1Name, property1));
            if (Global.BizParamConfig.UseProperty2) sb.Append(string.Format("{0} [{1}]， ", Global.BizParamConfig.Property2Name, property2));
            if (Global.BizParamConfig.UseProperty3) sb.Append(string.Format("{0} [{1}] ", Global.BizParamConfig.Property3Name, property3));

            return sb.ToString();
        }

        /// <summary>
        /// Every key string must be non-empty or false is returned without a server call. GetStock
        /// returns null only on a failed call, after showing that error, so the no-stock warning
        /// appears only in that case and only when IsPrompt is true.
        /// </summary>
        public static bool GetStockByIdColorSize(string goodsNo, string warehouseId, out Stock stock,
            string color, string sizeValue, string property1, string property2, string property3, bool IsPrompt) {

            if (string.IsNullOrEmpty(goodsNo) || string.IsNullOrEmpty(warehouseId) || string.IsNullOrEmpty(color) || string.IsNullOrEmpty(sizeValue)
                || string.IsNullOrEmpty(property1) || string.IsNullOrEmpty(property2) || string.IsNullOrEmpty(property3)) {
                stock = null;
                return false;
            }

            stock = GetStock(goodsNo, warehouseId, color, sizeValue, property1, property2, property3);
            if (stock == null) {
                if (IsPrompt) { 
                GARTEDOR.UtilityTools.CommonTools.ShowWarning("{0}没有库存", NotEnouthStockMsg(goodsNo, color, sizeValue, property1, property2, property3));
            }
                stock = null;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Same lookup with IsPrompt false, so no warning is shown.
        /// </summary>
        public static bool GetStockByIdColorSize(string goodsNo, string warehouseId, out Stock stock,
            string color, string sizeValue, string property1, string property2, string property3) {
            return GetStockByIdColorSize(goodsNo, warehouseId, out stock, color, sizeValue, property1, property2, property3, false);
        }

        /// <summary>
        /// The variant fields come from the barcode found for goodsNo; if none is found, false is
        /// returned without querying stock or warning.
        /// </summary>
        public static bool GetStock(string goodsNo, string warehouseId, out Stock stock) {
            if (string.IsNullOrEmpty(goodsNo) || string.IsNullOrEmpty(warehouseId)) {
                stock = null;
                return false;
            }
            string color, size, property1, property2, property3;
            Barcode barcode;
            if (GetGoodsBarcode.GetBarcode(goodsNo, out barcode)) {
                color = barcode.Color;
                size = barcode.SizeValue;
                property1 = barcode.Property1;
                property2 = barcode.Property2;
                property3 = barcode.Property3;
            } else {
                stock = null;
                return false;
            }

            stock = GetStock(goodsNo, warehouseId, color, size, property1, property2, property3);
            if (stock == null) {
                stock = null;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Like the previous overload but also returns the resolved barcode, and it always warns
        /// when the stock query returns null.
        /// </summary>
        public static bool GetStock(string goodsNo, string warehouseId, out Barcode barcode, out Stock stock) {
            if (string.IsNullOrEmpty(goodsNo) || string.IsNullOrEmpty(warehouseId)) {
                stock = null;
                barcode = null;
                return false;
            }
            string color, size, property1, property2, property3;
            if (GetGoodsBarcode.GetBarcode(goodsNo, out barcode)) {
                color = barcode.Color;
                size = barcode.SizeValue;
                property1 = barcode.Property1;
                property2 = barcode.Property2;
                property3 = barcode.Property3;
            } else {
                stock = null;
                return false;
            }

            stock = GetStock(goodsNo, warehouseId, color, size, property1, property2, property3);
            if (stock == null) {
                GARTEDOR.UtilityTools.CommonTools.ShowWarning("{0}没有库存", NotEnouthStockMsg(goodsNo, color, size, property1, property2, property3));
                stock = null;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Differs from GetStock only in resolving the barcode through GetSimpleBarcode.
        /// </summary>
        public static bool GetSimpleStock(string goodsNo, string warehouseId, out Stock stock) {
            if (string.IsNullOrEmpty(goodsNo) || string.IsNullOrEmpty(warehouseId)) {
                stock = null;
                return false;
            }
            string color, size, property1, property2, property3;
            Barcode barcode;
            if (GetGoodsBarcode.GetSimpleBarcode(goodsNo, out barcode)) {
                color = barcode.Color;
                size = barcode.SizeValue;
                property1 = barcode.Property1;
                property2 = barcode.Property2;
                property3 = barcode.Property3;
            } else {
                stock = null;
                return false;
            }

            stock = GetStock(goodsNo, warehouseId, color, size, property1, property2, property3);
            if (stock == null) {
                GARTEDOR.UtilityTools.CommonTools.ShowWarning("{0}没有库存", NotEnouthStockMsg(goodsNo, color, size, property1, property2, property3));
                stock = null;
                return false;
            }
            return true;
        }

        /// <summary>
        /// When the stock query returns null, a Price 0 placeholder from GetOtherStock is used, and
        /// that helper never returns null; false therefore comes from empty arguments or an
        /// unresolved barcode.
        /// </summary>
        public static bool GetStockForOtherIn(string goodsNo, string warehouseId, out Stock stock) {
            if (string.IsNullOrEmpty(goodsNo) || string.IsNullOrEmpty(warehouseId)) {
                stock = null;
                return false;
            }
            string color, size, property1, property2, property3;
            Barcode barcode;
            if (GetGoodsBarcode.GetBarcode(goodsNo, out barcode)) {
                color = barcode.Color;
                size = barcode.SizeValue;
                property1 = barcode.Property1;
                property2 = barcode.Property2;
                property3 = barcode.Property3;

            } else {
                stock = null;
                return false;                
            }

            stock = GetStock(goodsNo, warehouseId, color, size, property1, property2, property3);
            if (stock == null) {
                stock = GetOtherStock(goodsNo, color, size, property1, property2, property3);
                if (stock == null) return false;
            }
            return true;
        }


        /// <summary>
        /// 获取商品在某个仓库的单位进价
        /// </summary>
        /// <param name="goodsNo"></param>
        /// <param name="warehouseId"></param>
        /// <param name="color"></param>
        /// <param name="sizeValue"></param>
        /// <param name="property1"></param>
        /// <param name="property2"></param>
        /// <param name="property3"></param>
        /// <returns></returns>
        public static double GetStockPrice(string goodsNo, string warehouseId, string color, string sizeValue,
            string property1, string property2, string property3) {
            // Empty goods number or warehouse gives price 0 without a server call.
            if (string.IsNullOrEmpty(goodsNo) || string.IsNullOrEmpty(warehouseId)) {
                return 0;
            }

            Stock stock = GetStock(goodsNo, warehouseId, color, sizeValue, property1, property2, property3);
            // A null stock means the query failed; the price then falls back to the goods purchase
            // price looked up for the logged-in company.
            if (stock == null) {
                Goods goods = RPC.PROXY.GoodsProxy.GetWithByGoodsNoAndCompanyId(goodsNo, Global.LoginInfo.CompInfo.ComId); 
                return goods.PurchPriceOfP;
            }
            else {
                return stock.Price;
            }
        }

        /// <summary>
        /// Only colour and size are checked for emptiness here; the three properties are passed to
        /// the server as given.
        /// </summary>
        public static bool GetStockForOtherIn(string goodsNo, string warehouseId, string color, string sizeValue,
            string property1, string property2, string property3, out Stock stock) {
            if (string.IsNullOrEmpty(goodsNo) || string.IsNullOrEmpty(warehouseId) || string.IsNullOrEmpty(color) || string.IsNullOrEmpty(sizeValue)) {
                stock = null;
                return false;
            }

            stock = GetStock(goodsNo, warehouseId, color, sizeValue, property1, property2, property3);
            if (stock == null) {
                stock = GetOtherStock(goodsNo, color, sizeValue, property1,property2,property3);
                if (stock == null) return false;
            }
            return true;
        }

        /// <summary>
        /// Queries a single stock row in QueryStockSingleWithLock mode. When the server has no row,
        /// a Stock carrying the requested keys and zero quantities is returned instead, so success
        /// always yields non-null and its Price keeps the type's default.
        /// </summary>
        public static GARTEDOR.MOD.Stock GetStock(string goodsNo, string warehouseId,
            string color, string sizeValue, string property1, string property2, string property3) {
            var response = RPC.Rpc.Call<GARTEDOR.MOD.Stock>(new RPC.StockQueryRequest() {
                WarehouseId = warehouseId,
                GoodsNo = goodsNo,
                Color = color,
                Size = sizeValue,
                Property1 = property1,
                Property2 = property2,
                Property3 = property3,
                ActionMode = RPC.StockQueryRequest.ActionType.QueryStockSingleWithLock //情况简化了，去掉了DateTime参数，表示总是查询最新的数据
            });
            if (response.IsDone) {
                Stock stock = response.Value;
                if (stock == null) {
                    stock = new Stock();
                    stock.GoodsNoOfG = goodsNo;
                    stock.WarehouseId = warehouseId;
                    stock.Color = color;
                    stock.SizeValue = sizeValue;
                    stock.Property1 = property1;
                    stock.Property2 = property2;
                    stock.Property3 = property3;
                    stock.Qty = 0;
                    stock.EnRouteQty = 0;
                    stock.OutRouteQty = 0;
                }
                return stock;
            } else {
                GARTEDOR.UtilityTools.CommonTools.ShowError(response.Exception);
                return null;
            }
        }

        /// <summary>
        /// Fills only the price and variant fields; goods number, warehouse and quantities keep the
        /// type's defaults.
        /// </summary>
        private static Stock GetOtherStock(string goodsNo, string color, string sizeValue, string property1, string property2, string property3) {
            return new Stock() { Price = 0, Color = color, SizeValue = sizeValue, Property1 = property1, Property2 = property2, Property3 = property3 };
        }

        /// <summary>
        /// On failure the error is shown and null is returned; every caller in this class checks
        /// for null before using the list.
        /// </summary>
        public static MOD.StockList LoadStockList(string warehouseId, List<string> goodsIdList) {
            var response = RPC.Rpc.Call<MOD.StockList>(new RPC.StockQueryRequest() {
                ActionMode = RPC.StockQueryRequest.ActionType.QueryStockList,
                WarehouseId = warehouseId,
                GoodsIdList = goodsIdList
            });
            if (response.IsDone) {
                return response.Value;
            } else {
                GARTEDOR.UtilityTools.CommonTools.ShowError(response.Exception);
                return null;
            }
        }

        /// <summary>
        /// Keeps the first-seen order of goods ids and drops repeats; List.Contains makes each
        /// check linear in the ids collected so far.
        /// </summary>
        public static List<string> GetGoodsIdList(MOD.StoIoDetailList lst) {
            List<string> list = new List<string>();
            foreach (StoIoDetail detail in lst) {
                if (list.Contains(detail.GoodsId)) {
                } else
                    list.Add(detail.GoodsId);
            }
            return list;
        }

        public static void AnalyseCostPrice(string warehouseId, MOD.StoIoDetailList detailList, string ioTypeFlag) {
            MOD.StockList stockList = LoadStockList(warehouseId, GetGoodsIdList(detailList));
            if (stockList == null) return;
            AnalyseCostPrice(stockList, detailList, ioTypeFlag);
        }

        /// <summary>
        /// Each detail is priced independently against the same preloaded list, so the list must
        /// cover every detail's goods id.
        /// </summary>
        public static void AnalyseCostPrice(MOD.StockList stockList, MOD.StoIoDetailList detailList, string ioTypeFlag) {
            foreach (StoIoDetail detail in detailList) {
                AnalysePrice(detail, stockList, ioTypeFlag);
            }
        }

        /// <summary>
        /// 分析出进出货明细的单价、金额、税额等
        /// </summary>
        /// <param name="detail"></param>
        /// <param name="lst"></param>
        /// <param name="ioTypeFlag"></param>
        public static void AnalysePrice(StoIoDetail detail, MOD.StockList lst, string ioTypeFlag) {
            bool find = false;
            foreach (Stock stock in lst) {
                //初步判断何时取消对价格信息颜色和尺码的检查
                if (string.Equals(detail.GoodsId, stock.GoodsId)
                    && string.Equals(detail.Color, stock.Color)
                    && string.Equals(detail.SizeValue, stock.SizeValue)
                    && string.Equals(detail.Property1, stock.Property1)
                    && string.Equals(detail.Property2, stock.Property2)
                    && string.Equals(detail.Property3, stock.Property3)) {

                    detail.Price = BizMathUtil.Round(stock.Price);
                    // A detail whose Version is not DateTime.MinValue gets its own Qty added, e.g.
                    // SupplyQty 10 and Qty 3 give StockQty 13; otherwise StockQty is SupplyQty
                    // alone.
                    if (detail.Version == DateTime.MinValue) {
                        detail.StockQty = stock.SupplyQty;
                    } else {
                        detail.StockQty = stock.SupplyQty + detail.Qty;
                    }
                    find = true;
                    break;
                }
            }
            // With no matching row both fields are zeroed, so the cost-priced flags below compute
            // an Amount of 0.
            if (!find) {
                detail.StockQty = 0;
                detail.Price = 0;
            }

            // The flag chooses the price base: the first group multiplies the stock-derived Price,
            // the second group multiplies SalePrice. Any other flag throws after Price and
            // StockQty have already been written.
            switch (ioTypeFlag) {
                case "PI":
                case "CP":
                case "CL":
                case "MO":
                case "MI":
                case "OI":
                case "OO":
                case "BP":
                case "JI":
                case "JF":
                    // Example: Price 12.5 and Qty 4 give Amount 50.
                    detail.Amount = BizMathUtil.Round(detail.Price * detail.Qty);
                    break;
                case "PR":
                case "SR":
                case "SO":
                case "RO":
                case "RR":
                case "JO":
                    detail.Amount = BizMathUtil.Round(detail.SalePrice * detail.Qty);
                    break;
                default:
                    throw new ApplicationException("传入了错误的业务类型参数");
            }
            //VAT税=金额/（1+税率）x税率(小数点后两位四舍五入)
            detail.TaxAmount = Math.Round(detail.Amount / (1 + detail.TaxRate) * detail.TaxRate, 2);
        }
    }
}
