/*
 * Names one data-correction job for the remote side to run: Action picks the job, and the stock,
 * customer, supplier, bill, payable, receivable, deliver-goods and VIP Id fields carry its inputs.
 * Action starts as None and every record field starts null, so a caller sets only what the chosen
 * job uses.
 */
using System;
using System.Collections.Generic;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC
{
    [JavaClassAttribute("GARTEDOR.RPC.UpdateErrorRequest")]
    public class UpdateErrorRequest : QueryRequest
    {
        public enum ActionType
        {
            None,
            UpdateStoIoTagPriceAndAmount,
            UpdateSaleOrderTagPriceAndAmount,
            UpdatePurchOrderTagPriceAndAmount,
            UpdateErrorVipIntegral,
            UpdateErrorVipIntegral2,
            UpdateStock,
            UpdateCustomer,
            UpdateSupplier,
            RecreateStoIoDetail,
            ClearStoIoDetail,
            SetStoIoBillStateFlagToTP,
            UpdatePurchReturnPrice,
            UpdateStoIo_CostAmt,
            UpdatePurchInDetailPriceAndAmount,
            UpdateAmount_SalePriceQty,
            UpdateAmount_PriceQty,
            UpdateRetail_PriceAndAmount,
            UpdatePurchOrderRecQtyAndAmount,
            UpdateSaleOrderDeliveryQtyAndAmount,
            UpdateStoIoMaster,
            UpdatePayableByPurchIn,
            UpdateRecBySaleOut,
            UpdateApplyDeliverGoodsQty,
            UpdateFifo, //校正先进先出表
            GoodsSaveToWarehouse,//更改门店商品直配仓库，初始化配送数量
        }

        /// <summary>
        /// A request left unset carries None, which is not a real job.
        /// </summary>
        public ActionType Action = ActionType.None;
        public Stock stock = null;
        public Customer customer = null;
        public Supplier supplier = null;
        public string billId = null;
        public StoIo stoIo = null;
        public Payable payable = null;
        public Receivable receivable = null;
        public ApplyDeliverGoods applyDeliverGoods = null;
        /// <summary>
        /// Starts as an empty list rather than null, so callers can add Ids directly.
        /// </summary>
        public List<string> VipIdList = new List<string>();
    }
}
