/*
 * Passes varAnd as given to the remote StoIoJmReturn.select operation and returns its
 * StoIoJmReturnList; the class exists only for this static call.
 */
using System;



using GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY {
    public abstract class StoIoJmReturnProxy:ProxyBase {
        public static StoIoJmReturnList Select(String varAnd) {
            return Call<StoIoJmReturnList>("StoIoJmReturn.select",varAnd);
        }
        protected StoIoJmReturnProxy() {}
    }
}
