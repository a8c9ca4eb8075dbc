/*
 * Fetches goods prices by sending a GoodsPriceRequest through Rpc.Call, with each method setting
 * one ActionMode and the fields that mode reads. The Response's IsDone flag decides between using
 * the value and handling the exception. The single-price and price-list methods show the error and
 * return 0.0 or null, while the batch methods rethrow it. Retail pricing works in two steps: first
 * a PricePack is fetched for one shop, goods and date, then the PricePack overload applies the VIP
 * type price, member discount and retail promotions to it locally.
 */
using System;
using System.Collections.Generic;

using GARTEDOR.UtilityTools;
using GARTEDOR.RPC;
using GARTEDOR.MOD;
using GARTEDOR.RPC.PROXY;
using DevExpress.Utils;

namespace GARTEDOR.CommonData
{
  /// <summary>
  /// The class has no fields and every member is static, so calls share no state here.
  /// </summary>
  public class GoodsPriceManager
  {
    public static double GetCustomerGoodsPrice(string customerId, string goodsId)
    {
      Response<double> re = Rpc.Call<double>(new GoodsPriceRequest
      {
        ActionMode = GoodsPriceRequest.ActionType.GetCustomerGoodsPrice,
        GoodsId = goodsId,
        CustomerId = customerId
      });

      if (re.IsDone)
        return re.Value;
      else
        CommonTools.ShowError(re.Exception);
      // A failed call shows the error and returns 0.0, so a caller cannot tell it apart from a
      // real price of zero.
      return 0.0;
    }

    public static DataPack BatchCustomerGoodsPrice(string customerId, List<string> goodsIdList)
    {
      Response<DataPack> re = Rpc.Call<DataPack>(new GoodsPriceRequest
      {
        ActionMode = GoodsPriceRequest.ActionType.BatchCustomerGoodsPrice,
        GoodsIdList = goodsIdList,
        CustomerId = customerId
      });

      // Unlike the single-price lookup, a failed batch call rethrows the response's exception, so
      // callers must catch it.
      if (re.IsDone)
        return re.Value;
      else
        throw re.Exception;
    }

    /// <summary>
    /// Only the date part of orderDate is sent, so any time on the same day produces the same
    /// request.
    /// </summary>
    public static double GetSupplierGoodsPrice(string supplierId, string goodsId, DateTime orderDate)
    {
      Response<double> re = Rpc.Call<double>(new GoodsPriceRequest
      {
        ActionMode = GoodsPriceRequest.ActionType.GetSupplierGoodsPrice,
        GoodsId = goodsId,
        SupplierId = supplierId,
        PurOrderDate = orderDate.Date
      });

      if (re.IsDone)
        return re.Value;
      else
        CommonTools.ShowError(re.Exception);
      return 0.0;
    }

    public static DataPack BatchSupplierGoodsPrice(string supplierId, List<string> goodsIdList, DateTime orderDate)
    {
      Response<DataPack> re = Rpc.Call<DataPack>(new GoodsPriceRequest
      {
        ActionMode = GoodsPriceRequest.ActionType.BatchSupplierGoodsPrice,
        GoodsIdList = goodsIdList,
        SupplierId = supplierId,
        PurOrderDate = orderDate.Date
      });

      // Failure is rethrown here, as in the customer batch lookup.
      if (re.IsDone)
        return re.Value;
      else
        throw re.Exception;
    }

    public static DataPack GetSaleOrderPriceList(SaleOrderVO vo)
    {
      GoodsPriceRequest req = new GoodsPriceRequest();
      req.ActionMode = GoodsPriceRequest.ActionType.GetSaleOrderPriceList;
      req.SaleOrderVO = vo;
      // The wait dialog stays up only for the RPC. It is closed before any error is shown, and the
      // using block disposes it on every path.
      using (WaitDialogForm dialog = new WaitDialogForm("正在更新明细商品价格..."))
      {
        Response<DataPack> re = Rpc.Call<DataPack>(req);

        dialog.Close();
        if (re.IsDone)
        {
          // A successful call with no value becomes an empty DataPack, so null from this method
          // can only mean the call failed.
          if (re.Value == null)
            return new DataPack();
          return re.Value;
        }
        else
          CommonTools.ShowError(re.Exception);
      }
      return null;
    }

