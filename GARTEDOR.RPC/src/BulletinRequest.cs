/*
 * Request message that BulletinHandler fills for every bulletin write. ActionMode picks the
 * operation, and only that operation's fields are set while the rest stay null.
 */
using System;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC
{
	[JavaClass("GARTEDOR.RPC.BulletinRequest")]
	public class BulletinRequest:BillRequest
	{
		#region enum

        /// <summary>
        /// Ordinals follow declaration order, from Insert=0 through SaveBulletinType=8.
        /// </summary>
        public enum ActionType { Insert, Update, Delete, Cancel, Issue, Unissue, UpdateReadFlag, GetBulletinOfEmp,
            SaveBulletinType}

		#endregion

		#region ActionBase

		public BulletinRequest.ActionType ActionMode;

		#endregion

		#region Action Fields

		public String BulletinId;

		public Bulletin Bulletin;

		public BulletinAttachList AttachList;

        public BulletinAttachSimpleList DeletedAttachList;

        public BulletinType BulletinType;

		#endregion
	}
}
