/*
 * Saves a retail bill while the POS is offline and then starts the next bill. PosOffLineSave
 * subscribes to the context's offline action event. For a save or print action, Save runs these
 * steps in order: it checks that there are detail lines, validates them, and takes payment through
 * a cash form. It then reduces stock, sets the cash state, and applies VIP points through
 * VipHandler, GetIntegralAmt and NewVipIntegralDetail. Finally it assigns a bill number, stores a
 * copy in the local offline database, and hands over to AfterSave. AfterSave queues the success
 * message, may print a receipt, and records PriorBillId so the bill can be reprinted later.
 */
using System;
using System.Collections.Generic;
using GARTEDOR.MOD;
using GARTEDOR.LocalDataAccess;
using GARTEDOR.LocalDataAcceess;
using GARTEDOR.CommonData;
using GARTEDOR.RPC.OffLine;
using GARTEDOR.PosUI.Cash;
using GARTEDOR.Hardware.POS;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.PosUI.Pos.OffLineHandler
{
    /// <summary>
    /// 实现离线保存
    /// 1.当前没有零售明细：提示“没有零售记录，不能收银”
    /// 2.当前有收银权限：启动收银窗体；没有收银权限：提示并返回
    /// 3.保存成功后显示“零售单据保存成功，单据编号：xxx”
    /// 
    /// 保存单据
    /// 一、更新零售单据收银状态、VIP积分，并保存到本地
    /// </summary>
    public class PosOffLineSave : GARTEDOR.PosUI.Pos.IPosOffLineHandler
    {
        #region IPosOffLineHandler 成员

        public PosActionEnu Action
        {
            get { return PosActionEnu.保存; }
        }

        public void Register(PosContext ctx)
        {
            // Removing the handler before adding it keeps exactly one subscription, even if
            // Register is called more than once on the same context.
            ctx.OffLineActionChanged -= new PosContext.ActionChangedHander(ctx_OffLineActionChanged);
            ctx.OffLineActionChanged += new PosContext.ActionChangedHander(ctx_OffLineActionChanged);
        }

        #endregion

        private void ctx_OffLineActionChanged(PosContext ctx, PosActionEnu action)
        {
            switch (action)
            {
                case PosActionEnu.保存:
                case PosActionEnu.打单:
                    // A save action and a print action both go through the same full save path.
                    Save(ctx,ctx.VO);
                    break;
            }
        }

        private void Save(PosContext context, StoIoVO vo)
        {
            // An empty bill stops here with a queued message, before any confirmation, validation
            // or payment.
            if (vo.retaildetaillist.Count == 0)
            {
                context.MsgVO.CountlimiteEnqueue = "没有零售记录，不能收银；";
                return;
            }
            //零售单商品明细都为赠品时，提示是否确认保存，取消则返回零售录单界面
            bool isMinusPriceOp = false;
            // The flag ends up true if any line has a nonzero sale price; it stays false only when
            // every line is a free gift.
            foreach (var detail in vo.retaildetaillist)
            {
                if (detail.SalePrice != 0)
                    isMinusPriceOp = true;
            }
            if (!isMinusPriceOp)
            {
                if (!CommonTools.Confirm("该零售单商品明细都为赠品，是否确认保存?"))
                    return;
            }
 
           
            // Validation stops at the first detail line that fails, so at most one message is
            // queued.
            if (!ValidatDetail(context,vo))
            {
                return;
            }
            #region 收银
            RetailCashDetailList cashDetailList = null;
            // A bill made only of gifts skips payment entirely, so cashDetailList stays null and
            // vo.retailCashDetailList is left unchanged.
            if (isMinusPriceOp)
            {
                // The cashier privilege is checked against the action list cached for the
                // logged-in employee.
                if (Privilege.Instance.HasPosPrivilege(Privilege.PosActionType.收银操作,CacheForUserPosActionsList.SelectByUserId(Global.User.EmpId)))
                {
                    vo.StoIo.AuditedBy = GARTEDOR.CommonData.Global.User.EmpName;
                    vo.StoIo.AuditedTime = GARTEDOR.CommonData.Global.Now;

                    //收银
                    try
                    {
                        // Errors from the customer display are swallowed, so a display fault
                        // cannot block payment.
                        GARTEDOR.Hardware.POS.VFD.DisplayNums(string.Format("应收金额：{0}", context.VO.StoIo.Amount));
                    }
                    catch { }
                    // Returns use the return cash form and sales use the normal one; if the
                    // cashier cancels either form, Save returns before stock, state or storage are
                    // touched.
                    if (context.Return)
                    {
                        if (!GARTEDOR.PosUI.Cash.CashForm_Return_New.Cash(context.RetailPosForm, vo, out cashDetailList))
                        {
                            return;
                        }
                    }
                    else
                    {
                        if (!GARTEDOR.PosUI.Cash.CashForm.Cash(context.RetailPosForm, vo, out cashDetailList))
                        {
                            return;
                        }
                    }
                    vo.retailCashDetailList = cashDetailList;
                }
                else
                {
                    context.MsgVO.CountlimiteEnqueue = "您没有权限处理收银操作，请与系统管理员联系。";
                    return;
                }
            }
            #endregion
            // Stock is reduced here, after payment is taken.
            context.IsStock = true;
            //减库存
            PosExecuteHandler.NewGsDetailOffLine(context.VO.retaildetaillist);

            #region 更新单据状态
            //更新单据的状态         
            if (vo.StoIo.PaymentAmount == vo.StoIo.Amount)
            {
                // Cash state is A when the paid amount equals the bill amount, P when something
                // nonzero but different was paid, and N otherwise. A zero bill with zero payment
                // therefore gets A, because the first test matches.
                vo.StoIo.RetailCashStateFlag = "A";
            }
            else if (vo.StoIo.PaymentAmount != vo.StoIo.Amount && vo.StoIo.PaymentAmount != 0)
            {
                vo.StoIo.RetailCashStateFlag = "P";
            }
            else
            {
                vo.StoIo.RetailCashStateFlag = "N";
            }
            //VIP处理：积分
            VipHandler(context, vo);
            #endregion

            #region 生成单据号、单据创建时间
            // The bill number is assigned only after payment, stock and points are done, so a
            // cancelled bill never uses up a sequence number.
            vo.StoIo.BillNo = SequenceUtil.GetSequenceNo();

            vo.StoIo.CreatedTime = Global.Now;
            // IoMode -1 is labelled as a retail sale out; every other value is labelled as a
            // retail return.
            vo.StoIo.IoTypeNameOfIoType = vo.StoIo.IoMode == -1 ? "零售出库" : "零售退货";
            // The bill is marked as not uploaded, so the offline uploader can pick it up later.
            vo.StoIo.StateNameOfState = OffLineRetailDataUploader.NOT_UPLOADED;

            #endregion
            #region 将单据持久化到本地
            // A separate copy made through Copy is stored, while vo itself goes on to AfterSave
            // and to printing.
            StoIoVO locateObj = new StoIoVO();
            locateObj.Copy(vo);
            Single<OffLineDBForBiz>.Instance.Store(locateObj);
            #endregion

            //后续处理
            ResultValue resultValue = new ResultValue();
            // The result object is vo itself, so in AfterSave the detail-list copy is skipped and
            // StoIo is copied from itself.
            resultValue.Obj = vo;
            resultValue.cashDetailList = vo.retailCashDetailList;
            resultValue.IsSuccess = true;

            AfterSave(vo, resultValue, context);
        }

        /// <summary>
        /// VIP积分处理
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="vo"></param>
        private void VipHandler(PosContext ctx, StoIoVO vo)
        {
            // For a return, the points paid with are given back and the earned amount and points
            // are taken away; for a VIP sale, the reverse happens. If the bill is neither a return
            // nor a VIP sale, integralAmt stays 0.
            double integralAmt = 0;
            if (ctx.Return)
            {
                //退货：返还使用的积分
                foreach (RetailCashDetail cash in vo.retailCashDetailList)
                {
                    if (cash.UseIntegral > 0)
                        vo.vip.VipIntegral += cash.UseIntegral;
                }
                // The bill's point-earning amount is computed after the payment lines are known,
                // because it is capped by the money actually paid.
                integralAmt = GetIntegralAmt(vo);
                vo.vip.CumulativeAmount -= integralAmt;
                // Points are the earning amount divided by the card's conversion rate, with the
                // fraction dropped. For example, 125 at rate 10 gives 12. A rate of 0 gives no
                // points instead of dividing by zero.
                int integral = vo.vip.ConversionIntegralOfT != 0 ? (int)(integralAmt / vo.vip.ConversionIntegralOfT) : 0;
                vo.vip.CumulativeIntegral -= integral;
                vo.vip.VipIntegral -= integral;

                if (Global.VipParamConfig.IsUseRecommedType)
                {
                    // The recommender's card gets the same amount and point change as the
                    // customer's, but only when recommending is enabled and a recommender card id
                    // is set.
                    if (!string.IsNullOrEmpty(ctx.VO.RecommenderVIP.VipId))
                    {
                        #region 对推荐人积分操作
                        vo.RecommenderVIP.CumulativeAmount -= integralAmt;
                        vo.RecommenderVIP.CumulativeIntegral -= integral;
                        vo.RecommenderVIP.VipIntegral -= integral;
                        #endregion
                    }
                }
            }
            else if (ctx.IsVip)
            {
                //销售：扣减使用的积分
                foreach (RetailCashDetail cash in vo.retailCashDetailList)
                {
                    if (cash.UseIntegral > 0)
                        vo.vip.VipIntegral -= cash.UseIntegral;
                }
                integralAmt = GetIntegralAmt(vo);
                vo.vip.CumulativeAmount += integralAmt;
                int integral = vo.vip.ConversionIntegralOfT != 0 ? (int)(integralAmt / vo.vip.ConversionIntegralOfT) : 0;
                vo.vip.CumulativeIntegral += integral;
                vo.vip.VipIntegral += integral;

                if (Global.VipParamConfig.IsUseRecommedType)
                {
                    if (!string.IsNullOrEmpty(ctx.VO.RecommenderVIP.VipId))
                    {
                        #region 对推荐人积分操作
                        vo.RecommenderVIP.CumulativeAmount += integralAmt;
                        vo.RecommenderVIP.CumulativeIntegral += integral;
                        vo.RecommenderVIP.VipIntegral += integral;
                        #endregion
                    }
                }
            }

            //生成Vip积分明细
            vo.vipintegralDetailList.Clear();
            foreach (RetailCashDetail cash in vo.retailCashDetailList)
            {
                NewVipIntegralDetail(vo, cash, integralAmt);
            }

            //升级提示
            if (!string.IsNullOrEmpty(vo.vip.NextLevelIdOfT) && vo.vip.ApplystandardOfVt > 0)
            {
                // The card qualifies for an upgrade once its cumulative amount has reached the
                // level's threshold. Because of the return, a qualifying customer card means the
                // recommender's check is skipped.
                if (vo.vip.ApplystandardOfVt - vo.vip.CumulativeAmount <= 0)
                {
                    ctx.MsgVO.CountlimiteEnqueue = string.Format("该VIP卡的累积积分为{0}，可以升级为：[{1}]。", vo.vip.CumulativeIntegral, vo.vip.VipTypeNameOfVt);
                    return;
                }
            }
            if (!string.IsNullOrEmpty(vo.RecommenderVIP.VipId) && !string.IsNullOrEmpty(vo.RecommenderVIP.NextLevelIdOfT) && vo.RecommenderVIP.ApplystandardOfVt > 0)
            {
                if (vo.RecommenderVIP.ApplystandardOfVt - vo.RecommenderVIP.CumulativeAmount <= 0)
                {
                    ctx.MsgVO.CountlimiteEnqueue = string.Format("该推荐人VIP卡的累积积分为{0}，可以升级为：[{1}]。", vo.RecommenderVIP.CumulativeIntegral, vo.RecommenderVIP.VipTypeNameOfVt);
                }
            }
        }

        /// <summary>
        /// 计算本单可积分金额：积分商品金额与非积分支付金额取小者
        /// </summary>
        /// <param name="vo"></param>
        /// <returns></returns>
        private double GetIntegralAmt(StoIoVO vo)
        {
            // Each point-earning line's amount is truncated to a whole number before it is added.
            int goodsAmt = 0;
            foreach (RetailDetail item in vo.retaildetaillist)
            {
                if (item.IsIntegral == 1)
                {
                    goodsAmt += (int)item.Amount;
                }
            }
            double cashAmt = 0;
            foreach (RetailCashDetail cash in vo.retailCashDetailList)
            {
                // Payments made with points converted to cash are left out, so points never earn
                // more points.
                if (cash.PayTypeId != "积分转现金")
                    cashAmt += cash.FactAmount;
            }
            // The result is the smaller of the two totals. For example, goods of 150.7 truncate to
            // 150; with 120 paid in cash, 120 is returned.
            if (goodsAmt > cashAmt)
                return cashAmt;
            else
                return goodsAmt;
        }

        /// <summary>
        /// 生成Vip积分明细
        /// </summary>
        /// <param name="vo"></param>
        /// <param name="cashDetail"></param>
        /// <param name="integralAmt"></param>
        private void NewVipIntegralDetail(StoIoVO vo, RetailCashDetail cashDetail, double integralAmt)
        {
            // A payment that used no points yields one earning row (IoFlag 1); a payment that used
            // points adds to the single spending row (IoFlag -1).
            if (cashDetail.UseIntegral == 0)
            {
                //增加积分
                foreach (RetailVipintegralDetail item in vo.vipintegralDetailList)
                {
                    if (item.IoFlag == 1)
                    {
                        // The earning row already holds the whole bill's integralAmt.
                        return;
                    }
                }
                RetailVipintegralDetail voDetail = new RetailVipintegralDetail();
                voDetail.DetailId = Guid.NewGuid().ToString();
                voDetail.BillId = vo.StoIo.BillId;
                voDetail.IoFlag = 1;
                voDetail.ConversionRate = vo.vip.ConversionIntegralOfT;
                // The earning row carries the whole bill's earning amount, and its points use the
                // card's conversion rate.
                voDetail.Amount = integralAmt;
                if (voDetail.ConversionRate != 0)
                    voDetail.Integral = (int)(voDetail.Amount / voDetail.ConversionRate);
                voDetail.VipId = vo.vip.VipId;
                vo.vipintegralDetailList.Add(voDetail);
            }
            else
            {
                //扣减积分
                foreach (RetailVipintegralDetail item in vo.vipintegralDetailList)
                {
                    if (item.IoFlag == -1)
                    {
                        // Each later points payment adds its amount to the existing spending row,
                        // and the row's points are recomputed from the new total. For example,
                        // payments of 5 and 3 at rate 100 give an amount of 8 and 800 points.
                        item.Amount += cashDetail.FactAmount;
                        item.Integral = (int)(item.Amount * Global.VipParamConfig.Integral2cashRate);
                        return;
                    }
                }
                RetailVipintegralDetail voDetail = new RetailVipintegralDetail();
                voDetail.DetailId = Guid.NewGuid().ToString();
                voDetail.BillId = vo.StoIo.BillId;
                voDetail.IoFlag = -1;
                // Spending rows use the global points-to-cash rate, not the card's conversion
                // rate.
                voDetail.ConversionRate = Global.VipParamConfig.Integral2cashRate;
                voDetail.Amount = cashDetail.FactAmount;
                voDetail.Integral = (int)(voDetail.Amount * Global.VipParamConfig.Integral2cashRate);
                voDetail.VipId = vo.vip.VipId;
                vo.vipintegralDetailList.Add(voDetail);
            }
        }

        /// <summary>
        /// 保存后续处理
        /// </summary>
        /// <param name="vo"></param>
        /// <param name="resultValue"></param>
        /// <param name="context"></param>
        private void AfterSave(StoIoVO vo, ResultValue resultValue, PosContext context)
        {
            // A null result queues a generic error and stops before any copying, printing or new
            // bill.
            if (resultValue == null)
            {
                context.MsgVO.CountlimiteEnqueue = "系统收银时发生未知错误，请与系统管理员联系！";
                return;
            }
            else
            {
                // A failed result with a message shows that message, but the code then goes on to
                // the success handling below.
                if (!resultValue.IsSuccess && !string.IsNullOrEmpty(resultValue.Message))
                {
                    GARTEDOR.UtilityTools.CommonTools.ShowMsg(resultValue.Message);
                }
            }
            // The result is cast to StoIoVO with as, so it must hold a StoIoVO; otherwise the
            // dereference throws.
            vo.StoIo.Copy((resultValue.Obj as StoIoVO).StoIo);
            #region
            // 结果就是本单（离线保存）时不用复制，先清空再从自身复制会把明细清掉
            if (resultValue.Obj != vo)
            {
                vo.DetailList.Clear();
                vo.DetailList.AddRange((resultValue.Obj as StoIoVO).DetailList);
                vo.gsDetailList.Clear();
                vo.gsDetailList.AddRange((resultValue.Obj as StoIoVO).gsDetailList);
            }
            #endregion
            // The success message shows the bill number that Save assigned.
            context.MsgVO.CountlimiteEnqueue = string.Format("零售单据保存成功。单据编号：[{0}]。", vo.StoIo.BillNo);
            // A receipt is printed only when the print setting is exactly 1.
            if (Global.PosConfig.IsPrintReport == 1)
                GARTEDOR.PosUI.Pos.Print.BrushCardManager.PrintPosSmallBill(vo.StoIo, vo.retaildetaillist, resultValue.cashDetailList, vo.DetailList, vo.vipintegralDetailList, vo.vip);
          
            // PriorBillId is what the reprint-previous-bill handler later reads.
            context.PriorBillId = vo.StoIo.BillId;
            // The context moves on to a fresh bill only after everything above has finished.
            PosExecuteHandler.CreateNewBill(context);
        }

        #region 零售单据信息的验证
        private bool ValidatDetail(PosContext ctx, StoIoVO vo)
        {
            string message;
            foreach (RetailDetail item in vo.retaildetaillist)
            {
                if (!item.Verify(out message))
                {
                    // The message from the detail's own check is prefixed so it reads as a
                    // bill-information error.
                    ctx.MsgVO.CountlimiteEnqueue = string.Format("零售单据信息, {0}", message);
                    return false;
                }
            }
            return true;
        }
        #endregion
    }
}
