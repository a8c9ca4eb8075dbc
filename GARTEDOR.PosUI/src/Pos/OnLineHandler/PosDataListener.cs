/*
 * Keeps the current sale consistent while its data changes. Register stores the context and
 * subscribes to changes on the bill header (StoIo), on each detail line and on the detail list. It
 * also listens for context state resets and for the detail view's row-position and row-height
 * events and floating-control removal. Line changes enforce rules on quantity, returns, discounts
 * and prices, reprice lines and call PosExecuteHandler.SummaryDetail. A change to the whole-bill
 * rate copies it onto every line's Discount. Most paths end in ResetFlatingControl, which redraws
 * the floating cue for the focused row, or removes it when the list is empty.
 */
using System;
using System.ComponentModel;
using GARTEDOR.PosUI.Pos.VIEW;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.PosUI.Pos.INPUT;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.PosUI.Pos.OnLineHandler
{
    /// <summary>
    /// 监听数据的变化
    /// </summary>
    public class PosDataListener : IPosDataListener
    {
        /// <summary>
        /// Set by Register; the handlers below read it, so Register must run before any event
        /// reaches them.
        /// </summary>
        private PosContext context = null;

        public void Register(PosContext ctx)
        {
            context = ctx;

            // Each removal before an addition keeps a single subscription when Register is called
            // again with the same objects.
            ctx.VO.StoIo.Changed -= new GARTEDOR.MOD.StoIo.ChangedHandler(StoIo_Changed);
            ctx.VO.StoIo.Changed += new GARTEDOR.MOD.StoIo.ChangedHandler(StoIo_Changed);

            // Only the lines that exist now are hooked here; lines added later are hooked in
            // retaildetaillist_ListChanged.
            foreach (RetailDetail detail in ctx.VO.retaildetaillist)
            {
                detail.Changed -= new RetailDetail.ChangedHandler(detail_Changed);
                detail.Changed += new RetailDetail.ChangedHandler(detail_Changed);
            }

            ctx.VO.retaildetaillist.ListChanged-=new ListChangedEventHandler(retaildetaillist_ListChanged);
            ctx.VO.retaildetaillist.ListChanged += new ListChangedEventHandler(retaildetaillist_ListChanged);

            ctx.BizStateChanged -= new PosContext.BizStateChangedHandler(ctx_BizStateChanged);
            ctx.BizStateChanged += new PosContext.BizStateChangedHandler(ctx_BizStateChanged);

            ctx.RetailPosForm.RetailDetailView.DetailPositionChanged -= new DetailPositionChangedHanderler(RetailPosForm_DetailPositionChanged);
            ctx.RetailPosForm.RetailDetailView.DetailPositionChanged += new DetailPositionChangedHanderler(RetailPosForm_DetailPositionChanged);

            FloatingControlHelper.Instance.FloatingControlRemoved += new FloatingControlHelper.FloatingControlRemovedHandler(Instance_FloatingControlRemoved);

            ctx.RetailPosForm.RetailDetailView.GridViewRowHeightChanged += new GridViewRowHeightChangedHandler(RetailPosForm_GridViewRowHeightChanged);
        }

        /// <summary>
        /// 新单据换了明细列表，改为监听当前单据的明细
        /// </summary>
        void ctx_BizStateChanged(PosContext ctx, PosContext.PropertyFlags flag)
        {
            // Only ResetFormSate matters here; every other flag is ignored.
            if (flag != PosContext.PropertyFlags.ResetFormSate) return;
            ctx.VO.retaildetaillist.ListChanged -= new ListChangedEventHandler(retaildetaillist_ListChanged);
            ctx.VO.retaildetaillist.ListChanged += new ListChangedEventHandler(retaildetaillist_ListChanged);
            // Reset matches no case in the handler's switch, so this call only re-hooks every line
            // and refreshes the cue.
            retaildetaillist_ListChanged(ctx.VO.retaildetaillist, new ListChangedEventArgs(ListChangedType.Reset, -1));
        }

        /// <summary>
        /// This handler and the next two each only call ResetFlatingControl.
        /// </summary>
        private void RetailPosForm_GridViewRowHeightChanged()
        {
            this.ResetFlatingControl();
        }

        void Instance_FloatingControlRemoved()
        {
            this.ResetFlatingControl();
        }

        void RetailPosForm_DetailPositionChanged(RetailDetail currentDetail)
        {
            this.ResetFlatingControl();
        }

        private void retaildetaillist_ListChanged(object sender, ListChangedEventArgs e)
        {
            // Runs on every list change. Removal before addition gives new lines one handler
            // without doubling it on existing lines.
            foreach (RetailDetail detail in context.VO.retaildetaillist)
            {
                detail.Changed -= new RetailDetail.ChangedHandler(detail_Changed);
                detail.Changed += new RetailDetail.ChangedHandler(detail_Changed);
            }

            RetailDetail currentDetail = new RetailDetail();

            switch (e.ListChangedType)
            {
                case ListChangedType.ItemAdded:
                    currentDetail= context.VO.retaildetaillist[e.NewIndex];
                    break;
                case ListChangedType.ItemChanged:
                    currentDetail = context.VO.retaildetaillist[e.NewIndex];
                    break;
                case ListChangedType.ItemDeleted:
                    if (context.VO.retaildetaillist.Count > 0)
                    {
                        currentDetail = context.VO.retaildetaillist[context.VO.retaildetaillist.Count - 1];
                    }
                    break;
            }
            // The cue is refreshed after every list change, whatever its type.
            ResetFlatingControl();
        }

        private void ResetFlatingControl()
        {
            // Reads the singleton context rather than the stored field. A non-empty list shows the
            // cue at the view's current detail and focused row; an empty list removes it.
            if (Singleton<PosContext>.Instance.VO.retaildetaillist.Count > 0)
            {
                GARTEDOR.PosUI.Pos.INPUT.FloatingControlHelper.Instance.Show(Singleton<PosContext>.Instance.RetailPosForm, 
                    Singleton<PosContext>.Instance.VO, 
                    Singleton<PosContext>.Instance.RetailPosForm.RetailDetailView.CurrentDetail, 
                    Singleton<PosContext>.Instance.RetailPosForm.RetailDetailView.FocusedRowHandle);
            }
            else 
            {
                FloatingControlHelper.Instance.RemoveCue(Singleton<PosContext>.Instance.RetailPosForm);
            }
        }

        private void detail_Changed(RetailDetail src, RetailDetail.EventFlag flag)
        {
            try
            {
                // Detached while handling, so that the assignments to Qty, Discount and SalePrice
                // below do not re-enter through the event. The finally block re-attaches it with a
                // removal first, which keeps exactly one subscription even after the explicit
                // recursive calls, an early return or an exception.
                src.Changed -= new RetailDetail.ChangedHandler(detail_Changed);

                switch (flag)
                {
                    // Name and number edits change nothing and skip the cue refresh.
                    case RetailDetail.EventFlag.FldGoodsNameOfG:            //商品名称
                    case RetailDetail.EventFlag.FldGoodsNoOfG:
                        break;
                    default:
                        switch (flag)
                        {
                            case RetailDetail.EventFlag.FldQty:
                                #region 数量更改
                                // A negative quantity is clamped with a message; for example, -2
                                // becomes 0.
                                if (src.Qty < 0)
                                {
                                    context.MsgVO.CountlimiteEnqueue = "数量不能小于0。";
                                    src.Qty = 0;
                                }
                                ///退货
                                if (context.Return)
                                {
                                    // The cap applies only when the return refers to a bill. For
                                    // example, with ReturnAbleQty 3, a quantity of 5 is reset to
                                    // 0.
                                    if (!String.IsNullOrEmpty(context.VO.StoIo.RefBillId) && src.Qty > src.ReturnAbleQty)
                                    {
                                        ///此判断:退货数量，不可以大于零售单可退数量
                                        context.MsgVO.CountlimiteEnqueue = string.Format("本次退货数量不能大于零售单可退数量：[{0}]。", src.ReturnAbleQty);
                                        src.Qty = 0;
                                    }
                                }
                                //销售,离线时禁止使用商品折扣率
                                else
                                {
                                    if (!Global.Offline)
                                    {
                                        // The discount branch below sets this flag to false, so a
                                        // line with a manually set discount is no longer repriced
                                        // when its quantity changes.
                                        if (context.ModifyPriceDct[src.DetailId])
                                        {
                                            GARTEDOR.MOD.RetailPrice rs = null;
                                            // For a new member, the member type is passed only
                                            // when IsNewVipDiscount is on. Otherwise, a missing
                                            // member passes an empty type and a discount of 0.
                                            if (context.IsNewVip)
                                            {
                                                string vipTypeId = Global.VipParamConfig.IsNewVipDiscount ? context.VO.vip.VipTypeId : String.Empty;
                                                rs = GoodsPriceManager.GetRetailPrice(context.VO.StoIo.WarehouseId, vipTypeId, context.VO.vip.DiscountOfT, src.GoodsNoOfG, context.VO.StoIo.BillDate, PosExecuteHandler.SumQty(src.GoodsId));
                                            }
                                            else
                                            {
                                                rs = GoodsPriceManager.GetRetailPrice(context.VO.StoIo.WarehouseId, context.VO.vip == null ? String.Empty : context.VO.vip.VipTypeId, context.VO.vip == null ? 0 : context.VO.vip.DiscountOfT, src.GoodsNoOfG, context.VO.StoIo.BillDate, PosExecuteHandler.SumQty(src.GoodsId));
                                            }

                                            // A non-original price is written to every line of the
                                            // same goods that is still flagged, rounded to
                                            // FormatMoneyPoint decimals; for example, 12.3456 with
                                            // 2 becomes 12.35.
                                            if (!rs.IsOrgPrice)
                                            {
                                                foreach (RetailDetail detail in context.VO.retaildetaillist)
                                                {
                                                    if (detail.GoodsId == src.GoodsId && context.ModifyPriceDct[detail.DetailId])
                                                        detail.SalePrice = Math.Round(rs.Price, Global.BizParamConfig.FormatMoneyPoint);
                                                }
                                            }
                                            // The lookup's message is queued even when the
                                            // original price is kept.
                                            context.MsgVO.CountlimiteEnqueue = rs.Msg;
                                        }
                                        // Points lines get their total rounded to a whole number;
                                        // for example, 12.4 per item × 3 = 37.2 gives 37.
                                        if (src.IsRedemptionPoints == 1)
                                            src.TotalIntegral = (int)Math.Round(src.PerIntegral * src.Qty, 0);
                                    }
                                }

                                PosExecuteHandler.SummaryDetail(src, context);

                                break;
                                #endregion
                            case RetailDetail.EventFlag.FldDiscount:
                                #region 折扣更改
                                ///适用权限，可以做很多事情
                                if (!ValidDiscount(src.Discount, context.VO.vip))
                                {
                                    src.Discount = 0;
                                }

                                ///积分换礼品 或者 赠品
                                if (src.IsRedemptionPoints == 1 || src.IsPresent == 1)
                                {
                                    src.Discount = 0;
                                }
                                else
                                {
                                    // Example: an original price of 100 with discount 0.15 gives
                                    // 85.
                                    src.SalePrice = Math.Round(src.OriginalSalePrice * (1 - src.Discount),Global.BizParamConfig.FormatMoneyPoint);
                                    context.ModifyPriceDct[src.DetailId] = false;
                                }

                                PosExecuteHandler.SummaryDetail(src, context);

                                break;
                                #endregion
                            case RetailDetail.EventFlag.FldSalePrice:
                                #region 零售金额

                                // Resetting to the original and re-running this case recomputes
                                // the discount from the reset price. The early return leaves the
                                // summary and the cue refresh to that inner call.
                                if (src.SalePrice > src.OriginalSalePrice
                                    && !Global.BizParamConfig.PosAllowPriceOverOriginalBool
                                   
                                   )
                                {
                                    context.MsgVO.CountlimiteEnqueue = string.Format("零售价格不能大于原价：[{0}]。", src.OriginalSalePrice);
                                    src.SalePrice = src.OriginalSalePrice;
                                    detail_Changed(src, RetailDetail.EventFlag.FldSalePrice);
                                    return;
                                }

                                // Example: sale 80 on original 100 gives 0.2. An original price of
                                // zero gives a rate of 0.
                                double tempRate = src.OriginalSalePrice == 0 ? 0 : Math.Round(1 - (src.SalePrice / src.OriginalSalePrice), 4);

                                // A valid rate is kept. An unchanged price gets discount 0 even
                                // when ValidDiscount rejects a rate of 0, for example when
                                // special-discount rights are missing. Any other rejected price
                                // reverts to the original and is handled again.
                                if (ValidDiscount(tempRate, context.VO.vip))
                                {
                                    src.Discount = tempRate;
                                }
                                else if (src.SalePrice == src.OriginalSalePrice)
                                {
                                    src.Discount = 0;
                                }
                                else
                                {
                                    src.SalePrice = src.OriginalSalePrice;
                                    detail_Changed(src, RetailDetail.EventFlag.FldSalePrice);
                                    return;
                                }
                                PosExecuteHandler.SummaryDetail(src, context);

                                break;
                                #endregion
                        }
                        // Runs after every flag except name and number, unless a branch returned
                        // early.
                        ResetFlatingControl();
                        break;
                }
            }
            finally
            {
                src.Changed -= new RetailDetail.ChangedHandler(detail_Changed);
                src.Changed += new RetailDetail.ChangedHandler(detail_Changed);
            }
        }

        /// <summary>
        /// 验证折扣控制
        /// </summary>
        private bool ValidDiscount(double discount,GARTEDOR.MOD.Vip vip)
        {
            double postMaxDiscount = 0.0;
            // In normal mode the cap is the user's PosMaxDiscount. With a member, only the part
            // beyond the member's own discount is checked. For example, a total of 0.28 with a
            // member discount of 0.1 gives 1 − 0.72/0.9 = 0.2 against the cap.
            if (!context.IsSpeDiscount)
            {
                postMaxDiscount = Privilege.Instance.PosMaxDiscount();

                if (vip == null)
                {
                    if (discount > postMaxDiscount)
                    {
                        context.MsgVO.CountlimiteEnqueue = string.Format("折扣率不能大于您权限的最大权限：{0}！", postMaxDiscount);
                        return false;
                    }
                }
                else
                {
                    double tmp = 1 - (1 - discount) / (1 - vip.DiscountOfT);
                    if (tmp > postMaxDiscount)
                    {
                        context.MsgVO.CountlimiteEnqueue = string.Format("折扣率不能大于您权限的最大权限：{0}！", postMaxDiscount);
                        return false;
                    }
                }
            }
            else
            {
                double specDiscount = 0.0;
                // In special mode the cap is the MaxDiscount of the first entry. With no entries
                // every rate is rejected, even 0. Every rejection queues a message.
                if (context.VUserPosActionsList.Count > 0)
                {
                    specDiscount = context.VUserPosActionsList[0].MaxDiscount;

                    if (discount > specDiscount)
                    {
                        context.MsgVO.CountlimiteEnqueue = string.Format("折扣率不能大于特殊折扣的最低折扣率：{0}！", specDiscount);
                        return false;
                    }
                }
                else
                {
                    context.MsgVO.CountlimiteEnqueue = "没有特殊折扣的权限！";
                    return false;
                }
            }
            return true;

        }

        /// <summary>
        /// 主表变动
        /// </summary>
        private void StoIo_Changed(StoIo src, StoIo.EventFlag flag)
        {
            switch (flag)
            {
                #region EmpId
                case StoIo.EventFlag.FldEmpId:

                    // An empty number only queues a message; the value is left as it is.
                    if (String.IsNullOrEmpty(src.EmpId))
                    {
                        context.MsgVO.CountlimiteEnqueue = "请输入正确的营业员卡号；";
                        return;
                    }
                    break;
                #endregion

                #region 全单折扣
                case StoIo.EventFlag.FldCuteRate:

                    #region IsDiscount || 特殊折扣

                    // The cap is skipped only when IsDiscount is false and IsSpeDiscount is true.
                    // A rate above it is reset to 0, and the break means no line is updated.
                    if (context.IsDiscount || !context.IsSpeDiscount)
                    {
                        double postMaxDiscount = Privilege.Instance.PosMaxDiscount();

                        if (src.CuteRate > postMaxDiscount)
                        {
                            context.MsgVO.CountlimiteEnqueue = string.Format("折扣率不能大于您权限的最大权限：{0}；", postMaxDiscount);
                            src.CuteRate = 0;
                            context.VO.StoIo.CuteRate = 0;
                            break;
                        }
                    }
                    #endregion

                    // Copies the bill rate onto every line and queues one message per line; three
                    // lines give three messages.
                    foreach (RetailDetail detail in context.VO.retaildetaillist)
                    {
                        detail.Discount = src.CuteRate;
                        GARTEDOR.UtilityTools.Singleton<PosContext>.Instance.MsgVO.CountlimiteEnqueue = "更新商品折扣：[" + detail.GoodsNoOfG + "]";
                    }
                    break;
                #endregion
            }

        }

        /// <summary>
        /// 小计
        /// </summary>
        private double Sum(RetailDetailList list)
        {
            // An empty list returns 0; otherwise the result is the total of the lines' Amount
            // values.
            if (list.Count == 0) return 0.0;

            double sum = 0.0;
            foreach (RetailDetail subV in list)
            {
                sum += subV.Amount;
            }

            return sum;
        }

    }
}
