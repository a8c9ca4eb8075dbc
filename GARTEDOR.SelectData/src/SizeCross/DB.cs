/*
 * Looks up the colors and size values of goods by goods number and caches them in two static
 * dictionaries shared by every instance, so later lookups skip the RPC or query. GetColor and
 * GetSize check their pool first, fetch on a miss and store what they get. The batch overloads
 * return a dictionary for many goods. BatchRefreshColor instead fills the color pool ahead of time
 * with one query for all uncached goods numbers, and its typed overloads only gather distinct
 * goods numbers from order or stock detail lists before passing them on.
 */
using System;
using System.Collections.Generic;

using System.Windows.Forms;
using GARTEDOR.RPC;
using GARTEDOR.MOD;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.SelectData.SizeCross
{
    public class DB
    {
        /// <summary>
        /// Shared instance; the pools are static, so their contents are the same whichever instance
        /// is used.
        /// </summary>
        public static DB _Instance = new DB();
        /// <summary>
        /// Keyed by goods number, valued by that goods' colors; entries are never removed, only
        /// added or overwritten.
        /// </summary>
        static IDictionary<string, string[]> _ColorPool = new Dictionary<string, string[]>();
        static IDictionary<string, string[]> _SizePool = new Dictionary<string, string[]>();
        /// <summary>
        /// 商品颜色池
        /// </summary>
        public static IDictionary<string, string[]> ColorPool
        {
            get { return DB._ColorPool; }
        }
        /// <summary>
        /// 根据商品编码获得颜色
        /// </summary>
        public string[] GetColor(string goodsNo)
        {
            if (_ColorPool.ContainsKey(goodsNo)) return _ColorPool[goodsNo];

            // On a miss the colors are fetched; a null list gives an empty array that is not
            // cached.
            BarcodeList codeList = SimpleBarcodeSelect.GetColorGroup(goodsNo);
            if (codeList == null) return new string[] { };
            string[] colorArr = QUERY.Cast<Barcode, string>(codeList, delegate(Barcode eachDetail) { return eachDetail.Color; });
            // An empty result is not cached, so a later call for the same goods fetches again.
            if (colorArr.Length > 0)
            {
                _ColorPool.Add(goodsNo, colorArr);
                return colorArr;
            }
            return new string[] { };
        }
        /// <summary>
        /// 根据商品编码批量返回颜色
        /// </summary>
        public IDictionary<string, string[]> GetColor(IList<string> goodsNos)
        {
            IDictionary<string, string[]> dic = new Dictionary<string, string[]>();
            foreach (string goodsNo in goodsNos)
            {
                // A goods number repeated in the input is looked up only once.
                if (dic.ContainsKey(goodsNo)) continue;
                dic.Add(goodsNo, GetColor(goodsNo));
            }
            return dic;
        }
        public string[] GetSize(string goodsNo)
        {
            if (_SizePool.ContainsKey(goodsNo))
            {
                return _SizePool[goodsNo];
            }
            else
            {
                SizeValueGroupRequest request = new SizeValueGroupRequest();
                request.GoodsNo = goodsNo;
                request.ActionMode = SizeValueGroupRequest.ActionType.getByGoodsNo;
                Response<SizeValueGroupDetailList> response = Rpc.Call<SizeValueGroupDetailList>(request);
                // Whenever the call is done with a non-null value the array is cached, with no
                // length check as in GetColor, so a done call with no details can leave an entry
                // in the pool.
                if (response.IsDone && response.Value != null)
                {
                    string[] tmpArr = QUERY.Cast<SizeValueGroupDetail, string>(response.Value, delegate(SizeValueGroupDetail eachDetail)
                    {
                        return eachDetail.SizeValueOfV;
                    });
                    _SizePool[goodsNo] = tmpArr;
                    return tmpArr;
                }
            }
            return new string[] { };
        }
        /// <summary>
        /// A List&lt;string&gt; argument binds to this overload rather than the ICollection one,
        /// because IList&lt;string&gt; converts to ICollection&lt;string&gt; and is the more
        /// specific type.
        /// </summary>
        public IDictionary<string, string[]> GetSize(IList<string> goodNos)
        {
            IDictionary<string, string[]> dic = new Dictionary<string, string[]>();
            foreach (string goodsNo in goodNos)
            {              
                SizeValueGroupRequest request = new SizeValueGroupRequest();
                request.GoodsNo = goodsNo;
                request.ActionMode = SizeValueGroupRequest.ActionType.getByGoodsNo;
                Response<SizeValueGroupDetailList> response = Rpc.Call<SizeValueGroupDetailList>(request);
                // Each goods number is sent to the RPC here without a pool lookup first.
                if (response.IsDone && response.Value != null && response.Value.Count > 0)
                {
                    // The result is keyed by the size group id of the first detail, so goods
                    // sharing a group appear once: if goods X and Y both belong to group G1, the
                    // result is {G1: sizes of X}, and Y is skipped before it is cached.
                    if (dic.ContainsKey(response.Value[0].GroupId))
                    {
                        continue;
                    }
                    string[] tmpArr = QUERY.Cast<SizeValueGroupDetail, string>(response.Value, delegate(SizeValueGroupDetail eachDetail)
                    {
                        return eachDetail.SizeValueOfV;
                    });
                    // The check guards Add against a goods number that is already pooled.
                    if (!_SizePool.ContainsKey(goodsNo))
                    {
                        _SizePool.Add(goodsNo, tmpArr);
                    }
                  
                    dic.Add(response.Value[0].GroupId, tmpArr);

                }
            }
            return dic;
        }

        public IDictionary<string, string[]> GetSize(ICollection<string> goodNos)
        {
            IDictionary<string, string[]> dic = new Dictionary<string, string[]>();
            foreach (string goodsNo in goodNos)
            {
                // Repeated goods numbers after the first are found here in the pool, not fetched
                // again.
                if (_SizePool.ContainsKey(goodsNo))
                {
                    dic.Add(goodsNo, _SizePool[goodsNo]);
                }
                else
                {
                    SizeValueGroupRequest request = new SizeValueGroupRequest();
                    request.GoodsNo = goodsNo;
                    request.ActionMode = SizeValueGroupRequest.ActionType.getByGoodsNo;
                    Response<SizeValueGroupDetailList> response = Rpc.Call<SizeValueGroupDetailList>(request);
                    // As in the other overloads, a done response with a null value is skipped
                    // here.
                    if (response.IsDone && response.Value != null && response.Value.Count > 0)
                    {
                        // As in the IList overload, goods whose first detail has a group id
                        // already in the result are skipped and not cached.
                        if (dic.ContainsKey(response.Value[0].GroupId))
                        {
                            continue;
                        }
                        string[] tmpArr = QUERY.Cast<SizeValueGroupDetail, string>(response.Value, delegate(SizeValueGroupDetail eachDetail)
                        {
                            return eachDetail.SizeValueOfV;
                        });
                        // Add cannot meet a duplicate key, because the pool was checked for this
                        // goods number just above.
                        _SizePool.Add(goodsNo, tmpArr);
                        dic.Add(response.Value[0].GroupId, tmpArr);
                    }
                }
               
            }
            return dic;
        }
        /// <summary>
        /// 批量刷新颜色库
        /// </summary>
        public void BatchRefreshColor(List<string> _goodsNoList)
        {
            // Collects only non-empty goods numbers not yet pooled; despite its name, the list
            // holds the numbers still to be fetched.
            List<string> existList = new List<string>();
            foreach (string eachGoodsNo in _goodsNoList)
            {
                string goodsNo = eachGoodsNo;
                if (string.IsNullOrEmpty(goodsNo)) continue;
                if (DB._ColorPool.ContainsKey(goodsNo)) continue;
                existList.Add(goodsNo);
            }
            // Returns before building the query when nothing needs fetching, so no query with an
            // empty IN list is sent.
            if (existList.Count == 0) return;
            SqlBuilder query = SqlBuilder.And().Add(SqlBuilder.InArray(" g.goods_no", existList.ToArray()));
            BarcodeList colorList = GARTEDOR.RPC.PROXY.BarcodeProxy.SelectWith(query.ToString());
            // Groups the returned barcode rows by goods number.
            Dictionary<string, BarcodeList> dic = new Dictionary<string, BarcodeList>();
            foreach (var eachColor in colorList)
            {
                if (dic.ContainsKey(eachColor.GoodsNoOfG))
                {
                    dic[eachColor.GoodsNoOfG].Add(eachColor);
                }
                else
                {
                    BarcodeList tmpList = new BarcodeList();
                    tmpList.Add(eachColor);
                    dic.Add(eachColor.GoodsNoOfG, tmpList);
                }
            }
            // Goods with no barcode rows get no pool entry, so GetColor will still fetch them one
            // by one later.
            foreach (string key in dic.Keys)
            {
                string goodsNo = key;
                BarcodeList list = dic[key];
                List<string> tempColorList = new List<string>();
                // Keeps each color once, in first-seen order: rows (A,Red), (A,Blue), (A,Red),
                // (B,Red) give A = [Red, Blue] and B = [Red].
                foreach (var detail in list)
                {
                    if (tempColorList.Contains(detail.Color))
                    {
                        continue;
                    }  
                    tempColorList.Add(detail.Color);
                }
                // Indexer assignment replaces any existing entry rather than throwing on a
                // duplicate key.
                DB._ColorPool[goodsNo] = tempColorList.ToArray();
            }               
         
        }
        /// <summary>
        /// 批量刷新颜色库（通过商品编码）
        /// </summary>
        public void BatchRefreshColor(StoIoDetailList detailList)
        {
            List<string> list = new List<string>();
            // The first delegate tests that the goods number is not yet in the list and the second
            // appends it, so each number is added once.
            QUERY.ForEach<StoIoDetail>(detailList, delegate(StoIoDetail eachCode)
            {
                return !QUERY.Any<string>(list, delegate(string item) { return item == eachCode.GoodsNoOfGoods; });
            }, delegate(StoIoDetail eachCode)
            {
                list.Add(eachCode.GoodsNoOfGoods);              
            });
            BatchRefreshColor(list);
        }
        /// <summary>
        /// 批量刷新颜色库（通过商品编码）
        /// </summary>
        public void BatchRefreshColor(SaleOrderDetailList detailList)
        {
            List<string> list = new List<string>();
            // Same gathering as the stock overload, using the sale detail's goods number.
            QUERY.ForEach<SaleOrderDetail>(detailList, delegate(SaleOrderDetail eachCode)
            {
                return !QUERY.Any<string>(list, delegate(string item) { return item == eachCode.GoodsNoOfG; });
            }, delegate(SaleOrderDetail eachCode)
            {
                list.Add(eachCode.GoodsNoOfG);
            });
            BatchRefreshColor(list);
        }
        /// <summary>
        /// 批量刷新颜色库（通过商品编码）
        /// </summary>
        public void BatchRefreshColor(PurchOrderDetailList detailList)
        {
            List<string> list = new List<string>();
            // Same gathering as the stock overload, using the purchase detail's goods number.
            QUERY.ForEach<PurchOrderDetail>(detailList, delegate(PurchOrderDetail eachCode)
            {
                return !QUERY.Any<string>(list, delegate(string item) { return item == eachCode.GoodsNoOfGoods; });
            }, delegate(PurchOrderDetail eachCode)
            {
                list.Add(eachCode.GoodsNoOfGoods);
            });
            BatchRefreshColor(list);
        }
    }
}
