/*
 * Customer account query filters: Action starts as Load, each text filter starts null and
 * ShowGoods starts false, so only the fields a caller sets carry a value.
 */
using System;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC
{
    [JavaClassAttribute("GARTEDOR.RPC.CustomerAccountQueryRequest")]
    public class CustomerAccountQueryRequest : QueryRequest
    {
        public enum ActionMode { Load, Query }

        public ActionMode Action = ActionMode.Load;

        public string BillDate0 = null;//开始日期
        public string BillDate1 = null;//结束日期
        public string CustomerTypeId = null;//客户类型
        public string CustomerId = null;//客户Id
        public bool ShowGoods = false;//是否显示商品
    }
}