    public static DataPack GetSaleQuotePriceList(SaleQuoteVO vo)
    {
      GoodsPriceRequest req = new GoodsPriceRequest();
      // Quotes use the GetCusQuoGoodsPrice mode; otherwise the flow matches GetSaleOrderPriceList.
      req.ActionMode = GoodsPriceRequest.ActionType.GetCusQuoGoodsPrice;
      req.SaleQuoteVO = vo;
      using (WaitDialogForm dialog = new WaitDialogForm("正在更新明细商品价格..."))
      {
        Response<DataPack> re = Rpc.Call<DataPack>(req);

        dialog.Close();
        if (re.IsDone)
        {
          if (re.Value == null)
            return new DataPack();
          return re.Value;
        }
        else
          CommonTools.ShowError(re.Exception);
      }
      return null;
    }

    public static DataPack GetPurchOrderPriceList(PurchOrderVO vo)
    {
      GoodsPriceRequest req = new GoodsPriceRequest();
      req.ActionMode = GoodsPriceRequest.ActionType.GetPurchOrderPriceList;
      req.PurchOrderVO = vo;
      using (WaitDialogForm dialog = new WaitDialogForm("正在更新明细商品价格..."))
      {
        Response<DataPack> re = Rpc.Call<DataPack>(req);

        dialog.Close();
        if (re.IsDone)
        {
          if (re.Value == null)
            return new DataPack();
          return re.Value;
        }
        else
          CommonTools.ShowError(re.Exception);
      }
      return null;
    }

    /// <summary>
    /// 获取零售单价
    /// </summary>
    /// <param name="shopId">店铺ID</param>
    /// <param name="vipTypeId">VIP类别ID</param>
    /// <param name="discount">VIP折扣</param>
    /// <param name="goodsNo">商品货号</param>
    /// <param name="date">零售时间</param>
    /// <param name="purRadix">购物总额 作为零售促销的条件</param>
    public static RetailPrice GetRetailPrice(string shopId, string vipTypeId, double discount, string goodsNo, DateTime date, double purRadix)
    {
      try
      {
        PricePack pricePack = null;
        // goodsNo is passed as both lookup arguments. The price request is keyed by the found
        // goods' GoodsId, not by goodsNo. A null lookup result throws on dereference and is
        // handled by the catch below.
        GoodsForPosVO goodsVO = RetailPosVO.GetGoods(goodsNo, goodsNo, shopId).Obj;
        Response<PricePack> priceRe = Rpc.Call<PricePack>(new GoodsPriceRequest
        {
          ActionMode = GoodsPriceRequest.ActionType.GetRetailPricePack,
          ShopId = shopId,
          GoodsId = goodsVO.GoodsId,
          RetailBillDate = date
        });

        if (priceRe.IsDone)
        {
          pricePack = priceRe.Value;
          // A null pack leaves nothing to price from, so it returns null just as a failed call
          // does.
          if (pricePack == null)
            return null;
        }
        else
        {
          CommonTools.ShowError(priceRe.Exception);
          return null;
        }

        return GetRetailPrice(pricePack, vipTypeId, discount, purRadix, goodsVO);
      }
      catch (Exception ex)
      {
        // Any exception, including one from the goods lookup, is shown to the user and turned into
        // null.
        CommonTools.ShowError(ex);
        return null;
      }
    }

