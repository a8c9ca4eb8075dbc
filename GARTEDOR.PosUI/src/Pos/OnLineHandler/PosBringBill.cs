/*
 * Restores a cached bill when the context raises ActionChanged with 恢复单据:
 * CacheData.ManageCacheData is given the retail detail view's P and may return a StoIoVO. If it
 * does, that bill's header, detail lines, multi-salesman list and customer replace those in the
 * current context. The price-editability map and the reset, VIP and discount flags are then
 * rebuilt from the restored data; a null result leaves the context unchanged.
 */
using GARTEDOR.PosUI.Cash;
using GARTEDOR.MOD;
using System.Collections.Generic;

namespace GARTEDOR.PosUI.Pos.OnLineHandler
{
    /// <summary>
    /// 恢复单据
    /// </summary>
    public class PosBringBill : IPosHandler
    {
        public void Register(PosContext ctx)
        {
            // Removing before adding means repeated Register calls leave one subscription, so the
            // restore does not run once per registration.
            ctx.ActionChanged -= new PosContext.ActionChangedHander(ctx_ActionChanged);
            ctx.ActionChanged += new PosContext.ActionChangedHander(ctx_ActionChanged);
        }

        public PosActionEnu Action
        {
            get { return PosActionEnu.恢复单据; }
        }

        void ctx_ActionChanged(PosContext ctx, PosActionEnu action)
        {
            switch (action)
            {
                case PosActionEnu.恢复单据:
                    {
                        CacheData VoInfo = new CacheData();
                        StoIoVO vo = VoInfo.ManageCacheData((ctx.RetailPosForm).RetailDetailView.P);
                        if (vo != null)
                        {
                            ctx.VO.StoIo.Copy(vo.StoIo);                          
                            // Clearing before AddRange makes the restored lines replace the
                            // current ones instead of being appended.
                            ctx.VO.retaildetaillist.Clear();
                            ctx.VO.retaildetaillist.AddRange(vo.retaildetaillist);
                            ctx.VO.retailMultiSalesmanList.Clear();
                            ctx.VO.retailMultiSalesmanList.AddRange(vo.retailMultiSalesmanList);
                            ctx.VO.retailCustomer = vo.retailCustomer;

                            ctx.ModifyPriceDct.Clear();
                            foreach (RetailDetail rd in ctx.VO.retaildetaillist)
                            {
                                // Only the first line with a given DetailId sets its entry; later
                                // duplicates are skipped instead of making Add throw.
                                if (!ctx.ModifyPriceDct.ContainsKey(rd.DetailId))
                                {
                                    bool IsCanMdfPrice = true;
                                    // A line with IsPresent or IsRedemptionPoints equal to 1 maps
                                    // to false; for example, IsPresent 0 with IsRedemptionPoints 1
                                    // still gives false.
                                    if (rd.IsPresent == 1 || rd.IsRedemptionPoints == 1)
                                        IsCanMdfPrice = false;

                                    ctx.ModifyPriceDct.Add(rd.DetailId, IsCanMdfPrice);
                                }
                            }

                            ctx.ResetFormState = true;
                            // IsVip follows the restored VipId: false when it is null or empty,
                            // true otherwise.
                            if (string.IsNullOrEmpty(ctx.VO.VipId))
                                ctx.IsVip = false;
                            else
                                ctx.IsVip = true;
                            // A CuteRate of zero or below clears IsDiscount, while 0.9 sets it.
                            if (ctx.VO.CuteRate > 0)
                                ctx.IsDiscount = true;
                            else
                                ctx.IsDiscount = false;
                        }
                        break;
                    }
            }
        }
    }
}
