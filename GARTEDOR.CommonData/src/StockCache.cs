/*
 * Keeps stock records in memory, grouped by warehouse ID and then by a dotted key of goods number,
 * color, size and three properties. Records that are not cached are fetched from the server. The
 * CacheStock overloads fill the cache either from document detail lines, which become new Stock
 * objects carrying stock quantity and price, or from Stock objects directly. GetStock reads the
 * cache first; on a miss it queries through RPC and caches the result. Hit and fetch counters feed
 * PrintDebug.
 */
using System;
using System.Collections.Generic;

using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.CommonData
{
    /// <summary>
    /// 库存的缓冲池
    /// </summary>
    public class StockCache
    {
        /// <summary>
        /// The outer key is the warehouse ID and the inner key is the string from Key. Entries are
        /// added or replaced here but never removed.
        /// </summary>
        Dictionary<string, Dictionary<string, Stock>> stockDic = new Dictionary<string, Dictionary<string, Stock>>();

        int cacheTimes = 0;
        int dbTimes = 0;

        public string Key(
            string goodsNo
            , string color
            , string sizeValue
            , string prop1
            , string prop2
            , string prop3
            )
        {
            // Example: "G01", "Red", "L", null, "", "" gives "G01.Red.L...". A null part formats
            // as empty, so null and "" map to the same entry.
            return string.Format("{0}.{1}.{2}.{3}.{4}.{5}"
                , goodsNo
                , color
                , sizeValue
                , prop1
                , prop2
                , prop3
                );
        }

        public string Key(StoIoDetail d)
        {
            return Key(d.GoodsNoOfGoods, d.Color, d.SizeValue, d.Property1, d.Property2, d.Property3);
        }

        public string Key(StoCheckDetail d)
        {
            return Key(d.GoodsNoOfG, d.Color, d.SizeValue, d.Property1, d.Property2, d.Property3);
        }

        /// <summary>
        /// 以单据的方式将库存信息线报存到缓存中
        /// </summary>
        /// <param name="warehouseId">使用的仓库Id</param>
        /// <param name="stoIoDetailList"></param>
        public void CacheStock(string warehouseId, StoIoDetailList stoIoDetailList)
        {
            // Creates the warehouse bucket on first use; later calls reuse it.
            if (!stockDic.ContainsKey(warehouseId))
            {
                stockDic.Add(warehouseId, new Dictionary<string, Stock>());
            }

            Dictionary<string, Stock> whStockDic = stockDic[warehouseId];

            foreach (StoIoDetail d in stoIoDetailList)
            {
                string k = Key(d);
                Stock s = new Stock();
                s.Qty = d.StockQty;
                s.OutRouteQty = 0d;
                s.Price = d.Price;
                // Assigning by index overwrites, so the last detail line with a given key wins.
                // The stored Stock carries only Qty, OutRouteQty and Price; its place in the
                // dictionary identifies the warehouse and item.
                whStockDic[k] = s;
            }
        }

        /// <summary>
        /// 以单据的方式将库存信息线报存到缓存中
        /// </summary>
        /// <param name="warehouseId">使用的仓库Id</param>
        /// <param name="stoCheckDetailList"></param>
        public void CacheStock(string warehouseId, StoCheckDetailList stoCheckDetailList)
        {
            if (!stockDic.ContainsKey(warehouseId))
            {
                stockDic.Add(warehouseId, new Dictionary<string, Stock>());
            }

            Dictionary<string, Stock> whStockDic = stockDic[warehouseId];

            foreach (StoCheckDetail d in stoCheckDetailList)
            {
                string k = Key(d);
                Stock s = new Stock();
                s.Qty = d.StockQty;
                s.OutRouteQty = 0d;
                s.Price = d.Price;
                // Same as the StoIoDetail overload, with OutRouteQty reset to zero.
                whStockDic[k] = s;
            }
        }

        /// <summary>
        /// 以库存的方式批量缓存到内存中
        /// </summary>
        /// <param name="stockList"></param>
        public void CacheStock(StockList stockList)
        {
            foreach (Stock stock in stockList)
            {
                CacheStock(stock);
            }
        }

        /// <summary>
        /// 将单条库存缓存到内存中
        /// </summary>
        /// <param name="stock"></param>
        public void CacheStock(Stock stock)
        {
            // Ignoring null lets GetStock pass a null server result here without failing.
            if (stock == null)
                return;

            if (!stockDic.ContainsKey(stock.WarehouseId))
            {
                stockDic.Add(stock.WarehouseId, new Dictionary<string, Stock>());
            }

            Dictionary<string, Stock> whStockDic = stockDic[stock.WarehouseId];

            string k = Key(stock.GoodsNoOfG, stock.Color, stock.SizeValue, stock.Property1, stock.Property2, stock.Property3);
            // The caller's object itself is stored, so later changes to it show up in the cache.
            whStockDic[k] = stock;
        }

        /// <summary>
        /// 提供特定的库存信息
        /// </summary>
        /// <param name="warehouseId"></param>
        /// <param name="goodsNo"></param>
        /// <param name="color"></param>
        /// <param name="sizeValue"></param>
        /// <param name="prop1"></param>
        /// <param name="prop2"></param>
        /// <param name="prop3"></param>
        /// <returns></returns>
        public Stock GetStock(
            string warehouseId
            , string goodsNo
            , string color
            , string sizeValue
            , string prop1
            , string prop2
            , string prop3)
        {
            // Uses the same key builder as caching so that lookups match stored entries.
            string k = Key(goodsNo, color, sizeValue, prop1, prop2, prop3);

            Stock rtn = null;

            if (stockDic.ContainsKey(warehouseId))
            {
                if (stockDic[warehouseId].ContainsKey(k))
                {
                    rtn = stockDic[warehouseId][k];
                    // Counts cache hits for PrintDebug.
                    cacheTimes++;
                }
            }

            // A cached entry is never null, because null Stock objects are never stored, so null
            // here means a miss.
            if (rtn == null)
            {
                dbTimes++;
                Response<Stock> res = Rpc.Call<Stock>(new StockQueryRequest()
                {
                    WarehouseId = warehouseId
                    ,
                    GoodsNo = goodsNo
                    ,
                    Color = color
                    ,
                    Size = sizeValue
                    ,
                    Property1 = prop1
                    ,
                    Property2 = prop2
                    ,
                    Property3 = prop3
                    ,
                    ActionMode = StockQueryRequest.ActionType.GetStockQty
                });
                // On failure the error is shown and null is returned. Nothing is cached, so the
                // next call for the same item queries the server again; so does a successful call
                // that returns null.
                if (res.IsDone)
                {
                    rtn = res.Value;
                    CacheStock(rtn);
                }
                else
                {
                    CommonTools.ShowError(res.Exception);
                }
            }
            return rtn;
        }


        /// <summary>
        /// 输出调试信息
        /// </summary>
        public void PrintDebug()
        {
            Console.WriteLine("##########################################################");
            // Prints the hit count first, then the number of server fetches.
            Console.WriteLine("库存缓存命中次数{0}，数据库中提取次数{1}", cacheTimes, dbTimes);
            Console.WriteLine("##########################################################");
        }
    }
}
