/*
 * Bill request narrowed by one shop number, which stays null until set.
 */
using GARTEDOR.MOD;

namespace GARTEDOR.RPC
{
    [JavaClassAttribute("GARTEDOR.RPC.ShopRequest")]
    public class ShopRequest : BillRequest
    {
        public string ShopNo = null;//门店编号
    }

  

}
