/*
 * Asks for reference info on one goods Id over a date range; unset dates stay DateTime.MinValue
 * and Days stays zero.
 */
using System;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC
{
    [JavaClassAttribute("GARTEDOR.RPC.GoodsRefInfoQueryARequest")]
    public class GoodsRefInfoQueryARequest: Request{

        public string GoodsId = null;//商品Id
        public DateTime BeginDate;//开始时间
        public DateTime EndDate;//结束时间
        public int Days;//天数    
        
    }
}
