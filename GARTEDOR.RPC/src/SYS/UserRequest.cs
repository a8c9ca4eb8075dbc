/*
 * Logout and handshake requests with no fields of their own, plus a customer query request whose
 * filters are plain strings. In that query request, IsNotSelectCC starts true unless a caller
 * clears it.
 */
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.SYS
{
	/// <summary>
	/// 退出请求数据封装类
	/// </summary>
	[JavaClass("GARTEDOR.RPC.SYS.LogoutRequest")]
	public class LogoutRequest : Request
	{
		public LogoutRequest() {}
	}

	/// <summary>
	/// 握手请求数据封装类
	/// </summary>
	[JavaClass("GARTEDOR.RPC.SYS.HandShakeRequest")]
	public class HandShakeRequest : Request
	{
		public HandShakeRequest() {}
	}

	[JavaClass("GARTEDOR.RPC.SYS.AspCustomerQueryRequest")]
	public class AspCustomerQueryRequest : QueryRequest
	{
		public string Name;
		public string CustomerCode;
		public string Address;
		public string LinkMan1;
		public string LinkMan2;
		public string SaAccount;
		public string DsName;
		public string DsUrl;
        public bool IsNotSelectCC = true;
	}
}
