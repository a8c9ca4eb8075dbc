/*
 * Online handler for both the save and print-bill actions. It stamps the bill's dates, then runs
 * an ordered chain of save workers. When every worker succeeds, it sends the bill, its cash
 * details and the stock flag to RetailPosVO.SaveRetailPos. On success, AfterSave copies the saved
 * bill back, reports the result and VIP points, and optionally opens the cash box and prints the
 * receipt. It then records the saved bill's id and starts a new bill. Register must hook it to
 * ctx.ActionChanged first.
 */
using System;
using System.Collections.Generic;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.PosUI.Device;
using System.Windows.Forms;
using GARTEDOR.CommonData;
using GARTEDOR.UtilityTools;
using GARTEDOR.PosUI.Pos.Print;
using GARTEDOR.PosUI.Pos.OnLineHandler.SaveHandler;
using GARTEDOR.RPC.PROXY;
using GARTEDOR.BLL;

namespace GARTEDOR.PosUI.Pos.OnLineHandler
{
    public class PosSave : IPosHandler
    {
        #region IPosHandler 成员

        public PosActionEnu Action
        {
            get { return PosActionEnu.保存; }
        }

        public void Register(PosContext ctx)
        {
            ctx.ActionChanged -= new PosContext.ActionChangedHander(ctx_ActionChanged);
            ctx.ActionChanged += new PosContext.ActionChangedHander(ctx_ActionChanged);
        }

        #endregion

        #region private 实现

        private void ctx_ActionChanged(PosContext ctx, PosActionEnu action)
        {
            switch (action)
            {
                case PosActionEnu.保存:
                // Saving and printing a bill share the same save path.
                case PosActionEnu.打单:
                    Save(ctx, ctx.VO);
                    break;
                default:
                    break;
            }
        }

        #region IPosSaveWorker

        /// <summary>
        /// The worker chain is built on the first save and reused by later saves on the same
        /// handler instance.
        /// </summary>
        List<IPosSaveWorker> logicList = null;
        #endregion

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="context"></param>
        /// <param name="vo"></param>
        private void Save(PosContext context, StoIoVO vo)
        {
            //非牵引单零售单表头单据日期取当前日期
            if (!vo.isDateChanged)
            {
                // A bill date the user changed is kept; otherwise the bill is dated at the save
                // moment.
                vo.BillDate = Global.Now;
            }

            //零售单表头创建时间取当前日期
            vo.CreatedTime = Global.Now;

            // Workers run in this order: validation, stock check, GsDetailCreater, dispatch, then
            // cash.
            if (logicList == null)
            {
                logicList = new List<IPosSaveWorker>();
                logicList.Add(new ValidateWorker());
                logicList.Add(new CheckStockWorker());
                logicList.Add(new GsDetailCreater());
                logicList.Add(new DispatchWorker());
                logicList.Add(new CashWorker());
            }

            foreach (IPosSaveWorker worker in logicList)
            {
                System.Console.WriteLine(String.Format("------{1} {0:HH:mm:ss.fff}", DateTime.Now,worker.ToString()));
                // The first worker that returns false stops the save, and the bill is never sent
                // to SaveRetailPos.
                if (!worker.Handle(context)) return;
            }

            ResultValue resultValue;
            try
            {
                // The result is handed to AfterSave only if SaveRetailPos returns without
                // throwing.
                resultValue = RetailPosVO.SaveRetailPos(vo, vo.retailCashDetailList, context.IsStock);
                System.Console.WriteLine(String.Format("------ RetailPosVO.SaveRetailPos {0:HH:mm:ss.fff}", DateTime.Now));
                AfterSave(vo, resultValue, context);
                System.Console.WriteLine(String.Format("------ AfterSave(vo, resultValue, context); {0:HH:mm:ss.fff}", DateTime.Now));
            }
            catch (Exception ex)
            {
                // Exceptions from the save or from AfterSave are shown and swallowed. In that case
                // the bill is not reset and no new bill is started.
                CommonTools.ShowError(ex);
            }
        }

        private void AfterSave(StoIoVO vo, ResultValue resultValue, PosContext context)
        {
            // A null result gets a generic error message, and the current bill is left in place.
            if (resultValue == null)
            {
                context.MsgVO.CountlimiteEnqueue = "系统收银时发生未知错误，请与系统管理员联系！";
                return;
            }

            // A failed save shows its message, if any, and returns before the bill is copied back or reset.
            if (!resultValue.IsSuccess)
            {
                if (!string.IsNullOrEmpty(resultValue.Message))
                {
                    CommonTools.ShowMsg(resultValue.Message);
                }
                return;
            }

            // The shift record returned with a successful save replaces the global one.
            Global.RtlShiftRecord = resultValue.RtlShiftRecord;
            // The server's copy of the bill overwrites the local one, so the bill number reported
            // next comes from the saved result.
            vo.Copy(resultValue.Obj as StoIoVO);
            context.MsgVO.CountlimiteEnqueue = String.Format("零售单据保存成功。单据编号：[{0}]。", vo.BillNo);

            if (context.IsVip)
            {
                context.MsgVO.CountlimiteEnqueue = "该VIP消费后，累计积分：[" + vo.vip.CumulativeIntegral + "]，可用积分：[" + vo.vip.VipIntegral + "]；";

                VipUpgradeList vipUpgradeList = VipUpgradeProxy.SelectWithByRefBillId(vo.BillId);
                // An upgrade message appears only when exactly one upgrade record refers to this
                // bill.
                if (vipUpgradeList != null && vipUpgradeList.Count == 1)
                {
                    context.MsgVO.CountlimiteEnqueue = "该VIP升级为：[" + vo.vip.VipTypeNameOfT + "]";
                }
            }

            if (Global.PosConfig.IsPrintReport == 1)
            {
                if (BrushCardManager.PrintConfig.HasCashBox)
                {
                    new CashBox().Open();
                }

                bool goon = true;
                // Printing goes ahead unless confirmation is enabled (== 1) and the cashier
                // declines. The cash box opens before the question, so it opens even when printing
                // is declined.
                if(Global.BizParamConfig.PosNeedConfirmBeforePrint == 1)
                {
                    if (!CommonTools.Confirm("是否打印小票？\r\n是：打印；否：不打印。"))
                    {
                        goon = false;
                    }
                }

                if (goon)
                {
                    BrushCardManager.PrintPosSmallBill(vo.StoIo, vo.retaildetaillist, resultValue.cashDetailList, vo.DetailList, vo.vipintegralDetailList, vo.vip);
                }
            }
            // The saved bill's id is stored as PriorBillId before CreateNewBill starts a fresh
            // bill on the context.
            context.PriorBillId = vo.StoIo.BillId;
            PosExecuteHandler.CreateNewBill(context);
        }
        #endregion
    }
}
