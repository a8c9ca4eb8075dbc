/*
 * Request object holding six public string filter fields on top of the inherited QueryRequest
 * fields, tagged with a JavaClass name for the RPC layer.
 */
using GARTEDOR.MOD;

namespace GARTEDOR.RPC {
    [JavaClass("GARTEDOR.RPC.FranchiseeQueryRequest")]
    public class FranchiseeQueryRequest:QueryRequest {
        public string ComNo;
        public string ComName;
        public string Coperater;
        public string Phone;
        public string Address;
        public string ParentId;
    }
}
