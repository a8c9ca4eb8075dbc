/*
 * Exposes one static call that passes varWhere, unchecked even when null or empty, to
 * LoginLogQuery.select through Call<T>.
 */
using System;

using GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY {
	/// <summary>
	/// LoginLogQueryProxy
	/// </summary>
	public abstract class LoginLogQueryProxy : ProxyBase {
		public static LoginLogQueryList Select(String varWhere) {
			return Call<LoginLogQueryList>("LoginLogQuery.select", new object[]{varWhere});
		}
	}
}