    /// <summary>
    /// 定价的顺序：零售价格->会员类型价格->会员折扣 
    /// 零售价格中有特价和促销，不能跟折扣重复
    /// </summary>
    public static RetailPrice GetRetailPrice(PricePack pricePack, string vipTypeId, double discount, double purRadix, GoodsForPosVO goodsVO)
    {
      // Starts at the rounded pack price with Msg "原价销售" and IsIntegral 1. Each later step that
      // applies overwrites Price and Msg.
      RetailPrice rp = new RetailPrice();
      rp.Msg = "原价销售";
      rp.IsIntegral = 1;
      //原价为商品零售价
      rp.OrgPrice = BizMathUtil.Round(pricePack.OrgPrice);
      rp.Price = BizMathUtil.Round(pricePack.OrgPrice);

      //零售价+VIP类型
      if (!string.IsNullOrEmpty(vipTypeId))
      {
        VipType vip = VipTypeProxy.GetWith(vipTypeId);
        // PriceType chooses the base. H takes the pack price unrounded, R and V1 to V5 take the
        // matching goods price, and DE or any other code keeps the rounded pack price. OrgPrice
        // and Price move together, so the discounts below are taken off this base.
        switch (vip.PriceType)
        {
          case "H"://历史价
            rp.OrgPrice = pricePack.OrgPrice;
            rp.Price = pricePack.OrgPrice;
            break;
          case "R"://零售
            rp.OrgPrice = pricePack.Goods.RetailPriceOfP;
            rp.Price = pricePack.Goods.RetailPriceOfP;
            break;
          case "V1"://VIP类型 1
            rp.OrgPrice = pricePack.Goods.VipRetailPriceOfP;
            rp.Price = pricePack.Goods.VipRetailPriceOfP;
            break;
          case "V2"://VIP类型 2
            rp.OrgPrice = pricePack.Goods.VipRetailPrice2OfP;
            rp.Price = pricePack.Goods.VipRetailPrice2OfP;
            break;
          case "V3"://VIP类型 3
            rp.OrgPrice = pricePack.Goods.VipRetailPrice3OfP;
            rp.Price = pricePack.Goods.VipRetailPrice3OfP;
            break;
          case "V4"://VIP类型 4
            rp.OrgPrice = pricePack.Goods.VipRetailPrice4OfP;
            rp.Price = pricePack.Goods.VipRetailPrice4OfP;
            break;
          case "V5"://VIP类型 5
            rp.OrgPrice = pricePack.Goods.VipRetailPrice5OfP;
            rp.Price = pricePack.Goods.VipRetailPrice5OfP;
            break;
          case "DE"://中间折扣价
            break;
        }
      }

      //零售价+VIP类型+会员折扣
      double tempP = BizMathUtil.Round(rp.OrgPrice * (1 - discount));
      // Discount is a fraction taken off: OrgPrice 100 with discount 0.12 gives 88, which beats
      // 100. This step runs even without a VIP type; a discount of 0 gives back OrgPrice and
      // changes nothing.
      if (tempP < rp.Price)
      {
        rp.Msg = "VIP折扣";
        rp.Price = tempP;//某些会员有折扣
      }

      //零售价+VIP类型+会员折扣+零售促销
      if (pricePack.RetailPromotionQueryList.Count > 0 && !goodsVO.IsGsGoods)
      {
        //会员特价
        if (!string.IsNullOrEmpty(vipTypeId))
        {
          foreach (RetailPromotionQuery goodsTuned in pricePack.RetailPromotionQueryList)
          {
            // Member special prices apply only when the promotion's VipTypeId matches the
            // caller's. The lowest of these that beats the current Price sets Price and Msg.
            if (RetailPromotionTypes.RETAIL_PRO_HYTJ.Equals(goodsTuned.PromotionTypeId)
              && vipTypeId.Equals(goodsTuned.VipTypeId))
            {
              double temp = 0.0;
              if (RetailSpePriceTypes.SPE_PRICE_ZK.Equals(goodsTuned.SpePriceType))
              {
                // ZK entries are a rate off OrgPrice, for example OrgPrice 50 with CuteRate 0.15
                // gives 42.5. Other entries use a fixed price.
                temp = Math.Round(rp.OrgPrice * (1 - goodsTuned.CuteRate), 2, MidpointRounding.AwayFromZero);
              }
              else
              {
                temp = BizMathUtil.Round(goodsTuned.Price);
              }
              if (temp < rp.Price)
              {
                rp.Price = temp;
                rp.Msg = goodsTuned.PromotionTypeName;
              }
            }
          }
        }
        //商品零售促销价格,会员特价, 促销在折扣的基础上计算
        foreach (RetailPromotionQuery goodsTuned in pricePack.RetailPromotionQueryList)
        {
          // ZK prices are written back into the pack's own entries, which changes the caller's
          // PricePack. They depend on the current OrgPrice, so a repeat call recomputes them.
          if (RetailSpePriceTypes.SPE_PRICE_ZK.Equals(goodsTuned.SpePriceType))
            goodsTuned.Price = Math.Round(rp.OrgPrice * (1 - goodsTuned.CuteRate), 2, MidpointRounding.AwayFromZero);
        }

        // Sorts in place by Price, ascending. The factor of 10 keeps the sign, so it does not
        // change the order, and entries with equal prices may end up in any order.
        pricePack.RetailPromotionQueryList.Sort(delegate(RetailPromotionQuery a, RetailPromotionQuery b)
        {
          int sum = 0;
          sum += a.Price.CompareTo(b.Price) * 10;
          return sum;
        }
        );

        // Only the cheapest non-member promotion is tried, and the loop breaks after it whether or
        // not it lowers Price. The one exception is an LDCY entry whose PurRadix is above the
        // basket total; it is skipped and the next cheapest is tried.
        foreach (RetailPromotionQuery goodsTuned in pricePack.RetailPromotionQueryList)
        {
          if (!RetailPromotionTypes.RETAIL_PRO_HYTJ.Equals(goodsTuned.PromotionTypeId))
          {
            if (RetailPromotionTypes.RETAIL_PRO_LDCY.Equals(goodsTuned.PromotionTypeId))//来电尝鲜
            {
              if (purRadix < goodsTuned.PurRadix)//购买总额不够条件
              {
                continue;
              }
              if (rp.Price > goodsTuned.Price)
              {
                rp.Msg = goodsTuned.PromotionTypeName;
                rp.Price = BizMathUtil.Round(goodsTuned.Price);
                // Marks that the price depends on the basket total. This branch leaves IsIntegral
                // unchanged.
                rp.IsPurRadix = true;
              }
            }
            else
            {
              if (rp.Price > goodsTuned.Price)
              {
                rp.Msg = goodsTuned.PromotionTypeName;
                // Other promotions carry their own IsIntegral into the result.
                rp.IsIntegral = goodsTuned.IsIntegral;
                rp.Price = BizMathUtil.Round(goodsTuned.Price);
              }
            }
            break;
          }
        }
      }

      // Member discount is checked again after promotions. With OrgPrice 100 and discount 0.1, a
      // promotion price of 95 is replaced by 90. The comparison uses the unrounded product, and
      // only the stored value is rounded.
      if (!string.IsNullOrEmpty(vipTypeId))
      {
        tempP = rp.OrgPrice * (1 - discount);
        if (tempP < rp.Price)
        {
          rp.Msg = "VIP折扣";
          rp.Price = BizMathUtil.Round(tempP);//某些会员有折扣
        }
      }

      rp.Price = BizMathUtil.Round(rp.Price);
      // IsOrgPrice is true only when the rounded final Price equals OrgPrice exactly.
      if (rp.Price != rp.OrgPrice)
        rp.IsOrgPrice = false;
      else
        rp.IsOrgPrice = true;

      return rp;
    }


    /// <summary>
    /// Requests the same pack as GetRetailPrice but takes goodsId directly; the result can be
    /// passed to the PricePack overload. Errors are shown to the user and give null.
    /// </summary>
    public static PricePack GetPricePack(string shopId, string goodsId, DateTime date)
    {
      Response<PricePack> re = Rpc.Call<PricePack>(new GoodsPriceRequest
      {
        ActionMode = GoodsPriceRequest.ActionType.GetRetailPricePack,
        ShopId = shopId,
        GoodsId = goodsId,
        RetailBillDate = date
      });

      if (re.IsDone)
        return re.Value;
      else
        CommonTools.ShowError(re.Exception);
      return null;
    }
  }
}
