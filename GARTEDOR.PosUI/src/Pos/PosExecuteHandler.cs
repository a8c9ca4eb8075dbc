/*
 * Does the work behind the till's sale screen on the shared PosContext. CreateNewBill resets the
 * current bill and the per-bill caches. GoodsNoInput_new looks up a code online or offline and
 * builds a priced detail line; AddDetail then merges or appends it, and SummaryDetail recomputes
 * the totals. Before saving, NewGsDetail copies the retail lines into distribution lines, and the
 * offline variant also builds stock-out lines and changes local stock. SumQty and both NewGsDetail
 * methods read Singleton<PosContext>.Instance rather than a passed context, so they assume the
 * context in use is the singleton.
 */
using System;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.RPC.OffLine;
using GARTEDOR.RPC.PROXY;
using GARTEDOR.UtilityTools;
using GARTEDOR.PosUI.Pos.INPUT.INPUTCTL;

namespace GARTEDOR.PosUI.Pos
{
    /// <summary>
    /// 零售POS的业务执行：新单、录入商品、汇总、配货明细
    /// </summary>
    public static class PosExecuteHandler
    {
        #region 新单

        /// <summary>
        /// 新建零售单：当前单据换成一张空的零售单（新的明细列表），销售状态恢复为正常销售
        /// </summary>
        public static void CreateNewBill(PosContext ctx)
        {
            // The bill starts from a fresh master record from StoIoManager. Shop, shift and
            // salesman are filled in only when their globals allow it.
            StoIoVO bill = new StoIoVO();
            bill.StoIo.Copy(StoIoManager.NewStoIoMaster("RO", -1));   //零售出库
            // Without a shop, the warehouse fields stay as the new master left them.
            if (Global.Shop != null)
            {
                bill.WarehouseId = Global.Shop.WarehouseId;
                bill.WarehouseNameOfWarehouse = Global.Shop.WarehouseName;
            }
            // Links the bill to the open shift; after a shift close the global is null and the
            // link is skipped.
            if (Global.RtlShiftRecord != null)
                bill.ShiftrecordId = Global.RtlShiftRecord.ShiftrecordId;
            //零售单业务员默认为收银员
            if (Global.BizParamConfig.IsRetailSalesmanDefaultCashier == 1)
            {
                bill.EmpId = Global.User.EmpId;
                bill.EmpNoOfEmp = Global.User.EmpNo;
                bill.EmpNameOfEmp = Global.User.EmpName;
            }
            // NewDetailOnLine and NewDetailOffLine read ctx.VO.vip fields directly, so empty
            // objects are set here instead of leaving them null.
            bill.vip = new Vip();
            bill.RecommenderVIP = new Vip();
            bill.retailDeposit = new RetailDeposit();
            // 上一张单据的明细列表留给已保存、已打印的单据，新单用新的列表
            ctx.VO.Copy(bill);

            // DCT caches price packs per goods id, fetched for the bill date, and ModifyPriceDct
            // is keyed by detail id. Both belong to one bill and are emptied here, while
            // GoodsCache is kept across bills.
            ctx.ModifyPriceDct.Clear();
            ctx.DCT.Clear();
            ctx.IsDiscount = false;
            ctx.IsSpeDiscount = false;
            ctx.IsPresent = false;
            ctx.IsVip = false;
            ctx.IsNewVip = false;
            ctx.Return = false;
            ctx.IsStock = true;
            // The state goes back to 录入商品, which UIPO reads to make the goods box editable.
            ctx.RetailState = RetailState.录入商品;
            ctx.MsgVO.CurrentMsg = "正常销售";
            ctx.ResetFormState = true;
        }

        #endregion

        #region 录入商品

