/*
 * Handles the salesperson card-swipe action by opening a floating input control for choosing the
 * salesperson. When IsRetailMultiSalesman is 0, the single-person control is used. When it is 1,
 * the multi-salesman control is used, and any exception it raises is shown in an error dialog. Any
 * other value of the setting does nothing.
 */
using System;
using GARTEDOR.PosUI.Pos.INPUT;
using GARTEDOR.PosUI.Pos.INPUT.INPUTCTL;
using GARTEDOR.UtilityTools;
using GARTEDOR.CommonData;

namespace GARTEDOR.PosUI.Pos.OnLineHandler
{
    /// <summary>
    /// 实现：营业员刷卡
    /// </summary>
    public class PosEmp : GARTEDOR.PosUI.Pos.IPosHandler
    {
        #region IPosHandler 成员

        public PosActionEnu Action
        {
            get { return PosActionEnu.营业员刷卡; }
        }

        public void Register(PosContext ctx)
        {
            // Removing the handler before adding it keeps a single subscription, even if Register
            // is called more than once.
            ctx.ActionChanged -= new PosContext.ActionChangedHander(ctx_ActionChanged);
            ctx.ActionChanged += new PosContext.ActionChangedHander(ctx_ActionChanged);
        }

        #endregion

        private void ctx_ActionChanged(PosContext ctx, PosActionEnu action)
        {
            switch (action)
            {
                case PosActionEnu.营业员刷卡:
                    #region 新版本人员选择控件
                    if (CommonData.Global.BizParamConfig.IsRetailMultiSalesman == 0)
                    {
                        FloatingControlHelper.Instance.Input<EmpInputCtl>(ctx);
                    }
                    else if (CommonData.Global.BizParamConfig.IsRetailMultiSalesman == 1)
                    {
                        try
                        {
                            // Only the multi-salesman control is wrapped, so an exception from the
                            // single-person control propagates to the caller.
                            FloatingControlHelper.Instance.Input<MultiSalesmanInputCtl>(ctx);
                        }
                        catch (Exception ex)
                        {
                            CommonTools.ShowError(ex);
                        }
                    }
                    #endregion
                    break;
            }
        }
    }
}
