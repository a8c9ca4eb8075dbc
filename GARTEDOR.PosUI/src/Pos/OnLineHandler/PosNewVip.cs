/*
 * Opens a new VIP card during an online sale when the action becomes VIP开卡. The handler registers
 * on the context's ActionChanged event and refuses to open a card when the bill is already a VIP
 * sale or a return. Otherwise it shows VipOpenForm. On success it records the new VIP on the
 * PosContext singleton, can reprice the sale lines, and can attach a recommender VIP. Cashier
 * messages are queued through MsgVO.CountlimiteEnqueue.
 */
using System;
using GARTEDOR.PosUI;
using GARTEDOR.CommonData;
using GARTEDOR.UtilityTools;
using GARTEDOR.MOD;
using GARTEDOR.PosUI.VIP;

namespace GARTEDOR.PosUI.Pos.OnLineHandler
{
    public class PosNewVip:IPosHandler
    {
        private RetailPosForm form;
        public RetailPosForm Form
        {
            get { return form; }
            set { form = value; }
        }

        #region IPosHandler 成员

        public void Register(PosContext ctx)
        {
            ctx.ActionChanged -= ctx_ActionChanged;
            ctx.ActionChanged += ctx_ActionChanged;
        }

        #endregion

        public  PosActionEnu Action
        {
            get
            {
                return PosActionEnu.VIP开卡;
            }
        }

        void ctx_ActionChanged(PosContext ctx, PosActionEnu action)
        {
            switch (action)
            {
                case PosActionEnu.VIP开卡:
                    Vip vip;
                    Vip rvip;
                    // These checks run before any form is shown, and break leaves the switch at
                    // once, so VIP and return bills never reach the open form.
                    if (ctx.IsVip)
                    {
                        ctx.MsgVO.CountlimiteEnqueue = "当前单据是VIP消费，不能开卡；";
                        break;
                    }
                    else if (ctx.Return)
                    {
                        ctx.MsgVO.CountlimiteEnqueue = "当前单据是退货，不能开卡；";
                        break;
                    }
                    vip = new Vip();
                    // InitOpen fills the Vip passed in and hands back a recommender through rvip;
                    // nothing on the context changes unless it returns true.
                    if (VipOpenForm.InitOpen(ctx.RetailPosForm, vip,out rvip))
                    {
                        ctx.IsNewVip = true;
                        ctx.MsgVO.CountlimiteEnqueue = string.Format("已开通VIP[{0}]；", vip.VipNo);

                        Singleton<PosContext>.Instance.VO.vip = vip;
                        Singleton<PosContext>.Instance.IsVip = true;
                        Singleton<PosContext>.Instance.VO.VipId = vip.VipId;
                        Singleton<PosContext>.Instance.VO.VipNoOfV = vip.VipNo;
                        Singleton<PosContext>.Instance.VO.VipNameOfV = vip.VipName;
                        //是否实时更新VIP价格
                        if (Global.VipParamConfig.IsNewVipDiscount)
                        {
                            // Repricing runs only when IsNewVipDiscount is set, and only for lines
                            // whose ModifyPriceDct entry is true; that dictionary needs an entry
                            // for every DetailId or the indexer throws.
                            foreach (RetailDetail rd in Singleton<PosContext>.Instance.VO.retaildetaillist)
                            {
                                if (Singleton<PosContext>.Instance.ModifyPriceDct[rd.DetailId])
                                {
                                    // The price depends on the warehouse, the new VIP's type and
                                    // discount, the goods number, the bill date and the line
                                    // quantity, so the same goods can price differently per line.
                                    RetailPrice price = GoodsPriceManager.GetRetailPrice(Singleton<PosContext>.Instance.VO.StoIo.WarehouseId, Singleton<PosContext>.Instance.VO.vip.VipTypeId, Singleton<PosContext>.Instance.VO.vip.DiscountOfT, rd.GoodsNoOfG, Singleton<PosContext>.Instance.VO.StoIo.BillDate, rd.Qty);
                                    rd.SalePrice = BizMathUtil.Round(price.Price);
                                    // Amount is built from the already rounded sale price: for
                                    // example, SalePrice 12.35 and Qty 3 give Round(37.05).
                                    rd.Amount = BizMathUtil.Round(rd.SalePrice * rd.Qty);
                                    rd.VipNo = Singleton<PosContext>.Instance.VO.vip.VipNo;
                                    // A message is queued only when the looked-up price is not the
                                    // original price.
                                    if (!price.IsOrgPrice)
                                        Singleton<PosContext>.Instance.MsgVO.CountlimiteEnqueue = "更新：" + rd.GoodsNoOfG + "->" + price.Msg + "；";
                                }
                            }
                            Singleton<PosContext>.Instance.MsgVO.CurrentMsg = "VIP消费";
                            Singleton<PosContext>.Instance.MsgVO.CountlimiteEnqueue = "VIP：" + vip.VipNo;
                        }
                        // With IsUseRecommedType set, the recommender's id and Vip are stored on
                        // the bill, and the queued message says they also earn points for this
                        // sale. Otherwise an empty Vip is stored instead.
                        if (rvip != null)
                        {
                            if (Global.VipParamConfig.IsUseRecommedType)
                            {
                                ctx.VO.RvipId = rvip.VipId;
                                ctx.VO.RecommenderVIP = rvip;
                                Singleton<PosContext>.Instance.MsgVO.CountlimiteEnqueue = "推荐人也能同时获取本单消费所得积分；";
                            }
                            else
                                ctx.VO.RecommenderVIP = new Vip();
                        }

                    }
                    break;
            }
        }
    }
}