        /// <summary>
        /// 录入商品：按编码类型（barcode 商品编号/条码、pinyinma 拼音码、goodsname 商品名称、all 全部）查找商品，
        /// 取零售价，加入当前单据（相同商品可合并数量），并汇总整单
        /// </summary>
        public static void GoodsNoInput_new(IGoodsInputer inputer, string code, string type, PosContext ctx)
        {
            // A return against an original bill takes its lines from that bill, so typed goods are
            // refused.
            if (ctx.Return && !String.IsNullOrEmpty(ctx.VO.StoIo.RefBillId))
            {
                ctx.MsgVO.CountlimiteEnqueue = "原单退货不能录入商品。";
                return;
            }
            RetailDetail detail = null;
            try
            {
                // Offline lookups read the terminal's local tables; online lookups ask the server.
                detail = Global.Offline ? NewDetailOffLine(code, type, ctx) : NewDetailOnLine(code, type, ctx);
            }
            catch (Exception ex)
            {
                // On error the message is shown and detail stays null, so nothing is added.
                CommonTools.ShowError(ex);
            }
            if (detail != null)
            {
                AddDetail(detail, ctx);
            }
            // Focus returns to the input box in every case, so the cashier can scan again.
            inputer.SetFocus();
        }

        /// <summary>
        /// 在线：先查内存缓存，再向总部查商品，零售价按价格包（VIP类型、VIP折扣、促销）计算
        /// </summary>
        private static RetailDetail NewDetailOnLine(string code, string type, PosContext ctx)
        {
            string shopId = ctx.VO.StoIo.WarehouseId;
            // The type is part of the key, so "barcode:A01" and "pinyinma:A01" are cached
            // separately.
            string key = type + ":" + code;
            GoodsForPosVO goodsVO;
            if (!ctx.GoodsCache.TryGetValue(key, out goodsVO))
            {
                // Barcodes use their own lookup; every other type goes through GetGoods.
                PosPack pack = "barcode".Equals(type)
                    ? RetailPosVO.GetGoodsByBarcode(code, code, type, shopId)
                    : RetailPosVO.GetGoods(code, code, type, shopId);
                goodsVO = pack == null ? null : pack.Obj;
                // Misses are not cached, so an unknown code is looked up again each time.
                if (goodsVO == null || String.IsNullOrEmpty(goodsVO.GoodsId))
                {
                    ctx.MsgVO.CountlimiteEnqueue = String.Format("找不到商品：[{0}]。", code);
                    return null;
                }
                ctx.GoodsCache[key] = goodsVO;
            }

            PricePack pricePack;
            if (!ctx.DCT.TryGetValue(goodsVO.GoodsId, out pricePack))
            {
                // The pack is fetched for the bill date and kept in DCT until the next new bill.
                pricePack = GoodsPriceManager.GetPricePack(shopId, goodsVO.GoodsId, ctx.VO.StoIo.BillDate);
                // Without a pack, the line is dropped with no message and nothing is added.
                if (pricePack == null || pricePack.Goods == null) return null;
                ctx.DCT[goodsVO.GoodsId] = pricePack;
            }

            string vipTypeId = ctx.VO.vip.VipTypeId;
            // When IsNewVip is set and the new-VIP discount parameter is off, only the VIP type is
            // cleared; DiscountOfT is still passed below.
            if (ctx.IsNewVip && !Global.VipParamConfig.IsNewVipDiscount)
                vipTypeId = String.Empty;
            // The quantity passed is what this goods would total after adding one piece, so tiered
            // promotions price on it. With two already on the bill, the third is priced at
            // quantity 3.
            RetailPrice price = GoodsPriceManager.GetRetailPrice(pricePack, vipTypeId, ctx.VO.vip.DiscountOfT, SumQty(goodsVO.GoodsId) + 1, goodsVO);
            // 原价是VIP卡折扣之前的零售价格（含特价、促销）：促销价不算收银员的折扣
            RetailPrice retailPrice = GoodsPriceManager.GetRetailPrice(pricePack, vipTypeId, 0, SumQty(goodsVO.GoodsId) + 1, goodsVO);

            // A pinyin code or a name is not a barcode, so no barcode lookup is made. For the
            // other types, the barcode supplies colour, size and properties.
            Barcode barcode = "pinyinma".Equals(type) || "goodsname".Equals(type) ? null : BarcodeProxy.GetWithByBarcodeNo(code);
            // retailPrice goes in as the original price and price as the sale price.
            RetailDetail detail = NewDetail(ctx, pricePack.Goods, barcode, retailPrice.Price, price.Price);
            detail.IsIntegral = price.IsIntegral;
            // When the price is not the original one, its message tells the cashier why it
            // differs.
            if (!price.IsOrgPrice)
                ctx.MsgVO.CountlimiteEnqueue = String.Format("[{0}]：{1}", detail.GoodsNoOfG, price.Msg);
            return detail;
        }

