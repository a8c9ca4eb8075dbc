/*
 * Offline handler for the "delete current row" action. It removes the detail line selected in the
 * retail form's detail view from the bill's detail list, then re-totals the bill. The handler acts
 * only after Register has hooked it to the context's OffLineActionChanged event.
 */
using System;
using System.Collections.Generic;
using GARTEDOR.PosUI.Pos;
using GARTEDOR.UtilityControls;
using GARTEDOR.RPC;
using GARTEDOR.CommonData;
using GARTEDOR.UtilityTools;
using GARTEDOR.PosUI.Device;
using GARTEDOR.PosUI.Pos.Print;
using GARTEDOR.BLL;
using System.Windows.Forms;
using GARTEDOR.MOD;

namespace GARTEDOR.PosUI.Pos.OffLineHandler
{
    public class PosOffLineDeleteCurrentDetail : IPosHandler
    {
        #region IPosHandler 成员

        public PosActionEnu Action
        {
            get { return PosActionEnu.删除当前行; }
        }

        public void Register(PosContext ctx)
        {
            // Removing before adding means calling Register twice still leaves one subscription,
            // because delegates to the same method and target compare equal.
            ctx.OffLineActionChanged -= new PosContext.ActionChangedHander(ctx_ActionChanged);
            ctx.OffLineActionChanged += new PosContext.ActionChangedHander(ctx_ActionChanged);
        }

        #endregion

        #region private 实现

        private void ctx_ActionChanged(PosContext ctx, PosActionEnu action)
        {
            switch (action)
            {
                case PosActionEnu.删除当前行:
                    // With no selected row there is nothing to delete, and the later DetailId
                    // access would fail.
                    if (ctx.RetailPosForm.RetailDetailView.CurrentDetail == null) return;

                    // Matching is by DetailId, not by reference. The loop runs from the end and
                    // breaks after the first match, so only one line is removed. Removing inside
                    // the loop is safe because the loop exits right after the Remove.
                    for (int i = ctx.VO.retaildetaillist.Count - 1; i > -1; i--)
                    {
                        RetailDetail curDetail = ctx.VO.retaildetaillist[i];
                        if (string.Equals(curDetail.DetailId, ctx.RetailPosForm.RetailDetailView.CurrentDetail.DetailId))
                        {
                            ctx.VO.retaildetaillist.Remove(curDetail);//删除数据
                            // The totals are recomputed with no triggering detail, since the
                            // changed line is gone.
                            PosExecuteHandler.SummaryDetail(null, ctx);//汇总整单
                            break;
                        }
                    }
                    break;
                default:
                    break;
            }
        }



        #endregion
    }
}
