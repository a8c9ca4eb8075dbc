/*
 * Purchase-order request. ActionMode, one of twelve ActionType values, picks the operation; the
 * order travels as PurchOrder and/or PurchOrderVO, and Rpc serializes all public fields under the
 * JavaClass alias.
 */
using System;

using MOD = GARTEDOR.MOD;

namespace GARTEDOR.RPC
{
    #region PurchOrderRequest
    /// <summary>
    /// 采购订单请求
    /// </summary>
    [MOD.JavaClass("GARTEDOR.RPC.PurchOrderRequest")]
    public class PurchOrderRequest : BillRequest
    {
        /// <summary>
        /// 操作编码
        /// </summary>
        public ActionType ActionMode;
        public MOD.PurchOrder PurchOrder;
        public MOD.PurchOrderVO PurchOrderVO;       
        /// <summary>
        /// These are loose string keys sent beside the order objects; nothing here checks or
        /// combines them.
        /// </summary>
        public String GoodsId;
        public String WarehouseId;
        public String Color;
        public String SizeValue;
        public String Property1;
        public String Property2;
        public String Property3;

        public PurchOrderRequest() { }

        public enum ActionType
        {
            Load,//浏览brow
            Get,//修改
            GetOrderAndStock,//查询订单和库存明细
            GetStock,//查询库存明细
            Insert,//新增
            Update,//更改
            Audit,//审核
            UnAudit,//反审核
            Cancel,//取消
            Delete,//删除
            GetStateList,//获取订单状态列表
            FillDetail
        }
    }
    #endregion PurchOrderRequest

}
