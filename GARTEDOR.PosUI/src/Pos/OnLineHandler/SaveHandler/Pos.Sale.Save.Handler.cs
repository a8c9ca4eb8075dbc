/*
 * Save step that hands the bill and its return flag to StoIoDispatcher and passes back its result.
 */
namespace GARTEDOR.PosUI.Pos.OnLineHandler.SaveHandler
{
    public class DispatchWorker : IPosSaveWorker
    {
        public bool Handle(PosContext ctx)
        {
            return StoIoDispatcher.Dispatch(ctx.VO, ctx.Return);
        }
    }
}
