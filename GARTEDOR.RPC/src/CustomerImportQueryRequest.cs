/*
 * QueryRequest subtype that adds no fields; only its JavaClass tag distinguishes it.
 */
using GARTEDOR.MOD;

namespace GARTEDOR.RPC
{
    [JavaClass("GARTEDOR.RPC.CustomerImportQueryRequest")]
    public class CustomerImportQueryRequest : QueryRequest
    {
        public CustomerImportQueryRequest()
        { }
    }
}
