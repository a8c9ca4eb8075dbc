/*
 * BillRequest subtype carrying a Company object and the string fields TreeNo and CompNo.
 */
using self = GARTEDOR.RPC.CompanyRequest;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC
{
    [JavaClass("GARTEDOR.RPC.CompanyRequest")]
    public class CompanyRequest : BillRequest
    {
        public Company Company;
        public string TreeNo;
        public string CompNo;
    }
}
