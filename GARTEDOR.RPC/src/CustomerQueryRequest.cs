/*
 * Query request carrying customer search criteria (number, name, address, type id and a boolean
 * flag) on top of what QueryRequest holds; its JavaClass name matches its own full C# name.
 */
using GARTEDOR.MOD;

namespace GARTEDOR.RPC
{
    [JavaClass("GARTEDOR.RPC.CustomerQueryRequest")]
    public class CustomerQueryRequest : QueryRequest
    {

        /// <summary>
        /// 查询条件：往来单位编号
        /// </summary>
        public string No;
        /// <summary>
        /// 查询条件：往来单位名称
        /// </summary>
        public string Name;
        /// <summary>
        /// 查询条件：往来单位地址
        /// </summary>
        public string Address;

        public string CustomerTypeId;

        public bool IsFranchiseeOnly;
    }
}
