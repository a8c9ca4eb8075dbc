/*
 * Request for price types that holds an action, a PriceTypeId with a Version timestamp, and an
 * optional Master with its DetailList.
 */
using System;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.SYS {
    [JavaClass("GARTEDOR.RPC.SYS.AspPricetypeRequest")]
    public class AspPricetypeRequest : Request 
    {
        public enum ActionType
        {
            Save,              // 保存	

            Get,                  // 加载单张单据

            GetAll,             // 获取最新数据

            Delete,             // 删除

        }
        /// <summary>
        /// An unset ActionMode is Save, the first member with value 0.
        /// </summary>
        public ActionType ActionMode;

        public string PriceTypeId;

        /// <summary>
        /// A value type, so it holds default(DateTime) when unset rather than null.
        /// </summary>
        public DateTime Version;       // 时间戳

        
        public AspPriceType Master = null;

        public AspPriceTypeDetailList DetailList = null;
    }
}
