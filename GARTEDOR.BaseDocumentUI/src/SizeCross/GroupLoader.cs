/*
 * Caches size groups, colors and barcodes per goods item in static dictionaries, calling the
 * server only when a key is missing. Color and size lookups lock their dictionary and request on a
 * miss. They hand back an empty array when nothing could be cached, so a failed or empty response
 * is requested again on the next call. Barcodes are cached under a key built from the goods number
 * and three properties. GetBarcodeWithColor narrows that cached list to one color.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using GARTEDOR.RPC;
using GARTEDOR.RPC.PROXY;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors;
using GARTEDOR.MOD;
using GARTEDOR.MOD.LinQ;
using GARTEDOR.SelectData;


namespace GARTEDOR.BaseDocumentUI.SizeCross
{
    public class GroupLoader
    {
        #region CacheData

        static GroupLoader()
        {
            _ColorCache = new Dictionary<string, String[]>();
            _SizeCache = new Dictionary<string, String[]>();
            _BarcodeCache = new Dictionary<string, BarcodeList>();
        }
        /// <summary>
        /// Keyed by goods number; colors are stored sorted, sizes are stored in the order the
        /// conversion yields them without sorting.
        /// </summary>
        static IDictionary<String, String[]> _ColorCache;
        static IDictionary<String, String[]> _SizeCache;
        /// <summary>
        /// Keyed by BuildCombineKey's string; whatever the proxy returned is stored, so an empty
        /// result is not requested again.
        /// </summary>
        static Dictionary<string, BarcodeList> _BarcodeCache;
        static readonly string SP_CODE = ".";
        #endregion

        #region Support API

        /// <summary>
        /// 获取颜色组
        /// </summary>
        /// <param name="goodsNo"></param>
        /// <returns></returns>
        public static String[] GetColorGroupByNo(string goodsNo)
        {
            lock (_ColorCache)
            {
                if (false == _ColorCache.ContainsKey(goodsNo))
                {
                    RequestAndCacheTheColorData(goodsNo);
                }//if : 如果尚未缓冲对应数据，发送请求，缓冲数据

                // Checked again because a failed request leaves no entry; callers get an empty
                // array instead of a missing-key exception.
                return _ColorCache.ContainsKey(goodsNo) ? _ColorCache[goodsNo] : new string[] { };
            }

        }//method : 根据款号获取颜色组

        static void RequestAndCacheTheColorData(string goodsNo)
        {
            BarcodeList barcodeList = SimpleBarcodeSelect.GetColorGroup(goodsNo);

            if (null == barcodeList || barcodeList.Count == 0)
            { return; }

            string[] strRet = barcodeList.CastToArray(eachDetail => eachDetail.Color);
            // Sorting gives the color list a fixed order regardless of how the barcodes came back.
            Array.Sort(strRet);
            _ColorCache.Add(goodsNo, strRet);

        }//method : 根据指定的款号请求颜色数据并缓冲数据

        /// <summary>
        /// 根据GoodsNo获取尺码组(ONLY V)
        /// </summary>
        public static String[] GetSizeGroupByNo(string goodsNo)
        {
            lock (_SizeCache)
            {
                if (false == _SizeCache.ContainsKey(goodsNo))
                {
                    RequestAndCacheTheSizeData(goodsNo);
                }//if : 如果尚未缓冲对应数据，发送请求，缓冲数据

                //get from cache
                return _SizeCache.ContainsKey(goodsNo) ? _SizeCache[goodsNo] : new string[] { };
            }
        }



        /// <summary>
        /// idx is 0-based here, unlike the 1-based property column index; out of range gives an
        /// empty string, e.g. idx 3 on [S,M,L].
        /// </summary>
        public static string GetSizeByGoods(ICrossEntity entity, int idx)
        {
            String[] sizeGroup = GetSizeGroupByNo(entity.GoodsNoOfGoods);


            if (sizeGroup.Length > idx)
            {
                return sizeGroup[idx];
            }
            else
            {
                return String.Empty;
            }
        }


        static void RequestAndCacheTheSizeData(string goodsNo)
        {
            // Asks the server for the size value group of the goods number; only a completed call
            // with a non-null value is cached, keeping each detail's V size value.
            var response = Rpc.Call<SizeValueGroupDetailList>(new SizeValueGroupRequest { GoodsNo = goodsNo, ActionMode = SizeValueGroupRequest.ActionType.getByGoodsNo });

            if (response.IsDone)
            {

                if (null == response.Value) return;

                _SizeCache.Add(goodsNo, response.Value.CastToArray(eachDetail => eachDetail.SizeValueOfV));
            }//if : 如果请求处理成功

        }//method : 根据指定的款号请求ONLY V尺码数据并缓冲数据


        /// <summary>
        /// 根据商品对象获取对应的条码数据
        /// </summary>
        public static BarcodeList GetBarcodes(ICrossEntity enInstance)
        {

            string cbKey = BuildCombineKey(enInstance);

            // Scans every key with CompareTo instead of a hashed lookup, then adds on a miss;
            // either way the returned list is the cached one.
            if (false == _BarcodeCache.Keys.Any(eachKey => eachKey.CompareTo(cbKey) == 0))
            {
                _BarcodeCache.Add(cbKey, GetBarcodeByEntity(enInstance));
            }

            return _BarcodeCache[cbKey];

        }//method : 获取指定商品的对应条码数据

        
        public static IList<Barcode> GetBarcodeWithColor(ICrossEntity enInstance)
        {

            string combineKey = BuildCombineKey(enInstance);

            BarcodeList lst = null;

            if (false == _BarcodeCache.ContainsKey(combineKey))
            {
                lst = GetBarcodeByEntity(enInstance);
                _BarcodeCache.Add(combineKey, lst);
            }
            else {
                lst = _BarcodeCache[combineKey];
            }

            // Keeps barcodes whose goods number and three properties match the entity and whose
            // color equals the entity's color.
            IList<Barcode> result = lst.Select(b=>CombineKey.IsSame(new CombineKey(b.GoodsNoOfG,b.Property1,b.Property2,b.Property3),enInstance) && b.Color == enInstance.Color ,b=>b);

            return result;
        }//method : 获取指定商品的对应条码数据



        /// <summary>
        /// 获取条码数据
        /// </summary>
        static BarcodeList GetBarcodeByEntity(ICrossEntity enInstance)
        {
            return BarcodeProxy.SelectWithByProperty1AndProperty2AndProperty3AndGoodsNo(
                       enInstance.Property1, enInstance.Property2, enInstance.Property3, enInstance.GoodsNoOfGoods);

        }//method : 根据指定的条件选择条码数据


        /// <summary>
        /// Joins with ".": goods A1 with properties X, Y, Z gives A1.X.Y.Z.
        /// </summary>
        static string BuildCombineKey(ICrossEntity enInstance)
        {
            return enInstance.GoodsNoOfGoods + SP_CODE + enInstance.Property1 + SP_CODE + enInstance.Property2 + SP_CODE + enInstance.Property3;
        }
        #endregion
    }//class : 数据组提供类
}