        /// <summary>
        /// 离线：从POS终端数据库查商品，零售价为商品零售价减VIP折扣
        /// </summary>
        private static RetailDetail NewDetailOffLine(string code, string type, PosContext ctx)
        {
            string companyId = Global.User.ComId;
            Goods goods = null;
            Barcode barcode = null;
            // For barcode and all, the code is tried first as a barcode, then as a goods number.
            if ("barcode".Equals(type) || "all".Equals(type))
            {
                BarcodeList barcodes = CacheForBarcode.SelectByBarcodeNo(code);
                if (barcodes != null && barcodes.Count > 0)
                {
                    barcode = barcodes[0];
                    goods = CacheForGoods.GetByGoodsId(barcode.GoodsId, companyId);
                }
                if (goods == null)
                    goods = CacheForGoods.GetByGoodsNo(code, companyId);
            }
            // For pinyinma and all, only a single match is accepted; several matches stop the
            // input with a message.
            if (goods == null && ("pinyinma".Equals(type) || "all".Equals(type)))
            {
                GoodsList list = CacheForGoods.SelectByGoodsCode(code, companyId);
                if (list != null && list.Count > 1)
                {
                    ctx.MsgVO.CountlimiteEnqueue = String.Format("拼音码[{0}]对应多个商品，请输入商品编号或条码。", code);
                    return null;
                }
                if (list != null && list.Count == 1)
                    goods = list[0];
            }
            // No goods-name search is ever made offline, so that type always ends here.
            if (goods == null)
            {
                ctx.MsgVO.CountlimiteEnqueue = "goodsname".Equals(type)
                    ? "离线模式不能按商品名称查找商品，请输入商品编号或条码。"
                    : String.Format("找不到商品：[{0}]。", code);
                return null;
            }
            double orgPrice = BizMathUtil.Round(goods.RetailPriceOfP);
            // The sale price is the rounded retail price less the card discount: 100 with
            // DiscountOfT 0.1 gives 90. No promotion pricing is applied offline.
            RetailDetail detail = NewDetail(ctx, goods, barcode, orgPrice, BizMathUtil.Round(orgPrice * (1d - ctx.VO.vip.DiscountOfT)));
            // Offline, IsIntegral is fixed, while online it comes from the price result.
            detail.IsIntegral = 1;
            return detail;
        }

        /// <summary>
        /// 新的零售明细：数量1；赠品的售价为0
        /// </summary>
        private static RetailDetail NewDetail(PosContext ctx, Goods goods, Barcode barcode, double orgPrice, double price)
        {
            RetailDetail detail = new RetailDetail();
            // Each line gets a new key, which ModifyPriceDct and the distribution lines use as
            // their id.
            detail.DetailId = Sequence.NewKey();
            detail.BillId = ctx.VO.StoIo.BillId;
            detail.GoodsId = goods.GoodsId;
            detail.GoodsNoOfG = goods.GoodsNo;
            detail.GoodsNameOfG = goods.GoodsName;
            detail.UnitOfG = goods.Unit;
            detail.HangPriceOfG = goods.HangPrice;
            detail.TaxRate = goods.OutTaxRate;
            detail.RetailPriceType = goods.RetailPriceType;
            // Barcode attributes are copied only when the barcode belongs to the same goods. A
            // code that found its goods some other way therefore leaves them empty.
            if (barcode != null && barcode.GoodsId == goods.GoodsId)
            {
                detail.Color = barcode.Color;
                detail.SizeValue = barcode.SizeValue;
                detail.Property1 = barcode.Property1;
                detail.Property2 = barcode.Property2;
                detail.Property3 = barcode.Property3;
            }
            detail.OriginalSalePrice = orgPrice;
            detail.Qty = 1;
            detail.IsReturn = ctx.Return ? 1 : 0;
            // Presents sell at 0 and keep no Discount value.
            if (ctx.IsPresent)
            {
                detail.IsPresent = 1;
                detail.SalePrice = 0;
            }
            else
            {
                detail.SalePrice = price;
                // The check avoids dividing by zero; for example, an original price of 100 and a
                // price of 85 give a Discount of 0.15.
                if (orgPrice != 0)
                    detail.Discount = Math.Round(1 - price / orgPrice, 4);
            }
            // VipNo is set only once IsVip is on for this bill.
            if (ctx.IsVip)
                detail.VipNo = ctx.VO.vip.VipNo;
            return detail;
        }

