/*
 * Deletes the row currently selected in the retail detail grid when the delete-current-row action
 * arrives on the online event, then recalculates the bill totals. The action only takes effect
 * while the grid itself has focus and has a current row, so the same shortcut pressed from the
 * goods input does nothing.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GARTEDOR.PosUI.Pos.INPUT.INPUTCTL;
using GARTEDOR.PosUI.Pos.Shortcuts;
using GARTEDOR.PosUI.Cash;
using GARTEDOR.CommonData;
using GARTEDOR.Login;
using GARTEDOR.MOD;

namespace GARTEDOR.PosUI.Pos.OnLineHandler
{
    /// <summary>
    /// 删除当前行
    /// </summary>
    public class PosDeleteCurrentDetail : IPosHandler
    {
        #region IPosHandler 成员

        public PosActionEnu Action
        {
            get { return PosActionEnu.删除当前行; }
        }

        public void Register(PosContext ctx)
        {
            ctx.ActionChanged -= new PosContext.ActionChangedHander(ctx_ActionChanged);
            ctx.ActionChanged += new PosContext.ActionChangedHander(ctx_ActionChanged);
        }

        private void ctx_ActionChanged(PosContext ctx, PosActionEnu action)
        {
            if (PosActionEnu.删除当前行 != action)
                return;

            if (!ctx.RetailPosForm.RetailDetailView.Focused)
            {
                return;
            }

            if (null == ctx.RetailPosForm.RetailDetailView.CurrentDetail)
                return;

            // Rows are matched by DetailId, and only the last matching row is removed; the loop
            // runs backwards and breaks right after Remove, so it never continues over the list it
            // has just changed.
            for (int i = ctx.VO.retaildetaillist.Count - 1; i > -1; i--)
            {
                RetailDetail detail = ctx.VO.retaildetaillist[i];
                if (string.Equals(detail.DetailId, ctx.RetailPosForm.RetailDetailView.CurrentDetail.DetailId))
                {
                    ctx.VO.retaildetaillist.Remove(detail);
                    PosExecuteHandler.SummaryDetail(null, ctx);
                    break;
                }

            }
        }

        #endregion
    }
}
