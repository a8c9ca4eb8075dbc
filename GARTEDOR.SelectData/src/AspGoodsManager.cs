/*
 * Turns imported warehouse rows into Goods objects ready to save. ImportDataTable sends the
 * distinct numbers, names and barcodes of checked rows in one RPC, builds lookups of existing
 * goods by number and by barcode, then walks every row. Each row is rejected with a Remark, edited
 * onto a matching database goods when updateExist is set, or added as new. Brands and a
 * three-level type chain are resolved through per-import caches, with YNAskForm prompts for
 * missing ones, whose answers persist across rows. Accepted goods are returned without saving;
 * Save sends a GoodsList to the server separately.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.UtilityControls;
using GARTEDOR.UtilityTools;
using GARTEDOR.CommonData;
using DevExpress.Utils;


namespace GARTEDOR.SelectData
{
    /// <summary>
    /// Every member is static, so calls share no state beyond what they pass each other.
    /// </summary>
    public class AspGoodsManager
    {
        #region  获取已有的商品对象

        /// <summary>
        /// ToString of each member is used as a key into the DataPack, so member names must match
        /// the keys in the server response.
        /// </summary>
        private enum SameType { 相同编号, 相同名称, 相同助记码, 相同条码 }

        /// <summary>
        /// Sends all three lists in one request; on failure the error is shown and null is
        /// returned, which ImportDataTable treats as an abort.
        /// </summary>
        private static DataPack GetImportDataPack(List<string> goodsNoList, List<string> goodsNameList, List<string> barcodeNoList)
        {
            var result = Rpc.Call<DataPack>(new GoodsRequest { GoodsNoList = goodsNoList, GoodsNameList = goodsNameList, BarcodeNoList = barcodeNoList, Action = GoodsRequest.ActionType.检查名称编号条码是否有重复不允许新增请求 });
            if (result.IsDone)
            {
                return result.Value;
            }
            else
            {
                CommonTools.ShowError(result.Exception);
                return null;
            }
        }

        /// <summary>
        /// Indexes one GoodsList from the pack by the field that type picks, keeping the first
        /// goods for each key and skipping goods whose key is empty. Example: goods A and B both
        /// with barcode X1 give {X1: A}. A missing or non-GoodsList entry gives an empty
        /// dictionary, so nothing matches.
        /// </summary>
        private static Dictionary<string, Goods> GetSamePropetisDic(DataPack pack, SameType type)
        {
            GoodsList list = pack[type.ToString()] as GoodsList;
            Dictionary<string, Goods> goodsKeyValue = new Dictionary<string, Goods>();

            if (list == null) return goodsKeyValue;

            foreach (var goods in list)
            {
                switch (type)
                {
                    case SameType.相同编号:
                        if (string.IsNullOrEmpty(goods.GoodsNo)) continue;
                        if (!goodsKeyValue.ContainsKey(goods.GoodsNo))
                            goodsKeyValue[goods.GoodsNo] = goods;
                        break;
                    case SameType.相同名称:
                        if (string.IsNullOrEmpty(goods.GoodsName)) continue;
                        if (!goodsKeyValue.ContainsKey(goods.GoodsName))
                            goodsKeyValue[goods.GoodsName] = goods;
                        break;
                    case SameType.相同助记码:
                        if (string.IsNullOrEmpty(goods.GoodsCode)) continue;
                        if (!goodsKeyValue.ContainsKey(goods.GoodsCode))
                            goodsKeyValue[goods.GoodsCode] = goods;
                        break;
                    case SameType.相同条码:
                        if (string.IsNullOrEmpty(goods.Barcode)) continue;
                        if (!goodsKeyValue.ContainsKey(goods.Barcode))
                            goodsKeyValue[goods.Barcode] = goods;
                        break;
                }
            }
            return goodsKeyValue;
        }

        /// <summary>
        /// type 0, 1 and 2 pick number, name and barcode; any other value leaves every string empty
        /// and returns an empty list. Only rows with CheckBox set count, while ImportDataTable
        /// walks every row, so unchecked rows are not looked up on the server.
        /// </summary>
        private static List<string> GetNoStringList(int type, GoodsWarehouseList goodslist)
        {
            List<string> newGoodsNoList = new List<string>();
            foreach (var goods in goodslist)
            {
                if (!goods.CheckBox) continue;
                string str = "";
                if (type == 0)//编号
                {
                    str = goods.GoodsNo;
                }
                else if (type == 1)//名称
                {
                    str = goods.GoodsName;
                }
                else if (type == 2)//条码
                {
                    str = goods.Barcode;
                }
                if (string.IsNullOrEmpty(str)) continue;
                // Keeps first-seen order while dropping repeats, e.g. A, B, A gives A, B.
                if (!newGoodsNoList.Contains(str))
                {
                    newGoodsNoList.Add(str);
                }
            }
            return newGoodsNoList;
        }
        #endregion

        /// <summary>
        /// Sends with IsSaveToGoodsWarehouse false; returns true on success, otherwise shows the
        /// error and returns false. The returned GoodsList is not used.
        /// </summary>
        public static bool Save(GoodsList list)
        {
            Response<GoodsList> result = Rpc.Call<GoodsList>(new GoodsRequest
            {
                Action = GoodsRequest.ActionType.保存GoodsList,
                GoodsList = list,
                IsSaveToGoodsWarehouse = false
            });
            if (result.IsDone)
            {
                return true;
            }
            else
            {
                CommonTools.ShowError(result.Exception);
                return false;
            }
        }

        /// <summary>
        /// 把GoodsWarehouseList类型转换为GoodsList类型 并返回 
        /// </summary>
        public static GoodsList ImportDataTable(bool updateExist, GoodsWarehouseList aspGoodsList)
        {
            // Counts every rejected row, each of which gets a non-empty comment.
            int errCount = 0;
            // The finally calls CommonTools.CloseWait even on the early null return, in addition
            // to the WaitDialogForm disposed by using.
            try
            {
                using (WaitDialogForm frm = new WaitDialogForm())
                {
                    //批量检查 商品编号 商品名称 条码 是否存在
                    frm.Caption = "正在校验导入数据的重复性，请稍候...";
                    // A name list is sent too, but only the number and barcode lookups are built
                    // from the reply.
                    DataPack pack = GetImportDataPack(GetNoStringList(0, aspGoodsList), GetNoStringList(1, aspGoodsList), GetNoStringList(2, aspGoodsList));
                    // Null means the RPC failed and was already reported; the caller gets null,
                    // not an empty list.
                    if (pack == null) return null;
                    Dictionary<string, Goods> goodsDic = GetSamePropetisDic(pack, SameType.相同编号);
                    Dictionary<string, Goods> barcodeDic = GetSamePropetisDic(pack, SameType.相同条码);

                    string comment = "";//备注
                    GoodsList okGoodsList = new GoodsList();
                    // goodsNoDic and barcodeList hold only values from rows already accepted in
                    // this import, so a rejected row never blocks a later row with the same number
                    // or barcode.
                    Dictionary<string, string> goodsNoDic = new Dictionary<string, string>();
                    List<string> barcodeList = new List<string>();

                    //同时检查 商品类型 和品牌 是否存在
                    YNType newBrandAnswer = YNType.全部忽略, defaultTypeAnswer = YNType.全部忽略, newTypeAnswer = YNType.全部忽略;
                    // The caches live for the whole import, so a brand or type name found once is
                    // not queried again; the answer variables above are also declared outside the
                    // loop and fed back into each Ask call, so an answer from one row is passed to
                    // later rows.
                    Dictionary<string, Brand> brandMap = new Dictionary<string, Brand>();
                    Dictionary<string, GoodsType> goodsTypeMap = new Dictionary<string, GoodsType>();

                    bool isAdd = true;
                    foreach (var row in aspGoodsList)
                    {
                        // Declared per row so each lambda captures this row's values and goods.
                        YNAskForm.SetGoodsAfterAskHandler<Goods> newBrandAction = null, newGoodsTypeAction1 = null, newGoodsTypeAction2 = null;
                        YNAskForm.SetGoodsAfterAskHandler<Goods> newGoodsTypeAction3 = null;

                        // Cleared when the number or barcode matches the database; only goods that
                        // stay new get their four prices from the row.
                        isAdd = true;
                        Console.WriteLine("--------------------" + row.GoodsName);
                        string goodsNo = row.GoodsNo;
                        string goodsName = row.GoodsName;
                        string barcode = row.Barcode;
                        comment = "";
                        YNAskForm.SetGoodsAfterAskHandler<Goods> tempdeleSetGoods;
                        Goods goods = new Goods();


                        #region 校验

                        // A row needs a number or a name; with neither it is rejected here, skips
                        // every other check and does not update the progress caption.
                        if (string.IsNullOrEmpty(goodsNo) && string.IsNullOrEmpty(goodsName))
                        {
                            comment += ",商品信息不完全";
                            errCount++;
                            row.Remark = comment;
                        }
                        else
                        {
                            // A number already accepted earlier in this import replaces comment
                            // rather than appending; the row still goes through the brand and type
                            // checks, so prompts may still appear before it is rejected at the
                            // end.
                            if (!string.IsNullOrEmpty(goodsNo) && goodsNoDic.ContainsKey(goodsNo))
                            {
                                comment = "导入商品编号重复";
                            }
                            // In update mode a number match turns the row into an edit of the
                            // database goods; otherwise the row is rejected at once.
                            if (!string.IsNullOrEmpty(goodsNo) && goodsDic.ContainsKey(goodsNo))
                            {
                                isAdd = false;
                                if (updateExist)//修改已存在的
                                {
                                    // The existing database object is edited in place. If the
                                    // barcode also matches the same goods, the barcode's goods replaces it below.
                                    goods = goodsDic[goodsNo];
                                }
                                else
                                {
                                    comment += "|数据库已存在相同的商品编号";
                                    errCount++;
                                    row.Remark = comment;
                                    continue;
                                }
                            }

                            // Rows without a barcode skip both the database and the in-import
                            // barcode checks.
                            if (!string.IsNullOrEmpty(barcode))
                            {
                                if (barcodeDic.ContainsKey(barcode))
                                {
                                    isAdd = false;
                                    if (updateExist)//修改已存在的
                                    {
                                        // If the number and the barcode point to two different
                                        // database goods, the row is flagged and keeps the
                                        // number's goods. Otherwise the barcode's goods is used,
                                        // including when the number is new, in which case that
                                        // goods receives the row's number below.
                                        if (!string.IsNullOrEmpty(goodsNo) && goodsDic.ContainsKey(goodsNo) && goodsDic[goodsNo].GoodsId != barcodeDic[barcode].GoodsId)
                                            comment += "|商品编号与条形码分属不同的商品";
                                        else
                                            goods = barcodeDic[barcode];
                                    }
                                    else
                                    {
                                        comment += "|数据库已存在相同的条形码";
                                        errCount++;
                                        row.Remark = comment;
                                        continue;
                                    }
                                }
                                //如果导入包中的条码也重复
                                if (barcodeList.Contains(barcode))
                                {
                                    comment += "|导入的条形码有重复";
                                    errCount++;
                                    row.Remark = comment;
                                    continue;
                                }
                            }
                            string brandName = row.Brand;
                            // Overwrites the brand name even on an existing goods; an empty brand
                            // leaves BrandId as it was.
                            goods.BrandNameOfB = brandName;
                            if (!string.IsNullOrEmpty(goods.BrandNameOfB))
                            {
                                Brand bd = null;
                                // Found brands are cached under the stored BrandName, so input
                                // spelled differently from the stored name is looked up again on
                                // later rows.
                                if (brandMap.ContainsKey(goods.BrandNameOfB))
                                {
                                    bd = brandMap[goods.BrandNameOfB];
                                }
                                else
                                {
                                    bd = SelectBrandForm.GetByBrandName(goods.BrandNameOfB);
                                    if (bd != null)
                                    {
                                        brandMap[bd.BrandName] = bd;
                                    }
                                }

                                if (bd != null)
                                {
                                    goods.BrandId = bd.BrandId;
                                }
                                else
                                {
                                    string str = string.Format("有不存在的品牌：[{0}]，是否允许系统自动创建该品牌？\r\n是：由系统自动创建。否：手工录入，需中断本次导入。", goods.BrandNameOfB);
                                    // Creates the brand from this row's brand name and caches it;
                                    // whether it runs is up to YNAskForm.Ask, which receives it
                                    // with the goods.
                                    newBrandAction = (Goods obj) =>
                                    {
                                        Brand ob = BrandUtil.NewBrand(goods.BrandNameOfB);
                                        obj.BrandId = ob.BrandId;
                                        obj.BrandNameOfB = ob.BrandName;
                                        if (ob != null)
                                        {
                                            brandMap[ob.BrandName] = ob;
                                        }
                                    };

                                    // A false result appends a remark, which rejects the row at
                                    // the end.
                                    if (!YNAskForm.Ask(newBrandAnswer, goods, newBrandAction, str, out newBrandAnswer))
                                    {
                                        comment += "|导入的品牌不存在";
                                    }
                                }
                            }

                            // Type3 is the goods' own type; Type1 and Type2 serve only as its
                            // ancestors when missing types are created.
                            goods.GoodsTypeNameOfT = row.Type3;
                            // With no Type3 the row may take the default type, which the action
                            // looks up under the literal key 其他商品类型.
                            if (string.IsNullOrEmpty(goods.GoodsTypeNameOfT))
                            {
                                string str = string.Format("商品编号{0} 未设置商品类型，是否自动默认为[其他商品类型]？", goodsNo);
                                tempdeleSetGoods = (Goods obj) =>
                                {
                                    GoodsType gt = null;
                                    if (goodsTypeMap.ContainsKey("其他商品类型"))
                                    {
                                        gt = goodsTypeMap["其他商品类型"];
                                    }
                                    else
                                    {
                                        gt = GoodsTypeUtil.GetDefaultGoodsType();
                                    }
                                    obj.GoodsTypeId = gt.GoodsTypeId;
                                    obj.GoodsTypeNameOfT = gt.GoodsTypeName;
                                    // The cache check uses the literal key while the store uses
                                    // the returned type's name, so later rows hit the cache only
                                    // when those two are equal.
                                    if (gt != null && !goodsTypeMap.ContainsKey("其他商品类型"))
                                    {
                                        goodsTypeMap[gt.GoodsTypeName] = gt;
                                    }
                                };
                                if (!YNAskForm.Ask(defaultTypeAnswer, goods, tempdeleSetGoods, str, out defaultTypeAnswer))
                                {
                                    comment += "|商品类型不能留空";
                                }
                            }
                            else
                            {

                                #region type1
                                // Type1 is resolved only so that Type2 can find its parent id in
                                // goodsTypeMap; its action caches the new type but sets nothing on
                                // the goods.
                                if (!string.IsNullOrEmpty(row.Type1))
                                {
                                    GoodsType goodsType1 = null;
                                    if (goodsTypeMap.ContainsKey(row.Type1))
                                    {
                                        goodsType1 = goodsTypeMap[row.Type1];
                                    }
                                    else
                                    {
                                        goodsType1 = SelectGoodsTypeForm.GetByName(row.Type1);
                                        if (goodsType1 != null)
                                        {
                                            goodsTypeMap[row.Type1] = goodsType1;
                                        }
                                    }
                                    if (goodsType1 == null)
                                    {
                                        string str = string.Format("有不存在的商品类型：[{0}]，是否由系统自动创建该商品类型？\r\n是：由系统自动创建。否：手工录入，需中断本次导入。", row.Type1);
                                        newGoodsTypeAction1 = (Goods obj) =>
                                        {
                                            GoodsType gt = GoodsTypeUtil.NewGoodsType(row.Type1);
                                            if (gt != null)
                                            {
                                                goodsTypeMap[row.Type1] = gt;
                                            }
                                        };
                                        if (!YNAskForm.Ask(newTypeAnswer, goods, newGoodsTypeAction1, str, out newTypeAnswer))
                                        {
                                            comment += "|导入的商品类型不存在";
                                        }
                                    }
                                }
                                #endregion
                                #region type2
                                // Follows the Type1 steps; when creating, the parent is Type1's id
                                // from goodsTypeMap, or empty if Type1 is blank or not cached.
                                if (!string.IsNullOrEmpty(row.Type2))
                                {
                                    GoodsType goodsType1 = null;
                                    if (goodsTypeMap.ContainsKey(row.Type2))
                                    {
                                        goodsType1 = goodsTypeMap[row.Type2];
                                    }
                                    else
                                    {
                                        goodsType1 = SelectGoodsTypeForm.GetByName(row.Type2);
                                        if (goodsType1 != null)
                                        {
                                            goodsTypeMap[row.Type2] = goodsType1;
                                        }
                                    }
                                    if (goodsType1 == null)
                                    {
                                        string str = string.Format("有不存在的商品类型：[{0}]，是否由系统自动创建该商品类型？\r\n是：由系统自动创建。否：手工录入，需中断本次导入。", row.Type2);
                                        newGoodsTypeAction2 = (Goods obj) =>
                                        {
                                            string parentId = "";
                                            if (!string.IsNullOrEmpty(row.Type1))
                                            {
                                                if (goodsTypeMap.ContainsKey(row.Type1))
                                                {
                                                    parentId = goodsTypeMap[row.Type1].GoodsTypeId;
                                                }
                                            }
                                            GoodsType gt = GoodsTypeUtil.NewGoodsType(row.Type2, parentId);
                                            if (gt != null)
                                            {
                                                goodsTypeMap[row.Type2] = gt;
                                            }
                                        };
                                        if (!YNAskForm.Ask(newTypeAnswer, goods, newGoodsTypeAction2, str, out newTypeAnswer))
                                        {
                                            comment += "|导入的商品类型不存在";
                                        }
                                    }
                                }
                                #endregion
                                #region type3
                                // Example: Type1 A, Type2 B, Type3 C, none in the database; if the
                                // earlier actions cached A and B, C is created under B, which was
                                // created under A.
                                GoodsType goodsType = null;
                                if (goodsTypeMap.ContainsKey(goods.GoodsTypeNameOfT))
                                {
                                    goodsType = goodsTypeMap[goods.GoodsTypeNameOfT];
                                }
                                else
                                {
                                    goodsType = SelectGoodsTypeForm.GetByName(goods.GoodsTypeNameOfT);
                                    if (goodsType != null)
                                    {
                                        goodsTypeMap[goodsType.GoodsTypeName] = goodsType;
                                    }
                                }
                                // A found type sets only GoodsTypeId, since GoodsTypeNameOfT
                                // already holds Type3.
                                if (goodsType != null)
                                {
                                    goods.GoodsTypeId = goodsType.GoodsTypeId;
                                }
                                else
                                {
                                    string str = string.Format("有不存在的商品类型：[{0}]，是否由系统自动创建该商品类型？\r\n是：由系统自动创建。否：手工录入，需中断本次导入。", goods.GoodsTypeNameOfT);
                                    newGoodsTypeAction3 = (Goods obj) =>
                                    {
                                        string parentId = "";
                                        if (!string.IsNullOrEmpty(row.Type2))
                                        {
                                            if (goodsTypeMap.ContainsKey(row.Type2))
                                            {
                                                parentId = goodsTypeMap[row.Type2].GoodsTypeId;
                                            }
                                        }
                                        GoodsType gt = GoodsTypeUtil.NewGoodsType(goods.GoodsTypeNameOfT, parentId);
                                        obj.GoodsTypeId = gt.GoodsTypeId;
                                        obj.GoodsTypeNameOfT = gt.GoodsTypeName;
                                        if (gt != null)
                                        {
                                            goodsTypeMap[gt.GoodsTypeName] = gt;
                                        }
                                    };
                                    if (!YNAskForm.Ask(newTypeAnswer, goods, newGoodsTypeAction3, str, out newTypeAnswer))
                                    {
                                        comment += "|导入的商品类型不存在";
                                    }
                                }

                                #endregion
                            }

                            //如果没有错误，表示可以加入导入商品列表中
                            if (string.IsNullOrEmpty(comment))
                            {
                                // Reached only with an empty comment; an edited database goods
                                // gets the row's number, name and description written over its
                                // own.
                                goods.GoodsNo = goodsNo;
                                goods.GoodsName = row.GoodsName;
                                goods.GoodsDesc = row.GoodsDesc;
                                // Generated only when no code is set yet and GoodsCodeFlag is 2.
                                if (string.IsNullOrEmpty(goods.GoodsCode) && Global.BizParamConfig.GoodsCodeFlag == 2)//拼音首字母
                                {
                                    goods.GoodsCode = ChineseCodeUtil.Convert2En(goods.GoodsName);
                                    Encoding gb = Encoding.GetEncoding("GB18030");
                                    // Trims one character at a time until the GB18030 size is at
                                    // most 20 bytes; e.g. 25 ASCII letters at one byte each end as
                                    // the first 20.
                                    while (gb.GetByteCount(goods.GoodsCode) > 20)
                                    {
                                        goods.GoodsCode = goods.GoodsCode.Substring(0, goods.GoodsCode.Length - 1);
                                    }
                                }

                                goods.Unit = row.Unit;
                                // An empty unit is stored as a single dash.
                                goods.Unit = string.IsNullOrEmpty(goods.Unit) ? "-" : goods.Unit;
                                goods.Spec = row.Spec;
                                goods.Origin = row.Origin;
                                // This method rewrites Remark only on rejected rows, so an
                                // accepted row's input remark is copied unchanged.
                                goods.Remark = row.Remark;
                                goods.Series = row.Series;
                                goods.HangPrice = row.HangPrice;
                                // Existing goods keep their stored purchase, retail, VIP and
                                // wholesale prices; new goods take the purchase price and use the
                                // row's retail price for the other three, while HangPrice is
                                // always taken from the row.
                                if (isAdd)
                                {
                                    goods.PurchPriceOfP = row.PurchPrice;
                                    goods.RetailPriceOfP = row.RetailPrice;
                                    goods.VipRetailPriceOfP = row.RetailPrice;
                                    goods.WholesalePriceOfP = row.RetailPrice;
                                }
                                goods.Barcode = row.Barcode;
                                goods.Years = row.Years;
                                goods.MarketTime = row.MarketTime;
                                goods.IsStock = 1;

                                // Goods without an id get a new key from Sequence.NewKey and
                                // creation stamps; those with one, such as database matches, get
                                // update stamps.
                                if (string.IsNullOrEmpty(goods.GoodsId))
                                {
                                    goods.GoodsId = Sequence.NewKey();
                                    goods.CreatedBy = Global.User.EmpName;
                                    goods.CreatedTime = Global.Now;
                                }
                                else
                                {
                                    goods.UpdatedBy = Global.User.EmpName;
                                    goods.UpdatedTime = Global.Now;
                                }
                                // These fields are set to fixed values on every accepted goods,
                                // new or existing.
                                goods.IsSet = 0;
                                goods.DeptBy = Global.User.DeptNameOfD;
                                goods.GsTypeFlag = "0";
                                goods.SaleType = 1;

                                // All five prices are rounded through BizMathUtil.Round, including
                                // prices kept from the database.
                                goods.HangPrice = BizMathUtil.Round(goods.HangPrice);
                                goods.PurchPriceOfP = BizMathUtil.Round(goods.PurchPriceOfP);
                                goods.RetailPriceOfP = BizMathUtil.Round(goods.RetailPriceOfP);
                                goods.WholesalePriceOfP = BizMathUtil.Round(goods.WholesalePriceOfP);
                                goods.VipRetailPriceOfP = BizMathUtil.Round(goods.VipRetailPriceOfP);
                                okGoodsList.Add(goods);
                                // Number and barcode are recorded only now, so later rows are
                                // checked against accepted rows only.
                                if (!string.IsNullOrEmpty(goodsNo))
                                    goodsNoDic[goodsNo] = goodsNo;
                                if (!string.IsNullOrEmpty(barcode))
                                    barcodeList.Add(barcode);
                            }
                            else
                            {
                                // A non-empty comment counts as one error for the row, however
                                // many remarks it gathered.
                                errCount++;
                                row.Remark = comment;
                            }
                            // Updated after each row that passed the completeness check, accepted
                            // or not.
                            frm.Caption = string.Format("已导入{0}条，错误{1}条...", okGoodsList.Count, errCount);

                        }
                        #endregion
                    }
                    frm.Close();
                    // Rejected rows stay in aspGoodsList with their messages in Remark, which the
                    // warning points the user to.
                    if (errCount > 0)
                    {
                        CommonTools.ShowWarning("存在" + errCount + "行无效数据，请浏览“备注”栏的错误提示！");
                    }
                    // Holds only accepted goods; nothing has been saved yet.
                    return okGoodsList;
                }
            }
            finally
            {
                CommonTools.CloseWait();
            }
        }
    }
}
