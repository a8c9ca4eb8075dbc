using System;
using System.Collections.Generic;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC
{
    /// <summary>
    /// 编码请求
    /// </summary>
    [JavaClass("GARTEDOR.RPC.PubCodeRequest")]
    public class PubCodeRequest : BillRequest
    {
        /// <summary>
        /// The public parameterless constructor allows the request to be created before its fields
        /// are set.
        /// </summary>
        public PubCodeRequest()
        {
        }

        /// <summary>
        /// 编码
        /// </summary>
        public PubCode PubCode;

        /// <summary>
        /// 编码数组
        /// </summary>
        public PubCodeList List;

        /// <summary>
        /// 获取编码类型
        /// </summary>
        public string Type;  
       

    }
}
