/*
 * A request for a user's actions. Action chooses Query or Save, UserId starts as an empty string
 * rather than null, and separate lists carry added and removed entries.
 */
using System;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC
{
	[JavaClass("GARTEDOR.RPC.UserActionsRequest")]
	public class UserActionsRequest : Request
	{
		public UserActionsRequest() {}

		public ActionType Action;
		public string UserId = "";
		public UserActions UserActions;
		public UserActionsList UserActionsList;
		public UserActionsList AddedList;
		public UserActionsList RemovedList;

		public enum ActionType
		{
			Query,
			Save
		}
	}
}
