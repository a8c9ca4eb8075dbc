namespace GARTEDOR.MOD
{
	/// <summary>
	/// 按名称存取的数据包: 请求参数 (ProxyRequest.Params) 和服务端的多项应答都用它。
	/// </summary>
	[JavaClassAttribute("GARTEDOR.MOD.DataPack")]
	public class DataPack : DataPackHash
	{
	}
}
