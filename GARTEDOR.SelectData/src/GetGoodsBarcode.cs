/*
 * Resolves the Barcode to use for a goods item. The overloads that take a goods number first look
 * up the Goods and then hand it to the core GetBarcode(goods, out barcode, simple). The core
 * method either builds a placeholder barcode straight from the goods, or loads the goods' barcode
 * list, locally or over RPC. From that list it picks the only entry or lets the user choose. If
 * nothing is picked, it asks before falling back to the placeholder. A false result means the
 * goods was not found or the user declined.
 */
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.CommonData;
using GARTEDOR.UtilityTools;
using GARTEDOR.BaseUI;
using GARTEDOR.UtilityControls;

namespace GARTEDOR.SelectData
{
    /// <summary>
    /// 获取商品条码的工具类
    /// 用于跟Barcode表打交道的
    /// </summary>
    public class GetGoodsBarcode
    {
        /// <summary>
        /// 简单版
        /// </summary>
        /// <param name="goods"></param>
        /// <returns></returns>
        public static bool GetSimpleBarcode(Goods goods, out Barcode barcode)
        {
            // Passing simple=true means that when several barcodes exist, SimpleBarcodeSelect is
            // shown rather than SelectBarcodeForm.
            return GetBarcode(goods, out barcode, true);
        }

        /// <summary>
        /// 简单版
        /// </summary>
        /// <param name="goods"></param>
        /// <returns></returns>
        public static bool GetSimpleBarcode(string goodsNo, out Barcode barcode)
        {
            Goods goods = null;
            // The local lookup runs only when Global.LocalQuery is set. A null result, or the flag
            // being off, falls through to GoodsVO.GetGoodsByNo.
            if (Global.LocalQuery)  //如果强制查询，则先本地读取后再服务器读取
            {
                goods = DO.GoodsDO.getWithByGoodsNoAndCompanyId(goodsNo, Global.User.ComId);
            }
            if (goods == null) goods = GoodsVO.GetGoodsByNo(goodsNo);

            // When no goods is found in either place, this returns false with a null barcode and
            // shows no prompt.
            if (goods == null)
            {
                barcode = null;
                return false;
            }
            else if (GetSimpleBarcode(goods, out barcode))
            {
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// 获取商品条码，带弹出框
        /// </summary>
        /// <param name="goods"></param>
        /// <param name="barcode"></param>
        /// <returns></returns>
        public static bool GetBarcode(Goods goods, out Barcode barcode)
        {
            // Uses the popup-form path, so several barcodes are offered through SelectBarcodeForm.
            return GetBarcode(goods, out barcode, false);
        }

        /// <summary>
        /// 该方法兼具两种查询方式
        /// 带弹出窗口版或简单版
        /// </summary>
        /// <param name="goods"></param>
        /// <param name="barcode"></param>
        /// <param name="simple"></param>
        /// <returns></returns>
        public static bool GetBarcode(Goods goods, out Barcode barcode, bool simple)
        {
            barcode = null;
            // With barcode properties switched off, no list is loaded and the else branch always
            // returns a placeholder with true.
            if (Global.BizParamConfig.IsUseBarcodeProperties)
            {
                BarcodeList bList = null;
                if (Global.LocalQuery)  //如果强制查询，则先本地读取后再服务器读取
                {
                    bList = DO.BarcodeDO.selectWithByGoodsId(goods.GoodsId);
                }
                // The RPC query runs when the local result is null or empty, so an empty local
                // list still triggers a server lookup.
                if (bList == null || bList.Count == 0)
                {
                    Response<BarcodeList> rsp = Rpc.Call<BarcodeList>(new BarcodeRequest()
                    {
                        ActionMode = BarcodeRequest.ActionType.QueryByGoodsId,
                        GoodsId = goods.GoodsId
                    });
                    // A failed RPC leaves bList null, which skips the selection block and goes
                    // straight to the confirmation prompt.
                    if (rsp.IsDone)
                    {
                        bList = rsp.Value;
                    }
                    else
                    {
                        bList = null;
                    }
                }
                if (bList != null && bList.Count > 0)   //存在
                {
                    // A single barcode is returned directly without showing any selector.
                    if (bList.Count == 1)
                    {
                        barcode = bList[0];
                        return true;
                    }
                    // When the chosen selector returns false, control falls through to the same
                    // confirmation used when no barcodes exist.
                    if (simple)
                    {
                        if (SimpleBarcodeSelect.GetBarcode(bList, out barcode))
                        {
                            return true;
                        }
                    }
                    else
                    {
                        if (SelectBarcodeForm.GetBarcode(bList, out barcode))
                        {
                            return true;
                        }
                    }
                }
                // Declining this prompt reaches the final return false.
                if (CommonTools.Confirm("该商品没有条码资料，是否继续添加该商品？"))
                {
                    // The placeholder copies id, name, number and hang price from the goods and
                    // sets colour, size and Property1 to Property3 to the EMPTY constants.
                    barcode = new Barcode();
                    barcode.GoodsId = goods.GoodsId;
                    barcode.GoodsNameOfG = goods.GoodsName;
                    barcode.GoodsNoOfG = goods.GoodsNo;
                    barcode.Color = BarcodeInfoContant.EMPTY_COLOR;
                    barcode.SizeValue = BarcodeInfoContant.EMPTY_SIZE_VALUE;
                    barcode.Property1 = BarcodeInfoContant.EMPTY_PROPERTY1;
                    barcode.Property2 = BarcodeInfoContant.EMPTY_PROPERTY2;
                    barcode.Property3 = BarcodeInfoContant.EMPTY_PROPERTY3;
                    barcode.HangPriceOfG = goods.HangPrice;
                    return true;
                }
            }
            else
            {
                // Builds the same placeholder as the confirmed fallback above, but without asking
                // the user.
                barcode = new Barcode();
                barcode.GoodsId = goods.GoodsId;
                barcode.GoodsNameOfG = goods.GoodsName;
                barcode.GoodsNoOfG = goods.GoodsNo;
                barcode.Color = BarcodeInfoContant.EMPTY_COLOR;
                barcode.SizeValue = BarcodeInfoContant.EMPTY_SIZE_VALUE;
                barcode.Property1 = BarcodeInfoContant.EMPTY_PROPERTY1;
                barcode.Property2 = BarcodeInfoContant.EMPTY_PROPERTY2;
                barcode.Property3 = BarcodeInfoContant.EMPTY_PROPERTY3;
                barcode.HangPriceOfG = goods.HangPrice;
                return true;
            }
            return false;
        }

        /// <summary>
        /// 根据商品编号查询一个条码实体
        /// </summary>
        /// <param name="goodsNo"></param>
        /// <returns></returns>
        public static bool GetBarcode(string goodsNo, out Barcode barcode)
        {
            // Unlike the goods-number overload of GetSimpleBarcode, this ignores Global.LocalQuery
            // and always queries GoodsVO. It then uses the popup-form path.
            Goods goods = GoodsVO.GetGoodsByNo(goodsNo);
            if (goods == null)
            {
                barcode = null;
                return false;
            }
            else if (GetBarcode(goods, out barcode))
            {
                return true;
            }
            else
                return false;
        }
    }
}
