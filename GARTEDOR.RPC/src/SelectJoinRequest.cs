using GARTEDOR.MOD;
namespace GARTEDOR.RPC
{
    /// <summary>
    /// Query request for joined bill selection. All filters are strings, bill dates included.
    /// </summary>
    [JavaClass("GARTEDOR.RPC.SelectJoinRequest")]
    public class SelectJoinRequest:QueryRequest
    {
        /// <summary>
        /// Bill number filter.
        /// </summary>
        public string BillNo;
        ///<summary>
        ///单据开始日期
        ///</summary>
        public string BillDate1;
        ///<summary>
        ///单据结束日期
        ///</summary>
        public string BillDate2;
        ///<summary>
        ///公司代码
        ///</summary>
        public string CompanyId;
        ///<summary>
        ///供应商代码
        ///</summary>
        public string RelationId;
        ///<summary>
        ///单据状态
        ///</summary>
        public string BillStateFlag;
        ///<summary>
        ///IO类型
        ///</summary>
        public string IOTypeFlag;
    }
}
