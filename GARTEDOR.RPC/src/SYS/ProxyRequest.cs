using GARTEDOR.MOD;
	
namespace GARTEDOR.RPC.SYS {
// ProxyRequest.cs	
// TIMESTAMP:2014/8/7 13:15:00
// GARTEDOR.RPC.SYS.ProxyRequest

/// <summary>
/// 通用调用代理请求
/// </summary>
[JavaClass("GARTEDOR.RPC.SYS.ProxyRequest")]
public class ProxyRequest: Request 
{
	/// <summary>
	/// Script names what the server runs; Params always starts out as an empty DataPack rather than
	/// null.
	/// </summary>
	public string Script;
	public DataPack Params = new DataPack();
}	
	
}
