/*
 * Select passes its six strings, in this order, as the arguments of the remote "ROSale004.select"
 * call.
 */
using GARTEDOR.MOD;
using GARTEDOR.RPC;

namespace GARTEDOR.RPC.PROXY
{
    public abstract class ROSale004Proxy : ProxyBase
    {
        public static ROSale004List Select(string varRe,string varEc,string varRa,string varNeco,string varCc,string varHl)
        {
            return Call<ROSale004List>("ROSale004.select",  varRe, varEc, varRa, varNeco, varCc, varHl);
        }
    }
}
