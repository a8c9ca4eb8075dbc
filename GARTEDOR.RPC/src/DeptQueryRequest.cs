using GARTEDOR.MOD;

namespace GARTEDOR.RPC
{
    /// <summary>
    /// 部门选择查询请求
    /// </summary>
    [MOD.JavaClass("GARTEDOR.RPC.DeptQueryRequest")]
    public class DeptQueryRequest : QueryRequest
    {
    }
}
