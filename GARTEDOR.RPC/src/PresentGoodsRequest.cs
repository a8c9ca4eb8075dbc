/*
 * Query request for present goods. Action picks one of six operations from Query to Refresh, and
 * the fields carry an id, a warehouse id, a PresentGoods object, a version timestamp, and goods
 * number and name filters.
 */
using System;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC
{
    [JavaClass("GARTEDOR.RPC.PresentGoodsRequest")]
    public class PresentGoodsRequest : QueryRequest
    {

        public ActionType Action;
        public string PkId;
        public string WarehouseId;
        public PresentGoods presentGoods;
        public DateTime Version;
        /// <summary>
        /// 查询条件：商品编号
        /// </summary>
        public string GoodsNo;
        /// <summary>
        /// 查询条件：商品名称
        /// </summary>
        public string GoodsName;

        public enum ActionType
        {
            Query,
            Get,
            Insert,
            Update,
            Delete,
            Refresh
        }
    }
}
