/*
 * Five online handlers, each reporting one PosActionEnu value and subscribing to
 * ctx.ActionChanged, and each ignoring every other action. They return to goods entry, show the
 * stock query form, open the stock-deduction bill flow, open the remark input, and cancel the
 * current bill after confirmation.
 */
using System;
using GARTEDOR.PosUI.Pos;

namespace GARTEDOR.PosUI.Pos.OnLineHandler
{
    public class PosToInputState : IPosHandler
    {
        #region IHander 成员
        public PosActionEnu Action
        {
            get
            {
                return PosActionEnu.返回录入状态;
            }
        }
        #endregion

        #region IPosFunction 成员

        public void Register(PosContext ctx)
        {
            // Removing the handler first means a repeated Register leaves one subscription, so the
            // action does not run twice.
            ctx.ActionChanged -= new PosContext.ActionChangedHander(ctx_ActionChanged);
            ctx.ActionChanged += new PosContext.ActionChangedHander(ctx_ActionChanged);
        }

        private void ctx_ActionChanged(PosContext ctx, PosActionEnu action)
        {
            switch (action)
            {
                case PosActionEnu.返回录入状态:
                    // Puts the bill back into goods entry and hands keyboard focus to the goods
                    // inputer.
                    ctx.RetailState = RetailState.录入商品;
                    ctx.RetailPosForm.GoodsInputer.SetFocus();
                    break;
                default:
                    return;
            }
        }

        #endregion
    }

    public class PosQueryStock : IPosHandler
    {
        #region IHander 成员
        public PosActionEnu Action
        {
            get
            {
                return PosActionEnu.查询库存;
            }
        }
        #endregion

        public void Register(PosContext ctx)
        {
            ctx.ActionChanged -= new PosContext.ActionChangedHander(ctx_ActionChanged);
            ctx.ActionChanged += new PosContext.ActionChangedHander(ctx_ActionChanged);
        }
        private void ctx_ActionChanged(PosContext ctx, PosActionEnu action)
        {
            switch (action)
            {
                case PosActionEnu.查询库存:
                    // Opens the stock query with the retail form as owner; nothing on the bill
                    // changes here.
                    PosUI.PosReport.QueryStockForm.ShowForm(ctx.RetailPosForm);
                    break;
                default:
                    return;
            }
        }

    }


    /// <summary>
    /// 扣库存：选本店一张未扣库存（未审核）的零售单，在补扣库存窗体中出库
    /// </summary>
    public class PosDispatch : IPosHandler
    {
        public PosActionEnu Action
        {
            get { return PosActionEnu.扣库存; }
        }

        public void Register(PosContext ctx)
        {
            ctx.ActionChanged -= new PosContext.ActionChangedHander(ctx_ActionChanged);
            ctx.ActionChanged += new PosContext.ActionChangedHander(ctx_ActionChanged);
        }

        /// <summary>
        /// All these handlers share one event, so each must filter by action; this one returns
        /// early for anything but 扣库存.
        /// </summary>
        private void ctx_ActionChanged(PosContext ctx, PosActionEnu action)
        {
            if (action != PosActionEnu.扣库存) return;
            // The dispatch form opens only when the selection form returns a bill, not null.
            MOD.StoIo bill = StoIoUI.SelectShopBillForm.Select(ctx.RetailPosForm, "扣库存", "RO");
            if (bill != null) SalesUI.DispatchEditForm.show(ctx.RetailPosForm, bill);
        }
    }

    public class PosInputRemark : IPosHandler
    {
        #region IHander 成员
        public PosActionEnu Action
        {
            get
            {
                return PosActionEnu.录入备注;
            }
        }
        #endregion

        public void Register(PosContext ctx)
        {
            ctx.ActionChanged -= new PosContext.ActionChangedHander(ctx_ActionChanged);
            ctx.ActionChanged += new PosContext.ActionChangedHander(ctx_ActionChanged);
        }
        private void ctx_ActionChanged(PosContext ctx, PosActionEnu action)
        {
            switch (action)
            {
                case PosActionEnu.录入备注:
                    // Shows RemarkInputCtl through the floating-control helper.
                    Pos.INPUT.FloatingControlHelper.Instance.Input<Pos.INPUT.INPUTCTL.RemarkInputCtl>(ctx);
                    break;

                default:
                    return;
            }
        }

    }

    public class PosCancelBill : IPosHandler
    {
        #region IHander 成员
        public PosActionEnu Action
        {
            get
            {
                return PosActionEnu.取消单据;
            }
        }
        #endregion

        public void Register(PosContext ctx)
        {
            ctx.ActionChanged -= new PosContext.ActionChangedHander(ctx_ActionChanged);
            ctx.ActionChanged += new PosContext.ActionChangedHander(ctx_ActionChanged);
        }

        private void ctx_ActionChanged(PosContext ctx, PosActionEnu action)
        {
            switch (action)
            {
                case PosActionEnu.取消单据 :
                    // Only a confirmed cancel creates a new bill through PosExecuteHandler and
                    // flags the form for reset; declining leaves the current bill as it was.
                    if (GARTEDOR.UtilityTools.CommonTools.Confirm("取消当前零售单？"))
                    {
                        PosExecuteHandler.CreateNewBill(ctx);
                        ctx.ResetFormState = true;
                    }
                    break;
                default:
                    return;
            
            }
        }
    }

}
