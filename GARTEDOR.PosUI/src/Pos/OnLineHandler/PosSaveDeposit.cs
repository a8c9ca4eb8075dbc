/*
 * When the 保存定金 action fires, the goods on the current sale become a retail deposit bill, which is
 * then audited, and the till starts a new sale. A sale in return mode, or one with no lines, is
 * refused with a message.
 */
using GARTEDOR.MOD;
using GARTEDOR.SalesUI;

namespace GARTEDOR.PosUI.Pos.OnLineHandler
{
    /// <summary>
    /// 保存定金：当前零售单的商品开成零售定金单（零售定金单编辑），存下并审核后收银台换一张新单
    /// </summary>
    public class PosSaveDeposit : IPosHandler
    {
        public PosActionEnu Action
        {
            get { return PosActionEnu.保存定金; }
        }

        public void Register(PosContext ctx)
        {
            // Removing the handler first keeps a single subscription even if Register runs more
            // than once.
            ctx.ActionChanged -= ctx_ActionChanged;
            ctx.ActionChanged += ctx_ActionChanged;
        }

        private void ctx_ActionChanged(PosContext ctx, PosActionEnu action)
        {
            if (action != PosActionEnu.保存定金) return;
            if (ctx.Return)
            {
                ctx.MsgVO.CountlimiteEnqueue = "退货状态不能保存定金。";
                return;
            }
            if (ctx.VO.retaildetaillist.Count == 0)
            {
                ctx.MsgVO.CountlimiteEnqueue = "请先输入商品；";
                return;
            }
            RetailDepositVO saved = null;
            // The callback keeps the saved deposit. A false result means the cashier cancelled,
            // and the sale stays as it was.
            if (!RetailDepositEditForm.ShowAdd(null, ctx.VO, delegate(RetailDepositVO vo) { saved = vo; })) return;
            // 收下的定金审核后才能在收银台使用
            RetailDepositEditForm.ShowAudit(null, saved.RetailDeposit, null);
            PosExecuteHandler.CreateNewBill(ctx);
        }
    }
}
