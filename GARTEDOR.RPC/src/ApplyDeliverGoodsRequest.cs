/*
 * Carries an apply-deliver-goods bill to the remote side: ActionMode selects the operation, and
 * ApplyDeliverGoods or ApplyDeliverGoodsVO holds the bill data it works on.
 */
using GARTEDOR.MOD;

namespace GARTEDOR.RPC
{
    [JavaClassAttribute("GARTEDOR.RPC.ApplyDeliverGoodsRequest")]
    public class ApplyDeliverGoodsRequest : BillRequest
    {
        public enum ActionType
        {
            Load,   // 载入
            Get,    // 编辑
            Insert, 
            Update,
            DoUpdate,               //保存
            Deliver,               //发货
            GetWithStockQty,        //发货查询库存
            ModifyStatus,
        }

        /// <summary>
        /// Left unset, this is Load, the first member.
        /// </summary>
        public ActionType ActionMode;
        public ApplyDeliverGoods ApplyDeliverGoods;

        public ApplyDeliverGoodsVO ApplyDeliverGoodsVO;
    }
}
