/*
 * Save step that calls PosExecuteHandler.NewGsDetail on the bill's detail list and always returns
 * true, whatever that call did.
 */
using GARTEDOR.PosUI.Pos.INPUT;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.CommonData;

namespace GARTEDOR.PosUI.Pos.OnLineHandler.SaveHandler
{
    public class GsDetailCreater : IPosSaveWorker
    {
        #region IPosSaveWorker 成员

        public bool Handle(PosContext ctx)
        {
            PosExecuteHandler.NewGsDetail(ctx.VO.retaildetaillist);
            return true;
        }

        #endregion
    }
}
