using GARTEDOR.MOD;

namespace GARTEDOR.RPC
{
	/// <summary>
	/// Carries a request to Get or Save a VipParamConfig, with PkId naming the record and Config
	/// holding the object.
	/// </summary>
	[JavaClass("GARTEDOR.RPC.VipParamConfigRequest")]public class VipParamConfigRequest : Request
	{
		public enum ActionType { Get,Save}
		public VipParamConfigRequest.ActionType ActionMode;
		public string PkId;
		public VipParamConfig Config;
	}
}
