using GARTEDOR.MOD;

namespace GARTEDOR.RPC
{
	/// <summary>
	/// Carries a request whose only action is Query; it adds no data beyond ActionMode.
	/// </summary>
	[JavaClass("GARTEDOR.RPC.StoIoTypeRequest")]public class StoIoTypeRequest : Request
	{
		public enum ActionType { Query}
		public StoIoTypeRequest.ActionType ActionMode;
	}
}
