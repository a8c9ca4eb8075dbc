/*
 * Carries a StoIoPurposeRequest ActionType together with the fields those actions read: an
 * IoTypeId, a PurposeName and a StoIoPurpose object.
 */
using GARTEDOR.MOD;

namespace GARTEDOR.RPC
{
	[JavaClass("GARTEDOR.RPC.StoIoPurposeRequest")]public class StoIoPurposeRequest : Request
	{
		public enum ActionType { Load,Query,Insert,Update,GetPurpose,Delete}
		public StoIoPurposeRequest.ActionType ActionMode;
		public string IoTypeId;
		public string PurposeName;
		public StoIoPurpose Purpose;
	}
}
