/*
 * One save step that checks stock before a sale is stored. It passes at once for returns or when
 * negative stock is allowed. Otherwise, when stock is short, it either asks the cashier or blocks
 * the save.
 */
using System;
using GARTEDOR.CommonData;
using GARTEDOR.RPC;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.PosUI.Pos.OnLineHandler.SaveHandler
{
    /// <summary>
    /// 保存前检查库存：允许负库存或退货时不检查；库存不足时，系统参数“负库存允许保存”决定由收银员确认还是不能保存
    /// </summary>
    public class CheckStockWorker : IPosSaveWorker
    {
        public bool Handle(PosContext ctx)
        {
            if (ctx.Return || Global.BizParamConfig.AllowNegativeStock == 1) return true;
            string msg;
            try
            {
                if (RetailPosVO.IsEnoughStock(ctx.VO.retaildetaillist, ctx.VO.StoIo.WarehouseId, Global.BizParamConfig, out msg))
                    return true;
            }
            catch (Exception ex)
            {
                // An error during the check blocks the save instead of letting it through.
                CommonTools.ShowError(ex);
                return false;
            }
            if (Global.BizParamConfig.AllowSaveWhenNegativeStock == 1)
            {
                // The cashier's answer decides: declining stops the save.
                return CommonTools.Confirm(msg);
            }
            // Only the part of the message before its last "以上商品" is shown, inside the blocking
            // warning.
            CommonTools.ShowWarning("存在以下商品库存不足，系统不允许保存。\r\n\r\n{0}", msg.Substring(0, msg.LastIndexOf("以上商品")));
            return false;
        }
    }
}
