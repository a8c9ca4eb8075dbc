/*
 * Query request that adds only a customer account id to the fields it inherits from QueryRequest.
 */
using GARTEDOR.MOD;

namespace GARTEDOR.RPC
{
    [JavaClass("GARTEDOR.RPC.CustomerSelectRequest")]
    public class CustomerSelectRequest : QueryRequest
    {

        // 往来帐户的编号
        public string CustomerId;
	
    }
}
