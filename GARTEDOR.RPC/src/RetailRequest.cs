/*
 * Request for retail operations: Action picks one of fourteen operations, and the other fields
 * carry inputs for them, such as bill ids or numbers, a RetailBill, barcode data, goods id, color
 * and size, or a goods id list.
 */
using System;
using System.Collections.Generic;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC
{
    [JavaClass("GARTEDOR.RPC.RetailRequest")
    ]
    public class RetailRequest : Request
    {
        public enum ActionType
        {
            Load,
            GetByBillNo,
            GetByBillId,
            Save,
            Audit,
            GetGoods,
            GetStock,
            GetGoodsByBarcode,
            //检查库存（系统参数控制）
            CheckStock,
            Dispatch,
            GetPrice,
            /// <summary>
            /// 根据商品编号列表，获取商品库存。goodsNoList
            /// </summary>
            GetStockByGoodsNoList,
            GetQtyByGoodsIdList,
            QUERY_STOCK2
        }

        /// <summary>
        /// When never set, this holds Load, the first member.
        /// </summary>
        public ActionType Action;

        public string EmpId;

        public StoIoVO StoIoVO;

        public RetailBill RetailBill;

        public Barcode barcode;

        public string BillNo;

        public string BillId;

        public bool OneStepService;

        public bool IsStock;

        public RetailGsDetail RetailGsDetail;

        public string GoodsNo;

        public string GoodsId;

        public string BarcodeNo;

        public string CodeType;

        public string ShopId;

        public string color;

        public string sizeValue;

        /// <summary>
        /// Both collections start empty so callers can add to them directly; every other reference
        /// field starts null.
        /// </summary>
        public List<string> GoodsIdList = new List<string>();

        public RetailCashDetailList retailCashDetailList = new RetailCashDetailList();
    }
}
