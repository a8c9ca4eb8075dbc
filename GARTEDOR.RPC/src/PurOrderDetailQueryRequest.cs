/*
 * Extends QueryRequest with filter fields for order detail lookups. Every field is plain data that
 * the caller fills before sending, and any string left unset stays null.
 */
using System;
using GARTEDOR.MOD;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.RPC
{
    [JavaClass("GARTEDOR.RPC.PurOrderDetailQueryRequest")]
    public class PurOrderDetailQueryRequest : QueryRequest
    {
        #region 符合条件的request参数。
        /// <summary>
        /// 供应商ID
        /// </summary>
        public String SupplierId;
        /// <summary>
        /// 商品ID
        /// </summary>
        public String GoodsId;
        /// <summary>
        /// 仓库ID
        /// </summary>
        public String WarehouseId;
        /// <summary>
        /// 订单开始日期
        /// </summary>
        public String StartDate;
        /// <summary>
        /// 订单结束日期
        /// </summary>
        public String EndDate;
        /// <summary>
        /// 业务员ID
        /// </summary>
        public String EmpId;
        /// <summary>
        /// 订单号
        /// </summary>
        public String BillNo;
        /// <summary>
        /// 订单类型,包括：采购单，退货申请单
        /// </summary>
        public Int32 OrderType;
        /// <summary>
        /// 采购业务类型：购销、代销
        /// </summary>
        public String PurchBizType;
        /// <summary>
        /// 是否查询执行超市的单据信息
        /// </summary>
        public Boolean IsQueryExceed;
        #endregion

        /// <summary>
        /// The constructor sets nothing, so OrderType starts at 0 and IsQueryExceed at false, the
        /// Int32 and Boolean defaults. StartDate and EndDate are strings, not DateTime, so no date
        /// checking happens here.
        /// </summary>
        public PurOrderDetailQueryRequest()
        {

        }
    }
}