        /// <summary>
        /// 明细加入当前单据；参数“相同的商品编号进行合并”时相同商品（颜色、尺码、属性）只加数量
        /// </summary>
        private static void AddDetail(RetailDetail detail, PosContext ctx)
        {
            // A zero price is refused unless the line is a present or the parameter allows
            // zero-price sales.
            if (detail.IsPresent == 0 && detail.SalePrice == 0 && Global.BizParamConfig.PosAllowZeroPrice != 1)
            {
                ctx.MsgVO.CountlimiteEnqueue = String.Format("商品[{0}]的售价为零，不能销售。", detail.GoodsNoOfG);
                return;
            }
            if (Global.BizParamConfig.PosMergeSame == 1)
            {
                foreach (RetailDetail same in ctx.VO.retaildetaillist)
                {
                    // Lines merge only when goods, colour, size, all three properties, present
                    // flag and sale price all match. The same goods at a new price therefore stays
                    // on its own line, and only the first match is increased.
                    if (same.GoodsId == detail.GoodsId && same.Color == detail.Color && same.SizeValue == detail.SizeValue
                        && same.Property1 == detail.Property1 && same.Property2 == detail.Property2 && same.Property3 == detail.Property3
                        && same.IsPresent == detail.IsPresent && same.SalePrice == detail.SalePrice)
                    {
                        same.Qty += detail.Qty;
                        // The merge path does not touch ModifyPriceDct; only the amounts are
                        // recomputed.
                        SummaryDetail(same, ctx);
                        ctx.MsgVO.CountlimiteEnqueue = String.Format("商品：[{0}]，数量：{1}", same.GoodsNoOfG, same.Qty);
                        return;
                    }
                }
            }
            // 赠品、积分换购的价格不随数量、VIP变动
            ctx.ModifyPriceDct[detail.DetailId] = detail.IsPresent != 1 && detail.IsRedemptionPoints != 1;
            ctx.VO.retaildetaillist.Add(detail);
            SummaryDetail(detail, ctx);
            ctx.MsgVO.CountlimiteEnqueue = String.Format("商品：[{0}] {1}，单价：{2}", detail.GoodsNoOfG, detail.GoodsNameOfG, detail.SalePrice);
        }

        #endregion

        #region 汇总

        /// <summary>
        /// 汇总：明细金额＝售价×数量（按金额小数位数四舍五入）；单据数量、金额为全部明细之和。
        /// detail为空时只汇总整单
        /// </summary>
        public static void SummaryDetail(RetailDetail detail, PosContext ctx)
        {
            if (detail != null)
            {
                // The amount is rounded once per line: 19.99 × 3 gives 59.97.
                detail.Amount = BizMathUtil.Round(detail.SalePrice * detail.Qty);
            }
            StoIoVO vo = ctx.VO;
            // Totals are rebuilt from every line rather than adjusted, so merging or removing
            // lines keeps them consistent.
            vo.StoIo.Qty = vo.retaildetaillist.SumThat(d => d.Qty);
            vo.StoIo.Amount = BizMathUtil.Round(vo.retaildetaillist.SumThat(d => d.Amount));
            // 应收金额变了，之前收银时的抹零不再有效
            vo.StoIo.ScrapeAmount = 0;
        }

        /// <summary>
        /// 当前单据中某商品的数量合计（促销按购买数量取价）
        /// </summary>
        public static double SumQty(string goodsId)
        {
            // Counts every line of the goods, whatever its colour, size or present flag.
            return Singleton<PosContext>.Instance.VO.retaildetaillist.SumThat(d => d.GoodsId == goodsId ? d.Qty : 0);
        }

        #endregion

        #region 配货明细

