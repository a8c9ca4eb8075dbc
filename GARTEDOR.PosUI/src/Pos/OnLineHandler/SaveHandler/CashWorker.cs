/*
 * Runs the payment step of the online save as an IPosSaveWorker. Handle returns false to stop the
 * save when the user declines a gifts-only bill, lacks the cashier privilege, or cancels the cash
 * form. Otherwise it returns true. When payment is taken, it stores the payment lines on ctx.VO. A
 * gifts-only bill that the user confirms skips payment and returns true without setting payment
 * lines.
 */
using GARTEDOR.MOD;
using GARTEDOR.PosUI.Pos.Print;
using GARTEDOR.PosUI.Pos.INPUT;

namespace GARTEDOR.PosUI.Pos.OnLineHandler.SaveHandler
{
    public class CashWorker : IPosSaveWorker
    {
        #region IPosSaveWorker 成员

        public bool Handle(PosContext ctx)
        {
            #region 收银
            GARTEDOR.MOD.StoIoVO vo = ctx.VO;
            RetailCashDetailList cashDetailList = null;
            //如果所有商品明细都为赠品, 则不收银
            bool GivenGoodsFlag = true;
            // The flag is cleared by any line with a nonzero sale price, so it stays true only
            // when every line is free.
            foreach (RetailDetail detail in vo.retaildetaillist)
            {
                if (detail.SalePrice != 0)
                    GivenGoodsFlag = false;
            }
            //提示所有商品明细都为赠品
            if (GivenGoodsFlag)
            {
                if (!GARTEDOR.UtilityTools.CommonTools.Confirm("该零售单商品明细都为赠品，是否确认保存?"))
                    return false;
            }

            if (!GivenGoodsFlag)
            {
                // The privilege check takes only the action type. A missing privilege shows a
                // warning dialog rather than queuing a message on the context.
                if (GARTEDOR.CommonData.Privilege.Instance.HasPosPrivilege(GARTEDOR.CommonData.Privilege.PosActionType.收银操作))
                {
                    vo.StoIo.AuditedBy = GARTEDOR.CommonData.Global.User.EmpName;
                    vo.StoIo.AuditedTime = GARTEDOR.CommonData.Global.Now;

                    //收银
                    try
                    {
                        // Customer display errors are ignored, so payment can go ahead without the
                        // display.
                        GARTEDOR.Hardware.POS.VFD.DisplayNums(string.Format("应收金额：{0}", ctx.VO.StoIo.Amount));
                    }
                    catch { }
                    // Returns use the return cash form and sales the normal one; cancelling either
                    // form makes Handle return false.
                    if (ctx.Return)
                    {
                        if (!GARTEDOR.PosUI.Cash.CashForm_Return_New.Cash(ctx.RetailPosForm, vo, out cashDetailList))
                        {
                            return false;
                        }
                    }
                    else
                    {
                        if (!GARTEDOR.PosUI.Cash.CashForm.Cash(ctx.RetailPosForm, vo, out cashDetailList))
                        {
                            return false;
                        }
                    }
                    vo.retailCashDetailList = cashDetailList;
                }
                else
                {
                    GARTEDOR.UtilityTools.CommonTools.ShowWarning("您没有收银权限，请与系统管理员联系。");
                    return false;
                }
            }
            #endregion

            return true;
        }

        #endregion
    }
}
