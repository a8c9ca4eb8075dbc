/*
 * Sends varAnd unchanged as the only argument to the remote LoginLogMacQuery.select operation and
 * returns a LoginLogMacQueryList, with no empty-string fallback.
 */
using System;


using GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY {
    public abstract class LoginLogMacQueryProxy : ProxyBase {
        public static LoginLogMacQueryList Select(String varAnd) {
            return Call<LoginLogMacQueryList>("LoginLogMacQuery.select", varAnd);
        }
        protected LoginLogMacQueryProxy() { }
    }
}
