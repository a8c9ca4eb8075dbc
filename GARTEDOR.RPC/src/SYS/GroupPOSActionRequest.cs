/*
 * Carries an ActionType choice, a GroupId, one PosGroupActions value and a PosGroupActionsList
 * field that starts as a new instance rather than null.
 */
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.SYS{
	[JavaClass("GARTEDOR.RPC.SYS.GroupPOSActionRequest")]
	public class GroupPOSActionRequest : Request{
		public ActionType ActionMode;
		
		public string GroupId;
		public PosGroupActions PosGroupActions;
		public PosGroupActionsList PosGroupActionsList = new PosGroupActionsList();
		public enum ActionType{
			Query,
			Save
		}
	}
} // end of namespace GARTEDOR.RPC.SYS