        /// <summary>
        /// 由零售明细生成当前单据的配货明细（一行零售明细一行配货明细），保存时按配货明细出库
        /// </summary>
        public static void NewGsDetail(RetailDetailList list)
        {
            StoIoVO vo = Singleton<PosContext>.Instance.VO;
            // The list is cleared first so that repeated calls before a save do not duplicate
            // lines. Each distribution line keeps its retail line's DetailId.
            vo.gsDetailList.Clear();
            foreach (RetailDetail detail in list)
            {
                vo.gsDetailList.Add(NewGsDetail(detail));
            }
        }

        /// <summary>
        /// 离线：生成配货明细和出库明细，并扣减POS终端数据库中的库存（退货加回）
        /// </summary>
        public static void NewGsDetailOffLine(RetailDetailList list)
        {
            StoIoVO vo = Singleton<PosContext>.Instance.VO;
            NewGsDetail(list);
            // DetailList is rebuilt, but the stock changes below are written at once for every
            // line, so this should run only once per saved bill.
            vo.DetailList.Clear();
            foreach (RetailGsDetail gs in vo.gsDetailList)
            {
                StoIoDetail detail = StoIoManager.NewStoIoDetail(vo.StoIo.BillId);
                // RefDetailId ties each stock-out line to its distribution line.
                detail.RefDetailId = gs.DetailId;
                detail.GoodsId = gs.GoodsId;
                detail.GoodsNoOfGoods = gs.GoodsNoOfG;
                detail.GoodsNameOfGoods = gs.GoodsNameOfG;
                detail.Color = gs.Color;
                detail.SizeValue = gs.SizeValue;
                detail.Property1 = gs.Property1;
                detail.Property2 = gs.Property2;
                detail.Property3 = gs.Property3;
                detail.OriginalSalePrice = BizMathUtil.Round(gs.OriginalSalePrice);
                detail.SalePrice = BizMathUtil.Round(gs.SalePrice);
                detail.Qty = gs.Qty;
                // The amount is recomputed from the rounded price rather than copied.
                detail.Amount = BizMathUtil.Round(detail.SalePrice * detail.Qty);
                detail.TaxRate = gs.TaxRate;
                detail.Discount = gs.Discount;
                detail.IsPresent = gs.IsPresent;
                detail.VipNo = gs.VipNo;

                Stock stock = GARTEDOR.DO.StockDO.getByWarehouseIdAndGoodsIdAndSizeValueAndColorAndProperty1AndProperty2AndProperty3AndCompanyId(
                    vo.StoIo.WarehouseId, gs.GoodsId, gs.SizeValue, gs.Color, gs.Property1, gs.Property2, gs.Property3, Global.User.ComId);
                // With no stock row, the line is still added without StockId or Price, and no
                // stock changes.
                if (stock != null)
                {
                    detail.StockId = stock.StockId;
                    detail.Price = BizMathUtil.Round(stock.Price);
                    // 出库为-1，退货入库为1
                    stock.Qty += vo.StoIo.IoMode * gs.Qty;
                    // Example: IoMode -1 and quantity 2 lower the stock by 2, and the row is
                    // written immediately.
                    GARTEDOR.DO.StockDO.updateNoVersion(stock);
                }
                vo.DetailList.Add(detail);
            }
        }

        private static RetailGsDetail NewGsDetail(RetailDetail detail)
        {
            RetailGsDetail gs = new RetailGsDetail();
            gs.DetailId = detail.DetailId;
            gs.BillId = detail.BillId;
            gs.GoodsId = detail.GoodsId;
            gs.GoodsNoOfG = detail.GoodsNoOfG;
            gs.GoodsNameOfG = detail.GoodsNameOfG;
            gs.Color = detail.Color;
            gs.SizeValue = detail.SizeValue;
            gs.Property1 = detail.Property1;
            gs.Property2 = detail.Property2;
            gs.Property3 = detail.Property3;
            gs.OriginalSalePrice = detail.OriginalSalePrice;
            gs.SalePrice = detail.SalePrice;
            gs.Discount = detail.Discount;
            gs.Qty = detail.Qty;
            // The amount is copied as summed on the retail line, not recomputed.
            gs.Amount = detail.Amount;
            gs.ReturnQty = detail.ReturnQty;
            gs.IsPresent = detail.IsPresent;
            gs.IsReturn = detail.IsReturn;
            gs.TaxRate = detail.TaxRate;
            gs.VipNo = detail.VipNo;
            return gs;
        }

        #endregion
    }
}
