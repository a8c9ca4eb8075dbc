/*
 * Membership-fee query request, tagged with its Java class name, that adds four public string
 * fields to the QueryRequest base.
 */
using GARTEDOR.RPC;
using GARTEDOR.UtilityTools;
using GARTEDOR.MOD;


namespace GARTEDOR.RPC
{
    /// <summary>
    /// 会员费查询
    /// </summary>
    [JavaClass("GARTEDOR.RPC.Sale004Request")]
    public class Sale004Request : QueryRequest
    {

        #region 基础构造
        public string BillDate0;
        public string BillDate1;
        public string TypeName;
        public string FeeTypeName;
        #endregion 基础构造

    }
}
