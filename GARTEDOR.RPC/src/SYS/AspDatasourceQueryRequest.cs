/*
 * Data source query filtered by name, server address, database name and JDBC URL, all held as
 * strings.
 */
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.SYS
{
    /// <summary>
    /// asp数据源查询
    /// </summary>
    [JavaClass("GARTEDOR.RPC.SYS.AspDatasourceQueryRequest")]
    public class AspDatasourceQueryRequest : QueryRequest
    {
        public string DatasourceName;
        public string ServerAddress;
        public string DatabaseName;
        public string JdbcUrl;
    }
}
