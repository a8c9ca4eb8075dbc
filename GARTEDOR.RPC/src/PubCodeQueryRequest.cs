using System;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC
{
    /// <summary>
    /// 表头单据明细查询请求
    /// </summary>
    [JavaClassAttribute("GARTEDOR.RPC.PubCodeQueryRequest")]
    public class PubCodeQueryRequest : QueryRequest
    {
        /// <summary>
        /// ""(CODE_ID)
        /// </summary>
        public string Type;
    }

}
